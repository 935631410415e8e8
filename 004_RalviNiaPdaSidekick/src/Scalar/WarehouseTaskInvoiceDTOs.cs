/*
 * Defines plain data carriers for warehouse locations, warehouses, tasks with their files and
 * stock lines, invoices with their lines and ad hoc costs, pick-list lookups, a bundled download,
 * and stock records, each shaped for System.Xml.Serialization and each deriving from BaseDTO.
 * Every property only reads or writes its private backing field, so no value is checked, derived
 * or copied on the way in or out. Many records link to others in two ways at once, by an int or
 * int? id and by a nested object or array, and the two are stored apart. A caller that changes one
 * half of such a pair must change the other itself. Every Nullable property carries
 * XmlElement(IsNullable = true), so a null value travels as an explicit nil element instead of
 * vanishing.
 */
namespace RalviNia.Pda.Sidekick.Scalar {
    
    
    /// <summary>
    /// WarehouseLocationDTO holds one location's ref, description, optional sizes, owning
    /// warehouse, flags and audit values. The three attributes repeat on every class below.
    /// DebuggerStepThrough makes the debugger step over these accessors rather than into them.
    /// DesignerCategory("code") makes Visual Studio open the file in the code editor instead of a
    /// designer. XmlType places the type in the XML namespace named there, so XML whose elements
    /// use another namespace does not map onto these properties.
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public class WarehouseLocationDTO : BaseDTO {
        
        /// <summary>
        /// Like every plain int field in these classes, it starts at 0. XmlSerializer always writes
        /// value-type members, so a location that was never given an id goes out as
        /// &lt;WarehouseLocationId&gt;0&lt;/WarehouseLocationId&gt; rather than being left out.
        /// </summary>
        private int warehouseLocationIdField;
        
        /// <summary>
        /// Null until assigned. A null string is left out of the XML altogether and reads back as
        /// null. An empty &lt;Ref /&gt; element reads back as an empty string, so code testing for
        /// a missing ref has two cases to allow for.
        /// </summary>
        private string refField;
        
        private string descriptionField;
        
        /// <summary>
        /// Nullable, so an unset height stays distinct from a measured 0 through a round trip.
        /// Width and depth work the same way, and the three are stored independently, so any mix of
        /// null and set values is possible.
        /// </summary>
        private System.Nullable<decimal> heightCmField;
        
        private System.Nullable<decimal> widthCmField;
        
        private System.Nullable<decimal> depthCmField;
        
        /// <summary>
        /// The int id of the owning warehouse. It lives apart from the nested Warehouse object
        /// below and is never read from it.
        /// </summary>
        private int warehouseIdField;
        
        /// <summary>
        /// Defaults to false, so a location built with new is not pickable until set. WarehouseDTO
        /// has its own IsPickable flag, and this value does not consult it.
        /// </summary>
        private bool pickableField;
        
        /// <summary>
        /// A plain int code that accepts any value, including 0 or a negative number; no lookup
        /// happens when it is set.
        /// </summary>
        private int locationTypeIdField;
        
        private System.Nullable<int> engineerUserIdField;
        
        private System.Nullable<System.DateTime> createDateField;
        
        private int createUserIdField;
        
        /// <summary>
        /// A plain int that defaults to 0, so once serialized an unset shelf number cannot be told
        /// apart from shelf 0.
        /// </summary>
        private int shelfNumberField;
        
        private System.Nullable<int> warehouseLocationGroupIdField;
        
        private bool isChargeableField;
        
        /// <summary>
        /// A stored flag only. Setting it changes no other field and does not remove the object
        /// from any array that holds it.
        /// </summary>
        private bool isDeletedField;
        
        private WarehouseDTO warehouseField;
        
        private UserDTO engineerField;
        
        public int WarehouseLocationId {
            get {
                return this.warehouseLocationIdField;
            }
            set {
                this.warehouseLocationIdField = value;
            }
        }
        
        public string Ref {
            get {
                return this.refField;
            }
            set {
                this.refField = value;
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
        
        /// <summary>
        /// IsNullable = true makes a null value go out as &lt;HeightCm xsi:nil="true" /&gt; instead
        /// of being dropped. For example, 12.5 is written as &lt;HeightCm&gt;12.5&lt;/HeightCm&gt;
        /// and null as the nil element, and both read back unchanged.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> HeightCm {
            get {
                return this.heightCmField;
            }
            set {
                this.heightCmField = value;
            }
        }
        
        /// <summary>
        /// Handled like HeightCm: a null width goes out as a nil element and comes back as null,
        /// not as 0.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> WidthCm {
            get {
                return this.widthCmField;
            }
            set {
                this.widthCmField = value;
            }
        }
        
        /// <summary>
        /// DepthCm follows the same nil rule. Nothing here combines the three sizes, so a consumer
        /// that needs a volume has to check all three for null first.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> DepthCm {
            get {
                return this.depthCmField;
            }
            set {
                this.depthCmField = value;
            }
        }
        
        public int WarehouseId {
            get {
                return this.warehouseIdField;
            }
            set {
                this.warehouseIdField = value;
            }
        }
        
        public bool Pickable {
            get {
                return this.pickableField;
            }
            set {
                this.pickableField = value;
            }
        }
        
        public int LocationTypeId {
            get {
                return this.locationTypeIdField;
            }
            set {
                this.locationTypeIdField = value;
            }
        }
        
        /// <summary>
        /// Null travels as a nil element, which keeps "no engineer id" apart from an id of 0. It is
        /// not linked to the Engineer object, so Engineer may be set while this stays null, or the
        /// reverse.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> EngineerUserId {
            get {
                return this.engineerUserIdField;
            }
            set {
                this.engineerUserIdField = value;
            }
        }
        
        /// <summary>
        /// Nullable, unlike CreateUserId, which is a plain int. A record can therefore carry a
        /// creator id of 0 together with a null date, and the null date goes out as a nil element.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> CreateDate {
            get {
                return this.createDateField;
            }
            set {
                this.createDateField = value;
            }
        }
        
        public int CreateUserId {
            get {
                return this.createUserIdField;
            }
            set {
                this.createUserIdField = value;
            }
        }
        
        public int ShelfNumber {
            get {
                return this.shelfNumberField;
            }
            set {
                this.shelfNumberField = value;
            }
        }
        
        /// <summary>
        /// Written as nil when null, so a location without a group id is stated explicitly in the
        /// XML rather than left out.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> WarehouseLocationGroupId {
            get {
                return this.warehouseLocationGroupIdField;
            }
            set {
                this.warehouseLocationGroupIdField = value;
            }
        }
        
        public bool IsChargeable {
            get {
                return this.isChargeableField;
            }
            set {
                this.isChargeableField = value;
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
        
        /// <summary>
        /// Setting Warehouse does not touch WarehouseId. Assigning a WarehouseDTO whose Id is 7 to
        /// a location whose WarehouseId is 3 leaves both values as given, and both are serialized.
        /// A null Warehouse is left out of the XML, since this property has no IsNullable setting.
        /// </summary>
        public WarehouseDTO Warehouse {
            get {
                return this.warehouseField;
            }
            set {
                this.warehouseField = value;
            }
        }
        
        /// <summary>
        /// Nested user record paired with EngineerUserId. Like Warehouse, a null value is omitted
        /// rather than sent as nil, and assigning it leaves EngineerUserId as it was.
        /// </summary>
        public UserDTO Engineer {
            get {
                return this.engineerField;
            }
            set {
                this.engineerField = value;
            }
        }
    }
    
    /// <summary>
    /// WarehouseDTO holds a warehouse's name, three text settings, two flags and an optional
    /// address. Its key property is named Id, while WarehouseLocationDTO refers to a warehouse
    /// through WarehouseId; nothing in either class compares the two.
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public class WarehouseDTO : BaseDTO {
        
        private int idField;
        
        private string nameField;
        
        /// <summary>
        /// PrintService, EmailNotify and BarcodePrinter are free text stored as given, with no
        /// format check. Null and empty are both possible and serialize differently: null as no
        /// element, empty as an empty element.
        /// </summary>
        private string printServiceField;
        
        private string emailNotifyField;
        
        private string barcodePrinterField;
        
        /// <summary>
        /// IsPickable and IsActive both default to false, so a new instance is inactive and not
        /// pickable until both are set.
        /// </summary>
        private bool isPickableField;
        
        private bool isActiveField;
        
        private System.Nullable<int> addressIdField;
        
        private AddressDTO addressField;
        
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
        
        public string PrintService {
            get {
                return this.printServiceField;
            }
            set {
                this.printServiceField = value;
            }
        }
        
        public string EmailNotify {
            get {
                return this.emailNotifyField;
            }
            set {
                this.emailNotifyField = value;
            }
        }
        
        public string BarcodePrinter {
            get {
                return this.barcodePrinterField;
            }
            set {
                this.barcodePrinterField = value;
            }
        }
        
        public bool IsPickable {
            get {
                return this.isPickableField;
            }
            set {
                this.isPickableField = value;
            }
        }
        
        public bool IsActive {
            get {
                return this.isActiveField;
            }
            set {
                this.isActiveField = value;
            }
        }
        
        /// <summary>
        /// A null AddressId is written as a nil element, while a null Address below is simply
        /// omitted. On the wire, "no address id" is therefore explicit, but "no address object" is
        /// only an absence.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> AddressId {
            get {
                return this.addressIdField;
            }
            set {
                this.addressIdField = value;
            }
        }
        
        /// <summary>
        /// Not kept in step with AddressId. An AddressDTO may be attached while AddressId is null,
        /// and each is serialized as it stands.
        /// </summary>
        public AddressDTO Address {
            get {
                return this.addressField;
            }
            set {
                this.addressField = value;
            }
        }
    }
    
    /// <summary>
    /// TaskDTO carries a task linked to a job by JobId. It holds the task's type as both an id and
    /// a text name, along with dates, flags, comments, a string of XML, and two child arrays of
    /// files and stock items. The children carry their own TaskId values, which are not filled in
    /// from this task's Id when the arrays are assigned.
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public class TaskDTO : BaseDTO {
        
        private int idField;
        
        /// <summary>
        /// TypeId and Type are stored separately, and changing one does not update the other, so a
        /// task may carry TypeId 2 with any Type text.
        /// </summary>
        private int typeIdField;
        
        private string typeField;
        
        private int jobIdField;
        
        private string engineerCommentsField;
        
        /// <summary>
        /// StartDate and FinishDate are both nullable and unchecked. A finish earlier than the
        /// start, or a finish with no start, is kept as given.
        /// </summary>
        private System.Nullable<System.DateTime> startDateField;
        
        private System.Nullable<System.DateTime> finishDateField;
        
        /// <summary>
        /// PhotoTaken, Mandatory, Actioned and SignatureRequired are independent booleans that
        /// default to false. None of them is derived from TaskFiles or from any other member.
        /// </summary>
        private bool photoTakenField;
        
        /// <summary>
        /// TaskOrder is a plain int with no uniqueness rule here, so two tasks may share an order
        /// value; this class does not resolve such ties.
        /// </summary>
        private int taskOrderField;
        
        private string commentField;
        
        private bool mandatoryField;
        
        private bool actionedField;
        
        private bool signatureRequiredField;
        
        /// <summary>
        /// Holds XML as an ordinary string. XmlSerializer escapes it as text, so "&lt;a/&gt;" is
        /// written as &amp;lt;a/&amp;gt; and read back as the same string rather than as child
        /// elements.
        /// </summary>
        private string xmlFromPdaField;
        
        private System.Nullable<int> miniQuestionnaireIdField;
        
        private System.Nullable<int> estimatedTimeField;
        
        private TaskFileDTO[] taskFilesField;
        
        private TaskStockItemDTO[] taskStockItemsField;
        
        public int Id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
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
        
        public string Type {
            get {
                return this.typeField;
            }
            set {
                this.typeField = value;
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
        
        public string EngineerComments {
            get {
                return this.engineerCommentsField;
            }
            set {
                this.engineerCommentsField = value;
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
        public System.Nullable<System.DateTime> FinishDate {
            get {
                return this.finishDateField;
            }
            set {
                this.finishDateField = value;
            }
        }
        
        public bool PhotoTaken {
            get {
                return this.photoTakenField;
            }
            set {
                this.photoTakenField = value;
            }
        }
        
        public int TaskOrder {
            get {
                return this.taskOrderField;
            }
            set {
                this.taskOrderField = value;
            }
        }
        
        public string Comment {
            get {
                return this.commentField;
            }
            set {
                this.commentField = value;
            }
        }
        
        public bool Mandatory {
            get {
                return this.mandatoryField;
            }
            set {
                this.mandatoryField = value;
            }
        }
        
        public bool Actioned {
            get {
                return this.actionedField;
            }
            set {
                this.actionedField = value;
            }
        }
        
        public bool SignatureRequired {
            get {
                return this.signatureRequiredField;
            }
            set {
                this.signatureRequiredField = value;
            }
        }
        
        public string XmlFromPda {
            get {
                return this.xmlFromPdaField;
            }
            set {
                this.xmlFromPdaField = value;
            }
        }
        
        /// <summary>
        /// Null goes out as a nil element and reads back as null. Any int, including 0, is kept as
        /// a real value.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> MiniQuestionnaireId {
            get {
                return this.miniQuestionnaireIdField;
            }
            set {
                this.miniQuestionnaireIdField = value;
            }
        }
        
        /// <summary>
        /// Stored and sent as a bare int or nil; this class does no arithmetic with it.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> EstimatedTime {
            get {
                return this.estimatedTimeField;
            }
            set {
                this.estimatedTimeField = value;
            }
        }
        
        /// <summary>
        /// Null and empty differ here. A null array is left out of the XML and reads back as null,
        /// while an empty array writes an empty wrapper element and reads back as an empty array.
        /// The getter hands out the stored array itself, so changing an element of it changes this
        /// task's contents directly.
        /// </summary>
        public TaskFileDTO[] TaskFiles {
            get {
                return this.taskFilesField;
            }
            set {
                this.taskFilesField = value;
            }
        }
        
        /// <summary>
        /// Same rules as TaskFiles: null is left out, an empty array keeps its wrapper element, and
        /// the array is shared by reference. Each item's TaskId is stored in the item and may
        /// differ from this task's Id.
        /// </summary>
        public TaskStockItemDTO[] TaskStockItems {
            get {
                return this.taskStockItemsField;
            }
            set {
                this.taskStockItemsField = value;
            }
        }
    }
    
    /// <summary>
    /// TaskFileDTO describes one file attached to a task. It holds identity, type, location
    /// strings, comments, metadata and a last-modified stamp. It also holds the file content in two
    /// forms, FileBase64 as text and FileData as raw bytes, in separate fields that nothing
    /// converts between.
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public class TaskFileDTO : BaseDTO {
        
        private int taskFileIdField;
        
        private int taskIdField;
        
        private int typeIdField;
        
        /// <summary>
        /// Path, Extension, StaticUrl and Filename are independent strings. None is built from the
        /// others, so Filename need not end in Extension.
        /// </summary>
        private string pathField;
        
        private string extensionField;
        
        private string staticUrlField;
        
        /// <summary>
        /// Comments and FileComments are two separate text fields. Both are serialized, and each is
        /// omitted when null.
        /// </summary>
        private string commentsField;
        
        /// <summary>
        /// MetaData is opaque text to this class. Whatever it holds is escaped like any string and
        /// returned unchanged.
        /// </summary>
        private string metaDataField;
        
        private bool isDeletedField;
        
        private string filenameField;
        
        private string fileCommentsField;
        
        /// <summary>
        /// Not nullable. When never set it holds default(DateTime), which is DateTime.MinValue, and
        /// that value is still serialized, so a reader cannot tell "unset" from a real minimum
        /// date.
        /// </summary>
        private System.DateTime lastModifiedField;
        
        private System.Nullable<int> keyValueIdField;
        
        private string nameField;
        
        private string roleField;
        
        private string fileBase64Field;
        
        private byte[] fileDataField;
        
        public int TaskFileId {
            get {
                return this.taskFileIdField;
            }
            set {
                this.taskFileIdField = value;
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
        
        public int TypeId {
            get {
                return this.typeIdField;
            }
            set {
                this.typeIdField = value;
            }
        }
        
        public string Path {
            get {
                return this.pathField;
            }
            set {
                this.pathField = value;
            }
        }
        
        public string Extension {
            get {
                return this.extensionField;
            }
            set {
                this.extensionField = value;
            }
        }
        
        public string StaticUrl {
            get {
                return this.staticUrlField;
            }
            set {
                this.staticUrlField = value;
            }
        }
        
        public string Comments {
            get {
                return this.commentsField;
            }
            set {
                this.commentsField = value;
            }
        }
        
        public string MetaData {
            get {
                return this.metaDataField;
            }
            set {
                this.metaDataField = value;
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
        
        public string Filename {
            get {
                return this.filenameField;
            }
            set {
                this.filenameField = value;
            }
        }
        
        public string FileComments {
            get {
                return this.fileCommentsField;
            }
            set {
                this.fileCommentsField = value;
            }
        }
        
        public System.DateTime LastModified {
            get {
                return this.lastModifiedField;
            }
            set {
                this.lastModifiedField = value;
            }
        }
        
        /// <summary>
        /// Written as nil when null, like the other nullable ids in these classes.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> KeyValueId {
            get {
                return this.keyValueIdField;
            }
            set {
                this.keyValueIdField = value;
            }
        }
        
        /// <summary>
        /// Name and Role are plain strings kept apart from Filename; none is derived from the
        /// others.
        /// </summary>
        public string Name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
        
        public string Role {
            get {
                return this.roleField;
            }
            set {
                this.roleField = value;
            }
        }
        
        /// <summary>
        /// A string written as ordinary element text. If it already holds base64, it is sent
        /// unchanged and is not decoded into FileData on read.
        /// </summary>
        public string FileBase64 {
            get {
                return this.fileBase64Field;
            }
            set {
                this.fileBase64Field = value;
            }
        }
        
        /// <summary>
        /// DataType base64Binary makes XmlSerializer encode the bytes as base64 text, so the bytes
        /// 1, 2, 3 become &lt;FileData&gt;AQID&lt;/FileData&gt; and decode back to the same three
        /// bytes. A null array is left out. The getter returns the stored array itself, so editing
        /// its bytes edits this object's content.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] FileData {
            get {
                return this.fileDataField;
            }
            set {
                this.fileDataField = value;
            }
        }
    }
    
    /// <summary>
    /// TaskStockItemDTO links a stock item to a task through TaskId and StockId. It adds an
    /// optional nested StockDTO and a requested and an installed quantity.
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public class TaskStockItemDTO : BaseDTO {
        
        private int taskStockItemIdField;
        
        private int taskIdField;
        
        private int stockIdField;
        
        private StockDTO stockField;
        
        /// <summary>
        /// QuantityRequested is a plain int defaulting to 0. QuantityInstalled is nullable, so
        /// "nothing recorded" (null) is kept apart from "zero installed".
        /// </summary>
        private int quantityRequestedField;
        
        private System.Nullable<int> quantityInstalledField;
        
        public int TaskStockItemId {
            get {
                return this.taskStockItemIdField;
            }
            set {
                this.taskStockItemIdField = value;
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
        
        public int StockId {
            get {
                return this.stockIdField;
            }
            set {
                this.stockIdField = value;
            }
        }
        
        /// <summary>
        /// Stock and StockId are separate, so assigning a StockDTO leaves StockId as it was. A null
        /// Stock is omitted from the XML.
        /// </summary>
        public StockDTO Stock {
            get {
                return this.stockField;
            }
            set {
                this.stockField = value;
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
        
        /// <summary>
        /// Written as nil when null. The two quantities are not compared, so an installed count of
        /// 5 against a requested 3 is stored as given.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> QuantityInstalled {
            get {
                return this.quantityInstalledField;
            }
            set {
                this.quantityInstalledField = value;
            }
        }
    }
    
    /// <summary>
    /// InvoiceDTO carries one invoice. It holds a ref, type and owner, and a client and a project,
    /// each as an id plus a nested record. The format is an id plus an InvoiceFormatDTO. It also
    /// has creation, change and finalise dates, an optional period, a lock flag and its lines.
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public class InvoiceDTO : BaseDTO {
        
        private int idField;
        
        private string invoiceRefField;
        
        private int invoiceTypeIdField;
        
        private int clientIdField;
        
        private ClientDTO clientField;
        
        private int projectIdField;
        
        private ProjectDTO projectField;
        
        /// <summary>
        /// Only an id; unlike client and project, there is no nested record for the owner.
        /// </summary>
        private int ownerIdField;
        
        /// <summary>
        /// IsLocked is only a stored flag. None of the setters here look at it, so a locked
        /// invoice's values can still be changed through this object.
        /// </summary>
        private bool isLockedField;
        
        /// <summary>
        /// CreatedDate and ModifiedDate are plain DateTime values, always written and equal to
        /// DateTime.MinValue when unset. FinalisedDate and InvoicePeriod are nullable and go out as
        /// nil when null.
        /// </summary>
        private System.DateTime createdDateField;
        
        private System.DateTime modifiedDateField;
        
        private System.Nullable<System.DateTime> finalisedDateField;
        
        private System.Nullable<System.DateTime> invoicePeriodField;
        
        private int invoiceFormatIdField;
        
        private InvoiceFormatDTO invoiceFormatField;
        
        private InvoiceLineDTO[] linesField;
        
        public int Id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        
        public string InvoiceRef {
            get {
                return this.invoiceRefField;
            }
            set {
                this.invoiceRefField = value;
            }
        }
        
        public int InvoiceTypeId {
            get {
                return this.invoiceTypeIdField;
            }
            set {
                this.invoiceTypeIdField = value;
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
        
        /// <summary>
        /// Client and ClientId are independent. The same holds for Project with ProjectId and for
        /// InvoiceFormat with InvoiceFormatId. When building an invoice for sending, assign both
        /// halves of each pair.
        /// </summary>
        public ClientDTO Client {
            get {
                return this.clientField;
            }
            set {
                this.clientField = value;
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
        
        public ProjectDTO Project {
            get {
                return this.projectField;
            }
            set {
                this.projectField = value;
            }
        }
        
        public int OwnerId {
            get {
                return this.ownerIdField;
            }
            set {
                this.ownerIdField = value;
            }
        }
        
        public bool IsLocked {
            get {
                return this.isLockedField;
            }
            set {
                this.isLockedField = value;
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
        
        public System.DateTime ModifiedDate {
            get {
                return this.modifiedDateField;
            }
            set {
                this.modifiedDateField = value;
            }
        }
        
        /// <summary>
        /// Null until set. The class does not set it from IsLocked or the reverse, so a finalised
        /// date and an unlocked invoice can exist together.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> FinalisedDate {
            get {
                return this.finalisedDateField;
            }
            set {
                this.finalisedDateField = value;
            }
        }
        
        /// <summary>
        /// Stored as a full DateTime. This class does not trim it to any part of the date, so
        /// whatever time of day is assigned is serialized too.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> InvoicePeriod {
            get {
                return this.invoicePeriodField;
            }
            set {
                this.invoicePeriodField = value;
            }
        }
        
        public int InvoiceFormatId {
            get {
                return this.invoiceFormatIdField;
            }
            set {
                this.invoiceFormatIdField = value;
            }
        }
        
        /// <summary>
        /// A null InvoiceFormat is omitted from the XML, while InvoiceFormatId is an int and still
        /// goes out. A reader then has the id but none of the display flags.
        /// </summary>
        public InvoiceFormatDTO InvoiceFormat {
            get {
                return this.invoiceFormatField;
            }
            set {
                this.invoiceFormatField = value;
            }
        }
        
        /// <summary>
        /// Each InvoiceLineDTO has its own InvoiceId, which is not filled in from this invoice's
        /// Id. The array is shared by reference, and nothing here totals ValueAtFinalise across the
        /// lines.
        /// </summary>
        public InvoiceLineDTO[] Lines {
            get {
                return this.linesField;
            }
            set {
                this.linesField = value;
            }
        }
    }
    
    /// <summary>
    /// InvoiceFormatDTO is a set of display switches keyed by InvoiceFormatId. Every switch is a
    /// plain bool that defaults to false, so a new instance turns all of them off. Each switch is
    /// written as true or false in the XML and is never omitted.
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public class InvoiceFormatDTO : BaseDTO {
        
        private int invoiceFormatIdField;
        
        /// <summary>
        /// DisplaySignatureName and DisplaySignaturePicture are separate switches; either can be on
        /// without the other.
        /// </summary>
        private bool displaySignatureNameField;
        
        private bool displaySignaturePictureField;
        
        private bool displayCostCodeField;
        
        private bool displayFaciaField;
        
        private bool displayChannelField;
        
        /// <summary>
        /// DisplayStockCode and DisplayStockDescription are likewise independent, so code and
        /// description can be shown together, singly or not at all.
        /// </summary>
        private bool displayStockCodeField;
        
        private bool displayStockDescriptionField;
        
        private bool displayCommentsField;
        
        private bool displayOriginatorField;
        
        private bool displaySLAConfigurationField;
        
        /// <summary>
        /// XmlSerializer skips elements that match no property, so XML that carries an extra switch
        /// still reads into this class, with the unknown switch dropped.
        /// </summary>
        private bool displayPhotosField;
        
        public int InvoiceFormatId {
            get {
                return this.invoiceFormatIdField;
            }
            set {
                this.invoiceFormatIdField = value;
            }
        }
        
        public bool DisplaySignatureName {
            get {
                return this.displaySignatureNameField;
            }
            set {
                this.displaySignatureNameField = value;
            }
        }
        
        public bool DisplaySignaturePicture {
            get {
                return this.displaySignaturePictureField;
            }
            set {
                this.displaySignaturePictureField = value;
            }
        }
        
        public bool DisplayCostCode {
            get {
                return this.displayCostCodeField;
            }
            set {
                this.displayCostCodeField = value;
            }
        }
        
        public bool DisplayFacia {
            get {
                return this.displayFaciaField;
            }
            set {
                this.displayFaciaField = value;
            }
        }
        
        public bool DisplayChannel {
            get {
                return this.displayChannelField;
            }
            set {
                this.displayChannelField = value;
            }
        }
        
        public bool DisplayStockCode {
            get {
                return this.displayStockCodeField;
            }
            set {
                this.displayStockCodeField = value;
            }
        }
        
        public bool DisplayStockDescription {
            get {
                return this.displayStockDescriptionField;
            }
            set {
                this.displayStockDescriptionField = value;
            }
        }
        
        public bool DisplayComments {
            get {
                return this.displayCommentsField;
            }
            set {
                this.displayCommentsField = value;
            }
        }
        
        public bool DisplayOriginator {
            get {
                return this.displayOriginatorField;
            }
            set {
                this.displayOriginatorField = value;
            }
        }
        
        public bool DisplaySLAConfiguration {
            get {
                return this.displaySLAConfigurationField;
            }
            set {
                this.displaySLAConfigurationField = value;
            }
        }
        
        public bool DisplayPhotos {
            get {
                return this.displayPhotosField;
            }
            set {
                this.displayPhotosField = value;
            }
        }
    }
    
    /// <summary>
    /// InvoiceLineDTO links one invoice line to its invoice, to a job and to an ad hoc cost. Job
    /// and cost each appear as an id plus a nested record, and the line also holds the value
    /// captured at finalise.
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public class InvoiceLineDTO : BaseDTO {
        
        private int invoiceLineIdField;
        
        private int invoiceIdField;
        
        private int invoiceLineTypeIdField;
        
        /// <summary>
        /// JobId and AdHocCostId are both plain ints and are both always serialized. A line that
        /// uses only one of them still sends the other, holding whatever was assigned, or 0.
        /// </summary>
        private int jobIdField;
        
        private int adHocCostIdField;
        
        private AdHocCostDTO adHocCostField;
        
        private JobDTO jobField;
        
        private decimal valueAtFinaliseField;
        
        public int InvoiceLineId {
            get {
                return this.invoiceLineIdField;
            }
            set {
                this.invoiceLineIdField = value;
            }
        }
        
        public int InvoiceId {
            get {
                return this.invoiceIdField;
            }
            set {
                this.invoiceIdField = value;
            }
        }
        
        public int InvoiceLineTypeId {
            get {
                return this.invoiceLineTypeIdField;
            }
            set {
                this.invoiceLineTypeIdField = value;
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
        
        public int AdHocCostId {
            get {
                return this.adHocCostIdField;
            }
            set {
                this.adHocCostIdField = value;
            }
        }
        
        public AdHocCostDTO AdHocCost {
            get {
                return this.adHocCostField;
            }
            set {
                this.adHocCostField = value;
            }
        }
        
        public JobDTO Job {
            get {
                return this.jobField;
            }
            set {
                this.jobField = value;
            }
        }
        
        /// <summary>
        /// A decimal stored apart from AdHocCost.Value, so a line may hold 120.00 here while its
        /// AdHocCost says 150.00, and both go out unchanged. Decimal keeps the exact digits, so
        /// 120.10 is not turned into a binary approximation.
        /// </summary>
        public decimal ValueAtFinalise {
            get {
                return this.valueAtFinaliseField;
            }
            set {
                this.valueAtFinaliseField = value;
            }
        }
    }
    
    /// <summary>
    /// AdHocCostDTO is one cost entry. It holds type, value, project, job, user, creator and
    /// purchase order ids, comments, dates and a deletion flag. It also has nested records for the
    /// type, the user and the purchase order.
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public class AdHocCostDTO : BaseDTO {
        
        private int adHocCostIdField;
        
        private int adHocCostTypeIdField;
        
        /// <summary>
        /// Stored as given; this class does not check it against AdHocCostType.MinimumValue or
        /// MaximumValue.
        /// </summary>
        private decimal valueField;
        
        private int projectIdField;
        
        private int jobIdField;
        
        /// <summary>
        /// UserId and CreatorId are two separate ints. Only UserId has a nested User record, and
        /// neither is derived from it.
        /// </summary>
        private int userIdField;
        
        private string commentsField;
        
        private int creatorIdField;
        
        /// <summary>
        /// A plain int, so it is always written and holds 0 when never set, while PurchaseOrder may
        /// be null at the same time.
        /// </summary>
        private int purchaseOrderIdField;
        
        /// <summary>
        /// Both dates are non-nullable and go out as DateTime.MinValue when never set.
        /// </summary>
        private System.DateTime createdDateField;
        
        private System.DateTime modifiedDateField;
        
        /// <summary>
        /// A stored flag; setting it leaves Value and every other field untouched.
        /// </summary>
        private bool isDeletedField;
        
        private AdHocCostTypeDTO adHocCostTypeField;
        
        private UserDTO userField;
        
        private PurchaseOrderDTO purchaseOrderField;
        
        public int AdHocCostId {
            get {
                return this.adHocCostIdField;
            }
            set {
                this.adHocCostIdField = value;
            }
        }
        
        public int AdHocCostTypeId {
            get {
                return this.adHocCostTypeIdField;
            }
            set {
                this.adHocCostTypeIdField = value;
            }
        }
        
        public decimal Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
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
        
        public int JobId {
            get {
                return this.jobIdField;
            }
            set {
                this.jobIdField = value;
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
        
        public string Comments {
            get {
                return this.commentsField;
            }
            set {
                this.commentsField = value;
            }
        }
        
        public int CreatorId {
            get {
                return this.creatorIdField;
            }
            set {
                this.creatorIdField = value;
            }
        }
        
        public int PurchaseOrderId {
            get {
                return this.purchaseOrderIdField;
            }
            set {
                this.purchaseOrderIdField = value;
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
        
        public System.DateTime ModifiedDate {
            get {
                return this.modifiedDateField;
            }
            set {
                this.modifiedDateField = value;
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
        
        public AdHocCostTypeDTO AdHocCostType {
            get {
                return this.adHocCostTypeField;
            }
            set {
                this.adHocCostTypeField = value;
            }
        }
        
        public UserDTO User {
            get {
                return this.userField;
            }
            set {
                this.userField = value;
            }
        }
        
        public PurchaseOrderDTO PurchaseOrder {
            get {
                return this.purchaseOrderField;
            }
            set {
                this.purchaseOrderField = value;
            }
        }
    }
    
    /// <summary>
    /// AdHocCostTypeDTO describes a cost type with a ref, a description and a decimal minimum and
    /// maximum.
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public class AdHocCostTypeDTO : BaseDTO {
        
        private int adHocCostTypeIdField;
        
        private string refField;
        
        private string descriptionField;
        
        /// <summary>
        /// MinimumValue and MaximumValue are stored as given. Setting one does not check it against
        /// the other, so a minimum of 50 with a maximum of 10 is accepted.
        /// </summary>
        private decimal minimumValueField;
        
        private decimal maximumValueField;
        
        public int AdHocCostTypeId {
            get {
                return this.adHocCostTypeIdField;
            }
            set {
                this.adHocCostTypeIdField = value;
            }
        }
        
        public string Ref {
            get {
                return this.refField;
            }
            set {
                this.refField = value;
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
        
        public decimal MinimumValue {
            get {
                return this.minimumValueField;
            }
            set {
                this.minimumValueField = value;
            }
        }
        
        public decimal MaximumValue {
            get {
                return this.maximumValueField;
            }
            set {
                this.maximumValueField = value;
            }
        }
    }
    
    /// <summary>
    /// PurchaseOrderDTO is a purchase order with a code and a value. It is tied to a client and a
    /// project only by id, with no nested ClientDTO or ProjectDTO members, unlike InvoiceDTO.
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public class PurchaseOrderDTO : BaseDTO {
        
        private int purchaseOrderIdField;
        
        private int clientIdField;
        
        private int projectIdField;
        
        private string codeField;
        
        /// <summary>
        /// A decimal that is not compared with the values of any AdHocCostDTO that refers to this
        /// order.
        /// </summary>
        private decimal valueField;
        
        public int PurchaseOrderId {
            get {
                return this.purchaseOrderIdField;
            }
            set {
                this.purchaseOrderIdField = value;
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
        
        public int ProjectId {
            get {
                return this.projectIdField;
            }
            set {
                this.projectIdField = value;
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
        
        public decimal Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }
    
    /// <summary>
    /// PickListTypeDTO is a pick-list type record: an id, a description and several independent
    /// flags, plus a free-text category.
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public class PickListTypeDTO : BaseDTO {
        
        private int idField;
        
        private string descriptionField;
        
        private bool isDeletedField;
        
        private bool isEditableField;
        
        /// <summary>
        /// CreateWithJob and CreateWithoutJob are independent booleans, so both may be true, both
        /// false, or one of each. This class does not reconcile them with CanBeLinkedToJobs.
        /// </summary>
        private bool createWithJobField;
        
        private bool createWithoutJobField;
        
        private bool requiresDeliveryLabelField;
        
        /// <summary>
        /// Category is free text rather than an id, and it is compared nowhere in this class.
        /// </summary>
        private string categoryField;
        
        private bool canBeLinkedToJobsField;
        
        public int Id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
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
        
        public bool IsDeleted {
            get {
                return this.isDeletedField;
            }
            set {
                this.isDeletedField = value;
            }
        }
        
        public bool IsEditable {
            get {
                return this.isEditableField;
            }
            set {
                this.isEditableField = value;
            }
        }
        
        public bool CreateWithJob {
            get {
                return this.createWithJobField;
            }
            set {
                this.createWithJobField = value;
            }
        }
        
        public bool CreateWithoutJob {
            get {
                return this.createWithoutJobField;
            }
            set {
                this.createWithoutJobField = value;
            }
        }
        
        public bool RequiresDeliveryLabel {
            get {
                return this.requiresDeliveryLabelField;
            }
            set {
                this.requiresDeliveryLabelField = value;
            }
        }
        
        public string Category {
            get {
                return this.categoryField;
            }
            set {
                this.categoryField = value;
            }
        }
        
        public bool CanBeLinkedToJobs {
            get {
                return this.canBeLinkedToJobsField;
            }
            set {
                this.canBeLinkedToJobsField = value;
            }
        }
    }
    
    /// <summary>
    /// PickListStatusDTO is just an id and a description; a new instance has Id 0 and a null
    /// Description.
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public class PickListStatusDTO : BaseDTO {
        
        private int idField;
        
        private string descriptionField;
        
        public int Id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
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
    
    /// <summary>
    /// DownloadDTO bundles five arrays into one payload: jobs, order definitions, store items,
    /// question find-and-replace entries and question pre-population entries. Each array is
    /// independent and may be null. A null array is left out of the XML and reads back as null,
    /// while an empty one reads back as an empty array.
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public class DownloadDTO : BaseDTO {
        
        private JobDTO[] jobsField;
        
        private OrderDefinitionDTO[] orderDefinitionsField;
        
        private GaltatiaStoreItemDTO[] storeItemsField;
        
        private QuestionFindReplaceDTO[] questionFindReplaceField;
        
        private QuestionPrePopulationDTO[] prePopulatedQuestionsField;
        
        public JobDTO[] Jobs {
            get {
                return this.jobsField;
            }
            set {
                this.jobsField = value;
            }
        }
        
        public OrderDefinitionDTO[] OrderDefinitions {
            get {
                return this.orderDefinitionsField;
            }
            set {
                this.orderDefinitionsField = value;
            }
        }
        
        public GaltatiaStoreItemDTO[] StoreItems {
            get {
                return this.storeItemsField;
            }
            set {
                this.storeItemsField = value;
            }
        }
        
        /// <summary>
        /// The property name, not the element type, names this wrapper element, so the XML uses
        /// QuestionFindReplace even though the type is QuestionFindReplaceDTO. The same applies to
        /// PrePopulatedQuestions below.
        /// </summary>
        public QuestionFindReplaceDTO[] QuestionFindReplace {
            get {
                return this.questionFindReplaceField;
            }
            set {
                this.questionFindReplaceField = value;
            }
        }
        
        public QuestionPrePopulationDTO[] PrePopulatedQuestions {
            get {
                return this.prePopulatedQuestionsField;
            }
            set {
                this.prePopulatedQuestionsField = value;
            }
        }
    }
    
    /// <summary>
    /// StockTempDTO holds one stock quantity at a location under an account. It stores a stock id,
    /// the location as both an id and ref text, the account and its description, and a quantity.
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public class StockTempDTO : BaseDTO {
        
        private int stockIdField;
        
        /// <summary>
        /// LocationId and LocationRef are separate, and neither is looked up from the other, so
        /// both must be filled for them to agree.
        /// </summary>
        private int locationIdField;
        
        private string locationRefField;
        
        /// <summary>
        /// Typed as StockAccount, with AccountDescription stored beside it as its own string;
        /// changing Account does not change the description.
        /// </summary>
        private StockAccount accountField;
        
        private string accountDescriptionField;
        
        /// <summary>
        /// A plain int with no sign check, so a negative quantity is kept as given.
        /// </summary>
        private int quantityField;
        
        public int StockId {
            get {
                return this.stockIdField;
            }
            set {
                this.stockIdField = value;
            }
        }
        
        public int LocationId {
            get {
                return this.locationIdField;
            }
            set {
                this.locationIdField = value;
            }
        }
        
        public string LocationRef {
            get {
                return this.locationRefField;
            }
            set {
                this.locationRefField = value;
            }
        }
        
        public StockAccount Account {
            get {
                return this.accountField;
            }
            set {
                this.accountField = value;
            }
        }
        
        public string AccountDescription {
            get {
                return this.accountDescriptionField;
            }
            set {
                this.accountDescriptionField = value;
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
    
    /// <summary>
    /// StockKitDTO is one component row of a kit. It holds the kit's stock id and the part's stock
    /// id, each also available as a nested StockDTO, together with a quantity.
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public class StockKitDTO : BaseDTO {
        
        private int idField;
        
        private int kitStockIdField;
        
        /// <summary>
        /// KitStockId and PartStockId both refer to stock by id, and nothing here stops them being
        /// equal.
        /// </summary>
        private int partStockIdField;
        
        private int quantityField;
        
        /// <summary>
        /// Kit and Part are nested StockDTO records kept apart from the ids above. Assigning Kit
        /// does not set KitStockId, and a null Kit is omitted from the XML.
        /// </summary>
        private StockDTO kitField;
        
        private StockDTO partField;
        
        public int Id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        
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
        
        /// <summary>
        /// A plain int defaulting to 0 and always written, so an unset quantity goes out as 0.
        /// </summary>
        public int Quantity {
            get {
                return this.quantityField;
            }
            set {
                this.quantityField = value;
            }
        }
        
        public StockDTO Kit {
            get {
                return this.kitField;
            }
            set {
                this.kitField = value;
            }
        }
        
        public StockDTO Part {
            get {
                return this.partField;
            }
            set {
                this.partField = value;
            }
        }
    }
}
