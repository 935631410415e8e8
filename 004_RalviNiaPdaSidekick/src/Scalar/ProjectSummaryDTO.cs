namespace RalviNia.Pda.Sidekick.Scalar {
    using System.Xml.Serialization;

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public class ProjectSummaryDTO : BaseDTO {
        
        private int jobStatusIdField;
        
        private string jobStatusField;
        
        private int countField;
        
        public int JobStatusId {
            get {
                return this.jobStatusIdField;
            }
            set {
                this.jobStatusIdField = value;
            }
        }
        
        public string JobStatus {
            get {
                return this.jobStatusField;
            }
            set {
                this.jobStatusField = value;
            }
        }
        
        /// <summary>
        /// Count is a plain int with no lower bound, and nothing here relates it to
        /// ProjectDTO.JobCount.
        /// </summary>
        public int Count {
            get {
                return this.countField;
            }
            set {
                this.countField = value;
            }
        }
    }
} 
