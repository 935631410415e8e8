/*
 * Holds one contact's role, names and communication entries as a property bag that XmlSerializer
 * writes out as XML elements named after the properties and reads back. Each accessor only stores
 * or returns its backing field, with no validation. An unset Id or ContactRoleId therefore reads
 * as 0, and unset strings read as null.
 */
namespace RalviNia.Pda.Sidekick.Scalar {
    using System.Xml.Serialization;

    /// <summary>
    /// DebuggerStepThrough makes the debugger step over these accessors. XmlSerializer matches
    /// elements against the XmlType namespace, so that namespace has to agree with the one the
    /// other side of the exchange uses.
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public class ContactDTO : BaseDTO {
        
        private int idField;
        
        private int contactRoleIdField;
        
        private string contactRoleDescriptionField;
        
        private string titleField;
        
        private string firstnameField;
        
        private string surnameField;
        
        private ContactCommunicationDTO[] communicationsField;
        
        private bool isDeletedField;
        
        public int Id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        
        public int ContactRoleId {
            get {
                return this.contactRoleIdField;
            }
            set {
                this.contactRoleIdField = value;
            }
        }
        
        public string ContactRoleDescription {
            get {
                return this.contactRoleDescriptionField;
            }
            set {
                this.contactRoleDescriptionField = value;
            }
        }
        
        public string Title {
            get {
                return this.titleField;
            }
            set {
                this.titleField = value;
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
        
        public string Surname {
            get {
                return this.surnameField;
            }
            set {
                this.surnameField = value;
            }
        }
        
        /// <summary>
        /// The getter returns the stored array itself, not a copy, so editing its elements changes
        /// this contact. When written, a null array is left out of the XML, while an empty one
        /// becomes an empty element.
        /// </summary>
        public ContactCommunicationDTO[] Communications {
            get {
                return this.communicationsField;
            }
            set {
                this.communicationsField = value;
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
    }
} 
