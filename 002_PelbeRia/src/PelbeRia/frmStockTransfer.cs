/*
 * Builds one stock transfer for a customer account on a handheld screen. Staff find a product, set
 * ordered and supplied quantities, and add it. Each line is then priced from the account's charge
 * type, surcharge and GST rate, and shown in the list view. The `items` list and `lvTransferItems`
 * are kept in step: there is one line per PLU in `items` and one row per StockId in the list, and
 * the total label is recomputed from `items` after each change. Hold, Finalise and Abandon all
 * pass `items` to `AppController.SaveStockTransfer` with different flags, and the form then
 * closes.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.WindowsCE.Forms;
using System.Linq;



namespace PelbeRia
{
    /// <summary>
    /// Use this form to manage the creation and holding of a Stock Transfer.
    /// </summary>
    public class frmStockTransfer : Form
    {      
        /// <summary>
        /// The product last found by search or picked from the list. Add, Delete and the SOH check
        /// all act on it, and giving `tbProduct` focus sets it back to null.
        /// </summary>
        private StockCard currentStockCard;
        /// <summary>
        /// Drives every price: `PriceCharged` chooses the base price, `Surcharge` adds to it, and
        /// `EndUser` affects which GST rate applies.
        /// </summary>
        private Account selectedAccount;
        private int intSaleId;

        /// <summary>
        /// Matched against the account's `PriceCharged` value as text, by name or number and
        /// ignoring case. A number that is not listed still parses and falls to the default branch
        /// in `chargedPrice`.
        /// </summary>
        private enum ChargeTypes
        {
            CHARGE_NotSpecified = -1,
            CHARGE_Retail = 0,
            CHARGE_List = 1,
            CHARGE_Real = 2,
            CHARGE_AveCost = 3,
        }

        /// <summary>
        /// Setting this replaces the list and immediately reprices and redisplays every line
        /// through `loadItems`, so `SelectedAccount` must already be set.
        /// </summary>
        public List<StockTransferItem> Items 
        { 
            get { return items; }
            set
            {     
                items = value;
                loadItems();
            }
        }

        /// <summary>
        /// Besides storing the account, this updates the account name and End Consumer labels at
        /// once.
        /// </summary>
        public Account SelectedAccount
        {
            get { return selectedAccount; }
            set
            {
                this.selectedAccount = value;
                lblAccountName.Text = frmAccountList.GetNameString(value);
                lblEndConsumer.Text = (selectedAccount.EndUser ? "Yes" : "No");                
            }
        }

        public int SaleId 
        { 
            get { return intSaleId; }
            set { intSaleId = value; }
        }

        /// <summary>
        /// Holds at most one line per PLU, because each add first removes any line with the same
        /// PLU.
        /// </summary>
        List<StockTransferItem> items = new List<StockTransferItem>();
        /// <summary>
        /// Used by Find to look up a product from typed text, and by list selection to reload a
        /// product by StockId.
        /// </summary>
        ProductSearchLogic search = new ProductSearchLogic();


        /// <summary>
        /// Start new delivery transfer
        /// </summary>
        public frmStockTransfer()
        {
            InitializeComponent();

            tbProduct.Focus();
        }

        /// <summary>
        /// Show Form - start it as modal form with assigned User info
        /// </summary>
        public static void ShowForm(Account SelectedAccount, int SaleId)
        {
            ShowForm(SelectedAccount, SaleId, new List<StockTransferItem>());

        }

        public static void ShowForm(Account selectedAccount, int saleId, List<StockTransferItem> items)
        {
            using (var frm = new frmStockTransfer())
            {
                // The order matters: `Items` prices each line through `getPersonPrice`, which
                // reads `SelectedAccount`. If the items were set first, that read would throw and
                // the catch in `loadItems` would drop the lines.
                frm.SelectedAccount = selectedAccount;
                frm.SaleId = saleId;
                frm.Items = items;
                
                // This blocks until the form closes, and the using block then disposes it.
                frm.ShowDialog();
            }
        }

        /// <summary>
        /// Rebuilds `items` and the list view from the current list. Each line is re-added with its
        /// ordered and supplied quantities, and its prices and per-unit GST are recomputed from a
        /// fresh stock card as `AddStockTransferItem` does. Any exception ends the rebuild
        /// silently, and `items` then holds only the lines added before it.
        /// </summary>
        public void loadItems()
        {
            try
            {
                // The copy is needed because `addStockCardItemToListView` removes and adds entries
                // in `items`. Iterating the live list while it changes would throw.
                var transferItems = items.ToList();
                items = new List<StockTransferItem>();
                foreach (var stockTransferItem in transferItems)
                {
                    var stockCard = AppController.GetStockCard(stockTransferItem.StockId);
                    addStockCardItemToListView(stockCard, stockTransferItem.QuantityOrdered, stockTransferItem.QuantitySupplied,
                        calcGstValue(getPersonPrice(stockCard), gstRate(stockCard)));
                }
                calculateAndShowTotalExternalValue();
                
            }
            catch (Exception ex)
            {
            }
        }
       
        /// <summary>
        /// Shows the current product and sets default quantities: 1 and 1 when stock on hand is
        /// positive, otherwise 0 and 0. It then enables the quantity boxes only when a product is
        /// present.
        /// </summary>
        private void refreshTextBoxValues()
        {
            tbProduct.Text = currentStockCard == null ? "" : currentStockCard.TradeName;

            if (currentStockCard != null && currentStockCard.SOH > 0)
            {
                tbQtyOrd.Text = "1";
                tbQtySupp.Text = "1";
            }
            else
            {
                tbQtyOrd.Text = "0";
                tbQtySupp.Text = "0";
            }

            setQuantityTextBoxesEnabledProperty();
        }

        private void setQuantityTextBoxesEnabledProperty()
        {
            tbQtyOrd.Enabled = tbQtySupp.Enabled = currentStockCard != null ? true : false;  
        }

        /// <summary>
        /// The last argument is false here and true only in `miAbandon_Click`; `finalise` separates
        /// Finalise from On Hold. A returned id above zero counts as success and closes the form.
        /// Any other value shows an error and leaves the form open, so the user can try again.
        /// </summary>
        private void saveStockTransfer(bool finalise)
        {
            WaitCursor.Show(true);

            var savedSaleId = AppController.SaveStockTransfer(SaleId, items, AppController.userInfo.UserID, SelectedAccount, finalise, false);

            WaitCursor.Show(false);

            if (savedSaleId > 0)
            {
                AppUtilC.MsgInfo("The new SaleId for this Stock Transfer is: " + savedSaleId, "Stock Transfer");
                CloseTheForm();
            }
            else
            {
                AppUtilC.MsgErr("There was a problem saving the transaction to the database", "Save Stock Transfer");
            }    
        }
        
        /// <summary>
        /// Runs before closing so that no null entries are left in the list the form held.
        /// </summary>
        private void cleanTransferItemList()
        {
            items.RemoveAll(n => n == null);
        }

        /// <summary>
        /// Returns false, with an error box, for text that is not an integer or is negative, and
        /// for zero when `canBeZero` is false. Above 999 it asks for confirmation: 1200 brings up
        /// the prompt, and declining returns false with no error box, because `msg` stays empty.
        /// </summary>
        bool ValidateQty(string txt, bool canBeZero)
        {
            string msg = "";
            int qty = 0;

            bool validated = true;
            if (!AppUtilC.TryParseInt(txt))
            {
                validated = false;
                msg = "Quantity field has invalid value";
            }

            if (validated)
            {
                // This is reached only after `TryParseInt` has accepted the text, so the parse
                // here is expected to succeed.
                qty = int.Parse(txt.Trim());
                if (qty < 0)
                {
                    validated = false;
                    msg = "Quantity cannot be negative";
                }
                else if (qty == 0 && !canBeZero)
                {
                    validated = false;
                    msg = "Quantity cannot be zero";
                }
                else if (qty > 999)
                {
                    if (!AppUtilC.DlgConfirm(string.Format("Unusual quantity of {0} entered.\r\nAre you sure this is correct?", qty), "Unusual quantity", false))
                        validated = false;
                }
            }

            if (!validated && msg.Length > 0) 
                AppUtilC.MsgErr(msg, "Invalid Quantity");          

            return validated;

        }
       
        private void CloseTheForm()
        {
            cleanTransferItemList();
            selectedAccount = null;
            this.Close();
        }

        /// <summary>
        /// Adds or updates the line for a product. Each add reads `TransferOption`: AddToQuantities
        /// sums the new quantities with an existing line's, PromptUser asks when the PLU is already
        /// present, and any other option replaces the line. For example, 2 supplied already plus 3
        /// entered under AddToQuantities gives 5, and those 5 are checked against SOH. Any
        /// exception inside the try is shown and nothing is added.
        /// </summary>
        private void AddStockTransferItem(StockCard stockCardItem)
        {

            var qtyOrd = Int32.Parse(tbQtyOrd.Text);
            var qtySupp = Int32.Parse(tbQtySupp.Text);


            try
            {
                // `getPersonPrice` already returns an int, so this format-and-parse step leaves
                // the value unchanged.
                var personPrice = Int32.Parse(getPersonPrice(stockCardItem).ToString("0"));
                var gst = calcGstValue(personPrice, gstRate(stockCardItem));
                var transferOption = AppController.AppSettings.TransferOption;
                bool addToQuantities = (transferOption == StockTransferOptions.AddToQuantities);
                var shouldAdd = true;
                StockTransferItem stockItemInGrid = null;
                if (items != null)
                {
                    // An existing line is matched by PLU, the same key used when lines are
                    // replaced.
                    stockItemInGrid = items.Find(i => i.Plu == stockCardItem.PLU); 
                }

                if (transferOption == StockTransferOptions.PromptUser && stockItemInGrid != null)
                {
                    // From the prompt, -1 cancels the add, 0 adds to the existing quantities, and
                    // any other result replaces the line.
                    int result = frmPromptSTOption.ShowForm(stockCardItem.TradeName);
                    if (result == -1)
                        shouldAdd = false;
                    else
                        addToQuantities = (result == 0);
                }

                if (shouldAdd)
                {
                    if (addToQuantities)
                    {                        
                        if (stockItemInGrid != null)
                        {
                            qtyOrd += stockItemInGrid.QuantityOrdered;
                            qtySupp += stockItemInGrid.QuantitySupplied;
                        }
                    }
                    // The supplied quantity checked here is the combined total when adding, so the
                    // SOH warning covers the whole line.
                    if(checkSohAndConfirm(qtySupp))
                    {
                        addStockCardItemToListView(stockCardItem, qtyOrd, qtySupp, gst);
                        calculateAndShowTotalExternalValue();
                    }
                }
                
            }
            catch (Exception ex)
            {
                AppController.ShowError(ex, "Error adding the item");
            }
        }

        private void calculateAndShowTotalExternalValue()
        {
            lblTotExtVal.Text = calculateTotalPriceString();
        }

        /// <summary>
        /// Builds the transfer line with `Price` set to the unit price including GST, and `Retail`
        /// set to the account price before GST. `GstPaid` is the per-unit GST times the supplied
        /// quantity, or 0 when `GSTTypeID` is 2. Any line with the same PLU is then replaced in
        /// `items`, and the row is added or replaced in the list view by StockId.
        /// </summary>
        private void addStockCardItemToListView(StockCard stockCardItem, int qtyOrdered, int qtySupplied, int gst)
        {
            var sti = new StockTransferItem
            {
                Plu = stockCardItem.PLU,
                ProductName = stockCardItem.TradeName,
                QuantityOrdered = qtyOrdered,
                QuantityOrderedSpecified = true,
                QuantitySupplied = qtySupplied,
                QuantitySuppliedSpecified = true,
                StockId = stockCardItem.StockId,
                StockIdSpecified = true,
                Price = calculateUnitPrice(stockCardItem),
                PriceSpecified = true,
                Retail = getPersonPrice(stockCardItem),
                RetailSpecified = true,
                GstPaid = (stockCardItem.GSTTypeID == 2 ? 0 : gst * qtySupplied),
                GstPaidSpecified = true,
                RealCost = stockCardItem.RealCost,
                RealCostSpecified = true,
                PackSize = stockCardItem.ItemsPerUnit,
                PackSizeSpecified = true,
                
            };

            //remove the old item
            items.RemoveAll(i => i.Plu == sti.Plu);
            // Adding after the `RemoveAll` keeps one line per PLU; a re-added product moves to the
            // end of `items`.
            items.Add(sti);

            //add, or update, the listview
            var lvItem = new ListViewItem(sti.StockId.ToString());
            lvItem.SubItems.Add(sti.Plu);
            lvItem.SubItems.Add(sti.ProductName);
            lvItem.SubItems.Add(sti.QuantityOrdered.ToString());
            lvItem.SubItems.Add(sti.QuantitySupplied.ToString());
            // The Value column is the unit price times the supplied quantity, in hundredths. For
            // example, `Price` 1100 times 3 gives 3300, shown as "$33.00".
            lvItem.SubItems.Add(calculateItemPriceString((decimal)(sti.Price * qtySupplied) / 100));

            addOrUpdateListViewStockItem(lvItem);
            
        }

        /// <summary>
        /// Compares against `currentStockCard`, not the card passed to the add, so it assumes the
        /// two are the same. A quantity at or below SOH passes with no prompt.
        /// </summary>
        private bool checkSohAndConfirm(int qtySupplied)
        {
            if (qtySupplied > currentStockCard.SOH)
            {
                string msg = string.Format("Quantity to supply ({0}) exceeds current SOH ({1}). Do you want to continue and add this to the Stock Transfer?", qtySupplied.ToString(), currentStockCard.SOH.ToString());
                // `InputPanel.Enabled` shows or hides the soft keyboard. It is turned off while
                // the dialog is open and turned back on afterwards.
                inputPanel1.Enabled = false;
                bool answer = AppUtilC.DlgConfirm(msg, "Unusual Supply Quantity.", true);
                inputPanel1.Enabled = true;

                return answer;
            }
            else
                return true;
        }

        /// <summary>
        /// Sums `Price` times `QuantitySupplied` over all lines and divides by 100. An empty list
        /// gives "$0.00".
        /// </summary>
        private string calculateTotalPriceString()
        {
            decimal extVal = 0;
            foreach (var item in items)
            {
                extVal += (decimal)(item.Price * item.QuantitySupplied) / 100;
            }

            return formatDecimalToMoneyString(extVal);
        }

        private string calculateItemPriceString(decimal price)
        {
            return formatDecimalToMoneyString(price);
        }

        /// <summary>
        /// `Math.Round` on a decimal rounds half to even by default, so 12.345 becomes "$12.35"?
        /// No: it becomes "$12.34".
        /// </summary>
        private string formatDecimalToMoneyString(decimal price)
        {
            return "$" + Math.Round(price, 2).ToString("0.00");
        }

        /// <summary>
        /// Extracts the GST already included in a price: retail times rate divided by (100 plus
        /// rate). For example, 1100 at rate 10 gives 1100 divided by 11, which is 100.
        /// </summary>
        private int gstComponent(int retail, decimal gstRate)
        {
            decimal tempGstValue = 0;
            // Rates of 0 and 1 give no GST. The value 1 is what `gstRate` returns when no rate
            // applies.
            if (gstRate != 0 && gstRate != 1)
                tempGstValue = (decimal)retail / ((100 + gstRate) / gstRate);
            return Int32.Parse(tempGstValue.ToString("0"));
        }

        /// <summary>
        /// Arrives at the same figure as `gstComponent` by a different route: retail minus retail
        /// divided by (1 plus rate/100). For example, 1100 at rate 10 gives 1100 minus 1000, which
        /// is 100. Rates of 0 and 1 give 0.
        /// </summary>
        private int calcGstValue(int retail, decimal gstRate)
        {
            decimal tempGstValue = 0;
            if (gstRate != 0 && gstRate != 1)
            {
                var gstRateDecimal = gstRate / 100;
                var gstMult = gstRateDecimal + 1;
                var netVal = (decimal)retail / gstMult;
                tempGstValue = (decimal)retail - netVal;
               
                   
            }
            return Int32.Parse(tempGstValue.ToString("0"));
        }

       
   
        /// <summary>
        /// Picks the base price for the account's charge type before any surcharge. Only the Retail
        /// type removes GST and applies the stock card's `Discount`.
        /// </summary>
        private int chargedPrice(StockCard stockCardItem)
        {
            var retVal = 0;
            ChargeTypes chargeType = ChargeTypes.CHARGE_NotSpecified;

            // When `PriceChargedSpecified` is false, the charge type stays NotSpecified and the
            // default branch applies. A value that matches no name or number makes `Enum.Parse`
            // throw.
            if (SelectedAccount.PriceChargedSpecified)
                chargeType = (ChargeTypes)Enum.Parse(chargeType.GetType(), SelectedAccount.PriceCharged.ToString(), true);

            switch (chargeType)
            {
                // The retail price minus its included GST, using `GSTRateEndConsumer`. Retail 1100
                // at rate 10 gives 1000.
                case ChargeTypes.CHARGE_Retail:
                    {
                        var retail = (stockCardItem.Retail - gstComponent(stockCardItem.Retail, stockCardItem.GSTRateEndConsumer));
                        // A `Discount` that is null, empty or "0" leaves the GST-free retail price
                        // unchanged. A value containing "%" is read as a percentage once the sign
                        // is removed.
                        if (!String.IsNullOrEmpty(stockCardItem.Discount) && stockCardItem.Discount != "0")
                        {
                            string discountValue = null;
                            decimal discountPercentage = 0;
                            if (stockCardItem.Discount.Contains("%"))
                            {
                                discountValue = stockCardItem.Discount.Replace("%", "");
                                discountPercentage = decimal.Parse(discountValue);
                            }
                            else
                            {
                                discountValue = stockCardItem.Discount;
                                // A retail price of zero leaves the percentage at 0, which avoids
                                // dividing by zero.
                                if (stockCardItem.Retail != 0)
                                {
                                    int discountConvertedToInt = Int32.Parse(discountValue);
                                    discountPercentage = (decimal)discountConvertedToInt / stockCardItem.Retail * 100;
                                }
                            }

                            retVal = Int32.Parse((((100 - discountPercentage) / 100) * retail).ToString("0"));
                        }
                        else
                            retVal = retail;
                    }
                    break;
                // The List, Real and AveCost types use the stored cost as it is, with no GST
                // removal and no discount.
                case ChargeTypes.CHARGE_List:
                    {
                        retVal = stockCardItem.Cost;
                    }
                    break;
                case ChargeTypes.CHARGE_Real:
                    {
                        retVal = stockCardItem.RealCost;
                    }
                    break;
                case ChargeTypes.CHARGE_AveCost:
                    {
                        retVal = stockCardItem.AverageCost;
                    }
                    break;
                // Used for NotSpecified and for any unlisted number: the retail price minus its
                // included GST, with no discount.
                default:
                    {
                        var retail = stockCardItem.Retail;
                        var netPrice = (retail - gstComponent(retail, stockCardItem.GSTRateEndConsumer));
                        retVal = netPrice;
                      
                        break;
                    }
            }

            return retVal;
        }

        /// <summary>
        /// Adds the account surcharge to the charged price. The code adds price times `Surcharge`,
        /// so a 5% surcharge must be stored as 0.05: 1000 times 0.05 gives 50, and the result is
        /// 1050.
        /// </summary>
        private int getPersonPrice(StockCard stockCardItem)
        {
            var retVal = chargedPrice(stockCardItem);

            if (SelectedAccount.SurchargeSpecified)
            {
                var surcharge = SelectedAccount.Surcharge;
                var surchargeAmount = retVal * surcharge;

                // The surcharge amount is rounded to a whole number, half to even, before it is
                // added.
                retVal = retVal + Int32.Parse(Math.Round(surchargeAmount, 0).ToString("0"));
            }

            return retVal;
        }

    

        /// <summary>
        /// Uses `GSTRateEndConsumer` when it is positive. Otherwise it uses `GSTRate` for accounts
        /// that are not end users. For an end user with no end-consumer rate it returns 1, which
        /// the GST methods treat as no GST.
        /// </summary>
        private decimal gstRate(StockCard stockCardItem)
        {
            decimal gstRate = 1;
            if (stockCardItem.GSTRateEndConsumer > 0)
                gstRate = stockCardItem.GSTRateEndConsumer;
            else if (!SelectedAccount.EndUser)
                gstRate = stockCardItem.GSTRate;

            return gstRate;
        }

        /// <summary>
        /// Turns the account price into a unit price including GST. For example, 1000 at rate 10
        /// gives 1000 times 1.10, which is 1100, rounded to a whole number.
        /// </summary>
        private int calculateUnitPrice(StockCard stockCardItem)
        {
            var netPrice = getPersonPrice(stockCardItem);
            var gstRateDecimal = gstRate(stockCardItem);
            if (gstRateDecimal == 0 || gstRateDecimal == 1)
                gstRateDecimal = 1;
            else
            {
                gstRateDecimal = gstRateDecimal / 100;
                gstRateDecimal = gstRateDecimal + 1;
            }
            var gstPrice = (decimal)netPrice * gstRateDecimal;
            return Int32.Parse(Math.Round(gstPrice, 0).ToString("0"));
        }

        /// <summary>
        /// Rows are keyed by their first column, the StockId. A row that matches is replaced at the
        /// same index, so its position is kept; otherwise the row is appended. Errors are
        /// swallowed.
        /// </summary>
        private void addOrUpdateListViewStockItem(ListViewItem item)
        {
            bool recordExists = false;
            int index = 0;

            try
            {
                foreach (var existingItem in lvTransferItems.Items)
                {
                    if (((ListViewItem) existingItem).Text == item.Text)
                    {
                        recordExists = true;
                        break;
                    }

                    index++;
                }

                if (recordExists)
                {
                    lvTransferItems.Items[index] = item;
                }
                else
                {
                    lvTransferItems.Items.Add(item);
                }
            }
            catch (Exception ex)
            {
            }     
        }

        /// <summary>
        /// Returns 0 for any text that `decimal.Parse` rejects, null included.
        /// </summary>
        private decimal decimalTryParse(string input)
        {
            try
            {
                return decimal.Parse(input);
            }
            catch (Exception ex)
            {
                return 0;
            }
        }

        /// <summary>
        /// Returns 0 when there is no focused item or its text is not a number. Callers treat 0 as
        /// "nothing selected".
        /// </summary>
        private int getStockIdFromListViewEventObjectSender(object sender)
        {
            //get the stock id of the selected item
            int stockId = 0;
            try
            {
                var lv = (ListView)sender;
                var focusedItem = lv.FocusedItem;
                stockId = int.Parse(focusedItem.Text);                
            }
            catch (Exception ex)
            {
            }

            return stockId;
        }

        /// <summary>
        /// Callers must pass a StockId already shown in the list. Otherwise `index` ends equal to the
        /// item count and the indexer throws.
        /// </summary>
        private ListViewItem findListViewItemByStockId(int stockId)
        {
            var index=0;
            foreach (var existingItem in lvTransferItems.Items)
            {
                if (((ListViewItem)existingItem).Text == stockId.ToString())
                {
                    break;
                }

                index++;
            }

            return lvTransferItems.Items[index];
        }

        /// <summary>
        /// Adding needs a product from Find or from list selection. Focusing `tbProduct` afterwards
        /// clears the fields for the next product.
        /// </summary>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            if(currentStockCard != null)
            {
                AddStockTransferItem(currentStockCard);
                tbProduct.Focus();
            }
            else
            {
                AppUtilC.MsgInfo("Please enter a valid product to add to the Stock Transfer", "No Product");
            }
        }

        /// <summary>
        /// Expects `currentStockCard` to be set; it does not check for null.
        /// </summary>
        private void addCurrentStockCard()
        {
            AddStockTransferItem(currentStockCard);
            tbProduct.Focus();
        }

        private void tbProduct_KeyDown(object sender, KeyEventArgs e)
        {
            // Pressing Enter in the product box runs the same search as the Find button.
            if (e.KeyCode == Keys.Enter)
            {
                btnFind_Click(new object[0], new EventArgs());
            }
        }

        /// <summary>
        /// Every time the product box gains focus, the current product and the quantities are
        /// cleared, and the quantity boxes are disabled until a new product is found.
        /// </summary>
        private void tbProduct_GotFocus(object sender, EventArgs e)
        {
            tbProduct.Text = "";
            tbQtyOrd.Text = "";
            tbQtySupp.Text = "";

            currentStockCard = null;
            setQuantityTextBoxesEnabledProperty();
        }

        /// <summary>
        /// Loads the selected row's product so it can be edited or deleted.
        /// </summary>
        private void lvTransferItems_SelectedIndexChanged(object sender, EventArgs e)
        {
            var stockId = getStockIdFromListViewEventObjectSender(sender);

            if (stockId != 0)
            {
                currentStockCard = search.GetStockCardById(stockId);
                refreshTextBoxValues();
                // This must run after `refreshTextBoxValues`, which resets the quantities. Columns
                // 3 and 4 are Ord and Sup, following the column order set in
                // `InitializeComponent`.
                tbQtyOrd.Text = findListViewItemByStockId(currentStockCard.StockId).SubItems[3].Text;
                tbQtySupp.Text = findListViewItemByStockId(currentStockCard.StockId).SubItems[4].Text;
            }  
        }

        /// <summary>
        /// Removes the current product's row, matched by StockId, and its line in `items`, matched
        /// by PLU. With no current product, it only clears the fields and refreshes the total.
        /// </summary>
        private void btnDelete_Click(object sender, EventArgs e)
        {
            try
            {
                if (currentStockCard != null)
                {
                    ListViewItem itemToDelete = null;
                    foreach (ListViewItem lvItem in lvTransferItems.Items)
                    {
                        if (lvItem.Text == currentStockCard.StockId.ToString())
                        {
                            itemToDelete = lvItem;
                            break;
                        }
                    }

                    if (itemToDelete != null)
                    {
                        items.RemoveAll(i => i.Plu == currentStockCard.PLU);
                        lvTransferItems.Items.Remove(itemToDelete);
                    }
                }

                // Clearing the product also empties the product box, sets the quantities to 0 and
                // disables them.
                currentStockCard = null;
                refreshTextBoxValues();
                calculateAndShowTotalExternalValue();

            }
            catch (Exception ex)
            {
            } 
        }
      
        /// <summary>
        /// Finalising needs at least one line and a confirmation; on success the form closes.
        /// </summary>
        private void ibFinish_Click(object sender, EventArgs e)
        {
            if (items.Count == 0)
            {
                AppUtilC.MsgInfo("Unable to Finalise Stock Transfer as there are no items on the transfer.", "Unable to Finalise.");
            }
            else
            {
                var result = AppUtilC.DlgConfirm("Are you sure you want to Finalise the Stock Transfer?", "Finalise ?", false);
                if (result && items != null)
                {
                    saveStockTransfer(true);
                }
            }
        }

        /// <summary>
        /// Putting the transfer on hold saves it without finalising, and also needs at least one
        /// line.
        /// </summary>
        private void ibOnHold_Click(object sender, EventArgs e)
        {
            if (items != null && items.Count > 0)
            {
                 var result = AppUtilC.DlgConfirm("Are you sure you want to put the Stock Transfer On Hold?", "Hold ?", false);
                 if (result)
                 {
                     saveStockTransfer(false);
                 }
            }
            else
                AppUtilC.MsgInfo("There are no items to transfer", "No Items");
        }

        /// <summary>
        /// Shared by both quantity boxes and allows zero. Setting `Cancel` keeps focus in the box;
        /// the box is then set to "0".
        /// </summary>
        private void txtQty_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            var tb = sender as TextBox;
            if (tb == null || !tb.Enabled)
                return;

            bool validated = ValidateQty(tb.Text, true);
            if (!validated)
            {
                e.Cancel = true;
                tb.Text = "0";
            }
        }

        /// <summary>
        /// Opens the transfer settings. `AddStockTransferItem` reads `TransferOption` on every add,
        /// so whatever value it holds at that moment applies from the next add.
        /// </summary>
        private void miSettings_Click(object sender, EventArgs e)
        {
            bool answer = true;
            using (frmOptions form = frmOptions.CreateForm(SettingsView.ShowTransferSettings))
            {
                if (form != null)
                {
                    if (form.ShowDialog() == DialogResult.OK)
                    {
                        answer = true;
                    }
                    else
                    {
                        answer = false;
                    }
                }
                else
                {
                    answer = false;
                }
            }

        }

        /// <summary>
        /// Searches with the text in the product box and shows the result. The cursor moves to the
        /// ordered quantity only when a product was found.
        /// </summary>
        private void btnFind_Click(object sender, EventArgs e)
        {
            WaitCursor.Show(true);

            currentStockCard = search.SearchAndGetStockCardDetails(tbProduct.Text);
            refreshTextBoxValues();
            if (currentStockCard != null)
                tbQtyOrd.Focus();

            WaitCursor.Show(false);
        }

        /// <summary>
        /// Abandoning sends the transfer with `finalise` false and the last flag true. The form
        /// then closes whatever id comes back.
        /// </summary>
        private void miAbandon_Click(object sender, EventArgs e)
        {
            if (items != null)
            {
                var result = AppUtilC.DlgConfirm("Are you sure you want to Abandon the Stock Transfer?", "Abandon?", false);
                if (result)
                {
                    WaitCursor.Show(true);
                    var savedSaleId = AppController.SaveStockTransfer(SaleId, items, AppController.userInfo.UserID, SelectedAccount, false, true);
                    WaitCursor.Show(false);
                    
                    CloseTheForm();
                }
            }
        }

        /// <summary>
        /// Selects the whole text so that a typed quantity replaces the current one.
        /// </summary>
        private void TextBox_GotFocus(object sender, EventArgs e)
        {
            TextBox tb = (TextBox)sender;
            tb.Select(0, tb.TextLength);
        }

        #region windows form designer

        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Disposes the designer components, which include `inputPanel1`.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The StockId and PDE columns have zero width, so they are hidden, but the StockId
        /// column's text is the key that rows are matched on. Both quantity boxes start disabled
        /// and share the same GotFocus and Validating handlers.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmStockTransfer));
            this.mainMenu1 = new System.Windows.Forms.MainMenu();
            this.miSettings = new System.Windows.Forms.MenuItem();
            this.miAbandon = new System.Windows.Forms.MenuItem();
            this.lvTransferItems = new System.Windows.Forms.ListView();
            this.lvcolStockId = new System.Windows.Forms.ColumnHeader();
            this.lvcolPde = new System.Windows.Forms.ColumnHeader();
            this.lvcolItem = new System.Windows.Forms.ColumnHeader();
            this.lvcolOrd = new System.Windows.Forms.ColumnHeader();
            this.lvcolSup = new System.Windows.Forms.ColumnHeader();
            this.lvcolPrice = new System.Windows.Forms.ColumnHeader();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.tbProduct = new System.Windows.Forms.TextBox();
            this.tbQtyOrd = new System.Windows.Forms.TextBox();
            this.tbQtySupp = new System.Windows.Forms.TextBox();
            this.lblTotExtVal = new System.Windows.Forms.Label();
            this.lblAccountName = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.lblAccount = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.lblEndConsumer = new System.Windows.Forms.Label();
            this.ibOnHold = new PelbeRia.UserControls.ImageButton();
            this.ibFinish = new PelbeRia.UserControls.ImageButton();
            this.btnDelete = new PelbeRia.UserControls.ImageButton();
            this.btnAdd = new PelbeRia.UserControls.ImageButton();
            this.btnFind = new PelbeRia.UserControls.ImageButton();
            this.inputPanel1 = new Microsoft.WindowsCE.Forms.InputPanel(this.components);
            this.SuspendLayout();
            // 
            // mainMenu1
            // 
            this.mainMenu1.MenuItems.Add(this.miSettings);
            this.mainMenu1.MenuItems.Add(this.miAbandon);
            // 
            // miSettings
            // 
            this.miSettings.Text = "Settings";
            this.miSettings.Click += new System.EventHandler(this.miSettings_Click);
            // 
            // miAbandon
            // 
            this.miAbandon.Text = "Abandon";
            this.miAbandon.Click += new System.EventHandler(this.miAbandon_Click);
            // 
            // lvTransferItems
            // 
            this.lvTransferItems.Activation = System.Windows.Forms.ItemActivation.OneClick;
            this.lvTransferItems.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.lvTransferItems.Columns.Add(this.lvcolStockId);
            this.lvTransferItems.Columns.Add(this.lvcolPde);
            this.lvTransferItems.Columns.Add(this.lvcolItem);
            this.lvTransferItems.Columns.Add(this.lvcolOrd);
            this.lvTransferItems.Columns.Add(this.lvcolSup);
            this.lvTransferItems.Columns.Add(this.lvcolPrice);
            this.lvTransferItems.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.lvTransferItems.FullRowSelect = true;
            this.lvTransferItems.Location = new System.Drawing.Point(0, 54);
            this.lvTransferItems.Name = "lvTransferItems";
            this.lvTransferItems.Size = new System.Drawing.Size(240, 149);
            this.lvTransferItems.TabIndex = 7;
            this.lvTransferItems.View = System.Windows.Forms.View.Details;
            this.lvTransferItems.SelectedIndexChanged += new System.EventHandler(this.lvTransferItems_SelectedIndexChanged);
            // 
            // lvcolStockId
            // 
            this.lvcolStockId.Text = "StockId";
            this.lvcolStockId.Width = 0;
            // 
            // lvcolPde
            // 
            this.lvcolPde.Text = "PDE";
            this.lvcolPde.Width = 0;
            // 
            // lvcolItem
            // 
            this.lvcolItem.Text = "Item";
            this.lvcolItem.Width = 120;
            // 
            // lvcolOrd
            // 
            this.lvcolOrd.Text = "Ord";
            this.lvcolOrd.Width = 32;
            //
            // lvcolSup
            // 
            this.lvcolSup.Text = "Sup";
            this.lvcolSup.Width = 32;
            // 
            // lvcolPrice
            // 
            this.lvcolPrice.Text = "Value";
            this.lvcolPrice.Width = 52;
            // 
            // label3
            // 
            this.label3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.label3.Location = new System.Drawing.Point(4, 4);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(56, 20);
            this.label3.Text = "Product";
            // 
            // label4
            // 
            this.label4.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.label4.Location = new System.Drawing.Point(4, 31);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(56, 20);
            this.label4.Text = "Qty Ord";
            // 
            // label5
            // 
            this.label5.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.label5.Location = new System.Drawing.Point(97, 31);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(53, 20);
            this.label5.Text = "Qty Sup";
            // 
            // tbProduct
            // 
            this.tbProduct.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.tbProduct.Location = new System.Drawing.Point(55, 3);
            this.tbProduct.Name = "tbProduct";
            this.tbProduct.Size = new System.Drawing.Size(156, 21);
            this.tbProduct.TabIndex = 1;
            this.tbProduct.GotFocus += new System.EventHandler(this.tbProduct_GotFocus);
            this.tbProduct.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbProduct_KeyDown);
            // 
            // tbQtyOrd
            // 
            this.tbQtyOrd.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.tbQtyOrd.Enabled = false;
            this.tbQtyOrd.Location = new System.Drawing.Point(55, 31);
            this.tbQtyOrd.Name = "tbQtyOrd";
            this.tbQtyOrd.Size = new System.Drawing.Size(36, 21);
            this.tbQtyOrd.TabIndex = 3;
            this.tbQtyOrd.GotFocus += new System.EventHandler(this.TextBox_GotFocus);
            this.tbQtyOrd.Validating += new System.ComponentModel.CancelEventHandler(this.txtQty_Validating);
            // 
            // tbQtySupp
            // 
            this.tbQtySupp.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.tbQtySupp.Enabled = false;
            this.tbQtySupp.Location = new System.Drawing.Point(147, 31);
            this.tbQtySupp.Name = "tbQtySupp";
            this.tbQtySupp.Size = new System.Drawing.Size(38, 21);
            this.tbQtySupp.TabIndex = 4;
            this.tbQtySupp.GotFocus += new System.EventHandler(this.TextBox_GotFocus);
            this.tbQtySupp.Validating += new System.ComponentModel.CancelEventHandler(this.txtQty_Validating);
            // 
            // lblTotExtVal
            // 
            this.lblTotExtVal.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.lblTotExtVal.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.lblTotExtVal.Location = new System.Drawing.Point(83, 246);
            this.lblTotExtVal.Name = "lblTotExtVal";
            this.lblTotExtVal.Size = new System.Drawing.Size(90, 18);
            this.lblTotExtVal.Text = "$0.00";
            // 
            // lblAccountName
            // 
            this.lblAccountName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.lblAccountName.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.lblAccountName.Location = new System.Drawing.Point(64, 206);
            this.lblAccountName.Name = "lblAccountName";
            this.lblAccountName.Size = new System.Drawing.Size(173, 20);
            this.lblAccountName.Text = "Account Name";
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
						| System.Windows.Forms.AnchorStyles.Right)));
            this.label2.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
            this.label2.Location = new System.Drawing.Point(6, 246);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(85, 18);
            this.label2.Text = "Total Ext. Val.:";
            // 
            // lblAccount
            // 
            this.lblAccount.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.lblAccount.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
            this.lblAccount.Location = new System.Drawing.Point(3, 206);
            this.lblAccount.Name = "lblAccount";
            this.lblAccount.Size = new System.Drawing.Size(57, 20);
            this.lblAccount.Text = "Account:";
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.label1.Location = new System.Drawing.Point(3, 226);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(114, 20);
            this.label1.Text = "End Consumer:";
            // 
            // lblEndConsumer
            // 
            this.lblEndConsumer.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.lblEndConsumer.Location = new System.Drawing.Point(97, 226);
            this.lblEndConsumer.Name = "lblEndConsumer";
            this.lblEndConsumer.Size = new System.Drawing.Size(53, 19);
            // 
            // ibOnHold
            // 
            this.ibOnHold.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.ibOnHold.Image = ((System.Drawing.Image)(resources.GetObject("ibOnHold.Image")));
            this.ibOnHold.Location = new System.Drawing.Point(179, 244);
            this.ibOnHold.MakeTransparent = true;
            this.ibOnHold.Name = "ibOnHold";
            this.ibOnHold.Size = new System.Drawing.Size(20, 20);
            this.ibOnHold.TabIndex = 8;
            this.ibOnHold.UseParentBkColor = false;
            this.ibOnHold.Click += new System.EventHandler(this.ibOnHold_Click);
            // 
            // ibFinish
            // 
            this.ibFinish.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.ibFinish.Image = ((System.Drawing.Image)(resources.GetObject("ibFinish.Image")));
            this.ibFinish.Location = new System.Drawing.Point(217, 244);
            this.ibFinish.MakeTransparent = true;
            this.ibFinish.Name = "ibFinish";
            this.ibFinish.Size = new System.Drawing.Size(20, 20);
            this.ibFinish.TabIndex = 9;
            this.ibFinish.UseParentBkColor = false;
            this.ibFinish.Click += new System.EventHandler(this.ibFinish_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.btnDelete.Image = ((System.Drawing.Image)(resources.GetObject("btnDelete.Image")));
            this.btnDelete.Location = new System.Drawing.Point(217, 30);
            this.btnDelete.MakeTransparent = true;
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(20, 20);
            this.btnDelete.TabIndex = 6;
            this.btnDelete.UseParentBkColor = false;
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // btnAdd
            // 
            this.btnAdd.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAdd.Image = ((System.Drawing.Image)(resources.GetObject("btnAdd.Image")));
            this.btnAdd.Location = new System.Drawing.Point(191, 30);
            this.btnAdd.MakeTransparent = true;
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(20, 20);
            this.btnAdd.TabIndex = 5;
            this.btnAdd.UseParentBkColor = false;
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // btnFind
            // 
            this.btnFind.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.btnFind.Image = ((System.Drawing.Image)(resources.GetObject("btnFind.Image")));
            this.btnFind.Location = new System.Drawing.Point(217, 4);
            this.btnFind.MakeTransparent = true;
            this.btnFind.Name = "btnFind";
            this.btnFind.Size = new System.Drawing.Size(20, 20);
            this.btnFind.TabIndex = 2;
            this.btnFind.UseParentBkColor = false;
            this.btnFind.Click += new System.EventHandler(this.btnFind_Click);
            // 
            // frmStockTransfer
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(240, 268);
            this.ControlBox = false;
            this.Controls.Add(this.lblEndConsumer);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.ibOnHold);
            this.Controls.Add(this.ibFinish);
            this.Controls.Add(this.lblTotExtVal);
            this.Controls.Add(this.lblAccountName);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.lblAccount);
            this.Controls.Add(this.btnDelete);
            this.Controls.Add(this.btnAdd);
            this.Controls.Add(this.btnFind);
            this.Controls.Add(this.tbQtySupp);
            this.Controls.Add(this.tbQtyOrd);
            this.Controls.Add(this.tbProduct);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.lvTransferItems);
            this.Menu = this.mainMenu1;
            this.MinimizeBox = false;
            this.Name = "frmStockTransfer";
            this.Text = "Stock Transfer";
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.MainMenu mainMenu1;
        /// <summary>
        /// Shows the same lines as `items`, one row per StockId, with the supplied value in the
        /// last column.
        /// </summary>
        private System.Windows.Forms.ListView lvTransferItems;
        private System.Windows.Forms.ColumnHeader lvcolPde;
        private System.Windows.Forms.ColumnHeader lvcolItem;
        private System.Windows.Forms.ColumnHeader lvcolOrd;
        private System.Windows.Forms.ColumnHeader lvcolSup;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox tbProduct;
        private System.Windows.Forms.TextBox tbQtyOrd;
        private System.Windows.Forms.TextBox tbQtySupp;
        private UserControls.ImageButton btnFind;
        private System.Windows.Forms.MenuItem miSettings;
        private System.Windows.Forms.MenuItem miAbandon;
        private System.Windows.Forms.ColumnHeader lvcolPrice;
        private UserControls.ImageButton btnAdd;
        private UserControls.ImageButton btnDelete;
        private System.Windows.Forms.Label lblTotExtVal;
        private System.Windows.Forms.Label lblAccountName;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label lblAccount;
        private System.Windows.Forms.ColumnHeader lvcolStockId;
        private UserControls.ImageButton ibFinish;
        private UserControls.ImageButton ibOnHold;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label lblEndConsumer;
        /// <summary>
        /// Disabled only while the over-SOH confirmation is shown.
        /// </summary>
        private InputPanel inputPanel1;

        #endregion
    }
}
