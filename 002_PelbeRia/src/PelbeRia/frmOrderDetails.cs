/*
 * Shows the lines of one supplier order and lets the user add, change and delete them. A line is
 * added by finding the item (6 digits as a PLU, more digits as a barcode, anything else as the
 * supplier's part code), then saving its quantity. The item's part code for the supplier is read
 * from the server; when it has none, the code the user enters is checked to be unused for that
 * supplier and added before the line. Selecting a line loads it for a quantity change, and Delete
 * removes the selected line. Each change goes to the server at once and then to the list.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace PelbeRia
{
    /// <summary>
    /// Edits the lines of one supplier order and keeps the server, the caller's items list and the
    /// lvItems rows in step. Each add, quantity change or delete goes to AppController first, and
    /// is applied locally only when the call reports success. The entry panel has three modes, held
    /// by foundCard and editItem: idle (both null), adding a found item (foundCard set), or editing
    /// a selected line (editItem set). SaveItem picks AddItem or UpdateItem from that mode. When
    /// the found item has no part code, AddItem first registers the typed one through AddPartcode.
    /// ClearEntry returns the panel to idle after each successful change.
    /// </summary>
    public class frmOrderDetails : Form
    {
        private System.Windows.Forms.MainMenu mainMenu1;
        private System.Windows.Forms.Panel pnlEntry;
        private System.Windows.Forms.MenuItem mnuSave;
        private System.Windows.Forms.MenuItem mnuDelete;
        private System.Windows.Forms.MenuItem mnuExit;
        private System.Windows.Forms.Label lblOrder;
        private System.Windows.Forms.Label lblFind;
        private System.Windows.Forms.TextBox txtSearch;
        private System.Windows.Forms.Label lblDescription;
        private System.Windows.Forms.Label lblPartcode;
        private System.Windows.Forms.TextBox txtPartcode;
        private System.Windows.Forms.Label lblQty;
        private System.Windows.Forms.TextBox txtQty;
        private System.Windows.Forms.ListView lvItems;
        private System.Windows.Forms.ColumnHeader lvcolPartcode;
        private System.Windows.Forms.ColumnHeader lvcolProduct;
        private System.Windows.Forms.ColumnHeader lvcolQty;
        private Microsoft.WindowsCE.Forms.InputPanel inputPanel1;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Set only by Init. It is passed on every line call to the server.
        /// </summary>
        private long orderId = 0;
        /// <summary>
        /// Used both to scope the item search and part code lookups and to own any part code added
        /// here.
        /// </summary>
        private int supplierId = 0;
        /// <summary>
        /// Used only for the title, for messages and for the SupplierProduct built in AddPartcode.
        /// </summary>
        private string supplier = "";
        /// <summary>
        /// Holds the caller's list itself, not a copy, so the adds and removes made here are
        /// visible to the caller after ShowForm returns.
        /// </summary>
        private List<OrderItem> items = null;
        /// <summary>
        /// The item found for a new line; null while no item is found or a line is selected.
        /// </summary>
        private StockCard foundCard = null;
        /// <summary>
        /// The selected line whose quantity is being changed; null while adding.
        /// </summary>
        private OrderItem editItem = null;

        private frmOrderDetails()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Init must run before ShowDialog so the title and rows are filled when the form first
        /// appears.
        /// </summary>
        public static void ShowForm(long orderId, int supplierId, string supplier, List<OrderItem> orderItems)
        {
            using (frmOrderDetails f = new frmOrderDetails())
            {
                f.Init(orderId, supplierId, supplier, orderItems);
                f.ShowDialog();
            }
        }

        private void Init(long orderId, int supplierId, string supplier, List<OrderItem> orderItems)
        {
            this.orderId = orderId;
            this.supplierId = supplierId;
            this.supplier = supplier;
            this.items = orderItems;
            // For example, orderId 15 and supplier "S1" give "Order 15 - S1".
            lblOrder.Text = string.Format("Order {0} - {1}", orderId, supplier);

            lvItems.Items.Clear();
            foreach (OrderItem item in items)
                lvItems.Items.Add(CreateRow(item));
            ClearEntry();
        }

        /// <summary>
        /// The cells follow the column order Part code, Product, Qty. "0.##" shows 3 as "3" and 2.5
        /// as "2.5". Tag keeps the OrderItem itself, so selection and delete can get it back and
        /// UpdateItem can find the row by reference.
        /// </summary>
        private ListViewItem CreateRow(OrderItem item)
        {
            ListViewItem row = new ListViewItem(item.PDE);
            row.SubItems.Add(item.ProductName);
            row.SubItems.Add(item.QtyOrdered.ToString("0.##"));
            row.Tag = item;
            return row;
        }

        /// <summary>
        /// Deselects first; lvItems_SelectedIndexChanged ignores an empty selection, so this does
        /// not refill the panel. The part code box stays read-only until FindItem finds an item
        /// with no code.
        /// </summary>
        private void ClearEntry()
        {
            if (lvItems.SelectedIndices.Count > 0)
                lvItems.Items[lvItems.SelectedIndices[0]].Selected = false;
            foundCard = null;
            editItem = null;
            txtSearch.Text = "";
            lblDescription.Text = "";
            txtPartcode.Text = "";
            txtPartcode.ReadOnly = true;
            txtQty.Text = "";
            txtSearch.Focus();
        }

        private bool FindItem(string text)
        {
            string criteria = text.Trim();
            // Input that starts with ScanPrefix has the prefix removed, so scanned and typed codes
            // are searched the same way.
            if (criteria.StartsWith(AppController.ScanPrefix))
                criteria = criteria.Substring(AppController.ScanPrefix.Length);
            if (criteria.Length == 0)
            {
                AppUtilC.MsgInfo("Please enter a PLU, barcode or part code", "Order Items");
                return false;
            }

            // Only all-digit text is a PLU or a barcode. "123456" is a PLU, "5012345678900" and
            // "12345" are barcodes, and "AB12" is a part code.
            string searchType = "Partcode";
            if (AppUtilC.IsNumeric(criteria))
                searchType = (criteria.Length == 6) ? "PLU" : "Barcode";

            WaitCursor.Show(true);
            StockCard card = AppController.GetQuickStockCard(criteria, searchType, supplierId);
            string partcode = null;
            // The part code is looked up only when a card with a positive StockId was found.
            if (card != null && card.StockId > 0)
                partcode = AppController.GetPartcode(card.StockId, supplierId);
            WaitCursor.Show(false);

            // A null part code with no comms exception just means the item has no code for this
            // supplier, so it is accepted. A null with an exception counts as a read failure. The
            // same check chooses between the "nothing found" message and the error dialog.
            if (card == null || card.StockId <= 0 || (partcode == null && AppController.GetCommException() != null))
            {
                if (AppController.GetCommException() == null)
                    AppUtilC.MsgInfo("Nothing found by this criteria", "Order Items");
                else
                    AppController.ShowError(AppController.GetCommException(), "Error reading the item");
                txtSearch.SelectAll();
                return false;
            }

            // Deselecting and clearing editItem switch the panel from editing a line to adding the
            // found item, so SaveItem will call AddItem.
            if (lvItems.SelectedIndices.Count > 0)
                lvItems.Items[lvItems.SelectedIndices[0]].Selected = false;
            editItem = null;
            foundCard = card;
            lblDescription.Text = card.TradeName;
            txtPartcode.Text = (partcode == null ? "" : partcode.Trim());
            // The box is editable only when the server had no code, and that editable state is
            // what later makes AddItem call AddPartcode.
            txtPartcode.ReadOnly = (txtPartcode.Text.Length > 0);
            txtQty.Text = "1";
            if (txtPartcode.ReadOnly)
                txtQty.Focus();
            else
            {
                AppUtilC.MsgInfo(string.Format("This item has no part code for {0}. Please enter one.", supplier), "Order Items");
                txtPartcode.Focus();
            }
            return true;
        }

        /// <summary>
        /// Adds a part code the item does not have yet, once the server shows that the supplier
        /// does not use it already.
        /// </summary>
        private bool AddPartcode(string partcode)
        {
            WaitCursor.Show(true);
            bool exists = AppController.CheckPartcodeExists(partcode, supplierId);
            WaitCursor.Show(false);
            // A false result is ambiguous, so the comms exception is checked to tell a failed
            // check apart from an unused code.
            if (!exists && AppController.GetCommException() != null)
            {
                AppController.ShowError(AppController.GetCommException(), "Error checking the part code");
                return false;
            }
            if (exists)
            {
                AppUtilC.MsgErr(string.Format("Part code {0} is already used by {1}", partcode, supplier), "Order Items");
                txtPartcode.SelectAll();
                return false;
            }

            // foundCard is set here, because AddPartcode is reached only from AddItem, and
            // SaveItem calls AddItem only when foundCard is not null.
            SupplierProduct product = new SupplierProduct { Partcode = partcode, SupplierName = supplier, Name = foundCard.TradeName };
            WaitCursor.Show(true);
            bool success = AppController.AddSupplierPartcode(supplierId, product, foundCard.StockId);
            WaitCursor.Show(false);
            // Locking the box marks the code as stored, so if AddOrderItem then fails, a retry of
            // AddItem does not try to add the code again.
            if (success)
                txtPartcode.ReadOnly = true;
            else
                AppController.ShowCommsError("Error adding the part code", "Order Items");
            return success;
        }

        private bool AddItem()
        {
            // The limit is checked against the lines already held, before any other input is
            // validated.
            if (items.Count >= AppController.MaxOrderItemsNumber)
            {
                AppUtilC.MsgErr(string.Format("This order is too large to edit in DorriRo. (Max is {0} Lines)", AppController.MaxOrderItemsNumber), "Order Items");
                return false;
            }
            string partcode = txtPartcode.Text.Trim();
            if (partcode.Length == 0)
            {
                AppUtilC.MsgInfo("Please enter the supplier's part code", "Order Items");
                txtPartcode.Focus();
                return false;
            }
            if (!Common.ValidateQty(txtQty.Text.Trim(), false))
                return false;
            // Short-circuits: AddPartcode runs only for an editable box, and its failure stops the
            // line from being added.
            if (!txtPartcode.ReadOnly && !AddPartcode(partcode))
                return false;

            OrderItem item = new OrderItem
            {
                StockId = foundCard.StockId,
                StockIdSpecified = true,
                PDE = partcode,
                ProductName = foundCard.TradeName,
                QtyOrdered = int.Parse(txtQty.Text.Trim()),
                QtyOrderedSpecified = true
            };
            WaitCursor.Show(true);
            long orderItemId = AppController.AddOrderItem(orderId, item);
            WaitCursor.Show(false);
            // An id of 0 or less is a failure. Nothing is added locally, and the entry fields are
            // kept for a retry.
            if (orderItemId <= 0)
            {
                AppController.ShowCommsError("Error adding the order item", "Order Items");
                return false;
            }

            // The server's id is stored so that later UpdateItem and DeleteItem calls can address
            // this line.
            item.OrderItemId = orderItemId;
            items.Add(item);
            lvItems.Items.Add(CreateRow(item));
            ClearEntry();
            return true;
        }

        private bool UpdateItem()
        {
            if (!Common.ValidateQty(txtQty.Text.Trim(), false))
                return false;

            decimal qty = int.Parse(txtQty.Text.Trim());
            WaitCursor.Show(true);
            // Uses the line's server id from editItem, which lvItems_SelectedIndexChanged set from
            // the selected row's Tag.
            bool success = AppController.UpdateOrderItem(orderId, editItem.OrderItemId, qty);
            WaitCursor.Show(false);
            if (!success)
            {
                AppController.ShowCommsError("Error updating the order item", "Order Items");
                return false;
            }

            editItem.QtyOrdered = qty;
            // Rows are matched by reference against the Tag set in CreateRow, and only the Qty
            // cell (sub-item 2) is rewritten.
            foreach (ListViewItem row in lvItems.Items)
            {
                if (row.Tag == editItem)
                    row.SubItems[2].Text = qty.ToString("0.##");
            }
            ClearEntry();
            return true;
        }

        private bool DeleteItem()
        {
            if (lvItems.SelectedIndices.Count == 0)
            {
                AppUtilC.MsgInfo("Please select an order line to delete", "Order Items");
                return false;
            }
            // MultiSelect is off, so the first selected index is the only one.
            ListViewItem row = lvItems.Items[lvItems.SelectedIndices[0]];
            OrderItem item = (OrderItem)row.Tag;
            if (!AppUtilC.DlgConfirm(string.Format("Delete {0} from the order?", item.ProductName), "Order Items", false))
                return false;

            WaitCursor.Show(true);
            bool success = AppController.DeleteOrderItem(orderId, item.OrderItemId);
            WaitCursor.Show(false);
            if (!success)
            {
                AppController.ShowCommsError("Error deleting the order item", "Order Items");
                return false;
            }

            // The list and the row are removed only after the server confirms the delete.
            items.Remove(item);
            lvItems.Items.Remove(row);
            ClearEntry();
            return true;
        }

        private void SaveItem()
        {
            // editItem is checked first. The two are never both set, because FindItem and line
            // selection each clear the other.
            if (editItem != null)
                UpdateItem();
            else if (foundCard != null)
                AddItem();
            else
                AppUtilC.MsgInfo("Please find an item or select an order line", "Order Items");
        }

        #region Event methods

        private void mnuSave_Click(object sender, EventArgs e)
        {
            SaveItem();
        }

        private void mnuDelete_Click(object sender, EventArgs e)
        {
            DeleteItem();
        }

        private void mnuExit_Click(object sender, EventArgs e)
        {
            // Returns OK in every case, since each change has already been sent to the server.
            this.DialogResult = DialogResult.OK;
        }

        private void lvItems_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Deselection is ignored, which lets ClearEntry and FindItem deselect without
            // refilling the panel. A selected line locks its part code, so only the quantity can
            // be changed.
            if (lvItems.SelectedIndices.Count > 0)
            {
                foundCard = null;
                editItem = (OrderItem)lvItems.Items[lvItems.SelectedIndices[0]].Tag;
                txtSearch.Text = "";
                lblDescription.Text = editItem.ProductName;
                txtPartcode.Text = editItem.PDE;
                txtPartcode.ReadOnly = true;
                txtQty.Text = editItem.QtyOrdered.ToString("0.##");
            }
        }

        private void txtSearch_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                e.Handled = true;
                FindItem(txtSearch.Text);
            }
        }

        private void txtPartcode_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                e.Handled = true;
                // Together with txtQty_KeyPress this gives a search, Enter, part code, Enter,
                // quantity, Enter path that ends in SaveItem.
                txtQty.Focus();
            }
        }

        private void txtQty_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                e.Handled = true;
                SaveItem();
            }
        }

        /// <summary>
        /// Shared by all three text boxes, so the soft input panel is shown only while one of them
        /// has focus.
        /// </summary>
        private void txt_GotFocus(object sender, EventArgs e)
        {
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
            this.mnuDelete = new System.Windows.Forms.MenuItem();
            this.mnuExit = new System.Windows.Forms.MenuItem();
            this.lblOrder = new System.Windows.Forms.Label();
            this.lblFind = new System.Windows.Forms.Label();
            this.txtSearch = new System.Windows.Forms.TextBox();
            this.lblDescription = new System.Windows.Forms.Label();
            this.lblPartcode = new System.Windows.Forms.Label();
            this.txtPartcode = new System.Windows.Forms.TextBox();
            this.lblQty = new System.Windows.Forms.Label();
            this.txtQty = new System.Windows.Forms.TextBox();
            this.lvItems = new System.Windows.Forms.ListView();
            this.lvcolPartcode = new System.Windows.Forms.ColumnHeader();
            this.lvcolProduct = new System.Windows.Forms.ColumnHeader();
            this.lvcolQty = new System.Windows.Forms.ColumnHeader();
            this.inputPanel1 = new Microsoft.WindowsCE.Forms.InputPanel(this.components);
            this.pnlEntry.SuspendLayout();
            this.SuspendLayout();
            // 
            // mainMenu1
            // 
            this.mainMenu1.MenuItems.Add(this.mnuSave);
            this.mainMenu1.MenuItems.Add(this.mnuDelete);
            this.mainMenu1.MenuItems.Add(this.mnuExit);
            // 
            // mnuSave
            // 
            this.mnuSave.Text = "Save";
            this.mnuSave.Click += new System.EventHandler(this.mnuSave_Click);
            // 
            // mnuDelete
            // 
            this.mnuDelete.Text = "Delete";
            this.mnuDelete.Click += new System.EventHandler(this.mnuDelete_Click);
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
            this.pnlEntry.Controls.Add(this.txtPartcode);
            this.pnlEntry.Controls.Add(this.lblPartcode);
            this.pnlEntry.Controls.Add(this.lblDescription);
            this.pnlEntry.Controls.Add(this.txtSearch);
            this.pnlEntry.Controls.Add(this.lblFind);
            this.pnlEntry.Controls.Add(this.lblOrder);
            this.pnlEntry.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlEntry.Location = new System.Drawing.Point(0, 0);
            this.pnlEntry.Name = "pnlEntry";
            this.pnlEntry.Size = new System.Drawing.Size(240, 94);
            // 
            // lblOrder
            // 
            this.lblOrder.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.lblOrder.Location = new System.Drawing.Point(3, 2);
            this.lblOrder.Name = "lblOrder";
            this.lblOrder.Size = new System.Drawing.Size(234, 18);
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
            // lblPartcode
            // 
            this.lblPartcode.Location = new System.Drawing.Point(3, 70);
            this.lblPartcode.Name = "lblPartcode";
            this.lblPartcode.Size = new System.Drawing.Size(60, 20);
            this.lblPartcode.Text = "Part code";
            // 
            // txtPartcode
            // 
            this.txtPartcode.Location = new System.Drawing.Point(65, 68);
            this.txtPartcode.Name = "txtPartcode";
            this.txtPartcode.Size = new System.Drawing.Size(84, 21);
            this.txtPartcode.TabIndex = 1;
            this.txtPartcode.GotFocus += new System.EventHandler(this.txt_GotFocus);
            this.txtPartcode.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtPartcode_KeyPress);
            this.txtPartcode.LostFocus += new System.EventHandler(this.txt_LostFocus);
            // 
            // lblQty
            // 
            this.lblQty.Location = new System.Drawing.Point(155, 70);
            this.lblQty.Name = "lblQty";
            this.lblQty.Size = new System.Drawing.Size(30, 20);
            this.lblQty.Text = "Qty";
            // 
            // txtQty
            // 
            this.txtQty.Location = new System.Drawing.Point(187, 68);
            this.txtQty.Name = "txtQty";
            this.txtQty.Size = new System.Drawing.Size(50, 21);
            this.txtQty.TabIndex = 2;
            this.txtQty.GotFocus += new System.EventHandler(this.txt_GotFocus);
            this.txtQty.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtQty_KeyPress);
            this.txtQty.LostFocus += new System.EventHandler(this.txt_LostFocus);
            // 
            // lvItems
            // 
            this.lvItems.Columns.Add(this.lvcolPartcode);
            this.lvItems.Columns.Add(this.lvcolProduct);
            this.lvItems.Columns.Add(this.lvcolQty);
            this.lvItems.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lvItems.FullRowSelect = true;
            this.lvItems.MultiSelect = false;
            this.lvItems.Location = new System.Drawing.Point(0, 94);
            this.lvItems.Name = "lvItems";
            this.lvItems.Size = new System.Drawing.Size(240, 174);
            this.lvItems.TabIndex = 3;
            this.lvItems.View = System.Windows.Forms.View.Details;
            this.lvItems.SelectedIndexChanged += new System.EventHandler(this.lvItems_SelectedIndexChanged);
            // 
            // lvcolPartcode
            // 
            this.lvcolPartcode.Text = "Part code";
            this.lvcolPartcode.Width = 60;
            // 
            // lvcolProduct
            // 
            this.lvcolProduct.Text = "Product";
            this.lvcolProduct.Width = 130;
            // 
            // lvcolQty
            // 
            this.lvcolQty.Text = "Qty";
            this.lvcolQty.Width = 36;
            // 
            // frmOrderDetails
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
            this.Name = "frmOrderDetails";
            this.Text = "Order Items";
            this.pnlEntry.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion
    }
}
