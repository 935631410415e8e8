/*
 * Calls a remote SOAP stock and warehouse service. Each C# call becomes a document-literal
 * request, and the first element of the reply is cast back to a typed result. Every operation has
 * a blocking method and a Begin/End pair for the asynchronous pattern, and all of them go through
 * the base protocol's Invoke, BeginInvoke and EndInvoke. The instance keeps no fields of its own;
 * it relies on base-class state such as Url, which the constructor sets and every later call
 * reads. The operations cover login, warehouse and location lookups, stock queries, picking,
 * collections, returns, putting away, stock movement, balances and status updates.
 */
namespace Gunslinger.Vector {
    using System.Diagnostics;
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System;
    using System.Xml.Serialization;
    
    
    /// <summary>
    /// DebuggerStepThrough makes the debugger step over these members rather than into them.
    /// DesignerCategory("code") makes designers open the class as code. WebServiceBinding names the
    /// SOAP binding and its XML namespace, which every operation below uses as its request and
    /// response namespace. XmlInclude registers BaseDTO with the XmlSerializer when the proxy's
    /// message serializers are built, so that type can appear in messages even though no method
    /// names it directly. The class declares no fields, so the only state calls share is the
    /// base-class configuration, such as Url, timeout and credentials.
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="WarehouseSoap", Namespace="http://stock-service.example/")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(BaseDTO))]
    public class Warehouse : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// Sets the endpoint from the application settings key WarehouseUrl. The ?? operator falls
        /// back to the built-in endpoint only when that key is absent, because the lookup then
        /// returns null. A key that is present is used exactly as written. The constructor sets
        /// nothing else, so timeout, credentials and proxy keep the base-class defaults unless the
        /// caller sets them before the first call.
        /// </summary>
        public Warehouse() {
            this.Url = System.Configuration.ConfigurationManager.AppSettings["WarehouseUrl"] ?? "http://stock-service.example/warehouse.asmx";
        }
        
        /// <summary>
        /// The attribute fixes the wire format. The first argument is sent as the SOAPAction
        /// header. Literal with Wrapped means the body is one element named after the operation,
        /// holding one child element per parameter, named after the C# parameter and in declared
        /// order. Renaming the method or a parameter therefore changes the XML the server receives.
        /// The other operations use the same binding settings, differing only in their action and
        /// element names.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://stock-service.example/StockAmendAccess", RequestNamespace="http://stock-service.example/", ResponseNamespace="http://stock-service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int[] StockAmendAccess(GunslingerAction action) {
            // Invoke finds this method's serialization metadata by the name string, so the string
            // must match the C# method name exactly. It serializes the array entries in parameter
            // order, posts the request and blocks until the reply is parsed. A SOAP fault surfaces
            // as SoapException, and a transport failure as WebException.
            object[] results = this.Invoke("StockAmendAccess", new object[] {
                        action});
            // results[0] holds the deserialized return value; any later entries would be out or
            // ref values, and this method has none. When the reply carries no array, the reference
            // cast yields null, so callers should check for null as well as for an empty array.
            return ((int[])(results[0]));
        }
        
        /// <summary>
        /// Starts the same StockAmendAccess request without blocking and returns at once. The
        /// callback runs when the reply arrives and can read asyncState back from the IAsyncResult.
        /// The returned IAsyncResult must later be passed to EndStockAmendAccess to get the int
        /// array or the error.
        /// </summary>
        public System.IAsyncResult BeginStockAmendAccess(GunslingerAction action, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("StockAmendAccess", new object[] {
                        action}, callback, asyncState);
        }
        
        /// <summary>
        /// Pass only an IAsyncResult from BeginStockAmendAccess here. EndInvoke returns the objects
        /// of whichever call started it, so a result from another Begin method would put a
        /// different type in results[0] and the cast would throw InvalidCastException.
        /// </summary>
        public int[] EndStockAmendAccess(System.IAsyncResult asyncResult) {
            // EndInvoke blocks if the request is still running. It rethrows any fault or transport
            // error from the call, so errors from the asynchronous path appear here and not in the
            // callback.
            object[] results = this.EndInvoke(asyncResult);
            return ((int[])(results[0]));
        }
        
        /// <summary>
        /// Sends the code string as the single child element and returns one LocationDto. A reply
        /// without a location casts to null rather than throwing, so check the result before
        /// reading its members.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://stock-service.example/DecodeLocation", RequestNamespace="http://stock-service.example/", ResponseNamespace="http://stock-service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public LocationDto DecodeLocation(string code) {
            object[] results = this.Invoke("DecodeLocation", new object[] {
                        code});
            // The cast succeeds only if the serializer built a LocationDto or left the slot null;
            // the return type in the method signature decides what the serializer reads from the
            // reply.
            return ((LocationDto)(results[0]));
        }
        
        public System.IAsyncResult BeginDecodeLocation(string code, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("DecodeLocation", new object[] {
                        code}, callback, asyncState);
        }
        
        /// <summary>
        /// Must be given the IAsyncResult from BeginDecodeLocation. If the request fails, the
        /// SoapException or WebException is raised here.
        /// </summary>
        public LocationDto EndDecodeLocation(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((LocationDto)(results[0]));
        }
        
        /// <summary>
        /// Sends stockDeliveryId and userId as two int elements in that order. Both are int, so
        /// swapped arguments still compile: GetPickAwayStock(12, 7) sends stockDeliveryId 12 and
        /// userId 7, and GetPickAwayStock(7, 12) silently sends the reverse.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://stock-service.example/GetPickAwayStock", RequestNamespace="http://stock-service.example/", ResponseNamespace="http://stock-service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public StockDto[] GetPickAwayStock(int stockDeliveryId, int userId) {
            object[] results = this.Invoke("GetPickAwayStock", new object[] {
                        stockDeliveryId,
                        userId});
            return ((StockDto[])(results[0]));
        }
        
        /// <summary>
        /// The argument array keeps the same order as the blocking method, because BeginInvoke also
        /// maps entries to elements by position.
        /// </summary>
        public System.IAsyncResult BeginGetPickAwayStock(int stockDeliveryId, int userId, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetPickAwayStock", new object[] {
                        stockDeliveryId,
                        userId}, callback, asyncState);
        }
        
        public StockDto[] EndGetPickAwayStock(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((StockDto[])(results[0]));
        }
        
        /// <summary>
        /// Takes a single pickId and returns the stock lines the service reports for it as StockDto
        /// entries. A null array and an empty array are distinct results, and callers need to
        /// handle both.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://stock-service.example/GetCollectStock", RequestNamespace="http://stock-service.example/", ResponseNamespace="http://stock-service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public StockDto[] GetCollectStock(int pickId) {
            object[] results = this.Invoke("GetCollectStock", new object[] {
                        pickId});
            return ((StockDto[])(results[0]));
        }
        
        public System.IAsyncResult BeginGetCollectStock(int pickId, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetCollectStock", new object[] {
                        pickId}, callback, asyncState);
        }
        
        public StockDto[] EndGetCollectStock(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((StockDto[])(results[0]));
        }
        
        /// <summary>
        /// Takes no parameters, yet Invoke still needs an argument array with one entry per
        /// parameter, hence the empty new object[0]. The request body is just the empty wrapper
        /// element.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://stock-service.example/GetAvailableCounts", RequestNamespace="http://stock-service.example/", ResponseNamespace="http://stock-service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public PickDto[] GetAvailableCounts() {
            object[] results = this.Invoke("GetAvailableCounts", new object[0]);
            return ((PickDto[])(results[0]));
        }
        
        public System.IAsyncResult BeginGetAvailableCounts(System.AsyncCallback callback, object asyncState) {
            // Same empty argument array as the blocking call; only callback and asyncState are
            // added.
            return this.BeginInvoke("GetAvailableCounts", new object[0], callback, asyncState);
        }
        
        public PickDto[] EndGetAvailableCounts(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((PickDto[])(results[0]));
        }
        
        /// <summary>
        /// warehouseId is nullable, and IsNullable=true makes a null value go out as an element
        /// marked xsi:nil instead of being left out. The server therefore always sees the element,
        /// either with a number or explicitly nil. The plain int overloads such as
        /// GetAvailableReturns cannot express an absent warehouse at all.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://stock-service.example/GetAvailableReturnCounts", RequestNamespace="http://stock-service.example/", ResponseNamespace="http://stock-service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public PickDto[] GetAvailableReturnCounts([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<int> warehouseId) {
            object[] results = this.Invoke("GetAvailableReturnCounts", new object[] {
                        warehouseId});
            return ((PickDto[])(results[0]));
        }
        
        /// <summary>
        /// The nullable is boxed into the argument array: a null int? boxes to a null reference,
        /// which the serializer writes as the nil element described on the blocking method.
        /// </summary>
        public System.IAsyncResult BeginGetAvailableReturnCounts(System.Nullable<int> warehouseId, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetAvailableReturnCounts", new object[] {
                        warehouseId}, callback, asyncState);
        }
        
        public PickDto[] EndGetAvailableReturnCounts(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((PickDto[])(results[0]));
        }
        
        /// <summary>
        /// Same reply type as GetAvailableReturnCounts, but warehouseId is a plain int, so a value
        /// is always sent. Passing 0 sends the number 0, not nil.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://stock-service.example/GetAvailableReturns", RequestNamespace="http://stock-service.example/", ResponseNamespace="http://stock-service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public PickDto[] GetAvailableReturns(int warehouseId) {
            object[] results = this.Invoke("GetAvailableReturns", new object[] {
                        warehouseId});
            return ((PickDto[])(results[0]));
        }
        
        public System.IAsyncResult BeginGetAvailableReturns(int warehouseId, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetAvailableReturns", new object[] {
                        warehouseId}, callback, asyncState);
        }
        
        public PickDto[] EndGetAvailableReturns(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((PickDto[])(results[0]));
        }
        
        /// <summary>
        /// A separate server operation with the same parameter and reply shape as
        /// GetAvailableReturns. Which list comes back depends only on which method is called, since
        /// both send one int warehouseId.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://stock-service.example/GetVanReturns", RequestNamespace="http://stock-service.example/", ResponseNamespace="http://stock-service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public PickDto[] GetVanReturns(int warehouseId) {
            object[] results = this.Invoke("GetVanReturns", new object[] {
                        warehouseId});
            return ((PickDto[])(results[0]));
        }
        
        public System.IAsyncResult BeginGetVanReturns(int warehouseId, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetVanReturns", new object[] {
                        warehouseId}, callback, asyncState);
        }
        
        public PickDto[] EndGetVanReturns(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((PickDto[])(results[0]));
        }
        
        /// <summary>
        /// Returns a single LocationDto for the pickId; as with the other reference-typed replies,
        /// a missing value arrives as null.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://stock-service.example/GetReturnStockLocation", RequestNamespace="http://stock-service.example/", ResponseNamespace="http://stock-service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public LocationDto GetReturnStockLocation(int pickId) {
            object[] results = this.Invoke("GetReturnStockLocation", new object[] {
                        pickId});
            return ((LocationDto)(results[0]));
        }
        
        public System.IAsyncResult BeginGetReturnStockLocation(int pickId, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetReturnStockLocation", new object[] {
                        pickId}, callback, asyncState);
        }
        
        public LocationDto EndGetReturnStockLocation(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((LocationDto)(results[0]));
        }
        
        /// <summary>
        /// GetAvailablePuttingAway and GetAvailablePuttingAway_V2 below have identical signatures
        /// but different SOAPAction values and wrapper element names. Switching a caller from one
        /// to the other compiles unchanged but runs a different server operation.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://stock-service.example/GetAvailablePuttingAway", RequestNamespace="http://stock-service.example/", ResponseNamespace="http://stock-service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public PickDto[] GetAvailablePuttingAway(int warehouseId) {
            object[] results = this.Invoke("GetAvailablePuttingAway", new object[] {
                        warehouseId});
            return ((PickDto[])(results[0]));
        }
        
        public System.IAsyncResult BeginGetAvailablePuttingAway(int warehouseId, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetAvailablePuttingAway", new object[] {
                        warehouseId}, callback, asyncState);
        }
        
        public PickDto[] EndGetAvailablePuttingAway(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((PickDto[])(results[0]));
        }
        
        /// <summary>
        /// The _V2 suffix is part of both the action and the element name, so the server
        /// distinguishes the two operations only by these strings.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://stock-service.example/GetAvailablePuttingAway_V2", RequestNamespace="http://stock-service.example/", ResponseNamespace="http://stock-service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public PickDto[] GetAvailablePuttingAway_V2(int warehouseId) {
            object[] results = this.Invoke("GetAvailablePuttingAway_V2", new object[] {
                        warehouseId});
            return ((PickDto[])(results[0]));
        }
        
        public System.IAsyncResult BeginGetAvailablePuttingAway_V2(int warehouseId, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetAvailablePuttingAway_V2", new object[] {
                        warehouseId}, callback, asyncState);
        }
        
        /// <summary>
        /// Takes only the IAsyncResult from BeginGetAvailablePuttingAway_V2. A result from the
        /// non-V2 Begin method returns the same PickDto[] type, so mixing them up would not throw;
        /// it would just return the other operation's list.
        /// </summary>
        public PickDto[] EndGetAvailablePuttingAway_V2(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((PickDto[])(results[0]));
        }
        
        /// <summary>
        /// Sends warehouseId and returns a PickDto array under the operation name
        /// GetAvailableCollectionsA. The trailing letter belongs to the operation name the server
        /// matches on.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://stock-service.example/GetAvailableCollectionsA", RequestNamespace="http://stock-service.example/", ResponseNamespace="http://stock-service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public PickDto[] GetAvailableCollectionsA(int warehouseId) {
            object[] results = this.Invoke("GetAvailableCollectionsA", new object[] {
                        warehouseId});
            return ((PickDto[])(results[0]));
        }
        
        public System.IAsyncResult BeginGetAvailableCollectionsA(int warehouseId, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetAvailableCollectionsA", new object[] {
                        warehouseId}, callback, asyncState);
        }
        
        public PickDto[] EndGetAvailableCollectionsA(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((PickDto[])(results[0]));
        }
        
        /// <summary>
        /// Sends stockId and then fromLocationId, and returns an array of locations rather than a
        /// single one. Both arguments are int, so check their order at the call site:
        /// GetStockLocation(5, 40) means stock 5 and location 40.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://stock-service.example/GetStockLocation", RequestNamespace="http://stock-service.example/", ResponseNamespace="http://stock-service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public LocationDto[] GetStockLocation(int stockId, int fromLocationId) {
            object[] results = this.Invoke("GetStockLocation", new object[] {
                        stockId,
                        fromLocationId});
            return ((LocationDto[])(results[0]));
        }
        
        /// <summary>
        /// Argument order here mirrors the blocking method and must stay in step with it if either
        /// signature changes.
        /// </summary>
        public System.IAsyncResult BeginGetStockLocation(int stockId, int fromLocationId, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetStockLocation", new object[] {
                        stockId,
                        fromLocationId}, callback, asyncState);
        }
        
        public LocationDto[] EndGetStockLocation(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((LocationDto[])(results[0]));
        }
        
        /// <summary>
        /// Requests the StockDto lines for one pickId. The request is shaped like
        /// GetCollectStock's, but it is a distinct operation.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://stock-service.example/GetPickStock", RequestNamespace="http://stock-service.example/", ResponseNamespace="http://stock-service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public StockDto[] GetPickStock(int pickId) {
            object[] results = this.Invoke("GetPickStock", new object[] {
                        pickId});
            return ((StockDto[])(results[0]));
        }
        
        public System.IAsyncResult BeginGetPickStock(int pickId, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetPickStock", new object[] {
                        pickId}, callback, asyncState);
        }
        
        public StockDto[] EndGetPickStock(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((StockDto[])(results[0]));
        }
        
        /// <summary>
        /// Mixes an int clientId with a string stockCode, so these two cannot be swapped without a
        /// compile error. Several StockDto entries may come back for one code, which is why the
        /// result is an array.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://stock-service.example/GetStockDetails", RequestNamespace="http://stock-service.example/", ResponseNamespace="http://stock-service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public StockDto[] GetStockDetails(int clientId, string stockCode) {
            object[] results = this.Invoke("GetStockDetails", new object[] {
                        clientId,
                        stockCode});
            return ((StockDto[])(results[0]));
        }
        
        public System.IAsyncResult BeginGetStockDetails(int clientId, string stockCode, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetStockDetails", new object[] {
                        clientId,
                        stockCode}, callback, asyncState);
        }
        
        public StockDto[] EndGetStockDetails(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((StockDto[])(results[0]));
        }
        
        /// <summary>
        /// Looks up by numeric stockId instead of client and code, yet still returns an array.
        /// Callers wanting one item should take the first entry only after checking for null and
        /// length zero.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://stock-service.example/GetStockDetailsById", RequestNamespace="http://stock-service.example/", ResponseNamespace="http://stock-service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public StockDto[] GetStockDetailsById(int stockId) {
            object[] results = this.Invoke("GetStockDetailsById", new object[] {
                        stockId});
            return ((StockDto[])(results[0]));
        }
        
        public System.IAsyncResult BeginGetStockDetailsById(int stockId, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetStockDetailsById", new object[] {
                        stockId}, callback, asyncState);
        }
        
        public StockDto[] EndGetStockDetailsById(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((StockDto[])(results[0]));
        }
        
        /// <summary>
        /// Sends warehouseId and then userId. Swapping these two ints compiles without complaint
        /// and queries the wrong warehouse and user.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://stock-service.example/GetUsersAvailablePicksA", RequestNamespace="http://stock-service.example/", ResponseNamespace="http://stock-service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public PickDto[] GetUsersAvailablePicksA(int warehouseId, int userId) {
            object[] results = this.Invoke("GetUsersAvailablePicksA", new object[] {
                        warehouseId,
                        userId});
            return ((PickDto[])(results[0]));
        }
        
        public System.IAsyncResult BeginGetUsersAvailablePicksA(int warehouseId, int userId, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetUsersAvailablePicksA", new object[] {
                        warehouseId,
                        userId}, callback, asyncState);
        }
        
        public PickDto[] EndGetUsersAvailablePicksA(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((PickDto[])(results[0]));
        }
        
        /// <summary>
        /// Sends the application string and returns one VersionDto, or null if the reply carries
        /// none.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://stock-service.example/GetVersionInfo", RequestNamespace="http://stock-service.example/", ResponseNamespace="http://stock-service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public VersionDto GetVersionInfo(string application) {
            object[] results = this.Invoke("GetVersionInfo", new object[] {
                        application});
            return ((VersionDto)(results[0]));
        }
        
        public System.IAsyncResult BeginGetVersionInfo(string application, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetVersionInfo", new object[] {
                        application}, callback, asyncState);
        }
        
        public VersionDto EndGetVersionInfo(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((VersionDto)(results[0]));
        }
        
        /// <summary>
        /// GetWarehouseList and GetWarehousesForUser below take the same single userId and return
        /// the same WarehouseDto array type, but they are separate server operations. Keep each
        /// caller on the one it was written against.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://stock-service.example/GetWarehouseList", RequestNamespace="http://stock-service.example/", ResponseNamespace="http://stock-service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public WarehouseDto[] GetWarehouseList(int userId) {
            object[] results = this.Invoke("GetWarehouseList", new object[] {
                        userId});
            return ((WarehouseDto[])(results[0]));
        }
        
        public System.IAsyncResult BeginGetWarehouseList(int userId, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetWarehouseList", new object[] {
                        userId}, callback, asyncState);
        }
        
        public WarehouseDto[] EndGetWarehouseList(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((WarehouseDto[])(results[0]));
        }
        
        /// <summary>
        /// Differs from GetWarehouseList only in its action and wrapper element names; the request
        /// body otherwise has the same single userId child.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://stock-service.example/GetWarehousesForUser", RequestNamespace="http://stock-service.example/", ResponseNamespace="http://stock-service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public WarehouseDto[] GetWarehousesForUser(int userId) {
            object[] results = this.Invoke("GetWarehousesForUser", new object[] {
                        userId});
            return ((WarehouseDto[])(results[0]));
        }
        
        public System.IAsyncResult BeginGetWarehousesForUser(int userId, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetWarehousesForUser", new object[] {
                        userId}, callback, asyncState);
        }
        
        public WarehouseDto[] EndGetWarehousesForUser(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((WarehouseDto[])(results[0]));
        }
        
        /// <summary>
        /// Returns every LocationDto the service sends for warehouseId as an array; DecodeLocation
        /// and GetReturnStockLocation return just one.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://stock-service.example/GetWarehouseLocations", RequestNamespace="http://stock-service.example/", ResponseNamespace="http://stock-service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public LocationDto[] GetWarehouseLocations(int warehouseId) {
            object[] results = this.Invoke("GetWarehouseLocations", new object[] {
                        warehouseId});
            return ((LocationDto[])(results[0]));
        }
        
        public System.IAsyncResult BeginGetWarehouseLocations(int warehouseId, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetWarehouseLocations", new object[] {
                        warehouseId}, callback, asyncState);
        }
        
        public LocationDto[] EndGetWarehouseLocations(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((LocationDto[])(results[0]));
        }
        
        /// <summary>
        /// The reply is a plain string cast from results[0]. An absent or nil value gives null, so
        /// string operations on the result need a null check.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://stock-service.example/GetWarehouseName", RequestNamespace="http://stock-service.example/", ResponseNamespace="http://stock-service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetWarehouseName(int warehouseId) {
            object[] results = this.Invoke("GetWarehouseName", new object[] {
                        warehouseId});
            return ((string)(results[0]));
        }
        
        public System.IAsyncResult BeginGetWarehouseName(int warehouseId, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetWarehouseName", new object[] {
                        warehouseId}, callback, asyncState);
        }
        
        public string EndGetWarehouseName(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// The return attribute with IsNullable=true lets the reply carry a nil element for the
        /// int. It deserializes to null, and casting a null object to int? gives a null int?
        /// without throwing, so callers should test HasValue before reading Value.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://stock-service.example/GetReturnLocation", RequestNamespace="http://stock-service.example/", ResponseNamespace="http://stock-service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> GetReturnLocation(int warehouseId) {
            object[] results = this.Invoke("GetReturnLocation", new object[] {
                        warehouseId});
            // Unboxing to int? accepts both a boxed int and null; unboxing to plain int would
            // throw on null.
            return ((System.Nullable<int>)(results[0]));
        }
        
        public System.IAsyncResult BeginGetReturnLocation(int warehouseId, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetReturnLocation", new object[] {
                        warehouseId}, callback, asyncState);
        }
        
        /// <summary>
        /// Gives the same nullable result as the blocking method, for the IAsyncResult from
        /// BeginGetReturnLocation.
        /// </summary>
        public System.Nullable<int> EndGetReturnLocation(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((System.Nullable<int>)(results[0]));
        }
        
        /// <summary>
        /// Sends warehouseId and locType as two child elements and returns one
        /// WarehouseLocationDTO. The wire value of locType is whatever XmlSerializer writes for
        /// WarehouseLocationType, so changes to that type's serialization change this request.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://stock-service.example/GetWarehouseLocationByType", RequestNamespace="http://stock-service.example/", ResponseNamespace="http://stock-service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public WarehouseLocationDTO GetWarehouseLocationByType(int warehouseId, WarehouseLocationType locType) {
            object[] results = this.Invoke("GetWarehouseLocationByType", new object[] {
                        warehouseId,
                        locType});
            return ((WarehouseLocationDTO)(results[0]));
        }
        
        public System.IAsyncResult BeginGetWarehouseLocationByType(int warehouseId, WarehouseLocationType locType, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetWarehouseLocationByType", new object[] {
                        warehouseId,
                        locType}, callback, asyncState);
        }
        
        public WarehouseLocationDTO EndGetWarehouseLocationByType(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((WarehouseLocationDTO)(results[0]));
        }
        
        /// <summary>
        /// Sends one locId and casts the reply to WarehouseLocationType. The result is the reverse
        /// of the locType lookup in GetWarehouseLocationByType.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://stock-service.example/GetWarehouseLocationType", RequestNamespace="http://stock-service.example/", ResponseNamespace="http://stock-service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public WarehouseLocationType GetWarehouseLocationType(int locId) {
            object[] results = this.Invoke("GetWarehouseLocationType", new object[] {
                        locId});
            return ((WarehouseLocationType)(results[0]));
        }
        
        public System.IAsyncResult BeginGetWarehouseLocationType(int locId, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetWarehouseLocationType", new object[] {
                        locId}, callback, asyncState);
        }
        
        public WarehouseLocationType EndGetWarehouseLocationType(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((WarehouseLocationType)(results[0]));
        }
        
        /// <summary>
        /// Sends userId and pin as plain child elements of the request body. The reply is a
        /// nullable DateTime, and the return attribute allows a nil element, so the outcome is
        /// either a value, null, or an exception from Invoke.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://stock-service.example/MobileLogin", RequestNamespace="http://stock-service.example/", ResponseNamespace="http://stock-service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> MobileLogin(int userId, string pin) {
            object[] results = this.Invoke("MobileLogin", new object[] {
                        userId,
                        pin});
            // Like GetReturnLocation, this unboxes to a nullable, so a nil reply becomes null
            // instead of throwing.
            return ((System.Nullable<System.DateTime>)(results[0]));
        }
        
        public System.IAsyncResult BeginMobileLogin(int userId, string pin, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("MobileLogin", new object[] {
                        userId,
                        pin}, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the same nullable DateTime as MobileLogin for the IAsyncResult from
        /// BeginMobileLogin; failures from the request are rethrown here.
        /// </summary>
        public System.Nullable<System.DateTime> EndMobileLogin(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((System.Nullable<System.DateTime>)(results[0]));
        }
        
        /// <summary>
        /// Six int arguments go out in the order userId, fromId, intoId, stockId, quantity, pickId.
        /// ProcessReturns(3, 10, 20, 99, 4, 500) sends user 3, from 10, into 20, stock 99, quantity
        /// 4 and pick 500. Since all six are int, a transposed argument compiles and is sent as
        /// given.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://stock-service.example/ProcessReturns", RequestNamespace="http://stock-service.example/", ResponseNamespace="http://stock-service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool ProcessReturns(int userId, int fromId, int intoId, int stockId, int quantity, int pickId) {
            object[] results = this.Invoke("ProcessReturns", new object[] {
                        userId,
                        fromId,
                        intoId,
                        stockId,
                        quantity,
                        pickId});
            // The bool result is unboxed from results[0]; a fault never reaches this line, because
            // Invoke has already thrown.
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// The same six ints in the same order as the blocking method, followed by callback and
        /// asyncState.
        /// </summary>
        public System.IAsyncResult BeginProcessReturns(int userId, int fromId, int intoId, int stockId, int quantity, int pickId, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("ProcessReturns", new object[] {
                        userId,
                        fromId,
                        intoId,
                        stockId,
                        quantity,
                        pickId}, callback, asyncState);
        }
        
        public bool EndProcessReturns(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Same shape as ProcessReturns except that the sixth argument is stockDeliveryId instead
        /// of pickId, so the two calls cannot tell the values apart by type. Only the operation
        /// name decides how the server reads that last int.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://stock-service.example/ProcessPuttingAway", RequestNamespace="http://stock-service.example/", ResponseNamespace="http://stock-service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool ProcessPuttingAway(int userId, int fromId, int intoId, int stockId, int quantity, int stockDeliveryId) {
            object[] results = this.Invoke("ProcessPuttingAway", new object[] {
                        userId,
                        fromId,
                        intoId,
                        stockId,
                        quantity,
                        stockDeliveryId});
            return ((bool)(results[0]));
        }
        
        public System.IAsyncResult BeginProcessPuttingAway(int userId, int fromId, int intoId, int stockId, int quantity, int stockDeliveryId, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("ProcessPuttingAway", new object[] {
                        userId,
                        fromId,
                        intoId,
                        stockId,
                        quantity,
                        stockDeliveryId}, callback, asyncState);
        }
        
        public bool EndProcessPuttingAway(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Sends an array of StockDto lines plus pickId, userId and toLocationIn. The array becomes
        /// one element whose children are the serialized StockDto items, in array order. The bool
        /// result comes back once for the whole array.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://stock-service.example/ProcessReturnCount", RequestNamespace="http://stock-service.example/", ResponseNamespace="http://stock-service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool ProcessReturnCount(StockDto[] stock, int pickId, int userId, int toLocationIn) {
            object[] results = this.Invoke("ProcessReturnCount", new object[] {
                        stock,
                        pickId,
                        userId,
                        toLocationIn});
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// The stock array is placed first in the argument array, matching the parameter order the
        /// serializer expects.
        /// </summary>
        public System.IAsyncResult BeginProcessReturnCount(StockDto[] stock, int pickId, int userId, int toLocationIn, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("ProcessReturnCount", new object[] {
                        stock,
                        pickId,
                        userId,
                        toLocationIn}, callback, asyncState);
        }
        
        public bool EndProcessReturnCount(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Has the same array-plus-three-ints shape as ProcessReturnCount, but the fourth value is
        /// named warehouseId. Because parameter names become element names, the server receives
        /// warehouseId here instead of toLocationIn.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://stock-service.example/ProcessReturnStockCount", RequestNamespace="http://stock-service.example/", ResponseNamespace="http://stock-service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool ProcessReturnStockCount(StockDto[] stock, int pickId, int userId, int warehouseId) {
            object[] results = this.Invoke("ProcessReturnStockCount", new object[] {
                        stock,
                        pickId,
                        userId,
                        warehouseId});
            return ((bool)(results[0]));
        }
        
        public System.IAsyncResult BeginProcessReturnStockCount(StockDto[] stock, int pickId, int userId, int warehouseId, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("ProcessReturnStockCount", new object[] {
                        stock,
                        pickId,
                        userId,
                        warehouseId}, callback, asyncState);
        }
        
        public bool EndProcessReturnStockCount(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Five ints in the order userId, fromId, intoId, stockId, quantity. MoveStock(3, 10, 20,
        /// 99, 4) sends 4 units of stock 99 from location 10 into location 20 for user 3. The
        /// service answers with a single bool.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://stock-service.example/MoveStock", RequestNamespace="http://stock-service.example/", ResponseNamespace="http://stock-service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool MoveStock(int userId, int fromId, int intoId, int stockId, int quantity) {
            object[] results = this.Invoke("MoveStock", new object[] {
                        userId,
                        fromId,
                        intoId,
                        stockId,
                        quantity});
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// The argument order must match MoveStock exactly, since both arrays map to elements by
        /// position.
        /// </summary>
        public System.IAsyncResult BeginMoveStock(int userId, int fromId, int intoId, int stockId, int quantity, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("MoveStock", new object[] {
                        userId,
                        fromId,
                        intoId,
                        stockId,
                        quantity}, callback, asyncState);
        }
        
        public bool EndMoveStock(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Also moves stock between fromId and intoId, but sends two quantities, pdaLocQty and then
        /// pdaReqMoveQty, instead of one. They sit next to each other as ints, so swapping them
        /// compiles and changes the request.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://stock-service.example/StockMovement", RequestNamespace="http://stock-service.example/", ResponseNamespace="http://stock-service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool StockMovement(int userId, int fromId, int intoId, int stockId, int pdaLocQty, int pdaReqMoveQty) {
            object[] results = this.Invoke("StockMovement", new object[] {
                        userId,
                        fromId,
                        intoId,
                        stockId,
                        pdaLocQty,
                        pdaReqMoveQty});
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Keeps the six-value order of StockMovement for the asynchronous path.
        /// </summary>
        public System.IAsyncResult BeginStockMovement(int userId, int fromId, int intoId, int stockId, int pdaLocQty, int pdaReqMoveQty, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("StockMovement", new object[] {
                        userId,
                        fromId,
                        intoId,
                        stockId,
                        pdaLocQty,
                        pdaReqMoveQty}, callback, asyncState);
        }
        
        public bool EndStockMovement(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// The longest argument list: pickId, userId, stockId, locationId, warehouseId,
        /// totalRequired, pdaPickedQty, pdaRequestingQty, all int. ProcessPickedStockItem(500, 3,
        /// 99, 10, 1, 8, 5, 3) sends totalRequired 8, pdaPickedQty 5 and pdaRequestingQty 3. Any
        /// transposition among these eight compiles silently.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://stock-service.example/ProcessPickedStockItem", RequestNamespace="http://stock-service.example/", ResponseNamespace="http://stock-service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool ProcessPickedStockItem(int pickId, int userId, int stockId, int locationId, int warehouseId, int totalRequired, int pdaPickedQty, int pdaRequestingQty) {
            object[] results = this.Invoke("ProcessPickedStockItem", new object[] {
                        pickId,
                        userId,
                        stockId,
                        locationId,
                        warehouseId,
                        totalRequired,
                        pdaPickedQty,
                        pdaRequestingQty});
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// The eight values are listed in the same order as the blocking method; change both
        /// together if the signature changes.
        /// </summary>
        public System.IAsyncResult BeginProcessPickedStockItem(int pickId, int userId, int stockId, int locationId, int warehouseId, int totalRequired, int pdaPickedQty, int pdaRequestingQty, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("ProcessPickedStockItem", new object[] {
                        pickId,
                        userId,
                        stockId,
                        locationId,
                        warehouseId,
                        totalRequired,
                        pdaPickedQty,
                        pdaRequestingQty}, callback, asyncState);
        }
        
        public bool EndProcessPickedStockItem(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Takes no arguments and unboxes a bool reply. A failed connection comes out as an
        /// exception from Invoke, not as false.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://stock-service.example/Ping", RequestNamespace="http://stock-service.example/", ResponseNamespace="http://stock-service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool Ping() {
            object[] results = this.Invoke("Ping", new object[0]);
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// The asynchronous form of Ping, using the same empty argument array.
        /// </summary>
        public System.IAsyncResult BeginPing(System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("Ping", new object[0], callback, asyncState);
        }
        
        public bool EndPing(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Returns nothing, so the reply values Invoke returns are discarded. A fault still throws
        /// from Invoke, which means a call that returns normally has completed without a SOAP
        /// fault.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://stock-service.example/Test", RequestNamespace="http://stock-service.example/", ResponseNamespace="http://stock-service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void Test(int picklistid) {
            this.Invoke("Test", new object[] {
                        picklistid});
        }
        
        public System.IAsyncResult BeginTest(int picklistid, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("Test", new object[] {
                        picklistid}, callback, asyncState);
        }
        
        /// <summary>
        /// Discards EndInvoke's results as well, but still calls it, so any error from BeginTest is
        /// rethrown here.
        /// </summary>
        public void EndTest(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <summary>
        /// Sends pickListId and pickerUserId and casts the reply to PrintDeliveryLabelResult; a
        /// missing result arrives as null.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://stock-service.example/PrintDeliveryLabel", RequestNamespace="http://stock-service.example/", ResponseNamespace="http://stock-service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public PrintDeliveryLabelResult PrintDeliveryLabel(int pickListId, int pickerUserId) {
            object[] results = this.Invoke("PrintDeliveryLabel", new object[] {
                        pickListId,
                        pickerUserId});
            return ((PrintDeliveryLabelResult)(results[0]));
        }
        
        public System.IAsyncResult BeginPrintDeliveryLabel(int pickListId, int pickerUserId, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("PrintDeliveryLabel", new object[] {
                        pickListId,
                        pickerUserId}, callback, asyncState);
        }
        
        public PrintDeliveryLabelResult EndPrintDeliveryLabel(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((PrintDeliveryLabelResult)(results[0]));
        }
        
        /// <summary>
        /// Sends userId, pickListId, packageType, weight and quantity. packageType is written with
        /// PackageType's XML serialization, and the ints go out unchanged. weight and quantity are
        /// both int and adjacent, so check their order at call sites.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://stock-service.example/CompletePick", RequestNamespace="http://stock-service.example/", ResponseNamespace="http://stock-service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool CompletePick(int userId, int pickListId, PackageType packageType, int weight, int quantity) {
            object[] results = this.Invoke("CompletePick", new object[] {
                        userId,
                        pickListId,
                        packageType,
                        weight,
                        quantity});
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// The same five values in the same order, with callback and asyncState appended.
        /// </summary>
        public System.IAsyncResult BeginCompletePick(int userId, int pickListId, PackageType packageType, int weight, int quantity, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("CompletePick", new object[] {
                        userId,
                        pickListId,
                        packageType,
                        weight,
                        quantity}, callback, asyncState);
        }
        
        public bool EndCompletePick(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Same pickId and userId request as ProcessCollection but without a signature, under a
        /// separate operation name. It returns a string, which may be null.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://stock-service.example/ProcessCollectionTest", RequestNamespace="http://stock-service.example/", ResponseNamespace="http://stock-service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string ProcessCollectionTest(int pickId, int userId) {
            object[] results = this.Invoke("ProcessCollectionTest", new object[] {
                        pickId,
                        userId});
            return ((string)(results[0]));
        }
        
        public System.IAsyncResult BeginProcessCollectionTest(int pickId, int userId, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("ProcessCollectionTest", new object[] {
                        pickId,
                        userId}, callback, asyncState);
        }
        
        public string EndProcessCollectionTest(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// The signature bytes go out as base64 text because of DataType base64Binary. n bytes
        /// become 4 × ceil(n / 3) characters, so a 1,000-byte signature adds 1,336 characters to
        /// the request. The reply is a string.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://stock-service.example/ProcessCollection", RequestNamespace="http://stock-service.example/", ResponseNamespace="http://stock-service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string ProcessCollection(int pickId, int userId, [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")] byte[] signature) {
            object[] results = this.Invoke("ProcessCollection", new object[] {
                        pickId,
                        userId,
                        signature});
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// The signature array is passed through unchanged; the base64 encoding happens at
        /// serialization time using the blocking method's parameter attribute.
        /// </summary>
        public System.IAsyncResult BeginProcessCollection(int pickId, int userId, byte[] signature, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("ProcessCollection", new object[] {
                        pickId,
                        userId,
                        signature}, callback, asyncState);
        }
        
        public string EndProcessCollection(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Sends activityId, userId, stockId, quantity, locationId and warehouseId as six ints in
        /// that order, and returns a bool from the service.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://stock-service.example/ProcessPickItem", RequestNamespace="http://stock-service.example/", ResponseNamespace="http://stock-service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool ProcessPickItem(int activityId, int userId, int stockId, int quantity, int locationId, int warehouseId) {
            object[] results = this.Invoke("ProcessPickItem", new object[] {
                        activityId,
                        userId,
                        stockId,
                        quantity,
                        locationId,
                        warehouseId});
            return ((bool)(results[0]));
        }
        
        public System.IAsyncResult BeginProcessPickItem(int activityId, int userId, int stockId, int quantity, int locationId, int warehouseId, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("ProcessPickItem", new object[] {
                        activityId,
                        userId,
                        stockId,
                        quantity,
                        locationId,
                        warehouseId}, callback, asyncState);
        }
        
        public bool EndProcessPickItem(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Adds overrideSafety to the ProcessPickItem argument list, but it is a separate
        /// operation. Calling it with overrideSafety false still runs ProcessPickItemOverride on
        /// the server, not ProcessPickItem.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://stock-service.example/ProcessPickItemOverride", RequestNamespace="http://stock-service.example/", ResponseNamespace="http://stock-service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool ProcessPickItemOverride(int activityId, int userId, int stockId, int quantity, int locationId, int warehouseId, bool overrideSafety) {
            object[] results = this.Invoke("ProcessPickItemOverride", new object[] {
                        activityId,
                        userId,
                        stockId,
                        quantity,
                        locationId,
                        warehouseId,
                        overrideSafety});
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// The bool sits last in the argument array, after the six ints, just as in the blocking
        /// signature.
        /// </summary>
        public System.IAsyncResult BeginProcessPickItemOverride(int activityId, int userId, int stockId, int quantity, int locationId, int warehouseId, bool overrideSafety, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("ProcessPickItemOverride", new object[] {
                        activityId,
                        userId,
                        stockId,
                        quantity,
                        locationId,
                        warehouseId,
                        overrideSafety}, callback, asyncState);
        }
        
        public bool EndProcessPickItemOverride(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Sends userId, warehouseId, locationId, stockId and quantity. AddToLocationBalance below
        /// has the same five ints in the same order, so only the method chosen decides which server
        /// operation handles the quantity.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://stock-service.example/SetLocationBalance", RequestNamespace="http://stock-service.example/", ResponseNamespace="http://stock-service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool SetLocationBalance(int userId, int warehouseId, int locationId, int stockId, int quantity) {
            object[] results = this.Invoke("SetLocationBalance", new object[] {
                        userId,
                        warehouseId,
                        locationId,
                        stockId,
                        quantity});
            return ((bool)(results[0]));
        }
        
        public System.IAsyncResult BeginSetLocationBalance(int userId, int warehouseId, int locationId, int stockId, int quantity, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("SetLocationBalance", new object[] {
                        userId,
                        warehouseId,
                        locationId,
                        stockId,
                        quantity}, callback, asyncState);
        }
        
        public bool EndSetLocationBalance(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Identical request shape to SetLocationBalance, apart from the action and wrapper element
        /// names.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://stock-service.example/AddToLocationBalance", RequestNamespace="http://stock-service.example/", ResponseNamespace="http://stock-service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool AddToLocationBalance(int userId, int warehouseId, int locationId, int stockId, int quantity) {
            object[] results = this.Invoke("AddToLocationBalance", new object[] {
                        userId,
                        warehouseId,
                        locationId,
                        stockId,
                        quantity});
            return ((bool)(results[0]));
        }
        
        public System.IAsyncResult BeginAddToLocationBalance(int userId, int warehouseId, int locationId, int stockId, int quantity, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("AddToLocationBalance", new object[] {
                        userId,
                        warehouseId,
                        locationId,
                        stockId,
                        quantity}, callback, asyncState);
        }
        
        public bool EndAddToLocationBalance(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Sends id, userId, status and typeId, and returns an int unboxed from the reply. status
        /// and typeId are raw ints with no enum in this signature, so the caller supplies the
        /// numbers the server expects.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://stock-service.example/SetReturnPickStatus", RequestNamespace="http://stock-service.example/", ResponseNamespace="http://stock-service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int SetReturnPickStatus(int id, int userId, int status, int typeId) {
            object[] results = this.Invoke("SetReturnPickStatus", new object[] {
                        id,
                        userId,
                        status,
                        typeId});
            // The unboxing requires results[0] to hold a boxed int.
            return ((int)(results[0]));
        }
        
        public System.IAsyncResult BeginSetReturnPickStatus(int id, int userId, int status, int typeId, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("SetReturnPickStatus", new object[] {
                        id,
                        userId,
                        status,
                        typeId}, callback, asyncState);
        }
        
        public int EndSetReturnPickStatus(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Same as SetReturnPickStatus without typeId: three ints in, one int back.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://stock-service.example/SetReturnCountStatus", RequestNamespace="http://stock-service.example/", ResponseNamespace="http://stock-service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int SetReturnCountStatus(int id, int userId, int status) {
            object[] results = this.Invoke("SetReturnCountStatus", new object[] {
                        id,
                        userId,
                        status});
            return ((int)(results[0]));
        }
        
        public System.IAsyncResult BeginSetReturnCountStatus(int id, int userId, int status, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("SetReturnCountStatus", new object[] {
                        id,
                        userId,
                        status}, callback, asyncState);
        }
        
        public int EndSetReturnCountStatus(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Same four-int shape and order as SetReturnPickStatus, under a separate operation name.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://stock-service.example/SetDeliveryPickStatus", RequestNamespace="http://stock-service.example/", ResponseNamespace="http://stock-service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int SetDeliveryPickStatus(int id, int userId, int status, int typeId) {
            object[] results = this.Invoke("SetDeliveryPickStatus", new object[] {
                        id,
                        userId,
                        status,
                        typeId});
            return ((int)(results[0]));
        }
        
        public System.IAsyncResult BeginSetDeliveryPickStatus(int id, int userId, int status, int typeId, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("SetDeliveryPickStatus", new object[] {
                        id,
                        userId,
                        status,
                        typeId}, callback, asyncState);
        }
        
        public int EndSetDeliveryPickStatus(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Sends pickId and userId and returns StockDto lines. GetReturnCountStock below takes the
        /// same two ints, but it is a different operation.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://stock-service.example/GetReturnStock", RequestNamespace="http://stock-service.example/", ResponseNamespace="http://stock-service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public StockDto[] GetReturnStock(int pickId, int userId) {
            object[] results = this.Invoke("GetReturnStock", new object[] {
                        pickId,
                        userId});
            return ((StockDto[])(results[0]));
        }
        
        public System.IAsyncResult BeginGetReturnStock(int pickId, int userId, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetReturnStock", new object[] {
                        pickId,
                        userId}, callback, asyncState);
        }
        
        public StockDto[] EndGetReturnStock(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((StockDto[])(results[0]));
        }
        
        /// <summary>
        /// Differs from GetReturnStock only in its action and element names; both return a StockDto
        /// array that may be null.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://stock-service.example/GetReturnCountStock", RequestNamespace="http://stock-service.example/", ResponseNamespace="http://stock-service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public StockDto[] GetReturnCountStock(int pickId, int userId) {
            object[] results = this.Invoke("GetReturnCountStock", new object[] {
                        pickId,
                        userId});
            return ((StockDto[])(results[0]));
        }
        
        public System.IAsyncResult BeginGetReturnCountStock(int pickId, int userId, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetReturnCountStock", new object[] {
                        pickId,
                        userId}, callback, asyncState);
        }
        
        public StockDto[] EndGetReturnCountStock(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((StockDto[])(results[0]));
        }
        
        /// <summary>
        /// Sends pickId, userId, status, extra and then isBoxes. The four ints can be transposed
        /// without a compile error, while isBoxes is type-checked. The server returns an int.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://stock-service.example/SetPickStatusDataNew", RequestNamespace="http://stock-service.example/", ResponseNamespace="http://stock-service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int SetPickStatusDataNew(int pickId, int userId, int status, int extra, bool isBoxes) {
            object[] results = this.Invoke("SetPickStatusDataNew", new object[] {
                        pickId,
                        userId,
                        status,
                        extra,
                        isBoxes});
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Same five values in the same order as SetPickStatusDataNew, with callback and asyncState
        /// appended.
        /// </summary>
        public System.IAsyncResult BeginSetPickStatusDataNew(int pickId, int userId, int status, int extra, bool isBoxes, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("SetPickStatusDataNew", new object[] {
                        pickId,
                        userId,
                        status,
                        extra,
                        isBoxes}, callback, asyncState);
        }
        
        /// <summary>
        /// As with every End method here, the IAsyncResult must come from the matching Begin call,
        /// here BeginSetPickStatusDataNew.
        /// </summary>
        public int EndSetPickStatusDataNew(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((int)(results[0]));
        }
    }
}
