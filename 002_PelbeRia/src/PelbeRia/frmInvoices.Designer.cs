namespace PelbeRia
{
	partial class frmInvoices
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
			if (disposing && (components != null)) {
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
			this.mnuOptions = new System.Windows.Forms.MenuItem();
			this.mnuSelect = new System.Windows.Forms.MenuItem();
			this.mnuExit = new System.Windows.Forms.MenuItem();
			this.lvInvoices = new System.Windows.Forms.ListView();
			this.lvcolInvoiceNo = new System.Windows.Forms.ColumnHeader();
			this.lvcolSupplier = new System.Windows.Forms.ColumnHeader();
			this.lvcolDate = new System.Windows.Forms.ColumnHeader();
			this.timer1 = new System.Windows.Forms.Timer();
			this.lblTote = new System.Windows.Forms.Label();
			this.txtTote = new System.Windows.Forms.TextBox();
			this.inputPanel1 = new Microsoft.WindowsCE.Forms.InputPanel(this.components);
			this.SuspendLayout();
			// 
			// mainMenu1
			// 
			this.mainMenu1.MenuItems.Add(this.mnuOptions);
			this.mainMenu1.MenuItems.Add(this.mnuSelect);
			this.mainMenu1.MenuItems.Add(this.mnuExit);
			// 
			// mnuOptions
			// 
			this.mnuOptions.Text = "Options";
			this.mnuOptions.Click += new System.EventHandler(this.mnuOptions_Click);
			// 
			// mnuSelect
			// 
			this.mnuSelect.Text = "Select";
			this.mnuSelect.Click += new System.EventHandler(this.mnuSelect_Click);
			// 
			// mnuExit
			// 
			this.mnuExit.Text = "E&xit";
			this.mnuExit.Click += new System.EventHandler(this.mnuExit_Click);
			// 
			// lvInvoices
			// 
			this.lvInvoices.Activation = System.Windows.Forms.ItemActivation.OneClick;
			this.lvInvoices.Columns.Add(this.lvcolInvoiceNo);
			this.lvInvoices.Columns.Add(this.lvcolSupplier);
			this.lvInvoices.Columns.Add(this.lvcolDate);
			this.lvInvoices.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.lvInvoices.FullRowSelect = true;
			this.lvInvoices.Location = new System.Drawing.Point(0, 34);
			this.lvInvoices.Name = "lvInvoices";
			this.lvInvoices.Size = new System.Drawing.Size(240, 234);
			this.lvInvoices.TabIndex = 1;
			this.lvInvoices.View = System.Windows.Forms.View.Details;
			this.lvInvoices.ItemActivate += new System.EventHandler(this.lvInvoices_ItemActivate);
			// 
			// lvcolInvoiceNo
			// 
			this.lvcolInvoiceNo.Text = "Inv No.";
			this.lvcolInvoiceNo.Width = 74;
			// 
			// lvcolSupplier
			// 
			this.lvcolSupplier.Text = "Supplier";
			this.lvcolSupplier.Width = 90;
			// 
			// lvcolDate
			// 
			this.lvcolDate.Text = "Date";
			this.lvcolDate.Width = 65;
			// 
			// timer1
			// 
			this.timer1.Interval = 200;
			this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
			// 
			// lblTote
			// 
			this.lblTote.Location = new System.Drawing.Point(3, 9);
			this.lblTote.Name = "lblTote";
			this.lblTote.Size = new System.Drawing.Size(41, 19);
			this.lblTote.Text = "Tote#";
			// 
			// txtTote
			// 
			this.txtTote.Location = new System.Drawing.Point(45, 7);
			this.txtTote.MaxLength = 28;
			this.txtTote.Name = "txtTote";
			this.txtTote.Size = new System.Drawing.Size(189, 21);
			this.txtTote.TabIndex = 2;
			this.txtTote.GotFocus += new System.EventHandler(this.txtTote_GotFocus);
			this.txtTote.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtTote_KeyPress);
			this.txtTote.LostFocus += new System.EventHandler(this.txtTote_LostFocus);
			// 
			// frmInvoices
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.AutoScroll = true;
			this.ClientSize = new System.Drawing.Size(240, 268);
			this.ControlBox = false;
			this.Controls.Add(this.txtTote);
			this.Controls.Add(this.lblTote);
			this.Controls.Add(this.lvInvoices);
			this.KeyPreview = true;
			this.Menu = this.mainMenu1;
			this.MinimizeBox = false;
			this.Name = "frmInvoices";
			this.Text = "Invoices";
			this.ResumeLayout(false);

		}

		#endregion

		private System.Windows.Forms.MainMenu mainMenu1;
		private System.Windows.Forms.MenuItem mnuOptions;
		private System.Windows.Forms.MenuItem mnuExit;
		private System.Windows.Forms.MenuItem mnuSelect;
		private System.Windows.Forms.ListView lvInvoices;
		private System.Windows.Forms.ColumnHeader lvcolInvoiceNo;
		private System.Windows.Forms.ColumnHeader lvcolSupplier;
		private System.Windows.Forms.ColumnHeader lvcolDate;
		private System.Windows.Forms.Timer timer1;
		private System.Windows.Forms.Label lblTote;
		private System.Windows.Forms.TextBox txtTote;
		private Microsoft.WindowsCE.Forms.InputPanel inputPanel1;

	}
}
