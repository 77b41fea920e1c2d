/*
 * Configures the Entity Framework mapping of EFaturaAccount onto the EFATURAACCOUNT table, keyed
 * on KAYITID, with each property bound to a column of the same name; it only takes effect once it
 * is added to the model builder's configurations.
 */
using System.Data.Entity.ModelConfiguration;

namespace SelvoFen.KlinikSoft.EFatura.Data.Entities
{
    public class EFaturaAccountMap : EntityTypeConfiguration<EFaturaAccount>
    {
        public EFaturaAccountMap()
        {
            ToTable("EFATURAACCOUNT");
            HasKey(x => x.KAYITID);
            Property(x => x.KAYITID).HasColumnName("KAYITID");
            Property(x => x.KULLANICIADI).HasColumnName("KULLANICIADI");
            Property(x => x.PAROLA).HasColumnName("PAROLA");
            Property(x => x.WEBSERVICEURI).HasColumnName("WEBSERVICEURI");

            // The TEST-suffixed columns repeat KULLANICIADI, PAROLA and WEBSERVICEURI as a second
            // trio held in the same row, with GERCEKMI mapped beside them.
            Property(x => x.KULLANICIADITEST).HasColumnName("KULLANICIADITEST");
            Property(x => x.PAROLATEST).HasColumnName("PAROLATEST");
            Property(x => x.WEBSERVICEURITEST).HasColumnName("WEBSERVICEURITEST");
            Property(x => x.GERCEKMI).HasColumnName("GERCEKMI");

        }
    }
}
