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

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://earsiv.efatura.gov.tr")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://earsiv.efatura.gov.tr", IsNullable = false)]
    public partial class eArsivVeriSerbestMeslekMakbuz : object, System.ComponentModel.INotifyPropertyChanged
    {
        private string makbuzNoField;

        private string eTTNField;

        private System.DateTime belgeTarihiField;

        private string belgeZamaniField;

        private eArsivVeriSerbestMeslekMakbuzGonderimSekli gonderimSekliField;

        private aliciType aliciBilgileriField;

        private ArrayOfEArsivVeriSerbestMeslekMakbuzMalHizmetMalHizmet[] malHizmetBilgisiField;

        private eArsivVeriSerbestMeslekMakbuzParaBirimi paraBirimiField;

        private decimal kurField;

        private bool kurSpecifiedField;

        private vergiBilgiType vergiBilgisiField;

        private decimal toplamTutarField;

        private decimal odenecekTutarField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 0)]
        public string makbuzNo
        {
            get
            {
                return this.makbuzNoField;
            }
            set
            {
                this.makbuzNoField = value;
                this.RaisePropertyChanged("makbuzNo");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 1)]
        public string ETTN
        {
            get
            {
                return this.eTTNField;
            }
            set
            {
                this.eTTNField = value;
                this.RaisePropertyChanged("ETTN");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType = "date", Order = 2)]
        public System.DateTime belgeTarihi
        {
            get
            {
                return this.belgeTarihiField;
            }
            set
            {
                this.belgeTarihiField = value;
                this.RaisePropertyChanged("belgeTarihi");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 3)]
        public string belgeZamani
        {
            get
            {
                return this.belgeZamaniField;
            }
            set
            {
                this.belgeZamaniField = value;
                this.RaisePropertyChanged("belgeZamani");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 4)]
        public eArsivVeriSerbestMeslekMakbuzGonderimSekli gonderimSekli
        {
            get
            {
                return this.gonderimSekliField;
            }
            set
            {
                this.gonderimSekliField = value;
                this.RaisePropertyChanged("gonderimSekli");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 5)]
        public aliciType aliciBilgileri
        {
            get
            {
                return this.aliciBilgileriField;
            }
            set
            {
                this.aliciBilgileriField = value;
                this.RaisePropertyChanged("aliciBilgileri");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlArrayAttribute(Order = 6)]
        [System.Xml.Serialization.XmlArrayItemAttribute("malHizmet", IsNullable = false)]
        public ArrayOfEArsivVeriSerbestMeslekMakbuzMalHizmetMalHizmet[] malHizmetBilgisi
        {
            get
            {
                return this.malHizmetBilgisiField;
            }
            set
            {
                this.malHizmetBilgisiField = value;
                this.RaisePropertyChanged("malHizmetBilgisi");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 7)]
        public eArsivVeriSerbestMeslekMakbuzParaBirimi paraBirimi
        {
            get
            {
                return this.paraBirimiField;
            }
            set
            {
                this.paraBirimiField = value;
                this.RaisePropertyChanged("paraBirimi");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 8)]
        public decimal kur
        {
            get
            {
                return this.kurField;
            }
            set
            {
                this.kurField = value;
                this.RaisePropertyChanged("kur");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool kurSpecified
        {
            get
            {
                return this.kurSpecifiedField;
            }
            set
            {
                this.kurSpecifiedField = value;
                this.RaisePropertyChanged("kurSpecified");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 9)]
        public vergiBilgiType vergiBilgisi
        {
            get
            {
                return this.vergiBilgisiField;
            }
            set
            {
                this.vergiBilgisiField = value;
                this.RaisePropertyChanged("vergiBilgisi");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 10)]
        public decimal toplamTutar
        {
            get
            {
                return this.toplamTutarField;
            }
            set
            {
                this.toplamTutarField = value;
                this.RaisePropertyChanged("toplamTutar");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 11)]
        public decimal odenecekTutar
        {
            get
            {
                return this.odenecekTutarField;
            }
            set
            {
                this.odenecekTutarField = value;
                this.RaisePropertyChanged("odenecekTutar");
            }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName)
        {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null))
            {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://earsiv.efatura.gov.tr")]
    public enum eArsivVeriSerbestMeslekMakbuzGonderimSekli
    {

        /// <remarks/>
        ELEKTRONIK,
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://earsiv.efatura.gov.tr")]
    public enum eArsivVeriSerbestMeslekMakbuzParaBirimi
    {

        /// <remarks/>
        TRY,
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://earsiv.efatura.gov.tr")]
    public partial class aliciType : object, System.ComponentModel.INotifyPropertyChanged
    {
        private object itemField;

        private aliciTypeAdres adresField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("gercekKisi", typeof(aliciTypeGercekKisi), Order = 0)]
        [System.Xml.Serialization.XmlElementAttribute("tuzelKisi", typeof(aliciTypeTuzelKisi), Order = 0)]
        public object Item
        {
            get
            {
                return this.itemField;
            }
            set
            {
                this.itemField = value;
                this.RaisePropertyChanged("Item");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 1)]
        public aliciTypeAdres adres
        {
            get
            {
                return this.adresField;
            }
            set
            {
                this.adresField = value;
                this.RaisePropertyChanged("adres");
            }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName)
        {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null))
            {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://earsiv.efatura.gov.tr")]
    public partial class aliciTypeGercekKisi : object, System.ComponentModel.INotifyPropertyChanged
    {
        private string tcknField;

        private string adiSoyadiField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 0)]
        public string tckn
        {
            get
            {
                return this.tcknField;
            }
            set
            {
                this.tcknField = value;
                this.RaisePropertyChanged("tckn");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 1)]
        public string adiSoyadi
        {
            get
            {
                return this.adiSoyadiField;
            }
            set
            {
                this.adiSoyadiField = value;
                this.RaisePropertyChanged("adiSoyadi");
            }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName)
        {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null))
            {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://earsiv.efatura.gov.tr")]
    public partial class aliciTypeTuzelKisi : object, System.ComponentModel.INotifyPropertyChanged
    {
        private string vknField;

        private string unvanField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 0)]
        public string vkn
        {
            get
            {
                return this.vknField;
            }
            set
            {
                this.vknField = value;
                this.RaisePropertyChanged("vkn");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 1)]
        public string unvan
        {
            get
            {
                return this.unvanField;
            }
            set
            {
                this.unvanField = value;
                this.RaisePropertyChanged("unvan");
            }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName)
        {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null))
            {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://earsiv.efatura.gov.tr")]
    public partial class aliciTypeAdres : object, System.ComponentModel.INotifyPropertyChanged
    {
        private string caddeSokakField;

        private string vDaireField;

        private aliciTypeAdresUlke ulkeField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 0)]
        public string caddeSokak
        {
            get
            {
                return this.caddeSokakField;
            }
            set
            {
                this.caddeSokakField = value;
                this.RaisePropertyChanged("caddeSokak");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 1)]
        public string vDaire
        {
            get
            {
                return this.vDaireField;
            }
            set
            {
                this.vDaireField = value;
                this.RaisePropertyChanged("vDaire");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 2)]
        public aliciTypeAdresUlke ulke
        {
            get
            {
                return this.ulkeField;
            }
            set
            {
                this.ulkeField = value;
                this.RaisePropertyChanged("ulke");
            }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName)
        {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null))
            {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://earsiv.efatura.gov.tr")]
    public enum aliciTypeAdresUlke
    {

        /// <remarks/>
        TR,
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://earsiv.efatura.gov.tr")]
    public partial class ArrayOfEArsivVeriSerbestMeslekMakbuzMalHizmetMalHizmet : object, System.ComponentModel.INotifyPropertyChanged
    {
        private string adField;

        private decimal burutUcretField;

        private vergiBilgiType vergiBilgisiField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 0)]
        public string ad
        {
            get
            {
                return this.adField;
            }
            set
            {
                this.adField = value;
                this.RaisePropertyChanged("ad");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 1)]
        public decimal burutUcret
        {
            get
            {
                return this.burutUcretField;
            }
            set
            {
                this.burutUcretField = value;
                this.RaisePropertyChanged("burutUcret");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 2)]
        public vergiBilgiType vergiBilgisi
        {
            get
            {
                return this.vergiBilgisiField;
            }
            set
            {
                this.vergiBilgisiField = value;
                this.RaisePropertyChanged("vergiBilgisi");
            }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName)
        {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null))
            {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://earsiv.efatura.gov.tr")]
    public partial class vergiBilgiType : object, System.ComponentModel.INotifyPropertyChanged
    {
        private vergiBilgiTypeVergi[] vergiField;

        private decimal vergilerToplamiField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("vergi", Order = 0)]
        public vergiBilgiTypeVergi[] vergi
        {
            get
            {
                return this.vergiField;
            }
            set
            {
                this.vergiField = value;
                this.RaisePropertyChanged("vergi");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 1)]
        public decimal vergilerToplami
        {
            get
            {
                return this.vergilerToplamiField;
            }
            set
            {
                this.vergilerToplamiField = value;
                this.RaisePropertyChanged("vergilerToplami");
            }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName)
        {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null))
            {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://earsiv.efatura.gov.tr")]
    public partial class vergiBilgiTypeVergi : object, System.ComponentModel.INotifyPropertyChanged
    {
        private vergiBilgiTypeVergiVergiKodu vergiKoduField;

        private decimal matrahField;

        private decimal vergiOraniField;

        private bool vergiOraniSpecifiedField;

        private decimal vergiTutariField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 0)]
        public vergiBilgiTypeVergiVergiKodu vergiKodu
        {
            get
            {
                return this.vergiKoduField;
            }
            set
            {
                this.vergiKoduField = value;
                this.RaisePropertyChanged("vergiKodu");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 1)]
        public decimal matrah
        {
            get
            {
                return this.matrahField;
            }
            set
            {
                this.matrahField = value;
                this.RaisePropertyChanged("matrah");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 2)]
        public decimal vergiOrani
        {
            get
            {
                return this.vergiOraniField;
            }
            set
            {
                this.vergiOraniField = value;
                this.RaisePropertyChanged("vergiOrani");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool vergiOraniSpecified
        {
            get
            {
                return this.vergiOraniSpecifiedField;
            }
            set
            {
                this.vergiOraniSpecifiedField = value;
                this.RaisePropertyChanged("vergiOraniSpecified");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 3)]
        public decimal vergiTutari
        {
            get
            {
                return this.vergiTutariField;
            }
            set
            {
                this.vergiTutariField = value;
                this.RaisePropertyChanged("vergiTutari");
            }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName)
        {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null))
            {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://earsiv.efatura.gov.tr")]
    public enum vergiBilgiTypeVergiVergiKodu
    {

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("0003")]
        Item0003,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("0015")]
        Item0015,
    }
}
