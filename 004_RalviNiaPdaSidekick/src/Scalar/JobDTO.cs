namespace RalviNia.Pda.Sidekick.Scalar {
    using System.Xml.Serialization;

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public class JobDTO : BaseDTO {
        
        private int idField;
        
        private int outletIdField;
        
        private int projectIdField;
        
        private string clientJobNumberField;
        
        private int typeIdField;
        
        private int statusIdField;
        
        private bool quarantinedField;
        
        /// <summary>
        /// RequiredDate, ScheduledDate and CreatedDate are plain DateTime values. They are written
        /// even when never set, carrying DateTime.MinValue (0001-01-01T00:00:00) rather than being
        /// left out.
        /// </summary>
        private System.DateTime requiredDateField;
        
        private System.DateTime scheduledDateField;
        
        private System.Nullable<System.DateTime> completedDateField;
        
        private string instructionsField;
        
        private string engineerCommentsField;
        
        private System.Nullable<int> engineerUserIdField;
        
        private System.Nullable<int> followUpJobIdField;
        
        private System.Nullable<int> abortCodeIdField;
        
        private System.Nullable<int> authorisedIdField;
        
        private System.DateTime createdDateField;
        
        private System.Nullable<System.DateTime> authorisedDateField;
        
        private System.Nullable<int> serviceLevelAgreementIdField;
        
        private string costCodeField;
        
        private System.Nullable<int> purchaseOrderIdField;
        
        /// <summary>
        /// Price stays null when unset, which is distinct from a price of 0.
        /// </summary>
        private System.Nullable<decimal> priceField;
        
        /// <summary>
        /// IsFOC has three states: true, false and null. The null case reaches the XML as a nil
        /// element. FOCComments is a separate string and is not checked against the flag.
        /// </summary>
        private System.Nullable<bool> isFOCField;
        
        private string fOCCommentsField;
        
        private string portalCommentsField;
        
        /// <summary>
        /// EditUser and LastEditUserId are separate nullable ids that are set independently;
        /// nothing copies one into the other.
        /// </summary>
        private System.Nullable<int> editUserField;
        
        private System.Nullable<int> lastEditUserIdField;
        
        private System.Nullable<int> estimatedMinutesField;
        
        /// <summary>
        /// HasBeenScheduled is stored apart from ScheduledDate. The flag can be false while the
        /// date holds a value, and the other way round.
        /// </summary>
        private bool hasBeenScheduledField;
        
        /// <summary>
        /// AbortCode, Channel, Engineer, Facia, ProjectCode and Type are plain strings kept apart
        /// from the numeric ids with similar names. Changing an id leaves the string as it was, and
        /// the reverse also holds.
        /// </summary>
        private string abortCodeField;
        
        private System.Nullable<int> channelIdField;
        
        private string channelField;
        
        private string engineerField;
        
        private System.Nullable<int> faciaIdField;
        
        private string faciaField;
        
        private OutletDTO outletField;
        
        private PortalUserDTO originatorField;
        
        private string projectCodeField;
        
        private ProjectDTO projectField;
        
        private ServiceLevelAgreementDTO serviceLevelAgreementField;
        
        private JobStatusDTO statusField;
        
        private StockLedgerDTO[] stockLedgersField;
        
        private string typeField;
        
        private TaskDTO[] tasksField;
        
        private InvoiceDTO invoiceField;
        
        private PickListDTO[] pickListsField;
        
        /// <summary>
        /// Id is a plain int, so a job built without one is serialized with Id 0.
        /// </summary>
        public int Id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        
        public int OutletId {
            get {
                return this.outletIdField;
            }
            set {
                this.outletIdField = value;
            }
        }
        
        public int ProjectId {
            get {
                return this.projectIdField;
            }
            set {
                this.projectIdField = value;
            }
        }
        
        public string ClientJobNumber {
            get {
                return this.clientJobNumberField;
            }
            set {
                this.clientJobNumberField = value;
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
        
        public int StatusId {
            get {
                return this.statusIdField;
            }
            set {
                this.statusIdField = value;
            }
        }
        
        public bool Quarantined {
            get {
                return this.quarantinedField;
            }
            set {
                this.quarantinedField = value;
            }
        }
        
        public System.DateTime RequiredDate {
            get {
                return this.requiredDateField;
            }
            set {
                this.requiredDateField = value;
            }
        }
        
        public System.DateTime ScheduledDate {
            get {
                return this.scheduledDateField;
            }
            set {
                this.scheduledDateField = value;
            }
        }
        
        /// <summary>
        /// Because IsNullable=true is set, a null CompletedDate is written as an element marked
        /// xsi:nil instead of being dropped. On reading, either a nil element or a missing one
        /// leaves the value null.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> CompletedDate {
            get {
                return this.completedDateField;
            }
            set {
                this.completedDateField = value;
            }
        }
        
        public string Instructions {
            get {
                return this.instructionsField;
            }
            set {
                this.instructionsField = value;
            }
        }
        
        public string EngineerComments {
            get {
                return this.engineerCommentsField;
            }
            set {
                this.engineerCommentsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> EngineerUserId {
            get {
                return this.engineerUserIdField;
            }
            set {
                this.engineerUserIdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> FollowUpJobId {
            get {
                return this.followUpJobIdField;
            }
            set {
                this.followUpJobIdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> AbortCodeId {
            get {
                return this.abortCodeIdField;
            }
            set {
                this.abortCodeIdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> AuthorisedId {
            get {
                return this.authorisedIdField;
            }
            set {
                this.authorisedIdField = value;
            }
        }
        
        public System.DateTime CreatedDate {
            get {
                return this.createdDateField;
            }
            set {
                this.createdDateField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> AuthorisedDate {
            get {
                return this.authorisedDateField;
            }
            set {
                this.authorisedDateField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> ServiceLevelAgreementId {
            get {
                return this.serviceLevelAgreementIdField;
            }
            set {
                this.serviceLevelAgreementIdField = value;
            }
        }
        
        public string CostCode {
            get {
                return this.costCodeField;
            }
            set {
                this.costCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> PurchaseOrderId {
            get {
                return this.purchaseOrderIdField;
            }
            set {
                this.purchaseOrderIdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> Price {
            get {
                return this.priceField;
            }
            set {
                this.priceField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<bool> IsFOC {
            get {
                return this.isFOCField;
            }
            set {
                this.isFOCField = value;
            }
        }
        
        public string FOCComments {
            get {
                return this.fOCCommentsField;
            }
            set {
                this.fOCCommentsField = value;
            }
        }
        
        public string PortalComments {
            get {
                return this.portalCommentsField;
            }
            set {
                this.portalCommentsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> EditUser {
            get {
                return this.editUserField;
            }
            set {
                this.editUserField = value;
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
        
        /// <summary>
        /// EstimatedMinutes has no range check, so zero or negative values pass through exactly as
        /// given.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> EstimatedMinutes {
            get {
                return this.estimatedMinutesField;
            }
            set {
                this.estimatedMinutesField = value;
            }
        }
        
        public bool HasBeenScheduled {
            get {
                return this.hasBeenScheduledField;
            }
            set {
                this.hasBeenScheduledField = value;
            }
        }
        
        public string AbortCode {
            get {
                return this.abortCodeField;
            }
            set {
                this.abortCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> ChannelId {
            get {
                return this.channelIdField;
            }
            set {
                this.channelIdField = value;
            }
        }
        
        public string Channel {
            get {
                return this.channelField;
            }
            set {
                this.channelField = value;
            }
        }
        
        public string Engineer {
            get {
                return this.engineerField;
            }
            set {
                this.engineerField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> FaciaId {
            get {
                return this.faciaIdField;
            }
            set {
                this.faciaIdField = value;
            }
        }
        
        public string Facia {
            get {
                return this.faciaField;
            }
            set {
                this.faciaField = value;
            }
        }
        
        /// <summary>
        /// Outlet is a full OutletDTO, and OutletDTO has its own Jobs array. XmlSerializer cannot
        /// write a cycle, so if this job also appears in its outlet's Jobs, serializing the job
        /// throws an InvalidOperationException. One of the two links has to stay null.
        /// </summary>
        public OutletDTO Outlet {
            get {
                return this.outletField;
            }
            set {
                this.outletField = value;
            }
        }
        
        /// <summary>
        /// Originator is a whole PortalUserDTO, so all of its properties, Password and
        /// RestrictedProjectIds included, are written with the job whenever it is set.
        /// </summary>
        public PortalUserDTO Originator {
            get {
                return this.originatorField;
            }
            set {
                this.originatorField = value;
            }
        }
        
        public string ProjectCode {
            get {
                return this.projectCodeField;
            }
            set {
                this.projectCodeField = value;
            }
        }
        
        public ProjectDTO Project {
            get {
                return this.projectField;
            }
            set {
                this.projectField = value;
            }
        }
        
        public ServiceLevelAgreementDTO ServiceLevelAgreement {
            get {
                return this.serviceLevelAgreementField;
            }
            set {
                this.serviceLevelAgreementField = value;
            }
        }
        
        public JobStatusDTO Status {
            get {
                return this.statusField;
            }
            set {
                this.statusField = value;
            }
        }
        
        /// <summary>
        /// The array properties are stored and returned by reference. Each StockLedgerDTO in
        /// StockLedgers carries its own nullable JobId, which is not compared with this job's Id.
        /// </summary>
        public StockLedgerDTO[] StockLedgers {
            get {
                return this.stockLedgersField;
            }
            set {
                this.stockLedgersField = value;
            }
        }
        
        public string Type {
            get {
                return this.typeField;
            }
            set {
                this.typeField = value;
            }
        }
        
        public TaskDTO[] Tasks {
            get {
                return this.tasksField;
            }
            set {
                this.tasksField = value;
            }
        }
        
        public InvoiceDTO Invoice {
            get {
                return this.invoiceField;
            }
            set {
                this.invoiceField = value;
            }
        }
        
        public PickListDTO[] PickLists {
            get {
                return this.pickListsField;
            }
            set {
                this.pickListsField = value;
            }
        }
    }
}
