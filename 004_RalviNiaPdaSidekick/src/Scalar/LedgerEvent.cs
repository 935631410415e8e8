/*
 * Names the kinds of stock-ledger event: job lifecycle steps, initial balances, reservations,
 * picks, van and container movements, deliveries, transfers, returns, counts and disposals. The
 * XmlType attribute ties the enum to the service's XML namespace, and XmlSerializer writes each
 * value by member name, so renaming or removing a member breaks exchange with the other side.
 */
using System.Xml.Serialization;

namespace RalviNia.Pda.Sidekick.Scalar {
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public enum LedgerEvent {
        
        /// <summary>
        /// Undefined has the value 0, so a default or unset LedgerEvent holds it.
        /// </summary>
        Undefined,
        
        JobCreated,
        
        JobAmended,
        
        JobCorrected,
        
        JobCompleted,
        
        JobAborted,
        
        JobCancelled,
        
        JobRejected,
        
        JobAuthorised,
        
        InitialBalance,
        
        InitialCorrect,
        
        InitialAddition,
        
        JobImport,
        
        Unauthorised,
        
        RolloutReserve,
        
        ReserveStock,
        
        PickCreated,
        
        PickCompleted,
        
        VanCollection,
        
        VanSupply,
        
        VanTransfer,
        
        ContainerCollection,
        
        ContainerSupply,
        
        UpliftValidated,
        
        StockDelivery,
        
        StockPutAway,
        
        StockMovement,
        
        TransferDispatched,
        
        TransferArrived,
        
        ReturnMovement,
        
        BookInReturn,
        
        VanCount,
        
        ContainerCount,
        
        WarehouseCount,
        
        ReturnCount,
        
        ClientCollect,
        
        ManualStockDisposal,
        
        RecycleDisposal,
    }
}
