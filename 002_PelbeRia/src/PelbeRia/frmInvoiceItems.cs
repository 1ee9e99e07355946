/*
 * Receipts the items of one invoice. The list shows each item with its invoiced and received
 * quantities. An item is picked from the list, or found by its barcode or part code, and the
 * quantity received is entered for it; more than was invoiced must be confirmed as oversupply.
 * The entered quantities are kept on the form until Save sends them all to the server, which sets
 * InvoiceUpdated and closes the form. ShowForm returns the closed form so that the caller can read
 * InvoiceUpdated; the caller disposes it.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace PelbeRia
{
    public class frmInvoiceItems : Form
    {
        private System.Windows.Forms.MainMenu mainMenu1;
        private System.Windows.Forms.Panel pnlEntry;
        private System.Windows.Forms.MenuItem mnuSave;
        private System.Windows.Forms.MenuItem mnuExit;
        private System.Windows.Forms.Label lblInvoice;
        private System.Windows.Forms.Label lblFind;
        private System.Windows.Forms.TextBox txtSearch;
        private System.Windows.Forms.Label lblDescription;
        private System.Windows.Forms.Label lblInvoiced;
        private System.Windows.Forms.Label lblQty;
        private System.Windows.Forms.TextBox txtQty;
        private System.Windows.Forms.ListView lvItems;
        private System.Windows.Forms.ColumnHeader lvcolProduct;
        private System.Windows.Forms.ColumnHeader lvcolInvoiced;
        private System.Windows.Forms.ColumnHeader lvcolReceived;
        private Microsoft.WindowsCE.Forms.InputPanel inputPanel1;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Set by Init to the caller's list; each list row's Tag holds one of these same item
        /// objects.
        /// </summary>
        private List<InvoiceItem> items = null;
        /// <summary>
        /// Received quantities entered and not saved yet, by InvoiceItemId.
        /// </summary>
        private Dictionary<long, int> received = new Dictionary<long, int>();
        /// <summary>
        /// The item that txtQty edits; set when a list row is selected and reset to null by
        /// ClearEntry, so SetReceived asks for a selection again after each stored entry.
        /// </summary>
        private InvoiceItem selectedItem = null;
        /// <summary>
        /// Set to true only by a SaveItems call that succeeds.
        /// </summary>
        private bool invoiceUpdated = false;

        /// <summary>
        /// Private so the form is built only through ShowForm, which runs Init before the dialog is
        /// shown.
        /// </summary>
        private frmInvoiceItems()
        {
            InitializeComponent();
        }

        /// <summary>
        /// True once received quantities have been saved to the server.
        /// </summary>
        public bool InvoiceUpdated
        {
            get { return invoiceUpdated; }
        }

        public static frmInvoiceItems ShowForm(long invoiceId, string invoiceNo, int supplierId, string supplier, List<InvoiceItem> items)
        {
            frmInvoiceItems f = new frmInvoiceItems();
            f.Init(invoiceNo, supplier, items);
            // ShowDialog returns only after the form closes, so the form handed back is already
            // closed.
            f.ShowDialog();
            return f;
        }

        /// <summary>
        /// Adds one row per item with product, invoiced and delivered quantity; the row's Tag keeps
        /// the item so selection and search lead straight back to it.
        /// </summary>
        private void Init(string invoiceNo, string supplier, List<InvoiceItem> items)
        {
            this.items = items;
            lblInvoice.Text = string.Format("Invoice {0} - {1}", invoiceNo, supplier);
            lvItems.Items.Clear();
            foreach (InvoiceItem item in items)
            {
                ListViewItem row = new ListViewItem(item.ProductName);
                row.SubItems.Add(item.OrgInvoicedQty.ToString());
                row.SubItems.Add(item.DeliveredQty.ToString());
                row.Tag = item;
                lvItems.Items.Add(row);
            }
            ClearEntry();
        }

        private void ClearEntry()
        {
            // Deselecting raises SelectedIndexChanged, which does nothing when no row is selected,
            // so selectedItem is cleared after this rather than by that handler.
            if (lvItems.SelectedIndices.Count > 0)
                lvItems.Items[lvItems.SelectedIndices[0]].Selected = false;
            selectedItem = null;
            txtSearch.Text = "";
            lblDescription.Text = "";
            lblInvoiced.Text = "";
            txtQty.Text = "";
            // Focus returns to the search box so the next code goes there.
            txtSearch.Focus();
        }

        /// <summary>
        /// Exact, case-sensitive match against the trimmed PDE and each trimmed entry of the
        /// comma-separated APNList; null fields are skipped. Example: APNList "9300 , 9301" splits
        /// to "9300 " and " 9301", and code "9301" matches the second.
        /// </summary>
        private static bool MatchesItem(InvoiceItem item, string code)
        {
            if (item.PDE != null && item.PDE.Trim() == code)
                return true;
            if (item.APNList != null)
            {
                foreach (string apn in item.APNList.Split(','))
                {
                    if (apn.Trim() == code)
                        return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Selects the list row of the item with this barcode or part code.
        /// </summary>
        private bool FindItem(string text)
        {
            string code = text.Trim();
            // Input that starts with AppController.ScanPrefix has the prefix removed, so prefixed
            // and unprefixed codes find the same item.
            if (code.StartsWith(AppController.ScanPrefix))
                code = code.Substring(AppController.ScanPrefix.Length);

            // The first matching row in list order wins. Selecting it raises SelectedIndexChanged,
            // which fills the description and quantity before focus moves to txtQty; SelectAll
            // lets a typed number replace the shown one.
            foreach (ListViewItem row in lvItems.Items)
            {
                if (MatchesItem((InvoiceItem)row.Tag, code))
                {
                    row.Selected = true;
                    row.EnsureVisible();
                    txtQty.Focus();
                    txtQty.SelectAll();
                    return true;
                }
            }
            AppUtilC.MsgInfo("This item is not on the invoice", "Invoice Items");
            // Selecting the search text lets the next entry overwrite it.
            txtSearch.SelectAll();
            return false;
        }

        private int ReceivedQty(InvoiceItem item)
        {
            // An unsaved entry wins over the server's DeliveredQty: DeliveredQty 4 with
            // received[id] = 6 gives 6.
            return received.ContainsKey(item.InvoiceItemId) ? received[item.InvoiceItemId] : item.DeliveredQty;
        }

        private bool SetReceived()
        {
            if (selectedItem == null)
            {
                AppUtilC.MsgInfo("Please select an invoice item", "Invoice Items");
                return false;
            }
            // int.Parse below throws on text it cannot read, so it must only run once this check
            // has passed.
            if (!Common.ValidateQty(txtQty.Text.Trim(), true))
                return false;

            int qty = int.Parse(txtQty.Text.Trim());
            // Only a quantity above the invoiced one asks: invoiced 10, received 12 needs
            // confirmation, received 10 does not. Declining stores nothing and keeps the entry
            // fields as they are.
            if (qty > selectedItem.OrgInvoicedQty)
            {
                string msg = string.Format("The product {0} will now go into oversupply.\r\nInvoiced qty = {1}\r\nReceived qty = {2}\r\nReceive this item anyway?", selectedItem.ProductName, selectedItem.OrgInvoicedQty, qty);
                if (!AppUtilC.DlgConfirm(msg, "Invoice Items", true))
                    return false;
            }

            // Keyed by id, so a second entry for the same item replaces the first; the row's Rec
            // column is found by comparing its Tag with the item by reference.
            received[selectedItem.InvoiceItemId] = qty;
            foreach (ListViewItem row in lvItems.Items)
            {
                if (row.Tag == selectedItem)
                    row.SubItems[2].Text = qty.ToString();
            }
            ClearEntry();
            return true;
        }

        private bool SaveItems()
        {
            // With nothing entered the server is never called.
            if (received.Count == 0)
            {
                AppUtilC.MsgInfo("No received quantities have been entered", "Invoice Items");
                return false;
            }

            List<InvoiceItemUpd> updItems = new List<InvoiceItemUpd>();
            foreach (KeyValuePair<long, int> pair in received)
            {
                // One update per entered item; both Specified flags are set so the id and quantity
                // count as present values.
                updItems.Add(new InvoiceItemUpd
                {
                    InvoiceItemId = pair.Key,
                    InvoiceItemIdSpecified = true,
                    DeliveredQty = pair.Value,
                    DeliveredQtySpecified = true
                });
            }

            // The wait cursor covers the blocking server call and is turned off whatever the
            // result.
            WaitCursor.Show(true);
            bool success = AppController.UpdateInvoiceItems(updItems);
            WaitCursor.Show(false);
            // Entries are cleared only on success; after a failure they stay so Save can be tried
            // again.
            if (success)
            {
                received.Clear();
                invoiceUpdated = true;
            }
            else
                AppController.ShowCommsError("Error saving the invoice items", "Invoice Items");
            return success;
        }

        #region Event methods

        private void mnuSave_Click(object sender, EventArgs e)
        {
            // The form closes only when the save succeeded.
            if (SaveItems())
                this.DialogResult = DialogResult.OK;
        }

        private void mnuExit_Click(object sender, EventArgs e)
        {
            if (received.Count > 0)
            {
                DialogResult answer = AppUtilC.DlgConfirmYesNo("Save the received quantities?", "Invoice Items");
                // With unsaved entries: Cancel keeps the form open, Yes saves and stays open if
                // that fails, and any other answer closes without saving.
                if (answer == DialogResult.Cancel || (answer == DialogResult.Yes && !SaveItems()))
                    return;
            }
            // Exit also sets OK, so whether anything was saved shows only in InvoiceUpdated.
            this.DialogResult = DialogResult.OK;
        }

        private void lvItems_SelectedIndexChanged(object sender, EventArgs e)
        {
            // This also fires when a row is deselected; with no selection nothing here changes.
            if (lvItems.SelectedIndices.Count > 0)
            {
                selectedItem = (InvoiceItem)lvItems.Items[lvItems.SelectedIndices[0]].Tag;
                lblDescription.Text = selectedItem.ProductName;
                lblInvoiced.Text = "Invoiced: " + selectedItem.OrgInvoicedQty.ToString();
                // Shows the unsaved entry if there is one, else the delivered quantity.
                txtQty.Text = ReceivedQty(selectedItem).ToString();
            }
        }

        private void txtSearch_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter runs the search; marking it handled keeps the character out of the text box.
            if (e.KeyChar == '\r')
            {
                e.Handled = true;
                FindItem(txtSearch.Text);
            }
        }

        private void txtQty_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                // Enter stores the quantity, the same as the Enter handling in the search box.
                e.Handled = true;
                SetReceived();
            }
        }

        private void txt_GotFocus(object sender, EventArgs e)
        {
            // Both text boxes share these handlers, so the soft input panel is enabled only while
            // one of them has focus.
            inputPanel1.Enabled = true;
        }

        private void txt_LostFocus(object sender, EventArgs e)
        {
            inputPanel1.Enabled = false;
        }

        #endregion

        #region Windows Form Designer generated code

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.mainMenu1 = new System.Windows.Forms.MainMenu();
            this.pnlEntry = new System.Windows.Forms.Panel();
            this.mnuSave = new System.Windows.Forms.MenuItem();
            this.mnuExit = new System.Windows.Forms.MenuItem();
            this.lblInvoice = new System.Windows.Forms.Label();
            this.lblFind = new System.Windows.Forms.Label();
            this.txtSearch = new System.Windows.Forms.TextBox();
            this.lblDescription = new System.Windows.Forms.Label();
            this.lblInvoiced = new System.Windows.Forms.Label();
            this.lblQty = new System.Windows.Forms.Label();
            this.txtQty = new System.Windows.Forms.TextBox();
            this.lvItems = new System.Windows.Forms.ListView();
            this.lvcolProduct = new System.Windows.Forms.ColumnHeader();
            this.lvcolInvoiced = new System.Windows.Forms.ColumnHeader();
            this.lvcolReceived = new System.Windows.Forms.ColumnHeader();
            this.inputPanel1 = new Microsoft.WindowsCE.Forms.InputPanel(this.components);
            this.pnlEntry.SuspendLayout();
            this.SuspendLayout();
            // 
            // mainMenu1
            // 
            this.mainMenu1.MenuItems.Add(this.mnuSave);
            this.mainMenu1.MenuItems.Add(this.mnuExit);
            // 
            // mnuSave
            // 
            this.mnuSave.Text = "Save";
            this.mnuSave.Click += new System.EventHandler(this.mnuSave_Click);
            // 
            // mnuExit
            // 
            this.mnuExit.Text = "E&xit";
            this.mnuExit.Click += new System.EventHandler(this.mnuExit_Click);
            // 
            // pnlEntry
            // 
            this.pnlEntry.Controls.Add(this.txtQty);
            this.pnlEntry.Controls.Add(this.lblQty);
            this.pnlEntry.Controls.Add(this.lblInvoiced);
            this.pnlEntry.Controls.Add(this.lblDescription);
            this.pnlEntry.Controls.Add(this.txtSearch);
            this.pnlEntry.Controls.Add(this.lblFind);
            this.pnlEntry.Controls.Add(this.lblInvoice);
            this.pnlEntry.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlEntry.Location = new System.Drawing.Point(0, 0);
            this.pnlEntry.Name = "pnlEntry";
            this.pnlEntry.Size = new System.Drawing.Size(240, 94);
            // 
            // lblInvoice
            // 
            this.lblInvoice.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.lblInvoice.Location = new System.Drawing.Point(3, 2);
            this.lblInvoice.Name = "lblInvoice";
            this.lblInvoice.Size = new System.Drawing.Size(234, 18);
            // 
            // lblFind
            // 
            this.lblFind.Location = new System.Drawing.Point(3, 25);
            this.lblFind.Name = "lblFind";
            this.lblFind.Size = new System.Drawing.Size(40, 20);
            this.lblFind.Text = "Find";
            // 
            // txtSearch
            // 
            this.txtSearch.Location = new System.Drawing.Point(45, 23);
            this.txtSearch.Name = "txtSearch";
            this.txtSearch.Size = new System.Drawing.Size(192, 21);
            this.txtSearch.TabIndex = 0;
            this.txtSearch.GotFocus += new System.EventHandler(this.txt_GotFocus);
            this.txtSearch.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtSearch_KeyPress);
            this.txtSearch.LostFocus += new System.EventHandler(this.txt_LostFocus);
            // 
            // lblDescription
            // 
            this.lblDescription.Location = new System.Drawing.Point(3, 47);
            this.lblDescription.Name = "lblDescription";
            this.lblDescription.Size = new System.Drawing.Size(234, 18);
            // 
            // lblInvoiced
            // 
            this.lblInvoiced.Location = new System.Drawing.Point(3, 70);
            this.lblInvoiced.Name = "lblInvoiced";
            this.lblInvoiced.Size = new System.Drawing.Size(100, 20);
            // 
            // lblQty
            // 
            this.lblQty.Location = new System.Drawing.Point(120, 70);
            this.lblQty.Name = "lblQty";
            this.lblQty.Size = new System.Drawing.Size(62, 20);
            this.lblQty.Text = "Received";
            // 
            // txtQty
            // 
            this.txtQty.Location = new System.Drawing.Point(187, 68);
            this.txtQty.Name = "txtQty";
            this.txtQty.Size = new System.Drawing.Size(50, 21);
            this.txtQty.TabIndex = 1;
            this.txtQty.GotFocus += new System.EventHandler(this.txt_GotFocus);
            this.txtQty.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtQty_KeyPress);
            this.txtQty.LostFocus += new System.EventHandler(this.txt_LostFocus);
            // 
            // lvItems
            // 
            this.lvItems.Columns.Add(this.lvcolProduct);
            this.lvItems.Columns.Add(this.lvcolInvoiced);
            this.lvItems.Columns.Add(this.lvcolReceived);
            this.lvItems.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lvItems.FullRowSelect = true;
            this.lvItems.MultiSelect = false;
            this.lvItems.Location = new System.Drawing.Point(0, 94);
            this.lvItems.Name = "lvItems";
            this.lvItems.Size = new System.Drawing.Size(240, 174);
            this.lvItems.TabIndex = 2;
            this.lvItems.View = System.Windows.Forms.View.Details;
            this.lvItems.SelectedIndexChanged += new System.EventHandler(this.lvItems_SelectedIndexChanged);
            // 
            // lvcolProduct
            // 
            this.lvcolProduct.Text = "Product";
            this.lvcolProduct.Width = 150;
            // 
            // lvcolInvoiced
            // 
            this.lvcolInvoiced.Text = "Inv";
            this.lvcolInvoiced.Width = 36;
            // 
            // lvcolReceived
            // 
            this.lvcolReceived.Text = "Rec";
            this.lvcolReceived.Width = 36;
            // 
            // frmInvoiceItems
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(240, 268);
            this.ControlBox = false;
            this.Controls.Add(this.lvItems);
            this.Controls.Add(this.pnlEntry);
            this.Menu = this.mainMenu1;
            this.MinimizeBox = false;
            this.Name = "frmInvoiceItems";
            this.Text = "Invoice Items";
            this.pnlEntry.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion
    }
}
