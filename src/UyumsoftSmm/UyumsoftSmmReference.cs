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
}
