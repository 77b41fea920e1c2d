namespace SelvoFen.KlinikSoft.EFatura.UyumsoftSmm
{
    using System.Xml.Serialization;


    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:names:myinvoice:voucher")]
    public class VoucherSource : EncapsulatedXmlSource {
        
        private DocumentNotificationInfo notificationField;
        
        private eArsivVeriSerbestMeslekMakbuz eArsivVeriSerbestMeslekMakbuzField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://earsiv.efatura.gov.tr", Order=0)]
        public DocumentNotificationInfo Notification
        {
            get
            {
                return this.notificationField;
            }
            set
            {
                this.notificationField = value;
                this.RaisePropertyChanged("Notification");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://earsiv.efatura.gov.tr", Order=1)]
        public eArsivVeriSerbestMeslekMakbuz eArsivVeriSerbestMeslekMakbuz
        {
            get
            {
                return this.eArsivVeriSerbestMeslekMakbuzField;
            }
            set
            {
                this.eArsivVeriSerbestMeslekMakbuzField = value;
                this.RaisePropertyChanged("eArsivVeriSerbestMeslekMakbuz");
            }
        }
    }
}
