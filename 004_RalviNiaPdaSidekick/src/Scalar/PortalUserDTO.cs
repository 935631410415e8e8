namespace RalviNia.Pda.Sidekick.Scalar {
    using System.Xml.Serialization;

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public class PortalUserDTO : BaseDTO {
        
        private int idField;
        
        private int clientIdField;
        
        private string firstNameField;
        
        private string lastNameField;
        
        private string userNameField;
        
        private string passwordField;
        
        private string emailAddressField;
        
        /// <summary>
        /// UserLevel is a bare int and UserLevelDescription is a separate string. Nothing here maps
        /// one to the other or limits the int to particular levels.
        /// </summary>
        private int userLevelField;
        
        private string userLevelDescriptionField;
        
        /// <summary>
        /// LastLogin stays null when unset and is then written as an xsi:nil element.
        /// </summary>
        private System.Nullable<System.DateTime> lastLoginField;
        
        /// <summary>
        /// Deleted is only a flag in the data; setting it removes nothing.
        /// </summary>
        private bool deletedField;
        
        /// <summary>
        /// RestrictedProjectIds is written as a wrapper element holding one int element per id. A
        /// null array leaves the element out, while an empty array writes it empty, so a reader
        /// that cares must tell the two apart.
        /// </summary>
        private int[] restrictedProjectIdsField;
        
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
        
        public string FirstName {
            get {
                return this.firstNameField;
            }
            set {
                this.firstNameField = value;
            }
        }
        
        public string LastName {
            get {
                return this.lastNameField;
            }
            set {
                this.lastNameField = value;
            }
        }
        
        public string UserName {
            get {
                return this.userNameField;
            }
            set {
                this.userNameField = value;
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
        
        public string EmailAddress {
            get {
                return this.emailAddressField;
            }
            set {
                this.emailAddressField = value;
            }
        }
        
        public int UserLevel {
            get {
                return this.userLevelField;
            }
            set {
                this.userLevelField = value;
            }
        }
        
        public string UserLevelDescription {
            get {
                return this.userLevelDescriptionField;
            }
            set {
                this.userLevelDescriptionField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> LastLogin {
            get {
                return this.lastLoginField;
            }
            set {
                this.lastLoginField = value;
            }
        }
        
        public bool Deleted {
            get {
                return this.deletedField;
            }
            set {
                this.deletedField = value;
            }
        }
        
        public int[] RestrictedProjectIds {
            get {
                return this.restrictedProjectIdsField;
            }
            set {
                this.restrictedProjectIdsField = value;
            }
        }
    }
}
