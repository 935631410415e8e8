/*
 * Defines the shapes that stock, location, pick, warehouse, user and version data take when they
 * travel as XML to and from the web service. XmlSerializer maps each public read/write property to
 * a child element of the same name, in declaration order, and each class's XmlType attribute
 * places it in the service's XML namespace. The classes hold no logic: every property only reads
 * or writes its backing field, so values arrive exactly as sent. StockDto nests LocationDto
 * entries, which RackLine displays and whose Quantity it changes during picking. In the BaseDTO
 * family, a WarehouseLocationDTO nests a WarehouseDTO and a UserDTO, and the UserDTO nests
 * WebUserPageAccessDTO rows.
 */
namespace Gunslinger.Vector {
    using System;
    using System.Web.Services;
    using System.Diagnostics;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;

    /// <summary>
    /// One location entry of a StockDto's Locations array. RackLine keeps a reference to the
    /// instance given to LoadLocation and changes its Quantity in place, so an array holding that
    /// same instance sees the picker's deductions without any copy. DebuggerStepThrough makes the
    /// debugger step over these accessors, and DesignerCategory("code") opens the class as code
    /// rather than as a designer surface; every class below carries the same pair.
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://vector.cjsportal.co.uk/")]
    public class LocationDto {
        
        /// <summary>
        /// Integer id of the location. When its RackLine icon is tapped, it is turned into the text
        /// WHL+ followed by the id, so 42 becomes WHL+42.
        /// </summary>
        private int locationIdField;
        
        /// <summary>
        /// Text shown verbatim in RackLine's location label.
        /// </summary>
        private string refField;
        
        /// <summary>
        /// Stock count at this location. This class does not bound it: RackLine.Pick subtracts from
        /// it and Unselect(int) overwrites it. For example, 12 less a pick of 5 leaves 7.
        /// </summary>
        private int quantityField;
        
        public int LocationId {
            get {
                return this.locationIdField;
            }
            set {
                this.locationIdField = value;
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
    /// Reply shape for a delivery label print: a PrintLabelResponse value plus three strings. A
    /// string whose element is missing from the XML stays null after deserialisation, so readers
    /// cannot count on text being present.
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://vector.cjsportal.co.uk/")]
    public class PrintDeliveryLabelResult {
        
        private PrintLabelResponse responseField;
        
        /// <summary>
        /// The consignment reference, text and printer name are independent strings, and each is
        /// filled only from its own element.
        /// </summary>
        private string consignmentReferenceField;
        
        private string textField;
        
        private string printerField;
        
        public PrintLabelResponse Response {
            get {
                return this.responseField;
            }
            set {
                this.responseField = value;
            }
        }
        
        public string ConsignmentReference {
            get {
                return this.consignmentReferenceField;
            }
            set {
                this.consignmentReferenceField = value;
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
        
        public string Printer {
            get {
                return this.printerField;
            }
            set {
                this.printerField = value;
            }
        }
    }

    /// <summary>
    /// Empty base class whose XmlInclude attributes register its four derived types with
    /// XmlSerializer. Because of them, a value declared as BaseDTO can be written and read as any
    /// of those subclasses, marked with an xsi:type attribute. A further derived type would need
    /// its own XmlInclude here to be recognised in such a position.
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://vector.cjsportal.co.uk/")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(WarehouseDTO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(WarehouseLocationDTO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(UserDTO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(WebUserPageAccessDTO))]
    public class BaseDTO {
    }

    /// <summary>
    /// One page access row of a user, carried inside UserDTO.SiteAccess. All four members are
    /// non-nullable ints, so an element missing from the XML reads back as 0 rather than null.
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://vector.cjsportal.co.uk/")]
    public class WebUserPageAccessDTO : BaseDTO {
        
        private int idField;
        
        private int userIdField;
        
        private int pageIdField;
        
        /// <summary>
        /// A plain integer that this class neither interprets nor bounds.
        /// </summary>
        private int levelField;
        
        public int Id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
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
        
        public int PageId {
            get {
                return this.pageIdField;
            }
            set {
                this.pageIdField = value;
            }
        }
        
        public int Level {
            get {
                return this.levelField;
            }
            set {
                this.levelField = value;
            }
        }
    }

    /// <summary>
    /// Full user record: identity, login state flags, contact details, timestamps and a page access
    /// list. Strings and Nullable members may come back null. Plain bool, int and DateTime members
    /// fall back to false, 0 and DateTime.MinValue when their element is absent.
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://vector.cjsportal.co.uk/")]
    public class UserDTO : BaseDTO {
        
        private int userIdField;
        
        private string domainField;
        
        private string usernameField;
        
        private string firstnameField;
        
        private string lastnameField;
        
        private string commentsField;
        
        private string passwordField;
        
        private string telephoneNumberField;
        
        private string mobileField;
        
        private string emailAddressField;
        
        private string passwordQuestionField;
        
        private string passwordAnswerField;
        
        /// <summary>
        /// IsApproved, IsLockedOut and IsDeleted are plain bools. Unlike the Nullable members, they
        /// are always written, as true or false.
        /// </summary>
        private bool isApprovedField;
        
        private bool isLockedOutField;
        
        private bool isDeletedField;
        
        /// <summary>
        /// Nullable id carried alongside the UserType string below. The two are deserialised
        /// independently, and nothing here keeps them consistent.
        /// </summary>
        private System.Nullable<int> userTypeIdField;
        
        private string userTypeField;
        
        /// <summary>
        /// SignupDate is the only non-nullable date in the class. It is always serialised, and an
        /// absent element leaves DateTime.MinValue.
        /// </summary>
        private System.DateTime signupDateField;
        
        /// <summary>
        /// The Nullable dates have XmlElement(IsNullable=true) on their properties. A null value is
        /// therefore written as an empty element marked xsi:nil instead of being left out, and such
        /// an element reads back as null.
        /// </summary>
        private System.Nullable<System.DateTime> lastLoginDateField;
        
        private System.Nullable<System.DateTime> lastPasswordChangedDateField;
        
        private System.Nullable<System.DateTime> lastActivityDateField;
        
        private System.Nullable<System.DateTime> lastLockoutDateField;
        
        private string externalRefField;
        
        /// <summary>
        /// Refers to another user only by number; that user's record is not nested here.
        /// </summary>
        private System.Nullable<int> managerUserIdField;
        
        /// <summary>
        /// Held as a bare id, unlike WarehouseLocationDTO, which nests a whole WarehouseDTO. It is
        /// null when the service sends xsi:nil.
        /// </summary>
        private System.Nullable<int> warehouseIdField;
        
        /// <summary>
        /// Kept as a string, so leading zeros in the value survive the round trip.
        /// </summary>
        private string pinNumberField;
        
        private string extensionField;
        
        /// <summary>
        /// Carried as a string rather than System.Guid, so deserialisation does no format check on
        /// it.
        /// </summary>
        private string guidField;
        
        /// <summary>
        /// Page access rows for this user. An absent element leaves the array null, while an empty
        /// element gives a zero-length array, so code reading it has to handle both.
        /// </summary>
        private WebUserPageAccessDTO[] siteAccessField;
        
        public int UserId {
            get {
                return this.userIdField;
            }
            set {
                this.userIdField = value;
            }
        }
        
        public string Domain {
            get {
                return this.domainField;
            }
            set {
                this.domainField = value;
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
        
        public string Firstname {
            get {
                return this.firstnameField;
            }
            set {
                this.firstnameField = value;
            }
        }
        
        public string Lastname {
            get {
                return this.lastnameField;
            }
            set {
                this.lastnameField = value;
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
        
        public string Password {
            get {
                return this.passwordField;
            }
            set {
                this.passwordField = value;
            }
        }
        
        public string TelephoneNumber {
            get {
                return this.telephoneNumberField;
            }
            set {
                this.telephoneNumberField = value;
            }
        }
        
        public string Mobile {
            get {
                return this.mobileField;
            }
            set {
                this.mobileField = value;
            }
        }
        
        public string EmailAddress {
            get {
                return this.emailAddressField;
            }
            set {
                this.emailAddressField = value;
            }
        }
        
        public string PasswordQuestion {
            get {
                return this.passwordQuestionField;
            }
            set {
                this.passwordQuestionField = value;
            }
        }
        
        public string PasswordAnswer {
            get {
                return this.passwordAnswerField;
            }
            set {
                this.passwordAnswerField = value;
            }
        }
        
        public bool IsApproved {
            get {
                return this.isApprovedField;
            }
            set {
                this.isApprovedField = value;
            }
        }
        
        public bool IsLockedOut {
            get {
                return this.isLockedOutField;
            }
            set {
                this.isLockedOutField = value;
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
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> UserTypeId {
            get {
                return this.userTypeIdField;
            }
            set {
                this.userTypeIdField = value;
            }
        }
        
        public string UserType {
            get {
                return this.userTypeField;
            }
            set {
                this.userTypeField = value;
            }
        }
        
        public System.DateTime SignupDate {
            get {
                return this.signupDateField;
            }
            set {
                this.signupDateField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> LastLoginDate {
            get {
                return this.lastLoginDateField;
            }
            set {
                this.lastLoginDateField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> LastPasswordChangedDate {
            get {
                return this.lastPasswordChangedDateField;
            }
            set {
                this.lastPasswordChangedDateField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> LastActivityDate {
            get {
                return this.lastActivityDateField;
            }
            set {
                this.lastActivityDateField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> LastLockoutDate {
            get {
                return this.lastLockoutDateField;
            }
            set {
                this.lastLockoutDateField = value;
            }
        }
        
        public string ExternalRef {
            get {
                return this.externalRefField;
            }
            set {
                this.externalRefField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> ManagerUserId {
            get {
                return this.managerUserIdField;
            }
            set {
                this.managerUserIdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> WarehouseId {
            get {
                return this.warehouseIdField;
            }
            set {
                this.warehouseIdField = value;
            }
        }
        
        public string PinNumber {
            get {
                return this.pinNumberField;
            }
            set {
                this.pinNumberField = value;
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
        
        public string Guid {
            get {
                return this.guidField;
            }
            set {
                this.guidField = value;
            }
        }
        
        public WebUserPageAccessDTO[] SiteAccess {
            get {
                return this.siteAccessField;
            }
            set {
                this.siteAccessField = value;
            }
        }
    }

    /// <summary>
    /// Warehouse record in the BaseDTO family, keyed by Id. It is a distinct XML type from
    /// WarehouseDto further down, which has only WarehouseId and Name. XML type names compare
    /// case-sensitively, so neither one is read in place of the other.
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://vector.cjsportal.co.uk/")]
    public class WarehouseDTO : BaseDTO {
        
        private int idField;
        
        private string nameField;
        
        private string printServiceField;
        
        private string emailNotifyField;
        
        private string barcodePrinterField;
        
        /// <summary>
        /// IsPickable and IsActive are plain bools, so an absent element reads as false, not as
        /// unknown.
        /// </summary>
        private bool isPickableField;
        
        private bool isActiveField;
        
        /// <summary>
        /// Null, written as xsi:nil, when no address id is sent.
        /// </summary>
        private System.Nullable<int> addressIdField;
        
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
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> AddressId {
            get {
                return this.addressIdField;
            }
            set {
                this.addressIdField = value;
            }
        }
    }

    /// <summary>
    /// Detailed location record, separate from the lighter LocationDto used in stock lists. It
    /// carries its own Ref, id, optional sizes and flags, and nests the whole WarehouseDTO and
    /// engineer UserDTO.
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://vector.cjsportal.co.uk/")]
    public class WarehouseLocationDTO : BaseDTO {
        
        private int warehouseLocationIdField;
        
        private string refField;
        
        private string descriptionField;
        
        /// <summary>
        /// The three dimensions are nullable decimals. Decimal keeps values such as 12.5 exact, and
        /// null marks a dimension that was not sent.
        /// </summary>
        private System.Nullable<decimal> heightCmField;
        
        private System.Nullable<decimal> widthCmField;
        
        private System.Nullable<decimal> depthCmField;
        
        /// <summary>
        /// WarehouseId and the nested Warehouse object are separate members. Each is filled from
        /// its own element, and nothing checks that Warehouse.Id equals WarehouseId.
        /// </summary>
        private int warehouseIdField;
        
        private bool pickableField;
        
        private int locationTypeIdField;
        
        private System.Nullable<int> engineerUserIdField;
        
        private System.Nullable<System.DateTime> createDateField;
        
        /// <summary>
        /// Unlike the nullable CreateDate, this is a plain int and reads as 0 when absent.
        /// </summary>
        private int createUserIdField;
        
        /// <summary>
        /// ShelfNumber is likewise a plain int, so a missing value is indistinguishable from shelf
        /// 0.
        /// </summary>
        private int shelfNumberField;
        
        private System.Nullable<int> warehouseLocationGroupIdField;
        
        private bool isChargeableField;
        
        private bool isDeletedField;
        
        private WarehouseDTO warehouseField;
        
        /// <summary>
        /// Filled independently of EngineerUserId. It stays null when its element is absent, even
        /// if the id is set.
        /// </summary>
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
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> HeightCm {
            get {
                return this.heightCmField;
            }
            set {
                this.heightCmField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> WidthCm {
            get {
                return this.widthCmField;
            }
            set {
                this.widthCmField = value;
            }
        }
        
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
        
        public WarehouseDTO Warehouse {
            get {
                return this.warehouseField;
            }
            set {
                this.warehouseField = value;
            }
        }
        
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
    /// Minimal warehouse shape of id and name. It does not derive from BaseDTO, so it is outside
    /// that class's XmlInclude list.
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://vector.cjsportal.co.uk/")]
    public class WarehouseDto {
        
        private int warehouseIdField;
        
        private string nameField;
        
        public int WarehouseId {
            get {
                return this.warehouseIdField;
            }
            set {
                this.warehouseIdField = value;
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

    /// <summary>
    /// Version description holding an integer Version, a Force flag, a Url string and an integer
    /// Size. This class only carries the values and compares Version with nothing itself.
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://vector.cjsportal.co.uk/")]
    public class VersionDto {
        
        private int versionField;
        
        private bool forceField;
        
        private string urlField;
        
        private int sizeField;
        
        public int Version {
            get {
                return this.versionField;
            }
            set {
                this.versionField = value;
            }
        }
        
        public bool Force {
            get {
                return this.forceField;
            }
            set {
                this.forceField = value;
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
        
        public int Size {
            get {
                return this.sizeField;
            }
            set {
                this.sizeField = value;
            }
        }
    }

    /// <summary>
    /// Header of one pick, with an ActivityId, a type, a status, a warehouse and optional dates.
    /// StatusId and WarehouseId are plain ints that default to 0, while Created and Deadline may
    /// arrive as xsi:nil.
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://vector.cjsportal.co.uk/")]
    public class PickDto {
        
        private int activityIdField;
        
        /// <summary>
        /// Typed as PickListType rather than int, so XmlSerializer reads and writes it through that
        /// type's own mapping.
        /// </summary>
        private PickListType typeIdField;
        
        private int statusIdField;
        
        private int warehouseIdField;
        
        private System.Nullable<System.DateTime> createdField;
        
        private System.Nullable<System.DateTime> deadlineField;
        
        private string narrativeField;
        
        /// <summary>
        /// Plain bool, so an absent element reads as false.
        /// </summary>
        private bool isCancelField;
        
        public int ActivityId {
            get {
                return this.activityIdField;
            }
            set {
                this.activityIdField = value;
            }
        }
        
        public PickListType TypeId {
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
        
        public int WarehouseId {
            get {
                return this.warehouseIdField;
            }
            set {
                this.warehouseIdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> Created {
            get {
                return this.createdField;
            }
            set {
                this.createdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> Deadline {
            get {
                return this.deadlineField;
            }
            set {
                this.deadlineField = value;
            }
        }
        
        public string Narrative {
            get {
                return this.narrativeField;
            }
            set {
                this.narrativeField = value;
            }
        }
        
        public bool IsCancel {
            get {
                return this.isCancelField;
            }
            set {
                this.isCancelField = value;
            }
        }
    }

    /// <summary>
    /// One stock line: item identifiers and description, the counts Needed, Processed and
    /// RequestedQuantity, and the LocationDto entries where the item is held. The three counts are
    /// separate ints, and nothing in this class keeps any relation between them.
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://vector.cjsportal.co.uk/")]
    public class StockDto {
        
        private int stockIdField;
        
        private int clientIdField;
        
        private int neededField;
        
        private int processedField;
        
        private string stockCodeField;
        
        private string descriptionField;
        
        /// <summary>
        /// Each entry is a LocationDto that a RackLine can load. The array is null when its element
        /// is absent and zero-length when the element is empty.
        /// </summary>
        private LocationDto[] locationsField;
        
        private int requestedQuantityField;
        
        public int StockId {
            get {
                return this.stockIdField;
            }
            set {
                this.stockIdField = value;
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
        
        public int Needed {
            get {
                return this.neededField;
            }
            set {
                this.neededField = value;
            }
        }
        
        public int Processed {
            get {
                return this.processedField;
            }
            set {
                this.processedField = value;
            }
        }
        
        public string StockCode {
            get {
                return this.stockCodeField;
            }
            set {
                this.stockCodeField = value;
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
        
        public LocationDto[] Locations {
            get {
                return this.locationsField;
            }
            set {
                this.locationsField = value;
            }
        }
        
        public int RequestedQuantity {
            get {
                return this.requestedQuantityField;
            }
            set {
                this.requestedQuantityField = value;
            }
        }
    }
    
    /// <summary>
    /// Kind of a pick list. The values are the rows of ActivityLine's icon strip, whose default case
    /// shows the row of the type's value.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://vector.cjsportal.co.uk/")]
    public enum PickListType {
        
        PuttingAway = 3,
        
        ReturnFromVan = 4,
        
        VanRemoteCall = 5,
        
        ContainerDelivery = 6,
        
        DeliveryOnly = 7,
        
        DeliveryInstall = 8,
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://vector.cjsportal.co.uk/")]
    public enum PrintLabelResponse {
        
        Success,
        
        LabelAlreadyPrinted,
        
        NoLabelRequiredForThisPickType,
        
        NoCourierForThisWeight,
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://vector.cjsportal.co.uk/")]
    public enum PackageType {
        
        Box,
        
        Pallet,
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://vector.cjsportal.co.uk/")]
    public enum WarehouseLocationType {
        
        GoodsIn,
    }
    
    /// <summary>
    /// A stock-amending function of the gun, as StockAmendAccess asks who may use it. No caller
    /// names a member; these are the menu's amending jobs, as XmlSerializer needs at least one.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://vector.cjsportal.co.uk/")]
    public enum GunslingerAction {
        
        StockMovement,
        
        StockCheck,
        
        AddStock,
    }
}
