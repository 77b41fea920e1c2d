using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace SelvoFen.KlinikSoft.EFatura.Data.Entities
{
    /// <summary>
    /// One stored provider account. GERCEKMI chooses between the live and test service URIs.
    /// One row holds two parallel credential sets: the plain-named live fields and the
    /// TEST-suffixed fields.
    /// </summary>
    public class EFaturaAccount : BaseEntity
    {
        #region Constructor
        public EFaturaAccount() { }
        #endregion

        #region Properties
        public long KAYITID { get; set; }
        public string KULLANICIADI { get; set; }
        public string PAROLA { get; set; }
        public string WEBSERVICEURI { get; set; }
        public string KULLANICIADITEST { get; set; }
        public string PAROLATEST { get; set; }
        public string WEBSERVICEURITEST { get; set; }
        /// <summary>
        /// A non-nullable bool, so a missing value reads as false rather than null.
        /// </summary>
        public bool GERCEKMI { get; set; }
        #endregion
    }
}
