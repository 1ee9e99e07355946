/*
 * Lets the user search accounts by name or id, pick one from the results and open a stock transfer
 * for it, or reopen a transfer that is on hold. A search, started by the find button or by Enter
 * in the text box, loads accounts from AppController and fills lvItems, storing each PersonId as
 * the item text in a zero-width first column. Selecting a row parses that text back into an id,
 * looks up the matching account and shows its name at the bottom. The Select menu item, or
 * activating a row when SelectOnClick is set, then hands SelectedAccount to frmStockTransfer.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Globalization;

namespace PelbeRia
{
    public partial class frmAccountList : Form
    {
        private Account selectedAccount;

        public frmAccountList()
        {
            this.InitializeComponent();

            this.tbAccountName.Text = "";
            this.tbAccountName.Focus();
        }

        public static void ShowForm()
        {
            // Shown modally and disposed once the dialog closes.
            using (frmAccountList form = new frmAccountList())
                form.ShowDialog();
        }

        public Account SelectedAccount
        {
            get => this.selectedAccount;
            set => this.selectedAccount = value;
        }

        /// <summary>
        /// Results of the last search; list rows and selection lookups refer to it.
        /// </summary>
        private List<Account> accounts = new List<Account>();

        public static string GetNameString(Account account)
        {
            // Joins first and last name, trims the space an empty part leaves and upper-cases,
            // e.g. "ann" and "" give "ANN".
            return (account.FirstName + " " + account.LastName).Trim().ToUpper();
        }

        private void updateListView()
        {
            this.removeExistingItems();
            foreach (Account account in this.accounts)
            {
                // The item text holds the id for later lookups; the two subitems are the displayed
                // name and id.
                ListViewItem listViewItem = new ListViewItem(account.PersonId.ToString());
                listViewItem.SubItems.Add(frmAccountList.GetNameString(account));
                listViewItem.SubItems.Add(account.PersonId.ToString());
                this.lvItems.Items.Add(listViewItem);
            }
        }

        private void removeExistingItems()
        {
            while (this.lvItems.Items.Count > 0)
                this.lvItems.Items.RemoveAt(0);
        }

        private int getPersonIdFromListViewEventObjectSender(object sender)
        {
            // Returns 0 when there is no focused item or its text is not an integer; callers treat
            // 0 as no selection.
            int result = 0;
            try
            {
                ListView listView = (ListView)sender;
                ListViewItem focusedItem = listView.FocusedItem;
                result = int.Parse(focusedItem.Text);
            }
            catch (Exception)
            {
            }
            return result;
        }

        private void CloseThisForm()
        {
            this.SelectedAccount = null;
            this.Close();
        }

        private void CreateNewTransfer()
        {
            // Passes the current selection, null if no row was picked, with 0 as the second
            // argument; after the transfer dialog returns, the list and selection are reset for a
            // new search while accounts keeps the old results.
            frmStockTransfer.ShowForm(this.SelectedAccount, 0);
            this.lvItems.Items.Clear();
            this.SelectedAccount = null;
            this.tbAccountName.Focus();
        }

        private ListViewItem findListViewItemByPersonId(int personId)
        {
            int index = 0;
            foreach (ListViewItem listViewItem in this.lvItems.Items)
            {
                if (listViewItem.Text == personId.ToString(CultureInfo.InvariantCulture))
                    break;
                ++index;
            }
            // When no item matches, index ends at Items.Count and this indexer throws.
            return this.lvItems.Items[index];
        }

        private void miSelect_Click(object sender, EventArgs e) => this.CreateNewTransfer();

        private void miCancel_Click(object sender, EventArgs e) => this.CloseThisForm();

        private void btnFind_Click(object sender, EventArgs e)
        {
            // The wait cursor is hidden on both the success path and the error path.
            WaitCursor.Show(true);
            try
            {
                this.accounts = AppController.GetAccountsByName(this.tbAccountName.Text.Trim());
                if (this.accounts.Count == 0)
                    AppUtilC.MsgInfo("No matching accounts were found.", "Account Search");
                this.updateListView();
                WaitCursor.Show(false);
            }
            catch (Exception ex)
            {
                WaitCursor.Show(false);
                AppController.ShowError(ex, "Error retrieving accounts.");
            }
        }

        private void tbAccountName_GotFocus(object sender, EventArgs e)
        {
            // Each time the box gains focus its text is cleared and the input panel is shown;
            // LostFocus hides the panel again.
            this.tbAccountName.Text = "";
            this.inputPanel1.Enabled = true;
        }

        private void tbAccountName_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode != Keys.Enter)
                return;
            // Enter runs the same search as the find button; btnFind_Click does not use its
            // sender.
            this.btnFind_Click(new object[0], new EventArgs());
        }

        private void lvItems_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                int personId = this.getPersonIdFromListViewEventObjectSender(sender);
                if (personId == 0)
                    return;
                // If no account matches, SelectedAccount becomes null, the next line throws, and
                // the catch leaves the label unchanged.
                this.SelectedAccount = this.accounts.Where<Account>(a => a.PersonId == personId).FirstOrDefault<Account>();
                this.lblAccountName.Text = this.findListViewItemByPersonId(this.SelectedAccount.PersonId).SubItems[1].Text;
                this.lblAccountName.Tag = personId;
            }
            catch (Exception)
            {
            }
        }

        private void lvItems_ItemActivate(object sender, EventArgs e)
        {
            if (!AppController.AppSettings.SelectOnClick || this.lvItems.SelectedIndices.Count <= 0)
                return;
            // Starts the timer so CreateNewTransfer runs on a later tick, outside the activation
            // event.
            this.timer1.Enabled = true;
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            // Disabled first so each activation opens only one transfer.
            this.timer1.Enabled = false;
            this.CreateNewTransfer();
        }

        private void mnuTransferOnHold_Click(object sender, EventArgs e)
        {
            using (frmStockTransfersOnHold stockTransfersOnHold = new frmStockTransfersOnHold())
            {
                if (stockTransfersOnHold.ShowDialog() == DialogResult.Cancel)
                    return;
                using (frmStockTransfer transferForm = new frmStockTransfer())
                {
                    // The account and on-hold items are loaded by
                    // AppController.StockTransferSaleId, which is set back to 0 once the transfer
                    // form returns.
                    Account accountDetailsFromSaleId = AppController.GetAccountDetailsFromSaleId(AppController.StockTransferSaleId);
                    List<StockTransferItem> onHoldTransferItems = AppController.GetOnHoldTransferItems(AppController.StockTransferSaleId);
                    frmStockTransfer.ShowForm(accountDetailsFromSaleId, AppController.StockTransferSaleId, onHoldTransferItems);
                }
                AppController.StockTransferSaleId = 0;
            }
        }

        private void tbAccountName_LostFocus(object sender, EventArgs e)
        {
            this.inputPanel1.Enabled = false;
        }
    }
}
