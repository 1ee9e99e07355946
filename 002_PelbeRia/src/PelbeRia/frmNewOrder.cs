/*
 * Creates a new order for a supplier. The supplier is picked with frmSupplierSelection, from the
 * text typed into the supplier box; changing that text drops the pick. Create adds the order on the
 * server, and ShowForm returns its id, or 0 when no order was created.
 */
using System;
using System.Windows.Forms;

namespace PelbeRia
{
    /// <summary>
    /// Lets the user pick a supplier and create one order for it on the server, then hands the new
    /// order's id back to whoever called ShowForm. The text in the supplier box is passed as a
    /// filter to frmSupplierSelection. A confirmed pick stores both the shown text and supplierId.
    /// Any later edit of the text resets supplierId to -1, so Create refuses to run until a new
    /// pick is made. Create calls AppController.AddNewOrder and closes the dialog with OK only when
    /// it gets a positive id. Otherwise orderId stays 0, which is what ShowForm returns.
    /// </summary>
    public class frmNewOrder : Form
    {
        private System.Windows.Forms.MainMenu mainMenu1;
        private System.Windows.Forms.MenuItem mnuCreate;
        private System.Windows.Forms.MenuItem mnuCancel;
        private System.Windows.Forms.Label lblSupplier;
        private System.Windows.Forms.TextBox txtSupplier;
        private System.Windows.Forms.Button btnSelectSupplier;
        private Microsoft.WindowsCE.Forms.InputPanel inputPanel1;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// A value of -1 means no supplier is picked, and CreateOrder refuses to run while it holds
        /// it.
        /// </summary>
        private int supplierId = -1;
        /// <summary>
        /// Stays 0 unless CreateOrder gets a positive id, so closing with Cancel makes ShowForm
        /// return 0.
        /// </summary>
        private long orderId = 0;

        private frmNewOrder()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Returns the id of the order created, or 0.
        /// </summary>
        public static long ShowForm()
        {
            long id = 0;
            using (frmNewOrder f = new frmNewOrder())
            {
                f.ShowDialog();
                // Read after ShowDialog returns, once Create or Cancel has set DialogResult and
                // closed the form.
                id = f.orderId;
            }
            return id;
        }

        private void SelectSupplier()
        {
            using (frmSupplierSelection dlg = new frmSupplierSelection())
            {
                dlg.SupplierFilter = txtSupplier.Text.Trim();
                dlg.Init();
                if (dlg.ShowDialog() == DialogResult.OK && dlg.SelectedSupplierId != -1)
                {
                    // The text must be set before supplierId, because setting it fires
                    // txtSupplier_TextChanged, which resets supplierId to -1; in the reverse order
                    // the pick would be lost.
                    txtSupplier.Text = dlg.SelectedSupplierText;
                    supplierId = dlg.SelectedSupplierId;
                }
            }
        }

        private bool CreateOrder()
        {
            if (supplierId == -1)
            {
                AppUtilC.MsgInfo("Please select a supplier", "New Order");
                return false;
            }

            WaitCursor.Show(true);
            orderId = AppController.AddNewOrder(supplierId);
            WaitCursor.Show(false);

            // Any id of 0 or less counts as a failure. The field is forced back to 0 so ShowForm
            // reports no order even when the server returned a negative value.
            if (orderId <= 0)
            {
                orderId = 0;
                AppController.ShowCommsError("Error creating new order", "New Order");
                return false;
            }
            return true;
        }

        #region Event methods

        private void mnuCreate_Click(object sender, EventArgs e)
        {
            // DialogResult is set only on success, so a failed create keeps the form open for
            // another try.
            if (CreateOrder())
                this.DialogResult = DialogResult.OK;
        }

        private void mnuCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }

        private void btnSelectSupplier_Click(object sender, EventArgs e)
        {
            SelectSupplier();
        }

        private void txtSupplier_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                // Marks Enter as handled so the text box does not also act on it, then opens the
                // selection just as the "..." button does.
                e.Handled = true;
                SelectSupplier();
            }
        }

        private void txtSupplier_TextChanged(object sender, EventArgs e)
        {
            // Fires on typing and on code changes alike, so any edit after a pick invalidates it.
            supplierId = -1;
        }

        private void txtSupplier_GotFocus(object sender, EventArgs e)
        {
            // The soft input panel is shown only while the supplier box has focus.
            inputPanel1.Enabled = true;
        }

        private void txtSupplier_LostFocus(object sender, EventArgs e)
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
            this.mnuCreate = new System.Windows.Forms.MenuItem();
            this.mnuCancel = new System.Windows.Forms.MenuItem();
            this.lblSupplier = new System.Windows.Forms.Label();
            this.txtSupplier = new System.Windows.Forms.TextBox();
            this.btnSelectSupplier = new System.Windows.Forms.Button();
            this.inputPanel1 = new Microsoft.WindowsCE.Forms.InputPanel(this.components);
            this.SuspendLayout();
            // 
            // mainMenu1
            // 
            this.mainMenu1.MenuItems.Add(this.mnuCreate);
            this.mainMenu1.MenuItems.Add(this.mnuCancel);
            // 
            // mnuCreate
            // 
            this.mnuCreate.Text = "Create";
            this.mnuCreate.Click += new System.EventHandler(this.mnuCreate_Click);
            // 
            // mnuCancel
            // 
            this.mnuCancel.Text = "Cancel";
            this.mnuCancel.Click += new System.EventHandler(this.mnuCancel_Click);
            // 
            // lblSupplier
            // 
            this.lblSupplier.Location = new System.Drawing.Point(3, 8);
            this.lblSupplier.Name = "lblSupplier";
            this.lblSupplier.Size = new System.Drawing.Size(234, 20);
            this.lblSupplier.Text = "Supplier for the new order";
            // 
            // txtSupplier
            // 
            this.txtSupplier.Location = new System.Drawing.Point(3, 30);
            this.txtSupplier.Name = "txtSupplier";
            this.txtSupplier.Size = new System.Drawing.Size(203, 21);
            this.txtSupplier.TabIndex = 0;
            this.txtSupplier.GotFocus += new System.EventHandler(this.txtSupplier_GotFocus);
            this.txtSupplier.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtSupplier_KeyPress);
            this.txtSupplier.LostFocus += new System.EventHandler(this.txtSupplier_LostFocus);
            this.txtSupplier.TextChanged += new System.EventHandler(this.txtSupplier_TextChanged);
            // 
            // btnSelectSupplier
            // 
            this.btnSelectSupplier.Location = new System.Drawing.Point(209, 30);
            this.btnSelectSupplier.Name = "btnSelectSupplier";
            this.btnSelectSupplier.Size = new System.Drawing.Size(28, 22);
            this.btnSelectSupplier.TabIndex = 1;
            this.btnSelectSupplier.Text = "...";
            this.btnSelectSupplier.Click += new System.EventHandler(this.btnSelectSupplier_Click);
            // 
            // frmNewOrder
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(240, 268);
            this.ControlBox = false;
            this.Controls.Add(this.btnSelectSupplier);
            this.Controls.Add(this.txtSupplier);
            this.Controls.Add(this.lblSupplier);
            this.Menu = this.mainMenu1;
            this.MinimizeBox = false;
            this.Name = "frmNewOrder";
            this.Text = "New Order";
            this.ResumeLayout(false);

        }
        #endregion
    }
}
