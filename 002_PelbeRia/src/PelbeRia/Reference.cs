namespace PelbeRia {
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
public interface IPhSService
{
    GetSuppliersResponse GetSuppliers(GetSuppliersRequest request);

    GetActiveOrdersResponse GetActiveOrders(GetActiveOrdersRequest request);

    GetOrderContentsResponse GetOrderContents(GetOrderContentsRequest request);

    AddNewOrderResponse AddNewOrder(AddNewOrderRequest request);

    GetOrderResponse GetOrder(GetOrderRequest request);

    bool DeleteOrderItem(long orderId, long orderItemId);

    GetQuickStockCardResponse GetQuickStockCard(GetQuickStockCardRequest request);

    AddOrderItemResponse AddOrderItem(AddOrderItemRequest request);

    GetPartcodeResponse GetPartcode(GetPartcodeRequest request);

    bool UpdateOrderItem(long orderId, long orderItemId, decimal qty);

    GetInvoicesResponse GetInvoices(GetInvoicesRequest request);

    GetInvoicesByToteResponse GetInvoicesByTote(GetInvoicesByToteRequest request);

    GetInvoiceItemsResponse GetInvoiceItems(GetInvoiceItemsRequest request);

    UpdateInvoiceItemsResponse UpdateInvoiceItems(UpdateInvoiceItemsRequest request);

    SaveStockTransferResponse SaveStockTransfer(SaveStockTransferRequest request);

    SaveErrInfoResponse SaveErrInfo(SaveErrInfoRequest request);

    CheckPartcodeExistsResponse CheckPartcodeExists(CheckPartcodeExistsRequest request);

    AddSupplierPartcodeResponse AddSupplierPartcode(AddSupplierPartcodeRequest request);

    SplitUpdateInvoiceResponse SplitUpdateInvoice(SplitUpdateInvoiceRequest request);

    GetOldestInvoiceResponse GetOldestInvoice(GetOldestInvoiceRequest request);

    GetInvoiceItemByIdResponse GetInvoiceItemById(GetInvoiceItemByIdRequest request);

    ConfirmInvoiceItemsResponse ConfirmInvoiceItems(ConfirmInvoiceItemsRequest request);

    GetInvoiceItemsBySupplierResponse GetInvoiceItemsBySupplier(GetInvoiceItemsBySupplierRequest request);

    GetDepartmentsResponse GetDepartments(GetDepartmentsRequest request);

    GetSubDepartmentsResponse GetSubDepartments(GetSubDepartmentsRequest request);

    GetAccountsResponse GetAccounts(GetAccountsRequest request);

    GetStockTransfersOnHoldResponse GetStockTransfersOnHold(GetStockTransfersOnHoldRequest request);

    GetAccountDetailsFromSaleIdResponse GetAccountDetailsFromSaleId(GetAccountDetailsFromSaleIdRequest request);

    GetOnHoldTransferItemsResponse GetOnHoldTransferItems(GetOnHoldTransferItemsRequest request);

    GetUserInfoResponse GetUserInfo(GetUserInfoRequest request);

    ConnectResponse Connect(ConnectRequest request);

    GetVersionInfoResponse GetVersionInfo(GetVersionInfoRequest request);

    DisconnectResponse Disconnect(DisconnectRequest request);

    GetStockItemsByDescriptionResponse GetStockItemsByDescription(GetStockItemsByDescriptionRequest request);

    FindStockByPLUResponse FindStockByPLU(FindStockByPLURequest request);

    FindStockByBarcodeResponse FindStockByBarcode(FindStockByBarcodeRequest request);

    GetStockCardResponse GetStockCard(GetStockCardRequest request);

    GetAusOptionsResponse GetAusOptions(GetAusOptionsRequest request);

    GetReasonCodesResponse GetReasonCodes(GetReasonCodesRequest request);

    AddStockAdjustmentResponse AddStockAdjustment(AddStockAdjustmentRequest request);

    bool UpdateStock(int retail, int listcost, int realcost, int markup, decimal soh, int stockId, int productGroupId);

    AddBarcodeResponse AddBarcode(AddBarcodeRequest request);

    DeleteBarcodeResponse DeleteBarcode(DeleteBarcodeRequest request);

    bool PrintProductLabels(int stockId, decimal qty);

    bool SetShelfOn(int stockId);

    bool SetShelfOff(int stockId);

    GetStockTakeItemsResponse GetStockTakeItems(GetStockTakeItemsRequest request);

    int GetStockTakeItemsCount();

    bool ClearStocktakeSession();

    AddStockTakeResponse AddStockTake(AddStockTakeRequest request);

    ReplaceStockTakeResponse ReplaceStockTake(ReplaceStockTakeRequest request);
}

/// <remarks/>
[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/Dorriro.Common.DataClasses")]
[System.CodeDom.Compiler.GeneratedCodeAttribute("NetCFSvcUtil", "3.5.0.0")]
public enum InvoiceUpdateStatusCode
{
    /// <remarks/>
    NotOrderedOrInvalidItem = 0,

    /// <remarks/>
    TooManyItemsReceived = 1,

    /// <remarks/>
    UpdateSuccess = 2,

    /// <remarks/>
    AllItemsReceived = 3,

    /// <remarks/>
    AllItemsReceivedForAllInvoices = 4,

    /// <remarks/>
    ErrorOccured = 5,
}
}
