namespace SelvoFen.KlinikSoft.EFatura.UyumsoftSmm
{
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://tempuri.org/")]
    public partial class DateResponse : Response
    {
        private System.DateTime valueField;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public System.DateTime Value
        {
            get
            {
                return this.valueField;
            }
            set
            {
                this.valueField = value;
                this.RaisePropertyChanged("Value");
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://tempuri.org/")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PagedVoucherFilterContext))]
    public partial class FilterablePagedQueryContext : PagedQueryContext
    {
        private string filterField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 0)]
        public string Filter
        {
            get
            {
                return this.filterField;
            }
            set
            {
                this.filterField = value;
                this.RaisePropertyChanged("Filter");
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://tempuri.org/")]
    public partial class PagedVoucherFilterContext : FilterablePagedQueryContext
    {
        private string identifierField;

        private string voucherNumberField;

        private string targetTitleField;

        private string targetVknTcknField;

        private System.Nullable<System.DateTime> creationSartDateField;

        private System.Nullable<System.DateTime> creationEndDateField;

        private System.Nullable<System.DateTime> documentStartDateField;

        private System.Nullable<System.DateTime> documentEndDateField;

        private int[] statusesField;

        private int[] statusesNotField;

        private System.Nullable<bool> isArchivedField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 0)]
        public string Identifier
        {
            get
            {
                return this.identifierField;
            }
            set
            {
                this.identifierField = value;
                this.RaisePropertyChanged("Identifier");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 1)]
        public string VoucherNumber
        {
            get
            {
                return this.voucherNumberField;
            }
            set
            {
                this.voucherNumberField = value;
                this.RaisePropertyChanged("VoucherNumber");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 2)]
        public string TargetTitle
        {
            get
            {
                return this.targetTitleField;
            }
            set
            {
                this.targetTitleField = value;
                this.RaisePropertyChanged("TargetTitle");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 3)]
        public string TargetVknTckn
        {
            get
            {
                return this.targetVknTcknField;
            }
            set
            {
                this.targetVknTcknField = value;
                this.RaisePropertyChanged("TargetVknTckn");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true, Order = 4)]
        public System.Nullable<System.DateTime> CreationSartDate
        {
            get
            {
                return this.creationSartDateField;
            }
            set
            {
                this.creationSartDateField = value;
                this.RaisePropertyChanged("CreationSartDate");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true, Order = 5)]
        public System.Nullable<System.DateTime> CreationEndDate
        {
            get
            {
                return this.creationEndDateField;
            }
            set
            {
                this.creationEndDateField = value;
                this.RaisePropertyChanged("CreationEndDate");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true, Order = 6)]
        public System.Nullable<System.DateTime> DocumentStartDate
        {
            get
            {
                return this.documentStartDateField;
            }
            set
            {
                this.documentStartDateField = value;
                this.RaisePropertyChanged("DocumentStartDate");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true, Order = 7)]
        public System.Nullable<System.DateTime> DocumentEndDate
        {
            get
            {
                return this.documentEndDateField;
            }
            set
            {
                this.documentEndDateField = value;
                this.RaisePropertyChanged("DocumentEndDate");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Statuses", Order = 8)]
        public int[] Statuses
        {
            get
            {
                return this.statusesField;
            }
            set
            {
                this.statusesField = value;
                this.RaisePropertyChanged("Statuses");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("StatusesNot", Order = 9)]
        public int[] StatusesNot
        {
            get
            {
                return this.statusesNotField;
            }
            set
            {
                this.statusesNotField = value;
                this.RaisePropertyChanged("StatusesNot");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true, Order = 10)]
        public System.Nullable<bool> IsArchived
        {
            get
            {
                return this.isArchivedField;
            }
            set
            {
                this.isArchivedField = value;
                this.RaisePropertyChanged("IsArchived");
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://tempuri.org/")]
    public partial class Response : object, System.ComponentModel.INotifyPropertyChanged
    {
        private bool isSuccededField;

        private string messageField;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool IsSucceded
        {
            get
            {
                return this.isSuccededField;
            }
            set
            {
                this.isSuccededField = value;
                this.RaisePropertyChanged("IsSucceded");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Message
        {
            get
            {
                return this.messageField;
            }
            set
            {
                this.messageField = value;
                this.RaisePropertyChanged("Message");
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
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(FilterablePagedQueryContext))]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://tempuri.org/")]
    public partial class PagedQueryContext : object, System.ComponentModel.INotifyPropertyChanged
    {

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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://tempuri.org/")]
    public partial class VoucherIdentityListResponse : Response
    {
        private VoucherIdentity[] valueField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Value", Order = 0)]
        public VoucherIdentity[] Value
        {
            get
            {
                return this.valueField;
            }
            set
            {
                this.valueField = value;
                this.RaisePropertyChanged("Value");
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://tempuri.org/")]
    public partial class VoucherIdentity : object, System.ComponentModel.INotifyPropertyChanged
    {
        private string ettnField;

        private string voucherNumberField;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Ettn
        {
            get
            {
                return this.ettnField;
            }
            set
            {
                this.ettnField = value;
                this.RaisePropertyChanged("Ettn");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string VoucherNumber
        {
            get
            {
                return this.voucherNumberField;
            }
            set
            {
                this.voucherNumberField = value;
                this.RaisePropertyChanged("VoucherNumber");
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://tempuri.org/")]
    public partial class VoucherStatusListResponse : Response
    {
        private VoucherStatus[] valueField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Value", Order = 0)]
        public VoucherStatus[] Value
        {
            get
            {
                return this.valueField;
            }
            set
            {
                this.valueField = value;
                this.RaisePropertyChanged("Value");
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://tempuri.org/")]
    public partial class VoucherStatus : object, System.ComponentModel.INotifyPropertyChanged
    {
        private int statusCodeField;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int StatusCode
        {
            get
            {
                return this.statusCodeField;
            }
            set
            {
                this.statusCodeField = value;
                this.RaisePropertyChanged("StatusCode");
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://tempuri.org/")]
    public partial class VoucherDataResponse : Response
    {
        private VoucherData valueField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 0)]
        public VoucherData Value
        {
            get
            {
                return this.valueField;
            }
            set
            {
                this.valueField = value;
                this.RaisePropertyChanged("Value");
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://tempuri.org/")]
    public partial class VoucherData : object, System.ComponentModel.INotifyPropertyChanged
    {
        private byte[] dataField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType = "base64Binary", Order = 0)]
        public byte[] Data
        {
            get
            {
                return this.dataField;
            }
            set
            {
                this.dataField = value;
                this.RaisePropertyChanged("Data");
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://tempuri.org/")]
    public partial class VoucherCancellationContext : object, System.ComponentModel.INotifyPropertyChanged
    {
        private string voucherEttnField;

        private System.DateTime cancelDateField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 0)]
        public string VoucherEttn
        {
            get
            {
                return this.voucherEttnField;
            }
            set
            {
                this.voucherEttnField = value;
                this.RaisePropertyChanged("VoucherEttn");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 1)]
        public System.DateTime CancelDate
        {
            get
            {
                return this.cancelDateField;
            }
            set
            {
                this.cancelDateField = value;
                this.RaisePropertyChanged("CancelDate");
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
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(VoucherSource))]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:names:myinvoice:voucher")]
    public partial class EncapsulatedXmlSource : object, System.ComponentModel.INotifyPropertyChanged
    {
        private AdditionalData[] additionalDataField;

        /// <remarks/>
        [System.Xml.Serialization.XmlArrayAttribute(Order = 0)]
        public AdditionalData[] AdditionalData
        {
            get
            {
                return this.additionalDataField;
            }
            set
            {
                this.additionalDataField = value;
                this.RaisePropertyChanged("AdditionalData");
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:names:myinvoice:voucher")]
    public partial class AdditionalData : object, System.ComponentModel.INotifyPropertyChanged
    {
        private string idField;

        private string nameField;

        private string valueField;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Id
        {
            get
            {
                return this.idField;
            }
            set
            {
                this.idField = value;
                this.RaisePropertyChanged("Id");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Name
        {
            get
            {
                return this.nameField;
            }
            set
            {
                this.nameField = value;
                this.RaisePropertyChanged("Name");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Value
        {
            get
            {
                return this.valueField;
            }
            set
            {
                this.valueField = value;
                this.RaisePropertyChanged("Value");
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:names:myinvoice:voucher")]
    public partial class DocumentNotificationInfo : object, System.ComponentModel.INotifyPropertyChanged
    {
        private DocumentMailingEntry[] mailingField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Mailing", Order = 0)]
        public DocumentMailingEntry[] Mailing
        {
            get
            {
                return this.mailingField;
            }
            set
            {
                this.mailingField = value;
                this.RaisePropertyChanged("Mailing");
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:names:myinvoice:voucher")]
    public partial class DocumentMailingEntry : object, System.ComponentModel.INotifyPropertyChanged
    {
        private DocumentMailingAttachmentInfo attachmentField;

        private bool enableNotificationField;

        private string subjectField;

        private string toField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 0)]
        public DocumentMailingAttachmentInfo Attachment
        {
            get
            {
                return this.attachmentField;
            }
            set
            {
                this.attachmentField = value;
                this.RaisePropertyChanged("Attachment");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool EnableNotification
        {
            get
            {
                return this.enableNotificationField;
            }
            set
            {
                this.enableNotificationField = value;
                this.RaisePropertyChanged("EnableNotification");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Subject
        {
            get
            {
                return this.subjectField;
            }
            set
            {
                this.subjectField = value;
                this.RaisePropertyChanged("Subject");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string To
        {
            get
            {
                return this.toField;
            }
            set
            {
                this.toField = value;
                this.RaisePropertyChanged("To");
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:names:myinvoice:voucher")]
    public partial class DocumentMailingAttachmentInfo : object, System.ComponentModel.INotifyPropertyChanged
    {
        private bool pdfField;

        private bool xmlField;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool Pdf
        {
            get
            {
                return this.pdfField;
            }
            set
            {
                this.pdfField = value;
                this.RaisePropertyChanged("Pdf");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool Xml
        {
            get
            {
                return this.xmlField;
            }
            set
            {
                this.xmlField = value;
                this.RaisePropertyChanged("Xml");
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
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName = "UyumsoftSmm.IVoucherIntegration")]
    public interface IVoucherIntegration
    {
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action = "http://tempuri.org/IVoucherIntegration/SendVoucher", ReplyAction = "http://tempuri.org/IVoucherIntegration/SendVoucherResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults = true)]
        VoucherIdentityListResponse SendVoucher(VoucherSource[] vouchers);

        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action = "http://tempuri.org/IVoucherIntegration/QueryVoucherStatus", ReplyAction = "http://tempuri.org/IVoucherIntegration/QueryVoucherStatusResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults = true)]
        VoucherStatusListResponse QueryVoucherStatus(string[] voucherIds);

        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action = "http://tempuri.org/IVoucherIntegration/CancelVoucher", ReplyAction = "http://tempuri.org/IVoucherIntegration/CancelVoucherResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults = true)]
        Response CancelVoucher(VoucherCancellationContext context);

        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action = "http://tempuri.org/IVoucherIntegration/GetSignedPdf", ReplyAction = "http://tempuri.org/IVoucherIntegration/GetSignedPdfResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults = true)]
        VoucherDataResponse GetSignedPdf(string voucherId);

        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action = "http://tempuri.org/IVoucherIntegration/SaveAsDraft", ReplyAction = "http://tempuri.org/IVoucherIntegration/SaveAsDraftResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults = true)]
        VoucherIdentityListResponse SaveAsDraft(VoucherSource[] vouchers);
    }

    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class VoucherIntegrationClient : System.ServiceModel.ClientBase<IVoucherIntegration>, IVoucherIntegration
    {
        public VoucherIntegrationClient()
        {
        }

        public VoucherIdentityListResponse SendVoucher(VoucherSource[] vouchers)
        {
            return base.Channel.SendVoucher(vouchers);
        }

        public VoucherStatusListResponse QueryVoucherStatus(string[] voucherIds)
        {
            return base.Channel.QueryVoucherStatus(voucherIds);
        }

        public Response CancelVoucher(VoucherCancellationContext context)
        {
            return base.Channel.CancelVoucher(context);
        }

        public VoucherDataResponse GetSignedPdf(string voucherId)
        {
            return base.Channel.GetSignedPdf(voucherId);
        }

        public VoucherIdentityListResponse SaveAsDraft(VoucherSource[] vouchers)
        {
            return base.Channel.SaveAsDraft(vouchers);
        }
    }
}
