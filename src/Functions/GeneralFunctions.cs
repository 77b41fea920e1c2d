/*
 * Builds Entity Framework contexts and unit-of-work wrappers from a connection string whose data
 * source and database are read from an INI file. It also splits a full name into first-name and
 * surname parts.
 */
namespace SelvoFen.KlinikSoft.EFatura.Functions
{
  using System;
  using System.Data.Entity;
  using System.IO;
  using System.Reflection;

  using SelvoFen.KlinikSoft.EFatura.Repository.Base;
  using SelvoFen.KlinikSoft.EFatura.Repository.Interfaces;

  public static class GeneralFunctions
  {
    private static string ServerTipi;

    private static string myDatabase;

    private static string mydatasource;

    /// <summary>
    /// TContext must have a public constructor that takes one string, because that string receives
    /// the connection string.
    /// </summary>
    private static TContext CreateContext<TContext>() where TContext : DbContext
    {
      return (TContext)Activator.CreateInstance(typeof(TContext), myConnectionString());
    }

    /// <summary>
    /// Any existing unit of work is disposed before the ref argument is replaced, so callers can
    /// reuse one variable.
    /// </summary>
    public static void CreateUnitOfWork<T, TContext>(ref IUnitOfWork<T> uow) where T : class where TContext : DbContext
    {
      uow?.Dispose();

      uow = new UnitOfWork<T>(CreateContext<TContext>());
    }

    public static string myConnectionString()
    {
      ServerTipi = "0";

      // The assembly location is a file path, so Parent.Parent is the folder above the one that
      // holds the assembly; the settings file is read from its AYARLAR subfolder.
      DirectoryInfo directory = new DirectoryInfo(Assembly.GetExecutingAssembly().Location);
      var ayarKlasoru = directory.Parent.Parent.FullName;
      INIDosya.INIDosya Ini = new INIDosya.INIDosya(ayarKlasoru + @"\AYARLAR\GENELAYARLAR.LOCAL");

      mydatasource = Ini.IniOku("EFATURACONN", "DataSource");
      myDatabase = Ini.IniOku("EFATURACONN", "Database");

      return "User=SYSDBA;Password=<DB_PASSWORD>;" +
        "Database=" + myDatabase + ";" +
        "DataSource=" + mydatasource + "; Port = 3050; " +
        "Dialect = 3;Charset = UTF8; Role =; Connection lifetime = 15;" +
            "Pooling = true; MinPoolSize = 0; MaxPoolSize = 50; Packet Size = 8192; " +
            "ServerType = " + ServerTipi + ";";//Normalde 0 olacak
    }

    /// <summary>
    /// The last space-separated word becomes the surname and every earlier word goes into the first
    /// name followed by a space, so "Ali Veli Can" gives ("Ali Veli ", "Can") and "Ali" gives ("",
    /// "Ali").
    /// </summary>
    public static Tuple<string, string> AdSoyad(string AdiSoyadi)
    {
      string adi = "";
      string soyadi = "";
      string[] elements = AdiSoyadi.Split(' ');
      for (int i = 0; i < elements.Length; i++)
      {
        if (i != elements.Length - 1)
        {
          adi = adi + elements[i] + " ";
        }
        else
        {
          soyadi += elements[i];
        }
      }
      return new Tuple<string, string>(adi, soyadi);
    }

  }
}
