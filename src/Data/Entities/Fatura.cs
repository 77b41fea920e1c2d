/*
 * Defines the invoice header entity as a plain property bag with no logic: identifiers, party and
 * tax office text, date and time, decimal totals, per-rate KDV amounts, e-document status fields,
 * SMM numbering, STOPAJ fields and an e-mail address.
 */
using System;

namespace SelvoFen.KlinikSoft.EFatura.Data.Entities
{
    public class Fatura : BaseEntity
    {
        public Fatura()
        { }
        #region Fatura Bilgileri
        public long KAYITID { get; set; }
        public long CARIID { get; set; }  
        public string CARI { get; set; }
        public string FATURAADRESI { get; set; }
        public DateTime FATURATARIHI { get; set; }        
        public DateTime FATURASAATI { get; set; }
        public long FATURANO { get; set; }
        public decimal ARATOPLAM { get; set; }
        public decimal MATRAH { get; set; }
        public decimal KDVTOPLAMI { get; set; }
        public decimal ISKONTO { get; set; }       
        public decimal GENELTOPLAM { get; set; }
        public string VERGINO { get; set; }
        public string VERGIDAIRESI { get; set; }
        
        /// <summary>
        /// These per-rate amounts and KDVX are nullable, unlike KDVTOPLAMI, so an unset rate reads
        /// as null rather than 0, and any sum over them needs ?? 0.
        /// </summary>
        public decimal? KDV8 { get; set; }
        public decimal? KDV18 { get; set; }
        public decimal? KDV10 { get; set; }
        public decimal? KDV20 { get; set; }
       
        public decimal? KDVX { get; set; }
     
        public int SIL { get; set; }
        public string ACIKLAMA { get; set; }
      
        #region Eski e belge uyum Native
        public bool EFATURA { get; set; }
        public string EFATURAGUID { get; set; }        
        public int FATURATIPI { get; set; }
        public bool GIBGONDERILDI { get; set; }
        /// <summary>
        /// EFATURAGONDERIMSEKLI and EFATURASONUCKOD are nullable, so an unset value stays distinct
        /// from 0, while the bool flags above default to false.
        /// </summary>
        public int? EFATURAGONDERIMSEKLI { get; set; }
        public string EFATURAPROFILI { get; set; }
        public int? EFATURASONUCKOD { get; set; }
        public string EFATURASONUCKODACIKLAMA { get; set; }
        
       #endregion
        #region e belge bilgileri
        public string  EFATURATURU { get; set; }
        public int EBELGETIPI { get; set; }
        public string SMMSERINO { get; set; }
        /// <summary>
        /// SMMSERINOBELGENO is a separate string; nothing here derives it from SMMSERINO and
        /// SMMBELGENO, so code that writes them must keep all three in step.
        /// </summary>
        public string SMMSERINOBELGENO { get; set; }
        public long SMMBELGENO{ get; set; }
        #endregion
        #region Stopaj Bilgileri
        public decimal STOPAJORAN { get; set; }
        public decimal STOPAJTUTAR { get; set; }
        public string YAZIYLAGENELTOPLAM { get; set; }
        public int STOPAJ { get; set; }
        #endregion
        #region Mail ile Belge Gönderimleri
        public string EMAILADRESI { get; set; }
        #endregion
        #endregion
    }
}
