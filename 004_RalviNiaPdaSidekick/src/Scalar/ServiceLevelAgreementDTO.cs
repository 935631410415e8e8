namespace RalviNia.Pda.Sidekick.Scalar {
    using System.Xml.Serialization;

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public class ServiceLevelAgreementDTO : BaseDTO {
        
        private int idField;
        
        private string nameField;
        
        private string descriptionField;
        
        private int typeIdField;
        
        /// <summary>
        /// Days is a plain int with no range check, so zero or negative values are carried
        /// unchanged.
        /// </summary>
        private int daysField;
        
        private int clientIdField;
        
        /// <summary>
        /// IncludeWeekends and IncludeBankHolidays are independent flags. When their elements are
        /// absent on reading, they keep the default of false.
        /// </summary>
        private bool includeWeekendsField;
        
        private bool includeBankHolidaysField;
        
        /// <summary>
        /// NextDayCutoff is a non-nullable DateTime, so a value is always sent, DateTime.MinValue
        /// when unset. Read HasCutOff alongside it to know whether the value matters.
        /// </summary>
        private System.DateTime nextDayCutoffField;
        
        private bool isDeletedField;
        
        /// <summary>
        /// HasCutOff and HourCutOff are not linked. HasCutOff can be true while HourCutOff is null,
        /// so code using them must check both.
        /// </summary>
        private bool hasCutOffField;
        
        private System.Nullable<int> hourCutOffField;
        
        /// <summary>
        /// RequiresDate and RequiresTime are stored as given; nothing here stops RequiresTime being
        /// true while RequiresDate is false.
        /// </summary>
        private bool requiresDateField;
        
        private bool requiresTimeField;
        
        public int Id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        
        public string Name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
        
        public string Description {
            get {
                return this.descriptionField;
            }
            set {
                this.descriptionField = value;
            }
        }
        
        public int TypeId {
            get {
                return this.typeIdField;
            }
            set {
                this.typeIdField = value;
            }
        }
        
        public int Days {
            get {
                return this.daysField;
            }
            set {
                this.daysField = value;
            }
        }
        
        public int ClientId {
            get {
                return this.clientIdField;
            }
            set {
                this.clientIdField = value;
            }
        }
        
        public bool IncludeWeekends {
            get {
                return this.includeWeekendsField;
            }
            set {
                this.includeWeekendsField = value;
            }
        }
        
        public bool IncludeBankHolidays {
            get {
                return this.includeBankHolidaysField;
            }
            set {
                this.includeBankHolidaysField = value;
            }
        }
        
        public System.DateTime NextDayCutoff {
            get {
                return this.nextDayCutoffField;
            }
            set {
                this.nextDayCutoffField = value;
            }
        }
        
        public bool IsDeleted {
            get {
                return this.isDeletedField;
            }
            set {
                this.isDeletedField = value;
            }
        }
        
        public bool HasCutOff {
            get {
                return this.hasCutOffField;
            }
            set {
                this.hasCutOffField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> HourCutOff {
            get {
                return this.hourCutOffField;
            }
            set {
                this.hourCutOffField = value;
            }
        }
        
        public bool RequiresDate {
            get {
                return this.requiresDateField;
            }
            set {
                this.requiresDateField = value;
            }
        }
        
        public bool RequiresTime {
            get {
                return this.requiresTimeField;
            }
            set {
                this.requiresTimeField = value;
            }
        }
    }
} 
