namespace RalviNia.Pda.Sidekick.Scalar {
    using System.Xml.Serialization;

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public class ProjectDTO : BaseDTO {
        
        private int idField;
        
        private int clientIdField;
        
        private string clientNameField;
        
        private string codeField;
        
        private string nameField;
        
        private string descriptionField;
        
        /// <summary>
        /// TypeId and StatusId are ints stored apart from TypeDescription and StatusDescription;
        /// changing an id leaves the matching text untouched.
        /// </summary>
        private int typeIdField;
        
        private string typeDescriptionField;
        
        private int statusIdField;
        
        private string statusDescriptionField;
        
        /// <summary>
        /// StartDate and EndDate are each optional and are not checked against each other, so an
        /// EndDate earlier than StartDate is accepted as is.
        /// </summary>
        private System.Nullable<System.DateTime> startDateField;
        
        private System.Nullable<System.DateTime> endDateField;
        
        private string retailerField;
        
        private bool isClientVisibleField;
        
        /// <summary>
        /// JobCount is an independent int and is not computed from JobSummary. For example, with
        /// two summary rows of Count 3 and Count 5, JobCount reads 8 only if the sender set it to
        /// 8.
        /// </summary>
        private int jobCountField;
        
        /// <summary>
        /// ProjectManagerId, the ProjectManager string and the ProjectManagerUser object are three
        /// separately set values. Any one of them can be missing while another is filled.
        /// </summary>
        private System.Nullable<int> projectManagerIdField;
        
        private string projectManagerField;
        
        /// <summary>
        /// TimeOnSite is a non-nullable int, so an unset value is sent as 0 rather than left out.
        /// </summary>
        private int timeOnSiteField;
        
        private string qAR6Field;
        
        private string purchaseOrderNumberField;
        
        /// <summary>
        /// PricePerSite is nullable, which lets a missing price be sent as nil instead of 0.
        /// </summary>
        private System.Nullable<decimal> pricePerSiteField;
        
        private System.Nullable<int> salesManagerIdField;
        
        private System.Nullable<int> lastEditUserIdField;
        
        /// <summary>
        /// MinimumCommentLength is only stored; no length rule is applied to any string in this
        /// class.
        /// </summary>
        private int minimumCommentLengthField;
        
        /// <summary>
        /// PictureQualityId and PictureQuality are independent, so the id can be set while the
        /// nested object is null.
        /// </summary>
        private System.Nullable<int> pictureQualityIdField;
        
        private PictureQualityDTO pictureQualityField;
        
        private UserDTO projectManagerUserField;
        
        /// <summary>
        /// JobSummary holds one ProjectSummaryDTO per row the sender supplies. The array is kept by
        /// reference, and rows sharing a JobStatusId are not merged.
        /// </summary>
        private ProjectSummaryDTO[] jobSummaryField;
        
        public int Id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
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
        
        public string ClientName {
            get {
                return this.clientNameField;
            }
            set {
                this.clientNameField = value;
            }
        }
        
        public string Code {
            get {
                return this.codeField;
            }
            set {
                this.codeField = value;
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
        
        public string TypeDescription {
            get {
                return this.typeDescriptionField;
            }
            set {
                this.typeDescriptionField = value;
            }
        }
        
        public int StatusId {
            get {
                return this.statusIdField;
            }
            set {
                this.statusIdField = value;
            }
        }
        
        public string StatusDescription {
            get {
                return this.statusDescriptionField;
            }
            set {
                this.statusDescriptionField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> StartDate {
            get {
                return this.startDateField;
            }
            set {
                this.startDateField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> EndDate {
            get {
                return this.endDateField;
            }
            set {
                this.endDateField = value;
            }
        }
        
        public string Retailer {
            get {
                return this.retailerField;
            }
            set {
                this.retailerField = value;
            }
        }
        
        public bool IsClientVisible {
            get {
                return this.isClientVisibleField;
            }
            set {
                this.isClientVisibleField = value;
            }
        }
        
        public int JobCount {
            get {
                return this.jobCountField;
            }
            set {
                this.jobCountField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> ProjectManagerId {
            get {
                return this.projectManagerIdField;
            }
            set {
                this.projectManagerIdField = value;
            }
        }
        
        public string ProjectManager {
            get {
                return this.projectManagerField;
            }
            set {
                this.projectManagerField = value;
            }
        }
        
        public int TimeOnSite {
            get {
                return this.timeOnSiteField;
            }
            set {
                this.timeOnSiteField = value;
            }
        }
        
        public string QAR6 {
            get {
                return this.qAR6Field;
            }
            set {
                this.qAR6Field = value;
            }
        }
        
        public string PurchaseOrderNumber {
            get {
                return this.purchaseOrderNumberField;
            }
            set {
                this.purchaseOrderNumberField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> PricePerSite {
            get {
                return this.pricePerSiteField;
            }
            set {
                this.pricePerSiteField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> SalesManagerId {
            get {
                return this.salesManagerIdField;
            }
            set {
                this.salesManagerIdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> LastEditUserId {
            get {
                return this.lastEditUserIdField;
            }
            set {
                this.lastEditUserIdField = value;
            }
        }
        
        public int MinimumCommentLength {
            get {
                return this.minimumCommentLengthField;
            }
            set {
                this.minimumCommentLengthField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> PictureQualityId {
            get {
                return this.pictureQualityIdField;
            }
            set {
                this.pictureQualityIdField = value;
            }
        }
        
        public PictureQualityDTO PictureQuality {
            get {
                return this.pictureQualityField;
            }
            set {
                this.pictureQualityField = value;
            }
        }
        
        public UserDTO ProjectManagerUser {
            get {
                return this.projectManagerUserField;
            }
            set {
                this.projectManagerUserField = value;
            }
        }
        
        public ProjectSummaryDTO[] JobSummary {
            get {
                return this.jobSummaryField;
            }
            set {
                this.jobSummaryField = value;
            }
        }
    }
} 
