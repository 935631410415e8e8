/*
 * Outcome of a service request, serialized by member name; Success is 0, the default value.
 */
namespace RalviNia.Pda.Sidekick.Scalar {
    using System.Xml.Serialization;
    
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public enum RequestStatus {
        
        Success,
        
        Error,
        
        AuthenticationFail,
        
        InvalidInput,
    }
}
