namespace SelvoFen.KlinikSoft.EFatura.Code
{
  using System.IO;
  using System.Reflection;

  public static class Fonksiyonlar
  {
    /// <summary>
    /// The folder above the one holding the executable, where AYARLAR and Ebelge sit; the same
    /// folder that GeneralFunctions.myConnectionString reads the settings from.
    /// </summary>
    public static string ExeYolu()
    {
      DirectoryInfo directory = new DirectoryInfo(Assembly.GetExecutingAssembly().Location);
      return directory.Parent.Parent.FullName;
    }
  }
}
