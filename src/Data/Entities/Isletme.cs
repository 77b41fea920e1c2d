/*
 * Holds one business record: a long KAYITID key and otherwise string properties, mapped to the
 * ISLETME table by IsletmeMap, with no behavior of its own.
 */
namespace SelvoFen.KlinikSoft.EFatura.Data.Entities
{
    public class Isletme : BaseEntity
    {
        /// <summary>
        /// Entity Framework materializes rows through this parameterless constructor, so it must
        /// stay if a constructor with parameters is added.
        /// </summary>
        public Isletme()
        { }
        public long KAYITID { get; set; }
        public string SIRKETADI { get; set; }
        public string TEL1 { get; set; }
        public string TEL2 { get; set; }
        public string FAX { get; set; }
        public string EMAIL { get; set; }
        public string VERGIDAIRESI { get; set; }
        public string VERGINO { get; set; }
        public string TICARETSICILNO { get; set; }
        public string ADRESI { get; set; }
        public string ILCE { get; set; }
        public string IL { get; set; }
        public string ULKE { get; set; }
        public string FATURAUNVAN { get; set; }
        public string MERSISNO { get; set; }
    }
}
