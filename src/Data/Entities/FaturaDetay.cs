namespace SelvoFen.KlinikSoft.EFatura.Data.Entities
{
   /// <summary>
   /// An invoice line. FATURAID holds the owning invoice's KAYITID; no navigation property or
   /// foreign key is configured, so the link exists only by value.
   /// </summary>
   public class FaturaDetay: BaseEntity
    {
        public long KAYITID { get; set; }
        public long FATURAID { get; set; }
        public decimal BIRIMFIYAT { get; set; }
         
        public decimal KDVSIZSATIRTOPLAMI { get; set; }
        public decimal ISKONTO { get; set; }

       
        /// <summary>
        /// KDVORANI is an int, unlike the decimal ISKONTOORAN, so a fractional rate cannot be
        /// stored here.
        /// </summary>
        public int KDVORANI { get; set; }
        public decimal ISKONTOORAN { get; set; }
        public decimal SATIRTOPLAMI { get; set; }
        public decimal MIKTARI { get; set; }
        public decimal KDVTUTARI { get; set; }

        public string ISLEMADI { get; set; }
        public decimal KDVHARICINDIRIMLITOPLAM { get; set; }
      
        /// <summary>
        /// SIL is an int here, as on Fatura. Keep their meanings aligned when filtering lines by
        /// it.
        /// </summary>
        public int SIL { get; set; }
    }
}
