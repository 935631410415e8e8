/*
 * Service result codes, serialized by member name; Success is the zero default, and the others
 * report warnings or errors.
 */
namespace RalviNia.Pda.Sidekick.Spider {
    using System.Xml.Serialization;
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://zalnetra.co.uk/")]
    public enum ResultCode {
        
        Success,
        
        StockDiscrepancyWarning,
        
        AuthenticationError,
        
        DatabaseError,
        
        UnknownError,
    }
}
