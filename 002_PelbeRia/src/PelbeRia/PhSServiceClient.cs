/*
 * Client for a remote SOAP service whose operations cover suppliers, orders, invoices, stock
 * transfers, stock lookups and stock-takes. Each call hands a CFInvokeInfo description to the
 * CFClientBase<IPhSService> base class. Most operations come in pairs. A public method copies its
 * arguments into a request object and casts this to IPhSService to reach an explicit interface
 * member. That member fills the CFInvokeInfo with the action, element names and wrapping flags and
 * calls base.Invoke; the public method then returns the response's single result member. Every
 * constructor passes through addProtectionRequirements, which adds signing and encryption
 * requirements only when the binding is a secure message binding.
 */
using System;
using System.Windows.Forms;
using System.Xml.Serialization;
using System.ServiceModel;
using System.Diagnostics;

using System.ComponentModel;
using System.Xml;

using Microsoft.Tools.ServiceModel;

namespace PelbeRia {
    /// <summary>
    /// Covers the whole class: the debugger steps over its members, so stepping into a call here
    /// goes on to the caller's next line rather than through the invoke setup. The class is both
    /// the CFClientBase&lt;IPhSService&gt; subclass that owns the channel and the IPhSService
    /// implementation, which is why each public wrapper can cast this to the interface and reach
    /// the explicit members.
    /// </summary>
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    public class PhSServiceClient : CFClientBase<IPhSService>, IPhSService {

        /// <summary>
        /// Takes the binding from CreateDefaultBinding and the address from the static
        /// EndpointAddress field, reading that field at the moment of construction. Trace: new
        /// PhSServiceClient() calls the two-argument constructor, which adds an empty parameter
        /// collection. The three-argument constructor then runs that collection through
        /// addProtectionRequirements before the base class sees it. The static field's initialiser
        /// has run before this constructor can first execute.
        /// </summary>
        public PhSServiceClient() : 
                this(CreateDefaultBinding(), EndpointAddress) {
        }

        /// <summary>
        /// Supplies a fresh, empty BindingParameterCollection so that callers who only have a
        /// binding and an address still go through the protection step. The collection is new for
        /// each client, so requirements added to it for one client are never shared with another.
        /// </summary>
        public PhSServiceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                this(binding, remoteAddress, new System.ServiceModel.Channels.BindingParameterCollection()) {
        }

        /// <summary>
        /// Every constructor ends here. addProtectionRequirements runs as an argument expression,
        /// before the base constructor, and its return value is the collection the base receives. A
        /// null parameters argument is replaced there with an empty collection, so null is
        /// accepted. The same binding object decides whether any protection is added and, if so,
        /// which outgoing action list is used.
        /// </summary>
        public PhSServiceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress, System.ServiceModel.Channels.BindingParameterCollection parameters) : 
                base(binding, remoteAddress, addProtectionRequirements(binding, parameters)) {
        }

        /// <summary>
        /// Explicit IPhSService member, reachable only through an interface reference, which is why
        /// the public GetSuppliers casts this before calling it. The attribute keeps it out of the
        /// editor's ordinary member list. It describes the wrapped GetSuppliers message, passes the
        /// caller's request object to base.Invoke unchanged and returns the response object that
        /// the base class reads back.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        GetSuppliersResponse PelbeRia.IPhSService.GetSuppliers(GetSuppliersRequest request) {
            // A new CFInvokeInfo for each call keeps one call's settings from leaking into the
            // next, because every property below is assigned again each time.
            global::Microsoft.Tools.ServiceModel.CFClientBase<PelbeRia.IPhSService>.CFInvokeInfo invokeInfo = new global::Microsoft.Tools.ServiceModel.CFClientBase<PelbeRia.IPhSService>.CFInvokeInfo();
            // The action that identifies the operation to the service; it has to match the
            // service's action for GetSuppliers exactly. The same string is listed in
            // addProtectionRequirements, so a change here has to be made there as well.
            invokeInfo.Action = "http://tempuri.org/IPhSService/GetSuppliers";
            // Qualified name of the outer request element; the members of the request object are
            // written as its children, in the service namespace.
            invokeInfo.RequestElement = new XmlQualifiedName("GetSuppliers", "http://tempuri.org/");
            // An extra type handed to the serialiser next to the request and response types, so
            // that BaseResponse is known when messages are written or read. Every operation in
            // this class passes the same single-entry array.
            invokeInfo.ExtraTypes = new Type[] {
                    typeof(BaseResponse)};
            // Wrapped request: the GetSuppliersRequest object is written whole inside
            // RequestElement. DeleteOrderItem and the other argument-list calls instead name each
            // value on its own.
            invokeInfo.RequestIsWrapped = true;
            // The action expected on the reply. For bindings with addressing it also appears, as
            // an outgoing entry, in addProtectionRequirements.
            invokeInfo.ReplyAction = "http://tempuri.org/IPhSService/GetSuppliersResponse";
            // Wrapped response: the reply body is read back as one GetSuppliersResponse object,
            // whose GetSuppliersResult member carries the data.
            invokeInfo.ResponseIsWrapped = true;
            // The two type arguments fix how the request is written and how the reply is read. Any
            // transport, serialisation or fault error raised inside Invoke reaches the caller
            // unchanged, since nothing in this class catches it.
            return base.Invoke<GetSuppliersRequest, GetSuppliersResponse>(invokeInfo, request);
        }

        /// <summary>
        /// The public entry point the program calls. It copies both integers into a
        /// GetSuppliersRequest, sends it through the explicit member above and returns the Supplier
        /// array from the response. Example: GetSuppliers(1, 20) writes firstId 1 and maxrowCount
        /// 20 as children of the GetSuppliers element; the service alone decides what rows come
        /// back.
        /// </summary>
        public Supplier[] GetSuppliers(int firstId, int maxrowCount) {
            GetSuppliersRequest inValue = new GetSuppliersRequest();
            inValue.firstId = firstId;
            inValue.maxrowCount = maxrowCount;
            // The cast selects the explicit interface member. Without it the call would not bind,
            // because the class exposes only the two-integer overload publicly.
            GetSuppliersResponse retVal = ((IPhSService)(this)).GetSuppliers(inValue);
            // Only the result member is handed back; the response wrapper is not kept.
            return retVal.GetSuppliersResult;
        }

        /// <summary>
        /// Same message shape as GetSuppliers, but under the GetActiveOrders action and element
        /// names. The matching wrapper below sets no fields, so the request carries only whatever
        /// defaults GetActiveOrdersRequest has.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        GetActiveOrdersResponse PelbeRia.IPhSService.GetActiveOrders(GetActiveOrdersRequest request) {
            global::Microsoft.Tools.ServiceModel.CFClientBase<PelbeRia.IPhSService>.CFInvokeInfo invokeInfo = new global::Microsoft.Tools.ServiceModel.CFClientBase<PelbeRia.IPhSService>.CFInvokeInfo();
            // Action for GetActiveOrders. It is paired with the reply action a few lines down and
            // with the two matching entries in addProtectionRequirements.
            invokeInfo.Action = "http://tempuri.org/IPhSService/GetActiveOrders";
            invokeInfo.RequestElement = new XmlQualifiedName("GetActiveOrders", "http://tempuri.org/");
            invokeInfo.ExtraTypes = new Type[] {
                    typeof(BaseResponse)};
            invokeInfo.RequestIsWrapped = true;
            invokeInfo.ReplyAction = "http://tempuri.org/IPhSService/GetActiveOrdersResponse";
            invokeInfo.ResponseIsWrapped = true;
            // The deserialised GetActiveOrdersResponse goes straight back to the public wrapper
            // below.
            return base.Invoke<GetActiveOrdersRequest, GetActiveOrdersResponse>(invokeInfo, request);
        }

        /// <summary>
        /// Takes no arguments: it sends a default GetActiveOrdersRequest and returns the Order
        /// array carried in GetActiveOrdersResult.
        /// </summary>
        public Order[] GetActiveOrders() {
            GetActiveOrdersRequest inValue = new GetActiveOrdersRequest();
            // Goes through the interface cast for the same reason as in GetSuppliers: the explicit
            // member is not callable on the class type.
            GetActiveOrdersResponse retVal = ((IPhSService)(this)).GetActiveOrders(inValue);
            return retVal.GetActiveOrdersResult;
        }

        /// <summary>
        /// Describes the wrapped GetOrderContents exchange. Its request type carries three values,
        /// and like every wrapped call here it adds BaseResponse as an extra serialiser type.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        GetOrderContentsResponse PelbeRia.IPhSService.GetOrderContents(GetOrderContentsRequest request) {
            global::Microsoft.Tools.ServiceModel.CFClientBase<PelbeRia.IPhSService>.CFInvokeInfo invokeInfo = new global::Microsoft.Tools.ServiceModel.CFClientBase<PelbeRia.IPhSService>.CFInvokeInfo();
            // Action for GetOrderContents. If it differs from the service's contract, the call
            // fails inside Invoke rather than here.
            invokeInfo.Action = "http://tempuri.org/IPhSService/GetOrderContents";
            invokeInfo.RequestElement = new XmlQualifiedName("GetOrderContents", "http://tempuri.org/");
            invokeInfo.ExtraTypes = new Type[] {
                    typeof(BaseResponse)};
            invokeInfo.RequestIsWrapped = true;
            invokeInfo.ReplyAction = "http://tempuri.org/IPhSService/GetOrderContentsResponse";
            invokeInfo.ResponseIsWrapped = true;
            // The request object built by the public wrapper is passed on untouched; this member
            // adds only message metadata.
            return base.Invoke<GetOrderContentsRequest, GetOrderContentsResponse>(invokeInfo, request);
        }

        /// <summary>
        /// orderId and first_itemID are long and maxRowCount is int; all three are copied onto the
        /// request unchanged, with no client-side range check. Example: (42, 0, 100) sends orderId
        /// 42, first_itemID 0 and maxRowCount 100, and returns the OrderItem array that the service
        /// places in GetOrderContentsResult.
        /// </summary>
        public OrderItem[] GetOrderContents(long orderId, long first_itemID, int maxRowCount) {
            GetOrderContentsRequest inValue = new GetOrderContentsRequest();
            inValue.orderId = orderId;
            inValue.first_itemID = first_itemID;
            inValue.maxRowCount = maxRowCount;
            // Routes the filled request through the explicit member; the response comes back typed
            // as GetOrderContentsResponse.
            GetOrderContentsResponse retVal = ((IPhSService)(this)).GetOrderContents(inValue);
            return retVal.GetOrderContentsResult;
        }

        /// <summary>
        /// Wrapped AddNewOrder exchange: a request holding a supplier id and a user name goes out,
        /// and a response whose result is a long comes back.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        AddNewOrderResponse PelbeRia.IPhSService.AddNewOrder(AddNewOrderRequest request) {
            global::Microsoft.Tools.ServiceModel.CFClientBase<PelbeRia.IPhSService>.CFInvokeInfo invokeInfo = new global::Microsoft.Tools.ServiceModel.CFClientBase<PelbeRia.IPhSService>.CFInvokeInfo();
            // Action for AddNewOrder; the reply is matched against the AddNewOrderResponse action
            // set below.
            invokeInfo.Action = "http://tempuri.org/IPhSService/AddNewOrder";
            invokeInfo.RequestElement = new XmlQualifiedName("AddNewOrder", "http://tempuri.org/");
            invokeInfo.ExtraTypes = new Type[] {
                    typeof(BaseResponse)};
            invokeInfo.RequestIsWrapped = true;
            invokeInfo.ReplyAction = "http://tempuri.org/IPhSService/AddNewOrderResponse";
            invokeInfo.ResponseIsWrapped = true;
            return base.Invoke<AddNewOrderRequest, AddNewOrderResponse>(invokeInfo, request);
        }

        /// <summary>
        /// Creates an order through the service and returns the long from AddNewOrderResult.
        /// supplierId and userName are copied as given, and the string is not checked for null or
        /// empty before sending.
        /// </summary>
        public long AddNewOrder(int supplierId, string userName) {
            AddNewOrderRequest inValue = new AddNewOrderRequest();
            inValue.supplierId = supplierId;
            inValue.userName = userName;
            AddNewOrderResponse retVal = ((IPhSService)(this)).AddNewOrder(inValue);
            // The long comes straight from the response; this method does not interpret or
            // validate it.
            return retVal.AddNewOrderResult;
        }

        /// <summary>
        /// Wrapped GetOrder exchange keyed by a single long order id.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        GetOrderResponse PelbeRia.IPhSService.GetOrder(GetOrderRequest request) {
            global::Microsoft.Tools.ServiceModel.CFClientBase<PelbeRia.IPhSService>.CFInvokeInfo invokeInfo = new global::Microsoft.Tools.ServiceModel.CFClientBase<PelbeRia.IPhSService>.CFInvokeInfo();
            // Action for GetOrder, distinct from the GetOrderContents action even though both take
            // an order id.
            invokeInfo.Action = "http://tempuri.org/IPhSService/GetOrder";
            invokeInfo.RequestElement = new XmlQualifiedName("GetOrder", "http://tempuri.org/");
            invokeInfo.ExtraTypes = new Type[] {
                    typeof(BaseResponse)};
            invokeInfo.RequestIsWrapped = true;
            invokeInfo.ReplyAction = "http://tempuri.org/IPhSService/GetOrderResponse";
            invokeInfo.ResponseIsWrapped = true;
            return base.Invoke<GetOrderRequest, GetOrderResponse>(invokeInfo, request);
        }

        /// <summary>
        /// Returns a single Order rather than an array, which sets it apart from GetActiveOrders.
        /// Example: GetOrder(42) sends orderId 42 and returns GetOrderResult as read from the
        /// reply.
        /// </summary>
        public Order GetOrder(long orderId) {
            GetOrderRequest inValue = new GetOrderRequest();
            inValue.orderId = orderId;
            GetOrderResponse retVal = ((IPhSService)(this)).GetOrder(inValue);
            return retVal.GetOrderResult;
        }

        /// <summary>
        /// Unlike the wrapped operations, this one has no request or response classes and no
        /// explicit interface member. The public method builds the message itself, lists each
        /// argument by element name and reads one bool back.
        /// </summary>
        public bool DeleteOrderItem(long orderId, long orderItemId) {
            global::Microsoft.Tools.ServiceModel.CFClientBase<PelbeRia.IPhSService>.CFInvokeInfo invokeInfo = new global::Microsoft.Tools.ServiceModel.CFClientBase<PelbeRia.IPhSService>.CFInvokeInfo();
            // Action for DeleteOrderItem; addProtectionRequirements lists it too, although it has
            // no explicit interface member.
            invokeInfo.Action = "http://tempuri.org/IPhSService/DeleteOrderItem";
            invokeInfo.RequestElement = new XmlQualifiedName("DeleteOrderItem", "http://tempuri.org/");
            invokeInfo.ExtraTypes = new Type[] {
                    typeof(BaseResponse)};
            // RequestArguments replaces the wrapped request object. Each entry pairs a value with
            // the element name it is written under, and the array order is the order in which the
            // elements appear inside DeleteOrderItem: orderId first, then orderItemId.
            // RequestIsWrapped is not set on this path.
            invokeInfo.RequestArguments = new global::Microsoft.Tools.ServiceModel.CFClientBase<PelbeRia.IPhSService>.CFMessageArgumentInfo[] {
                    new global::Microsoft.Tools.ServiceModel.CFClientBase<PelbeRia.IPhSService>.CFMessageArgumentInfo(orderId, new XmlQualifiedName("orderId", "http://tempuri.org/"), false),
                    new global::Microsoft.Tools.ServiceModel.CFClientBase<PelbeRia.IPhSService>.CFMessageArgumentInfo(orderItemId, new XmlQualifiedName("orderItemId", "http://tempuri.org/"), false)};
            // Reply action for DeleteOrderItem; it has to agree with what the service sends back.
            invokeInfo.ReplyAction = "http://tempuri.org/IPhSService/DeleteOrderItemResponse";
            // ReturnElement names the reply's outer element. The wrapped operations leave this
            // unset because their response type describes the reply.
            invokeInfo.ReturnElement = new XmlQualifiedName("DeleteOrderItemResponse", "http://tempuri.org/");
            // This entry carries a type rather than a value: it tells the base class to read the
            // DeleteOrderItemResult child as a bool.
            invokeInfo.ReturnArguments = new global::Microsoft.Tools.ServiceModel.CFClientBase<PelbeRia.IPhSService>.CFMessageArgumentInfo[] {
                    new global::Microsoft.Tools.ServiceModel.CFClientBase<PelbeRia.IPhSService>.CFMessageArgumentInfo(typeof(bool), new XmlQualifiedName("DeleteOrderItemResult", "http://tempuri.org/"), false)};
            // Invoke<bool> returns the value read for that single return argument, so its type
            // argument must agree with the typeof(bool) entry above.
            return base.Invoke<bool>(invokeInfo);
        }

        /// <summary>
        /// Wrapped GetQuickStockCard exchange: two strings and an integer go out, and one StockCard
        /// comes back inside GetQuickStockCardResponse.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        GetQuickStockCardResponse PelbeRia.IPhSService.GetQuickStockCard(GetQuickStockCardRequest request) {
            global::Microsoft.Tools.ServiceModel.CFClientBase<PelbeRia.IPhSService>.CFInvokeInfo invokeInfo = new global::Microsoft.Tools.ServiceModel.CFClientBase<PelbeRia.IPhSService>.CFInvokeInfo();
            // Action for GetQuickStockCard; GetStockCard has its own separate action even though
            // it returns the same StockCard type.
            invokeInfo.Action = "http://tempuri.org/IPhSService/GetQuickStockCard";
            invokeInfo.RequestElement = new XmlQualifiedName("GetQuickStockCard", "http://tempuri.org/");
            invokeInfo.ExtraTypes = new Type[] {
                    typeof(BaseResponse)};
            invokeInfo.RequestIsWrapped = true;
            invokeInfo.ReplyAction = "http://tempuri.org/IPhSService/GetQuickStockCardResponse";
            invokeInfo.ResponseIsWrapped = true;
            return base.Invoke<GetQuickStockCardRequest, GetQuickStockCardResponse>(invokeInfo, request);
        }

        /// <summary>
        /// criteria and searchType are sent as free strings and supplierId as an int. Which values
        /// searchType accepts is decided by the service, and nothing here restricts it. Example:
        /// ("123", "code", 5) sends those three values as children of GetQuickStockCard.
        /// </summary>
        public StockCard GetQuickStockCard(string criteria, string searchType, int supplierId) {
            GetQuickStockCardRequest inValue = new GetQuickStockCardRequest();
            inValue.criteria = criteria;
            inValue.searchType = searchType;
            inValue.supplierId = supplierId;
            // The three values travel together in one request object, so the service receives them
            // in a single call.
            GetQuickStockCardResponse retVal = ((IPhSService)(this)).GetQuickStockCard(inValue);
            return retVal.GetQuickStockCardResult;
        }

        /// <summary>
        /// Wrapped AddOrderItem exchange. Its request nests a whole OrderItem object next to the
        /// order id, so the item's own members are serialised as a child element.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        AddOrderItemResponse PelbeRia.IPhSService.AddOrderItem(AddOrderItemRequest request) {
            global::Microsoft.Tools.ServiceModel.CFClientBase<PelbeRia.IPhSService>.CFInvokeInfo invokeInfo = new global::Microsoft.Tools.ServiceModel.CFClientBase<PelbeRia.IPhSService>.CFInvokeInfo();
            // Action for AddOrderItem, which the reply is checked against through the
            // AddOrderItemResponse reply action.
            invokeInfo.Action = "http://tempuri.org/IPhSService/AddOrderItem";
            invokeInfo.RequestElement = new XmlQualifiedName("AddOrderItem", "http://tempuri.org/");
            invokeInfo.ExtraTypes = new Type[] {
                    typeof(BaseResponse)};
            invokeInfo.RequestIsWrapped = true;
            invokeInfo.ReplyAction = "http://tempuri.org/IPhSService/AddOrderItemResponse";
            invokeInfo.ResponseIsWrapped = true;
            return base.Invoke<AddOrderItemRequest, AddOrderItemResponse>(invokeInfo, request);
        }

        /// <summary>
        /// Places the OrderItem object on the request alongside orderId and returns the long from
        /// AddOrderItemResult. The object's members are serialised as they stand when this call
        /// runs.
        /// </summary>
        public long AddOrderItem(long orderId, OrderItem item) {
            AddOrderItemRequest inValue = new AddOrderItemRequest();
            inValue.orderId = orderId;
            inValue.item = item;
            AddOrderItemResponse retVal = ((IPhSService)(this)).AddOrderItem(inValue);
            // The long result is returned without interpretation; how it relates to the item is
            // defined by the service.
            return retVal.AddOrderItemResult;
        }

        /// <summary>
        /// Wrapped GetPartcode exchange: a stock id and a supplier id go out, and a string comes
        /// back.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        GetPartcodeResponse PelbeRia.IPhSService.GetPartcode(GetPartcodeRequest request) {
            global::Microsoft.Tools.ServiceModel.CFClientBase<PelbeRia.IPhSService>.CFInvokeInfo invokeInfo = new global::Microsoft.Tools.ServiceModel.CFClientBase<PelbeRia.IPhSService>.CFInvokeInfo();
            // Action for GetPartcode; CheckPartcodeExists and AddSupplierPartcode use actions of
            // their own.
            invokeInfo.Action = "http://tempuri.org/IPhSService/GetPartcode";
            invokeInfo.RequestElement = new XmlQualifiedName("GetPartcode", "http://tempuri.org/");
            invokeInfo.ExtraTypes = new Type[] {
                    typeof(BaseResponse)};
            invokeInfo.RequestIsWrapped = true;
            invokeInfo.ReplyAction = "http://tempuri.org/IPhSService/GetPartcodeResponse";
            invokeInfo.ResponseIsWrapped = true;
            return base.Invoke<GetPartcodeRequest, GetPartcodeResponse>(invokeInfo, request);
        }

        /// <summary>
        /// Both ids are int and are copied as given. The returned string is GetPartcodeResult
        /// exactly as the reply carried it.
        /// </summary>
        public string GetPartcode(int stockId, int supplierId) {
            GetPartcodeRequest inValue = new GetPartcodeRequest();
            inValue.stockId = stockId;
            inValue.supplierId = supplierId;
            GetPartcodeResponse retVal = ((IPhSService)(this)).GetPartcode(inValue);
            return retVal.GetPartcodeResult;
        }

        /// <summary>
        /// Argument-list call like DeleteOrderItem, with a third decimal argument. It returns the
        /// bool read from UpdateOrderItemResult.
        /// </summary>
        public bool UpdateOrderItem(long orderId, long orderItemId, decimal qty) {
            global::Microsoft.Tools.ServiceModel.CFClientBase<PelbeRia.IPhSService>.CFInvokeInfo invokeInfo = new global::Microsoft.Tools.ServiceModel.CFClientBase<PelbeRia.IPhSService>.CFInvokeInfo();
            invokeInfo.Action = "http://tempuri.org/IPhSService/UpdateOrderItem";
            invokeInfo.RequestElement = new XmlQualifiedName("UpdateOrderItem", "http://tempuri.org/");
            invokeInfo.ExtraTypes = new Type[] {
                    typeof(BaseResponse)};
            // Element order is orderId, orderItemId, qty. Example: (42, 7, 2.5m) writes the
            // elements orderId 42, orderItemId 7 and qty 2.5 in that order inside UpdateOrderItem;
            // reordering this array changes the order in which the elements are written.
            invokeInfo.RequestArguments = new global::Microsoft.Tools.ServiceModel.CFClientBase<PelbeRia.IPhSService>.CFMessageArgumentInfo[] {
                    new global::Microsoft.Tools.ServiceModel.CFClientBase<PelbeRia.IPhSService>.CFMessageArgumentInfo(orderId, new XmlQualifiedName("orderId", "http://tempuri.org/"), false),
                    new global::Microsoft.Tools.ServiceModel.CFClientBase<PelbeRia.IPhSService>.CFMessageArgumentInfo(orderItemId, new XmlQualifiedName("orderItemId", "http://tempuri.org/"), false),
                    new global::Microsoft.Tools.ServiceModel.CFClientBase<PelbeRia.IPhSService>.CFMessageArgumentInfo(qty, new XmlQualifiedName("qty", "http://tempuri.org/"), false)};
            // Reply action for UpdateOrderItem, set directly because there is no response class to
            // carry it.
            invokeInfo.ReplyAction = "http://tempuri.org/IPhSService/UpdateOrderItemResponse";
            // Outer reply element; its UpdateOrderItemResult child is the one read as a bool.
            invokeInfo.ReturnElement = new XmlQualifiedName("UpdateOrderItemResponse", "http://tempuri.org/");
            invokeInfo.ReturnArguments = new global::Microsoft.Tools.ServiceModel.CFClientBase<PelbeRia.IPhSService>.CFMessageArgumentInfo[] {
                    new global::Microsoft.Tools.ServiceModel.CFClientBase<PelbeRia.IPhSService>.CFMessageArgumentInfo(typeof(bool), new XmlQualifiedName("UpdateOrderItemResult", "http://tempuri.org/"), false)};
            // Returns the bool from the reply. Failures inside Invoke propagate as exceptions
            // rather than becoming false.
            return base.Invoke<bool>(invokeInfo);
        }

        /// <summary>
        /// Wrapped GetInvoices exchange with no arguments set by its wrapper.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        GetInvoicesResponse PelbeRia.IPhSService.GetInvoices(GetInvoicesRequest request) {
            global::Microsoft.Tools.ServiceModel.CFClientBase<PelbeRia.IPhSService>.CFInvokeInfo invokeInfo = new global::Microsoft.Tools.ServiceModel.CFClientBase<PelbeRia.IPhSService>.CFInvokeInfo();
            // Action for GetInvoices; the other invoice queries each have their own action.
            invokeInfo.Action = "http://tempuri.org/IPhSService/GetInvoices";
            invokeInfo.RequestElement = new XmlQualifiedName("GetInvoices", "http://tempuri.org/");
            invokeInfo.ExtraTypes = new Type[] {
                    typeof(BaseResponse)};
            invokeInfo.RequestIsWrapped = true;
            invokeInfo.ReplyAction = "http://tempuri.org/IPhSService/GetInvoicesResponse";
            invokeInfo.ResponseIsWrapped = true;
            return base.Invoke<GetInvoicesRequest, GetInvoicesResponse>(invokeInfo, request);
        }

        /// <summary>
        /// Sends a default GetInvoicesRequest and returns the Invoice array from GetInvoicesResult.
        /// </summary>
        public Invoice[] GetInvoices() {
            GetInvoicesRequest inValue = new GetInvoicesRequest();
            GetInvoicesResponse retVal = ((IPhSService)(this)).GetInvoices(inValue);
            return retVal.GetInvoicesResult;
        }

        /// <summary>
        /// Wrapped GetInvoicesByTote exchange, keyed by one string.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        GetInvoicesByToteResponse PelbeRia.IPhSService.GetInvoicesByTote(GetInvoicesByToteRequest request) {
            global::Microsoft.Tools.ServiceModel.CFClientBase<PelbeRia.IPhSService>.CFInvokeInfo invokeInfo = new global::Microsoft.Tools.ServiceModel.CFClientBase<PelbeRia.IPhSService>.CFInvokeInfo();
            // Action for GetInvoicesByTote, matched on the reply by the GetInvoicesByToteResponse
            // reply action.
            invokeInfo.Action = "http://tempuri.org/IPhSService/GetInvoicesByTote";
            invokeInfo.RequestElement = new XmlQualifiedName("GetInvoicesByTote", "http://tempuri.org/");
            invokeInfo.ExtraTypes = new Type[] {
                    typeof(BaseResponse)};
            invokeInfo.RequestIsWrapped = true;
            invokeInfo.ReplyAction = "http://tempuri.org/IPhSService/GetInvoicesByToteResponse";
            invokeInfo.ResponseIsWrapped = true;
            return base.Invoke<GetInvoicesByToteRequest, GetInvoicesByToteResponse>(invokeInfo, request);
        }

        /// <summary>
        /// Copies the tote string onto the request unchanged and returns the Invoice array from the
        /// reply; any trimming or case handling is left to the service.
        /// </summary>
        public Invoice[] GetInvoicesByTote(string tote) {
            GetInvoicesByToteRequest inValue = new GetInvoicesByToteRequest();
            inValue.tote = tote;
            GetInvoicesByToteResponse retVal = ((IPhSService)(this)).GetInvoicesByTote(inValue);
            return retVal.GetInvoicesByToteResult;
        }

        /// <summary>
        /// Wrapped GetInvoiceItems exchange. It has the same three-value shape as GetOrderContents,
        /// keyed by an invoice id instead of an order id.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        GetInvoiceItemsResponse PelbeRia.IPhSService.GetInvoiceItems(GetInvoiceItemsRequest request) {
            global::Microsoft.Tools.ServiceModel.CFClientBase<PelbeRia.IPhSService>.CFInvokeInfo invokeInfo = new global::Microsoft.Tools.ServiceModel.CFClientBase<PelbeRia.IPhSService>.CFInvokeInfo();
            // Action for GetInvoiceItems; GetInvoiceItemById and GetInvoiceItemsBySupplier are
            // separate operations.
            invokeInfo.Action = "http://tempuri.org/IPhSService/GetInvoiceItems";
            invokeInfo.RequestElement = new XmlQualifiedName("GetInvoiceItems", "http://tempuri.org/");
            invokeInfo.ExtraTypes = new Type[] {
                    typeof(BaseResponse)};
            invokeInfo.RequestIsWrapped = true;
            invokeInfo.ReplyAction = "http://tempuri.org/IPhSService/GetInvoiceItemsResponse";
            invokeInfo.ResponseIsWrapped = true;
            return base.Invoke<GetInvoiceItemsRequest, GetInvoiceItemsResponse>(invokeInfo, request);
        }

        /// <summary>
        /// invoiceId and first_itemID are long, maxRowCount is int. Example: (900, 0, 50) sends
        /// invoiceId 900, first_itemID 0 and maxRowCount 50, and returns GetInvoiceItemsResult.
        /// </summary>
        public InvoiceItem[] GetInvoiceItems(long invoiceId, long first_itemID, int maxRowCount) {
            GetInvoiceItemsRequest inValue = new GetInvoiceItemsRequest();
            inValue.invoiceId = invoiceId;
            inValue.first_itemID = first_itemID;
            inValue.maxRowCount = maxRowCount;
            GetInvoiceItemsResponse retVal = ((IPhSService)(this)).GetInvoiceItems(inValue);
            return retVal.GetInvoiceItemsResult;
        }

        /// <summary>
        /// Wrapped UpdateInvoiceItems exchange whose request carries an array of InvoiceItemUpd
        /// objects.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        UpdateInvoiceItemsResponse PelbeRia.IPhSService.UpdateInvoiceItems(UpdateInvoiceItemsRequest request) {
            global::Microsoft.Tools.ServiceModel.CFClientBase<PelbeRia.IPhSService>.CFInvokeInfo invokeInfo = new global::Microsoft.Tools.ServiceModel.CFClientBase<PelbeRia.IPhSService>.CFInvokeInfo();
            // Action for UpdateInvoiceItems; the whole array travels under this one action.
            invokeInfo.Action = "http://tempuri.org/IPhSService/UpdateInvoiceItems";
            invokeInfo.RequestElement = new XmlQualifiedName("UpdateInvoiceItems", "http://tempuri.org/");
            invokeInfo.ExtraTypes = new Type[] {
                    typeof(BaseResponse)};
            invokeInfo.RequestIsWrapped = true;
            invokeInfo.ReplyAction = "http://tempuri.org/IPhSService/UpdateInvoiceItemsResponse";
            invokeInfo.ResponseIsWrapped = true;
            return base.Invoke<UpdateInvoiceItemsRequest, UpdateInvoiceItemsResponse>(invokeInfo, request);
        }

        /// <summary>
        /// Sends every element of items in a single request and returns the bool from
        /// UpdateInvoiceItemsResult. The array is placed on the request as given, without
        /// inspecting its length or entries.
        /// </summary>
        public bool UpdateInvoiceItems(InvoiceItemUpd[] items) {
            UpdateInvoiceItemsRequest inValue = new UpdateInvoiceItemsRequest();
            inValue.items = items;
            UpdateInvoiceItemsResponse retVal = ((IPhSService)(this)).UpdateInvoiceItems(inValue);
            return retVal.UpdateInvoiceItemsResult;
        }

        /// <summary>
        /// Wrapped SaveStockTransfer exchange. It is the widest wrapped request here after the
        /// stock-take calls, combining ids, an item array, an Account object and two flags.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        SaveStockTransferResponse PelbeRia.IPhSService.SaveStockTransfer(SaveStockTransferRequest request) {
            global::Microsoft.Tools.ServiceModel.CFClientBase<PelbeRia.IPhSService>.CFInvokeInfo invokeInfo = new global::Microsoft.Tools.ServiceModel.CFClientBase<PelbeRia.IPhSService>.CFInvokeInfo();
            // Action for SaveStockTransfer, listed in addProtectionRequirements like every other
            // action.
            invokeInfo.Action = "http://tempuri.org/IPhSService/SaveStockTransfer";
            invokeInfo.RequestElement = new XmlQualifiedName("SaveStockTransfer", "http://tempuri.org/");
            invokeInfo.ExtraTypes = new Type[] {
                    typeof(BaseResponse)};
            invokeInfo.RequestIsWrapped = true;
            invokeInfo.ReplyAction = "http://tempuri.org/IPhSService/SaveStockTransferResponse";
            invokeInfo.ResponseIsWrapped = true;
            return base.Invoke<SaveStockTransferRequest, SaveStockTransferResponse>(invokeInfo, request);
        }

        /// <summary>
        /// Copies all six values onto the request exactly as passed, including the Finalise and
        /// Abandon flags; no rule about combining them is applied before sending. Returns the int
        /// from SaveStockTransferResult.
        /// </summary>
        public int SaveStockTransfer(int saleId, StockTransferItem[] StockTransferItems, int staffId, Account account, bool Finalise, bool Abandon) {
            SaveStockTransferRequest inValue = new SaveStockTransferRequest();
            inValue.saleId = saleId;
            inValue.StockTransferItems = StockTransferItems;
            inValue.staffId = staffId;
            inValue.account = account;
            inValue.Finalise = Finalise;
            inValue.Abandon = Abandon;
            // A single round trip carries the transfer items, the account and both flags together.
            SaveStockTransferResponse retVal = ((IPhSService)(this)).SaveStockTransfer(inValue);
            return retVal.SaveStockTransferResult;
        }

        /// <summary>
        /// Wrapped SaveErrInfo exchange carrying one ErrInfo object.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        SaveErrInfoResponse PelbeRia.IPhSService.SaveErrInfo(SaveErrInfoRequest request) {
            global::Microsoft.Tools.ServiceModel.CFClientBase<PelbeRia.IPhSService>.CFInvokeInfo invokeInfo = new global::Microsoft.Tools.ServiceModel.CFClientBase<PelbeRia.IPhSService>.CFInvokeInfo();
            // Action for SaveErrInfo; its reply is matched by SaveErrInfoResponse.
            invokeInfo.Action = "http://tempuri.org/IPhSService/SaveErrInfo";
            invokeInfo.RequestElement = new XmlQualifiedName("SaveErrInfo", "http://tempuri.org/");
            invokeInfo.ExtraTypes = new Type[] {
                    typeof(BaseResponse)};
            invokeInfo.RequestIsWrapped = true;
            invokeInfo.ReplyAction = "http://tempuri.org/IPhSService/SaveErrInfoResponse";
            invokeInfo.ResponseIsWrapped = true;
            return base.Invoke<SaveErrInfoRequest, SaveErrInfoResponse>(invokeInfo, request);
        }

        /// <summary>
        /// Places the ErrInfo object on the request and returns the bool from SaveErrInfoResult. If
        /// the call itself fails, the exception reaches the caller and no bool is returned.
        /// </summary>
        public bool SaveErrInfo(ErrInfo errInfo) {
            SaveErrInfoRequest inValue = new SaveErrInfoRequest();
            inValue.errInfo = errInfo;
            SaveErrInfoResponse retVal = ((IPhSService)(this)).SaveErrInfo(inValue);
            return retVal.SaveErrInfoResult;
        }

        /// <summary>
        /// Wrapped CheckPartcodeExists exchange: a string part code and an int supplier id go out,
        /// and a bool comes back.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        CheckPartcodeExistsResponse PelbeRia.IPhSService.CheckPartcodeExists(CheckPartcodeExistsRequest request) {
            global::Microsoft.Tools.ServiceModel.CFClientBase<PelbeRia.IPhSService>.CFInvokeInfo invokeInfo = new global::Microsoft.Tools.ServiceModel.CFClientBase<PelbeRia.IPhSService>.CFInvokeInfo();
            // Action for CheckPartcodeExists.
            invokeInfo.Action = "http://tempuri.org/IPhSService/CheckPartcodeExists";
            invokeInfo.RequestElement = new XmlQualifiedName("CheckPartcodeExists", "http://tempuri.org/");
            invokeInfo.ExtraTypes = new Type[] {
                    typeof(BaseResponse)};
            invokeInfo.RequestIsWrapped = true;
            invokeInfo.ReplyAction = "http://tempuri.org/IPhSService/CheckPartcodeExistsResponse";
            invokeInfo.ResponseIsWrapped = true;
            return base.Invoke<CheckPartcodeExistsRequest, CheckPartcodeExistsResponse>(invokeInfo, request);
        }

        /// <summary>
        /// Returns the bool from CheckPartcodeExistsResult. Here partcode is a plain string, unlike
        /// in AddSupplierPartcode.
        /// </summary>
        public bool CheckPartcodeExists(string partcode, int supplierId) {
            CheckPartcodeExistsRequest inValue = new CheckPartcodeExistsRequest();
            inValue.partcode = partcode;
            inValue.supplierId = supplierId;
            CheckPartcodeExistsResponse retVal = ((IPhSService)(this)).CheckPartcodeExists(inValue);
            return retVal.CheckPartcodeExistsResult;
        }

        /// <summary>
        /// Wrapped AddSupplierPartcode exchange; its request nests a SupplierProduct object between
        /// two integers.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        AddSupplierPartcodeResponse PelbeRia.IPhSService.AddSupplierPartcode(AddSupplierPartcodeRequest request) {
            global::Microsoft.Tools.ServiceModel.CFClientBase<PelbeRia.IPhSService>.CFInvokeInfo invokeInfo = new global::Microsoft.Tools.ServiceModel.CFClientBase<PelbeRia.IPhSService>.CFInvokeInfo();
            // Action for AddSupplierPartcode.
            invokeInfo.Action = "http://tempuri.org/IPhSService/AddSupplierPartcode";
            invokeInfo.RequestElement = new XmlQualifiedName("AddSupplierPartcode", "http://tempuri.org/");
            invokeInfo.ExtraTypes = new Type[] {
                    typeof(BaseResponse)};
            invokeInfo.RequestIsWrapped = true;
            invokeInfo.ReplyAction = "http://tempuri.org/IPhSService/AddSupplierPartcodeResponse";
            invokeInfo.ResponseIsWrapped = true;
            return base.Invoke<AddSupplierPartcodeRequest, AddSupplierPartcodeResponse>(invokeInfo, request);
        }

        /// <summary>
        /// partcode here is a SupplierProduct object, not a string as in CheckPartcodeExists; its
        /// members are serialised inside the request. Returns the bool from
        /// AddSupplierPartcodeResult.
        /// </summary>
        public bool AddSupplierPartcode(int supplierId, SupplierProduct partcode, int stockId) {
            AddSupplierPartcodeRequest inValue = new AddSupplierPartcodeRequest();
            inValue.supplierId = supplierId;
            inValue.partcode = partcode;
            inValue.stockId = stockId;
            AddSupplierPartcodeResponse retVal = ((IPhSService)(this)).AddSupplierPartcode(inValue);
            return retVal.AddSupplierPartcodeResult;
        }

        /// <summary>
        /// Wrapped SplitUpdateInvoice exchange. The message wrapper is SplitUpdateInvoiceResponse,
        /// while the data it carries is of type InvoiceUpdateResponse.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        SplitUpdateInvoiceResponse PelbeRia.IPhSService.SplitUpdateInvoice(SplitUpdateInvoiceRequest request) {
            global::Microsoft.Tools.ServiceModel.CFClientBase<PelbeRia.IPhSService>.CFInvokeInfo invokeInfo = new global::Microsoft.Tools.ServiceModel.CFClientBase<PelbeRia.IPhSService>.CFInvokeInfo();
            // Action for SplitUpdateInvoice.
            invokeInfo.Action = "http://tempuri.org/IPhSService/SplitUpdateInvoice";
            invokeInfo.RequestElement = new XmlQualifiedName("SplitUpdateInvoice", "http://tempuri.org/");
            invokeInfo.ExtraTypes = new Type[] {
                    typeof(BaseResponse)};
            invokeInfo.RequestIsWrapped = true;
            invokeInfo.ReplyAction = "http://tempuri.org/IPhSService/SplitUpdateInvoiceResponse";
            invokeInfo.ResponseIsWrapped = true;
            return base.Invoke<SplitUpdateInvoiceRequest, SplitUpdateInvoiceResponse>(invokeInfo, request);
        }

        /// <summary>
        /// Sends supplierId, invoiceDate, searchString, qtyReceived and allowOverSupply, then
        /// returns the InvoiceUpdateResponse data object. That type is a result value, not a
        /// message wrapper, despite its name.
        /// </summary>
        public InvoiceUpdateResponse SplitUpdateInvoice(int supplierId, System.DateTime invoiceDate, string searchString, int qtyReceived, bool allowOverSupply) {
            SplitUpdateInvoiceRequest inValue = new SplitUpdateInvoiceRequest();
            inValue.supplierId = supplierId;
            inValue.invoiceDate = invoiceDate;
            inValue.searchString = searchString;
            inValue.qtyReceived = qtyReceived;
            inValue.allowOverSupply = allowOverSupply;
            // The five values go out together in one request; none is adjusted or checked here.
            SplitUpdateInvoiceResponse retVal = ((IPhSService)(this)).SplitUpdateInvoice(inValue);
            return retVal.SplitUpdateInvoiceResult;
        }

        /// <summary>
        /// Wrapped GetOldestInvoice exchange using the same three inputs as
        /// GetInvoiceItemsBySupplier.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        GetOldestInvoiceResponse PelbeRia.IPhSService.GetOldestInvoice(GetOldestInvoiceRequest request) {
            global::Microsoft.Tools.ServiceModel.CFClientBase<PelbeRia.IPhSService>.CFInvokeInfo invokeInfo = new global::Microsoft.Tools.ServiceModel.CFClientBase<PelbeRia.IPhSService>.CFInvokeInfo();
            // Action for GetOldestInvoice.
            invokeInfo.Action = "http://tempuri.org/IPhSService/GetOldestInvoice";
            invokeInfo.RequestElement = new XmlQualifiedName("GetOldestInvoice", "http://tempuri.org/");
            invokeInfo.ExtraTypes = new Type[] {
                    typeof(BaseResponse)};
            invokeInfo.RequestIsWrapped = true;
            invokeInfo.ReplyAction = "http://tempuri.org/IPhSService/GetOldestInvoiceResponse";
            invokeInfo.ResponseIsWrapped = true;
            return base.Invoke<GetOldestInvoiceRequest, GetOldestInvoiceResponse>(invokeInfo, request);
        }

        /// <summary>
        /// Returns one InvoiceItem, not an Invoice, taken from GetOldestInvoiceResult for the given
        /// supplier, date and search string.
        /// </summary>
        public InvoiceItem GetOldestInvoice(int supplierId, System.DateTime invoiceDate, string searchString) {
            GetOldestInvoiceRequest inValue = new GetOldestInvoiceRequest();
            inValue.supplierId = supplierId;
            inValue.invoiceDate = invoiceDate;
            inValue.searchString = searchString;
            GetOldestInvoiceResponse retVal = ((IPhSService)(this)).GetOldestInvoice(inValue);
            return retVal.GetOldestInvoiceResult;
        }

        /// <summary>
        /// Wrapped GetInvoiceItemById exchange keyed by one int.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        GetInvoiceItemByIdResponse PelbeRia.IPhSService.GetInvoiceItemById(GetInvoiceItemByIdRequest request) {
            global::Microsoft.Tools.ServiceModel.CFClientBase<PelbeRia.IPhSService>.CFInvokeInfo invokeInfo = new global::Microsoft.Tools.ServiceModel.CFClientBase<PelbeRia.IPhSService>.CFInvokeInfo();
            // Action for GetInvoiceItemById.
            invokeInfo.Action = "http://tempuri.org/IPhSService/GetInvoiceItemById";
            invokeInfo.RequestElement = new XmlQualifiedName("GetInvoiceItemById", "http://tempuri.org/");
            invokeInfo.ExtraTypes = new Type[] {
                    typeof(BaseResponse)};
            invokeInfo.RequestIsWrapped = true;
            invokeInfo.ReplyAction = "http://tempuri.org/IPhSService/GetInvoiceItemByIdResponse";
            invokeInfo.ResponseIsWrapped = true;
            return base.Invoke<GetInvoiceItemByIdRequest, GetInvoiceItemByIdResponse>(invokeInfo, request);
        }

        /// <summary>
        /// invoiceItemId is an int here, while GetInvoiceItems takes its item ids as long. Returns
        /// the single InvoiceItem from the reply.
        /// </summary>
        public InvoiceItem GetInvoiceItemById(int invoiceItemId) {
            GetInvoiceItemByIdRequest inValue = new GetInvoiceItemByIdRequest();
            inValue.invoiceItemId = invoiceItemId;
            GetInvoiceItemByIdResponse retVal = ((IPhSService)(this)).GetInvoiceItemById(inValue);
            return retVal.GetInvoiceItemByIdResult;
        }

        /// <summary>
        /// Wrapped ConfirmInvoiceItems exchange whose request carries one string.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        ConfirmInvoiceItemsResponse PelbeRia.IPhSService.ConfirmInvoiceItems(ConfirmInvoiceItemsRequest request) {
            global::Microsoft.Tools.ServiceModel.CFClientBase<PelbeRia.IPhSService>.CFInvokeInfo invokeInfo = new global::Microsoft.Tools.ServiceModel.CFClientBase<PelbeRia.IPhSService>.CFInvokeInfo();
            // Action for ConfirmInvoiceItems.
            invokeInfo.Action = "http://tempuri.org/IPhSService/ConfirmInvoiceItems";
            invokeInfo.RequestElement = new XmlQualifiedName("ConfirmInvoiceItems", "http://tempuri.org/");
            invokeInfo.ExtraTypes = new Type[] {
                    typeof(BaseResponse)};
            invokeInfo.RequestIsWrapped = true;
            invokeInfo.ReplyAction = "http://tempuri.org/IPhSService/ConfirmInvoiceItemsResponse";
            invokeInfo.ResponseIsWrapped = true;
            return base.Invoke<ConfirmInvoiceItemsRequest, ConfirmInvoiceItemsResponse>(invokeInfo, request);
        }

        /// <summary>
        /// Sends scannedInvItems as a single string, in whatever format the caller has already
        /// built.
        /// </summary>
        public void ConfirmInvoiceItems(string scannedInvItems) {
            ConfirmInvoiceItemsRequest inValue = new ConfirmInvoiceItemsRequest();
            inValue.scannedInvItems = scannedInvItems;
            // The response is received and then ignored, so the call still waits for the reply and
            // still throws if Invoke fails, even though the method returns nothing.
            ConfirmInvoiceItemsResponse retVal = ((IPhSService)(this)).ConfirmInvoiceItems(inValue);
        }

        /// <summary>
        /// Wrapped GetInvoiceItemsBySupplier exchange.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        GetInvoiceItemsBySupplierResponse PelbeRia.IPhSService.GetInvoiceItemsBySupplier(GetInvoiceItemsBySupplierRequest request) {
            global::Microsoft.Tools.ServiceModel.CFClientBase<PelbeRia.IPhSService>.CFInvokeInfo invokeInfo = new global::Microsoft.Tools.ServiceModel.CFClientBase<PelbeRia.IPhSService>.CFInvokeInfo();
            // Action for GetInvoiceItemsBySupplier.
            invokeInfo.Action = "http://tempuri.org/IPhSService/GetInvoiceItemsBySupplier";
            invokeInfo.RequestElement = new XmlQualifiedName("GetInvoiceItemsBySupplier", "http://tempuri.org/");
            invokeInfo.ExtraTypes = new Type[] {
                    typeof(BaseResponse)};
            invokeInfo.RequestIsWrapped = true;
            invokeInfo.ReplyAction = "http://tempuri.org/IPhSService/GetInvoiceItemsBySupplierResponse";
            invokeInfo.ResponseIsWrapped = true;
            return base.Invoke<GetInvoiceItemsBySupplierRequest, GetInvoiceItemsBySupplierResponse>(invokeInfo, request);
        }

        /// <summary>
        /// Takes the same inputs as GetOldestInvoice but returns an array of InvoiceItem from
        /// GetInvoiceItemsBySupplierResult.
        /// </summary>
        public InvoiceItem[] GetInvoiceItemsBySupplier(int supplierId, System.DateTime invoiceDate, string searchString) {
            GetInvoiceItemsBySupplierRequest inValue = new GetInvoiceItemsBySupplierRequest();
            inValue.supplierId = supplierId;
            inValue.invoiceDate = invoiceDate;
            inValue.searchString = searchString;
            GetInvoiceItemsBySupplierResponse retVal = ((IPhSService)(this)).GetInvoiceItemsBySupplier(inValue);
            return retVal.GetInvoiceItemsBySupplierResult;
        }

        /// <summary>
        /// Wrapped GetDepartments exchange with nothing set on the request.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        GetDepartmentsResponse PelbeRia.IPhSService.GetDepartments(GetDepartmentsRequest request) {
            global::Microsoft.Tools.ServiceModel.CFClientBase<PelbeRia.IPhSService>.CFInvokeInfo invokeInfo = new global::Microsoft.Tools.ServiceModel.CFClientBase<PelbeRia.IPhSService>.CFInvokeInfo();
            // Action for GetDepartments.
            invokeInfo.Action = "http://tempuri.org/IPhSService/GetDepartments";
            invokeInfo.RequestElement = new XmlQualifiedName("GetDepartments", "http://tempuri.org/");
            invokeInfo.ExtraTypes = new Type[] {
                    typeof(BaseResponse)};
            invokeInfo.RequestIsWrapped = true;
            invokeInfo.ReplyAction = "http://tempuri.org/IPhSService/GetDepartmentsResponse";
            invokeInfo.ResponseIsWrapped = true;
            return base.Invoke<GetDepartmentsRequest, GetDepartmentsResponse>(invokeInfo, request);
        }

        /// <summary>
        /// Returns the Department array from the reply; no caching happens here, so each call is a
        /// fresh round trip.
        /// </summary>
        public Department[] GetDepartments() {
            GetDepartmentsRequest inValue = new GetDepartmentsRequest();
            GetDepartmentsResponse retVal = ((IPhSService)(this)).GetDepartments(inValue);
            return retVal.GetDepartmentsResult;
        }

        /// <summary>
        /// Wrapped GetSubDepartments exchange keyed by one int.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        GetSubDepartmentsResponse PelbeRia.IPhSService.GetSubDepartments(GetSubDepartmentsRequest request) {
            global::Microsoft.Tools.ServiceModel.CFClientBase<PelbeRia.IPhSService>.CFInvokeInfo invokeInfo = new global::Microsoft.Tools.ServiceModel.CFClientBase<PelbeRia.IPhSService>.CFInvokeInfo();
            // Action for GetSubDepartments.
            invokeInfo.Action = "http://tempuri.org/IPhSService/GetSubDepartments";
            invokeInfo.RequestElement = new XmlQualifiedName("GetSubDepartments", "http://tempuri.org/");
            invokeInfo.ExtraTypes = new Type[] {
                    typeof(BaseResponse)};
            invokeInfo.RequestIsWrapped = true;
            invokeInfo.ReplyAction = "http://tempuri.org/IPhSService/GetSubDepartmentsResponse";
            invokeInfo.ResponseIsWrapped = true;
            return base.Invoke<GetSubDepartmentsRequest, GetSubDepartmentsResponse>(invokeInfo, request);
        }

        /// <summary>
        /// The single int argument is named SubDepartmentId and is copied to the request member of
        /// the same name. Returns the SubDepartment array from GetSubDepartmentsResult.
        /// </summary>
        public SubDepartment[] GetSubDepartments(int SubDepartmentId) {
            GetSubDepartmentsRequest inValue = new GetSubDepartmentsRequest();
            inValue.SubDepartmentId = SubDepartmentId;
            GetSubDepartmentsResponse retVal = ((IPhSService)(this)).GetSubDepartments(inValue);
            return retVal.GetSubDepartmentsResult;
        }

        /// <summary>
        /// Wrapped GetAccounts exchange taking one match string.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        GetAccountsResponse PelbeRia.IPhSService.GetAccounts(GetAccountsRequest request) {
            global::Microsoft.Tools.ServiceModel.CFClientBase<PelbeRia.IPhSService>.CFInvokeInfo invokeInfo = new global::Microsoft.Tools.ServiceModel.CFClientBase<PelbeRia.IPhSService>.CFInvokeInfo();
            // Action for GetAccounts.
            invokeInfo.Action = "http://tempuri.org/IPhSService/GetAccounts";
            invokeInfo.RequestElement = new XmlQualifiedName("GetAccounts", "http://tempuri.org/");
            invokeInfo.ExtraTypes = new Type[] {
                    typeof(BaseResponse)};
            invokeInfo.RequestIsWrapped = true;
            invokeInfo.ReplyAction = "http://tempuri.org/IPhSService/GetAccountsResponse";
            invokeInfo.ResponseIsWrapped = true;
            return base.Invoke<GetAccountsRequest, GetAccountsResponse>(invokeInfo, request);
        }

        /// <summary>
        /// Passes AccountNameMatch through unchanged; any matching rule, such as prefix or
        /// contains, is applied by the service. Returns the Account array.
        /// </summary>
        public Account[] GetAccounts(string AccountNameMatch) {
            GetAccountsRequest inValue = new GetAccountsRequest();
            inValue.AccountNameMatch = AccountNameMatch;
            GetAccountsResponse retVal = ((IPhSService)(this)).GetAccounts(inValue);
            return retVal.GetAccountsResult;
        }

        /// <summary>
        /// Wrapped GetStockTransfersOnHold exchange with no request values set by its wrapper.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        GetStockTransfersOnHoldResponse PelbeRia.IPhSService.GetStockTransfersOnHold(GetStockTransfersOnHoldRequest request) {
            global::Microsoft.Tools.ServiceModel.CFClientBase<PelbeRia.IPhSService>.CFInvokeInfo invokeInfo = new global::Microsoft.Tools.ServiceModel.CFClientBase<PelbeRia.IPhSService>.CFInvokeInfo();
            // Action for GetStockTransfersOnHold.
            invokeInfo.Action = "http://tempuri.org/IPhSService/GetStockTransfersOnHold";
            invokeInfo.RequestElement = new XmlQualifiedName("GetStockTransfersOnHold", "http://tempuri.org/");
            invokeInfo.ExtraTypes = new Type[] {
                    typeof(BaseResponse)};
            invokeInfo.RequestIsWrapped = true;
            invokeInfo.ReplyAction = "http://tempuri.org/IPhSService/GetStockTransfersOnHoldResponse";
            invokeInfo.ResponseIsWrapped = true;
            return base.Invoke<GetStockTransfersOnHoldRequest, GetStockTransfersOnHoldResponse>(invokeInfo, request);
        }

        /// <summary>
        /// Returns the StockTransferDetails array from the reply. The sale ids it holds can be
        /// passed to GetOnHoldTransferItems and GetAccountDetailsFromSaleId, which take an int
        /// SaleId.
        /// </summary>
        public StockTransferDetails[] GetStockTransfersOnHold() {
            GetStockTransfersOnHoldRequest inValue = new GetStockTransfersOnHoldRequest();
            GetStockTransfersOnHoldResponse retVal = ((IPhSService)(this)).GetStockTransfersOnHold(inValue);
            return retVal.GetStockTransfersOnHoldResult;
        }

        /// <summary>
        /// Wrapped GetAccountDetailsFromSaleId exchange keyed by an int sale id.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        GetAccountDetailsFromSaleIdResponse PelbeRia.IPhSService.GetAccountDetailsFromSaleId(GetAccountDetailsFromSaleIdRequest request) {
            global::Microsoft.Tools.ServiceModel.CFClientBase<PelbeRia.IPhSService>.CFInvokeInfo invokeInfo = new global::Microsoft.Tools.ServiceModel.CFClientBase<PelbeRia.IPhSService>.CFInvokeInfo();
            // Action for GetAccountDetailsFromSaleId.
            invokeInfo.Action = "http://tempuri.org/IPhSService/GetAccountDetailsFromSaleId";
            invokeInfo.RequestElement = new XmlQualifiedName("GetAccountDetailsFromSaleId", "http://tempuri.org/");
            invokeInfo.ExtraTypes = new Type[] {
                    typeof(BaseResponse)};
            invokeInfo.RequestIsWrapped = true;
            invokeInfo.ReplyAction = "http://tempuri.org/IPhSService/GetAccountDetailsFromSaleIdResponse";
            invokeInfo.ResponseIsWrapped = true;
            return base.Invoke<GetAccountDetailsFromSaleIdRequest, GetAccountDetailsFromSaleIdResponse>(invokeInfo, request);
        }

        /// <summary>
        /// Returns a single Account for the given SaleId. The same Account type is also an input to
        /// SaveStockTransfer.
        /// </summary>
        public Account GetAccountDetailsFromSaleId(int SaleId) {
            GetAccountDetailsFromSaleIdRequest inValue = new GetAccountDetailsFromSaleIdRequest();
            inValue.SaleId = SaleId;
            GetAccountDetailsFromSaleIdResponse retVal = ((IPhSService)(this)).GetAccountDetailsFromSaleId(inValue);
            return retVal.GetAccountDetailsFromSaleIdResult;
        }

        /// <summary>
        /// Wrapped GetOnHoldTransferItems exchange keyed by an int sale id.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        GetOnHoldTransferItemsResponse PelbeRia.IPhSService.GetOnHoldTransferItems(GetOnHoldTransferItemsRequest request) {
            global::Microsoft.Tools.ServiceModel.CFClientBase<PelbeRia.IPhSService>.CFInvokeInfo invokeInfo = new global::Microsoft.Tools.ServiceModel.CFClientBase<PelbeRia.IPhSService>.CFInvokeInfo();
            // Action for GetOnHoldTransferItems.
            invokeInfo.Action = "http://tempuri.org/IPhSService/GetOnHoldTransferItems";
            invokeInfo.RequestElement = new XmlQualifiedName("GetOnHoldTransferItems", "http://tempuri.org/");
            invokeInfo.ExtraTypes = new Type[] {
                    typeof(BaseResponse)};
            invokeInfo.RequestIsWrapped = true;
            invokeInfo.ReplyAction = "http://tempuri.org/IPhSService/GetOnHoldTransferItemsResponse";
            invokeInfo.ResponseIsWrapped = true;
            return base.Invoke<GetOnHoldTransferItemsRequest, GetOnHoldTransferItemsResponse>(invokeInfo, request);
        }

        /// <summary>
        /// Returns StockTransferItem objects, the same element type that SaveStockTransfer sends,
        /// so items read here can be passed back in a later save.
        /// </summary>
        public StockTransferItem[] GetOnHoldTransferItems(int SaleId) {
            GetOnHoldTransferItemsRequest inValue = new GetOnHoldTransferItemsRequest();
            inValue.SaleId = SaleId;
            GetOnHoldTransferItemsResponse retVal = ((IPhSService)(this)).GetOnHoldTransferItems(inValue);
            return retVal.GetOnHoldTransferItemsResult;
        }

        /// <summary>
        /// Wrapped GetUserInfo exchange keyed by one string.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        GetUserInfoResponse PelbeRia.IPhSService.GetUserInfo(GetUserInfoRequest request) {
            global::Microsoft.Tools.ServiceModel.CFClientBase<PelbeRia.IPhSService>.CFInvokeInfo invokeInfo = new global::Microsoft.Tools.ServiceModel.CFClientBase<PelbeRia.IPhSService>.CFInvokeInfo();
            // Action for GetUserInfo.
            invokeInfo.Action = "http://tempuri.org/IPhSService/GetUserInfo";
            invokeInfo.RequestElement = new XmlQualifiedName("GetUserInfo", "http://tempuri.org/");
            invokeInfo.ExtraTypes = new Type[] {
                    typeof(BaseResponse)};
            invokeInfo.RequestIsWrapped = true;
            invokeInfo.ReplyAction = "http://tempuri.org/IPhSService/GetUserInfoResponse";
            invokeInfo.ResponseIsWrapped = true;
            return base.Invoke<GetUserInfoRequest, GetUserInfoResponse>(invokeInfo, request);
        }

        /// <summary>
        /// Copies userInitial unchanged and returns the UserInfo object read from
        /// GetUserInfoResult.
        /// </summary>
        public UserInfo GetUserInfo(string userInitial) {
            GetUserInfoRequest inValue = new GetUserInfoRequest();
            inValue.userInitial = userInitial;
            GetUserInfoResponse retVal = ((IPhSService)(this)).GetUserInfo(inValue);
            return retVal.GetUserInfoResult;
        }

        /// <summary>
        /// Wrapped Connect exchange carrying two strings.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        ConnectResponse PelbeRia.IPhSService.Connect(ConnectRequest request) {
            global::Microsoft.Tools.ServiceModel.CFClientBase<PelbeRia.IPhSService>.CFInvokeInfo invokeInfo = new global::Microsoft.Tools.ServiceModel.CFClientBase<PelbeRia.IPhSService>.CFInvokeInfo();
            // Action for Connect; Disconnect uses its own action with the same two request values.
            invokeInfo.Action = "http://tempuri.org/IPhSService/Connect";
            invokeInfo.RequestElement = new XmlQualifiedName("Connect", "http://tempuri.org/");
            invokeInfo.ExtraTypes = new Type[] {
                    typeof(BaseResponse)};
            invokeInfo.RequestIsWrapped = true;
            invokeInfo.ReplyAction = "http://tempuri.org/IPhSService/ConnectResponse";
            invokeInfo.ResponseIsWrapped = true;
            return base.Invoke<ConnectRequest, ConnectResponse>(invokeInfo, request);
        }

        /// <summary>
        /// Sends ipAddress and clientMachine as plain strings and returns the bool from
        /// ConnectResult. Nothing in this class keeps connection state between calls; any session
        /// follows from what the service does with these values.
        /// </summary>
        public bool Connect(string ipAddress, string clientMachine) {
            ConnectRequest inValue = new ConnectRequest();
            inValue.ipAddress = ipAddress;
            inValue.clientMachine = clientMachine;
            ConnectResponse retVal = ((IPhSService)(this)).Connect(inValue);
            return retVal.ConnectResult;
        }

        /// <summary>
        /// Wrapped GetVersionInfo exchange with no request values set.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        GetVersionInfoResponse PelbeRia.IPhSService.GetVersionInfo(GetVersionInfoRequest request) {
            global::Microsoft.Tools.ServiceModel.CFClientBase<PelbeRia.IPhSService>.CFInvokeInfo invokeInfo = new global::Microsoft.Tools.ServiceModel.CFClientBase<PelbeRia.IPhSService>.CFInvokeInfo();
            // Action for GetVersionInfo.
            invokeInfo.Action = "http://tempuri.org/IPhSService/GetVersionInfo";
            invokeInfo.RequestElement = new XmlQualifiedName("GetVersionInfo", "http://tempuri.org/");
            invokeInfo.ExtraTypes = new Type[] {
                    typeof(BaseResponse)};
            invokeInfo.RequestIsWrapped = true;
            invokeInfo.ReplyAction = "http://tempuri.org/IPhSService/GetVersionInfoResponse";
            invokeInfo.ResponseIsWrapped = true;
            return base.Invoke<GetVersionInfoRequest, GetVersionInfoResponse>(invokeInfo, request);
        }

        /// <summary>
        /// Returns the ServerInfo object from the reply exactly as deserialised.
        /// </summary>
        public ServerInfo GetVersionInfo() {
            GetVersionInfoRequest inValue = new GetVersionInfoRequest();
            GetVersionInfoResponse retVal = ((IPhSService)(this)).GetVersionInfo(inValue);
            return retVal.GetVersionInfoResult;
        }

        /// <summary>
        /// Wrapped Disconnect exchange carrying the same two strings as Connect.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        DisconnectResponse PelbeRia.IPhSService.Disconnect(DisconnectRequest request) {
            global::Microsoft.Tools.ServiceModel.CFClientBase<PelbeRia.IPhSService>.CFInvokeInfo invokeInfo = new global::Microsoft.Tools.ServiceModel.CFClientBase<PelbeRia.IPhSService>.CFInvokeInfo();
            // Action for Disconnect.
            invokeInfo.Action = "http://tempuri.org/IPhSService/Disconnect";
            invokeInfo.RequestElement = new XmlQualifiedName("Disconnect", "http://tempuri.org/");
            invokeInfo.ExtraTypes = new Type[] {
                    typeof(BaseResponse)};
            invokeInfo.RequestIsWrapped = true;
            invokeInfo.ReplyAction = "http://tempuri.org/IPhSService/DisconnectResponse";
            invokeInfo.ResponseIsWrapped = true;
            return base.Invoke<DisconnectRequest, DisconnectResponse>(invokeInfo, request);
        }

        /// <summary>
        /// Sends the two strings and returns nothing. Because it goes through the same Invoke path,
        /// it still waits for a reply and still throws on failure.
        /// </summary>
        public void Disconnect(string ipAddress, string clientMachine) {
            DisconnectRequest inValue = new DisconnectRequest();
            inValue.ipAddress = ipAddress;
            inValue.clientMachine = clientMachine;
            // The response variable is assigned and never read; only completion of the call
            // matters to callers.
            DisconnectResponse retVal = ((IPhSService)(this)).Disconnect(inValue);
        }

        /// <summary>
        /// Wrapped GetStockItemsByDescription exchange: a string and a bool go out, and an array
        /// comes back.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        GetStockItemsByDescriptionResponse PelbeRia.IPhSService.GetStockItemsByDescription(GetStockItemsByDescriptionRequest request) {
            global::Microsoft.Tools.ServiceModel.CFClientBase<PelbeRia.IPhSService>.CFInvokeInfo invokeInfo = new global::Microsoft.Tools.ServiceModel.CFClientBase<PelbeRia.IPhSService>.CFInvokeInfo();
            // Action for GetStockItemsByDescription.
            invokeInfo.Action = "http://tempuri.org/IPhSService/GetStockItemsByDescription";
            invokeInfo.RequestElement = new XmlQualifiedName("GetStockItemsByDescription", "http://tempuri.org/");
            invokeInfo.ExtraTypes = new Type[] {
                    typeof(BaseResponse)};
            invokeInfo.RequestIsWrapped = true;
            invokeInfo.ReplyAction = "http://tempuri.org/IPhSService/GetStockItemsByDescriptionResponse";
            invokeInfo.ResponseIsWrapped = true;
            return base.Invoke<GetStockItemsByDescriptionRequest, GetStockItemsByDescriptionResponse>(invokeInfo, request);
        }

        /// <summary>
        /// Returns StockItemLookup entries for the description. activeStockOnly is passed as given,
        /// and any narrowing of results happens on the service side.
        /// </summary>
        public StockItemLookup[] GetStockItemsByDescription(string description, bool activeStockOnly) {
            GetStockItemsByDescriptionRequest inValue = new GetStockItemsByDescriptionRequest();
            inValue.description = description;
            inValue.activeStockOnly = activeStockOnly;
            GetStockItemsByDescriptionResponse retVal = ((IPhSService)(this)).GetStockItemsByDescription(inValue);
            return retVal.GetStockItemsByDescriptionResult;
        }

        /// <summary>
        /// Wrapped FindStockByPLU exchange keyed by one string.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        FindStockByPLUResponse PelbeRia.IPhSService.FindStockByPLU(FindStockByPLURequest request) {
            global::Microsoft.Tools.ServiceModel.CFClientBase<PelbeRia.IPhSService>.CFInvokeInfo invokeInfo = new global::Microsoft.Tools.ServiceModel.CFClientBase<PelbeRia.IPhSService>.CFInvokeInfo();
            // Action for FindStockByPLU.
            invokeInfo.Action = "http://tempuri.org/IPhSService/FindStockByPLU";
            invokeInfo.RequestElement = new XmlQualifiedName("FindStockByPLU", "http://tempuri.org/");
            invokeInfo.ExtraTypes = new Type[] {
                    typeof(BaseResponse)};
            invokeInfo.RequestIsWrapped = true;
            invokeInfo.ReplyAction = "http://tempuri.org/IPhSService/FindStockByPLUResponse";
            invokeInfo.ResponseIsWrapped = true;
            return base.Invoke<FindStockByPLURequest, FindStockByPLUResponse>(invokeInfo, request);
        }

        /// <summary>
        /// Returns the int from FindStockByPLUResult. Which value means "not found" is defined by
        /// the service, not here.
        /// </summary>
        public int FindStockByPLU(string PLU) {
            FindStockByPLURequest inValue = new FindStockByPLURequest();
            inValue.PLU = PLU;
            FindStockByPLUResponse retVal = ((IPhSService)(this)).FindStockByPLU(inValue);
            return retVal.FindStockByPLUResult;
        }

        /// <summary>
        /// Wrapped FindStockByBarcode exchange, parallel to FindStockByPLU.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        FindStockByBarcodeResponse PelbeRia.IPhSService.FindStockByBarcode(FindStockByBarcodeRequest request) {
            global::Microsoft.Tools.ServiceModel.CFClientBase<PelbeRia.IPhSService>.CFInvokeInfo invokeInfo = new global::Microsoft.Tools.ServiceModel.CFClientBase<PelbeRia.IPhSService>.CFInvokeInfo();
            // Action for FindStockByBarcode.
            invokeInfo.Action = "http://tempuri.org/IPhSService/FindStockByBarcode";
            invokeInfo.RequestElement = new XmlQualifiedName("FindStockByBarcode", "http://tempuri.org/");
            invokeInfo.ExtraTypes = new Type[] {
                    typeof(BaseResponse)};
            invokeInfo.RequestIsWrapped = true;
            invokeInfo.ReplyAction = "http://tempuri.org/IPhSService/FindStockByBarcodeResponse";
            invokeInfo.ResponseIsWrapped = true;
            return base.Invoke<FindStockByBarcodeRequest, FindStockByBarcodeResponse>(invokeInfo, request);
        }

        /// <summary>
        /// Returns the int the service reports for the barcode. The same int type is taken as
        /// stockId by GetStockCard, AddBarcode and DeleteBarcode.
        /// </summary>
        public int FindStockByBarcode(string barcode) {
            FindStockByBarcodeRequest inValue = new FindStockByBarcodeRequest();
            inValue.barcode = barcode;
            FindStockByBarcodeResponse retVal = ((IPhSService)(this)).FindStockByBarcode(inValue);
            return retVal.FindStockByBarcodeResult;
        }

        /// <summary>
        /// Wrapped GetStockCard exchange keyed by an int stock id.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        GetStockCardResponse PelbeRia.IPhSService.GetStockCard(GetStockCardRequest request) {
            global::Microsoft.Tools.ServiceModel.CFClientBase<PelbeRia.IPhSService>.CFInvokeInfo invokeInfo = new global::Microsoft.Tools.ServiceModel.CFClientBase<PelbeRia.IPhSService>.CFInvokeInfo();
            // Action for GetStockCard.
            invokeInfo.Action = "http://tempuri.org/IPhSService/GetStockCard";
            invokeInfo.RequestElement = new XmlQualifiedName("GetStockCard", "http://tempuri.org/");
            invokeInfo.ExtraTypes = new Type[] {
                    typeof(BaseResponse)};
            invokeInfo.RequestIsWrapped = true;
            invokeInfo.ReplyAction = "http://tempuri.org/IPhSService/GetStockCardResponse";
            invokeInfo.ResponseIsWrapped = true;
            return base.Invoke<GetStockCardRequest, GetStockCardResponse>(invokeInfo, request);
        }

        /// <summary>
        /// Returns a StockCard for stockId. It is the same type that GetQuickStockCard returns, but
        /// it comes from a different action and different inputs.
        /// </summary>
        public StockCard GetStockCard(int stockId) {
            GetStockCardRequest inValue = new GetStockCardRequest();
            inValue.stockId = stockId;
            GetStockCardResponse retVal = ((IPhSService)(this)).GetStockCard(inValue);
            return retVal.GetStockCardResult;
        }

        /// <summary>
        /// Wrapped GetAusOptions exchange keyed by a name string.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        GetAusOptionsResponse PelbeRia.IPhSService.GetAusOptions(GetAusOptionsRequest request) {
            global::Microsoft.Tools.ServiceModel.CFClientBase<PelbeRia.IPhSService>.CFInvokeInfo invokeInfo = new global::Microsoft.Tools.ServiceModel.CFClientBase<PelbeRia.IPhSService>.CFInvokeInfo();
            // Action for GetAusOptions.
            invokeInfo.Action = "http://tempuri.org/IPhSService/GetAusOptions";
            invokeInfo.RequestElement = new XmlQualifiedName("GetAusOptions", "http://tempuri.org/");
            invokeInfo.ExtraTypes = new Type[] {
                    typeof(BaseResponse)};
            invokeInfo.RequestIsWrapped = true;
            invokeInfo.ReplyAction = "http://tempuri.org/IPhSService/GetAusOptionsResponse";
            invokeInfo.ResponseIsWrapped = true;
            return base.Invoke<GetAusOptionsRequest, GetAusOptionsResponse>(invokeInfo, request);
        }

        /// <summary>
        /// Returns the string from GetAusOptionsResult for the given name; any conversion to
        /// numbers or flags is left to the caller.
        /// </summary>
        public string GetAusOptions(string name) {
            GetAusOptionsRequest inValue = new GetAusOptionsRequest();
            inValue.name = name;
            GetAusOptionsResponse retVal = ((IPhSService)(this)).GetAusOptions(inValue);
            return retVal.GetAusOptionsResult;
        }

        /// <summary>
        /// Wrapped GetReasonCodes exchange with no request values set.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        GetReasonCodesResponse PelbeRia.IPhSService.GetReasonCodes(GetReasonCodesRequest request) {
            global::Microsoft.Tools.ServiceModel.CFClientBase<PelbeRia.IPhSService>.CFInvokeInfo invokeInfo = new global::Microsoft.Tools.ServiceModel.CFClientBase<PelbeRia.IPhSService>.CFInvokeInfo();
            // Action for GetReasonCodes.
            invokeInfo.Action = "http://tempuri.org/IPhSService/GetReasonCodes";
            invokeInfo.RequestElement = new XmlQualifiedName("GetReasonCodes", "http://tempuri.org/");
            invokeInfo.ExtraTypes = new Type[] {
                    typeof(BaseResponse)};
            invokeInfo.RequestIsWrapped = true;
            invokeInfo.ReplyAction = "http://tempuri.org/IPhSService/GetReasonCodesResponse";
            invokeInfo.ResponseIsWrapped = true;
            return base.Invoke<GetReasonCodesRequest, GetReasonCodesResponse>(invokeInfo, request);
        }

        /// <summary>
        /// Returns the Reason array. Its entries can supply the reasonId values that
        /// AddStockAdjustment, AddStockTake and ReplaceStockTake take.
        /// </summary>
        public Reason[] GetReasonCodes() {
            GetReasonCodesRequest inValue = new GetReasonCodesRequest();
            GetReasonCodesResponse retVal = ((IPhSService)(this)).GetReasonCodes(inValue);
            return retVal.GetReasonCodesResult;
        }

        /// <summary>
        /// Wrapped AddStockAdjustment exchange with seven request values.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        AddStockAdjustmentResponse PelbeRia.IPhSService.AddStockAdjustment(AddStockAdjustmentRequest request) {
            global::Microsoft.Tools.ServiceModel.CFClientBase<PelbeRia.IPhSService>.CFInvokeInfo invokeInfo = new global::Microsoft.Tools.ServiceModel.CFClientBase<PelbeRia.IPhSService>.CFInvokeInfo();
            // Action for AddStockAdjustment.
            invokeInfo.Action = "http://tempuri.org/IPhSService/AddStockAdjustment";
            invokeInfo.RequestElement = new XmlQualifiedName("AddStockAdjustment", "http://tempuri.org/");
            invokeInfo.ExtraTypes = new Type[] {
                    typeof(BaseResponse)};
            invokeInfo.RequestIsWrapped = true;
            invokeInfo.ReplyAction = "http://tempuri.org/IPhSService/AddStockAdjustmentResponse";
            invokeInfo.ResponseIsWrapped = true;
            return base.Invoke<AddStockAdjustmentRequest, AddStockAdjustmentResponse>(invokeInfo, request);
        }

        /// <summary>
        /// qtyBefore and qtyAfter are decimal, while realCost, stockId, reasonId and userId are
        /// int. All seven are copied unchanged. Example: (10m, 8m, 3, "damaged", 55, 120, 2) sends
        /// those values and returns the bool from AddStockAdjustmentResult.
        /// </summary>
        public bool AddStockAdjustment(decimal qtyBefore, decimal qtyAfter, int reasonId, string reasonTxt, int stockId, int realCost, int userId) {
            AddStockAdjustmentRequest inValue = new AddStockAdjustmentRequest();
            inValue.qtyBefore = qtyBefore;
            inValue.qtyAfter = qtyAfter;
            inValue.reasonId = reasonId;
            inValue.reasonTxt = reasonTxt;
            inValue.stockId = stockId;
            inValue.realCost = realCost;
            inValue.userId = userId;
            // All seven fields are filled before this call; any left unset would go out with its
            // default value.
            AddStockAdjustmentResponse retVal = ((IPhSService)(this)).AddStockAdjustment(inValue);
            return retVal.AddStockAdjustmentResult;
        }

        /// <summary>
        /// Argument-list call with seven values and no request class. Prices and costs are int
        /// while soh is decimal, and the bool read from UpdateStockResult is returned.
        /// </summary>
        public bool UpdateStock(int retail, int listcost, int realcost, int markup, decimal soh, int stockId, int productGroupId) {
            global::Microsoft.Tools.ServiceModel.CFClientBase<PelbeRia.IPhSService>.CFInvokeInfo invokeInfo = new global::Microsoft.Tools.ServiceModel.CFClientBase<PelbeRia.IPhSService>.CFInvokeInfo();
            invokeInfo.Action = "http://tempuri.org/IPhSService/UpdateStock";
            invokeInfo.RequestElement = new XmlQualifiedName("UpdateStock", "http://tempuri.org/");
            invokeInfo.ExtraTypes = new Type[] {
                    typeof(BaseResponse)};
            // The array order fixes the element order inside UpdateStock: retail, listcost,
            // realcost, markup, soh, stockId, productGroupId. Swapping two entries of the same
            // type would still serialise and send, but under the wrong element names.
            invokeInfo.RequestArguments = new global::Microsoft.Tools.ServiceModel.CFClientBase<PelbeRia.IPhSService>.CFMessageArgumentInfo[] {
                    new global::Microsoft.Tools.ServiceModel.CFClientBase<PelbeRia.IPhSService>.CFMessageArgumentInfo(retail, new XmlQualifiedName("retail", "http://tempuri.org/"), false),
                    new global::Microsoft.Tools.ServiceModel.CFClientBase<PelbeRia.IPhSService>.CFMessageArgumentInfo(listcost, new XmlQualifiedName("listcost", "http://tempuri.org/"), false),
                    new global::Microsoft.Tools.ServiceModel.CFClientBase<PelbeRia.IPhSService>.CFMessageArgumentInfo(realcost, new XmlQualifiedName("realcost", "http://tempuri.org/"), false),
                    new global::Microsoft.Tools.ServiceModel.CFClientBase<PelbeRia.IPhSService>.CFMessageArgumentInfo(markup, new XmlQualifiedName("markup", "http://tempuri.org/"), false),
                    new global::Microsoft.Tools.ServiceModel.CFClientBase<PelbeRia.IPhSService>.CFMessageArgumentInfo(soh, new XmlQualifiedName("soh", "http://tempuri.org/"), false),
                    new global::Microsoft.Tools.ServiceModel.CFClientBase<PelbeRia.IPhSService>.CFMessageArgumentInfo(stockId, new XmlQualifiedName("stockId", "http://tempuri.org/"), false),
                    new global::Microsoft.Tools.ServiceModel.CFClientBase<PelbeRia.IPhSService>.CFMessageArgumentInfo(productGroupId, new XmlQualifiedName("productGroupId", "http://tempuri.org/"), false)};
            // Reply action for UpdateStock.
            invokeInfo.ReplyAction = "http://tempuri.org/IPhSService/UpdateStockResponse";
            // Outer reply element; its UpdateStockResult child is read back as a bool.
            invokeInfo.ReturnElement = new XmlQualifiedName("UpdateStockResponse", "http://tempuri.org/");
            invokeInfo.ReturnArguments = new global::Microsoft.Tools.ServiceModel.CFClientBase<PelbeRia.IPhSService>.CFMessageArgumentInfo[] {
                    new global::Microsoft.Tools.ServiceModel.CFClientBase<PelbeRia.IPhSService>.CFMessageArgumentInfo(typeof(bool), new XmlQualifiedName("UpdateStockResult", "http://tempuri.org/"), false)};
            // Returns that bool; exceptions from Invoke are not turned into false.
            return base.Invoke<bool>(invokeInfo);
        }

        /// <summary>
        /// Wrapped AddBarcode exchange: an int stock id and a barcode string.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        AddBarcodeResponse PelbeRia.IPhSService.AddBarcode(AddBarcodeRequest request) {
            global::Microsoft.Tools.ServiceModel.CFClientBase<PelbeRia.IPhSService>.CFInvokeInfo invokeInfo = new global::Microsoft.Tools.ServiceModel.CFClientBase<PelbeRia.IPhSService>.CFInvokeInfo();
            // Action for AddBarcode; DeleteBarcode takes the same two values under its own action.
            invokeInfo.Action = "http://tempuri.org/IPhSService/AddBarcode";
            invokeInfo.RequestElement = new XmlQualifiedName("AddBarcode", "http://tempuri.org/");
            invokeInfo.ExtraTypes = new Type[] {
                    typeof(BaseResponse)};
            invokeInfo.RequestIsWrapped = true;
            invokeInfo.ReplyAction = "http://tempuri.org/IPhSService/AddBarcodeResponse";
            invokeInfo.ResponseIsWrapped = true;
            return base.Invoke<AddBarcodeRequest, AddBarcodeResponse>(invokeInfo, request);
        }

        /// <summary>
        /// Returns the bool from AddBarcodeResult. The barcode string is sent as given, without
        /// trimming or format checks.
        /// </summary>
        public bool AddBarcode(int stockId, string barcode) {
            AddBarcodeRequest inValue = new AddBarcodeRequest();
            inValue.stockId = stockId;
            inValue.barcode = barcode;
            AddBarcodeResponse retVal = ((IPhSService)(this)).AddBarcode(inValue);
            return retVal.AddBarcodeResult;
        }

        /// <summary>
        /// Wrapped DeleteBarcode exchange, the counterpart of AddBarcode.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        DeleteBarcodeResponse PelbeRia.IPhSService.DeleteBarcode(DeleteBarcodeRequest request) {
            global::Microsoft.Tools.ServiceModel.CFClientBase<PelbeRia.IPhSService>.CFInvokeInfo invokeInfo = new global::Microsoft.Tools.ServiceModel.CFClientBase<PelbeRia.IPhSService>.CFInvokeInfo();
            // Action for DeleteBarcode.
            invokeInfo.Action = "http://tempuri.org/IPhSService/DeleteBarcode";
            invokeInfo.RequestElement = new XmlQualifiedName("DeleteBarcode", "http://tempuri.org/");
            invokeInfo.ExtraTypes = new Type[] {
                    typeof(BaseResponse)};
            invokeInfo.RequestIsWrapped = true;
            invokeInfo.ReplyAction = "http://tempuri.org/IPhSService/DeleteBarcodeResponse";
            invokeInfo.ResponseIsWrapped = true;
            return base.Invoke<DeleteBarcodeRequest, DeleteBarcodeResponse>(invokeInfo, request);
        }

        /// <summary>
        /// Takes the same stockId and barcode pair as AddBarcode and returns the bool from
        /// DeleteBarcodeResult.
        /// </summary>
        public bool DeleteBarcode(int stockId, string barcode) {
            DeleteBarcodeRequest inValue = new DeleteBarcodeRequest();
            inValue.stockId = stockId;
            inValue.barcode = barcode;
            DeleteBarcodeResponse retVal = ((IPhSService)(this)).DeleteBarcode(inValue);
            return retVal.DeleteBarcodeResult;
        }

        /// <summary>
        /// Argument-list call with an int stock id and a decimal quantity, returning the bool from
        /// PrintProductLabelsResult.
        /// </summary>
        public bool PrintProductLabels(int stockId, decimal qty) {
            global::Microsoft.Tools.ServiceModel.CFClientBase<PelbeRia.IPhSService>.CFInvokeInfo invokeInfo = new global::Microsoft.Tools.ServiceModel.CFClientBase<PelbeRia.IPhSService>.CFInvokeInfo();
            invokeInfo.Action = "http://tempuri.org/IPhSService/PrintProductLabels";
            invokeInfo.RequestElement = new XmlQualifiedName("PrintProductLabels", "http://tempuri.org/");
            invokeInfo.ExtraTypes = new Type[] {
                    typeof(BaseResponse)};
            // Elements are written in the order stockId, then qty. qty is a decimal, so a value
            // such as 3m is sent as a decimal number rather than an integer element.
            invokeInfo.RequestArguments = new global::Microsoft.Tools.ServiceModel.CFClientBase<PelbeRia.IPhSService>.CFMessageArgumentInfo[] {
                    new global::Microsoft.Tools.ServiceModel.CFClientBase<PelbeRia.IPhSService>.CFMessageArgumentInfo(stockId, new XmlQualifiedName("stockId", "http://tempuri.org/"), false),
                    new global::Microsoft.Tools.ServiceModel.CFClientBase<PelbeRia.IPhSService>.CFMessageArgumentInfo(qty, new XmlQualifiedName("qty", "http://tempuri.org/"), false)};
            // Reply action for PrintProductLabels.
            invokeInfo.ReplyAction = "http://tempuri.org/IPhSService/PrintProductLabelsResponse";
            invokeInfo.ReturnElement = new XmlQualifiedName("PrintProductLabelsResponse", "http://tempuri.org/");
            invokeInfo.ReturnArguments = new global::Microsoft.Tools.ServiceModel.CFClientBase<PelbeRia.IPhSService>.CFMessageArgumentInfo[] {
                    new global::Microsoft.Tools.ServiceModel.CFClientBase<PelbeRia.IPhSService>.CFMessageArgumentInfo(typeof(bool), new XmlQualifiedName("PrintProductLabelsResult", "http://tempuri.org/"), false)};
            // Returns the single bool return argument declared above.
            return base.Invoke<bool>(invokeInfo);
        }

        /// <summary>
        /// Argument-list call carrying only stockId; the reply's SetShelfOnResult is read as a
        /// bool.
        /// </summary>
        public bool SetShelfOn(int stockId) {
            global::Microsoft.Tools.ServiceModel.CFClientBase<PelbeRia.IPhSService>.CFInvokeInfo invokeInfo = new global::Microsoft.Tools.ServiceModel.CFClientBase<PelbeRia.IPhSService>.CFInvokeInfo();
            invokeInfo.Action = "http://tempuri.org/IPhSService/SetShelfOn";
            invokeInfo.RequestElement = new XmlQualifiedName("SetShelfOn", "http://tempuri.org/");
            invokeInfo.ExtraTypes = new Type[] {
                    typeof(BaseResponse)};
            // A one-element argument array: the SetShelfOn element holds a single stockId child.
            invokeInfo.RequestArguments = new global::Microsoft.Tools.ServiceModel.CFClientBase<PelbeRia.IPhSService>.CFMessageArgumentInfo[] {
                    new global::Microsoft.Tools.ServiceModel.CFClientBase<PelbeRia.IPhSService>.CFMessageArgumentInfo(stockId, new XmlQualifiedName("stockId", "http://tempuri.org/"), false)};
            invokeInfo.ReplyAction = "http://tempuri.org/IPhSService/SetShelfOnResponse";
            // Reply element SetShelfOnResponse, from which the result child is read.
            invokeInfo.ReturnElement = new XmlQualifiedName("SetShelfOnResponse", "http://tempuri.org/");
            invokeInfo.ReturnArguments = new global::Microsoft.Tools.ServiceModel.CFClientBase<PelbeRia.IPhSService>.CFMessageArgumentInfo[] {
                    new global::Microsoft.Tools.ServiceModel.CFClientBase<PelbeRia.IPhSService>.CFMessageArgumentInfo(typeof(bool), new XmlQualifiedName("SetShelfOnResult", "http://tempuri.org/"), false)};
            // Returns the bool read from SetShelfOnResult.
            return base.Invoke<bool>(invokeInfo);
        }

        /// <summary>
        /// Mirror of SetShelfOn under the SetShelfOff action and element names, with the same
        /// single stockId argument.
        /// </summary>
        public bool SetShelfOff(int stockId) {
            global::Microsoft.Tools.ServiceModel.CFClientBase<PelbeRia.IPhSService>.CFInvokeInfo invokeInfo = new global::Microsoft.Tools.ServiceModel.CFClientBase<PelbeRia.IPhSService>.CFInvokeInfo();
            invokeInfo.Action = "http://tempuri.org/IPhSService/SetShelfOff";
            invokeInfo.RequestElement = new XmlQualifiedName("SetShelfOff", "http://tempuri.org/");
            invokeInfo.ExtraTypes = new Type[] {
                    typeof(BaseResponse)};
            // A single stockId child inside SetShelfOff.
            invokeInfo.RequestArguments = new global::Microsoft.Tools.ServiceModel.CFClientBase<PelbeRia.IPhSService>.CFMessageArgumentInfo[] {
                    new global::Microsoft.Tools.ServiceModel.CFClientBase<PelbeRia.IPhSService>.CFMessageArgumentInfo(stockId, new XmlQualifiedName("stockId", "http://tempuri.org/"), false)};
            invokeInfo.ReplyAction = "http://tempuri.org/IPhSService/SetShelfOffResponse";
            // Reply element SetShelfOffResponse.
            invokeInfo.ReturnElement = new XmlQualifiedName("SetShelfOffResponse", "http://tempuri.org/");
            invokeInfo.ReturnArguments = new global::Microsoft.Tools.ServiceModel.CFClientBase<PelbeRia.IPhSService>.CFMessageArgumentInfo[] {
                    new global::Microsoft.Tools.ServiceModel.CFClientBase<PelbeRia.IPhSService>.CFMessageArgumentInfo(typeof(bool), new XmlQualifiedName("SetShelfOffResult", "http://tempuri.org/"), false)};
            // Returns the bool read from SetShelfOffResult.
            return base.Invoke<bool>(invokeInfo);
        }

        /// <summary>
        /// Wrapped GetStockTakeItems exchange with no request values set.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        GetStockTakeItemsResponse PelbeRia.IPhSService.GetStockTakeItems(GetStockTakeItemsRequest request) {
            global::Microsoft.Tools.ServiceModel.CFClientBase<PelbeRia.IPhSService>.CFInvokeInfo invokeInfo = new global::Microsoft.Tools.ServiceModel.CFClientBase<PelbeRia.IPhSService>.CFInvokeInfo();
            // Action for GetStockTakeItems.
            invokeInfo.Action = "http://tempuri.org/IPhSService/GetStockTakeItems";
            invokeInfo.RequestElement = new XmlQualifiedName("GetStockTakeItems", "http://tempuri.org/");
            invokeInfo.ExtraTypes = new Type[] {
                    typeof(BaseResponse)};
            invokeInfo.RequestIsWrapped = true;
            invokeInfo.ReplyAction = "http://tempuri.org/IPhSService/GetStockTakeItemsResponse";
            invokeInfo.ResponseIsWrapped = true;
            return base.Invoke<GetStockTakeItemsRequest, GetStockTakeItemsResponse>(invokeInfo, request);
        }

        /// <summary>
        /// Returns the StockTakeItem array. GetStockTakeItemsCount is a separate call, so a count
        /// and a list fetched one after the other can come from different moments on the service.
        /// </summary>
        public StockTakeItem[] GetStockTakeItems() {
            GetStockTakeItemsRequest inValue = new GetStockTakeItemsRequest();
            GetStockTakeItemsResponse retVal = ((IPhSService)(this)).GetStockTakeItems(inValue);
            return retVal.GetStockTakeItemsResult;
        }

        /// <summary>
        /// Argument-list call with no arguments at all, returning an int.
        /// </summary>
        public int GetStockTakeItemsCount() {
            global::Microsoft.Tools.ServiceModel.CFClientBase<PelbeRia.IPhSService>.CFInvokeInfo invokeInfo = new global::Microsoft.Tools.ServiceModel.CFClientBase<PelbeRia.IPhSService>.CFInvokeInfo();
            invokeInfo.Action = "http://tempuri.org/IPhSService/GetStockTakeItemsCount";
            invokeInfo.RequestElement = new XmlQualifiedName("GetStockTakeItemsCount", "http://tempuri.org/");
            invokeInfo.ExtraTypes = new Type[] {
                    typeof(BaseResponse)};
            // An empty argument array rather than null, so the GetStockTakeItemsCount element is
            // sent with no children.
            invokeInfo.RequestArguments = new global::Microsoft.Tools.ServiceModel.CFClientBase<PelbeRia.IPhSService>.CFMessageArgumentInfo[0];
            invokeInfo.ReplyAction = "http://tempuri.org/IPhSService/GetStockTakeItemsCountResponse";
            // Reply element GetStockTakeItemsCountResponse.
            invokeInfo.ReturnElement = new XmlQualifiedName("GetStockTakeItemsCountResponse", "http://tempuri.org/");
            // Declares an int return argument, unlike the bool results of the other argument-list
            // calls.
            invokeInfo.ReturnArguments = new global::Microsoft.Tools.ServiceModel.CFClientBase<PelbeRia.IPhSService>.CFMessageArgumentInfo[] {
                    new global::Microsoft.Tools.ServiceModel.CFClientBase<PelbeRia.IPhSService>.CFMessageArgumentInfo(typeof(int), new XmlQualifiedName("GetStockTakeItemsCountResult", "http://tempuri.org/"), false)};
            // Invoke<int> must match the typeof(int) entry above; the value read from
            // GetStockTakeItemsCountResult is returned as is.
            return base.Invoke<int>(invokeInfo);
        }

        /// <summary>
        /// Argument-list call with no arguments, returning the bool from
        /// ClearStocktakeSessionResult.
        /// </summary>
        public bool ClearStocktakeSession() {
            global::Microsoft.Tools.ServiceModel.CFClientBase<PelbeRia.IPhSService>.CFInvokeInfo invokeInfo = new global::Microsoft.Tools.ServiceModel.CFClientBase<PelbeRia.IPhSService>.CFInvokeInfo();
            invokeInfo.Action = "http://tempuri.org/IPhSService/ClearStocktakeSession";
            invokeInfo.RequestElement = new XmlQualifiedName("ClearStocktakeSession", "http://tempuri.org/");
            invokeInfo.ExtraTypes = new Type[] {
                    typeof(BaseResponse)};
            // An empty argument array, as in GetStockTakeItemsCount, giving a
            // ClearStocktakeSession element with no children.
            invokeInfo.RequestArguments = new global::Microsoft.Tools.ServiceModel.CFClientBase<PelbeRia.IPhSService>.CFMessageArgumentInfo[0];
            invokeInfo.ReplyAction = "http://tempuri.org/IPhSService/ClearStocktakeSessionResponse";
            // Reply element ClearStocktakeSessionResponse.
            invokeInfo.ReturnElement = new XmlQualifiedName("ClearStocktakeSessionResponse", "http://tempuri.org/");
            invokeInfo.ReturnArguments = new global::Microsoft.Tools.ServiceModel.CFClientBase<PelbeRia.IPhSService>.CFMessageArgumentInfo[] {
                    new global::Microsoft.Tools.ServiceModel.CFClientBase<PelbeRia.IPhSService>.CFMessageArgumentInfo(typeof(bool), new XmlQualifiedName("ClearStocktakeSessionResult", "http://tempuri.org/"), false)};
            // Returns the bool; a failed call throws instead.
            return base.Invoke<bool>(invokeInfo);
        }

        /// <summary>
        /// Wrapped AddStockTake exchange with eight request values.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        AddStockTakeResponse PelbeRia.IPhSService.AddStockTake(AddStockTakeRequest request) {
            global::Microsoft.Tools.ServiceModel.CFClientBase<PelbeRia.IPhSService>.CFInvokeInfo invokeInfo = new global::Microsoft.Tools.ServiceModel.CFClientBase<PelbeRia.IPhSService>.CFInvokeInfo();
            // Action for AddStockTake. ReplaceStockTake sends the identical set of values, so this
            // action string is what tells the service which one is meant.
            invokeInfo.Action = "http://tempuri.org/IPhSService/AddStockTake";
            invokeInfo.RequestElement = new XmlQualifiedName("AddStockTake", "http://tempuri.org/");
            invokeInfo.ExtraTypes = new Type[] {
                    typeof(BaseResponse)};
            invokeInfo.RequestIsWrapped = true;
            invokeInfo.ReplyAction = "http://tempuri.org/IPhSService/AddStockTakeResponse";
            invokeInfo.ResponseIsWrapped = true;
            return base.Invoke<AddStockTakeRequest, AddStockTakeResponse>(invokeInfo, request);
        }

        /// <summary>
        /// Copies stockId, userId, reasonId, reason, SOHBefore, SOHAfter, realcost and added
        /// unchanged and returns the bool from AddStockTakeResult. The SOH values are decimal and
        /// realcost is int.
        /// </summary>
        public bool AddStockTake(int stockId, int userId, int reasonId, string reason, decimal SOHBefore, decimal SOHAfter, int realcost, bool added) {
            AddStockTakeRequest inValue = new AddStockTakeRequest();
            inValue.stockId = stockId;
            inValue.userId = userId;
            inValue.reasonId = reasonId;
            inValue.reason = reason;
            inValue.SOHBefore = SOHBefore;
            inValue.SOHAfter = SOHAfter;
            inValue.realcost = realcost;
            inValue.added = added;
            // All eight fields are set before sending; the request has no optional fields on this
            // path.
            AddStockTakeResponse retVal = ((IPhSService)(this)).AddStockTake(inValue);
            return retVal.AddStockTakeResult;
        }

        /// <summary>
        /// Wrapped ReplaceStockTake exchange with the same eight values as AddStockTake.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        ReplaceStockTakeResponse PelbeRia.IPhSService.ReplaceStockTake(ReplaceStockTakeRequest request) {
            global::Microsoft.Tools.ServiceModel.CFClientBase<PelbeRia.IPhSService>.CFInvokeInfo invokeInfo = new global::Microsoft.Tools.ServiceModel.CFClientBase<PelbeRia.IPhSService>.CFInvokeInfo();
            // Action for ReplaceStockTake, the only part of the message besides the element and
            // type names that differs from AddStockTake.
            invokeInfo.Action = "http://tempuri.org/IPhSService/ReplaceStockTake";
            invokeInfo.RequestElement = new XmlQualifiedName("ReplaceStockTake", "http://tempuri.org/");
            invokeInfo.ExtraTypes = new Type[] {
                    typeof(BaseResponse)};
            invokeInfo.RequestIsWrapped = true;
            invokeInfo.ReplyAction = "http://tempuri.org/IPhSService/ReplaceStockTakeResponse";
            invokeInfo.ResponseIsWrapped = true;
            return base.Invoke<ReplaceStockTakeRequest, ReplaceStockTakeResponse>(invokeInfo, request);
        }

        /// <summary>
        /// Same parameter list and copying as AddStockTake. It differs only in the action, the
        /// element names and the ReplaceStockTakeRequest and ReplaceStockTakeResponse types.
        /// </summary>
        public bool ReplaceStockTake(int stockId, int userId, int reasonId, string reason, decimal SOHBefore, decimal SOHAfter, int realcost, bool added) {
            ReplaceStockTakeRequest inValue = new ReplaceStockTakeRequest();
            inValue.stockId = stockId;
            inValue.userId = userId;
            inValue.reasonId = reasonId;
            inValue.reason = reason;
            inValue.SOHBefore = SOHBefore;
            inValue.SOHAfter = SOHAfter;
            inValue.realcost = realcost;
            inValue.added = added;
            // The result comes from ReplaceStockTakeResult.
            ReplaceStockTakeResponse retVal = ((IPhSService)(this)).ReplaceStockTake(inValue);
            return retVal.ReplaceStockTakeResult;
        }

        /// <summary>
        /// Binding used by the parameterless constructor, obtained from CFClientBase's
        /// CreateInsecureBinding. Whether addProtectionRequirements then adds anything depends on
        /// what IsSecureMessageBinding reports for this binding.
        /// </summary>
        public static System.ServiceModel.Channels.Binding CreateDefaultBinding() {
            return CFClientBase<IPhSService>.CreateInsecureBinding();
        }

        /// <summary>
        /// Builds the parameter collection handed to the base constructor. Trace: a null collection
        /// becomes an empty one. A binding that is not a secure message binding gets that
        /// collection back unchanged. Otherwise a ChannelProtectionRequirements is filled with one
        /// signature and one encryption entry per action and added to the collection. With 51
        /// request actions that is 102 incoming entries, plus either 2 wildcard or 102 per-reply
        /// outgoing entries.
        /// </summary>
        private static System.ServiceModel.Channels.BindingParameterCollection addProtectionRequirements(System.ServiceModel.Channels.Binding binding, System.ServiceModel.Channels.BindingParameterCollection parameters) {
            // Lets callers pass null; everything below can then add to a real collection.
            if ((parameters == null)) {
                parameters = new System.ServiceModel.Channels.BindingParameterCollection();
            }
            // The early return leaves the collection without any protection requirements, so
            // bindings that are not secure message bindings get no per-action signing or
            // encryption from this method.
            if ((CFClientBase<IPhSService>.IsSecureMessageBinding(binding) == false)) {
                return parameters;
            }
            // A single requirements object collects every entry below and is added to the
            // collection once, at the end.
            System.ServiceModel.Security.ChannelProtectionRequirements protectionRequirements = new System.ServiceModel.Security.ChannelProtectionRequirements();
            // Incoming entries are keyed by each operation's request action, one signature entry
            // and one encryption entry apiece. The final true argument is passed the same way on
            // every call in this method.
            CFClientBase<IPhSService>.ApplyProtection("http://tempuri.org/IPhSService/GetSuppliers", protectionRequirements.IncomingSignatureParts, true);
            CFClientBase<IPhSService>.ApplyProtection("http://tempuri.org/IPhSService/GetSuppliers", protectionRequirements.IncomingEncryptionParts, true);
            CFClientBase<IPhSService>.ApplyProtection("http://tempuri.org/IPhSService/GetActiveOrders", protectionRequirements.IncomingSignatureParts, true);
            CFClientBase<IPhSService>.ApplyProtection("http://tempuri.org/IPhSService/GetActiveOrders", protectionRequirements.IncomingEncryptionParts, true);
            CFClientBase<IPhSService>.ApplyProtection("http://tempuri.org/IPhSService/GetOrderContents", protectionRequirements.IncomingSignatureParts, true);
            CFClientBase<IPhSService>.ApplyProtection("http://tempuri.org/IPhSService/GetOrderContents", protectionRequirements.IncomingEncryptionParts, true);
            CFClientBase<IPhSService>.ApplyProtection("http://tempuri.org/IPhSService/AddNewOrder", protectionRequirements.IncomingSignatureParts, true);
            CFClientBase<IPhSService>.ApplyProtection("http://tempuri.org/IPhSService/AddNewOrder", protectionRequirements.IncomingEncryptionParts, true);
            CFClientBase<IPhSService>.ApplyProtection("http://tempuri.org/IPhSService/GetOrder", protectionRequirements.IncomingSignatureParts, true);
            CFClientBase<IPhSService>.ApplyProtection("http://tempuri.org/IPhSService/GetOrder", protectionRequirements.IncomingEncryptionParts, true);
            // The argument-list calls such as DeleteOrderItem are listed here as well, so
            // protection does not depend on whether an operation uses a request class.
            CFClientBase<IPhSService>.ApplyProtection("http://tempuri.org/IPhSService/DeleteOrderItem", protectionRequirements.IncomingSignatureParts, true);
            CFClientBase<IPhSService>.ApplyProtection("http://tempuri.org/IPhSService/DeleteOrderItem", protectionRequirements.IncomingEncryptionParts, true);
            CFClientBase<IPhSService>.ApplyProtection("http://tempuri.org/IPhSService/GetQuickStockCard", protectionRequirements.IncomingSignatureParts, true);
            CFClientBase<IPhSService>.ApplyProtection("http://tempuri.org/IPhSService/GetQuickStockCard", protectionRequirements.IncomingEncryptionParts, true);
            CFClientBase<IPhSService>.ApplyProtection("http://tempuri.org/IPhSService/AddOrderItem", protectionRequirements.IncomingSignatureParts, true);
            CFClientBase<IPhSService>.ApplyProtection("http://tempuri.org/IPhSService/AddOrderItem", protectionRequirements.IncomingEncryptionParts, true);
            CFClientBase<IPhSService>.ApplyProtection("http://tempuri.org/IPhSService/GetPartcode", protectionRequirements.IncomingSignatureParts, true);
            CFClientBase<IPhSService>.ApplyProtection("http://tempuri.org/IPhSService/GetPartcode", protectionRequirements.IncomingEncryptionParts, true);
            CFClientBase<IPhSService>.ApplyProtection("http://tempuri.org/IPhSService/UpdateOrderItem", protectionRequirements.IncomingSignatureParts, true);
            CFClientBase<IPhSService>.ApplyProtection("http://tempuri.org/IPhSService/UpdateOrderItem", protectionRequirements.IncomingEncryptionParts, true);
            CFClientBase<IPhSService>.ApplyProtection("http://tempuri.org/IPhSService/GetInvoices", protectionRequirements.IncomingSignatureParts, true);
            CFClientBase<IPhSService>.ApplyProtection("http://tempuri.org/IPhSService/GetInvoices", protectionRequirements.IncomingEncryptionParts, true);
            CFClientBase<IPhSService>.ApplyProtection("http://tempuri.org/IPhSService/GetInvoicesByTote", protectionRequirements.IncomingSignatureParts, true);
            CFClientBase<IPhSService>.ApplyProtection("http://tempuri.org/IPhSService/GetInvoicesByTote", protectionRequirements.IncomingEncryptionParts, true);
            CFClientBase<IPhSService>.ApplyProtection("http://tempuri.org/IPhSService/GetInvoiceItems", protectionRequirements.IncomingSignatureParts, true);
            CFClientBase<IPhSService>.ApplyProtection("http://tempuri.org/IPhSService/GetInvoiceItems", protectionRequirements.IncomingEncryptionParts, true);
            CFClientBase<IPhSService>.ApplyProtection("http://tempuri.org/IPhSService/UpdateInvoiceItems", protectionRequirements.IncomingSignatureParts, true);
            CFClientBase<IPhSService>.ApplyProtection("http://tempuri.org/IPhSService/UpdateInvoiceItems", protectionRequirements.IncomingEncryptionParts, true);
            CFClientBase<IPhSService>.ApplyProtection("http://tempuri.org/IPhSService/SaveStockTransfer", protectionRequirements.IncomingSignatureParts, true);
            CFClientBase<IPhSService>.ApplyProtection("http://tempuri.org/IPhSService/SaveStockTransfer", protectionRequirements.IncomingEncryptionParts, true);
            CFClientBase<IPhSService>.ApplyProtection("http://tempuri.org/IPhSService/SaveErrInfo", protectionRequirements.IncomingSignatureParts, true);
            CFClientBase<IPhSService>.ApplyProtection("http://tempuri.org/IPhSService/SaveErrInfo", protectionRequirements.IncomingEncryptionParts, true);
            CFClientBase<IPhSService>.ApplyProtection("http://tempuri.org/IPhSService/CheckPartcodeExists", protectionRequirements.IncomingSignatureParts, true);
            CFClientBase<IPhSService>.ApplyProtection("http://tempuri.org/IPhSService/CheckPartcodeExists", protectionRequirements.IncomingEncryptionParts, true);
            CFClientBase<IPhSService>.ApplyProtection("http://tempuri.org/IPhSService/AddSupplierPartcode", protectionRequirements.IncomingSignatureParts, true);
            CFClientBase<IPhSService>.ApplyProtection("http://tempuri.org/IPhSService/AddSupplierPartcode", protectionRequirements.IncomingEncryptionParts, true);
            CFClientBase<IPhSService>.ApplyProtection("http://tempuri.org/IPhSService/SplitUpdateInvoice", protectionRequirements.IncomingSignatureParts, true);
            CFClientBase<IPhSService>.ApplyProtection("http://tempuri.org/IPhSService/SplitUpdateInvoice", protectionRequirements.IncomingEncryptionParts, true);
            CFClientBase<IPhSService>.ApplyProtection("http://tempuri.org/IPhSService/GetOldestInvoice", protectionRequirements.IncomingSignatureParts, true);
            CFClientBase<IPhSService>.ApplyProtection("http://tempuri.org/IPhSService/GetOldestInvoice", protectionRequirements.IncomingEncryptionParts, true);
            CFClientBase<IPhSService>.ApplyProtection("http://tempuri.org/IPhSService/GetInvoiceItemById", protectionRequirements.IncomingSignatureParts, true);
            CFClientBase<IPhSService>.ApplyProtection("http://tempuri.org/IPhSService/GetInvoiceItemById", protectionRequirements.IncomingEncryptionParts, true);
            CFClientBase<IPhSService>.ApplyProtection("http://tempuri.org/IPhSService/ConfirmInvoiceItems", protectionRequirements.IncomingSignatureParts, true);
            CFClientBase<IPhSService>.ApplyProtection("http://tempuri.org/IPhSService/ConfirmInvoiceItems", protectionRequirements.IncomingEncryptionParts, true);
            CFClientBase<IPhSService>.ApplyProtection("http://tempuri.org/IPhSService/GetInvoiceItemsBySupplier", protectionRequirements.IncomingSignatureParts, true);
            CFClientBase<IPhSService>.ApplyProtection("http://tempuri.org/IPhSService/GetInvoiceItemsBySupplier", protectionRequirements.IncomingEncryptionParts, true);
            CFClientBase<IPhSService>.ApplyProtection("http://tempuri.org/IPhSService/GetDepartments", protectionRequirements.IncomingSignatureParts, true);
            CFClientBase<IPhSService>.ApplyProtection("http://tempuri.org/IPhSService/GetDepartments", protectionRequirements.IncomingEncryptionParts, true);
            CFClientBase<IPhSService>.ApplyProtection("http://tempuri.org/IPhSService/GetSubDepartments", protectionRequirements.IncomingSignatureParts, true);
            CFClientBase<IPhSService>.ApplyProtection("http://tempuri.org/IPhSService/GetSubDepartments", protectionRequirements.IncomingEncryptionParts, true);
            CFClientBase<IPhSService>.ApplyProtection("http://tempuri.org/IPhSService/GetAccounts", protectionRequirements.IncomingSignatureParts, true);
            CFClientBase<IPhSService>.ApplyProtection("http://tempuri.org/IPhSService/GetAccounts", protectionRequirements.IncomingEncryptionParts, true);
            CFClientBase<IPhSService>.ApplyProtection("http://tempuri.org/IPhSService/GetStockTransfersOnHold", protectionRequirements.IncomingSignatureParts, true);
            CFClientBase<IPhSService>.ApplyProtection("http://tempuri.org/IPhSService/GetStockTransfersOnHold", protectionRequirements.IncomingEncryptionParts, true);
            CFClientBase<IPhSService>.ApplyProtection("http://tempuri.org/IPhSService/GetAccountDetailsFromSaleId", protectionRequirements.IncomingSignatureParts, true);
            CFClientBase<IPhSService>.ApplyProtection("http://tempuri.org/IPhSService/GetAccountDetailsFromSaleId", protectionRequirements.IncomingEncryptionParts, true);
            CFClientBase<IPhSService>.ApplyProtection("http://tempuri.org/IPhSService/GetOnHoldTransferItems", protectionRequirements.IncomingSignatureParts, true);
            CFClientBase<IPhSService>.ApplyProtection("http://tempuri.org/IPhSService/GetOnHoldTransferItems", protectionRequirements.IncomingEncryptionParts, true);
            CFClientBase<IPhSService>.ApplyProtection("http://tempuri.org/IPhSService/GetUserInfo", protectionRequirements.IncomingSignatureParts, true);
            CFClientBase<IPhSService>.ApplyProtection("http://tempuri.org/IPhSService/GetUserInfo", protectionRequirements.IncomingEncryptionParts, true);
            // Connect and Disconnect get the same signature and encryption pair as every data
            // operation.
            CFClientBase<IPhSService>.ApplyProtection("http://tempuri.org/IPhSService/Connect", protectionRequirements.IncomingSignatureParts, true);
            CFClientBase<IPhSService>.ApplyProtection("http://tempuri.org/IPhSService/Connect", protectionRequirements.IncomingEncryptionParts, true);
            CFClientBase<IPhSService>.ApplyProtection("http://tempuri.org/IPhSService/GetVersionInfo", protectionRequirements.IncomingSignatureParts, true);
            CFClientBase<IPhSService>.ApplyProtection("http://tempuri.org/IPhSService/GetVersionInfo", protectionRequirements.IncomingEncryptionParts, true);
            CFClientBase<IPhSService>.ApplyProtection("http://tempuri.org/IPhSService/Disconnect", protectionRequirements.IncomingSignatureParts, true);
            CFClientBase<IPhSService>.ApplyProtection("http://tempuri.org/IPhSService/Disconnect", protectionRequirements.IncomingEncryptionParts, true);
            CFClientBase<IPhSService>.ApplyProtection("http://tempuri.org/IPhSService/GetStockItemsByDescription", protectionRequirements.IncomingSignatureParts, true);
            CFClientBase<IPhSService>.ApplyProtection("http://tempuri.org/IPhSService/GetStockItemsByDescription", protectionRequirements.IncomingEncryptionParts, true);
            CFClientBase<IPhSService>.ApplyProtection("http://tempuri.org/IPhSService/FindStockByPLU", protectionRequirements.IncomingSignatureParts, true);
            CFClientBase<IPhSService>.ApplyProtection("http://tempuri.org/IPhSService/FindStockByPLU", protectionRequirements.IncomingEncryptionParts, true);
            CFClientBase<IPhSService>.ApplyProtection("http://tempuri.org/IPhSService/FindStockByBarcode", protectionRequirements.IncomingSignatureParts, true);
            CFClientBase<IPhSService>.ApplyProtection("http://tempuri.org/IPhSService/FindStockByBarcode", protectionRequirements.IncomingEncryptionParts, true);
            CFClientBase<IPhSService>.ApplyProtection("http://tempuri.org/IPhSService/GetStockCard", protectionRequirements.IncomingSignatureParts, true);
            CFClientBase<IPhSService>.ApplyProtection("http://tempuri.org/IPhSService/GetStockCard", protectionRequirements.IncomingEncryptionParts, true);
            CFClientBase<IPhSService>.ApplyProtection("http://tempuri.org/IPhSService/GetAusOptions", protectionRequirements.IncomingSignatureParts, true);
            CFClientBase<IPhSService>.ApplyProtection("http://tempuri.org/IPhSService/GetAusOptions", protectionRequirements.IncomingEncryptionParts, true);
            CFClientBase<IPhSService>.ApplyProtection("http://tempuri.org/IPhSService/GetReasonCodes", protectionRequirements.IncomingSignatureParts, true);
            CFClientBase<IPhSService>.ApplyProtection("http://tempuri.org/IPhSService/GetReasonCodes", protectionRequirements.IncomingEncryptionParts, true);
            CFClientBase<IPhSService>.ApplyProtection("http://tempuri.org/IPhSService/AddStockAdjustment", protectionRequirements.IncomingSignatureParts, true);
            CFClientBase<IPhSService>.ApplyProtection("http://tempuri.org/IPhSService/AddStockAdjustment", protectionRequirements.IncomingEncryptionParts, true);
            // UpdateStock, PrintProductLabels, SetShelfOn and SetShelfOff follow the same pattern
            // even though they have no explicit interface members.
            CFClientBase<IPhSService>.ApplyProtection("http://tempuri.org/IPhSService/UpdateStock", protectionRequirements.IncomingSignatureParts, true);
            CFClientBase<IPhSService>.ApplyProtection("http://tempuri.org/IPhSService/UpdateStock", protectionRequirements.IncomingEncryptionParts, true);
            CFClientBase<IPhSService>.ApplyProtection("http://tempuri.org/IPhSService/AddBarcode", protectionRequirements.IncomingSignatureParts, true);
            CFClientBase<IPhSService>.ApplyProtection("http://tempuri.org/IPhSService/AddBarcode", protectionRequirements.IncomingEncryptionParts, true);
            CFClientBase<IPhSService>.ApplyProtection("http://tempuri.org/IPhSService/DeleteBarcode", protectionRequirements.IncomingSignatureParts, true);
            CFClientBase<IPhSService>.ApplyProtection("http://tempuri.org/IPhSService/DeleteBarcode", protectionRequirements.IncomingEncryptionParts, true);
            CFClientBase<IPhSService>.ApplyProtection("http://tempuri.org/IPhSService/PrintProductLabels", protectionRequirements.IncomingSignatureParts, true);
            CFClientBase<IPhSService>.ApplyProtection("http://tempuri.org/IPhSService/PrintProductLabels", protectionRequirements.IncomingEncryptionParts, true);
            CFClientBase<IPhSService>.ApplyProtection("http://tempuri.org/IPhSService/SetShelfOn", protectionRequirements.IncomingSignatureParts, true);
            CFClientBase<IPhSService>.ApplyProtection("http://tempuri.org/IPhSService/SetShelfOn", protectionRequirements.IncomingEncryptionParts, true);
            CFClientBase<IPhSService>.ApplyProtection("http://tempuri.org/IPhSService/SetShelfOff", protectionRequirements.IncomingSignatureParts, true);
            CFClientBase<IPhSService>.ApplyProtection("http://tempuri.org/IPhSService/SetShelfOff", protectionRequirements.IncomingEncryptionParts, true);
            CFClientBase<IPhSService>.ApplyProtection("http://tempuri.org/IPhSService/GetStockTakeItems", protectionRequirements.IncomingSignatureParts, true);
            CFClientBase<IPhSService>.ApplyProtection("http://tempuri.org/IPhSService/GetStockTakeItems", protectionRequirements.IncomingEncryptionParts, true);
            // GetStockTakeItemsCount and ClearStocktakeSession carry no arguments but still get
            // both entries, so their empty bodies are covered as well.
            CFClientBase<IPhSService>.ApplyProtection("http://tempuri.org/IPhSService/GetStockTakeItemsCount", protectionRequirements.IncomingSignatureParts, true);
            CFClientBase<IPhSService>.ApplyProtection("http://tempuri.org/IPhSService/GetStockTakeItemsCount", protectionRequirements.IncomingEncryptionParts, true);
            CFClientBase<IPhSService>.ApplyProtection("http://tempuri.org/IPhSService/ClearStocktakeSession", protectionRequirements.IncomingSignatureParts, true);
            CFClientBase<IPhSService>.ApplyProtection("http://tempuri.org/IPhSService/ClearStocktakeSession", protectionRequirements.IncomingEncryptionParts, true);
            CFClientBase<IPhSService>.ApplyProtection("http://tempuri.org/IPhSService/AddStockTake", protectionRequirements.IncomingSignatureParts, true);
            CFClientBase<IPhSService>.ApplyProtection("http://tempuri.org/IPhSService/AddStockTake", protectionRequirements.IncomingEncryptionParts, true);
            // Last incoming pair. An operation added to the class needs its request action added
            // to this list, or it gets no incoming entries.
            CFClientBase<IPhSService>.ApplyProtection("http://tempuri.org/IPhSService/ReplaceStockTake", protectionRequirements.IncomingSignatureParts, true);
            CFClientBase<IPhSService>.ApplyProtection("http://tempuri.org/IPhSService/ReplaceStockTake", protectionRequirements.IncomingEncryptionParts, true);
            // Picks how outgoing parts are keyed. When the binding's message version uses no
            // addressing, the wildcard is used; otherwise each reply action is listed by name.
            if ((binding.MessageVersion.Addressing == System.ServiceModel.Channels.AddressingVersion.None)) {
                // The wildcard action applies the signature parts to every outgoing message,
                // whatever its action.
                CFClientBase<IPhSService>.ApplyProtection("*", protectionRequirements.OutgoingSignatureParts, true);
                // The matching wildcard entry for encryption parts.
                CFClientBase<IPhSService>.ApplyProtection("*", protectionRequirements.OutgoingEncryptionParts, true);
            }
            else {
                // With addressing in use, outgoing entries are keyed by the reply actions, the
                // same strings set as ReplyAction in the invoke methods. They have to be kept in
                // step with those methods.
                CFClientBase<IPhSService>.ApplyProtection("http://tempuri.org/IPhSService/GetSuppliersResponse", protectionRequirements.OutgoingSignatureParts, true);
                CFClientBase<IPhSService>.ApplyProtection("http://tempuri.org/IPhSService/GetSuppliersResponse", protectionRequirements.OutgoingEncryptionParts, true);
                CFClientBase<IPhSService>.ApplyProtection("http://tempuri.org/IPhSService/GetActiveOrdersResponse", protectionRequirements.OutgoingSignatureParts, true);
                CFClientBase<IPhSService>.ApplyProtection("http://tempuri.org/IPhSService/GetActiveOrdersResponse", protectionRequirements.OutgoingEncryptionParts, true);
                CFClientBase<IPhSService>.ApplyProtection("http://tempuri.org/IPhSService/GetOrderContentsResponse", protectionRequirements.OutgoingSignatureParts, true);
                CFClientBase<IPhSService>.ApplyProtection("http://tempuri.org/IPhSService/GetOrderContentsResponse", protectionRequirements.OutgoingEncryptionParts, true);
                CFClientBase<IPhSService>.ApplyProtection("http://tempuri.org/IPhSService/AddNewOrderResponse", protectionRequirements.OutgoingSignatureParts, true);
                CFClientBase<IPhSService>.ApplyProtection("http://tempuri.org/IPhSService/AddNewOrderResponse", protectionRequirements.OutgoingEncryptionParts, true);
                CFClientBase<IPhSService>.ApplyProtection("http://tempuri.org/IPhSService/GetOrderResponse", protectionRequirements.OutgoingSignatureParts, true);
                CFClientBase<IPhSService>.ApplyProtection("http://tempuri.org/IPhSService/GetOrderResponse", protectionRequirements.OutgoingEncryptionParts, true);
                // Reply actions of the argument-list calls appear here too, matching the
                // ReplyAction each of those methods sets directly.
                CFClientBase<IPhSService>.ApplyProtection("http://tempuri.org/IPhSService/DeleteOrderItemResponse", protectionRequirements.OutgoingSignatureParts, true);
                CFClientBase<IPhSService>.ApplyProtection("http://tempuri.org/IPhSService/DeleteOrderItemResponse", protectionRequirements.OutgoingEncryptionParts, true);
                CFClientBase<IPhSService>.ApplyProtection("http://tempuri.org/IPhSService/GetQuickStockCardResponse", protectionRequirements.OutgoingSignatureParts, true);
                CFClientBase<IPhSService>.ApplyProtection("http://tempuri.org/IPhSService/GetQuickStockCardResponse", protectionRequirements.OutgoingEncryptionParts, true);
                CFClientBase<IPhSService>.ApplyProtection("http://tempuri.org/IPhSService/AddOrderItemResponse", protectionRequirements.OutgoingSignatureParts, true);
                CFClientBase<IPhSService>.ApplyProtection("http://tempuri.org/IPhSService/AddOrderItemResponse", protectionRequirements.OutgoingEncryptionParts, true);
                CFClientBase<IPhSService>.ApplyProtection("http://tempuri.org/IPhSService/GetPartcodeResponse", protectionRequirements.OutgoingSignatureParts, true);
                CFClientBase<IPhSService>.ApplyProtection("http://tempuri.org/IPhSService/GetPartcodeResponse", protectionRequirements.OutgoingEncryptionParts, true);
                CFClientBase<IPhSService>.ApplyProtection("http://tempuri.org/IPhSService/UpdateOrderItemResponse", protectionRequirements.OutgoingSignatureParts, true);
                CFClientBase<IPhSService>.ApplyProtection("http://tempuri.org/IPhSService/UpdateOrderItemResponse", protectionRequirements.OutgoingEncryptionParts, true);
                CFClientBase<IPhSService>.ApplyProtection("http://tempuri.org/IPhSService/GetInvoicesResponse", protectionRequirements.OutgoingSignatureParts, true);
                CFClientBase<IPhSService>.ApplyProtection("http://tempuri.org/IPhSService/GetInvoicesResponse", protectionRequirements.OutgoingEncryptionParts, true);
                CFClientBase<IPhSService>.ApplyProtection("http://tempuri.org/IPhSService/GetInvoicesByToteResponse", protectionRequirements.OutgoingSignatureParts, true);
                CFClientBase<IPhSService>.ApplyProtection("http://tempuri.org/IPhSService/GetInvoicesByToteResponse", protectionRequirements.OutgoingEncryptionParts, true);
                CFClientBase<IPhSService>.ApplyProtection("http://tempuri.org/IPhSService/GetInvoiceItemsResponse", protectionRequirements.OutgoingSignatureParts, true);
                CFClientBase<IPhSService>.ApplyProtection("http://tempuri.org/IPhSService/GetInvoiceItemsResponse", protectionRequirements.OutgoingEncryptionParts, true);
                CFClientBase<IPhSService>.ApplyProtection("http://tempuri.org/IPhSService/UpdateInvoiceItemsResponse", protectionRequirements.OutgoingSignatureParts, true);
                CFClientBase<IPhSService>.ApplyProtection("http://tempuri.org/IPhSService/UpdateInvoiceItemsResponse", protectionRequirements.OutgoingEncryptionParts, true);
                CFClientBase<IPhSService>.ApplyProtection("http://tempuri.org/IPhSService/SaveStockTransferResponse", protectionRequirements.OutgoingSignatureParts, true);
                CFClientBase<IPhSService>.ApplyProtection("http://tempuri.org/IPhSService/SaveStockTransferResponse", protectionRequirements.OutgoingEncryptionParts, true);
                CFClientBase<IPhSService>.ApplyProtection("http://tempuri.org/IPhSService/SaveErrInfoResponse", protectionRequirements.OutgoingSignatureParts, true);
                CFClientBase<IPhSService>.ApplyProtection("http://tempuri.org/IPhSService/SaveErrInfoResponse", protectionRequirements.OutgoingEncryptionParts, true);
                CFClientBase<IPhSService>.ApplyProtection("http://tempuri.org/IPhSService/CheckPartcodeExistsResponse", protectionRequirements.OutgoingSignatureParts, true);
                CFClientBase<IPhSService>.ApplyProtection("http://tempuri.org/IPhSService/CheckPartcodeExistsResponse", protectionRequirements.OutgoingEncryptionParts, true);
                CFClientBase<IPhSService>.ApplyProtection("http://tempuri.org/IPhSService/AddSupplierPartcodeResponse", protectionRequirements.OutgoingSignatureParts, true);
                CFClientBase<IPhSService>.ApplyProtection("http://tempuri.org/IPhSService/AddSupplierPartcodeResponse", protectionRequirements.OutgoingEncryptionParts, true);
                CFClientBase<IPhSService>.ApplyProtection("http://tempuri.org/IPhSService/SplitUpdateInvoiceResponse", protectionRequirements.OutgoingSignatureParts, true);
                CFClientBase<IPhSService>.ApplyProtection("http://tempuri.org/IPhSService/SplitUpdateInvoiceResponse", protectionRequirements.OutgoingEncryptionParts, true);
                CFClientBase<IPhSService>.ApplyProtection("http://tempuri.org/IPhSService/GetOldestInvoiceResponse", protectionRequirements.OutgoingSignatureParts, true);
                CFClientBase<IPhSService>.ApplyProtection("http://tempuri.org/IPhSService/GetOldestInvoiceResponse", protectionRequirements.OutgoingEncryptionParts, true);
                CFClientBase<IPhSService>.ApplyProtection("http://tempuri.org/IPhSService/GetInvoiceItemByIdResponse", protectionRequirements.OutgoingSignatureParts, true);
                CFClientBase<IPhSService>.ApplyProtection("http://tempuri.org/IPhSService/GetInvoiceItemByIdResponse", protectionRequirements.OutgoingEncryptionParts, true);
                CFClientBase<IPhSService>.ApplyProtection("http://tempuri.org/IPhSService/ConfirmInvoiceItemsResponse", protectionRequirements.OutgoingSignatureParts, true);
                CFClientBase<IPhSService>.ApplyProtection("http://tempuri.org/IPhSService/ConfirmInvoiceItemsResponse", protectionRequirements.OutgoingEncryptionParts, true);
                CFClientBase<IPhSService>.ApplyProtection("http://tempuri.org/IPhSService/GetInvoiceItemsBySupplierResponse", protectionRequirements.OutgoingSignatureParts, true);
                CFClientBase<IPhSService>.ApplyProtection("http://tempuri.org/IPhSService/GetInvoiceItemsBySupplierResponse", protectionRequirements.OutgoingEncryptionParts, true);
                CFClientBase<IPhSService>.ApplyProtection("http://tempuri.org/IPhSService/GetDepartmentsResponse", protectionRequirements.OutgoingSignatureParts, true);
                CFClientBase<IPhSService>.ApplyProtection("http://tempuri.org/IPhSService/GetDepartmentsResponse", protectionRequirements.OutgoingEncryptionParts, true);
                CFClientBase<IPhSService>.ApplyProtection("http://tempuri.org/IPhSService/GetSubDepartmentsResponse", protectionRequirements.OutgoingSignatureParts, true);
                CFClientBase<IPhSService>.ApplyProtection("http://tempuri.org/IPhSService/GetSubDepartmentsResponse", protectionRequirements.OutgoingEncryptionParts, true);
                CFClientBase<IPhSService>.ApplyProtection("http://tempuri.org/IPhSService/GetAccountsResponse", protectionRequirements.OutgoingSignatureParts, true);
                CFClientBase<IPhSService>.ApplyProtection("http://tempuri.org/IPhSService/GetAccountsResponse", protectionRequirements.OutgoingEncryptionParts, true);
                CFClientBase<IPhSService>.ApplyProtection("http://tempuri.org/IPhSService/GetStockTransfersOnHoldResponse", protectionRequirements.OutgoingSignatureParts, true);
                CFClientBase<IPhSService>.ApplyProtection("http://tempuri.org/IPhSService/GetStockTransfersOnHoldResponse", protectionRequirements.OutgoingEncryptionParts, true);
                CFClientBase<IPhSService>.ApplyProtection("http://tempuri.org/IPhSService/GetAccountDetailsFromSaleIdResponse", protectionRequirements.OutgoingSignatureParts, true);
                CFClientBase<IPhSService>.ApplyProtection("http://tempuri.org/IPhSService/GetAccountDetailsFromSaleIdResponse", protectionRequirements.OutgoingEncryptionParts, true);
                CFClientBase<IPhSService>.ApplyProtection("http://tempuri.org/IPhSService/GetOnHoldTransferItemsResponse", protectionRequirements.OutgoingSignatureParts, true);
                CFClientBase<IPhSService>.ApplyProtection("http://tempuri.org/IPhSService/GetOnHoldTransferItemsResponse", protectionRequirements.OutgoingEncryptionParts, true);
                CFClientBase<IPhSService>.ApplyProtection("http://tempuri.org/IPhSService/GetUserInfoResponse", protectionRequirements.OutgoingSignatureParts, true);
                CFClientBase<IPhSService>.ApplyProtection("http://tempuri.org/IPhSService/GetUserInfoResponse", protectionRequirements.OutgoingEncryptionParts, true);
                CFClientBase<IPhSService>.ApplyProtection("http://tempuri.org/IPhSService/ConnectResponse", protectionRequirements.OutgoingSignatureParts, true);
                CFClientBase<IPhSService>.ApplyProtection("http://tempuri.org/IPhSService/ConnectResponse", protectionRequirements.OutgoingEncryptionParts, true);
                CFClientBase<IPhSService>.ApplyProtection("http://tempuri.org/IPhSService/GetVersionInfoResponse", protectionRequirements.OutgoingSignatureParts, true);
                CFClientBase<IPhSService>.ApplyProtection("http://tempuri.org/IPhSService/GetVersionInfoResponse", protectionRequirements.OutgoingEncryptionParts, true);
                // Even the void operations, Disconnect here and ConfirmInvoiceItems above, have
                // reply actions listed, because they still receive a reply.
                CFClientBase<IPhSService>.ApplyProtection("http://tempuri.org/IPhSService/DisconnectResponse", protectionRequirements.OutgoingSignatureParts, true);
                CFClientBase<IPhSService>.ApplyProtection("http://tempuri.org/IPhSService/DisconnectResponse", protectionRequirements.OutgoingEncryptionParts, true);
                CFClientBase<IPhSService>.ApplyProtection("http://tempuri.org/IPhSService/GetStockItemsByDescriptionResponse", protectionRequirements.OutgoingSignatureParts, true);
                CFClientBase<IPhSService>.ApplyProtection("http://tempuri.org/IPhSService/GetStockItemsByDescriptionResponse", protectionRequirements.OutgoingEncryptionParts, true);
                CFClientBase<IPhSService>.ApplyProtection("http://tempuri.org/IPhSService/FindStockByPLUResponse", protectionRequirements.OutgoingSignatureParts, true);
                CFClientBase<IPhSService>.ApplyProtection("http://tempuri.org/IPhSService/FindStockByPLUResponse", protectionRequirements.OutgoingEncryptionParts, true);
                CFClientBase<IPhSService>.ApplyProtection("http://tempuri.org/IPhSService/FindStockByBarcodeResponse", protectionRequirements.OutgoingSignatureParts, true);
                CFClientBase<IPhSService>.ApplyProtection("http://tempuri.org/IPhSService/FindStockByBarcodeResponse", protectionRequirements.OutgoingEncryptionParts, true);
                CFClientBase<IPhSService>.ApplyProtection("http://tempuri.org/IPhSService/GetStockCardResponse", protectionRequirements.OutgoingSignatureParts, true);
                CFClientBase<IPhSService>.ApplyProtection("http://tempuri.org/IPhSService/GetStockCardResponse", protectionRequirements.OutgoingEncryptionParts, true);
                CFClientBase<IPhSService>.ApplyProtection("http://tempuri.org/IPhSService/GetAusOptionsResponse", protectionRequirements.OutgoingSignatureParts, true);
                CFClientBase<IPhSService>.ApplyProtection("http://tempuri.org/IPhSService/GetAusOptionsResponse", protectionRequirements.OutgoingEncryptionParts, true);
                CFClientBase<IPhSService>.ApplyProtection("http://tempuri.org/IPhSService/GetReasonCodesResponse", protectionRequirements.OutgoingSignatureParts, true);
                CFClientBase<IPhSService>.ApplyProtection("http://tempuri.org/IPhSService/GetReasonCodesResponse", protectionRequirements.OutgoingEncryptionParts, true);
                CFClientBase<IPhSService>.ApplyProtection("http://tempuri.org/IPhSService/AddStockAdjustmentResponse", protectionRequirements.OutgoingSignatureParts, true);
                CFClientBase<IPhSService>.ApplyProtection("http://tempuri.org/IPhSService/AddStockAdjustmentResponse", protectionRequirements.OutgoingEncryptionParts, true);
                CFClientBase<IPhSService>.ApplyProtection("http://tempuri.org/IPhSService/UpdateStockResponse", protectionRequirements.OutgoingSignatureParts, true);
                CFClientBase<IPhSService>.ApplyProtection("http://tempuri.org/IPhSService/UpdateStockResponse", protectionRequirements.OutgoingEncryptionParts, true);
                CFClientBase<IPhSService>.ApplyProtection("http://tempuri.org/IPhSService/AddBarcodeResponse", protectionRequirements.OutgoingSignatureParts, true);
                CFClientBase<IPhSService>.ApplyProtection("http://tempuri.org/IPhSService/AddBarcodeResponse", protectionRequirements.OutgoingEncryptionParts, true);
                CFClientBase<IPhSService>.ApplyProtection("http://tempuri.org/IPhSService/DeleteBarcodeResponse", protectionRequirements.OutgoingSignatureParts, true);
                CFClientBase<IPhSService>.ApplyProtection("http://tempuri.org/IPhSService/DeleteBarcodeResponse", protectionRequirements.OutgoingEncryptionParts, true);
                CFClientBase<IPhSService>.ApplyProtection("http://tempuri.org/IPhSService/PrintProductLabelsResponse", protectionRequirements.OutgoingSignatureParts, true);
                CFClientBase<IPhSService>.ApplyProtection("http://tempuri.org/IPhSService/PrintProductLabelsResponse", protectionRequirements.OutgoingEncryptionParts, true);
                CFClientBase<IPhSService>.ApplyProtection("http://tempuri.org/IPhSService/SetShelfOnResponse", protectionRequirements.OutgoingSignatureParts, true);
                CFClientBase<IPhSService>.ApplyProtection("http://tempuri.org/IPhSService/SetShelfOnResponse", protectionRequirements.OutgoingEncryptionParts, true);
                CFClientBase<IPhSService>.ApplyProtection("http://tempuri.org/IPhSService/SetShelfOffResponse", protectionRequirements.OutgoingSignatureParts, true);
                CFClientBase<IPhSService>.ApplyProtection("http://tempuri.org/IPhSService/SetShelfOffResponse", protectionRequirements.OutgoingEncryptionParts, true);
                CFClientBase<IPhSService>.ApplyProtection("http://tempuri.org/IPhSService/GetStockTakeItemsResponse", protectionRequirements.OutgoingSignatureParts, true);
                CFClientBase<IPhSService>.ApplyProtection("http://tempuri.org/IPhSService/GetStockTakeItemsResponse", protectionRequirements.OutgoingEncryptionParts, true);
                // GetStockTakeItemsCount's reply, which carries the only int result among the
                // argument-list calls, is protected like the rest.
                CFClientBase<IPhSService>.ApplyProtection("http://tempuri.org/IPhSService/GetStockTakeItemsCountResponse", protectionRequirements.OutgoingSignatureParts, true);
                CFClientBase<IPhSService>.ApplyProtection("http://tempuri.org/IPhSService/GetStockTakeItemsCountResponse", protectionRequirements.OutgoingEncryptionParts, true);
                CFClientBase<IPhSService>.ApplyProtection("http://tempuri.org/IPhSService/ClearStocktakeSessionResponse", protectionRequirements.OutgoingSignatureParts, true);
                CFClientBase<IPhSService>.ApplyProtection("http://tempuri.org/IPhSService/ClearStocktakeSessionResponse", protectionRequirements.OutgoingEncryptionParts, true);
                CFClientBase<IPhSService>.ApplyProtection("http://tempuri.org/IPhSService/AddStockTakeResponse", protectionRequirements.OutgoingSignatureParts, true);
                CFClientBase<IPhSService>.ApplyProtection("http://tempuri.org/IPhSService/AddStockTakeResponse", protectionRequirements.OutgoingEncryptionParts, true);
                // Last outgoing pair, for ReplaceStockTake's reply; a new operation needs its
                // reply action added here too.
                CFClientBase<IPhSService>.ApplyProtection("http://tempuri.org/IPhSService/ReplaceStockTakeResponse", protectionRequirements.OutgoingSignatureParts, true);
                CFClientBase<IPhSService>.ApplyProtection("http://tempuri.org/IPhSService/ReplaceStockTakeResponse", protectionRequirements.OutgoingEncryptionParts, true);
            }
            // The filled requirements are added to the same collection that came in or was created
            // above, so any parameters the caller already supplied stay in place.
            parameters.Add(protectionRequirements);
            return parameters;
        }

        /// <summary>
        /// Default endpoint for the parameterless constructor. It is a public static field that is
        /// not readonly, so assigning a new EndpointAddress before constructing redirects later
        /// default-constructed clients. Clients already built have received the earlier reference,
        /// and reassigning the field does not change it.
        /// </summary>
        public static System.ServiceModel.EndpointAddress EndpointAddress = new System.ServiceModel.EndpointAddress("http://stockhost.example:8000/PharmacyHost/PhSService");
    }
}
