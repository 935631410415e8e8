/*
 * Defines the data-transfer types that XmlSerializer reads and writes for pick lists, their users,
 * call centres, stock, clients, addresses and linked jobs. Each type is a set of private fields
 * behind plain get/set properties, with no logic or validation, so a value goes out exactly as it
 * was set. Value-type members are always written. Nullable members marked IsNullable are sent as
 * nil elements when empty, while null strings, objects and arrays are left out. Every type
 * declared here can be reached by following properties down from PickListDTO, and StockDTO names
 * PickListStockItemDTO as a known subtype.
 */
namespace RalviNia.Pda.Sidekick.Scalar {
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System;
    using System.Web.Services.Protocols;
    using System.ComponentModel;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class PickListDTO : BaseDTO {
        
        /// <summary>
        /// PickListDTO describes one pick list. It holds scalar ids, dates and flags, then nested
        /// objects and arrays that carry the related records themselves. The two forms sit side by
        /// side, for example EngineerUserId beside Engineer and StatusId beside Status. These
        /// setters do nothing to keep such a pair in step.
        /// </summary>
        private int idField;
        
        private int typeIdField;
        
        /// <summary>
        /// A Nullable&lt;int&gt; field holds an optional link. When HasValue is false, the matching
        /// property sends an explicit nil element instead of 0, so "no engineer" and "engineer 0"
        /// stay distinct on the wire.
        /// </summary>
        private System.Nullable<int> engineerUserIdField;
        
        private System.Nullable<int> destinationWarehouseLocationIdField;
        
        /// <summary>
        /// DateTime is a value type, so an unset date holds DateTime.MinValue and is still written
        /// as that value. Unlike the nullable fields, this type has no way to express "no date".
        /// </summary>
        private System.DateTime createDateField;
        
        private int createUserIdField;
        
        private int warehouseIdField;
        
        private System.Nullable<int> sourceWarehouseLocationIdField;
        
        private int statusIdField;
        
        private System.DateTime requiredDateField;
        
        private string destinationField;
        
        /// <summary>
        /// bool defaults to false, and false is written like any other value. A receiver therefore
        /// cannot tell an unset flag from one deliberately cleared.
        /// </summary>
        private bool isPriorityField;
        
        private System.Nullable<int> warehouseUserIdField;
        
        private System.Nullable<int> statusAtCancelField;
        
        private System.Nullable<int> packingTypeField;
        
        /// <summary>
        /// PackingQuantity, Weight, Length, Width and Height are whole numbers. Any fractional
        /// measure must be rounded before it is stored here, and nothing below checks for negative
        /// or zero values.
        /// </summary>
        private System.Nullable<int> packingQuantityField;
        
        private System.Nullable<int> weightField;
        
        private System.Nullable<int> addressIdField;
        
        private System.Nullable<int> lastEditUserIdField;
        
        private System.Nullable<int> lengthField;
        
        private System.Nullable<int> widthField;
        
        private System.Nullable<int> heightField;
        
        private System.Nullable<int> pickListServiceLevelIdField;
        
        /// <summary>
        /// Object-typed fields start null. XmlSerializer omits a null object's element entirely,
        /// and when the element is absent on read it leaves the field null. Code walking the graph
        /// must therefore null-check Engineer, Creator, Picker and the other nested objects.
        /// </summary>
        private UserDTO engineerField;
        
        private UserDTO creatorField;
        
        private UserDTO pickerField;
        
        /// <summary>
        /// Each array is written as a wrapper element named after its property, with one child
        /// element per entry. A null array writes no wrapper, while an empty array writes an empty
        /// one, so on read null and zero-length can come back differently.
        /// </summary>
        private PickListItemDTO[] pickItemsField;
        
        private PickListStockItemDTO[] stockField;
        
        private PickListJobDTO[] pickListJobsField;
        
        private PickListTypeDTO typeField;
        
        private PickListStatusDTO statusField;
        
        private WarehouseDTO sourceWarehouseField;
        
        private ConsignmentDTO consignmentField;
        
        /// <summary>
        /// packageTypeField is a string and is kept separately from the int? packingTypeField.
        /// Setting one leaves the other as it was.
        /// </summary>
        private string packageTypeField;
        
        private PickListNotificationDTO[] notificationsField;

        /// <summary>
        /// The setter stores the value as given, with no range or uniqueness check, so 0 or a
        /// negative id passes straight through to the XML.
        /// </summary>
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
        
        /// <summary>
        /// IsNullable=true makes a null value serialize as an empty element carrying xsi:nil="true"
        /// instead of being skipped. On read, that nil element sets the property back to null
        /// rather than leaving a default.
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
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> DestinationWarehouseLocationId {
            get {
                return this.destinationWarehouseLocationIdField;
            }
            set {
                this.destinationWarehouseLocationIdField = value;
            }
        }
        
        /// <summary>
        /// XmlSerializer writes a DateTime according to its Kind. A Utc value gets a trailing Z, a
        /// Local value gets its offset, and an Unspecified value gets neither, so the same clock
        /// time can reach the receiver as different instants.
        /// </summary>
        public System.DateTime CreateDate {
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
        
        public int WarehouseId {
            get {
                return this.warehouseIdField;
            }
            set {
                this.warehouseIdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> SourceWarehouseLocationId {
            get {
                return this.sourceWarehouseLocationIdField;
            }
            set {
                this.sourceWarehouseLocationIdField = value;
            }
        }
        
        /// <summary>
        /// StatusId is a plain int written on every serialization, defaulting to 0. It is
        /// independent of the Status object further down, which may be null or carry a different
        /// id.
        /// </summary>
        public int StatusId {
            get {
                return this.statusIdField;
            }
            set {
                this.statusIdField = value;
            }
        }
        
        /// <summary>
        /// RequiredDate follows the same rules as CreateDate: it is always present, and an unset
        /// value goes out as DateTime.MinValue.
        /// </summary>
        public System.DateTime RequiredDate {
            get {
                return this.requiredDateField;
            }
            set {
                this.requiredDateField = value;
            }
        }
        
        /// <summary>
        /// A null string is omitted from the XML. An empty string is written as an empty element,
        /// so the two cases can be told apart on read.
        /// </summary>
        public string Destination {
            get {
                return this.destinationField;
            }
            set {
                this.destinationField = value;
            }
        }
        
        public bool IsPriority {
            get {
                return this.isPriorityField;
            }
            set {
                this.isPriorityField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> WarehouseUserId {
            get {
                return this.warehouseUserIdField;
            }
            set {
                this.warehouseUserIdField = value;
            }
        }
        
        /// <summary>
        /// StatusAtCancel is nullable, unlike StatusId, so it can be sent as nil while StatusId
        /// still carries a number.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> StatusAtCancel {
            get {
                return this.statusAtCancelField;
            }
            set {
                this.statusAtCancelField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> PackingType {
            get {
                return this.packingTypeField;
            }
            set {
                this.packingTypeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> PackingQuantity {
            get {
                return this.packingQuantityField;
            }
            set {
                this.packingQuantityField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> Weight {
            get {
                return this.weightField;
            }
            set {
                this.weightField = value;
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
        /// Length, Width and Height are three independent nullable values. Any one can be nil while
        /// the others are set, and no code here requires them to be supplied together.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> Length {
            get {
                return this.lengthField;
            }
            set {
                this.lengthField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> Width {
            get {
                return this.widthField;
            }
            set {
                this.widthField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> Height {
            get {
                return this.heightField;
            }
            set {
                this.heightField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> PickListServiceLevelId {
            get {
                return this.pickListServiceLevelIdField;
            }
            set {
                this.pickListServiceLevelIdField = value;
            }
        }
        
        /// <summary>
        /// Engineer is paired with EngineerUserId. Assigning a UserDTO here does not copy its
        /// UserId into EngineerUserId, and clearing EngineerUserId does not null this object.
        /// </summary>
        public UserDTO Engineer {
            get {
                return this.engineerField;
            }
            set {
                this.engineerField = value;
            }
        }
        
        public UserDTO Creator {
            get {
                return this.creatorField;
            }
            set {
                this.creatorField = value;
            }
        }
        
        /// <summary>
        /// Picker is a UserDTO like Engineer and Creator. Each of the three is serialized as a full
        /// nested user, including that user's SiteAccess array and CallCentreUser object when they
        /// are set.
        /// </summary>
        public UserDTO Picker {
            get {
                return this.pickerField;
            }
            set {
                this.pickerField = value;
            }
        }
        
        /// <summary>
        /// Each PickListItemDTO in this array is written as its own child element inside the
        /// PickItems wrapper, and each can in turn carry a nested StockDTO.
        /// </summary>
        public PickListItemDTO[] PickItems {
            get {
                return this.pickItemsField;
            }
            set {
                this.pickItemsField = value;
            }
        }
        
        /// <summary>
        /// Entries are PickListStockItemDTO, which derives from StockDTO. Each entry therefore
        /// serializes the StockDTO members first, as reflection reports them, followed by its own
        /// pick-list counts.
        /// </summary>
        public PickListStockItemDTO[] Stock {
            get {
                return this.stockField;
            }
            set {
                this.stockField = value;
            }
        }
        
        public PickListJobDTO[] PickListJobs {
            get {
                return this.pickListJobsField;
            }
            set {
                this.pickListJobsField = value;
            }
        }
        
        public PickListTypeDTO Type {
            get {
                return this.typeField;
            }
            set {
                this.typeField = value;
            }
        }
        
        /// <summary>
        /// Status is an object reference left null unless a caller sets it. Reading StatusId is the
        /// only status value guaranteed to be present after deserialization.
        /// </summary>
        public PickListStatusDTO Status {
            get {
                return this.statusField;
            }
            set {
                this.statusField = value;
            }
        }
        
        public WarehouseDTO SourceWarehouse {
            get {
                return this.sourceWarehouseField;
            }
            set {
                this.sourceWarehouseField = value;
            }
        }
        
        public ConsignmentDTO Consignment {
            get {
                return this.consignmentField;
            }
            set {
                this.consignmentField = value;
            }
        }
        
        /// <summary>
        /// PackageType is a free string written only when non-null. It does not feed or read the
        /// int? PackingType property above.
        /// </summary>
        public string PackageType {
            get {
                return this.packageTypeField;
            }
            set {
                this.packageTypeField = value;
            }
        }
        
        /// <summary>
        /// Notifications follows the same array rules as PickItems: a null array sends nothing, and
        /// an empty array sends an empty wrapper element.
        /// </summary>
        public PickListNotificationDTO[] Notifications {
            get {
                return this.notificationsField;
            }
            set {
                this.notificationsField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class UserDTO : BaseDTO {
        
        /// <summary>
        /// UserDTO carries one account's identity, contact details, account flags and dates,
        /// together with the page-access rows and the call-centre link for that user. Only UserId,
        /// the three flags and SignupDate are value types, so they are the only members always
        /// written.
        /// </summary>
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
        /// IsApproved, IsLockedOut and IsDeleted are separate booleans. Nothing here stops a
        /// combination such as approved and deleted at once, and each is sent exactly as set.
        /// </summary>
        private bool isApprovedField;
        
        private bool isLockedOutField;
        
        private bool isDeletedField;
        
        private System.Nullable<int> userTypeIdField;
        
        private string userTypeField;
        
        private System.DateTime signupDateField;
        
        /// <summary>
        /// Nullable&lt;DateTime&gt; lets these activity dates be sent as nil when the event never
        /// happened. SignupDate above, by contrast, always carries a value.
        /// </summary>
        private System.Nullable<System.DateTime> lastLoginDateField;
        
        private System.Nullable<System.DateTime> lastPasswordChangedDateField;
        
        private System.Nullable<System.DateTime> lastActivityDateField;
        
        private System.Nullable<System.DateTime> lastLockoutDateField;
        
        private string externalRefField;
        
        private System.Nullable<int> managerUserIdField;
        
        /// <summary>
        /// The user's warehouse link is nullable here, while PickListDTO.WarehouseId is a plain
        /// int. A user's value can arrive as nil, whereas a pick list's always arrives as a number.
        /// </summary>
        private System.Nullable<int> warehouseIdField;
        
        private string pinNumberField;
        
        private string extensionField;
        
        /// <summary>
        /// The guid is held as a string, not System.Guid. No format check happens when it is set or
        /// deserialized, and any text is accepted.
        /// </summary>
        private string guidField;
        
        private WebUserPageAccessDTO[] siteAccessField;
        
        /// <summary>
        /// This reference and CallCentreUserDTO.User point at each other. XmlSerializer throws
        /// InvalidOperationException for a circular reference, so an instance graph where the user
        /// and its call-centre link refer to each other cannot be serialized as it stands.
        /// </summary>
        private CallCentreUserDTO callCentreUserField;

        /// <summary>
        /// UserId is always written, defaulting to 0 when unset. The same number appears again as
        /// the UserId of each WebUserPageAccessDTO and of CallCentreUserDTO, but nothing here
        /// synchronizes those copies.
        /// </summary>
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
        
        /// <summary>
        /// UserType is a string kept beside the nullable UserTypeId. Each is serialized on its own,
        /// and neither setter updates the other.
        /// </summary>
        public string UserType {
            get {
                return this.userTypeField;
            }
            set {
                this.userTypeField = value;
            }
        }
        
        /// <summary>
        /// SignupDate is a non-nullable DateTime, so a user built without it is sent with
        /// DateTime.MinValue.
        /// </summary>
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
        
        /// <summary>
        /// PinNumber is a string rather than a number, so leading zeros in a value are kept as
        /// given.
        /// </summary>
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
        
        /// <summary>
        /// This property is named Guid and typed string. Inside UserDTO, including other parts of
        /// this partial class, an unqualified Guid resolves to this property, so System.Guid must
        /// be written in full there.
        /// </summary>
        public string Guid {
            get {
                return this.guidField;
            }
            set {
                this.guidField = value;
            }
        }
        
        /// <summary>
        /// SiteAccess holds this user's page-access rows and follows the usual array rules. A null
        /// array is omitted, and an empty one produces an empty element.
        /// </summary>
        public WebUserPageAccessDTO[] SiteAccess {
            get {
                return this.siteAccessField;
            }
            set {
                this.siteAccessField = value;
            }
        }
        
        /// <summary>
        /// CallCentreUser is a single optional object. When null it is left out, and when set it is
        /// serialized along with its own User and CallCentre references.
        /// </summary>
        public CallCentreUserDTO CallCentreUser {
            get {
                return this.callCentreUserField;
            }
            set {
                this.callCentreUserField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class WebUserPageAccessDTO : BaseDTO {
        
        /// <summary>
        /// WebUserPageAccessDTO is one access row linking a UserId to a PageId with an integer
        /// Level. All four members are ints, so every row always carries all four numbers,
        /// defaulting to 0.
        /// </summary>
        private int idField;
        
        private int userIdField;
        
        private int pageIdField;
        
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
        
        /// <summary>
        /// Level is stored as given. Nothing here bounds its range or gives meaning to particular
        /// values.
        /// </summary>
        public int Level {
            get {
                return this.levelField;
            }
            set {
                this.levelField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class CallCentreUserDTO : BaseDTO {
        
        /// <summary>
        /// CallCentreUserDTO joins a user to a call centre. It holds both the ids and the full
        /// objects, and CallCentreId is nullable, so a link row can be sent with no call centre.
        /// </summary>
        private int idField;
        
        private int userIdField;
        
        private System.Nullable<int> callCentreIdField;
        
        private UserDTO userField;
        
        private CallCentreDTO callCentreField;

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
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> CallCentreId {
            get {
                return this.callCentreIdField;
            }
            set {
                this.callCentreIdField = value;
            }
        }
        
        /// <summary>
        /// User is the back reference to a UserDTO. If it is the same instance whose CallCentreUser
        /// points here, serialization fails with a circular-reference error, so this is usually
        /// left null or pointed at a separate copy when the whole graph is sent.
        /// </summary>
        public UserDTO User {
            get {
                return this.userField;
            }
            set {
                this.userField = value;
            }
        }
        
        /// <summary>
        /// CallCentre leads to a CallCentreDTO whose CallCentreUsers array can contain this same
        /// object. That forms the second possible cycle in these types.
        /// </summary>
        public CallCentreDTO CallCentre {
            get {
                return this.callCentreField;
            }
            set {
                this.callCentreField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class CallCentreDTO : BaseDTO {
        
        /// <summary>
        /// CallCentreDTO holds a call centre's id, name and code, plus the array of its user links.
        /// All three of its scalar members and the array are written as given.
        /// </summary>
        private int idField;
        
        private string nameField;
        
        private string securityCodeField;
        
        private CallCentreUserDTO[] callCentreUsersField;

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
        
        public string SecurityCode {
            get {
                return this.securityCodeField;
            }
            set {
                this.securityCodeField = value;
            }
        }
        
        /// <summary>
        /// If any entry's CallCentre refers back to this CallCentreDTO instance, the serializer
        /// meets a cycle and throws. Entries sent inside this array are therefore typically built
        /// without that back reference.
        /// </summary>
        public CallCentreUserDTO[] CallCentreUsers {
            get {
                return this.callCentreUsersField;
            }
            set {
                this.callCentreUsersField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class PickListItemDTO : BaseDTO {
        
        /// <summary>
        /// In PickListItemDTO, Id and PickListId are nullable, so an item can be sent with either
        /// as nil. Quantity, StockId and PickedQuantity are always written and default to 0.
        /// </summary>
        private System.Nullable<int> idField;
        
        private System.Nullable<int> pickListIdField;
        
        private int quantityField;
        
        private int stockIdField;
        
        private int pickedQuantityField;
        
        private StockDTO stockField;

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> Id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> PickListId {
            get {
                return this.pickListIdField;
            }
            set {
                this.pickListIdField = value;
            }
        }
        
        /// <summary>
        /// Neither setter compares PickedQuantity with Quantity. For example, Quantity 5 with
        /// PickedQuantity 7 is stored and sent unchanged, and so are negative counts.
        /// </summary>
        public int Quantity {
            get {
                return this.quantityField;
            }
            set {
                this.quantityField = value;
            }
        }
        
        /// <summary>
        /// StockId is a plain int independent of the Stock object below. An item can carry StockId
        /// 12 while Stock is null or describes another record.
        /// </summary>
        public int StockId {
            get {
                return this.stockIdField;
            }
            set {
                this.stockIdField = value;
            }
        }
        
        public int PickedQuantity {
            get {
                return this.pickedQuantityField;
            }
            set {
                this.pickedQuantityField = value;
            }
        }
        
        /// <summary>
        /// Because StockDTO lists PickListStockItemDTO through XmlInclude, this property can hold
        /// either type. A subtype instance is written with an xsi:type attribute so the reader
        /// rebuilds the right class.
        /// </summary>
        public StockDTO Stock {
            get {
                return this.stockField;
            }
            set {
                this.stockField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PickListStockItemDTO))]
    public partial class StockDTO : BaseDTO {
        
        /// <summary>
        /// StockDTO describes one stock record and its owning client. The XmlInclude on the class
        /// lets the serializer accept and emit PickListStockItemDTO anywhere a StockDTO is
        /// declared; without it, serializing a subtype instance through a StockDTO member would
        /// throw.
        /// </summary>
        private int idField;
        
        private string codeField;
        
        private string descriptionField;
        
        private bool isKitField;
        
        private bool isDeletedField;
        
        private int clientIdField;
        
        private System.Nullable<int> categoryIdField;
        
        private string categoryField;
        
        /// <summary>
        /// Value is a nullable decimal. It is sent as nil when unknown, and as an exact base-10
        /// number otherwise, with no binary rounding.
        /// </summary>
        private System.Nullable<decimal> valueField;
        
        private ClientDTO clientField;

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
        
        public bool IsDeleted {
            get {
                return this.isDeletedField;
            }
            set {
                this.isDeletedField = value;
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
        
        /// <summary>
        /// Category is a string kept beside the nullable CategoryId. Either can be set without the
        /// other, and both are serialized separately.
        /// </summary>
        public string Category {
            get {
                return this.categoryField;
            }
            set {
                this.categoryField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
        
        /// <summary>
        /// Client is optional and, when present, brings the full ClientDTO, including its nested
        /// AddressDTO, into the stock element.
        /// </summary>
        public ClientDTO Client {
            get {
                return this.clientField;
            }
            set {
                this.clientField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class ClientDTO : BaseDTO {
        
        /// <summary>
        /// ClientDTO holds a client's identity, flat address and contact strings, and billing
        /// numbers. It also carries an optional AddressId and AddressDTO, so the same address can
        /// appear both flat and nested, and nothing here makes them match.
        /// </summary>
        private int idField;
        
        private string refField;
        
        private string nameField;
        
        private string salesAccountCodeField;
        
        private string registrationNumberField;
        
        private string address1Field;
        
        private string address2Field;
        
        private string townField;
        
        private string countyField;
        
        private string postCodeField;
        
        private string telephoneField;
        
        private string extensionField;
        
        private string faxField;
        
        private string commentsField;
        
        private string subDomainField;
        
        /// <summary>
        /// InvoiceCount and PalletCharge are nullable, so either can be sent as nil. BusinessUnitId
        /// is a plain int and always goes out, with 0 when unset.
        /// </summary>
        private System.Nullable<int> invoiceCountField;
        
        private int businessUnitIdField;
        
        private System.Nullable<decimal> palletChargeField;
        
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
        
        public string Ref {
            get {
                return this.refField;
            }
            set {
                this.refField = value;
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
        
        public string SalesAccountCode {
            get {
                return this.salesAccountCodeField;
            }
            set {
                this.salesAccountCodeField = value;
            }
        }
        
        public string RegistrationNumber {
            get {
                return this.registrationNumberField;
            }
            set {
                this.registrationNumberField = value;
            }
        }
        
        public string Address1 {
            get {
                return this.address1Field;
            }
            set {
                this.address1Field = value;
            }
        }
        
        public string Address2 {
            get {
                return this.address2Field;
            }
            set {
                this.address2Field = value;
            }
        }
        
        public string Town {
            get {
                return this.townField;
            }
            set {
                this.townField = value;
            }
        }
        
        public string County {
            get {
                return this.countyField;
            }
            set {
                this.countyField = value;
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
        
        public string Telephone {
            get {
                return this.telephoneField;
            }
            set {
                this.telephoneField = value;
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
        
        public string Fax {
            get {
                return this.faxField;
            }
            set {
                this.faxField = value;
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
        
        public string SubDomain {
            get {
                return this.subDomainField;
            }
            set {
                this.subDomainField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> InvoiceCount {
            get {
                return this.invoiceCountField;
            }
            set {
                this.invoiceCountField = value;
            }
        }
        
        public int BusinessUnitId {
            get {
                return this.businessUnitIdField;
            }
            set {
                this.businessUnitIdField = value;
            }
        }
        
        /// <summary>
        /// PalletCharge uses decimal, so a value such as 12.50 keeps its exact digits through
        /// serialization.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> PalletCharge {
            get {
                return this.palletChargeField;
            }
            set {
                this.palletChargeField = value;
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
        
        /// <summary>
        /// Address is the nested form of the client's address. It is omitted when null even if
        /// AddressId has a value, and the reverse can also occur.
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
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class AddressDTO : BaseDTO {
        
        /// <summary>
        /// AddressDTO holds one postal address with an optional position. Every part except Id is a
        /// string or a nullable decimal, so any of them can be missing.
        /// </summary>
        private int idField;
        
        /// <summary>
        /// Number is a string, so values with letters or ranges pass through as text without
        /// parsing.
        /// </summary>
        private string numberField;
        
        private string nameField;
        
        private string organisationField;
        
        private string subBuildingNameField;
        
        private string streetField;
        
        private string localityField;
        
        private string townField;
        
        private string countyField;
        
        private string postCodeField;
        
        private string countryField;
        
        /// <summary>
        /// Latitude and Longitude are nullable decimals. A missing position is sent as nil rather
        /// than as 0, 0, and no range check limits either value.
        /// </summary>
        private System.Nullable<decimal> latitudeField;
        
        private System.Nullable<decimal> longitudeField;

        public int Id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        
        public string Number {
            get {
                return this.numberField;
            }
            set {
                this.numberField = value;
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
        
        public string Organisation {
            get {
                return this.organisationField;
            }
            set {
                this.organisationField = value;
            }
        }
        
        public string SubBuildingName {
            get {
                return this.subBuildingNameField;
            }
            set {
                this.subBuildingNameField = value;
            }
        }
        
        public string Street {
            get {
                return this.streetField;
            }
            set {
                this.streetField = value;
            }
        }
        
        public string Locality {
            get {
                return this.localityField;
            }
            set {
                this.localityField = value;
            }
        }
        
        public string Town {
            get {
                return this.townField;
            }
            set {
                this.townField = value;
            }
        }
        
        public string County {
            get {
                return this.countyField;
            }
            set {
                this.countyField = value;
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
        
        public string Country {
            get {
                return this.countryField;
            }
            set {
                this.countryField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> Latitude {
            get {
                return this.latitudeField;
            }
            set {
                this.latitudeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> Longitude {
            get {
                return this.longitudeField;
            }
            set {
                this.longitudeField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class PickListStockItemDTO : StockDTO {
        
        /// <summary>
        /// PickListStockItemDTO adds pick-list counts to an inherited StockDTO. Its own StockId is
        /// separate from the inherited Id, and both are serialized, with nothing here keeping them
        /// equal.
        /// </summary>
        private System.Nullable<int> pickListIdField;
        
        /// <summary>
        /// QuantityRequested and QuantityPicked are plain ints defaulting to 0. No code here
        /// compares them or rejects negatives.
        /// </summary>
        private int quantityRequestedField;
        
        private int stockIdField;
        
        private int quantityPickedField;

        /// <summary>
        /// PickListId is nullable in this subtype, as in PickListItemDTO, so a stock entry can be
        /// sent without naming its pick list.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> PickListId {
            get {
                return this.pickListIdField;
            }
            set {
                this.pickListIdField = value;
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
        
        public int StockId {
            get {
                return this.stockIdField;
            }
            set {
                this.stockIdField = value;
            }
        }
        
        public int QuantityPicked {
            get {
                return this.quantityPickedField;
            }
            set {
                this.quantityPickedField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class PickListJobDTO : BaseDTO {
        
        /// <summary>
        /// PickListJobDTO links one pick list to one job. Both ids are non-nullable ints and are
        /// always written, while the Job object itself is optional.
        /// </summary>
        private int pickListIdField;
        
        private int jobIdField;
        
        private JobDTO jobField;

        public int PickListId {
            get {
                return this.pickListIdField;
            }
            set {
                this.pickListIdField = value;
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
        
        /// <summary>
        /// Job is left out of the XML when null. PickListId and JobId still travel, so the link can
        /// be read without the job's details.
        /// </summary>
        public JobDTO Job {
            get {
                return this.jobField;
            }
            set {
                this.jobField = value;
            }
        }
    }
}
