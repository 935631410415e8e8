/*
 * Names the stock accounts for XML serialization by member name: goods in and out, quarantine,
 * storage, van, transfer, return, discrepancy, reservation and job or user allocation.
 */
namespace RalviNia.Pda.Sidekick.Scalar {
    using System.Xml.Serialization;
    
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public enum StockAccount {
        
        GoodsIn,
        
        GoodsOut,
        
        Quarantine,
        
        Storage,
        
        VanStorage,
        
        VanUplift,
        
        Transfer,
        
        VanReturn,
        
        ReturnStorage,
        
        Discrepancy,
        
        Reservation,
        
        JobUnauthorised,
        
        JobAllocated,
        
        UserAllocated,
    }
}
