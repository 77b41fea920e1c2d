/*
 * Maps FaturaDetay onto the FATURASATIRLARI table through Entity Framework's fluent API, keyed on
 * KAYITID, and binds each property FaturaDetay declares to a column of the same name.
 */
using System.Data.Entity.ModelConfiguration;

namespace SelvoFen.KlinikSoft.EFatura.Data.Entities
{
   public class FaturaDetayMap: EntityTypeConfiguration<FaturaDetay>
    {
        public FaturaDetayMap()
        {
            ToTable("FATURASATIRLARI");
            HasKey(x => x.KAYITID);

            // Column names are written out as literals, so renaming a property on the entity
            // leaves its column name unchanged only because it is fixed here; a new property needs
            // its own line.
            Property(x => x.KAYITID).HasColumnName("KAYITID");
            Property(x => x.FATURAID).HasColumnName("FATURAID");
            Property(x => x.BIRIMFIYAT).HasColumnName("BIRIMFIYAT");
            Property(x => x.KDVSIZSATIRTOPLAMI).HasColumnName("KDVSIZSATIRTOPLAMI");
            Property(x => x.ISKONTO).HasColumnName("ISKONTO");
            Property(x => x.KDVORANI).HasColumnName("KDVORANI");
            Property(x => x.SATIRTOPLAMI).HasColumnName("SATIRTOPLAMI");
            Property(x => x.MIKTARI).HasColumnName("MIKTARI");
            Property(x => x.ISKONTOORAN).HasColumnName("ISKONTOORAN");
            Property(x => x.KDVTUTARI).HasColumnName("KDVTUTARI");
            Property(x => x.ISLEMADI).HasColumnName("ISLEMADI");
            Property(x => x.KDVHARICINDIRIMLITOPLAM).HasColumnName("KDVHARICINDIRIMLITOPLAM");
            Property(x => x.SIL).HasColumnName("SIL");


        }
    }
}
