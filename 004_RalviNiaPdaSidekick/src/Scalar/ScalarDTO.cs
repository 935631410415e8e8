/*
 * Declares XML-serialized types derived from an abstract BaseDTO, all in the service's XML
 * namespace. Every subclass except PictureQualityDTO declares no members, so it reads and writes
 * as an element with no child values. The classes are partial, so another declaration of the same
 * class can add members without changing this one. PictureQualityDTO is the one ProjectPDA nests
 * through its PictureQuality property.
 */
namespace RalviNia.Pda.Sidekick.Scalar {
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public abstract partial class BaseDTO {
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class ConsignmentDTO : BaseDTO {
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class PickListNotificationDTO : BaseDTO {
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class GaltatiaStoreItemDTO : BaseDTO {
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class OrderDefinitionDTO : BaseDTO {
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class QuestionFindReplaceDTO : BaseDTO {
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class QuestionPrePopulationDTO : BaseDTO {
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class ContactCommunicationDTO : BaseDTO {
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class JobStatusDTO : BaseDTO {
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class PictureQualityDTO : BaseDTO {
        
        /// <summary>
        /// The two sizes are plain ints with no range check. A reply that leaves out either element
        /// leaves it at 0, so an absent size cannot be told apart from a zero one.
        /// </summary>
        private int widthField;
        
        private int heightField;
        
        /// <summary>
        /// The setter stores the value as given, so zero or negative widths pass through; code that
        /// scales pictures by it must check the value first.
        /// </summary>
        public int Width {
            get {
                return this.widthField;
            }
            set {
                this.widthField = value;
            }
        }
        
        /// <summary>
        /// Height is independent of Width, and nothing here keeps a ratio between them. For
        /// example, a Width of 640 with a missing Height reads as 640 by 0.
        /// </summary>
        public int Height {
            get {
                return this.heightField;
            }
            set {
                this.heightField = value;
            }
        }
    }
}
