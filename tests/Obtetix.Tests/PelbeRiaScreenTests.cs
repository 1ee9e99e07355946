/*
 * Drives PelbeRia's forms end to end against the shared host server. Most tests register one
 * handler per form type on a ScreenDriver and start a flow inside driver.Run, either from a
 * logged-in frmMain or from an AppController entry point. They then expect driver.Unexpected to be
 * empty, expect driver.Messages to hold the listed "caption: text" strings, and read the saved
 * data back through AppController. Private controls and handlers are reached by name through
 * ScreenDriver.Field, Call and Click. All tests share the host's data, and tests that change
 * AppSettings restore them in finally blocks.
 */
extern alias pelberia;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using pelberia::PelbeRia;
using pelberia::PelbeRia.UserControls;
using Xunit;

namespace Obtetix.Tests
{
    /// <summary>
    /// PelbeRia's jobs driven through its screens, as the main screen opens them after log-in,
    /// against the stand-in pharmacy host.
    /// </summary>
    [Collection("Host")]
    public class PelbeRiaScreenTests
    {
        readonly HostFixture host;

        public PelbeRiaScreenTests(HostFixture host)
        {
            this.host = host;
            AppController.AppSettings.Settings["Port"] = host.Port.ToString();
            // GetCommException() + "" turns a null exception into an empty assert message, so a
            // failed connection shows its exception text when there is one.
            Assert.True(AppController.CheckServiceConnection(true), AppController.GetCommException() + "");
            AppController.userInfo = AppController.GetUserInfo("AB");
        }

        /// <summary>
        /// The main screen past its start, logged in as AB, its menu open.
        /// </summary>
        static frmMain LoggedInMain()
        {
            var main = new frmMain();
            // Disabling timerStart stops its start-up tick, which the first test drives by hand
            // and which leads to the registration panel. Login("AB") must then return true.
            ScreenDriver.Field<System.Windows.Forms.Timer>(main, "timerStart").Enabled = false;
            Assert.True((bool)ScreenDriver.Call(main, "Login", "AB"));
            return main;
        }

        static void PressEnter(Form form, string textBox)
        {
            // Control.OnKeyPress is protected, so it is called by reflection with '\r'. This
            // raises the box's KeyPress handlers as an Enter key would.
            typeof(Control).GetMethod("OnKeyPress", BindingFlags.Instance | BindingFlags.NonPublic)
                .Invoke(ScreenDriver.Field<Control>(form, textBox), new object[] { new KeyPressEventArgs('\r') });
        }

        /// <summary>
        /// Receive by supplier: picks the supplier, scans the barcode and saves the quantity.
        /// </summary>
        static void ScanAndSave(frmInvoiceBySupplier receive, string barcode, string qty)
        {
            // The supplier comes first: its frmSupplierSelection dialog is answered by a handler
            // from PickSupplier. Then come the barcode with Enter, the quantity, and Save.
            ScreenDriver.Click(receive, "btnSelectSupplier");
            ScreenDriver.Field<TextBox>(receive, "txtBarcode").Text = barcode;
            PressEnter(receive, "txtBarcode");
            ScreenDriver.Field<TextBox>(receive, "txtQty").Text = qty;
            ScreenDriver.Click(receive, "mnuSave");
        }

        static Action<frmSupplierSelection> PickSupplier(string filter)
        {
            return dlg =>
            {
                ScreenDriver.Field<TextBox>(dlg, "txtFilter").Text = filter;
                ScreenDriver.Click(dlg, "mnuSelect");
            };
        }

        static void Select(ListView list, Func<ListViewItem, bool> which)
        {
            // First throws when no row matches, which fails the test. The row found is both
            // focused and selected.
            ListViewItem item = list.Items.Cast<ListViewItem>().First(which);
            item.Focused = true;
            item.Selected = true;
        }

        [Fact]
        public void StartRefusesAWrongRegistrationCodeAndLogInRefusesUnknownInitials()
        {
            var driver = new ScreenDriver();
            bool askedForCode = false;
            bool loggedIn = true;
            driver.On<frmMain>(main =>
            {
                // The start-up tick is invoked directly rather than waited for. Afterwards
                // pnlRegister must be visible, asking for a code.
                ScreenDriver.Call(main, "timerStart_Tick", null, EventArgs.Empty);
                askedForCode = ScreenDriver.Field<Panel>(main, "pnlRegister").Visible;
                // ZZ is not a known user, so Login returns false, and the first message is
                // expected to be "Unknown user ZZ".
                loggedIn = (bool)ScreenDriver.Call(main, "Login", "ZZ");
                ScreenDriver.Field<TextBox>(main, "txtRegCode").Text = "notvalid";
                // The invalid code must be refused with a message and must leave no
                // RegistrationKey in the registry, as the last two asserts check.
                ScreenDriver.Click(main, "mnuOK");
            });
            driver.Run(() =>
            {
                using (var main = new frmMain())
                    main.ShowDialog();
            });

            Assert.Empty(driver.Unexpected);
            Assert.True(askedForCode);
            Assert.False(loggedIn);
            Assert.Equal(new[] { "Log In: Unknown user ZZ", "Registration: The registration code is not valid for this device." }, driver.Messages);
            Assert.False(Registration.IsRegistered());
            Assert.Null(Microsoft.Win32.Registry.GetValue(@"HKEY_CURRENT_USER\Software\Obtetix Health Services\Registration", "RegistrationKey", null));
        }

        [Fact]
        public void StockCardSavesAnSohAndPriceChangeWithItsReasonAndRefusesEmptyAndUnknownSearches()
        {
            var driver = new ScreenDriver();
            string plu = null;
            string adjustment = null;
            string markup = null;
            int reasonsAsked = 0;
            driver.On<frmStockCard>(card =>
            {
                plu = ScreenDriver.Field<TextBox>(card, "txtPLU").Text;
                foreach (var entry in new[] { Tuple.Create("txtSOH", "21"), Tuple.Create("txtRetail", "23.50"), Tuple.Create("txtRealCost", "12.00") })
                {
                    var field = ScreenDriver.Field<TextBox>(card, entry.Item1);
                    // Each box is focused before its text is set. SelectNextControl then moves
                    // focus off the last box before the markup is read.
                    field.Focus();
                    field.Text = entry.Item2;
                }
                card.SelectNextControl(card.ActiveControl, true, true, true, true);
                markup = ScreenDriver.Field<TextBox>(card, "txtRealCostMarkup").Text;
                // Goods Labels saves the card first; Save afterwards posts the adjustment no more.
                ScreenDriver.Click(card, "btnLabel");
                ScreenDriver.Click(card, "mnuUpdate");
            });
            driver.On<frmSelectAdjReason>(reason =>
            {
                reasonsAsked++;
                // lblTitle2 must carry the item's description. Index 2 picks the third reason, and
                // menuItem1 confirms it.
                adjustment = ScreenDriver.Field<Label>(reason, "lblTitle2").Text;
                ScreenDriver.Field<ComboBox>(reason, "cboReason").SelectedIndex = 2;
                ScreenDriver.Click(reason, "menuItem1");
            });
            using (frmMain main = LoggedInMain())
            {
                driver.Run(() =>
                {
                    // The three searches run in order. An empty box gives the "at least one
                    // letter" message, 999999 gives "Nothing found by this PLU", and 200310 opens
                    // the stock card handled above.
                    foreach (string search in new[] { "", "999999", "200310" })
                    {
                        ScreenDriver.Field<TextBox>(main, "txtSearch").Text = search;
                        ScreenDriver.Click(main, "btnStockCard");
                    }
                });
            }

            Assert.Empty(driver.Unexpected);
            Assert.Equal(new[] { "DorriRo: You have to enter at least one letter to do a search.", "Find by PLU: Nothing found by this PLU" }, driver.Messages);
            Assert.Equal("200310", plu);
            Assert.Equal("Multivitamin for Women 60 Tablets", adjustment);
            StockCard saved = AppController.GetStockCard(5);
            // PLU 200310 is stock card 5 in the host data. The 23.50 typed as retail is expected
            // back as 2350, whole cents. reasonsAsked of 1 shows the adjustment was posted once.
            Assert.Equal(21m, saved.SOH);
            Assert.Equal(2350, saved.Retail);
            Assert.Equal("78", markup);
            Assert.Equal(1, reasonsAsked);
        }

        [Fact]
        public void ScansOnTheStockCardOpenAPluKeepUnsavedEditsUnlessLetGoAndSaveACountWithANewBarcode()
        {
            var driver = new ScreenDriver();
            var shown = new List<string>();
            string retailKept = null;
            driver.On<frmStockCard>(card =>
            {
                // A scan reaches the card as keystrokes to its KeyPress handler: '#', the code,
                // then Enter. txtPLU is recorded after each scan, so shown lists which card was on
                // screen.
                Action<string> scan = code =>
                {
                    foreach (char key in "#" + code + "\r")
                        ScreenDriver.Call(card, "frmStockCard_KeyPress", card, new KeyPressEventArgs(key));
                    shown.Add(ScreenDriver.Field<TextBox>(card, "txtPLU").Text);
                };
                // With Reply No, the scan of 300645 from the untouched 300640 card opens it with
                // no question. After retail is edited, the scan of 9388110006404 asks to discard
                // and is refused. The card stays on 300645 with 6.00 still typed.
                driver.Reply = DialogResult.No;
                scan("300645");
                ScreenDriver.Field<TextBox>(card, "txtRetail").Text = "6.00";
                scan("9388110006404");
                retailKept = ScreenDriver.Field<TextBox>(card, "txtRetail").Text;
                // With Reply Yes and SOH changed, the unknown 9300000000994 is added to the
                // current card and the save question is accepted, so stock 10 gets the barcode and
                // the count 7.5. Scanning 300640 then asks to discard once more and moves back,
                // and mnuExit adds no further message.
                driver.Reply = DialogResult.Yes;
                ScreenDriver.Field<TextBox>(card, "txtSOH").Text = "7.5";
                scan("9300000000994");
                scan("300640");
                ScreenDriver.Click(card, "mnuExit");
            });
            // Only a failed scan leaves the card modified for its closing to save with a reason.
            driver.On<frmSelectAdjReason>(reason =>
            {
                ScreenDriver.Field<ComboBox>(reason, "cboReason").SelectedIndex = 2;
                ScreenDriver.Click(reason, "menuItem1");
            });
            using (frmMain main = LoggedInMain())
            {
                driver.Run(() =>
                {
                    ScreenDriver.Field<TextBox>(main, "txtSearch").Text = "300640";
                    ScreenDriver.Click(main, "btnStockCard");
                });
            }

            const string discard = "Stock card: You have modified this stock card.\r\nAre you sure you want to close it without saving?";
            Assert.Empty(driver.Unexpected);
            Assert.Equal(new[] { "300645", "300645", "300645", "300640" }, shown);
            Assert.Equal("6.00", retailKept);
            Assert.Equal(new[]
            {
                discard,
                "Barcode not found: Would you like to add this barcode to the current stock card",
                "Save stock card: Would you like to save the current stock card",
                discard,
            }, driver.Messages);
            Assert.Equal(10, AppController.FindStockByBarcode("9300000000994"));
            StockCard counted = AppController.GetStockCard(10);
            Assert.Equal(7.5m, counted.SOH);
            // Retail is expected as 572 cents, not the 6.00 typed while Reply was No.
            Assert.Equal(572, counted.Retail);
        }

        [Fact]
        public void AnUnknownBarcodeScannedInTheStocktakeIsAddedToTheItemChosen()
        {
            const string barcode = "9300000000451";
            var driver = new ScreenDriver();
            string chosen = null;
            driver.On<frmStockTake>(stocktake =>
            {
                // The barcode is entered with btnEnter like a scan. Because it is unknown, the
                // test expects a question asking whether to add it to an existing item.
                ScreenDriver.Field<TextBox>(stocktake, "txtSearch").Text = barcode;
                ScreenDriver.Click(stocktake, "btnEnter");
                ScreenDriver.Click(stocktake, "mnuExit");
            });
            driver.On<frmAddBarcode>(add =>
            {
                // In frmAddBarcode, PLU 300720 is found and lblDescription shows the item it
                // names. mnuOK adds the barcode to that item, after which FindStockByBarcode must
                // give 11.
                ScreenDriver.Field<TextBox>(add, "txtSearch").Text = "300720";
                ScreenDriver.Click(add, "btnFind");
                chosen = ScreenDriver.Field<Label>(add, "lblDescription").Text;
                ScreenDriver.Click(add, "mnuOK");
            });
            // OpenStockTake opens the stocktake form directly, without going through frmMain.
            driver.Run(AppController.OpenStockTake);

            Assert.Empty(driver.Unexpected);
            Assert.Equal(new[] { "Barcode not found: Barcode not found. Do you want to add barcode " + barcode + " to an existing item?" }, driver.Messages);
            Assert.Equal("Fabric Strips Assorted 50", chosen);
            Assert.Equal(11, AppController.FindStockByBarcode(barcode));
        }

        [Fact]
        public void ABarcodeTheServerRefusesLeavesTheStocktakeWithoutAnItem()
        {
            // Only the first 13 digits of a longer scan are added, and those are item 1's barcode.
            var driver = new ScreenDriver();
            bool counting = true;
            driver.On<frmStockTake>(stocktake =>
            {
                ScreenDriver.Field<TextBox>(stocktake, "txtSearch").Text = "93123450010190042";
                ScreenDriver.Click(stocktake, "btnEnter");
                // txtQty is expected to be disabled after the refused add, so no item is being
                // counted.
                counting = ScreenDriver.Field<TextBox>(stocktake, "txtQty").Enabled;
                ScreenDriver.Click(stocktake, "mnuExit");
            });
            driver.On<frmAddBarcode>(add =>
            {
                ScreenDriver.Field<TextBox>(add, "txtSearch").Text = "300720";
                ScreenDriver.Click(add, "btnFind");
                ScreenDriver.Click(add, "mnuOK");
            });
            driver.Run(AppController.OpenStockTake);

            Assert.Empty(driver.Unexpected);
            Assert.Equal("Stock Card: Error adding barcode", driver.Messages.Last());
            Assert.False(counting);
            // The 13-digit prefix still maps to item 1, not to the item of 300720.
            Assert.Equal(1, AppController.FindStockByBarcode("9312345001019"));
        }

        [Fact]
        public void StocktakeCountsOnTheNumberPadAddsToACountThenTheSessionIsCleared()
        {
            var driver = new ScreenDriver();
            int rows = 0;
            // DisplayNumericKeypad is part of the shared AppSettings, so its value is kept here
            // and put back in the finally block.
            bool keypad = AppController.AppSettings.DisplayNumericKeypad;
            driver.On<frmStockTake>(stocktake =>
            {
                var pad = ScreenDriver.Field<NumInputPanel>(stocktake, "numInputPanel1");
                Action<string> tap = digits =>
                {
                    foreach (char digit in digits)
                    {
                        // The pad is treated as two rows of five keys, 1 to 5 over 6 to 0, each
                        // tapped at its centre. For example, '7' has index 6, so column 1 and row
                        // 1, giving x at 3/10 of the width and y at 3/4 of the height. '0' has
                        // index 9, giving x at 9/10 and y at 3/4.
                        int key = "1234567890".IndexOf(digit);
                        var e = new MouseEventArgs(MouseButtons.Left, 1, pad.Width * (2 * (key % 5) + 1) / 10, pad.Height * (2 * (key / 5) + 1) / 4, 0);
                        // OnMouseDown and OnMouseUp are protected, so both are invoked by
                        // reflection at the same point to make one full tap.
                        typeof(Control).GetMethod("OnMouseDown", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(pad, new object[] { e });
                        typeof(Control).GetMethod("OnMouseUp", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(pad, new object[] { e });
                    }
                };
                tap("100233");
                ScreenDriver.Click(stocktake, "btnEnter");
                // 100233 with Enter picks the item and 15 with Enter counts it. The second round
                // counts 3 more of the same item, and frmPromptSTOption is answered with mnuAdd,
                // so stock card 4 ends at 15 + 3 = 18.
                tap("15");
                ScreenDriver.Click(stocktake, "btnEnter");
                tap("100233");
                ScreenDriver.Click(stocktake, "btnEnter");
                tap("3");
                ScreenDriver.Click(stocktake, "btnEnter");
                rows = ScreenDriver.Field<ListView>(stocktake, "lvItems").Items.Count;
                ScreenDriver.Click(stocktake, "mnuExit");
            });
            driver.On<frmPromptSTOption>(prompt => ScreenDriver.Click(prompt, "mnuAdd"));
            try
            {
                AppController.AppSettings.DisplayNumericKeypad = true;
                using (frmMain main = LoggedInMain())
                {
                    driver.Run(() =>
                    {
                        ScreenDriver.Click(main, "btnStockTake");
                        // After the stocktake form closes, btnClearStockTake asks to clear the one
                        // item held and then confirms it, leaving GetStockTakeItemsCount at 0.
                        ScreenDriver.Click(main, "btnClearStockTake");
                    });
                }
            }
            finally
            {
                AppController.AppSettings.DisplayNumericKeypad = keypad;
            }

            Assert.Empty(driver.Unexpected);
            // lvItems is expected to show 2 rows after both counts, although the session holds 1
            // item.
            Assert.Equal(2, rows);
            Assert.Equal(18m, AppController.GetStockCard(4).SOH);
            Assert.Equal(new[]
            {
                "Clear Stocktake: The stocktake session holds 1 item(s).\r\nDo you want to clear it?",
                "Clear Stocktake: The stocktake session has been cleared",
            }, driver.Messages);
            Assert.Equal(0, AppController.GetStockTakeItemsCount());
        }

        [Fact]
        public void ANewOrdersLineIsAddedChangedRefusedAtZeroAndDeleted()
        {
            var driver = new ScreenDriver();
            long orderId = 0;
            decimal changedQty = 0;
            int linesLeft = -1;
            driver.On<frmOrders>(orders =>
            {
                // The order is made through frmNewOrder with the supplier picked by the Coastline
                // filter, which is supplier 2 as asserted at the end. frmOrderDetails then edits
                // its lines.
                ScreenDriver.Click(orders, "mnuNew");
                ScreenDriver.Click(orders, "mnuModify");
                ScreenDriver.Click(orders, "mnuExit");
            });
            driver.On<frmNewOrder>(order =>
            {
                ScreenDriver.Click(order, "btnSelectSupplier");
                ScreenDriver.Click(order, "mnuCreate");
            });
            driver.On(PickSupplier("Coastline"));
            driver.On<frmOrderDetails>(details =>
            {
                // orderId is read from the form's private field so that the saved lines can be
                // checked through AppController.
                orderId = ScreenDriver.Field<long>(details, "orderId");
                var lines = ScreenDriver.Field<ListView>(details, "lvItems");
                var qty = ScreenDriver.Field<TextBox>(details, "txtQty");
                ScreenDriver.Field<TextBox>(details, "txtSearch").Text = "300720";
                PressEnter(details, "txtSearch");
                qty.Text = "24";
                ScreenDriver.Click(details, "mnuSave");
                // The row is selected again before each change. 0 is refused with "Quantity cannot
                // be zero" and 36 is saved, so QtyOrdered then reads 36.
                foreach (string change in new[] { "0", "36" })
                {
                    lines.Items[0].Selected = true;
                    qty.Text = change;
                    ScreenDriver.Click(details, "mnuSave");
                }
                changedQty = AppController.GetOrderContents(orderId).Single().QtyOrdered;
                lines.Items[0].Selected = true;
                // Deleting asks for confirmation with the item's description, and afterwards no
                // lines may be left.
                ScreenDriver.Click(details, "mnuDelete");
                linesLeft = AppController.GetOrderContents(orderId).Count;
                ScreenDriver.Click(details, "mnuExit");
            });
            driver.Run(() => AppController.OpenOrders(true));

            Assert.Empty(driver.Unexpected);
            Assert.Equal(2, AppController.GetOrder(orderId).SupplierId);
            Assert.Equal(36m, changedQty);
            Assert.Equal(0, linesLeft);
            Assert.Equal(new[] { "Invalid Quantity: Quantity cannot be zero", "Order Items: Delete Fabric Strips Assorted 50 from the order?" }, driver.Messages);
        }

        [Fact]
        public void InvoicesAreReceiptedByInvoiceAndByTote()
        {
            decimal coldAndFlu = AppController.GetStockCard(3).SOH;
            decimal sorbolene = AppController.GetStockCard(8).SOH;
            bool reloaded = false;
            // Each receipting run gets its own ScreenDriver and must raise no message at all.
            Action<string, string, string> receipt = (tote, code, qty) =>
            {
                var driver = new ScreenDriver();
                driver.On<frmInvoices>(invoices =>
                {
                    var list = ScreenDriver.Field<ListView>(invoices, "lvInvoices");
                    if (tote != null)
                    {
                        ScreenDriver.Field<TextBox>(invoices, "txtTote").Text = tote;
                        PressEnter(invoices, "txtTote");
                        // Enter again on the emptied box keeps the tote for the reload after receipting.
                        PressEnter(invoices, "txtTote");
                    }
                    // With a tote every row matches, so First takes the first row. Without a tote,
                    // it takes the row whose Tag is invoice 7001.
                    Select(list, row => tote != null || Convert.ToInt64(row.Tag) == 7001);
                    ListViewItem selected = list.SelectedItems[0];
                    ScreenDriver.Click(invoices, "mnuSelect");
                    // After receipting, the list is expected to be reloaded, so the row that was
                    // selected is no longer among its items. The tote run comes second, so its
                    // value is the one the final assert checks.
                    reloaded = !list.Items.Contains(selected);
                    ScreenDriver.Click(invoices, "mnuExit");
                });
                driver.On<frmInvoiceItems>(items =>
                {
                    ScreenDriver.Field<TextBox>(items, "txtSearch").Text = code;
                    PressEnter(items, "txtSearch");
                    ScreenDriver.Field<TextBox>(items, "txtQty").Text = qty;
                    PressEnter(items, "txtQty");
                    ScreenDriver.Click(items, "mnuSave");
                });
                driver.Run(AppController.OpenInvoices);
                Assert.Empty(driver.Unexpected);
                Assert.Empty(driver.Messages);
            };
            ReceiptingMode mode = AppController.AppSettings.ReceiptingMode;
            try
            {
                // ReceiptingMode is set for each run and restored in finally, since it lives in
                // the shared settings.
                AppController.AppSettings.ReceiptingMode = ReceiptingMode.Default;
                receipt(null, "SPW22870", "6");
                AppController.AppSettings.ReceiptingMode = ReceiptingMode.Tote;
                // Default mode receipts 6 of SPW22870 on invoice 7001 (item 9003, stock card 3).
                // Tote mode receipts 4 of 9312345005123 for tote T0457 on invoice 7002 (item 9004,
                // stock card 8).
                receipt("T0457", "9312345005123", "4");
            }
            finally
            {
                AppController.AppSettings.ReceiptingMode = mode;
            }

            Assert.True(reloaded);
            Assert.Equal(6, AppController.GetInvoiceItems(7001).Single(i => i.InvoiceItemId == 9003).DeliveredQty);
            Assert.Equal(4, AppController.GetInvoiceItems(7002).Single(i => i.InvoiceItemId == 9004).DeliveredQty);
            Assert.Equal(coldAndFlu + 6, AppController.GetStockCard(3).SOH);
            Assert.Equal(sorbolene + 4, AppController.GetStockCard(8).SOH);
        }

        [Fact]
        public void ReceivingBySupplierCountsEachScanAndStocksThemOnLeaving()
        {
            decimal fishOil = AppController.GetStockCard(7).SOH;
            // This is the delivered quantity for supplier 3 today on VL-FO200 before the scan, the
            // base for the counts below.
            int delivered = AppController.GetInvoiceItemsBySupplier(3, DateTime.Today, "VL-FO200").Single().DeliveredQty;
            var driver = new ScreenDriver();
            string status = null;
            decimal stockedBeforeLeaving = -1;
            driver.On<frmInvoiceBySupplier>(receive =>
            {
                // Quantity 5 is expected to raise the delivered quantity by 6, since the scan
                // counts one more. The status line reads "Successfully updated" with that total.
                ScanAndSave(receive, "VL-FO200", "5");
                status = ScreenDriver.Field<Label>(receive, "lblStatusMessage").Text + " " + ScreenDriver.Field<Label>(receive, "lblDeliveredQty").Text;
                stockedBeforeLeaving = AppController.GetStockCard(7).SOH;
                ScreenDriver.Click(receive, "mnuCancel");
            });
            driver.On(PickSupplier("VitaLife"));
            driver.Run(AppController.InvoicesReceiveBySupplier);

            Assert.Empty(driver.Unexpected);
            Assert.Empty(driver.Messages);
            Assert.Equal("Successfully updated " + (delivered + 6), status);
            // Stock on hand must not change while the form is open. Leaving with mnuCancel adds
            // the 6 to stock card 7.
            Assert.Equal(fishOil, stockedBeforeLeaving);
            Assert.Equal(delivered + 6, AppController.GetInvoiceItemsBySupplier(3, DateTime.Today, "VL-FO200").Single().DeliveredQty);
            Assert.Equal(fishOil + 6, AppController.GetStockCard(7).SOH);

            // 1 then 31 over two invoices of 20 and 12, left by the window's close button.
            decimal paracetamol = AppController.GetStockCard(1).SOH;
            driver = new ScreenDriver();
            driver.On<frmInvoiceBySupplier>(receive =>
            {
                ScanAndSave(receive, "9312345001019", "31");
                receive.Close();
            });
            driver.On(PickSupplier("Southern"));
            driver.Run(AppController.InvoicesReceiveBySupplier);

            Assert.Empty(driver.Unexpected);
            Assert.Equal(2, driver.Messages.Count);
            Assert.Contains("All items have been received for invoice:SPW-448377.", driver.Messages[1]);
            // 20 + 12 = 32, the same total as stock card 1's rise.
            Assert.Equal(new[] { 20, 12 }, AppController.GetInvoiceItemsBySupplier(1, DateTime.Today, "9312345001019").Select(i => i.DeliveredQty));
            Assert.Equal(paracetamol + 32, AppController.GetStockCard(1).SOH);
        }

        [Fact]
        public void AStockTransferIsHeldThenResumedAndFinalised()
        {
            decimal soh = AppController.GetStockCard(6).SOH;
            var driver = new ScreenDriver();
            int accountLists = 0;
            int resumedLines = 0;
            List<StockTransferItem> held = null, resumed = null;
            // frmAccountList opens twice. The first time, an account matching Chen is chosen. The
            // second time, the on-hold list is opened and then the account list is cancelled.
            driver.On<frmAccountList>(list =>
            {
                if (++accountLists == 1)
                {
                    ScreenDriver.Field<TextBox>(list, "tbAccountName").Text = "Chen";
                    ScreenDriver.Click(list, "btnFind");
                    Select(ScreenDriver.Field<ListView>(list, "lvItems"), row => true);
                    // Closed with an account chosen, the list hands it on to a new transfer.
                    list.Close();
                }
                else
                {
                    ScreenDriver.Click(list, "mnuTransferOnHold");
                    ScreenDriver.Click(list, "miCancel");
                }
            });
            driver.On<frmStockTransfer>(transfer =>
            {
                // SaleId 0 marks the new transfer: three lines are added as PLU, quantity ordered
                // and quantity supplied, and then it is put on hold. A non-zero SaleId is the held
                // transfer reopened; its lines are compared with what AppController holds, and
                // then it is finalised.
                if (transfer.SaleId == 0)
                {
                    foreach (string[] line in new[] { new[] { "100101", "1", "1" }, new[] { "200311", "3", "2" }, new[] { "100102", "1", "1" } })
                    {
                        ScreenDriver.Field<TextBox>(transfer, "tbProduct").Text = line[0];
                        ScreenDriver.Click(transfer, "btnFind");
                        ScreenDriver.Field<TextBox>(transfer, "tbQtyOrd").Text = line[1];
                        ScreenDriver.Field<TextBox>(transfer, "tbQtySupp").Text = line[2];
                        ScreenDriver.Click(transfer, "btnAdd");
                    }
                    ScreenDriver.Click(transfer, "ibOnHold");
                }
                else
                {
                    resumedLines = ScreenDriver.Field<ListView>(transfer, "lvTransferItems").Items.Count;
                    held = AppController.GetOnHoldTransferItems(transfer.SaleId);
                    resumed = transfer.Items;
                    ScreenDriver.Click(transfer, "ibFinish");
                }
            });
            driver.On<frmStockTransfersOnHold>(onHold =>
            {
                // At this point the last message is the one naming the new SaleId as its last
                // word, and the row with that text is picked.
                string saleId = driver.Messages.Last().Split(' ').Last();
                Select(ScreenDriver.Field<ListView>(onHold, "lvItems"), row => row.Text == saleId);
                ScreenDriver.Click(onHold, "mnuSelect");
            });
            using (frmMain main = LoggedInMain())
            {
                driver.Run(() =>
                {
                    ScreenDriver.Click(main, "btnTransfers");
                    ScreenDriver.Click(main, "btnTransfers");
                });
            }

            Assert.Empty(driver.Unexpected);
            Assert.Equal(4, driver.Messages.Count);
            Assert.Equal("Hold ?: Are you sure you want to put the Stock Transfer On Hold?", driver.Messages[0]);
            Assert.StartsWith("Stock Transfer: The new SaleId for this Stock Transfer is: ", driver.Messages[1]);
            Assert.Equal("Finalise ?: Are you sure you want to Finalise the Stock Transfer?", driver.Messages[2]);
            // The fourth message is expected to equal the second, naming the same SaleId.
            Assert.Equal(driver.Messages[1], driver.Messages[3]);
            Assert.Equal(3, resumedLines);
            // Retail 430 less its 10% discount for a retail account, 560 less a flat 56; GST 188 a
            // unit on 2 supplied.
            Assert.Equal(387, held.Single(l => l.Plu == "100101").Price);
            Assert.Equal(504, held.Single(l => l.Plu == "100102").Price);
            Assert.Equal(376, held.Single(l => l.Plu == "200311").GstPaid);
            // Each resumed line's GST must equal the held line's, in the same order.
            Assert.Equal(held.Select(l => l.GstPaid), resumed.Select(l => l.GstPaid));
            int saleId = int.Parse(driver.Messages[1].Split(' ').Last());
            Assert.DoesNotContain(saleId, AppController.GetStockTransfersOnHold().Select(t => t.SaleId));
            // Stock card 6 falls by 2, matching the 2 supplied on the 200311 line.
            Assert.Equal(soh - 2, AppController.GetStockCard(6).SOH);
        }

        [Fact]
        public void OptionsAreSavedToTheConfigFileAndChangeTheReceiptingButton()
        {
            // The program's config file sits beside its assembly. Its text is kept so that the
            // finally block can write it back.
            string config = typeof(AppController).Assembly.Location + ".config";
            string original = File.ReadAllText(config);
            var driver = new ScreenDriver();
            string button = null;
            driver.On<frmOptions>(options =>
            {
                ScreenDriver.Field<RadioButton>(options, "rdbReceiptingTote").Checked = true;
                ScreenDriver.Click(options, "mnuOK");
            });
            try
            {
                using (frmMain main = LoggedInMain())
                {
                    driver.Run(() => ScreenDriver.Click(main, "mnuOptions"));
                    button = ScreenDriver.Field<Button>(main, "btnReceipting").Text;
                }
                Assert.Empty(driver.Unexpected);
                Assert.Empty(driver.Messages);
                Assert.Equal("Receipting (Tote)", button);
                string saved = File.ReadAllText(config);
                Assert.Contains("<add key=\"ReceiptingMode\" value=\"Tote\" />", saved);
                // The saved file also carries the in-memory Port set by the constructor.
                Assert.Contains("<add key=\"Port\" value=\"" + host.Port + "\" />", saved);
            }
            finally
            {
                File.WriteAllText(config, original);
                // Read reloads the restored file, which brings back its own Port, so the fixture's
                // port is set again for later tests.
                AppController.AppSettings.Read();
                AppController.AppSettings.Settings["Port"] = host.Port.ToString();
            }
        }

        [Fact]
        public void AboutShowsTheServersVersionAndTheProgramsProductCompanyAndCopyright()
        {
            var driver = new ScreenDriver();
            string shown = null;
            driver.On<frmAbout>(about =>
            {
                // The check below treats this text as pieces separated by " | ".
                shown = ScreenDriver.Text(about);
                ScreenDriver.Click(about, "mnuOK");
            });
            driver.Run(AppController.showVersionInfo);

            Assert.Empty(driver.Unexpected);
            // Each value must be a whole piece, with " | " before it and " |" after it. The extra
            // " |" added to shown lets the last piece match.
            foreach (string text in new[] { "2.1.0.0", "LOTS", "8.4.2", "01.00.00.00", "PelbeRia", "Obtetix Health Services", "Copyright © Obtetix Health Services" })
                Assert.Contains(" | " + text + " |", shown + " |");
        }

        [Fact]
        public void AnErrorIsLoggedBesideTheProgramThenSentToTheServer()
        {
            string log = Path.Combine(Path.GetDirectoryName(typeof(AppController).Assembly.Location), "ErrorLog.xml");
            string message = "Stock card failed " + Guid.NewGuid().ToString("N");
            ErrLogger.LogError(new InvalidOperationException(message));
            string logged = "";
            // Polls up to 50 times, 100 ms apart, until the closing </errinfo> appears. An
            // IOException while the file may be in use is ignored.
            for (int i = 0; i < 50 && !logged.Contains("</errinfo>"); i++)
            {
                Thread.Sleep(100);
                try
                {
                    logged = File.ReadAllText(log);
                }
                catch (IOException)
                {
                }
            }
            Assert.Contains("extype=\"InvalidOperationException\"", logged);
            Assert.Contains("<message>" + message + "</message>", logged);

            // With the server out of reach the log stays for the next send.
            AppController.AppSettings.Settings["Port"] = HostFixture.FreePort().ToString();
            // A fresh free port has no listener, so SendErrInfo cannot reach the server. The real
            // port is put back in finally.
            try
            {
                ErrLogger.SendErrInfo();
            }
            finally
            {
                AppController.AppSettings.Settings["Port"] = host.Port.ToString();
            }
            Assert.True(File.Exists(log));

            ErrLogger.SendErrInfo();
            Assert.False(File.Exists(log));
            // With the server reachable, the log file is removed and the message shows up in
            // pharmacy-errors.log in the host's data folder.
            Assert.Contains(message, File.ReadAllText(Path.Combine(host.DataDir, "pharmacy-errors.log")));
        }
    }
}
