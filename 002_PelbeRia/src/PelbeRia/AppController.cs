/*
 * Static hub for a Windows Forms client. It holds shared session state: the service manager, the
 * current user, the current stock card, the cached stock card and stocktake forms, and reason
 * settings. Most methods pass calls straight to the shared PhServiceMgr. These dereference
 * phServiceMgr with no null check, so CheckServiceConnection must have created it before any of
 * them runs. The form-opening methods fetch data under a wait cursor, report failure through the
 * manager's last exception or a plain message, then show a modal dialog. ClearAll tears the
 * session down, and ShowError builds the text for the error form.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Text;
using System.Threading;
using System.Data.SqlServerCe;
using Microsoft.Tools.ServiceModel;
using PelbeRia;

namespace PelbeRia
{
    public static class AppController
    {
        private static bool connected = false;
        private static AppSettings appSettings = new AppSettings();
        /// <summary>
        /// Stays null until CheckServiceConnection(bool) creates it. ClearAll disconnects it but
        /// keeps the instance, so the next CheckServiceConnection reuses it. Only GetCommException
        /// and ClearAll check it for null.
        /// </summary>
        internal static PhServiceMgr phServiceMgr = null;

        private static LocalDB localDB = new LocalDB();

        /// <summary>
        /// Set only by the probe overload of CheckServiceConnection. Errors on the main connection
        /// are read through GetCommException instead.
        /// </summary>
        private static Exception lastException = null;

        /// <summary>
        /// AddStockAdjustment, AddStockTake, ReplaceStockTake and AddNewOrder read UserID or
        /// UserName from this without a null check. ClearAll resets it to null.
        /// </summary>
        public static UserInfo userInfo = null;
        /// <summary>
        /// Set by OpenStockCard. AddStockTake and ReplaceStockTake take the before-quantity (SOH)
        /// and RealCost from here, not from their stockId argument, so this card must belong to the
        /// stock being counted.
        /// </summary>
        public static StockCard stockCard = null;
        /// <summary>
        /// Rebuilt on every OpenStockCard, which disposes any previous instance first.
        /// </summary>
        public static frmStockCard frmStockCard = null;
        /// <summary>
        /// Kept between OpenStockTake calls so the same form is reused, until ClearAll disposes it.
        /// </summary>
        public static frmStockTake frmStockTake = null;

        /// <summary>
        /// Recorded before the fetch, so it holds the requested id even when GetStockCard fails.
        /// </summary>
        public static int stockCardStockId = 0;

        /// <summary>
        /// Sent as the reason text, with reason id 0, on every stocktake add or replace.
        /// </summary>
        public const string StocktakeAdjustmentReason = "Dorriro Stocktake";

        private static bool reasonPrompt = false;
        private static List<Reason> reasons = null;

        //Stock Transfer
        public const string ScanPrefix = "#";
        /// <summary>
        /// Passed as the row limit to GetOrderContents and GetInvoiceItems.
        /// </summary>
        public const int MaxOrderItemsNumber = 999;  //To limit the number of records in a transaction

        /// <summary>
        /// False until GetReasonPrompt reads a non-empty option from the server.
        /// </summary>
        public static bool ReasonPrompt
        {
            get { return reasonPrompt; }
        }
        public static AppSettings AppSettings
        {
            get { return appSettings; }
        }
        public static LocalDB LocalDB
        {
            get { return AppController.localDB; }
        }
        /// <summary>
        /// Null until LoadReasons gets a list back.
        /// </summary>
        public static List<Reason> Reasons
        {
            get { return reasons; }
        }
        public static Exception LastException
        {
            get { return lastException; }
        }

        //Stock Transfer
        public static int StockTransferSaleId { get; set; }

        public static void InvoicesReceiveBySupplier()
        {
            using (frmInvoiceBySupplier f = frmInvoiceBySupplier.CreateForm())
            {
                f.ShowDialog();
            }
        }

        public static void OpenInvoices()
        {
            using (frmInvoices f = frmInvoices.CreateForm())
            {
                f.ShowDialog();
            }
        }

        /// <summary>
        /// Shows the About dialog only when the server info comes back non-null. Otherwise
        /// ShowCommsError shows either the manager's last exception or the plain message.
        /// </summary>
        public static void showVersionInfo()
        {

            WaitCursor.Show(true);
            ServerInfo info = phServiceMgr.GetServerInfo();
            WaitCursor.Show(false);
            if (info != null)
            {
                using (frmAbout f = new frmAbout(info))
                {
                    f.ShowDialog();
                }
            }
            else
                ShowCommsError("There was an error retrieving the Version data from the Server.", "Version Information");




        }
        /// <summary>
        /// A null list from GetActiveOrders is the failure signal. The detailed exception view is
        /// used when the service manager recorded one, and the orders form opens only on success.
        /// </summary>
        public static void OpenOrders(bool canCreateNew)
        {
            WaitCursor.Show(true);
            List<Order> Orders = GetActiveOrders();
            WaitCursor.Show(false);
            bool success = (Orders != null);
            if (!success)
                if (GetCommException() == null)
                    AppUtilC.MsgErr("Error reading orders", "Orders");
                else
                    AppController.ShowError(GetCommException(), "Error reading orders");

            if (success)
                try
                {
                    using (frmOrders f = frmOrders.CreateForm(Orders, canCreateNew))
                    {
                        f.ShowDialog();
                    }
                }
                catch (Exception ex)
                {
                    AppController.ShowError(ex, "Error openning Orders form");
                }
        }

        /// <summary>
        /// The account is set before ShowDialog, so the form already has it while it is modal.
        /// </summary>
        public static void OpenStockTransfers(Account SelectedAccount)
        {

                try
                {
                    using (frmStockTransfer f = new frmStockTransfer())
                    {
                        f.SelectedAccount = SelectedAccount;
                        f.ShowDialog();
                    }
                }
                catch (Exception ex)
                {
                    AppController.ShowError(ex, "Error openning Stock Transfer form");
                }

        }

        /// <summary>
        /// Returns the form's SelectedAccount as it stands after the dialog closes. If creating or
        /// showing the form throws, it returns null.
        /// </summary>
        public static Account OpenAccountNameSearch()
        {
            Account SelectedAccount = null;
                try
                {
                    using (frmAccountList f = new frmAccountList())
                    {
                        f.ShowDialog();
                        SelectedAccount = f.SelectedAccount;
                    }
                }
                catch (Exception ex)
                {
                    AppController.ShowError(ex, "Error openning Stock Transfer form");
                }

                   return SelectedAccount;
        }

        /// <summary>
        /// Init runs on every call, even when the cached form is reused. The dialog is shown only
        /// if Init returns true. The form is not disposed afterwards, so it stays alive for the
        /// next call.
        /// </summary>
        public static void OpenStockTake()
        {
            if (frmStockTake == null)
                frmStockTake = new frmStockTake();
            WaitCursor.Show(true);
            bool success = frmStockTake.Init();
            WaitCursor.Show(false);
            if (!success)
                if (GetCommException() == null)
                    AppUtilC.MsgErr("Error reading stocktake session info", "Stocktake");
                else
                    AppController.ShowError(GetCommException(), "Error reading stocktake session info");
            if (success)
                frmStockTake.ShowDialog();
        }

        /// <summary>
        /// Returns false without showing anything when the card can't be fetched. If the card is
        /// found but the ReasonPrompt option comes back empty, the form is still shown and the
        /// method returns false.
        /// </summary>
        public static bool OpenStockCard(int stockId)
        {
            bool success = true;
            stockCardStockId = stockId;
            WaitCursor.Show(true);
            stockCard = GetStockCard(stockId);
            WaitCursor.Show(false);
            success = (stockCard != null);
            if (success)
            {
                if (frmStockCard != null)
                    frmStockCard.Dispose();
                // The field is nulled just above, so both null checks that follow always pass. The
                // reason prompt is therefore re-read, and a fresh form built, on every call.
                frmStockCard = null;
                if (frmStockCard == null)
                    success = GetReasonPrompt();
                if (frmStockCard == null)
                    frmStockCard = new frmStockCard();
                frmStockCard.Init();
                frmStockCard.ShowDialog();
            }
            return success;
        }

        /// <summary>
        /// Disposing and nulling the cached forms makes the next OpenStockCard or OpenStockTake
        /// build new ones. The service manager is only disconnected, not dropped.
        /// </summary>
        public static void ClearAll()
        {
            if (frmStockCard != null)
            {
                frmStockCard.Dispose();
                frmStockCard = null;
            }
            if (frmStockTake != null)
            {
                frmStockTake.Dispose();
                frmStockTake = null;
            }
            userInfo = null;
            stockCard = null;
            if (phServiceMgr != null)
                phServiceMgr.Disconnect();
        }

        public static bool CheckServiceConnection()
        {
            return CheckServiceConnection(false);
        }
        
        /// <summary>
        /// With newService false, an existing manager is reused. CreateProxy is still called each
        /// time with the URI built from the current settings, so changed settings take effect on
        /// the next check. connected is only ever set to true here, never reset.
        /// </summary>
        public static bool CheckServiceConnection(bool newService)
        {
            bool success=true;
            if (newService)
            {
                phServiceMgr = null;
                //reset the service. for some reason this releases the port
                // and allows the client to send stuff to the service
                // without this, at least the username.validateuser and clear session occur
                // with the client just hanging indefinitely on them.
                Thread.Sleep(100);
            }

            if (phServiceMgr == null)
            {
                phServiceMgr = new PhServiceMgr();
            }

            phServiceMgr.CreateProxy(GetServiceURI());
            success = phServiceMgr.Connect();
            if (success)
                connected = true;
            return success;
        }
        
        public static bool CheckServiceConnection(string server, string port, string service, string endpoint)
        {
            bool success = true;
            string URI = String.Format("http://{0}:{1}/{2}/{3}", new object[] { server, port, service, endpoint });
            lastException = null;
            //ping the webservice with the attempted URI
            PhServiceMgr probeMgr=new PhServiceMgr();
            probeMgr.CreateProxy(URI);
            success = probeMgr.Connect();

            if (!success)
                lastException = probeMgr.LastException;
            return success;
        }

        public static UserInfo GetUserInfo(string userID)
        {
            return phServiceMgr.GetUserInfo(userID);
        }

        public static StockCard GetStockCard(int stockId)
        {
            return phServiceMgr.GetStockCard(stockId);
        }

        public static int FindStockByPLU(string PLU)
        {
            return phServiceMgr.FindStockByPLU(PLU);
        }

        public static int FindStockByBarcode(string barcode)
        {
            return phServiceMgr.FindStockByBarcode(barcode);
        }

        public static int SaveStockTransfer(int saleId, List<StockTransferItem> items, int staffId, Account account, bool finalise, bool abandon)
        {
            return phServiceMgr.SaveStockTransfer(saleId, items, staffId, account, finalise, abandon);
        }

        public static StockItemLookup[] GetStockItemsByDescription(string desc, bool activeStockOnly)
        {
            return phServiceMgr.GetStockItemsByDescription(desc, activeStockOnly);
        }

        /// <summary>
        /// An empty option string counts as failure and leaves reasonPrompt unchanged. "0" sets it
        /// to false, and any other non-empty value, such as "1", sets it to true.
        /// </summary>
        public static bool GetReasonPrompt()
        {
            bool success = true;
            string param = phServiceMgr.GetAusOptions("ReasonPrompt");
            if (param.Length == 0)
                success = false;
            else
            {
                reasonPrompt = (param.Equals("0") ? false : true);
            }
            return success;
        }

        /// <summary>
        /// Only a null result counts as failure. An empty list still returns true and replaces the
        /// stored reasons.
        /// </summary>
        public static bool LoadReasons()
        {
            bool success = true;
            reasons = phServiceMgr.GetReasonCodes();
            if (reasons == null)
                success = false;
            return success;
        }

        public static bool AddStockAdjustment(decimal qtyBefore, decimal qtyAfter, int reasonId,
            string reasonTxt, int stockId, int realCost)
        {
            // The current user's id is appended as the final argument, so userInfo must be set.
            return phServiceMgr.AddStockAdjustment(qtyBefore, qtyAfter, reasonId, reasonTxt, stockId, realCost, userInfo.UserID);
        }

        public static bool UpdateStock(int retail, int listcost, int realcost, int markup,
            decimal soh, int stockId, int productGroupId)
        {
            return phServiceMgr.UpdateStock(retail, listcost, realcost, markup, soh, stockId, productGroupId);
        }

        public static bool DeleteBarcode(int stockId, string barcode)
        {
            return phServiceMgr.DeleteBarcode(stockId, barcode);
        }

        public static bool AddBarcode(int stockId, string barcode)
        {
            return phServiceMgr.AddBarcode(stockId, barcode);
        }
        public static bool PrintProductLabels(int stockId, decimal qty)
        {
            return phServiceMgr.PrintProductLabels(stockId, qty);
        }

        /// <summary>
        /// true calls SetShelfOn and false calls SetShelfOff. The result is whatever that call
        /// returns.
        /// </summary>
        public static bool UpdateShelfLabel(int stockId, bool value)
        {
            bool success=true;
            if (value)
                success = phServiceMgr.SetShelfOn(stockId);
            else
                success = phServiceMgr.SetShelfOff(stockId);
            return success;
        }

        public static int GetStockTakeItemsCount()
        {
            return phServiceMgr.GetStockTakeItemsCount();
        }

        public static List<StockTransferDetails> GetStockTransfersOnHold()
        {
            return phServiceMgr.GetStockTransfersOnHold();
        }

        public static List<StockTransferItem> GetOnHoldTransferItems(int SaleId)
        {
            return phServiceMgr.GetOnHoldTransferItems(SaleId);
        }
        public static Account GetAccountDetailsFromSaleId(int SaleId)
        {
            return phServiceMgr.GetAccountDetailsFromSaleId(SaleId);
        }

        public static bool ClearStocktakeSession()
        {
            return phServiceMgr.ClearStocktakeSession();
        }

        public static List<StockTakeItem> GetStockTakeItems()
        {
            return phServiceMgr.GetStockTakeItems();
        }

        /// <summary>
        /// The before-quantity and cost come from the cached stockCard, not from stockId, and
        /// reason id 0 is paired with the fixed stocktake text.
        /// </summary>
        public static bool AddStockTake(int stockId, decimal SOHAfter, bool added)
        {
            return phServiceMgr.AddStockTake(stockId, userInfo.UserID, 0, StocktakeAdjustmentReason, 
                stockCard.SOH, SOHAfter, stockCard.RealCost, added);
        }

        /// <summary>
        /// Same argument mapping as AddStockTake, sent to the replace call instead.
        /// </summary>
        public static bool ReplaceStockTake(int stockId, decimal SOHAfter, bool added)
        {
            return phServiceMgr.ReplaceStockTake(stockId, userInfo.UserID, 0, StocktakeAdjustmentReason,
                stockCard.SOH, SOHAfter, stockCard.RealCost, added);
        }

        public static List<Supplier> GetSuppliers()
        {
            return phServiceMgr.GetSuppliers();
        }

        public static List<Order> GetActiveOrders()
        {
            return phServiceMgr.GetActiveOrders();
        }

        public static long AddNewOrder(int supplierId)
        {
            // The order is created under the current user's UserName, so userInfo must be set.
            return phServiceMgr.AddNewOrder(supplierId, userInfo.UserName);
        }

        public static Order GetOrder(long orderId)
        {
            return phServiceMgr.GetOrder(orderId);
        }

        public static List<OrderItem> GetOrderContents(long orderId)
        {
            // At most MaxOrderItemsNumber rows are requested.
            return phServiceMgr.GetOrderContents(orderId, MaxOrderItemsNumber);
        }

        public static bool DeleteOrderItem(long orderId, long orderItemId)
        {
            return phServiceMgr.DeleteOrderItem(orderId, orderItemId);
        }

        public static StockCard GetQuickStockCard(string criteria, string searchType, int supplierId)
        {
            return phServiceMgr.GetQuickStockCard(criteria, searchType, supplierId);
        }

        public static long AddOrderItem(long orderId, OrderItem item)
        {
            return phServiceMgr.AddOrderItem(orderId, item);
        }

        public static string GetPartcode(int stockId, int supplierId)
        {
            return phServiceMgr.GetPartcode(stockId, supplierId);
        }

        public static List<Department> GetDepartments()
        {
            return phServiceMgr.GetDepartments();
        }

        public static List<SubDepartment> GetSubDepartments(int departmentId)
        {
            return phServiceMgr.GetSubDepartments(departmentId);
        }
        public static List<Account> GetAccountsByName(string AccountNameMatch)
        {
            return phServiceMgr.GetAccounts(AccountNameMatch);
        }

        public static bool UpdateOrderItem(long orderId, long orderItemId, decimal qty)
        {
            return phServiceMgr.UpdateOrderItem(orderId, orderItemId, qty);
        }

        public static List<Invoice> GetInvoices()
        {
            return phServiceMgr.GetInvoices();
        }

        public static List<Invoice> GetInvoices(string tote)
        {
            return phServiceMgr.GetInvoices(tote);
        }

        public static List<InvoiceItem> GetInvoiceItems(long invoiceId)
        {
            // At most MaxOrderItemsNumber rows are requested, the same cap used for order
            // contents.
            return phServiceMgr.GetInvoiceItems(invoiceId, MaxOrderItemsNumber);
        }

        public static bool UpdateInvoiceItems(List<InvoiceItemUpd> upd_items)
        {
            return phServiceMgr.UpdateInvoiceItems(upd_items);
        }

        public static bool SaveErrInfo(string errmsg)
        {
            return phServiceMgr.SaveErrInfo(errmsg);
        }

        public static bool CheckPartcodeExists(string partcode, int supplierId)
        {
            return phServiceMgr.CheckPartcodeExists(partcode, supplierId);
        }

        public static bool AddSupplierPartcode(int supplierId, SupplierProduct partcode, int stockId)
        {
            return phServiceMgr.AddSupplierPartcode(supplierId, partcode, stockId);
        }

        public static InvoiceUpdateResponse SplitUpdateInvoice(int supplierId, DateTime invoiceDate, 
            string searchString, int qtyReceived, bool overSupply)
        {
            return phServiceMgr.SplitUpdateInvoice(supplierId, invoiceDate, searchString, qtyReceived,
                overSupply);
        }

        public static InvoiceItem GetOldestInvoice(int supplierId, DateTime invoiceDate, string searchString)
        {
            return phServiceMgr.GetOldestInvoice(supplierId, invoiceDate, searchString);
        }

        public static InvoiceItem GetInvoiceItem(int invoiceItemId)
        {
            return phServiceMgr.GetInvoiceItem(invoiceItemId);
        }

        public static void ConfirmInvoiceItems(string scannedInvItems)
        {
            phServiceMgr.ConfirmInvoiceItems(scannedInvItems);
        }

        public static List<InvoiceItem> GetInvoiceItemsBySupplier(int supplierId, DateTime invoiceDate, string searchString)
        {
            return phServiceMgr.GetInvoiceItemsBySupplier(supplierId, invoiceDate, searchString);
        }


        /// <summary>
        /// Uses the detailed ShowError view when the service manager holds a last exception.
        /// Otherwise it shows only the plain message.
        /// </summary>
        public static void ShowCommsError(string msg, string title)
        {
            if (GetCommException() == null)
                AppUtilC.MsgErr(msg, title);
            else
                AppController.ShowError(GetCommException(), msg);
        }

        /// <summary>
        /// The text is msg followed by ":" and a line break, then the details, then the exception's
        /// full type name. For a CFFaultException it shows the fault code and fault string, plus
        /// the first detail message only if Detail has entries. If that fault can't be
        /// deserialized, only the header and type name appear.
        /// </summary>
        public static void ShowError(Exception ex, string msg)
        {
            StringBuilder errorText = new StringBuilder(msg);
            errorText.Append(":\r\n");
            
            if (ex is CFFaultException)
            {
                CFFaultException fault = ex as CFFaultException;
                ServiceFault serviceFault = FaultSerializer.Deserialize(fault);
                if (serviceFault != null)
                {
                    errorText.Append("Code:");
                    errorText.Append(serviceFault.FaultCode);
                    errorText.Append("\r\nFault:");
                    errorText.Append(serviceFault.FaultString);
                    if (serviceFault.Detail != null && serviceFault.Detail.Count > 0)
                    {
                        errorText.Append("\r\nMessage:");
                        errorText.Append(FaultSerializer.Deserialize(fault).Detail[0].Message);
                    }
                }
            }
            else
                if (ex is SqlCeException)
                {
                    SqlCeException sqlCx = ex as SqlCeException;
                    errorText.Append(sqlCx.Message);
                }
                else
                    errorText.Append(ex.Message);

            // append the exception type at the end of the error text
            Type exType = ex.GetType();
            errorText.Append("\r\n\r\nException type");
            errorText.Append(":\r\n");
            errorText.Append(exType.FullName.ToString());

            frmErrInfo.ShowForm(errorText.ToString());

        }

        /// <summary>
        /// Returns null when no service manager exists yet, which callers treat as "no comms error
        /// recorded".
        /// </summary>
        public static Exception GetCommException()
        {
            Exception ex = null;
            if (phServiceMgr != null)
                ex = phServiceMgr.LastException;
            return ex;
        }

        internal static string GetServiceURI()
        {
            string URI = String.Format("http://{0}:{1}/{2}/{3}", new object[] { appSettings.Settings["Server"], appSettings.Settings["Port"], appSettings.Settings["Service"], appSettings.Settings["Endpoint"] });
            return URI;
        }
    }
}
