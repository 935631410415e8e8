namespace RalviNia.Pda.Sidekick.Scalar {
    using System.Xml.Serialization;

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public class StockLedgerDTO : BaseDTO {
        
        private int idField;
        
        private int eventIdField;
        
        private int accountIdField;
        
        private int stockIdField;
        
        /// <summary>
        /// Quantity is a signed int with no range check, so negative values pass through exactly as
        /// sent.
        /// </summary>
        private int quantityField;
        
        /// <summary>
        /// LocationId and WarehouseId are both optional and are not checked against each other or
        /// against WarehouseLocation.
        /// </summary>
        private System.Nullable<int> locationIdField;
        
        private System.Nullable<int> warehouseIdField;
        
        /// <summary>
        /// JobId and ProjectId refer to their job and project by id only, not by object. A ledger
        /// line listed in JobDTO.StockLedgers therefore adds no reference cycle when the job is
        /// serialized.
        /// </summary>
        private System.Nullable<int> jobIdField;
        
        private System.Nullable<int> projectIdField;
        
        /// <summary>
        /// EngineerId is nullable; a null value is written as an xsi:nil element rather than
        /// omitted.
        /// </summary>
        private System.Nullable<int> engineerIdField;
        
        /// <summary>
        /// WarehouseLocation may be null even when LocationId has a value, and it is written out
        /// only when set.
        /// </summary>
        private WarehouseLocationDTO warehouseLocationField;
        
        public int Id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        
        public int EventId {
            get {
                return this.eventIdField;
            }
            set {
                this.eventIdField = value;
            }
        }
        
        public int AccountId {
            get {
                return this.accountIdField;
            }
            set {
                this.accountIdField = value;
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

        public int Quantity {
            get {
                return this.quantityField;
            }
            set {
                this.quantityField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> LocationId {
            get {
                return this.locationIdField;
            }
            set {
                this.locationIdField = value;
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
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> JobId {
            get {
                return this.jobIdField;
            }
            set {
                this.jobIdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> ProjectId {
            get {
                return this.projectIdField;
            }
            set {
                this.projectIdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> EngineerId {
            get {
                return this.engineerIdField;
            }
            set {
                this.engineerIdField = value;
            }
        }
        
        public WarehouseLocationDTO WarehouseLocation {
            get {
                return this.warehouseLocationField;
            }
            set {
                this.warehouseLocationField = value;
            }
        }
    }
} 
