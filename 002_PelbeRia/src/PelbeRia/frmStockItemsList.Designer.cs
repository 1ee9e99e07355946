namespace PelbeRia
{
    partial class frmStockItemsList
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
            this.components = new System.ComponentModel.Container();
            this.mainMenu1 = new System.Windows.Forms.MainMenu();
            this.mnuOK = new System.Windows.Forms.MenuItem();
            this.mnuClose = new System.Windows.Forms.MenuItem();
            this.mnuBlank = new System.Windows.Forms.MenuItem();
            this.inputPanel1 = new Microsoft.WindowsCE.Forms.InputPanel(this.components);
            this.lvItems = new System.Windows.Forms.ListView();
            this.lvcolTradeName = new System.Windows.Forms.ColumnHeader();
            this.lvcolSoh = new System.Windows.Forms.ColumnHeader();
            this.SuspendLayout();
            // 
            // mainMenu1
            // 
            this.mainMenu1.MenuItems.Add(this.mnuOK);
            this.mainMenu1.MenuItems.Add(this.mnuClose);
            this.mainMenu1.MenuItems.Add(this.mnuBlank);
            // 
            // mnuOK
            // 
            this.mnuOK.Text = "Select";
            this.mnuOK.Click += new System.EventHandler(this.mnuOK_Click);
            // 
            // mnuClose
            // 
            this.mnuClose.Text = "Close";
            this.mnuClose.Click += new System.EventHandler(this.mnuClose_Click);
            // 
            // mnuBlank
            // 
            this.mnuBlank.Enabled = false;
            this.mnuBlank.Text = "";
            // 
            // inputPanel1
            // 
            this.inputPanel1.EnabledChanged += new System.EventHandler(this.inputPanel1_EnabledChanged);
            // 
            // lvItems
            // 
            this.lvItems.Activation = System.Windows.Forms.ItemActivation.OneClick;
            this.lvItems.Columns.Add(this.lvcolTradeName);
            this.lvItems.Columns.Add(this.lvcolSoh);
            this.lvItems.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lvItems.FullRowSelect = true;
            this.lvItems.Location = new System.Drawing.Point(0, 0);
            this.lvItems.Name = "lvItems";
            this.lvItems.Size = new System.Drawing.Size(240, 268);
            this.lvItems.TabIndex = 1;
            this.lvItems.View = System.Windows.Forms.View.Details;
            // 
            // lvcolTradeName
            // 
            this.lvcolTradeName.Text = "TradeName";
            this.lvcolTradeName.Width = 180;
            // 
            // lvcolSoh
            // 
            this.lvcolSoh.Text = "SOH";
            this.lvcolSoh.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.lvcolSoh.Width = 45;
            // 
            // frmStockItemsList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(240, 268);
            this.ControlBox = false;
            this.Controls.Add(this.lvItems);
            this.Menu = this.mainMenu1;
            this.MinimizeBox = false;
            this.Name = "frmStockItemsList";
            this.Text = "Product List";
            this.TopMost = true;
            this.Closing += new System.ComponentModel.CancelEventHandler(this.frmStockItemsList_Closing);
            this.ResumeLayout(false);

        }


        #endregion

        private System.Windows.Forms.MainMenu mainMenu1;
        private System.Windows.Forms.MenuItem mnuOK;
        private System.Windows.Forms.MenuItem mnuClose;
        private System.Windows.Forms.ListView lvItems;
        private System.Windows.Forms.ColumnHeader lvcolTradeName;
        private System.Windows.Forms.ColumnHeader lvcolSoh;
        private System.Windows.Forms.MenuItem mnuBlank;
        private Microsoft.WindowsCE.Forms.InputPanel inputPanel1;
    }
}
