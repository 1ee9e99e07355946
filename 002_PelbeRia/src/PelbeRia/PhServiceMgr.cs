/*
 * Wraps a WCF client proxy for a stock, order, invoice and stocktake service, so that callers get
 * plain return values instead of exceptions. CreateProxy(string) stores the endpoint address and
 * builds the proxy over BasicHttpBinding. Nearly every public method then follows the same
 * sequence: ClearError, CheckProxyObject (which rebuilds the proxy if it has been dropped), the
 * forwarded service call, and on any exception HandleException. HandleException records the
 * exception and discards the proxy, and the method returns a failure value. The proxy, the last
 * exception and the cached host name and IP list are shared by all calls on one instance.
 * GetSuppliers, GetOrderContents and GetInvoiceItems gather server pages in a loop.
 */
using System;
using System.Collections.Generic;
using Microsoft.Tools.ServiceModel;
using System.Net;

namespace PelbeRia
{
    /// <summary>
    /// No method takes a lock. The shared proxy and lastException fields therefore describe
    /// whichever call on this instance ran most recently.
    /// </summary>
    internal class PhServiceMgr
    {
        /// <summary>
        /// Number of rows requested per GetSuppliers call. A returned page shorter than this ends
        /// the paging loop.
        /// </summary>
        private const int SupplierPageSize = 100;

        /// <summary>
        /// Null until CheckProxyObject or CreateProxy builds it. HandleException sets it back to
        /// null after any failed call, so the next call builds a fresh proxy.
        /// </summary>
        private PhSServiceClient phService;
        /// <summary>
        /// Set only by HandleException and cleared by ClearError at the start of each wrapped call,
        /// so it reflects just the latest call.
        /// </summary>
        private Exception lastException;
        /// <summary>
        /// When true, CheckProxyObject builds a new proxy before every call, even if one already
        /// exists.
        /// </summary>
        private bool recreateProxy;
        /// <summary>
        /// Comma-joined address list cached by GetMyIP. Null means it has not been resolved yet.
        /// </summary>
        private string myIP;
        private string myMachineName;
        /// <summary>
        /// Endpoint URI stored by CreateProxy(string). While it is null or empty, CheckProxyObject
        /// refuses to build a proxy.
        /// </summary>
        private string serverAddress;

        /// <summary>
        /// Callers should read this after a method returns its failure value. False, null, 0 or an
        /// empty string can also be a genuine service answer, and only a non-null LastException
        /// marks a failure.
        /// </summary>
        public Exception LastException
        {
            get { return lastException; }
        }

        /// <summary>
        /// Registers this machine with the service by sending its cached IP list and host name.
        /// Failures in DNS lookup, a missing server address or the service call itself are all
        /// caught, recorded, and reported as false.
        /// </summary>
        public bool Connect()
        {
            bool retVal = true;
            ClearError();

            try
            {
                CheckProxyObject();
                phService.Connect(GetMyIP(), GetMachineName());
            }
            catch (Exception ex)
            {
                HandleException(ex);
                retVal = false;
            }

            return retVal;
        }

        /// <summary>
        /// Unlike the other calls, this does not clear the error, does not create a proxy and
        /// swallows every exception without recording it. If no proxy exists, for example after an
        /// earlier failure dropped it, nothing is sent.
        /// </summary>
        public void Disconnect()
        {
            try
            {
                if (phService != null)
                {
                    phService.Disconnect(this.GetMyIP(), this.GetMachineName());
                }
            }
            catch { }
        }

        /// <summary>
        /// Returns the service's version information, or null on failure with the exception kept in
        /// LastException.
        /// </summary>
        public ServerInfo GetServerInfo()
        {
            ServerInfo retVal = null;
            ClearError();

            try
            {
                CheckProxyObject();
                retVal = phService.GetVersionInfo();
            }
            catch (Exception ex)
            {
                HandleException(ex);
                retVal = null;
            }

            return retVal;
        }

        /// <summary>
        /// Looks up a user by the given initial. Null means either a failure (see LastException) or
        /// whatever the service returns for no match.
        /// </summary>
        public UserInfo GetUserInfo(string userInitial)
        {
            UserInfo retVal = null;
            ClearError();

            try
            {
                CheckProxyObject();
                retVal = phService.GetUserInfo(userInitial);
            }
            catch (Exception ex)
            {
                HandleException(ex);
                retVal = null;
            }

            return retVal;
        }

        /// <summary>
        /// Returns null on failure. The stockId is passed through unchanged.
        /// </summary>
        public StockCard GetStockCard(int stockId)
        {
            StockCard retVal = null;
            ClearError();

            try
            {
                CheckProxyObject();
                retVal = phService.GetStockCard(stockId);
            }
            catch (Exception ex)
            {
                HandleException(ex);
                retVal = null;
            }

            return retVal;
        }

        /// <summary>
        /// Returns -1 on failure, so any other value, including 0, is the service's own result.
        /// </summary>
        public int FindStockByPLU(string PLU)
        {
            int retVal = 0;
            ClearError();

            try
            {
                CheckProxyObject();
                retVal = phService.FindStockByPLU(PLU);
            }
            catch (Exception ex)
            {
                HandleException(ex);
                retVal = -1;
            }

            return retVal;
        }

        /// <summary>
        /// Same contract as FindStockByPLU: -1 only when the call failed.
        /// </summary>
        public int FindStockByBarcode(string barcode)
        {
            int retVal = 0;
            ClearError();

            try
            {
                CheckProxyObject();
                retVal = phService.FindStockByBarcode(barcode);
            }
            catch (Exception ex)
            {
                HandleException(ex);
                retVal = -1;
            }

            return retVal;
        }

        /// <summary>
        /// On failure this returns 0, not -1 as the Find methods do. A null items list throws
        /// inside the try block when converted to an array, so it is recorded like a service error
        /// and 0 is returned.
        /// </summary>
        public int SaveStockTransfer(
            int                     saleId,
            List<StockTransferItem> items,
            int                     staffId,
            Account                 account,
            bool                    finalise,
            bool                    abandon)
        {
            int retVal = 0;
            ClearError();

            try
            {
                CheckProxyObject();
                retVal = phService.SaveStockTransfer(saleId, items.ToArray(), staffId, account, finalise, abandon);
            }
            catch (Exception ex)
            {
                HandleException(ex);
                retVal = 0;
            }

            return retVal;
        }

        /// <summary>
        /// The empty-array substitution below means that null is returned only when the call
        /// failed.
        /// </summary>
        public StockItemLookup[] GetStockItemsByDescription(string description, bool activeStockOnly)
        {
            StockItemLookup[] retVal = null;
            ClearError();

            try
            {
                CheckProxyObject();
                retVal = phService.GetStockItemsByDescription(description, activeStockOnly);
                // A null array from the service becomes an empty array, so callers can iterate the
                // result without a null check on success.
                if (retVal == null)
                {
                    retVal = new StockItemLookup[0];
                }
            }
            catch (Exception ex)
            {
                HandleException(ex);
                retVal = null;
            }

            return retVal;
        }

        /// <summary>
        /// Failure yields an empty string rather than null, so an empty result must be checked
        /// against LastException.
        /// </summary>
        public string GetAusOptions(string name)
        {
            string retVal = string.Empty;
            ClearError();

            try
            {
                CheckProxyObject();
                retVal = phService.GetAusOptions(name);
            }
            catch (Exception ex)
            {
                HandleException(ex);
                retVal = string.Empty;
            }

            return retVal;
        }

        /// <summary>
        /// ToList turns a null service array into an empty list. A null return therefore always
        /// means the call failed.
        /// </summary>
        public List<Reason> GetReasonCodes()
        {
            List<Reason> retVal = null;
            ClearError();

            try
            {
                CheckProxyObject();
                retVal = ToList(phService.GetReasonCodes());
            }
            catch (Exception ex)
            {
                HandleException(ex);
                retVal = null;
            }

            return retVal;
        }

        /// <summary>
        /// False means either that the service refused the adjustment or that the call failed.
        /// LastException tells the two apart.
        /// </summary>
        public bool AddStockAdjustment(
            decimal qtyBefore,
            decimal qtyAfter,
            int     reasonId,
            string  reasonTxt,
            int     stockId,
            int     realCost,
            int     userId)
        {
            bool retVal = false;
            ClearError();

            try
            {
                CheckProxyObject();
                retVal = phService.AddStockAdjustment(qtyBefore, qtyAfter, reasonId, reasonTxt, stockId, realCost, userId);
            }
            catch (Exception ex)
            {
                HandleException(ex);
                retVal = false;
            }

            return retVal;
        }

        /// <summary>
        /// Prices and costs are passed as ints and stock on hand as a decimal, exactly as the
        /// service method takes them. False follows the same ambiguity as AddStockAdjustment.
        /// </summary>
        public bool UpdateStock(
            int     retail,
            int     listcost,
            int     realcost,
            int     markup,
            decimal soh,
            int     stockId,
            int     productGroupId)
        {
            bool retVal = false;
            ClearError();

            try
            {
                CheckProxyObject();
                retVal = phService.UpdateStock(retail, listcost, realcost, markup, soh, stockId, productGroupId);
            }
            catch (Exception ex)
            {
                HandleException(ex);
                retVal = false;
            }

            return retVal;
        }

        public bool DeleteBarcode(int stockId, string barcode)
        {
            bool retVal = false;
            ClearError();

            try
            {
                CheckProxyObject();
                retVal = phService.DeleteBarcode(stockId, barcode);
            }
            catch (Exception ex)
            {
                HandleException(ex);
                retVal = false;
            }

            return retVal;
        }

        public bool AddBarcode(int stockId, string barcode)
        {
            bool retVal = false;
            ClearError();

            try
            {
                CheckProxyObject();
                retVal = phService.AddBarcode(stockId, barcode);
            }
            catch (Exception ex)
            {
                HandleException(ex);
                retVal = false;
            }

            return retVal;
        }

        /// <summary>
        /// The quantity is a decimal and is forwarded unchanged. False on failure.
        /// </summary>
        public bool PrintProductLabels(int stockId, decimal qty)
        {
            bool retVal = false;
            ClearError();

            try
            {
                CheckProxyObject();
                retVal = phService.PrintProductLabels(stockId, qty);
            }
            catch (Exception ex)
            {
                HandleException(ex);
                retVal = false;
            }

            return retVal;
        }

        public bool SetShelfOn(int stockId)
        {
            bool retVal = false;
            ClearError();

            try
            {
                CheckProxyObject();
                retVal = phService.SetShelfOn(stockId);
            }
            catch (Exception ex)
            {
                HandleException(ex);
                retVal = false;
            }

            return retVal;
        }

        public bool SetShelfOff(int stockId)
        {
            bool retVal = false;
            ClearError();

            try
            {
                CheckProxyObject();
                retVal = phService.SetShelfOff(stockId);
            }
            catch (Exception ex)
            {
                HandleException(ex);
                retVal = false;
            }

            return retVal;
        }

        /// <summary>
        /// Returns -1 on failure, which keeps it distinct from a genuine count of 0.
        /// </summary>
        public int GetStockTakeItemsCount()
        {
            int retVal = 0;
            ClearError();

            try
            {
                CheckProxyObject();
                retVal = phService.GetStockTakeItemsCount();
            }
            catch (Exception ex)
            {
                HandleException(ex);
                retVal = -1;
            }

            return retVal;
        }

        /// <summary>
        /// Null only on failure; an empty list means no transfers are on hold.
        /// </summary>
        public List<StockTransferDetails> GetStockTransfersOnHold()
        {
            List<StockTransferDetails> retVal = null;
            ClearError();

            try
            {
                CheckProxyObject();
                retVal = ToList(phService.GetStockTransfersOnHold());
            }
            catch (Exception ex)
            {
                HandleException(ex);
                retVal = null;
            }

            return retVal;
        }

        public List<StockTransferItem> GetOnHoldTransferItems(int saleId)
        {
            List<StockTransferItem> retVal = null;
            ClearError();

            try
            {
                CheckProxyObject();
                retVal = ToList(phService.GetOnHoldTransferItems(saleId));
            }
            catch (Exception ex)
            {
                HandleException(ex);
                retVal = null;
            }

            return retVal;
        }

        public Account GetAccountDetailsFromSaleId(int saleId)
        {
            Account retVal = null;
            ClearError();

            try
            {
                CheckProxyObject();
                retVal = phService.GetAccountDetailsFromSaleId(saleId);
            }
            catch (Exception ex)
            {
                HandleException(ex);
                retVal = null;
            }

            return retVal;
        }

        /// <summary>
        /// False on failure, or when the service itself reports false.
        /// </summary>
        public bool ClearStocktakeSession()
        {
            bool retVal = false;
            ClearError();

            try
            {
                CheckProxyObject();
                retVal = phService.ClearStocktakeSession();
            }
            catch (Exception ex)
            {
                HandleException(ex);
                retVal = false;
            }

            return retVal;
        }

        public List<StockTakeItem> GetStockTakeItems()
        {
            List<StockTakeItem> retVal = null;
            ClearError();

            try
            {
                CheckProxyObject();
                retVal = ToList(phService.GetStockTakeItems());
            }
            catch (Exception ex)
            {
                HandleException(ex);
                retVal = null;
            }

            return retVal;
        }

        /// <summary>
        /// AddStockTake and ReplaceStockTake take identical arguments and differ only in the
        /// service method they call.
        /// </summary>
        public bool AddStockTake(
            int     stockId,
            int     userId,
            int     reasonId,
            string  reason,
            decimal SOHBefore,
            decimal SOHAfter,
            int     realcost,
            bool    added)
        {
            bool retVal = false;
            ClearError();

            try
            {
                CheckProxyObject();
                retVal = phService.AddStockTake(stockId, userId, reasonId, reason, SOHBefore, SOHAfter, realcost, added);
            }
            catch (Exception ex)
            {
                HandleException(ex);
                retVal = false;
            }

            return retVal;
        }

        public bool ReplaceStockTake(
            int     stockId,
            int     userId,
            int     reasonId,
            string  reason,
            decimal SOHBefore,
            decimal SOHAfter,
            int     realcost,
            bool    added)
        {
            bool retVal = false;
            ClearError();

            try
            {
                CheckProxyObject();
                retVal = phService.ReplaceStockTake(stockId, userId, reasonId, reason, SOHBefore, SOHAfter, realcost, added);
            }
            catch (Exception ex)
            {
                HandleException(ex);
                retVal = false;
            }

            return retVal;
        }

        /// <summary>
        /// Builds the full supplier list by requesting pages of SupplierPageSize rows, each
        /// starting just after the last id already received. Any exception mid-way discards the
        /// rows gathered so far and returns null.
        /// </summary>
        public List<Supplier> GetSuppliers()
        {
            List<Supplier> retVal = null;
            ClearError();

            try
            {
                CheckProxyObject();
                retVal = new List<Supplier>();
                // Id cursor. The first request starts at 0, and each later request starts one past
                // the last SupplierId received.
                int firstId = 0;
                Supplier[] page;
                do
                {
                    // With 250 suppliers having ids 1 to 250, the calls start at 0, 101 and 201
                    // and return 100, 100 and 50 rows. The loop stops because 50 is not 100. With
                    // exactly 200 suppliers, a third call returns 0 rows and ends the loop.
                    page = phService.GetSuppliers(firstId, SupplierPageSize);
                    // A null page stops paging without recording an error, and the rows already
                    // collected are returned.
                    if (page == null)
                    {
                        break;
                    }
                    retVal.AddRange(page);
                    if (page.Length > 0)
                    {
                        // The cursor advances only on a non-empty page. An empty page fails the
                        // page-size test and ends the loop anyway.
                        firstId = page[page.Length - 1].SupplierId + 1;
                    }
                }
                while (page.Length == SupplierPageSize);
            }
            catch (Exception ex)
            {
                HandleException(ex);
                retVal = null;
            }

            return retVal;
        }

        /// <summary>
        /// Null only on failure, because ToList maps a null service array to an empty list.
        /// </summary>
        public List<Order> GetActiveOrders()
        {
            List<Order> retVal = null;
            ClearError();

            try
            {
                CheckProxyObject();
                retVal = ToList(phService.GetActiveOrders());
            }
            catch (Exception ex)
            {
                HandleException(ex);
                retVal = null;
            }

            return retVal;
        }

        /// <summary>
        /// Returns 0 on failure. Any non-zero value is the service's result, presumably the new
        /// order's id, which GetOrder and AddOrderItem take.
        /// </summary>
        public long AddNewOrder(int supplierId, string userName)
        {
            long retVal = 0;
            ClearError();

            try
            {
                CheckProxyObject();
                retVal = phService.AddNewOrder(supplierId, userName);
            }
            catch (Exception ex)
            {
                HandleException(ex);
                retVal = 0;
            }

            return retVal;
        }

        public Order GetOrder(long orderId)
        {
            Order retVal = null;
            ClearError();

            try
            {
                CheckProxyObject();
                retVal = phService.GetOrder(orderId);
            }
            catch (Exception ex)
            {
                HandleException(ex);
                retVal = null;
            }

            return retVal;
        }

        /// <summary>
        /// Pages through the order's items maxRowCount at a time, using OrderItemId as the cursor.
        /// A page shorter than maxRowCount, an empty page or a null page ends the loop. With a
        /// maxRowCount of 0 or less, only one request is made.
        /// </summary>
        public List<OrderItem> GetOrderContents(long orderId, int maxRowCount)
        {
            List<OrderItem> retVal = null;
            ClearError();

            try
            {
                CheckProxyObject();
                retVal = new List<OrderItem>();
                long firstItemId = 0;
                OrderItem[] page;
                do
                {
                    page = phService.GetOrderContents(orderId, firstItemId, maxRowCount);
                    if (page == null)
                    {
                        break;
                    }
                    retVal.AddRange(page);
                    if (page.Length > 0)
                    {
                        // With maxRowCount 50 and a page whose last OrderItemId is 3120, the next
                        // request starts at 3121.
                        firstItemId = page[page.Length - 1].OrderItemId + 1;
                    }
                }
                while (page.Length > 0 && page.Length == maxRowCount);
            }
            catch (Exception ex)
            {
                HandleException(ex);
                retVal = null;
            }

            return retVal;
        }

        /// <summary>
        /// False on failure or when the service reports false.
        /// </summary>
        public bool DeleteOrderItem(long orderId, long orderItemId)
        {
            bool retVal = false;
            ClearError();

            try
            {
                CheckProxyObject();
                retVal = phService.DeleteOrderItem(orderId, orderItemId);
            }
            catch (Exception ex)
            {
                HandleException(ex);
                retVal = false;
            }

            return retVal;
        }

        /// <summary>
        /// The criteria and searchType strings are forwarded unchanged, together with the supplier
        /// id. Null on failure.
        /// </summary>
        public StockCard GetQuickStockCard(string criteria, string searchType, int supplierId)
        {
            StockCard retVal = null;
            ClearError();

            try
            {
                CheckProxyObject();
                retVal = phService.GetQuickStockCard(criteria, searchType, supplierId);
            }
            catch (Exception ex)
            {
                HandleException(ex);
                retVal = null;
            }

            return retVal;
        }

        /// <summary>
        /// Returns 0 on failure, matching AddNewOrder.
        /// </summary>
        public long AddOrderItem(long orderId, OrderItem item)
        {
            long retVal = 0;
            ClearError();

            try
            {
                CheckProxyObject();
                retVal = phService.AddOrderItem(orderId, item);
            }
            catch (Exception ex)
            {
                HandleException(ex);
                retVal = 0;
            }

            return retVal;
        }

        /// <summary>
        /// Null on failure. The service may also return null, so check LastException.
        /// </summary>
        public string GetPartcode(int stockId, int supplierId)
        {
            string retVal = null;
            ClearError();

            try
            {
                CheckProxyObject();
                retVal = phService.GetPartcode(stockId, supplierId);
            }
            catch (Exception ex)
            {
                HandleException(ex);
                retVal = null;
            }

            return retVal;
        }

        public List<Department> GetDepartments()
        {
            List<Department> retVal = null;
            ClearError();

            try
            {
                CheckProxyObject();
                retVal = ToList(phService.GetDepartments());
            }
            catch (Exception ex)
            {
                HandleException(ex);
                retVal = null;
            }

            return retVal;
        }

        public List<SubDepartment> GetSubDepartments(int departmentId)
        {
            List<SubDepartment> retVal = null;
            ClearError();

            try
            {
                CheckProxyObject();
                retVal = ToList(phService.GetSubDepartments(departmentId));
            }
            catch (Exception ex)
            {
                HandleException(ex);
                retVal = null;
            }

            return retVal;
        }

        /// <summary>
        /// The name filter is passed straight through. Null only on failure.
        /// </summary>
        public List<Account> GetAccounts(string accountNameMatch)
        {
            List<Account> retVal = null;
            ClearError();

            try
            {
                CheckProxyObject();
                retVal = ToList(phService.GetAccounts(accountNameMatch));
            }
            catch (Exception ex)
            {
                HandleException(ex);
                retVal = null;
            }

            return retVal;
        }

        /// <summary>
        /// The quantity is a decimal. False on failure.
        /// </summary>
        public bool UpdateOrderItem(long orderId, long orderItemId, decimal qty)
        {
            bool retVal = false;
            ClearError();

            try
            {
                CheckProxyObject();
                retVal = phService.UpdateOrderItem(orderId, orderItemId, qty);
            }
            catch (Exception ex)
            {
                HandleException(ex);
                retVal = false;
            }

            return retVal;
        }

        public List<Invoice> GetInvoices()
        {
            List<Invoice> retVal = null;
            ClearError();

            try
            {
                CheckProxyObject();
                retVal = ToList(phService.GetInvoices());
            }
            catch (Exception ex)
            {
                HandleException(ex);
                retVal = null;
            }

            return retVal;
        }

        /// <summary>
        /// Overload that filters by tote through the service's GetInvoicesByTote call. Null only on
        /// failure.
        /// </summary>
        public List<Invoice> GetInvoices(string tote)
        {
            List<Invoice> retVal = null;
            ClearError();

            try
            {
                CheckProxyObject();
                retVal = ToList(phService.GetInvoicesByTote(tote));
            }
            catch (Exception ex)
            {
                HandleException(ex);
                retVal = null;
            }

            return retVal;
        }

        /// <summary>
        /// Same paging scheme as GetOrderContents, using InvoiceItemId as the cursor. A failure on
        /// any page discards everything collected and returns null.
        /// </summary>
        public List<InvoiceItem> GetInvoiceItems(long invoiceId, int maxRowCount)
        {
            List<InvoiceItem> retVal = null;
            ClearError();

            try
            {
                CheckProxyObject();
                retVal = new List<InvoiceItem>();
                long firstItemId = 0;
                InvoiceItem[] page;
                do
                {
                    page = phService.GetInvoiceItems(invoiceId, firstItemId, maxRowCount);
                    if (page == null)
                    {
                        break;
                    }
                    retVal.AddRange(page);
                    if (page.Length > 0)
                    {
                        // The next request starts one past the last InvoiceItemId of this page.
                        firstItemId = page[page.Length - 1].InvoiceItemId + 1;
                    }
                }
                while (page.Length > 0 && page.Length == maxRowCount);
            }
            catch (Exception ex)
            {
                HandleException(ex);
                retVal = null;
            }

            return retVal;
        }

        /// <summary>
        /// A null items list throws during ToArray inside the try block, so it is recorded and
        /// false is returned.
        /// </summary>
        public bool UpdateInvoiceItems(List<InvoiceItemUpd> items)
        {
            bool retVal = false;
            ClearError();

            try
            {
                CheckProxyObject();
                retVal = phService.UpdateInvoiceItems(items.ToArray());
            }
            catch (Exception ex)
            {
                HandleException(ex);
                retVal = false;
            }

            return retVal;
        }

        /// <summary>
        /// Wraps the message in an ErrInfo before sending it. If the service cannot be reached,
        /// that failure replaces any earlier LastException.
        /// </summary>
        public bool SaveErrInfo(string errmsg)
        {
            bool retVal = false;
            ClearError();

            try
            {
                CheckProxyObject();
                ErrInfo einfo = new ErrInfo() { ErrMessage = errmsg };

                retVal = phService.SaveErrInfo(einfo);
            }
            catch (Exception ex)
            {
                HandleException(ex);
                retVal = false;
            }

            return retVal;
        }

        public bool CheckPartcodeExists(string partcode, int supplierId)
        {
            bool retVal = false;
            ClearError();

            try
            {
                CheckProxyObject();
                retVal = phService.CheckPartcodeExists(partcode, supplierId);
            }
            catch (Exception ex)
            {
                HandleException(ex);
                retVal = false;
            }

            return retVal;
        }

        /// <summary>
        /// The SupplierProduct object is forwarded as-is. False on failure.
        /// </summary>
        public bool AddSupplierPartcode(int supplierId, SupplierProduct partcode, int stockId)
        {
            bool retVal = false;
            ClearError();

            try
            {
                CheckProxyObject();
                retVal = phService.AddSupplierPartcode(supplierId, partcode, stockId);
            }
            catch (Exception ex)
            {
                HandleException(ex);
                retVal = false;
            }

            return retVal;
        }

        /// <summary>
        /// Null on failure. On success the response object is whatever the service returns.
        /// </summary>
        public InvoiceUpdateResponse SplitUpdateInvoice(
            int      supplierId,
            DateTime invoiceDate,
            string   searchString,
            int      qtyReceived,
            bool     allowOverSupply)
        {
            InvoiceUpdateResponse retVal = null;
            ClearError();

            try
            {
                CheckProxyObject();
                retVal = phService.SplitUpdateInvoice(supplierId, invoiceDate, searchString, qtyReceived, allowOverSupply);
            }
            catch (Exception ex)
            {
                HandleException(ex);
                retVal = null;
            }

            return retVal;
        }

        public InvoiceItem GetOldestInvoice(int supplierId, DateTime invoiceDate, string searchString)
        {
            InvoiceItem retVal = null;
            ClearError();

            try
            {
                CheckProxyObject();
                retVal = phService.GetOldestInvoice(supplierId, invoiceDate, searchString);
            }
            catch (Exception ex)
            {
                HandleException(ex);
                retVal = null;
            }

            return retVal;
        }

        /// <summary>
        /// Takes an int id, although the cursors in GetInvoiceItems are long. The call goes to the
        /// service's GetInvoiceItemById.
        /// </summary>
        public InvoiceItem GetInvoiceItem(int invoiceItemId)
        {
            InvoiceItem retVal = null;
            ClearError();

            try
            {
                CheckProxyObject();
                retVal = phService.GetInvoiceItemById(invoiceItemId);
            }
            catch (Exception ex)
            {
                HandleException(ex);
                retVal = null;
            }

            return retVal;
        }

        /// <summary>
        /// Returns nothing, so LastException being null afterwards is the only sign of success.
        /// </summary>
        public void ConfirmInvoiceItems(string scannedInvItems)
        {
            ClearError();

            try
            {
                CheckProxyObject();
                phService.ConfirmInvoiceItems(scannedInvItems);
            }
            catch (Exception ex)
            {
                HandleException(ex);
            }
        }

        /// <summary>
        /// Unpaged, unlike GetInvoiceItems. The whole result arrives in one message, which is
        /// subject to the binding's size limit.
        /// </summary>
        public List<InvoiceItem> GetInvoiceItemsBySupplier(int supplierId, DateTime invoiceDate, string searchString)
        {
            List<InvoiceItem> retVal = null;
            ClearError();

            try
            {
                CheckProxyObject();
                retVal = ToList(phService.GetInvoiceItemsBySupplier(supplierId, invoiceDate, searchString));
            }
            catch (Exception ex)
            {
                HandleException(ex);
                retVal = null;
            }

            return retVal;
        }

        /// <summary>
        /// Must be called before any other call, since the service calls cannot build a proxy
        /// without an address. It always replaces any existing proxy, even if the address has not
        /// changed.
        /// </summary>
        public void CreateProxy(string servAddress)
        {
            serverAddress = servAddress;
            CreateProxy();
        }

        /// <summary>
        /// Uses whatever serverAddress holds. CheckProxyObject guards against an empty address, but
        /// this overload does not.
        /// </summary>
        private void CreateProxy()
        {
            System.ServiceModel.BasicHttpBinding binding;
            binding = new System.ServiceModel.BasicHttpBinding();
            // The limit is 10,000 × 1024 bytes. A larger response makes the call throw, which the
            // calling method records and turns into its failure value.
            binding.MaxReceivedMessageSize = 10240000;
            // Buffered mode holds each whole message in memory before it is handed on, which is
            // why the size limit above bounds memory per call.
            binding.TransferMode = System.ServiceModel.TransferMode.Buffered;

            phService = new PhSServiceClient(binding, new System.ServiceModel.EndpointAddress(serverAddress));
        }

        /// <summary>
        /// Called first inside every wrapped try block. Its exception is therefore caught by the
        /// caller and recorded in LastException, rather than reaching the application.
        /// </summary>
        private void CheckProxyObject()
        {
            bool reqProxy = phService == null || recreateProxy;
            if (reqProxy)
            {
                if (string.IsNullOrEmpty(serverAddress))
                {
                    // Reached when CreateProxy(string) was never called or was given an empty
                    // address.
                    throw new ArgumentException("Cannot create proxy object.\r\nService URI is empty");
                }
                this.CreateProxy();
            }
        }

        /// <summary>
        /// Clearing the reference means the proxy that threw is never used again. The next
        /// CheckProxyObject builds a new one from serverAddress.
        /// </summary>
        private void HandleException(Exception ex)
        {
            lastException = ex;
            if (phService != null)
            {
                phService = null;
            }
        }

        /// <summary>
        /// Each wrapped call clears the previous error first, so a stale exception cannot be
        /// mistaken for the current call's result.
        /// </summary>
        private void ClearError()
        {
            lastException = null;
        }

        /// <summary>
        /// Turns a null service array into an empty list. Because of this, a null list from the
        /// public methods always signals failure.
        /// </summary>
        private static List<T> ToList<T>(T[] items)
        {
            List<T> list = new List<T>();
            if (items != null)
            {
                list.AddRange(items);
            }
            return list;
        }

        /// <summary>
        /// Resolved once through Dns.GetHostName and then reused for the life of this instance.
        /// </summary>
        internal string GetMachineName()
        {
            if (myMachineName == null)
            {
                myMachineName = Dns.GetHostName();
            }
            return myMachineName;
        }

        /// <summary>
        /// Resolves this host's addresses once and caches them. A DNS exception here propagates to
        /// the caller, which in Connect is recorded and in Disconnect is swallowed.
        /// </summary>
        internal string GetMyIP()
        {
            if (myIP == null)
            {
                IPHostEntry ipEntry = Dns.GetHostEntry(GetMachineName());

                IPAddress[] addr = ipEntry.AddressList;
                string IPs = string.Empty;
                // Joins every resolved address in order, with commas and no spaces, so two
                // addresses A and B become "A,B".
                for (int i = 0; i < addr.Length; i++)
                {
                    if (IPs.Length > 0) IPs += ",";
                    IPs += addr[i].ToString();
                }
                // If the lookup returns no addresses, an empty string is cached. It is not null,
                // so the lookup is not repeated.
                myIP = IPs;
            }
            return myIP;
        }
    }
}
