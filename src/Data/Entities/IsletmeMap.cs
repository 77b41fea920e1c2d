/*
 * Maps Isletme onto the ISLETME table with Entity Framework's fluent API, keyed on KAYITID, giving
 * each property Isletme declares a column of the same name.
 */
using System.Data.Entity.ModelConfiguration;

namespace SelvoFen.KlinikSoft.EFatura.Data.Entities
{
    public class IsletmeMap : EntityTypeConfiguration<Isletme>
    {
        public IsletmeMap()
        {
            ToTable("ISLETME");
            HasKey(x => x.KAYITID);

            Property(x => x.KAYITID).HasColumnName("KAYITID");
            Property(x => x.SIRKETADI).HasColumnName("SIRKETADI");
            Property(x => x.TEL1).HasColumnName("TEL1");    
            Property(x => x.TEL2).HasColumnName("TEL2");
            Property(x => x.FAX).HasColumnName("FAX");
            Property(x => x.EMAIL).HasColumnName("EMAIL");
            Property(x => x.VERGIDAIRESI).HasColumnName("VERGIDAIRESI");   
            Property(x => x.VERGINO).HasColumnName("VERGINO");
            Property(x => x.TICARETSICILNO).HasColumnName("TICARETSICILNO"); 
            // TICARETSICILNO is configured twice; the later call sets the same name again, so a
            // rename of its column has to change both lines.
            Property(x => x.TICARETSICILNO).HasColumnName("TICARETSICILNO"); 
            Property(x => x.ADRESI).HasColumnName("ADRESI"); 
            Property(x => x.ILCE).HasColumnName("ILCE");
            Property(x => x.IL).HasColumnName("IL");
            // ILCE and IL are configured a second time here and the later call is the one that
            // applies, so a changed column name must be written in both places.
            Property(x => x.ILCE).HasColumnName("ILCE");
            Property(x => x.IL).HasColumnName("IL");
            Property(x => x.ULKE).HasColumnName("ULKE");
            Property(x => x.FATURAUNVAN).HasColumnName("FATURAUNVAN");
            Property(x => x.MERSISNO).HasColumnName("MERSISNO");


        }
    }
}
