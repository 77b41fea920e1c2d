namespace SelvoFen.KlinikSoft.EFatura.Code
{
  /// <summary>
  /// Keeps the command-line arguments the program was started with.
  /// </summary>
  public static class Parametreler
  {
    private static object[] _parametreler = new object[0];

    public static void Set(object[] parametreler)
    {
      _parametreler = parametreler;
    }
  }
}
