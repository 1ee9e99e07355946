namespace PelbeRia
{
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(ElementName="GetSuppliersResponse", Namespace="http://tempuri.org/")]
    public class GetSuppliersResponse
    {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true, Namespace="http://tempuri.org/", Order=0)]
        [System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://schemas.datacontract.org/2004/07/Dorriro.Common.DataClasses")]
        public Supplier[] GetSuppliersResult;

        public GetSuppliersResponse()
        {
        }
        
        public GetSuppliersResponse(Supplier[] GetSuppliersResult)
        {
            this.GetSuppliersResult = GetSuppliersResult;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(ElementName="GetActiveOrders", Namespace="http://tempuri.org/")]
    public class GetActiveOrdersRequest
    {
        
        public GetActiveOrdersRequest()
        {
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(ElementName="GetActiveOrdersResponse", Namespace="http://tempuri.org/")]
    public class GetActiveOrdersResponse
    {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true, Namespace="http://tempuri.org/", Order=0)]
        [System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://schemas.datacontract.org/2004/07/Dorriro.Common.DataClasses")]
        public Order[] GetActiveOrdersResult;

        public GetActiveOrdersResponse()
        {
        }
        
        public GetActiveOrdersResponse(Order[] GetActiveOrdersResult)
        {
            this.GetActiveOrdersResult = GetActiveOrdersResult;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(ElementName="GetOrderContentsResponse", Namespace="http://tempuri.org/")]
    public class GetOrderContentsResponse
    {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true, Namespace="http://tempuri.org/", Order=0)]
        [System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://schemas.datacontract.org/2004/07/Dorriro.Common.DataClasses")]
        public OrderItem[] GetOrderContentsResult;

        public GetOrderContentsResponse()
        {
        }
        
        public GetOrderContentsResponse(OrderItem[] GetOrderContentsResult)
        {
            this.GetOrderContentsResult = GetOrderContentsResult;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(ElementName="AddNewOrder", Namespace="http://tempuri.org/")]
    public class AddNewOrderRequest
    {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://tempuri.org/", Order=0)]
        public int supplierId;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Namespace="http://tempuri.org/", Order=1)]
        public string userName;

        public AddNewOrderRequest()
        {
        }
        
        public AddNewOrderRequest(int supplierId, string userName)
        {
            this.supplierId = supplierId;
            this.userName = userName;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(ElementName="GetOrder", Namespace="http://tempuri.org/")]
    public class GetOrderRequest
    {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://tempuri.org/", Order=0)]
        public long orderId;

        public GetOrderRequest()
        {
        }
        
        public GetOrderRequest(long orderId)
        {
            this.orderId = orderId;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(ElementName="GetOrderResponse", Namespace="http://tempuri.org/")]
    public class GetOrderResponse
    {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Namespace="http://tempuri.org/", Order=0)]
        public Order GetOrderResult;

        public GetOrderResponse()
        {
        }
        
        public GetOrderResponse(Order GetOrderResult)
        {
            this.GetOrderResult = GetOrderResult;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(ElementName="GetQuickStockCard", Namespace="http://tempuri.org/")]
    public class GetQuickStockCardRequest
    {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Namespace="http://tempuri.org/", Order=0)]
        public string criteria;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Namespace="http://tempuri.org/", Order=1)]
        public string searchType;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://tempuri.org/", Order=2)]
        public int supplierId;

        public GetQuickStockCardRequest()
        {
        }
        
        public GetQuickStockCardRequest(string criteria, string searchType, int supplierId)
        {
            this.criteria = criteria;
            this.searchType = searchType;
            this.supplierId = supplierId;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(ElementName="GetQuickStockCardResponse", Namespace="http://tempuri.org/")]
    public class GetQuickStockCardResponse
    {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Namespace="http://tempuri.org/", Order=0)]
        public StockCard GetQuickStockCardResult;

        public GetQuickStockCardResponse()
        {
        }
        
        public GetQuickStockCardResponse(StockCard GetQuickStockCardResult)
        {
            this.GetQuickStockCardResult = GetQuickStockCardResult;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(ElementName="AddOrderItem", Namespace="http://tempuri.org/")]
    public class AddOrderItemRequest
    {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://tempuri.org/", Order=0)]
        public long orderId;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Namespace="http://tempuri.org/", Order=1)]
        public OrderItem item;

        public AddOrderItemRequest()
        {
        }
        
        public AddOrderItemRequest(long orderId, OrderItem item)
        {
            this.orderId = orderId;
            this.item = item;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(ElementName="AddOrderItemResponse", Namespace="http://tempuri.org/")]
    public class AddOrderItemResponse
    {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://tempuri.org/", Order=0)]
        public long AddOrderItemResult;

        public AddOrderItemResponse()
        {
        }
        
        public AddOrderItemResponse(long AddOrderItemResult)
        {
            this.AddOrderItemResult = AddOrderItemResult;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(ElementName="GetPartcode", Namespace="http://tempuri.org/")]
    public class GetPartcodeRequest
    {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://tempuri.org/", Order=0)]
        public int stockId;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://tempuri.org/", Order=1)]
        public int supplierId;

        public GetPartcodeRequest()
        {
        }
        
        public GetPartcodeRequest(int stockId, int supplierId)
        {
            this.stockId = stockId;
            this.supplierId = supplierId;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(ElementName="GetPartcodeResponse", Namespace="http://tempuri.org/")]
    public class GetPartcodeResponse
    {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Namespace="http://tempuri.org/", Order=0)]
        public string GetPartcodeResult;

        public GetPartcodeResponse()
        {
        }
        
        public GetPartcodeResponse(string GetPartcodeResult)
        {
            this.GetPartcodeResult = GetPartcodeResult;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(ElementName="GetInvoices", Namespace="http://tempuri.org/")]
    public class GetInvoicesRequest
    {
        
        public GetInvoicesRequest()
        {
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(ElementName="GetInvoicesResponse", Namespace="http://tempuri.org/")]
    public class GetInvoicesResponse
    {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true, Namespace="http://tempuri.org/", Order=0)]
        [System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://schemas.datacontract.org/2004/07/Dorriro.Common.DataClasses")]
        public Invoice[] GetInvoicesResult;

        public GetInvoicesResponse()
        {
        }
        
        public GetInvoicesResponse(Invoice[] GetInvoicesResult)
        {
            this.GetInvoicesResult = GetInvoicesResult;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(ElementName="GetInvoicesByTote", Namespace="http://tempuri.org/")]
    public class GetInvoicesByToteRequest
    {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Namespace="http://tempuri.org/", Order=0)]
        public string tote;

        public GetInvoicesByToteRequest()
        {
        }
        
        public GetInvoicesByToteRequest(string tote)
        {
            this.tote = tote;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(ElementName="GetInvoicesByToteResponse", Namespace="http://tempuri.org/")]
    public class GetInvoicesByToteResponse
    {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true, Namespace="http://tempuri.org/", Order=0)]
        [System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://schemas.datacontract.org/2004/07/Dorriro.Common.DataClasses")]
        public Invoice[] GetInvoicesByToteResult;

        public GetInvoicesByToteResponse()
        {
        }
        
        public GetInvoicesByToteResponse(Invoice[] GetInvoicesByToteResult)
        {
            this.GetInvoicesByToteResult = GetInvoicesByToteResult;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(ElementName="GetInvoiceItems", Namespace="http://tempuri.org/")]
    public class GetInvoiceItemsRequest
    {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://tempuri.org/", Order=0)]
        public long invoiceId;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://tempuri.org/", Order=1)]
        public long first_itemID;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://tempuri.org/", Order=2)]
        public int maxRowCount;

        public GetInvoiceItemsRequest()
        {
        }
        
        public GetInvoiceItemsRequest(long invoiceId, long first_itemID, int maxRowCount)
        {
            this.invoiceId = invoiceId;
            this.first_itemID = first_itemID;
            this.maxRowCount = maxRowCount;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(ElementName="GetInvoiceItemsResponse", Namespace="http://tempuri.org/")]
    public class GetInvoiceItemsResponse
    {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true, Namespace="http://tempuri.org/", Order=0)]
        [System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://schemas.datacontract.org/2004/07/Dorriro.Common.DataClasses")]
        public InvoiceItem[] GetInvoiceItemsResult;

        public GetInvoiceItemsResponse()
        {
        }
        
        public GetInvoiceItemsResponse(InvoiceItem[] GetInvoiceItemsResult)
        {
            this.GetInvoiceItemsResult = GetInvoiceItemsResult;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(ElementName="UpdateInvoiceItems", Namespace="http://tempuri.org/")]
    public class UpdateInvoiceItemsRequest
    {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true, Namespace="http://tempuri.org/", Order=0)]
        [System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://schemas.datacontract.org/2004/07/Dorriro.Common.DataClasses")]
        public InvoiceItemUpd[] items;

        public UpdateInvoiceItemsRequest()
        {
        }
        
        public UpdateInvoiceItemsRequest(InvoiceItemUpd[] items)
        {
            this.items = items;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(ElementName="UpdateInvoiceItemsResponse", Namespace="http://tempuri.org/")]
    public class UpdateInvoiceItemsResponse
    {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://tempuri.org/", Order=0)]
        public bool UpdateInvoiceItemsResult;

        public UpdateInvoiceItemsResponse()
        {
        }
        
        public UpdateInvoiceItemsResponse(bool UpdateInvoiceItemsResult)
        {
            this.UpdateInvoiceItemsResult = UpdateInvoiceItemsResult;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(ElementName="SaveStockTransfer", Namespace="http://tempuri.org/")]
    public class SaveStockTransferRequest
    {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://tempuri.org/", Order=0)]
        public int saleId;

        /// <remarks/>
        [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true, Namespace="http://tempuri.org/", Order=1)]
        [System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://schemas.datacontract.org/2004/07/Dorriro.Common.DataClasses")]
        public StockTransferItem[] StockTransferItems;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://tempuri.org/", Order=2)]
        public int staffId;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Namespace="http://tempuri.org/", Order=3)]
        public Account account;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://tempuri.org/", Order=4)]
        public bool Finalise;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://tempuri.org/", Order=5)]
        public bool Abandon;

        public SaveStockTransferRequest()
        {
        }
        
        public SaveStockTransferRequest(int saleId, StockTransferItem[] StockTransferItems, int staffId, Account account, bool Finalise, bool Abandon)
        {
            this.saleId = saleId;
            this.StockTransferItems = StockTransferItems;
            this.staffId = staffId;
            this.account = account;
            this.Finalise = Finalise;
            this.Abandon = Abandon;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(ElementName="SaveStockTransferResponse", Namespace="http://tempuri.org/")]
    public class SaveStockTransferResponse
    {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://tempuri.org/", Order=0)]
        public int SaveStockTransferResult;

        public SaveStockTransferResponse()
        {
        }
        
        public SaveStockTransferResponse(int SaveStockTransferResult)
        {
            this.SaveStockTransferResult = SaveStockTransferResult;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(ElementName="SaveErrInfo", Namespace="http://tempuri.org/")]
    public class SaveErrInfoRequest
    {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Namespace="http://tempuri.org/", Order=0)]
        public ErrInfo errInfo;

        public SaveErrInfoRequest()
        {
        }
        
        public SaveErrInfoRequest(ErrInfo errInfo)
        {
            this.errInfo = errInfo;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(ElementName="SaveErrInfoResponse", Namespace="http://tempuri.org/")]
    public class SaveErrInfoResponse
    {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://tempuri.org/", Order=0)]
        public bool SaveErrInfoResult;

        public SaveErrInfoResponse()
        {
        }
        
        public SaveErrInfoResponse(bool SaveErrInfoResult)
        {
            this.SaveErrInfoResult = SaveErrInfoResult;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(ElementName="CheckPartcodeExists", Namespace="http://tempuri.org/")]
    public class CheckPartcodeExistsRequest
    {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Namespace="http://tempuri.org/", Order=0)]
        public string partcode;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://tempuri.org/", Order=1)]
        public int supplierId;

        public CheckPartcodeExistsRequest()
        {
        }
        
        public CheckPartcodeExistsRequest(string partcode, int supplierId)
        {
            this.partcode = partcode;
            this.supplierId = supplierId;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(ElementName="CheckPartcodeExistsResponse", Namespace="http://tempuri.org/")]
    public class CheckPartcodeExistsResponse
    {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://tempuri.org/", Order=0)]
        public bool CheckPartcodeExistsResult;

        public CheckPartcodeExistsResponse()
        {
        }
        
        public CheckPartcodeExistsResponse(bool CheckPartcodeExistsResult)
        {
            this.CheckPartcodeExistsResult = CheckPartcodeExistsResult;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(ElementName="AddSupplierPartcode", Namespace="http://tempuri.org/")]
    public class AddSupplierPartcodeRequest
    {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://tempuri.org/", Order=0)]
        public int supplierId;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Namespace="http://tempuri.org/", Order=1)]
        public SupplierProduct partcode;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://tempuri.org/", Order=2)]
        public int stockId;

        public AddSupplierPartcodeRequest()
        {
        }
        
        public AddSupplierPartcodeRequest(int supplierId, SupplierProduct partcode, int stockId)
        {
            this.supplierId = supplierId;
            this.partcode = partcode;
            this.stockId = stockId;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(ElementName="AddSupplierPartcodeResponse", Namespace="http://tempuri.org/")]
    public class AddSupplierPartcodeResponse
    {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://tempuri.org/", Order=0)]
        public bool AddSupplierPartcodeResult;

        public AddSupplierPartcodeResponse()
        {
        }
        
        public AddSupplierPartcodeResponse(bool AddSupplierPartcodeResult)
        {
            this.AddSupplierPartcodeResult = AddSupplierPartcodeResult;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(ElementName="SplitUpdateInvoice", Namespace="http://tempuri.org/")]
    public class SplitUpdateInvoiceRequest
    {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://tempuri.org/", Order=0)]
        public int supplierId;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://tempuri.org/", Order=1)]
        public System.DateTime invoiceDate;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Namespace="http://tempuri.org/", Order=2)]
        public string searchString;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://tempuri.org/", Order=3)]
        public int qtyReceived;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://tempuri.org/", Order=4)]
        public bool allowOverSupply;

        public SplitUpdateInvoiceRequest()
        {
        }
        
        public SplitUpdateInvoiceRequest(int supplierId, System.DateTime invoiceDate, string searchString, int qtyReceived, bool allowOverSupply)
        {
            this.supplierId = supplierId;
            this.invoiceDate = invoiceDate;
            this.searchString = searchString;
            this.qtyReceived = qtyReceived;
            this.allowOverSupply = allowOverSupply;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(ElementName="SplitUpdateInvoiceResponse", Namespace="http://tempuri.org/")]
    public class SplitUpdateInvoiceResponse
    {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Namespace="http://tempuri.org/", Order=0)]
        public InvoiceUpdateResponse SplitUpdateInvoiceResult;

        public SplitUpdateInvoiceResponse()
        {
        }
        
        public SplitUpdateInvoiceResponse(InvoiceUpdateResponse SplitUpdateInvoiceResult)
        {
            this.SplitUpdateInvoiceResult = SplitUpdateInvoiceResult;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(ElementName="GetOldestInvoice", Namespace="http://tempuri.org/")]
    public class GetOldestInvoiceRequest
    {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://tempuri.org/", Order=0)]
        public int supplierId;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://tempuri.org/", Order=1)]
        public System.DateTime invoiceDate;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Namespace="http://tempuri.org/", Order=2)]
        public string searchString;

        public GetOldestInvoiceRequest()
        {
        }
        
        public GetOldestInvoiceRequest(int supplierId, System.DateTime invoiceDate, string searchString)
        {
            this.supplierId = supplierId;
            this.invoiceDate = invoiceDate;
            this.searchString = searchString;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(ElementName="GetOldestInvoiceResponse", Namespace="http://tempuri.org/")]
    public class GetOldestInvoiceResponse
    {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Namespace="http://tempuri.org/", Order=0)]
        public InvoiceItem GetOldestInvoiceResult;

        public GetOldestInvoiceResponse()
        {
        }
        
        public GetOldestInvoiceResponse(InvoiceItem GetOldestInvoiceResult)
        {
            this.GetOldestInvoiceResult = GetOldestInvoiceResult;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(ElementName="GetInvoiceItemById", Namespace="http://tempuri.org/")]
    public class GetInvoiceItemByIdRequest
    {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://tempuri.org/", Order=0)]
        public int invoiceItemId;

        public GetInvoiceItemByIdRequest()
        {
        }
        
        public GetInvoiceItemByIdRequest(int invoiceItemId)
        {
            this.invoiceItemId = invoiceItemId;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(ElementName="GetInvoiceItemByIdResponse", Namespace="http://tempuri.org/")]
    public class GetInvoiceItemByIdResponse
    {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Namespace="http://tempuri.org/", Order=0)]
        public InvoiceItem GetInvoiceItemByIdResult;

        public GetInvoiceItemByIdResponse()
        {
        }
        
        public GetInvoiceItemByIdResponse(InvoiceItem GetInvoiceItemByIdResult)
        {
            this.GetInvoiceItemByIdResult = GetInvoiceItemByIdResult;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(ElementName="ConfirmInvoiceItems", Namespace="http://tempuri.org/")]
    public class ConfirmInvoiceItemsRequest
    {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Namespace="http://tempuri.org/", Order=0)]
        public string scannedInvItems;

        public ConfirmInvoiceItemsRequest()
        {
        }
        
        public ConfirmInvoiceItemsRequest(string scannedInvItems)
        {
            this.scannedInvItems = scannedInvItems;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(ElementName="ConfirmInvoiceItemsResponse", Namespace="http://tempuri.org/")]
    public class ConfirmInvoiceItemsResponse
    {
        
        public ConfirmInvoiceItemsResponse()
        {
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(ElementName="GetInvoiceItemsBySupplier", Namespace="http://tempuri.org/")]
    public class GetInvoiceItemsBySupplierRequest
    {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://tempuri.org/", Order=0)]
        public int supplierId;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://tempuri.org/", Order=1)]
        public System.DateTime invoiceDate;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Namespace="http://tempuri.org/", Order=2)]
        public string searchString;

        public GetInvoiceItemsBySupplierRequest()
        {
        }
        
        public GetInvoiceItemsBySupplierRequest(int supplierId, System.DateTime invoiceDate, string searchString)
        {
            this.supplierId = supplierId;
            this.invoiceDate = invoiceDate;
            this.searchString = searchString;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(ElementName="GetInvoiceItemsBySupplierResponse", Namespace="http://tempuri.org/")]
    public class GetInvoiceItemsBySupplierResponse
    {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true, Namespace="http://tempuri.org/", Order=0)]
        [System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://schemas.datacontract.org/2004/07/Dorriro.Common.DataClasses")]
        public InvoiceItem[] GetInvoiceItemsBySupplierResult;

        public GetInvoiceItemsBySupplierResponse()
        {
        }
        
        public GetInvoiceItemsBySupplierResponse(InvoiceItem[] GetInvoiceItemsBySupplierResult)
        {
            this.GetInvoiceItemsBySupplierResult = GetInvoiceItemsBySupplierResult;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(ElementName="GetDepartments", Namespace="http://tempuri.org/")]
    public class GetDepartmentsRequest
    {
        
        public GetDepartmentsRequest()
        {
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(ElementName="GetDepartmentsResponse", Namespace="http://tempuri.org/")]
    public class GetDepartmentsResponse
    {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true, Namespace="http://tempuri.org/", Order=0)]
        [System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://schemas.datacontract.org/2004/07/Dorriro.Common.DataClasses")]
        public Department[] GetDepartmentsResult;

        public GetDepartmentsResponse()
        {
        }
        
        public GetDepartmentsResponse(Department[] GetDepartmentsResult)
        {
            this.GetDepartmentsResult = GetDepartmentsResult;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(ElementName="GetSubDepartments", Namespace="http://tempuri.org/")]
    public class GetSubDepartmentsRequest
    {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://tempuri.org/", Order=0)]
        public int SubDepartmentId;

        public GetSubDepartmentsRequest()
        {
        }
        
        public GetSubDepartmentsRequest(int SubDepartmentId)
        {
            this.SubDepartmentId = SubDepartmentId;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(ElementName="GetSubDepartmentsResponse", Namespace="http://tempuri.org/")]
    public class GetSubDepartmentsResponse
    {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true, Namespace="http://tempuri.org/", Order=0)]
        [System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://schemas.datacontract.org/2004/07/Dorriro.Common.DataClasses")]
        public SubDepartment[] GetSubDepartmentsResult;

        public GetSubDepartmentsResponse()
        {
        }
        
        public GetSubDepartmentsResponse(SubDepartment[] GetSubDepartmentsResult)
        {
            this.GetSubDepartmentsResult = GetSubDepartmentsResult;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(ElementName="GetAccounts", Namespace="http://tempuri.org/")]
    public class GetAccountsRequest
    {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Namespace="http://tempuri.org/", Order=0)]
        public string AccountNameMatch;

        public GetAccountsRequest()
        {
        }
        
        public GetAccountsRequest(string AccountNameMatch)
        {
            this.AccountNameMatch = AccountNameMatch;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(ElementName="GetAccountsResponse", Namespace="http://tempuri.org/")]
    public class GetAccountsResponse
    {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true, Namespace="http://tempuri.org/", Order=0)]
        [System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://schemas.datacontract.org/2004/07/Dorriro.Common.DataClasses")]
        public Account[] GetAccountsResult;

        public GetAccountsResponse()
        {
        }
        
        public GetAccountsResponse(Account[] GetAccountsResult)
        {
            this.GetAccountsResult = GetAccountsResult;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(ElementName="GetStockTransfersOnHold", Namespace="http://tempuri.org/")]
    public class GetStockTransfersOnHoldRequest
    {
        
        public GetStockTransfersOnHoldRequest()
        {
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(ElementName="GetStockTransfersOnHoldResponse", Namespace="http://tempuri.org/")]
    public class GetStockTransfersOnHoldResponse
    {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true, Namespace="http://tempuri.org/", Order=0)]
        [System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://schemas.datacontract.org/2004/07/Dorriro.Common.DataClasses")]
        public StockTransferDetails[] GetStockTransfersOnHoldResult;

        public GetStockTransfersOnHoldResponse()
        {
        }
        
        public GetStockTransfersOnHoldResponse(StockTransferDetails[] GetStockTransfersOnHoldResult)
        {
            this.GetStockTransfersOnHoldResult = GetStockTransfersOnHoldResult;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(ElementName="GetAccountDetailsFromSaleId", Namespace="http://tempuri.org/")]
    public class GetAccountDetailsFromSaleIdRequest
    {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://tempuri.org/", Order=0)]
        public int SaleId;

        public GetAccountDetailsFromSaleIdRequest()
        {
        }
        
        public GetAccountDetailsFromSaleIdRequest(int SaleId)
        {
            this.SaleId = SaleId;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(ElementName="GetAccountDetailsFromSaleIdResponse", Namespace="http://tempuri.org/")]
    public class GetAccountDetailsFromSaleIdResponse
    {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Namespace="http://tempuri.org/", Order=0)]
        public Account GetAccountDetailsFromSaleIdResult;

        public GetAccountDetailsFromSaleIdResponse()
        {
        }
        
        public GetAccountDetailsFromSaleIdResponse(Account GetAccountDetailsFromSaleIdResult)
        {
            this.GetAccountDetailsFromSaleIdResult = GetAccountDetailsFromSaleIdResult;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(ElementName="GetOnHoldTransferItems", Namespace="http://tempuri.org/")]
    public class GetOnHoldTransferItemsRequest
    {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://tempuri.org/", Order=0)]
        public int SaleId;

        public GetOnHoldTransferItemsRequest()
        {
        }
        
        public GetOnHoldTransferItemsRequest(int SaleId)
        {
            this.SaleId = SaleId;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(ElementName="GetOnHoldTransferItemsResponse", Namespace="http://tempuri.org/")]
    public class GetOnHoldTransferItemsResponse
    {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true, Namespace="http://tempuri.org/", Order=0)]
        [System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://schemas.datacontract.org/2004/07/Dorriro.Common.DataClasses")]
        public StockTransferItem[] GetOnHoldTransferItemsResult;

        public GetOnHoldTransferItemsResponse()
        {
        }
        
        public GetOnHoldTransferItemsResponse(StockTransferItem[] GetOnHoldTransferItemsResult)
        {
            this.GetOnHoldTransferItemsResult = GetOnHoldTransferItemsResult;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(ElementName="GetUserInfo", Namespace="http://tempuri.org/")]
    public class GetUserInfoRequest
    {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Namespace="http://tempuri.org/", Order=0)]
        public string userInitial;

        public GetUserInfoRequest()
        {
        }
        
        public GetUserInfoRequest(string userInitial)
        {
            this.userInitial = userInitial;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(ElementName="GetUserInfoResponse", Namespace="http://tempuri.org/")]
    public class GetUserInfoResponse
    {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Namespace="http://tempuri.org/", Order=0)]
        public UserInfo GetUserInfoResult;

        public GetUserInfoResponse()
        {
        }
        
        public GetUserInfoResponse(UserInfo GetUserInfoResult)
        {
            this.GetUserInfoResult = GetUserInfoResult;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(ElementName="Connect", Namespace="http://tempuri.org/")]
    public class ConnectRequest
    {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Namespace="http://tempuri.org/", Order=0)]
        public string ipAddress;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Namespace="http://tempuri.org/", Order=1)]
        public string clientMachine;

        public ConnectRequest()
        {
        }
        
        public ConnectRequest(string ipAddress, string clientMachine)
        {
            this.ipAddress = ipAddress;
            this.clientMachine = clientMachine;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(ElementName="ConnectResponse", Namespace="http://tempuri.org/")]
    public class ConnectResponse
    {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://tempuri.org/", Order=0)]
        public bool ConnectResult;

        public ConnectResponse()
        {
        }
        
        public ConnectResponse(bool ConnectResult)
        {
            this.ConnectResult = ConnectResult;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(ElementName="GetVersionInfo", Namespace="http://tempuri.org/")]
    public class GetVersionInfoRequest
    {
        
        public GetVersionInfoRequest()
        {
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(ElementName="GetVersionInfoResponse", Namespace="http://tempuri.org/")]
    public class GetVersionInfoResponse
    {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Namespace="http://tempuri.org/", Order=0)]
        public ServerInfo GetVersionInfoResult;

        public GetVersionInfoResponse()
        {
        }
        
        public GetVersionInfoResponse(ServerInfo GetVersionInfoResult)
        {
            this.GetVersionInfoResult = GetVersionInfoResult;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(ElementName="Disconnect", Namespace="http://tempuri.org/")]
    public class DisconnectRequest
    {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Namespace="http://tempuri.org/", Order=0)]
        public string ipAddress;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Namespace="http://tempuri.org/", Order=1)]
        public string clientMachine;

        public DisconnectRequest()
        {
        }
        
        public DisconnectRequest(string ipAddress, string clientMachine)
        {
            this.ipAddress = ipAddress;
            this.clientMachine = clientMachine;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(ElementName="DisconnectResponse", Namespace="http://tempuri.org/")]
    public class DisconnectResponse
    {
        
        public DisconnectResponse()
        {
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(ElementName="GetStockItemsByDescription", Namespace="http://tempuri.org/")]
    public class GetStockItemsByDescriptionRequest
    {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Namespace="http://tempuri.org/", Order=0)]
        public string description;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://tempuri.org/", Order=1)]
        public bool activeStockOnly;

        public GetStockItemsByDescriptionRequest()
        {
        }
        
        public GetStockItemsByDescriptionRequest(string description, bool activeStockOnly)
        {
            this.description = description;
            this.activeStockOnly = activeStockOnly;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(ElementName="GetStockItemsByDescriptionResponse", Namespace="http://tempuri.org/")]
    public class GetStockItemsByDescriptionResponse
    {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true, Namespace="http://tempuri.org/", Order=0)]
        [System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://schemas.datacontract.org/2004/07/Dorriro.Common.DataClasses")]
        public StockItemLookup[] GetStockItemsByDescriptionResult;

        public GetStockItemsByDescriptionResponse()
        {
        }
        
        public GetStockItemsByDescriptionResponse(StockItemLookup[] GetStockItemsByDescriptionResult)
        {
            this.GetStockItemsByDescriptionResult = GetStockItemsByDescriptionResult;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(ElementName="FindStockByPLU", Namespace="http://tempuri.org/")]
    public class FindStockByPLURequest
    {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Namespace="http://tempuri.org/", Order=0)]
        public string PLU;

        public FindStockByPLURequest()
        {
        }
        
        public FindStockByPLURequest(string PLU)
        {
            this.PLU = PLU;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(ElementName="FindStockByPLUResponse", Namespace="http://tempuri.org/")]
    public class FindStockByPLUResponse
    {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://tempuri.org/", Order=0)]
        public int FindStockByPLUResult;

        public FindStockByPLUResponse()
        {
        }
        
        public FindStockByPLUResponse(int FindStockByPLUResult)
        {
            this.FindStockByPLUResult = FindStockByPLUResult;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(ElementName="FindStockByBarcode", Namespace="http://tempuri.org/")]
    public class FindStockByBarcodeRequest
    {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Namespace="http://tempuri.org/", Order=0)]
        public string barcode;

        public FindStockByBarcodeRequest()
        {
        }
        
        public FindStockByBarcodeRequest(string barcode)
        {
            this.barcode = barcode;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(ElementName="FindStockByBarcodeResponse", Namespace="http://tempuri.org/")]
    public class FindStockByBarcodeResponse
    {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://tempuri.org/", Order=0)]
        public int FindStockByBarcodeResult;

        public FindStockByBarcodeResponse()
        {
        }
        
        public FindStockByBarcodeResponse(int FindStockByBarcodeResult)
        {
            this.FindStockByBarcodeResult = FindStockByBarcodeResult;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(ElementName="GetStockCard", Namespace="http://tempuri.org/")]
    public class GetStockCardRequest
    {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://tempuri.org/", Order=0)]
        public int stockId;

        public GetStockCardRequest()
        {
        }
        
        public GetStockCardRequest(int stockId)
        {
            this.stockId = stockId;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(ElementName="GetStockCardResponse", Namespace="http://tempuri.org/")]
    public class GetStockCardResponse
    {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Namespace="http://tempuri.org/", Order=0)]
        public StockCard GetStockCardResult;

        public GetStockCardResponse()
        {
        }
        
        public GetStockCardResponse(StockCard GetStockCardResult)
        {
            this.GetStockCardResult = GetStockCardResult;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(ElementName="GetAusOptionsResponse", Namespace="http://tempuri.org/")]
    public class GetAusOptionsResponse
    {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Namespace="http://tempuri.org/", Order=0)]
        public string GetAusOptionsResult;

        public GetAusOptionsResponse()
        {
        }
        
        public GetAusOptionsResponse(string GetAusOptionsResult)
        {
            this.GetAusOptionsResult = GetAusOptionsResult;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(ElementName="GetReasonCodes", Namespace="http://tempuri.org/")]
    public class GetReasonCodesRequest
    {
        
        public GetReasonCodesRequest()
        {
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(ElementName="GetReasonCodesResponse", Namespace="http://tempuri.org/")]
    public class GetReasonCodesResponse
    {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true, Namespace="http://tempuri.org/", Order=0)]
        [System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://schemas.datacontract.org/2004/07/Dorriro.Common.DataClasses")]
        public Reason[] GetReasonCodesResult;

        public GetReasonCodesResponse()
        {
        }
        
        public GetReasonCodesResponse(Reason[] GetReasonCodesResult)
        {
            this.GetReasonCodesResult = GetReasonCodesResult;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(ElementName="AddStockAdjustment", Namespace="http://tempuri.org/")]
    public class AddStockAdjustmentRequest
    {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://tempuri.org/", Order=0)]
        public decimal qtyBefore;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://tempuri.org/", Order=1)]
        public decimal qtyAfter;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://tempuri.org/", Order=2)]
        public int reasonId;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Namespace="http://tempuri.org/", Order=3)]
        public string reasonTxt;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://tempuri.org/", Order=4)]
        public int stockId;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://tempuri.org/", Order=5)]
        public int realCost;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://tempuri.org/", Order=6)]
        public int userId;

        public AddStockAdjustmentRequest()
        {
        }
        
        public AddStockAdjustmentRequest(decimal qtyBefore, decimal qtyAfter, int reasonId, string reasonTxt, int stockId, int realCost, int userId)
        {
            this.qtyBefore = qtyBefore;
            this.qtyAfter = qtyAfter;
            this.reasonId = reasonId;
            this.reasonTxt = reasonTxt;
            this.stockId = stockId;
            this.realCost = realCost;
            this.userId = userId;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(ElementName="AddStockAdjustmentResponse", Namespace="http://tempuri.org/")]
    public class AddStockAdjustmentResponse
    {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://tempuri.org/", Order=0)]
        public bool AddStockAdjustmentResult;

        public AddStockAdjustmentResponse()
        {
        }
        
        public AddStockAdjustmentResponse(bool AddStockAdjustmentResult)
        {
            this.AddStockAdjustmentResult = AddStockAdjustmentResult;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(ElementName="AddBarcode", Namespace="http://tempuri.org/")]
    public class AddBarcodeRequest
    {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://tempuri.org/", Order=0)]
        public int stockId;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Namespace="http://tempuri.org/", Order=1)]
        public string barcode;

        public AddBarcodeRequest()
        {
        }
        
        public AddBarcodeRequest(int stockId, string barcode)
        {
            this.stockId = stockId;
            this.barcode = barcode;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(ElementName="AddBarcodeResponse", Namespace="http://tempuri.org/")]
    public class AddBarcodeResponse
    {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://tempuri.org/", Order=0)]
        public bool AddBarcodeResult;

        public AddBarcodeResponse()
        {
        }
        
        public AddBarcodeResponse(bool AddBarcodeResult)
        {
            this.AddBarcodeResult = AddBarcodeResult;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(ElementName="DeleteBarcode", Namespace="http://tempuri.org/")]
    public class DeleteBarcodeRequest
    {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://tempuri.org/", Order=0)]
        public int stockId;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Namespace="http://tempuri.org/", Order=1)]
        public string barcode;

        public DeleteBarcodeRequest()
        {
        }
        
        public DeleteBarcodeRequest(int stockId, string barcode)
        {
            this.stockId = stockId;
            this.barcode = barcode;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(ElementName="DeleteBarcodeResponse", Namespace="http://tempuri.org/")]
    public class DeleteBarcodeResponse
    {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://tempuri.org/", Order=0)]
        public bool DeleteBarcodeResult;

        public DeleteBarcodeResponse()
        {
        }
        
        public DeleteBarcodeResponse(bool DeleteBarcodeResult)
        {
            this.DeleteBarcodeResult = DeleteBarcodeResult;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(ElementName="GetStockTakeItems", Namespace="http://tempuri.org/")]
    public class GetStockTakeItemsRequest
    {
        
        public GetStockTakeItemsRequest()
        {
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(ElementName="GetStockTakeItemsResponse", Namespace="http://tempuri.org/")]
    public class GetStockTakeItemsResponse
    {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true, Namespace="http://tempuri.org/", Order=0)]
        [System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://schemas.datacontract.org/2004/07/Dorriro.Common.DataClasses")]
        public StockTakeItem[] GetStockTakeItemsResult;

        public GetStockTakeItemsResponse()
        {
        }
        
        public GetStockTakeItemsResponse(StockTakeItem[] GetStockTakeItemsResult)
        {
            this.GetStockTakeItemsResult = GetStockTakeItemsResult;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(ElementName="AddStockTake", Namespace="http://tempuri.org/")]
    public class AddStockTakeRequest
    {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://tempuri.org/", Order=0)]
        public int stockId;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://tempuri.org/", Order=1)]
        public int userId;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://tempuri.org/", Order=2)]
        public int reasonId;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Namespace="http://tempuri.org/", Order=3)]
        public string reason;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://tempuri.org/", Order=4)]
        public decimal SOHBefore;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://tempuri.org/", Order=5)]
        public decimal SOHAfter;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://tempuri.org/", Order=6)]
        public int realcost;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://tempuri.org/", Order=7)]
        public bool added;

        public AddStockTakeRequest()
        {
        }
        
        public AddStockTakeRequest(int stockId, int userId, int reasonId, string reason, decimal SOHBefore, decimal SOHAfter, int realcost, bool added)
        {
            this.stockId = stockId;
            this.userId = userId;
            this.reasonId = reasonId;
            this.reason = reason;
            this.SOHBefore = SOHBefore;
            this.SOHAfter = SOHAfter;
            this.realcost = realcost;
            this.added = added;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(ElementName="AddStockTakeResponse", Namespace="http://tempuri.org/")]
    public class AddStockTakeResponse
    {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://tempuri.org/", Order=0)]
        public bool AddStockTakeResult;

        public AddStockTakeResponse()
        {
        }
        
        public AddStockTakeResponse(bool AddStockTakeResult)
        {
            this.AddStockTakeResult = AddStockTakeResult;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(ElementName="ReplaceStockTake", Namespace="http://tempuri.org/")]
    public class ReplaceStockTakeRequest
    {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://tempuri.org/", Order=0)]
        public int stockId;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://tempuri.org/", Order=1)]
        public int userId;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://tempuri.org/", Order=2)]
        public int reasonId;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Namespace="http://tempuri.org/", Order=3)]
        public string reason;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://tempuri.org/", Order=4)]
        public decimal SOHBefore;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://tempuri.org/", Order=5)]
        public decimal SOHAfter;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://tempuri.org/", Order=6)]
        public int realcost;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://tempuri.org/", Order=7)]
        public bool added;

        public ReplaceStockTakeRequest()
        {
        }
        
        public ReplaceStockTakeRequest(int stockId, int userId, int reasonId, string reason, decimal SOHBefore, decimal SOHAfter, int realcost, bool added)
        {
            this.stockId = stockId;
            this.userId = userId;
            this.reasonId = reasonId;
            this.reason = reason;
            this.SOHBefore = SOHBefore;
            this.SOHAfter = SOHAfter;
            this.realcost = realcost;
            this.added = added;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(ElementName="ReplaceStockTakeResponse", Namespace="http://tempuri.org/")]
    public class ReplaceStockTakeResponse
    {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://tempuri.org/", Order=0)]
        public bool ReplaceStockTakeResult;

        public ReplaceStockTakeResponse()
        {
        }
        
        public ReplaceStockTakeResponse(bool ReplaceStockTakeResult)
        {
            this.ReplaceStockTakeResult = ReplaceStockTakeResult;
        }
    }
}
