/*
 * Defines the Entity Framework context for four entity types. Both constructors turn lazy loading
 * off, so related data loads only when a query asks for it explicitly.
 */
namespace SelvoFen.KlinikSoft.EFatura
{
  using System.Data.Entity;

  using SelvoFen.KlinikSoft.EFatura.Data.Entities;

  public class selvoFenEFaturaContext : DbContext
  {
    #region Constructors

    public selvoFenEFaturaContext()
    {
      Configuration.LazyLoadingEnabled = false;
    }

    /// <summary>
    /// GeneralFunctions.CreateContext reaches this constructor through Activator, passing the
    /// connection string built from the INI file.
    /// </summary>
    public selvoFenEFaturaContext(string connectionString)
      : base(connectionString)
    {
      Configuration.LazyLoadingEnabled = false;
    }

    #endregion

    #region  Methods

    /// <summary>
    /// Registers one mapping configuration per entity type before the model is built.
    /// </summary>
    protected override void OnModelCreating(DbModelBuilder modelBuilder)
    {
      base.OnModelCreating(modelBuilder);
      modelBuilder.Configurations.Add(new FaturaMap());
      modelBuilder.Configurations.Add(new FaturaDetayMap());
      modelBuilder.Configurations.Add(new IsletmeMap());
      modelBuilder.Configurations.Add(new EFaturaAccountMap());
    }

    #endregion

    #region  Public Properites

    /// <summary>
    /// Each getter calls Set&lt;T&gt;() on every access instead of holding the set in a field.
    /// </summary>
    public DbSet<Fatura> Fatura
    {
      get { return Set<Fatura>(); }
    }

    public DbSet<FaturaDetay> FaturaDetay
    {
      get { return Set<FaturaDetay>(); }
    }

    public DbSet<Isletme> Isletme
    {
      get { return Set<Isletme>(); }
    }

    public DbSet<EFaturaAccount> EFaturaAccount
    {
      get { return Set<EFaturaAccount>(); }
    }


    #endregion
  }

}
