namespace SelvoFen.KlinikSoft.EFatura.Code
{
  /// <summary>
  /// The values of the current command, as Program.Main reads them from the command line.
  /// </summary>
  public static class GlobalDegiskenler
  {
    public static string Aksiyon;
    public static long FaturaId;
    public static bool EFaturaMi;
    public static string EFaturaGuid;
    public static long EFaturaAccountId;
  }
}
