namespace RalviNia.Pda.Sidekick.Scalar {
    using System.Xml.Serialization;

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public class OutletDTO : BaseDTO {
        
        private int idField;
        
        private string nameField;
        
        /// <summary>
        /// AddressOne through AddressThree and PostCode are free strings. Any of them may be null,
        /// in which case XmlSerializer leaves that element out.
        /// </summary>
        private string addressOneField;
        
        private string addressTwoField;
        
        private string addressThreeField;
        
        private string openingExceptionsField;
        
        private string postCodeField;
        
        private string phoneField;
        
        private string clientRefField;
        
        /// <summary>
        /// When sending an outlet together with its Jobs, leave each job's Outlet null. A job that
        /// points back to this outlet forms a cycle the serializer rejects.
        /// </summary>
        private JobDTO[] jobsField;
        
        /// <summary>
        /// Here the channel and facia ids are named OutletChannelId and OutletFaciaId, while JobDTO
        /// calls its ids ChannelId and FaciaId. Because the element names differ, code that maps
        /// between the two types must pair them by hand.
        /// </summary>
        private System.Nullable<int> outletChannelIdField;
        
        private string channelField;
        
        private System.Nullable<int> outletFaciaIdField;
        
        private string faciaField;
        
        private string noteField;
        
        /// <summary>
        /// ClientId is a non-nullable int, so an outlet with no client set is sent with 0 rather
        /// than a nil element.
        /// </summary>
        private int clientIdField;
        
        /// <summary>
        /// ModifiedDateTime and LastEditUserId are nullable audit values. Nothing in this class
        /// updates them when other properties change.
        /// </summary>
        private System.Nullable<System.DateTime> modifiedDateTimeField;
        
        /// <summary>
        /// Retired is carried only as data; the Jobs and Contacts arrays are not filtered by it.
        /// </summary>
        private bool retiredField;
        
        private System.Nullable<int> lastEditUserIdField;
        
        private System.Nullable<int> addressIdField;
        
        private AddressDTO addressField;
        
        /// <summary>
        /// Contacts holds ContactDTO entries, each with its own IsDeleted flag. The array is kept
        /// by reference and may be null or empty.
        /// </summary>
        private ContactDTO[] contactsField;
        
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
        
        public string OpeningExceptions {
            get {
                return this.openingExceptionsField;
            }
            set {
                this.openingExceptionsField = value;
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
        
        public string Phone {
            get {
                return this.phoneField;
            }
            set {
                this.phoneField = value;
            }
        }
        
        public string ClientRef {
            get {
                return this.clientRefField;
            }
            set {
                this.clientRefField = value;
            }
        }
        
        public JobDTO[] Jobs {
            get {
                return this.jobsField;
            }
            set {
                this.jobsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> OutletChannelId {
            get {
                return this.outletChannelIdField;
            }
            set {
                this.outletChannelIdField = value;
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
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> OutletFaciaId {
            get {
                return this.outletFaciaIdField;
            }
            set {
                this.outletFaciaIdField = value;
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
        
        public string Note {
            get {
                return this.noteField;
            }
            set {
                this.noteField = value;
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
        public System.Nullable<System.DateTime> ModifiedDateTime {
            get {
                return this.modifiedDateTimeField;
            }
            set {
                this.modifiedDateTimeField = value;
            }
        }
        
        public bool Retired {
            get {
                return this.retiredField;
            }
            set {
                this.retiredField = value;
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
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> AddressId {
            get {
                return this.addressIdField;
            }
            set {
                this.addressIdField = value;
            }
        }
        
        public AddressDTO Address {
            get {
                return this.addressField;
            }
            set {
                this.addressField = value;
            }
        }

        public ContactDTO[] Contacts {
            get {
                return this.contactsField;
            }
            set {
                this.contactsField = value;
            }
        }
    }
}
