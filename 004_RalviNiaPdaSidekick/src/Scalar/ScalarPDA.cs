/*
 * Defines the data the Scalar client's calls send and receive: classes whose public read and write
 * properties XmlSerializer maps one element each, in the service's XML namespace. Every property
 * only forwards to a private backing field, so nothing is checked, defaulted or derived here, and
 * whatever a reply carries or leaves out lands in the field as it is. Values that may be absent
 * use Nullable with IsNullable=true and are written and read as xsi:nil. Other ints, bools and
 * DateTimes fall back to 0, false and DateTime.MinValue when their element is missing. The types
 * refer to one another by nesting and by shared ids, for example TaskPDA.JobId against
 * JobPDA.JobId.
 */
namespace RalviNia.Pda.Sidekick.Scalar {
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class JobPDA {
        
        /// <summary>
        /// JobId is the value a job's tasks point back to through TaskPDA.JobId, and the kind of id
        /// DownloadJobInformation takes in its jobIds array.
        /// </summary>
        private int jobIdField;
        
        /// <summary>
        /// Strings such as JobRef come through as null, not an empty string, when the reply omits
        /// their element, so code that formats them must allow for null.
        /// </summary>
        private string jobRefField;
        
        /// <summary>
        /// JobTypeId and JobStatusId are bare ints with no enum in this class, so any number the
        /// server sends is stored without a check.
        /// </summary>
        private int jobTypeIdField;
        
        private int jobStatusIdField;
        
        /// <summary>
        /// AssignedToUserId is an int of the same kind as UserPDA.Id, so it can be compared with
        /// the id Authenticate returns.
        /// </summary>
        private int assignedToUserIdField;
        
        /// <summary>
        /// ProjectId, ClientId and OutletId are foreign ids. Their details come from
        /// GetProjectInformation, GetClientInformation and DownloadMelmelinOutletInformation, which
        /// take ids of these kinds.
        /// </summary>
        private int projectIdField;
        
        private int clientIdField;
        
        private int outletIdField;
        
        /// <summary>
        /// The outlet's reference and name are copied onto the job, so they can be shown without a
        /// second call.
        /// </summary>
        private string outletRefField;
        
        private string outletNameField;
        
        /// <summary>
        /// The address is held as three separate lines plus a postcode, with no joined form. Any of
        /// them may be null, so join only the parts that are present.
        /// </summary>
        private string addressOneField;
        
        private string addressTwoField;
        
        private string addressThreeField;
        
        private string postCodeField;
        
        private string phoneNumberField;
        
        /// <summary>
        /// RequiredDate and ScheduledDate are not nullable. A missing date deserializes as
        /// DateTime.MinValue rather than null, so test for that value before showing or comparing
        /// it.
        /// </summary>
        private System.DateTime requiredDateField;
        
        private System.DateTime scheduledDateField;
        
        /// <summary>
        /// Unlike the dates, SlaTypeId and EstimatedMinutes can be null. IsNullable=true writes a
        /// null as an element marked xsi:nil and reads such an element back as null.
        /// </summary>
        private System.Nullable<int> slaTypeIdField;
        
        /// <summary>
        /// EstimatedMinutes is a count of minutes with no bound here. Null means no estimate, which
        /// is different from 0.
        /// </summary>
        private System.Nullable<int> estimatedMinutesField;
        
        /// <summary>
        /// Instructions is free text with no length limit in this class.
        /// </summary>
        private string instructionsField;
        
        public int JobId {
            get {
                return this.jobIdField;
            }
            set {
                this.jobIdField = value;
            }
        }
        
        public string JobRef {
            get {
                return this.jobRefField;
            }
            set {
                this.jobRefField = value;
            }
        }
        
        public int JobTypeId {
            get {
                return this.jobTypeIdField;
            }
            set {
                this.jobTypeIdField = value;
            }
        }
        
        public int JobStatusId {
            get {
                return this.jobStatusIdField;
            }
            set {
                this.jobStatusIdField = value;
            }
        }
        
        public int AssignedToUserId {
            get {
                return this.assignedToUserIdField;
            }
            set {
                this.assignedToUserIdField = value;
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
        
        public int ClientId {
            get {
                return this.clientIdField;
            }
            set {
                this.clientIdField = value;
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
        
        public string OutletRef {
            get {
                return this.outletRefField;
            }
            set {
                this.outletRefField = value;
            }
        }
        
        public string OutletName {
            get {
                return this.outletNameField;
            }
            set {
                this.outletNameField = value;
            }
        }
        
        public string AddressOne {
            get {
                return this.addressOneField;
            }
            set {
                this.addressOneField = value;
            }
        }
        
        public string AddressTwo {
            get {
                return this.addressTwoField;
            }
            set {
                this.addressTwoField = value;
            }
        }
        
        public string AddressThree {
            get {
                return this.addressThreeField;
            }
            set {
                this.addressThreeField = value;
            }
        }
        
        public string PostCode {
            get {
                return this.postCodeField;
            }
            set {
                this.postCodeField = value;
            }
        }
        
        public string PhoneNumber {
            get {
                return this.phoneNumberField;
            }
            set {
                this.phoneNumberField = value;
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
        /// With IsNullable=true the element is always written, as xsi:nil when the value is null,
        /// so the server can tell "no SLA" from a missing field.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> SlaTypeId {
            get {
                return this.slaTypeIdField;
            }
            set {
                this.slaTypeIdField = value;
            }
        }
        
        /// <summary>
        /// Check HasValue before reading Value, because reading Value on a null throws
        /// InvalidOperationException.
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
        
        public string Instructions {
            get {
                return this.instructionsField;
            }
            set {
                this.instructionsField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class TaskPDA {
        
        /// <summary>
        /// Id is the task's own key. TaskStockPDA.TaskId and TaskQuestionnairePDA.TaskId refer to
        /// it, and FindQuestionPrePopulation takes ids of this kind.
        /// </summary>
        private int idField;
        
        /// <summary>
        /// JobId links the task to its JobPDA. A task whose job is absent from the job list still
        /// deserializes, with the link left dangling.
        /// </summary>
        private int jobIdField;
        
        private int typeIdField;
        
        /// <summary>
        /// Ordinal carries the task's position as an int. Nothing here sorts by it, so arrays keep
        /// the order of the reply, and callers sort by Ordinal if they need that order.
        /// </summary>
        private int ordinalField;
        
        private string instructionsField;
        
        public int Id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        
        public int JobId {
            get {
                return this.jobIdField;
            }
            set {
                this.jobIdField = value;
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
        
        public int Ordinal {
            get {
                return this.ordinalField;
            }
            set {
                this.ordinalField = value;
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
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class TaskStockPDA {
        
        /// <summary>
        /// Each row pairs one task with one stock item: TaskId points at TaskPDA.Id and StockId at
        /// StockPDA.Id, with the requested count alongside.
        /// </summary>
        private int taskIdField;
        
        private int stockIdField;
        
        /// <summary>
        /// QuantityRequested is a signed int with no lower bound here, so zero or negative counts
        /// pass through unchanged.
        /// </summary>
        private int quantityRequestedField;
        
        public int TaskId {
            get {
                return this.taskIdField;
            }
            set {
                this.taskIdField = value;
            }
        }
        
        public int StockId {
            get {
                return this.stockIdField;
            }
            set {
                this.stockIdField = value;
            }
        }
        
        public int QuantityRequested {
            get {
                return this.quantityRequestedField;
            }
            set {
                this.quantityRequestedField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class TaskQuestionnairePDA {
        
        /// <summary>
        /// InstanceId names one use of a questionnaire on a task.
        /// QuestionPrePopulationPDA.QuestionnaireInstanceId refers back to it.
        /// </summary>
        private int instanceIdField;
        
        private int taskIdField;
        
        /// <summary>
        /// QuestionnaireId and Version together identify the questionnaire to fetch. They are the
        /// two ints GetQuestionnaire takes, so pass the pair, not the id alone.
        /// </summary>
        private int questionnaireIdField;
        
        private int versionField;
        
        public int InstanceId {
            get {
                return this.instanceIdField;
            }
            set {
                this.instanceIdField = value;
            }
        }
        
        public int TaskId {
            get {
                return this.taskIdField;
            }
            set {
                this.taskIdField = value;
            }
        }
        
        public int QuestionnaireId {
            get {
                return this.questionnaireIdField;
            }
            set {
                this.questionnaireIdField = value;
            }
        }
        
        public int Version {
            get {
                return this.versionField;
            }
            set {
                this.versionField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class ProjectPDA {
        
        /// <summary>
        /// Id is the project key that GetProjectInformation is asked for.
        /// </summary>
        private int idField;
        
        private string codeField;
        
        private int clientIdField;
        
        /// <summary>
        /// MinimumCommentLength is an int with no bound here. A missing element reads as 0, which
        /// sets no minimum on its own.
        /// </summary>
        private int minimumCommentLengthField;
        
        /// <summary>
        /// The manager's name and phone number are plain strings and may be null.
        /// </summary>
        private string projectManagerField;
        
        private string projectManagerPhoneNumberField;
        
        /// <summary>
        /// PictureQuality nests a PictureQualityDTO. It is null when the reply leaves it out, so
        /// read Width and Height only after a null check.
        /// </summary>
        private PictureQualityDTO pictureQualityField;
        
        public int Id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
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
        
        public int ClientId {
            get {
                return this.clientIdField;
            }
            set {
                this.clientIdField = value;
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
        
        public string ProjectManager {
            get {
                return this.projectManagerField;
            }
            set {
                this.projectManagerField = value;
            }
        }
        
        public string ProjectManagerPhoneNumber {
            get {
                return this.projectManagerPhoneNumberField;
            }
            set {
                this.projectManagerPhoneNumberField = value;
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
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class QuestionnairePDA {
        
        /// <summary>
        /// Id and Version repeat the pair passed to GetQuestionnaire, so the reply can be checked
        /// against the request.
        /// </summary>
        private int idField;
        
        private int versionField;
        
        private string nameField;
        
        /// <summary>
        /// The three arrays are separate lists joined by id: a question's DropDownTypeId matches a
        /// DropDownTypePDA.Id and its StoreAreaId matches a StoreAreaPDA.Id. An absent array
        /// deserializes as null and a present but empty one as a zero-length array, so check for
        /// both.
        /// </summary>
        private QuestionPDA[] questionsField;
        
        private DropDownTypePDA[] dropDownTypesField;
        
        private StoreAreaPDA[] storeAreasField;
        
        public int Id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        
        public int Version {
            get {
                return this.versionField;
            }
            set {
                this.versionField = value;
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
        
        public QuestionPDA[] Questions {
            get {
                return this.questionsField;
            }
            set {
                this.questionsField = value;
            }
        }
        
        public DropDownTypePDA[] DropDownTypes {
            get {
                return this.dropDownTypesField;
            }
            set {
                this.dropDownTypesField = value;
            }
        }
        
        public StoreAreaPDA[] StoreAreas {
            get {
                return this.storeAreasField;
            }
            set {
                this.storeAreasField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class QuestionPDA {
        
        /// <summary>
        /// Id, Version and QuestionnaireId tie each question to its questionnaire, repeating the
        /// pair of its parent QuestionnairePDA.
        /// </summary>
        private int idField;
        
        private int versionField;
        
        private int questionnaireIdField;
        
        /// <summary>
        /// Text is the question wording as sent, with no trimming or formatting here.
        /// </summary>
        private string textField;
        
        /// <summary>
        /// StoreAreaId is a plain int, not nullable, so a question with no area element reads as
        /// area 0.
        /// </summary>
        private int storeAreaIdField;
        
        /// <summary>
        /// Ordinal orders questions within a questionnaire. The Questions array is not sorted by it
        /// in this class.
        /// </summary>
        private int ordinalField;
        
        /// <summary>
        /// AnswerTypeId is a bare int. When it marks a drop-down answer, DropDownTypeId names the
        /// list to use.
        /// </summary>
        private int answerTypeIdField;
        
        /// <summary>
        /// DropDownTypeId is null for questions with no list. When set, it matches a
        /// DropDownTypePDA.Id in the same questionnaire.
        /// </summary>
        private System.Nullable<int> dropDownTypeIdField;
        
        /// <summary>
        /// SkipId and SkipCondition are nullable and stored independently, so either can be set
        /// without the other. Code reading them should check HasValue on each.
        /// </summary>
        private System.Nullable<int> skipIdField;
        
        private System.Nullable<bool> skipConditionField;
        
        public int Id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        
        public int Version {
            get {
                return this.versionField;
            }
            set {
                this.versionField = value;
            }
        }
        
        public int QuestionnaireId {
            get {
                return this.questionnaireIdField;
            }
            set {
                this.questionnaireIdField = value;
            }
        }
        
        public string Text {
            get {
                return this.textField;
            }
            set {
                this.textField = value;
            }
        }
        
        public int StoreAreaId {
            get {
                return this.storeAreaIdField;
            }
            set {
                this.storeAreaIdField = value;
            }
        }
        
        public int Ordinal {
            get {
                return this.ordinalField;
            }
            set {
                this.ordinalField = value;
            }
        }
        
        public int AnswerTypeId {
            get {
                return this.answerTypeIdField;
            }
            set {
                this.answerTypeIdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> DropDownTypeId {
            get {
                return this.dropDownTypeIdField;
            }
            set {
                this.dropDownTypeIdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> SkipId {
            get {
                return this.skipIdField;
            }
            set {
                this.skipIdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<bool> SkipCondition {
            get {
                return this.skipConditionField;
            }
            set {
                this.skipConditionField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class DropDownTypePDA {
        
        /// <summary>
        /// A named list of choices, joined to questions by Id.
        /// </summary>
        private int idField;
        
        private string nameField;
        
        /// <summary>
        /// Answers nests the choices. Each DropDownAnswerPDA also carries a DropDownTypeId that
        /// repeats this Id.
        /// </summary>
        private DropDownAnswerPDA[] answersField;
        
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
        
        public DropDownAnswerPDA[] Answers {
            get {
                return this.answersField;
            }
            set {
                this.answersField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class DropDownAnswerPDA {
        
        /// <summary>
        /// Id identifies the choice itself. DropDownTypeId links it back to its list, which is
        /// useful once answers are taken out of their parent array.
        /// </summary>
        private int idField;
        
        private int dropDownTypeIdField;
        
        /// <summary>
        /// Text is the label shown for the choice and may be null if omitted.
        /// </summary>
        private string textField;
        
        public int Id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        
        public int DropDownTypeId {
            get {
                return this.dropDownTypeIdField;
            }
            set {
                this.dropDownTypeIdField = value;
            }
        }
        
        public string Text {
            get {
                return this.textField;
            }
            set {
                this.textField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class StoreAreaPDA {
        
        /// <summary>
        /// An area referenced by QuestionPDA.StoreAreaId. Only the id and the name are carried.
        /// </summary>
        private int idField;
        
        private string nameField;
        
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
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class ClientInformationPDA {
        
        /// <summary>
        /// Bundles a client's lookup lists into one reply: abort codes, repair types and a nested
        /// StockInformationPDA with the same shape FindStockInformation returns.
        /// </summary>
        private int idField;
        
        private string nameField;
        
        /// <summary>
        /// Each array can be null or empty independently of the others.
        /// </summary>
        private AbortCodePDA[] abortCodesField;
        
        private RepairTypePDA[] repairTypesField;
        
        /// <summary>
        /// StockInformation is a nested object. Read its arrays only after a null check on it.
        /// </summary>
        private StockInformationPDA stockInformationField;
        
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
        
        public AbortCodePDA[] AbortCodes {
            get {
                return this.abortCodesField;
            }
            set {
                this.abortCodesField = value;
            }
        }
        
        public RepairTypePDA[] RepairTypes {
            get {
                return this.repairTypesField;
            }
            set {
                this.repairTypesField = value;
            }
        }
        
        public StockInformationPDA StockInformation {
            get {
                return this.stockInformationField;
            }
            set {
                this.stockInformationField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class AbortCodePDA {
        
        /// <summary>
        /// AbortCodePDA, RepairTypePDA and StockCategoryPDA have the same Id, ClientId and Name
        /// shape but are separate types, so the serializer tells them apart by element and type
        /// name, not by content.
        /// </summary>
        private int idField;
        
        /// <summary>
        /// ClientId repeats the owning client's id on each row, so rows stay linked after they
        /// leave the ClientInformationPDA that held them.
        /// </summary>
        private int clientIdField;
        
        private string nameField;
        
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
        
        public string Name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class RepairTypePDA {
        
        /// <summary>
        /// Same shape as AbortCodePDA. Repair types are scoped to a client through ClientId.
        /// </summary>
        private int idField;
        
        private int clientIdField;
        
        private string nameField;
        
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
        
        public string Name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class StockCategoryPDA {
        
        /// <summary>
        /// Categories are joined to stock by StockPDA.CategoryId, and ClientId scopes them to a
        /// client.
        /// </summary>
        private int idField;
        
        private int clientIdField;
        
        private string nameField;
        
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
        
        public string Name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class StockInformationPDA {
        
        /// <summary>
        /// Holds three arrays joined by id: the stock items, their categories, and the kit rows
        /// that list each kit's parts.
        /// </summary>
        private StockPDA[] stockField;
        
        private StockCategoryPDA[] categoryField;
        
        /// <summary>
        /// KitDefinition holds StockKitPDA rows whose ids both refer to entries in Stock.
        /// </summary>
        private StockKitPDA[] kitDefinitionField;
        
        public StockPDA[] Stock {
            get {
                return this.stockField;
            }
            set {
                this.stockField = value;
            }
        }
        
        public StockCategoryPDA[] Category {
            get {
                return this.categoryField;
            }
            set {
                this.categoryField = value;
            }
        }
        
        public StockKitPDA[] KitDefinition {
            get {
                return this.kitDefinitionField;
            }
            set {
                this.kitDefinitionField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class StockPDA {
        
        /// <summary>
        /// Id is the stock key used by TaskStockPDA.StockId, StockHoldingPDA.StockId and both ids
        /// of StockKitPDA.
        /// </summary>
        private int idField;
        
        private int clientIdField;
        
        /// <summary>
        /// CategoryId is nullable. When set it matches a StockCategoryPDA.Id; null means the item
        /// has no category, which is different from a category numbered 0.
        /// </summary>
        private System.Nullable<int> categoryIdField;
        
        /// <summary>
        /// Code and Description are strings as sent and may be null.
        /// </summary>
        private string codeField;
        
        private string descriptionField;
        
        /// <summary>
        /// IsKit is a plain bool, so a missing element reads as false. Read it together with the
        /// StockKitPDA rows that list a kit's parts.
        /// </summary>
        private bool isKitField;
        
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
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> CategoryId {
            get {
                return this.categoryIdField;
            }
            set {
                this.categoryIdField = value;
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
        
        public string Description {
            get {
                return this.descriptionField;
            }
            set {
                this.descriptionField = value;
            }
        }
        
        public bool IsKit {
            get {
                return this.isKitField;
            }
            set {
                this.isKitField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class StockKitPDA {
        
        /// <summary>
        /// Each row is one part of one kit: KitStockId and PartStockId both hold StockPDA ids, and
        /// Quantity counts that part. For example, a kit of 2 filters and 1 seal comes as two rows
        /// with the same KitStockId and quantities 2 and 1.
        /// </summary>
        private int kitStockIdField;
        
        private int partStockIdField;
        
        /// <summary>
        /// Quantity is a signed int with no lower bound in this class.
        /// </summary>
        private int quantityField;
        
        public int KitStockId {
            get {
                return this.kitStockIdField;
            }
            set {
                this.kitStockIdField = value;
            }
        }
        
        public int PartStockId {
            get {
                return this.partStockIdField;
            }
            set {
                this.partStockIdField = value;
            }
        }
        
        public int Quantity {
            get {
                return this.quantityField;
            }
            set {
                this.quantityField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class StockHoldingPDA {
        
        /// <summary>
        /// StockId links the holding to a StockPDA. The five buckets below are independent ints,
        /// and no total is stored.
        /// </summary>
        private int stockIdField;
        
        /// <summary>
        /// Each bucket is a signed int with no range check, so zero or negative values are kept as
        /// sent.
        /// </summary>
        private int usableQuantityField;
        
        private int upliftQuantityField;
        
        private int returnsQuantityField;
        
        private int storageQuantityField;
        
        private int transferQuantityField;
        
        public int StockId {
            get {
                return this.stockIdField;
            }
            set {
                this.stockIdField = value;
            }
        }
        
        public int UsableQuantity {
            get {
                return this.usableQuantityField;
            }
            set {
                this.usableQuantityField = value;
            }
        }
        
        public int UpliftQuantity {
            get {
                return this.upliftQuantityField;
            }
            set {
                this.upliftQuantityField = value;
            }
        }
        
        public int ReturnsQuantity {
            get {
                return this.returnsQuantityField;
            }
            set {
                this.returnsQuantityField = value;
            }
        }
        
        public int StorageQuantity {
            get {
                return this.storageQuantityField;
            }
            set {
                this.storageQuantityField = value;
            }
        }
        
        public int TransferQuantity {
            get {
                return this.transferQuantityField;
            }
            set {
                this.transferQuantityField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class QuestionPrePopulationPDA {
        
        /// <summary>
        /// Each row is keyed by the pair QuestionnaireInstanceId and QuestionId, which match
        /// TaskQuestionnairePDA.InstanceId and QuestionPDA.Id.
        /// </summary>
        private int questionnaireInstanceIdField;
        
        private int questionIdField;
        
        /// <summary>
        /// Answer is a string whatever the question's AnswerTypeId, so the reader converts it to
        /// the answer's type. A missing element leaves it null.
        /// </summary>
        private string answerField;
        
        public int QuestionnaireInstanceId {
            get {
                return this.questionnaireInstanceIdField;
            }
            set {
                this.questionnaireInstanceIdField = value;
            }
        }
        
        public int QuestionId {
            get {
                return this.questionIdField;
            }
            set {
                this.questionIdField = value;
            }
        }
        
        public string Answer {
            get {
                return this.answerField;
            }
            set {
                this.answerField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class MELMELINOutletPDA {
        
        /// <summary>
        /// OutletId matches JobPDA.OutletId and the ids sent to DownloadMelmelinOutletInformation.
        /// </summary>
        private int outletIdField;
        
        /// <summary>
        /// The size, type, sector and unit fields are free strings, not ids, so values are compared
        /// as text and may be null.
        /// </summary>
        private string outletSizeField;
        
        private string outletTypeField;
        
        private string outletSectorField;
        
        private string unitTypeField;
        
        /// <summary>
        /// InstallationDate is nullable, unlike the job dates: a missing date reads as null, not
        /// DateTime.MinValue.
        /// </summary>
        private System.Nullable<System.DateTime> installationDateField;
        
        private string unitSizeField;
        
        /// <summary>
        /// Manufacturer is a free string and may be null.
        /// </summary>
        private string manufacturerField;
        
        /// <summary>
        /// NumberOfShelves is nullable, so "unknown" (null) is kept apart from 0 shelves.
        /// </summary>
        private System.Nullable<int> numberOfShelvesField;
        
        public int OutletId {
            get {
                return this.outletIdField;
            }
            set {
                this.outletIdField = value;
            }
        }
        
        public string OutletSize {
            get {
                return this.outletSizeField;
            }
            set {
                this.outletSizeField = value;
            }
        }
        
        public string OutletType {
            get {
                return this.outletTypeField;
            }
            set {
                this.outletTypeField = value;
            }
        }
        
        public string OutletSector {
            get {
                return this.outletSectorField;
            }
            set {
                this.outletSectorField = value;
            }
        }
        
        public string UnitType {
            get {
                return this.unitTypeField;
            }
            set {
                this.unitTypeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> InstallationDate {
            get {
                return this.installationDateField;
            }
            set {
                this.installationDateField = value;
            }
        }
        
        public string UnitSize {
            get {
                return this.unitSizeField;
            }
            set {
                this.unitSizeField = value;
            }
        }
        
        public string Manufacturer {
            get {
                return this.manufacturerField;
            }
            set {
                this.manufacturerField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> NumberOfShelves {
            get {
                return this.numberOfShelvesField;
            }
            set {
                this.numberOfShelvesField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class UserPDA {
        
        /// <summary>
        /// Id is the numeric user id, the kind DownloadServerTime takes as userId and
        /// JobPDA.AssignedToUserId holds.
        /// </summary>
        private int idField;
        
        private string usernameField;
        
        /// <summary>
        /// Password is carried as a string like the other fields. This class does no hashing or
        /// checking of it.
        /// </summary>
        private string passwordField;
        
        public int Id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        
        public string Username {
            get {
                return this.usernameField;
            }
            set {
                this.usernameField = value;
            }
        }
        
        public string Password {
            get {
                return this.passwordField;
            }
            set {
                this.passwordField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class TimingEntryPda {
        
        /// <summary>
        /// TypeId holds the numeric clocking type. The TimingType and TIMING_TYPE enums take their
        /// values from ClockingType, with DriverAccepted fixed at 18, so cast TypeId to one of them
        /// to read it.
        /// </summary>
        private int typeIdField;
        
        /// <summary>
        /// UserId is the int user id of whoever the clocking belongs to.
        /// </summary>
        private int userIdField;
        
        /// <summary>
        /// StartTime is not nullable and falls to DateTime.MinValue when missing. EndTime and
        /// Moment are nullable and stay null when the element is marked xsi:nil.
        /// </summary>
        private System.DateTime startTimeField;
        
        private System.Nullable<System.DateTime> endTimeField;
        
        /// <summary>
        /// Moment is stored apart from StartTime and EndTime, so an entry can carry a single
        /// instant, a span, or both.
        /// </summary>
        private System.Nullable<System.DateTime> momentField;
        
        /// <summary>
        /// Description is free text and may be null.
        /// </summary>
        private string descriptionField;
        
        public int TypeId {
            get {
                return this.typeIdField;
            }
            set {
                this.typeIdField = value;
            }
        }
        
        public int UserId {
            get {
                return this.userIdField;
            }
            set {
                this.userIdField = value;
            }
        }
        
        public System.DateTime StartTime {
            get {
                return this.startTimeField;
            }
            set {
                this.startTimeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> EndTime {
            get {
                return this.endTimeField;
            }
            set {
                this.endTimeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> Moment {
            get {
                return this.momentField;
            }
            set {
                this.momentField = value;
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
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class UserLocationPDA {
        
        /// <summary>
        /// Latitude and Longitude are decimal, so the digits sent are kept exactly as xsd:decimal
        /// rather than passing through binary floating point. A batch of these goes to
        /// SaveUserLocation.
        /// </summary>
        private decimal latitudeField;
        
        private decimal longitudeField;
        
        /// <summary>
        /// Moment is not nullable, so a location sent without a time goes out as DateTime.MinValue.
        /// </summary>
        private System.DateTime momentField;
        
        public decimal Latitude {
            get {
                return this.latitudeField;
            }
            set {
                this.latitudeField = value;
            }
        }
        
        public decimal Longitude {
            get {
                return this.longitudeField;
            }
            set {
                this.longitudeField = value;
            }
        }
        
        public System.DateTime Moment {
            get {
                return this.momentField;
            }
            set {
                this.momentField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class DeviceInfoPDA {
        
        /// <summary>
        /// UploadDeviceInfo sends this whole object in one request. String properties left null are
        /// left out of the request rather than sent as empty elements.
        /// </summary>
        private string manufacturerField;
        
        private string modelField;
        
        /// <summary>
        /// IMEI, IMSI and the phone number are strings with no format check here.
        /// </summary>
        private string iMEIField;
        
        private string iMSIField;
        
        private string phoneNumberField;
        
        private string deviceNameField;
        
        private string softwareNameField;
        
        /// <summary>
        /// SoftwareVersion nests a VersionPDA. When it is null the element is left out.
        /// </summary>
        private VersionPDA softwareVersionField;
        
        public string Manufacturer {
            get {
                return this.manufacturerField;
            }
            set {
                this.manufacturerField = value;
            }
        }
        
        public string Model {
            get {
                return this.modelField;
            }
            set {
                this.modelField = value;
            }
        }
        
        public string IMEI {
            get {
                return this.iMEIField;
            }
            set {
                this.iMEIField = value;
            }
        }
        
        public string IMSI {
            get {
                return this.iMSIField;
            }
            set {
                this.iMSIField = value;
            }
        }
        
        public string PhoneNumber {
            get {
                return this.phoneNumberField;
            }
            set {
                this.phoneNumberField = value;
            }
        }
        
        public string DeviceName {
            get {
                return this.deviceNameField;
            }
            set {
                this.deviceNameField = value;
            }
        }
        
        public string SoftwareName {
            get {
                return this.softwareNameField;
            }
            set {
                this.softwareNameField = value;
            }
        }
        
        public VersionPDA SoftwareVersion {
            get {
                return this.softwareVersionField;
            }
            set {
                this.softwareVersionField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class VersionPDA {
        
        /// <summary>
        /// Holds three int parts and no revision. To compare with the CurrentVersionPDA from
        /// DownloadLatestVersionInfo, compare Major, then Minor, then Build. For example, 2.10.0 is
        /// later than 2.9.15 because 10 is greater than 9 on Minor.
        /// </summary>
        private int majorField;
        
        private int minorField;
        
        private int buildField;
        
        public int Major {
            get {
                return this.majorField;
            }
            set {
                this.majorField = value;
            }
        }
        
        public int Minor {
            get {
                return this.minorField;
            }
            set {
                this.minorField = value;
            }
        }
        
        public int Build {
            get {
                return this.buildField;
            }
            set {
                this.buildField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class SystemTimePDA {
        
        /// <summary>
        /// Date is the server's clock value as sent. TimeZone is a free string and
        /// IsDaylightSavings a separate flag, so converting Date into another zone is left to the
        /// reader.
        /// </summary>
        private System.DateTime dateField;
        
        private string timeZoneField;
        
        /// <summary>
        /// A missing element reads as false, so false can mean either "not in daylight saving" or
        /// "not sent".
        /// </summary>
        private bool isDaylightSavingsField;
        
        public System.DateTime Date {
            get {
                return this.dateField;
            }
            set {
                this.dateField = value;
            }
        }
        
        public string TimeZone {
            get {
                return this.timeZoneField;
            }
            set {
                this.timeZoneField = value;
            }
        }
        
        public bool IsDaylightSavings {
            get {
                return this.isDaylightSavingsField;
            }
            set {
                this.isDaylightSavingsField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class CurrentVersionPDA {
        
        /// <summary>
        /// Major, Minor and Build are laid out like VersionPDA, so the two can be compared part by
        /// part. A missing part reads as 0.
        /// </summary>
        private int majorField;
        
        private int minorField;
        
        private int buildField;
        
        /// <summary>
        /// Url is a string as sent and is null when the reply omits it.
        /// </summary>
        private string urlField;
        
        public int Major {
            get {
                return this.majorField;
            }
            set {
                this.majorField = value;
            }
        }
        
        public int Minor {
            get {
                return this.minorField;
            }
            set {
                this.minorField = value;
            }
        }
        
        public int Build {
            get {
                return this.buildField;
            }
            set {
                this.buildField = value;
            }
        }
        
        public string Url {
            get {
                return this.urlField;
            }
            set {
                this.urlField = value;
            }
        }
    }
}
