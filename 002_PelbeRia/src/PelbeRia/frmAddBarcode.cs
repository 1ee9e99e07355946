/*
 * A modal dialog for choosing a stock item: the search box sends its text to a PLU, barcode or
 * description lookup, loads the matching stock card into the shared AppController.stockCard, and
 * enables View and OK once a card is loaded. ShowForm opens the dialog and returns the chosen
 * stock id, with 0 meaning nothing was chosen or the dialog was cancelled.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using PelbeRia;

namespace PelbeRia
{
	public class frmAddBarcode : System.Windows.Forms.Form
	{
		private System.Windows.Forms.MainMenu mnuMain;
		private System.Windows.Forms.MenuItem mnuView;
		private System.Windows.Forms.MenuItem mnuOK;
		private System.Windows.Forms.MenuItem mnuCancel;
		private int stockId = 0;//means cancel
		private PelbeRia.UserControls.ImageButton btnFind;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.TextBox txtSearch;
		private System.Windows.Forms.Label lblDescription;
		private System.Windows.Forms.Label lblPLU;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;


		/// <summary>
		/// The constructor is private, so the dialog can be opened only through ShowForm.
		/// </summary>
		private frmAddBarcode()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

		public int StockId{get{return stockId;}}

		/// <summary>
		/// The id is read before the using block disposes the form, and it is returned whatever
		/// DialogResult the dialog closed with, so callers rely on Cancel having set it to 0.
		/// </summary>
		public static int ShowForm()
		{
			int iReturn;
			using (frmAddBarcode f = new frmAddBarcode())
			{				
				f.ShowDialog();
				iReturn = f.StockId;
			}
			return iReturn;
		}
		private void btnView_Click(object sender, System.EventArgs e)
		{
			if (StockId>0)
			{
				bool bRet = AppController.OpenStockCard(StockId);
				if (!bRet)
				{
					if (AppController.GetCommException() == null)
						AppUtilC.MsgErr("Error retrieving stock card", "Stock Card");
					else
						AppController.ShowError(AppController.GetCommException(), "Error retrieving stock card");
				}
			}
		}

		private void btnOK_Click(object sender, System.EventArgs e)
		{
			if (StockId>0)
				this.DialogResult = DialogResult.OK;
		}

		private void btnFind_Click(object sender, System.EventArgs e)
		{
			string sSearchKey = txtSearch.Text.Trim();
			bool bFound = false;
			// A leading '#' is removed before the checks below, so "#123456" is treated as the PLU
			// 123456.
			if (sSearchKey.StartsWith("#"))
				sSearchKey = sSearchKey.Substring(1);
			if (sSearchKey.Length==0)
			{
				AppUtilC.MsgInfo("You have to enter at least one letter to do a search.", "DorriRo");
				return;
			}
			// Exactly six digits means a PLU, more than six digits means a barcode, and anything
			// else, including fewer than six digits, is searched by description.
			if (AppUtilC.IsNumeric(sSearchKey) && sSearchKey.Length==6)
			{
				//find by plu
				WaitCursor.Show(true);
				stockId = AppController.FindStockByPLU(sSearchKey);
				WaitCursor.Show(false);
				// The lookups return 0 for no match and -1 for a failure; a failure without a
				// communication exception gets a generic message.
				if (stockId == 0)
					AppUtilC.MsgInfo("Nothing found by this PLU", "Stock Card");
				else if (stockId == -1)
				{
					if (AppController.GetCommException() == null)
						AppUtilC.MsgErr("Error retrieving stock card by PLU", "Find by PLU");
					else
						AppController.ShowError(AppController.GetCommException(), "Error retrieving stock card by PLU");
				}
				else
					bFound = true;
			}
			else if (AppUtilC.IsNumeric(sSearchKey) && sSearchKey.Length>6)
			{			
				//find by barcode
				WaitCursor.Show(true);
				stockId = AppController.FindStockByBarcode(sSearchKey);
				WaitCursor.Show(false);
				if (stockId == 0)
					AppUtilC.MsgInfo("Nothing found by this barcode", "Stock Card");
				else if (stockId == -1)
				{
					if (AppController.GetCommException() == null)
						AppUtilC.MsgInfo("Error retrieving stock card by barcode", "Find by barcode");
					else
						AppController.ShowError(AppController.GetCommException(), "Error retrieving stock card by barcode");
				}
				else
					bFound = true;
			}
			else
			{
				//find by description
				WaitCursor.Show(true);
				StockItemLookup[] arrRes = AppController.GetStockItemsByDescription(sSearchKey, AppController.AppSettings.ActiveStockOnly);
				WaitCursor.Show(false);
				if (arrRes != null)
				{
					if (arrRes.Length>0)
					{
						//show list to select item
						stockId = frmStockItemsList.ShowForm(arrRes);
						// The list dialog returns the picked id; any value of 0 or less counts as
						// nothing picked.
						bFound = stockId>0;
					}
					else
						AppUtilC.MsgInfo("Nothing found by this criteria", "Stock Card");										
				}
				else
				{
					if (AppController.GetCommException() == null)
						AppUtilC.MsgErr("Error retrieving stock items", "Stock Card");
					else
						AppController.ShowError(AppController.GetCommException(), "Error retrieving stock items");
				}
			}
			// A positive id from any path is confirmed by loading its stock card; if loading
			// fails, the id is reset to 0 so OK and View stay disabled.
			if (stockId > 0)
			{
				WaitCursor.Show(true);
				AppController.stockCard = AppController.GetStockCard(stockId);
				WaitCursor.Show(false);
				bFound = AppController.stockCard != null;
				if (!bFound)
				{
					stockId = 0;
					if (AppController.GetCommException() == null)
						AppUtilC.MsgErr("Error retrieving stock items", "Stock Card");
					else
						AppController.ShowError(AppController.GetCommException(), "Error retrieving stock items");
				}
				else
					txtSearch.Text = "";
	
			}
			// Reading stockCard here depends on it having been loaded just above whenever stockId
			// is positive.
			if (stockId > 0)//if "OK" and "View" can be enabled
			{
				mnuOK.Enabled = true;
				mnuView.Enabled = true;
				lblDescription.Text = AppController.stockCard.TradeName;
				lblPLU.Text = string.Format("PLU: {0}", AppController.stockCard.PLU);
			}
			else
			{
				mnuOK.Enabled = false;
				mnuView.Enabled = false;
				lblDescription.Text = "";
				lblPLU.Text = "";
			}
		}

		private void btnCancel_Click(object sender, System.EventArgs e)
		{
			// ShowForm returns this value, so 0 here is what tells the caller the dialog was
			// cancelled.
			stockId = 0;//must be 0 to cancel the operation
			this.DialogResult = DialogResult.Cancel;
		}

		private void txtSearch_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			// Enter in the search box runs the same search as the find button; that handler does
			// not use its arguments, so nulls are passed.
			if (e.KeyCode == Keys.Enter)
				btnFind_Click(null, null);
		}
	
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmAddBarcode));
			this.mnuMain = new System.Windows.Forms.MainMenu();
			this.mnuView = new System.Windows.Forms.MenuItem();
			this.mnuOK = new System.Windows.Forms.MenuItem();
			this.mnuCancel = new System.Windows.Forms.MenuItem();
			this.label1 = new System.Windows.Forms.Label();
			this.txtSearch = new System.Windows.Forms.TextBox();
			this.btnFind = new PelbeRia.UserControls.ImageButton();
			this.lblDescription = new System.Windows.Forms.Label();
			this.lblPLU = new System.Windows.Forms.Label();
			this.SuspendLayout();
			// 
			// mnuMain
			// 
			this.mnuMain.MenuItems.Add(this.mnuView);
			this.mnuMain.MenuItems.Add(this.mnuOK);
			this.mnuMain.MenuItems.Add(this.mnuCancel);
			// 
			// mnuView
			// 
			this.mnuView.Text = "View";
			this.mnuView.Click += new System.EventHandler(this.btnView_Click);
			// 
			// mnuOK
			// 
			this.mnuOK.Text = "OK";
			this.mnuOK.Click += new System.EventHandler(this.btnOK_Click);
			// 
			// mnuCancel
			// 
			this.mnuCancel.Text = "Cancel";
			this.mnuCancel.Click += new System.EventHandler(this.btnCancel_Click);
			// 
			// label1
			// 
			this.label1.Location = new System.Drawing.Point(5, 4);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(232, 20);
			this.label1.Text = "Enter the product to add the barcode to";
			// 
			// txtSearch
			// 
			this.txtSearch.Location = new System.Drawing.Point(5, 28);
			this.txtSearch.Name = "txtSearch";
			this.txtSearch.Size = new System.Drawing.Size(156, 21);
			this.txtSearch.TabIndex = 1;
			this.txtSearch.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtSearch_KeyUp);
			// 
			// btnFind
			// 
			this.btnFind.Image = ((System.Drawing.Image)(resources.GetObject("btnFind.Image")));
			this.btnFind.Location = new System.Drawing.Point(173, 28);
			this.btnFind.MakeTransparent = true;
			this.btnFind.Name = "btnFind";
			this.btnFind.Size = new System.Drawing.Size(20, 20);
			this.btnFind.TabIndex = 2;
			this.btnFind.UseParentBkColor = false;
			this.btnFind.Click += new System.EventHandler(this.btnFind_Click);
			// 
			// lblDescription
			// 
			this.lblDescription.ForeColor = System.Drawing.Color.Blue;
			this.lblDescription.Location = new System.Drawing.Point(5, 56);
			this.lblDescription.Name = "lblDescription";
			this.lblDescription.Size = new System.Drawing.Size(232, 17);
			// 
			// lblPLU
			// 
			this.lblPLU.ForeColor = System.Drawing.Color.Blue;
			this.lblPLU.Location = new System.Drawing.Point(5, 77);
			this.lblPLU.Name = "lblPLU";
			this.lblPLU.Size = new System.Drawing.Size(232, 17);
			// 
			// frmAddBarcode
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.AutoScroll = true;
			this.ClientSize = new System.Drawing.Size(240, 268);
			this.ControlBox = false;
			this.Controls.Add(this.lblPLU);
			this.Controls.Add(this.lblDescription);
			this.Controls.Add(this.btnFind);
			this.Controls.Add(this.txtSearch);
			this.Controls.Add(this.label1);
			this.Menu = this.mnuMain;
			this.MinimizeBox = false;
			this.Name = "frmAddBarcode";
			this.Tag = "";
			this.Text = "Add Barcode";
			this.ResumeLayout(false);

		}
		#endregion
	}
}
