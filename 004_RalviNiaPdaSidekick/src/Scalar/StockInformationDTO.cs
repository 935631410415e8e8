/*
 * Holds one XML-serializable snapshot of stock data: stock definitions, kit definitions, stock
 * holdings and clients as arrays, plus a timestamp. Each is exposed as a property over a private
 * backing field. The XmlType attribute fixes the type's XML namespace, and DebuggerStepThrough
 * makes the debugger step over its accessors.
 */
namespace RalviNia.Pda.Sidekick.Scalar {
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System;
    
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public class StockInformationDTO : BaseDTO {
        
        /// <summary>
        /// The array fields have no initializer, so each stays null until it is set; readers must
        /// allow for null rather than an empty array.
        /// </summary>
        private StockDTO[] stockDefinitionsField;
        
        private StockKitDTO[] kitDefinitionsField;
        
        private StockTempDTO[] stockHoldingsField;
        
        private ClientDTO[] clientListField;
        
        /// <summary>
        /// DateTime is a value type, so an unset instance reports DateTime.MinValue rather than
        /// null.
        /// </summary>
        private System.DateTime timeStampField;
        
        /// <remarks/>
        public StockDTO[] StockDefinitions {
            get {
                // Returns the stored array itself, so changes to its elements are seen through
                // this object.
                return this.stockDefinitionsField;
            }
            set {
                this.stockDefinitionsField = value;
            }
        }
        
        /// <remarks/>
        public StockKitDTO[] KitDefinitions {
            get {
                return this.kitDefinitionsField;
            }
            set {
                this.kitDefinitionsField = value;
            }
        }
        
        /// <remarks/>
        public StockTempDTO[] StockHoldings {
            get {
                return this.stockHoldingsField;
            }
            set {
                this.stockHoldingsField = value;
            }
        }
        
        /// <remarks/>
        public ClientDTO[] ClientList {
            get {
                return this.clientListField;
            }
            set {
                this.clientListField = value;
            }
        }
        
        /// <remarks/>
        public System.DateTime TimeStamp {
            get {
                return this.timeStampField;
            }
            set {
                this.timeStampField = value;
            }
        }
    }
}
