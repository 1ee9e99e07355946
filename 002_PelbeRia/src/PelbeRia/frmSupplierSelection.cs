/*
 * Lets the user pick a supplier from the list kept on the device in LocalDB. The caller sets
 * SupplierFilter, calls Init and shows the form; on OK it reads SelectedSupplierText and
 * SelectedSupplierId, which stays -1 until a supplier is picked. Init makes the local store and
 * fills it from the server's list when it is missing or was never loaded, and Refresh loads it
 * again. The list shows the suppliers whose name holds the filter text.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

namespace PelbeRia
{
    /// <summary>
    /// Order matters in Init: the store is filled before ReadSuppliers, and _suppliers is read
    /// before the filter text is set, because setting that text can fire TextChanged and repopulate
    /// the list.
    /// </summary>
    public class frmSupplierSelection : Form
    {
        private System.Windows.Forms.MainMenu mainMenu1;
        private System.Windows.Forms.Panel pnlFilter;
        private System.Windows.Forms.MenuItem mnuSelect;
        private System.Windows.Forms.MenuItem mnuRefresh;
        private System.Windows.Forms.MenuItem mnuCancel;
        private System.Windows.Forms.Label lblFilter;
        private System.Windows.Forms.TextBox txtFilter;
        private System.Windows.Forms.ListView lvSuppliers;
        private System.Windows.Forms.ColumnHeader lvcolSupplier;
        private Microsoft.WindowsCE.Forms.InputPanel inputPanel1;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Suppliers read from the local store, null when it could not be read.
        /// </summary>
        private DataTable _suppliers = null;
        /// <summary>
        /// The filter the caller hands in. Init copies it into txtFilter, and the text box, not
        /// this field, is what PopulateSuppliers filters by.
        /// </summary>
        private string _supplierFilter = "";
        private string _selectedSupplierText = "";
        private int _selectedSupplierId = -1;

        public frmSupplierSelection()
        {
            InitializeComponent();
        }

        public string SupplierFilter
        {
            get { return _supplierFilter; }
            // A null assignment is stored as an empty string, which matches every supplier once it
            // reaches the filter box.
            set { _supplierFilter = (value == null ? "" : value); }
        }

        public string SelectedSupplierText
        {
            get { return _selectedSupplierText; }
        }

        public int SelectedSupplierId
        {
            get { return _selectedSupplierId; }
        }

        public void Init()
        {
            bool loaded = false;
            try
            {
                // The && skips the loaded-date query when the store does not exist. A null date or
                // any exception from the query counts as never loaded, so the store is rebuilt
                // from the server.
                loaded = LocalDB.Exists && AppController.LocalDB.GetSuppliersLoadedDTG() != null;
            }
            catch
            {
                loaded = false;
            }
            if (!loaded)
                loaded = LoadSuppliers();
            // When neither the check nor a load succeeds, _suppliers stays null and the list is
            // left empty.
            if (loaded)
                ReadSuppliers();
            txtFilter.Text = _supplierFilter;
            // This runs even though the line above may already have repopulated the list through
            // TextChanged, so the list is also filled when the text did not change.
            PopulateSuppliers();
            txtFilter.Focus();
        }

        /// <summary>
        /// Makes the local store anew and fills it with the server's suppliers.
        /// </summary>
        private bool LoadSuppliers()
        {
            WaitCursor.Show(true);
            List<Supplier> suppliers = AppController.GetSuppliers();
            WaitCursor.Show(false);
            // A null list is taken as a communication failure, and the local store is then left as
            // it was.
            if (suppliers == null)
            {
                AppController.ShowCommsError("Error reading suppliers", "Suppliers");
                return false;
            }

            bool success = true;
            try
            {
                WaitCursor.Show(true);
                // These steps run in this order. An exception in any of them skips the rest,
                // reports the error and makes the method return false, while finally still clears
                // the wait cursor.
                AppController.LocalDB.CreateDatabase();
                AppController.LocalDB.CreateSupplierTable();
                AppController.LocalDB.CreateSystemPS();
                AppController.LocalDB.StoreSuppliers(suppliers);
            }
            catch (Exception ex)
            {
                success = false;
                AppController.ShowError(ex, "Error saving suppliers");
            }
            finally
            {
                WaitCursor.Show(false);
            }
            return success;
        }

        private void ReadSuppliers()
        {
            try
            {
                _suppliers = AppController.LocalDB.GetSuppliers();
            }
            catch (Exception ex)
            {
                // Cleared on failure so PopulateSuppliers shows an empty list instead of rows from
                // an earlier read.
                _suppliers = null;
                AppController.ShowError(ex, "Error reading suppliers");
            }
        }

        private void PopulateSuppliers()
        {
            lvSuppliers.Items.Clear();
            if (_suppliers == null)
                return;

            // The match is a case-insensitive substring test on the trimmed text. Typing " ac "
            // gives "AC", which is found in "BEACON FARM" at index 2. An empty filter is found in
            // every name at index 0, so all rows show.
            string filter = txtFilter.Text.Trim().ToUpper();
            foreach (DataRow row in _suppliers.Rows)
            {
                string name = Convert.ToString(row["SupplierName"]);
                if (name.ToUpper().IndexOf(filter) >= 0)
                {
                    ListViewItem item = new ListViewItem(name);
                    // The id travels in Tag as a boxed int, which SelectSupplier unboxes with an
                    // (int) cast.
                    item.Tag = Convert.ToInt32(row["SupplierId"]);
                    lvSuppliers.Items.Add(item);
                }
            }
            // The first match is highlighted so Select or Enter works at once without tapping a
            // row.
            if (lvSuppliers.Items.Count > 0)
                lvSuppliers.Items[0].Selected = true;
        }

        private void SelectSupplier()
        {
            // Nothing is highlighted, for example when the filter matches no supplier. The form
            // stays open and both selected values keep their last state.
            if (lvSuppliers.SelectedIndices.Count == 0)
            {
                AppUtilC.MsgInfo("Please select a supplier", "Suppliers");
                return;
            }
            ListViewItem item = lvSuppliers.Items[lvSuppliers.SelectedIndices[0]];
            _selectedSupplierText = item.Text;
            _selectedSupplierId = (int)item.Tag;
            // Setting DialogResult ends the modal display and returns OK to the caller.
            this.DialogResult = DialogResult.OK;
        }

        #region Event methods

        private void mnuSelect_Click(object sender, EventArgs e)
        {
            SelectSupplier();
        }

        private void mnuRefresh_Click(object sender, EventArgs e)
        {
            // The list is reread and redisplayed only after a successful reload. On failure,
            // _suppliers and the list keep what they showed before.
            if (LoadSuppliers())
            {
                ReadSuppliers();
                PopulateSuppliers();
            }
        }

        private void mnuCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }

        private void txtFilter_TextChanged(object sender, EventArgs e)
        {
            PopulateSuppliers();
        }

        private void txtFilter_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter in the filter box picks the highlighted supplier, and Handled stops the
            // keystroke from reaching the text box.
            if (e.KeyChar == '\r')
            {
                e.Handled = true;
                SelectSupplier();
            }
        }

        private void txtFilter_GotFocus(object sender, EventArgs e)
        {
            // The soft input panel is enabled only while the filter box has focus; LostFocus
            // disables it again.
            inputPanel1.Enabled = true;
        }

        private void txtFilter_LostFocus(object sender, EventArgs e)
        {
            inputPanel1.Enabled = false;
        }

        private void lvSuppliers_ItemActivate(object sender, EventArgs e)
        {
            // The list activates on one tap. The tap picks the supplier only when the
            // SelectOnClick setting is on; otherwise it just highlights the row.
            if (AppController.AppSettings.SelectOnClick)
                SelectSupplier();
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
            this.pnlFilter = new System.Windows.Forms.Panel();
            this.mnuSelect = new System.Windows.Forms.MenuItem();
            this.mnuRefresh = new System.Windows.Forms.MenuItem();
            this.mnuCancel = new System.Windows.Forms.MenuItem();
            this.lblFilter = new System.Windows.Forms.Label();
            this.txtFilter = new System.Windows.Forms.TextBox();
            this.lvSuppliers = new System.Windows.Forms.ListView();
            this.lvcolSupplier = new System.Windows.Forms.ColumnHeader();
            this.inputPanel1 = new Microsoft.WindowsCE.Forms.InputPanel(this.components);
            this.pnlFilter.SuspendLayout();
            this.SuspendLayout();
            // 
            // mainMenu1
            // 
            this.mainMenu1.MenuItems.Add(this.mnuSelect);
            this.mainMenu1.MenuItems.Add(this.mnuRefresh);
            this.mainMenu1.MenuItems.Add(this.mnuCancel);
            // 
            // mnuSelect
            // 
            this.mnuSelect.Text = "Select";
            this.mnuSelect.Click += new System.EventHandler(this.mnuSelect_Click);
            // 
            // mnuRefresh
            // 
            this.mnuRefresh.Text = "Refresh";
            this.mnuRefresh.Click += new System.EventHandler(this.mnuRefresh_Click);
            // 
            // mnuCancel
            // 
            this.mnuCancel.Text = "Cancel";
            this.mnuCancel.Click += new System.EventHandler(this.mnuCancel_Click);
            // 
            // pnlFilter
            // 
            this.pnlFilter.Controls.Add(this.txtFilter);
            this.pnlFilter.Controls.Add(this.lblFilter);
            this.pnlFilter.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlFilter.Location = new System.Drawing.Point(0, 0);
            this.pnlFilter.Name = "pnlFilter";
            this.pnlFilter.Size = new System.Drawing.Size(240, 32);
            // 
            // lblFilter
            // 
            this.lblFilter.Location = new System.Drawing.Point(3, 7);
            this.lblFilter.Name = "lblFilter";
            this.lblFilter.Size = new System.Drawing.Size(50, 20);
            this.lblFilter.Text = "Find";
            // 
            // txtFilter
            // 
            this.txtFilter.Location = new System.Drawing.Point(55, 5);
            this.txtFilter.Name = "txtFilter";
            this.txtFilter.Size = new System.Drawing.Size(182, 21);
            this.txtFilter.TabIndex = 0;
            this.txtFilter.GotFocus += new System.EventHandler(this.txtFilter_GotFocus);
            this.txtFilter.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtFilter_KeyPress);
            this.txtFilter.LostFocus += new System.EventHandler(this.txtFilter_LostFocus);
            this.txtFilter.TextChanged += new System.EventHandler(this.txtFilter_TextChanged);
            // 
            // lvSuppliers
            // 
            this.lvSuppliers.Activation = System.Windows.Forms.ItemActivation.OneClick;
            this.lvSuppliers.Columns.Add(this.lvcolSupplier);
            this.lvSuppliers.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lvSuppliers.FullRowSelect = true;
            this.lvSuppliers.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
            this.lvSuppliers.Location = new System.Drawing.Point(0, 32);
            this.lvSuppliers.Name = "lvSuppliers";
            this.lvSuppliers.Size = new System.Drawing.Size(240, 236);
            this.lvSuppliers.TabIndex = 1;
            this.lvSuppliers.View = System.Windows.Forms.View.Details;
            this.lvSuppliers.ItemActivate += new System.EventHandler(this.lvSuppliers_ItemActivate);
            // 
            // lvcolSupplier
            // 
            this.lvcolSupplier.Text = "Supplier";
            this.lvcolSupplier.Width = 220;
            // 
            // frmSupplierSelection
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(240, 268);
            this.ControlBox = false;
            this.Controls.Add(this.lvSuppliers);
            this.Controls.Add(this.pnlFilter);
            this.Menu = this.mainMenu1;
            this.MinimizeBox = false;
            this.Name = "frmSupplierSelection";
            this.Text = "Suppliers";
            this.pnlFilter.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion
    }
}
