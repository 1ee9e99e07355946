/*
 * Runs PelbeRia's static AppController against the host that HostFixture starts. The constructor
 * points the configured port at that host, requires a working connection, and logs in as "AB" so
 * each test starts with a current user. Each test then calls service methods and checks either the
 * returned data or the error state the controller keeps. All tests share AppController's static
 * state and the host's data, so tests that change data compare against values they read first.
 */
extern alias pelberia;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using pelberia::Microsoft.Tools.ServiceModel;
using pelberia::PelbeRia;
using Xunit;

namespace Obtetix.Tests
{
    /// <summary>
    /// PelbeRia's service layer, through AppController, against the stand-in pharmacy host.
    /// </summary>
    [Collection("Host")]
    public class PelbeRiaServiceTests
    {
        public PelbeRiaServiceTests(HostFixture host)
        {
            // The fixture's port goes into the settings before the connection check. The assertion
            // message is whatever GetCommException returns; the + "" turns a null into an empty
            // string.
            AppController.AppSettings.Settings["Port"] = host.Port.ToString();
            Assert.True(AppController.CheckServiceConnection(true), AppController.GetCommException() + "");
            // The stock transfer test reads userInfo.UserID from this, so an unknown "AB" would
            // make it fail with a null reference.
            AppController.userInfo = AppController.GetUserInfo("AB");
        }

        [Fact]
        public void StaffLogInByInitialsAndAnUnknownUserIsNotFound()
        {
            Assert.Equal("Tom Nguyen", AppController.GetUserInfo("TN").UserName);
            // Unknown initials give null rather than an exception.
            Assert.Null(AppController.GetUserInfo("ZZ"));
        }

        [Fact]
        public void AWrongUriLeavesTheExceptionInLastException()
        {
            // Nothing is expected to answer on a port from FreePort, so the check returns false
            // and keeps the error.
            Assert.False(AppController.CheckServiceConnection("127.0.0.1", HostFixture.FreePort().ToString(), "Obtetix", "PhSService"));
            Assert.NotNull(AppController.LastException);
        }

        [Fact]
        public void FindsStockByPluBarcodeAndDescription()
        {
            // The Find methods return a stock id, with 0 meaning no match.
            Assert.Equal(1, AppController.FindStockByPLU("100101"));
            Assert.Equal(0, AppController.FindStockByPLU("999999"));
            Assert.Equal(2, AppController.FindStockByBarcode("9312345001026"));
            Assert.Equal(0, AppController.FindStockByBarcode("9999999999999"));
            Assert.Contains("Sensitive Toothpaste 110g", AppController.GetStockItemsByDescription("toothpaste", false).Select(i => i.TradeName));
            Assert.Equal(2, AppController.GetStockItemsByDescription("crepe bandage", false).Length);
            // Passing true narrows the two "crepe bandage" matches to the single item 13.
            Assert.Equal(new[] { 13 }, AppController.GetStockItemsByDescription("crepe bandage", true).Select(i => i.StockId));
        }

        [Fact]
        public void UpdateStockChangesWhatTheStockCardReads()
        {
            // The expected values come from this first read, so the test holds whatever earlier
            // runs left. For example, retail R and SOH S must read back as R+100 and S+5.
            StockCard card = AppController.GetStockCard(9);
            Assert.Equal("300640", card.PLU);
            Assert.True(AppController.UpdateStock(card.Retail + 100, card.Cost, card.RealCost, card.Markup, card.SOH + 5, 9, card.ProductGroupId));
            StockCard after = AppController.GetStockCard(9);
            Assert.Equal(card.Retail + 100, after.Retail);
            Assert.Equal(card.SOH + 5, after.SOH);
        }

        [Fact]
        public void AnOrdersLinesAreAddedChangedAndDeleted()
        {
            long orderId = AppController.AddNewOrder(4);
            Assert.True(orderId > 0);
            Assert.Contains(orderId, AppController.GetActiveOrders().Select(o => o.OrderId));
            // Each value is set together with its Specified flag, following the XmlSerializer
            // pattern in which that flag decides whether an optional value is written.
            var line = new OrderItem { StockId = 9, StockIdSpecified = true, QtyOrdered = 12, QtyOrderedSpecified = true };
            long lineId = AppController.AddOrderItem(orderId, line);
            Assert.True(lineId > 0);
            // Assert.Single checks that the new order holds exactly one line and returns that
            // line.
            OrderItem added = Assert.Single(AppController.GetOrderContents(orderId));
            Assert.Equal(9, added.StockId);
            Assert.Equal(12m, added.QtyOrdered);

            Assert.True(AppController.UpdateOrderItem(orderId, lineId, 24));
            Assert.Equal(24m, AppController.GetOrderContents(orderId).Single().QtyOrdered);
            Assert.True(AppController.DeleteOrderItem(orderId, lineId));
            Assert.Empty(AppController.GetOrderContents(orderId));
        }

        [Fact]
        public void AnInvoicesItemsAreReadAndAnInvoiceWithUnknownItemsFaults()
        {
            List<InvoiceItem> items = AppController.GetInvoiceItems(7001);
            // Assert.Equal on sequences also checks order, so the items must come back as 9001,
            // 9002, 9003.
            Assert.Equal(new long[] { 9001, 9002, 9003 }, items.Select(i => i.InvoiceItemId));
            Assert.Contains("7002", AppController.GetInvoices("T0458").Select(i => i.InvoiceId.ToString()));

            // The faulting invoice yields null instead of an exception. The fault is read back
            // through GetCommException and decoded with FaultSerializer.
            Assert.Null(AppController.GetInvoiceItems(7003));
            var fault = Assert.IsType<CFFaultException>(AppController.GetCommException());
            Assert.StartsWith("This invoice has incorrect items", FaultSerializer.Deserialize(fault).FaultString);
        }

        [Fact]
        public void AStockTransferSavedOnHoldIsReadBack()
        {
            Account account = AppController.GetAccountsByName("Hillview").Single();
            var items = new List<StockTransferItem>
            {
                new StockTransferItem { StockId = 13, StockIdSpecified = true, Plu = "300726", ProductName = "Crepe Bandage 10cm",
                    QuantityOrdered = 4, QuantityOrderedSpecified = true, QuantitySupplied = 3, QuantitySuppliedSpecified = true,
                    Price = 300, PriceSpecified = true },
            };
            // The returned saleId is the key that the hold list, item and account lookups below
            // are matched on.
            int saleId = AppController.SaveStockTransfer(0, items, AppController.userInfo.UserID, account, false, false);
            Assert.True(saleId > 0);

            Assert.Contains(saleId, AppController.GetStockTransfersOnHold().Select(t => t.SaleId));
            StockTransferItem held = Assert.Single(AppController.GetOnHoldTransferItems(saleId));
            Assert.Equal(13, held.StockId);
            Assert.Equal(3, held.QuantitySupplied);
            Assert.Equal(account.PersonId, AppController.GetAccountDetailsFromSaleId(saleId).PersonId);
        }

        [Fact]
        public void LocalDBStoresAndReadsTheServersSuppliers()
        {
            LocalDB db = AppController.LocalDB;
            // The database and its tables are created before any read, and no load time exists
            // until suppliers are stored.
            db.CreateDatabase();
            db.CreateSupplierTable();
            db.CreateSystemPS();
            Assert.Null(db.GetSuppliersLoadedDTG());

            List<Supplier> suppliers = AppController.GetSuppliers();
            Assert.Equal(suppliers.Count, db.StoreSuppliers(suppliers));
            DataTable stored = db.GetSuppliers();
            // The rows must come back in ordinal name order to match the sorted server names.
            Assert.Equal(suppliers.Select(s => s.SupplierName).OrderBy(n => n, StringComparer.Ordinal), stored.Rows.Cast<DataRow>().Select(r => (string)r["SupplierName"]));
            Assert.True(DateTime.Now - db.GetSuppliersLoadedDTG().Value < TimeSpan.FromMinutes(1));
        }
    }
}
