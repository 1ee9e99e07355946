namespace PelbeRia
{
    partial class frmStockTransfersOnHold
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.mainMenu1 = new System.Windows.Forms.MainMenu();
            this.mnuSelect = new System.Windows.Forms.MenuItem();
            this.mnuCancel = new System.Windows.Forms.MenuItem();
            this.label1 = new System.Windows.Forms.Label();
            this.lvcolAccountName = new System.Windows.Forms.ColumnHeader();
            this.lvcolSaleId = new System.Windows.Forms.ColumnHeader();
            this.lvItems = new System.Windows.Forms.ListView();
            this.SuspendLayout();
            // 
            // mainMenu1
            // 
            this.mainMenu1.MenuItems.Add(this.mnuSelect);
            this.mainMenu1.MenuItems.Add(this.mnuCancel);
            // 
            // mnuSelect
            // 
            this.mnuSelect.Text = "Select";
            this.mnuSelect.Click += new System.EventHandler(this.mnuSelect_Click);
            // 
            // mnuCancel
            // 
            this.mnuCancel.Text = "Cancel";
            this.mnuCancel.Click += new System.EventHandler(this.mnuCancel_Click);
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(4, 4);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(233, 20);
            this.label1.Text = "Please select a Stock Transfer on hold";
            // 
            // lvcolAccountName
            // 
            this.lvcolAccountName.Text = "Account Name";
            this.lvcolAccountName.Width = 170;
            // 
            // lvcolSaleId
            // 
            this.lvcolSaleId.Text = "Sale ID";
            this.lvcolSaleId.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.lvcolSaleId.Width = 60;
            // 
            // lvItems
            // 
            this.lvItems.Activation = System.Windows.Forms.ItemActivation.OneClick;
            this.lvItems.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.lvItems.Columns.Add(this.lvcolSaleId);
            this.lvItems.Columns.Add(this.lvcolAccountName);
            this.lvItems.FullRowSelect = true;
            this.lvItems.Location = new System.Drawing.Point(0, 27);
            this.lvItems.Name = "lvItems";
            this.lvItems.Size = new System.Drawing.Size(240, 241);
            this.lvItems.TabIndex = 3;
            this.lvItems.View = System.Windows.Forms.View.Details;
            // 
            // frmStockTransfersOnHold
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(240, 268);
            this.Controls.Add(this.lvItems);
            this.Controls.Add(this.label1);
            this.Menu = this.mainMenu1;
            this.Name = "frmStockTransfersOnHold";
            this.Text = "Stock Transfers On Hold";
            this.Load += new System.EventHandler(this.frmStockTransfersOnHold_Load);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.MainMenu mainMenu1;
        private System.Windows.Forms.MenuItem mnuSelect;
        private System.Windows.Forms.MenuItem mnuCancel;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ColumnHeader lvcolAccountName;
        private System.Windows.Forms.ColumnHeader lvcolSaleId;
        private System.Windows.Forms.ListView lvItems;
    }
}
