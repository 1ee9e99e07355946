/*
 * Runs a stocktake screen. The user finds a product by a 6-digit PLU, a longer numeric barcode or
 * description text, then enters a quantity that either sets stock on hand or is added to it, and
 * the result is saved through AppController. Init loads the existing stocktake entries into items,
 * which backs the list view, capped at m_maxItems rows. Item_Selected switches the form between
 * search mode and quantity mode. EnterPressed drives both steps and keeps the chosen product in
 * AppController.stockCard between them.
 */
using System;
using System.Drawing;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using PelbeRia;
using PelbeRia.UserControls;

namespace PelbeRia
{
	public class frmStockTake : System.Windows.Forms.Form
	{
		private System.Windows.Forms.MainMenu mainMenu1;
		private System.Windows.Forms.TextBox txtSearch;
		private System.Windows.Forms.Label lblQty;
		private System.Windows.Forms.TextBox txtQty;
		private System.Windows.Forms.MenuItem mnuExit;
		private System.Windows.Forms.MenuItem mnuSettings;
		private System.Windows.Forms.Panel pnlCmd;
		private PelbeRia.UserControls.ImageButton2Img btnClear;
		private PelbeRia.UserControls.ImageButton2Img btnEnter;
		private PelbeRia.UserControls.ImageButton2Img btnPLU;
		public PelbeRia.UserControls.ImageButton2Img btnBS;
		private System.Windows.Forms.DataGridTextBoxColumn dataGridTextBoxColumn1;
		private System.Windows.Forms.ListView lvItems;
		private System.Windows.Forms.ColumnHeader lvcolPLU;
		private System.Windows.Forms.ColumnHeader lvcolProductName;
		private System.Windows.Forms.ColumnHeader lvcolSOH;
		private PelbeRia.UserControls.NumInputPanel numInputPanel1;

		/// <summary>
		/// Designer height of lvItems; ShowHideNumpad restores it when the numeric keypad is shown.
		/// </summary>
		private int old_gridhight = 0;
		private bool item_Selected = false;
		private bool showPLU = true;
		private bool option_Added = false;
		/// <summary>
		/// Designer width of the PLU column, which btnPLU_Click moves to and from the product name
		/// column when hiding or showing PLUs.
		/// </summary>
		private int lvcolPLUWidth = 0;
		/// <summary>
		/// Null until Init loads it; sorting, populating and lookups iterate it without a null
		/// check, so Init must succeed first.
		/// </summary>
		private List<StockTakeItem> items = null;
		private PelbeRia.UserControls.ImageButton btnFind;
		/// <summary>
		/// Set by FindProduct when a barcode lookup returns 0; EnterPressed resets it before each
		/// search.
		/// </summary>
		private bool unknownBarcode = false;
		private MenuItem mnuBlank;
		/// <summary>
		/// Each sort flag starts false, so the first click on a column sorts descending and then
		/// flips the flag for the next click.
		/// </summary>
		private bool sort_prodname_asc = false;
		private bool sort_plu_asc = false;
		private bool sort_soh_asc = false;
		private Label label1;
		/// <summary>
		/// Row cap for the list view only; items itself may hold more entries than are shown.
		/// </summary>
		private int m_maxItems = 500;
		private System.ComponentModel.IContainer components = null;

		public frmStockTake()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

			// Captures the designer sizes before ShowHideNumpad or btnPLU_Click can change them.
			old_gridhight = lvItems.Height;
			lvcolPLUWidth = lvcolPLU.Width;
			txtQty.Enabled = false;
		}

		/// <summary>
		/// Acts only on a real change. True locks the search box and focuses the quantity with its
		/// whole text selected, so the first digit typed replaces a prefilled value. False hands
		/// focus back to search.
		/// </summary>
		public bool Item_Selected
		{
			get { return item_Selected; }
			set
			{
				if (item_Selected != value)
				{
					item_Selected = value;
					if (item_Selected)
					{
						txtSearch.Enabled = false;
						txtSearch.ForeColor = Color.Black;
						txtQty.Enabled = true;
						txtQty.SelectionStart = 0;
						txtQty.SelectionLength = txtQty.Text.Length;
						txtQty.Focus();
					}
					else
					{
						txtSearch.Enabled = true;
						txtQty.Enabled = false;
						txtSearch.Focus();
					}
				}
			}
		}

		/// <summary>
		/// When true, the quantity entered is added to the card's current SOH rather than replacing
		/// it; the label shows "Add:" to say so.
		/// </summary>
		public bool Option_Added
		{
			get { return option_Added; }
			set
			{
				if (option_Added != value)
				{
					option_Added = value;
					lblQty.Text = (option_Added) ? "Add:" : "Qty:";
				}
			}
		}

		/// <summary>
		/// Returns false when AppController.GetStockTakeItems returns null; the list is then left
		/// empty, but the input fields are still reset to search mode.
		/// </summary>
		public bool Init()
		{
			lvItems.ColumnClick += new ColumnClickEventHandler(lvItems_ColumnClick);

			bool rc = true;
			ShowHideNumpad();
			items = AppController.GetStockTakeItems();
			rc = items != null;
			if (rc)
				PopulateListView();

			txtQty.Text = "";
			txtSearch.Text = "";
			Item_Selected = false;
			Option_Added = false;
			txtSearch.Focus();
			return rc;
		}

		/// <summary>
		/// Columns are matched by header text. For example, the first SOH click uses
		/// SOHComparisonDESC and sets sort_soh_asc, so the next click sorts ascending. A click on
		/// any other header just repopulates.
		/// </summary>
		private void lvItems_ColumnClick(object sender, ColumnClickEventArgs e)
		{
			if (lvItems.Columns[e.Column].Text == "PLU")
			{
				if (sort_plu_asc)
					items.Sort(StockCardSort.PLUComparisonASC);
				else
					items.Sort(StockCardSort.PLUComparisonDESC);
				this.sort_plu_asc = !this.sort_plu_asc;
			}
			else if (lvItems.Columns[e.Column].Text == "Product Name")
			{
				if (sort_prodname_asc)
					items.Sort(StockCardSort.ProductNameComparisonASC);
				else
					items.Sort(StockCardSort.ProductNameComparisonDESC);
				this.sort_prodname_asc = !this.sort_prodname_asc;
			}
			else if (lvItems.Columns[e.Column].Text == "SOH")
			{
				if (sort_soh_asc)
					items.Sort(StockCardSort.SOHComparisonASC);
				else
					items.Sort(StockCardSort.SOHComparisonDESC);
				this.sort_soh_asc = !this.sort_soh_asc;
			}

			PopulateListView();
		}

		/// <summary>
		/// Rebuilds the rows from items in their current order and stops after m_maxItems. A "*"
		/// before the name marks added entries unless AddEveryItem is on.
		/// </summary>
		private void PopulateListView()
		{
			lvItems.Items.Clear();
			int index_count = 0;
			foreach (StockTakeItem item in items)
			{
				ListViewItem lvItem = new ListViewItem(item.PLU);
				string prefix = "";
				if (item.Added && !AppController.AppSettings.AddEveryItem)
					prefix = "*";
				lvItem.SubItems.Add(prefix + item.ProductName);
				lvItem.SubItems.Add(item.SOH.ToString());
				lvItems.Items.Add(lvItem);
				index_count++;

				if (index_count == m_maxItems)
				{
					break;
				}
			}
		}

		private void ShowHideNumpad()
		{
			if (AppController.AppSettings.DisplayNumericKeypad)
			{
				lvItems.Height = old_gridhight;
				numInputPanel1.Visible = true;
			}
			else
			{
				// With the keypad hidden, the list is stretched down to the keypad's bottom edge
				// to fill the space it leaves.
				lvItems.Height = numInputPanel1.Bounds.Bottom - lvItems.Top;
				numInputPanel1.Visible = false;
			}
		}

		/// <summary>
		/// Empty text fails without a message. Otherwise the text must pass TryParseMoney and lie
		/// in -9999 to 9999 inclusive; for example "12.5" passes, while "10000" fails and shows an
		/// error.
		/// </summary>
		private bool CheckSOH()
		{
			bool rc = true;
			string txt = txtQty.Text.Trim();
			if (txt.Length > 0)
			{
				rc = AppUtilC.TryParseMoney(txt);
				if (rc)
				{
					decimal soh = decimal.Parse(txt);
					rc = (soh >= -9999) && (soh <= 9999);
				}
				if (!rc)
					AppUtilC.MsgErr("Invalid Stock On Hand entered.", "Stocktake");
			}
			else
				rc = false;
			return rc;
		}

		/// <summary>
		/// Option_Added is forced false first, so a replacement is always sent as a set, not an
		/// add. On success, the first entry with this StockId gets the new SOH and later entries
		/// with the same id are removed, leaving one per item.
		/// </summary>
		private bool ReplaceStockCardQuantityInList(decimal newSOH)
		{
			bool rc = false;
			Option_Added = false;
			WaitCursor.Show(true);
			rc = AppController.ReplaceStockTake(AppController.stockCard.StockId, newSOH, option_Added);
			WaitCursor.Show(false);
			if (rc)
			{
				// find duplicates in a list and remove them
				bool isFound = false;
				List<StockTakeItem> duplicates = new List<StockTakeItem>(); ;

				foreach (StockTakeItem item in items)
				{
					if (item.StockId == AppController.stockCard.StockId)
					{
						if (!isFound)
						{ item.SOH = newSOH; isFound = true; rc = true; }
						else
						{
							duplicates.Add(item);
						}
					}
				}

				foreach (StockTakeItem item in duplicates)
				{
					items.Remove(item);
				}

				PopulateListView();
				if (!rc)
				{
					AppController.ShowCommsError("Error replacing stocktake quantity", "Stocktake");
				}
			}
			else
				AppController.ShowCommsError("Error saving stocktake", "Stocktake");
			return rc;
		}

		/// <summary>
		/// In add mode the server receives current SOH plus the entry: SOH 10 and entry 5 sends 15.
		/// The local item stores 5, and the row shows the typed text. The new row goes to the top
		/// of the list view, but the item goes to the end of items.
		/// </summary>
		private bool AddStocktakeItem(decimal newSOH)
		{
			bool rc = true;
			decimal soh = (option_Added) ? AppController.stockCard.SOH + newSOH : newSOH;
			WaitCursor.Show(true);
			rc = AppController.AddStockTake(AppController.stockCard.StockId, soh, option_Added);
			WaitCursor.Show(false);
			if (rc)
			{
				StockTakeItem item = new StockTakeItem();
				item.Added = Option_Added;
				item.PLU = AppController.stockCard.PLU;
				item.ProductName = AppController.stockCard.TradeName;
				item.SOH = newSOH;
				item.StockId = AppController.stockCard.StockId;
				items.Add(item);

				ListViewItem lvItem = new ListViewItem(item.PLU);
				string prefix = "";
				if (Option_Added && !AppController.AppSettings.AddEveryItem)
					prefix = "*";
				lvItem.SubItems.Add(prefix + item.ProductName);
				lvItem.SubItems.Add(txtQty.Text.Trim());
				lvItems.Items.Insert(0, lvItem);
				// Keeps the view at m_maxItems rows by dropping the row that falls one past the
				// cap.
				if (lvItems.Items.Count > m_maxItems)
					lvItems.Items.RemoveAt(m_maxItems);
				Option_Added = false;
			}
			else
				AppController.ShowCommsError("Error saving stocktake", "Stocktake");
			return rc;
		}

		/// <summary>
		/// In search mode, looks up the product and, for an unknown barcode, offers to attach it to
		/// an item chosen in frmAddBarcode. In quantity mode, validates the quantity and saves it.
		/// </summary>
		private void EnterPressed()
		{
			int stockid;
			string barcode;
			bool rc;

			if (!Item_Selected)
			{
				unknownBarcode = false;
				stockid = FindProduct();
				if (unknownBarcode)
				{
					barcode = txtSearch.Text.Trim();
					// The marker '#' is not part of the barcode to be stored.
					if (barcode.StartsWith("#"))
						barcode = barcode.Substring(1);
					string msg = string.Format("Barcode not found. Do you want to add barcode {0} to an existing item?", barcode);
					rc = AppUtilC.DlgConfirm(msg, "Barcode not found", true);
					if (rc)
					{
						stockid = frmAddBarcode.ShowForm();
						if (stockid > 0)
						{
							rc = AddBarcode(stockid, barcode);
							if (!rc)
								stockid = 0;
						}
					}
				}
				if (stockid > 0)
					DisplayStockCard(stockid);
			}
			else
			{
				rc = txtQty.Text.Trim().Length > 0;
				if (rc)
				{
					rc = CheckSOH();
					if (rc)
					{
						decimal newqty = 0;
						try
						{
							newqty = decimal.Parse(txtQty.Text.Trim());
						}
						catch
						{
							rc = false;
						}
						if (rc)
						{
							// An existing entry is replaced only when not adding (or StTakeOption
							// is 1) and the stock id is already listed. In add mode with any other
							// option, a new entry is always created.
							bool isNew = false;

							// the user chose to add amounts
							// or we cant/wont look up the barcode
							if ((AppController.AppSettings.StTakeOption == 1) || (!Option_Added))
							{
								// let's see if the user has already stocktaken this item, and update it if so
								if (IsItemInList(AppController.stockCard.StockId))
								{
									isNew = false;
								}
								else
								{
									isNew = true;
								}
							}
							else
							{
								isNew = true;
							}

							// is it new
							if (isNew)
								rc = AddStocktakeItem(newqty);
							else
								rc = ReplaceStockCardQuantityInList(newqty);
						}

						// Fields are cleared only on success, so a rejected quantity stays on
						// screen for correction.
						if (rc)
							Clear();
					}
				}
			}
		}

		/// <summary>
		/// Returns 0 for empty input, nothing found, a lookup error (-1), or a cancelled pick. Only
		/// text after the last '#' is used: "#9312345678901" becomes 13 digits and is searched as a
		/// barcode, while exactly 6 digits are searched as a PLU.
		/// </summary>
		private int FindProduct()
		{
			int stockid = 0;
			string criteria = txtSearch.Text.Trim();
			bool rc = false;

			if (criteria.Length == 0)
			{
				AppUtilC.MsgInfo("You have to enter at least one letter to do a search.", "DorriRo");
				return 0;
			}
			else
			{
				int index = criteria.LastIndexOf("#");
				if (index != -1)
					criteria = criteria.Substring(index + 1);
				if (AppUtilC.IsNumeric(criteria) && criteria.Length == 6)
				{
					WaitCursor.Show(true);
					stockid = AppController.FindStockByPLU(criteria);
					WaitCursor.Show(false);
					if (stockid == 0)
						AppUtilC.MsgInfo("Nothing found by this PLU", "Find by PLU");
					else if (stockid == -1)
						AppController.ShowCommsError("Error retrieving stock card by PLU", "Find by PLU");
					else
						rc = true;
				}
				else if (AppUtilC.IsNumeric(criteria) && criteria.Length > 6)
				{
					WaitCursor.Show(true);
					stockid = AppController.FindStockByBarcode(criteria);
					WaitCursor.Show(false);
					if (stockid == 0)
						unknownBarcode = true;
					else if (stockid == -1)
						AppController.ShowCommsError("Error retrieving stock card by barcode", "Find by barcode");
					else
						rc = true;
				}
				else
				{
					WaitCursor.Show(true);
					// Any input that is not all digits of length 6 or more falls through to a
					// description search, shown in a pick list.
					StockItemLookup[] list = AppController.GetStockItemsByDescription(criteria, AppController.AppSettings.ActiveStockOnly);
					WaitCursor.Show(false);
					if (list != null)
					{
						if (list.Length > 0)
						{
							stockid = frmStockItemsList.ShowForm(list);
							rc = (stockid > 0);
						}
						else
							AppUtilC.MsgInfo("Nothing found by this criteria", "Stock Card");
					}
					else
						AppController.ShowCommsError("Error retrieving stock items", "Stock Card");
				}

				// Folds every failure path, including -1 from the lookups, into 0 for the caller.
				stockid = (!rc) ? 0 : stockid;
				return stockid;
			}
		}

		private bool AddBarcode(int stockId, string barcode)
		{
			bool rc = true;
			// Only the first 13 characters are sent.
			if (barcode.Length > 13)
				barcode = barcode.Substring(0, 13);
			WaitCursor.Show(true);
			rc = AppController.AddBarcode(stockId, barcode);
			WaitCursor.Show(false);
			if (!rc)
				AppController.ShowCommsError("Error adding barcode", "Stock Card");
			return rc;
		}

		/// <summary>
		/// Loads the card into AppController.stockCard for the later quantity step. It then picks a
		/// mode: option 0 adds with an empty quantity, 1 sets with SOH prefilled, and 2 asks via
		/// frmPromptSTOption. AddEveryItem forces 0. Items not yet listed get SOH prefilled without
		/// prompting.
		/// </summary>
		private void DisplayStockCard(int stockId)
		{
			bool rc = true;
			WaitCursor.Show(true);
			AppController.stockCard = AppController.GetStockCard(stockId);
			WaitCursor.Show(false);
			rc = AppController.stockCard != null;
			if (!rc)
			{
				AppController.ShowCommsError("Error reading stock card", "Stock Card");
				txtSearch.SelectAll();
			}
			else
			{
				if (AppController.stockCard.TradeName != null)
				{
					txtSearch.Text = AppController.stockCard.TradeName;
				}
				else
				{
					txtSearch.Text = "Name not found";
				}

				// ok lets do some special handling for StockTaking
				int option = AppController.AppSettings.StTakeOption;

				if (AppController.AppSettings.AddEveryItem)
					option = 0; // add all the time

				Option_Added = false;

				// is item in our list already?
				if (AppController.AppSettings.AddEveryItem || IsItemInList(stockId))
				{
					if (option == 2) // prompt
					{
						option = frmPromptSTOption.ShowForm(AppController.stockCard.TradeName);
					}

					if (option == 0) // add
					{
						Option_Added = true;
						txtQty.Text = "";
					}
					else if (option == 1) // set
					{
						Option_Added = false;
						txtQty.Text = AppController.stockCard.SOH.ToString();
					}
				}
				else
					txtQty.Text = AppController.stockCard.SOH.ToString();

				// A value of -1 abandons this product and returns to search mode; any other value
				// moves on to quantity entry.
				if (option == -1)
					Clear();
				else
				{
					Item_Selected = true;
				}
			}
		}

		/// <summary>
		/// Linear scan of items by StockId, stopping at the first match.
		/// </summary>
		private bool IsItemInList(int stockId)
		{
			bool found = false;

			foreach (StockTakeItem item in items)
			{
				if (item.StockId == stockId)
				{
					found = true;
					break;
				}
			}

			return found;
		}

		/// <summary>
		/// Setting Item_Selected false re-enables the search box and focuses it.
		/// </summary>
		private void Clear()
		{
			txtSearch.Text = "";
			txtQty.Text = "";
			Item_Selected = false;
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		#region Designer code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmStockTake));
			this.mainMenu1 = new System.Windows.Forms.MainMenu();
			this.mnuSettings = new System.Windows.Forms.MenuItem();
			this.mnuExit = new System.Windows.Forms.MenuItem();
			this.mnuBlank = new System.Windows.Forms.MenuItem();
			this.txtSearch = new System.Windows.Forms.TextBox();
			this.lblQty = new System.Windows.Forms.Label();
			this.txtQty = new System.Windows.Forms.TextBox();
			this.pnlCmd = new System.Windows.Forms.Panel();
			this.btnEnter = new PelbeRia.UserControls.ImageButton2Img();
			this.btnPLU = new PelbeRia.UserControls.ImageButton2Img();
			this.btnClear = new PelbeRia.UserControls.ImageButton2Img();
			this.btnBS = new PelbeRia.UserControls.ImageButton2Img();
			this.dataGridTextBoxColumn1 = new System.Windows.Forms.DataGridTextBoxColumn();
			this.lvItems = new System.Windows.Forms.ListView();
			this.lvcolPLU = new System.Windows.Forms.ColumnHeader();
			this.lvcolProductName = new System.Windows.Forms.ColumnHeader();
			this.lvcolSOH = new System.Windows.Forms.ColumnHeader();
			this.btnFind = new PelbeRia.UserControls.ImageButton();
			this.numInputPanel1 = new PelbeRia.UserControls.NumInputPanel();
			this.label1 = new System.Windows.Forms.Label();
			this.pnlCmd.SuspendLayout();
			this.SuspendLayout();
			// 
			// mainMenu1
			// 
			this.mainMenu1.MenuItems.Add(this.mnuSettings);
			this.mainMenu1.MenuItems.Add(this.mnuExit);
			this.mainMenu1.MenuItems.Add(this.mnuBlank);
			// 
			// mnuSettings
			// 
			this.mnuSettings.Text = "Settings";
			this.mnuSettings.Click += new System.EventHandler(this.mnuSettings_Click);
			// 
			// mnuExit
			// 
			this.mnuExit.Text = "&Exit";
			this.mnuExit.Click += new System.EventHandler(this.mnuExit_Click);
			// 
			// mnuBlank
			// 
			this.mnuBlank.Enabled = false;
			this.mnuBlank.Text = "";
			// 
			// txtSearch
			// 
			this.txtSearch.Location = new System.Drawing.Point(55, 4);
			this.txtSearch.Name = "txtSearch";
			this.txtSearch.Size = new System.Drawing.Size(162, 21);
			this.txtSearch.TabIndex = 0;
			// 
			// lblQty
			// 
			this.lblQty.Location = new System.Drawing.Point(3, 29);
			this.lblQty.Name = "lblQty";
			this.lblQty.Size = new System.Drawing.Size(32, 20);
			this.lblQty.Text = "Qty";
			// 
			// txtQty
			// 
			this.txtQty.Location = new System.Drawing.Point(55, 28);
			this.txtQty.MaxLength = 7;
			this.txtQty.Name = "txtQty";
			this.txtQty.Size = new System.Drawing.Size(56, 21);
			this.txtQty.TabIndex = 2;
			this.txtQty.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtQty_KeyPress);
			// 
			// pnlCmd
			// 
			this.pnlCmd.Controls.Add(this.btnEnter);
			this.pnlCmd.Controls.Add(this.btnPLU);
			this.pnlCmd.Controls.Add(this.btnClear);
			this.pnlCmd.Controls.Add(this.btnBS);
			this.pnlCmd.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.pnlCmd.Location = new System.Drawing.Point(0, 241);
			this.pnlCmd.Name = "pnlCmd";
			this.pnlCmd.Size = new System.Drawing.Size(240, 27);
			// 
			// btnEnter
			// 
			this.btnEnter.Image = ((System.Drawing.Image)(resources.GetObject("btnEnter.Image")));
			this.btnEnter.ImagePressed = ((System.Drawing.Image)(resources.GetObject("btnEnter.ImagePressed")));
			this.btnEnter.Location = new System.Drawing.Point(177, 0);
			this.btnEnter.Name = "btnEnter";
			this.btnEnter.Size = new System.Drawing.Size(54, 26);
			this.btnEnter.TabIndex = 3;
			this.btnEnter.Text = "Enter";
			this.btnEnter.Click += new System.EventHandler(this.btnEnter_Click);
			// 
			// btnPLU
			// 
			this.btnPLU.Image = ((System.Drawing.Image)(resources.GetObject("btnPLU.Image")));
			this.btnPLU.ImagePressed = ((System.Drawing.Image)(resources.GetObject("btnPLU.ImagePressed")));
			this.btnPLU.Location = new System.Drawing.Point(120, 0);
			this.btnPLU.Name = "btnPLU";
			this.btnPLU.Size = new System.Drawing.Size(54, 26);
			this.btnPLU.TabIndex = 2;
			this.btnPLU.Text = "PLU";
			this.btnPLU.Click += new System.EventHandler(this.btnPLU_Click);
			// 
			// btnClear
			// 
			this.btnClear.Image = ((System.Drawing.Image)(resources.GetObject("btnClear.Image")));
			this.btnClear.ImagePressed = ((System.Drawing.Image)(resources.GetObject("btnClear.ImagePressed")));
			this.btnClear.Location = new System.Drawing.Point(63, 0);
			this.btnClear.Name = "btnClear";
			this.btnClear.Size = new System.Drawing.Size(54, 26);
			this.btnClear.TabIndex = 1;
			this.btnClear.Text = "Clear";
			this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
			// 
			// btnBS
			// 
			this.btnBS.Image = ((System.Drawing.Image)(resources.GetObject("btnBS.Image")));
			this.btnBS.ImagePressed = ((System.Drawing.Image)(resources.GetObject("btnBS.ImagePressed")));
			this.btnBS.Location = new System.Drawing.Point(6, 0);
			this.btnBS.Name = "btnBS";
			this.btnBS.Size = new System.Drawing.Size(54, 26);
			this.btnBS.TabIndex = 0;
			this.btnBS.Text = "<";
			this.btnBS.Click += new System.EventHandler(this.btnBS_Click);
			// 
			// dataGridTextBoxColumn1
			// 
			this.dataGridTextBoxColumn1.Format = "";
			this.dataGridTextBoxColumn1.FormatInfo = null;
			// 
			// lvItems
			// 
			this.lvItems.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
						| System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			this.lvItems.Columns.Add(this.lvcolPLU);
			this.lvItems.Columns.Add(this.lvcolProductName);
			this.lvItems.Columns.Add(this.lvcolSOH);
			this.lvItems.FullRowSelect = true;
			this.lvItems.Location = new System.Drawing.Point(0, 57);
			this.lvItems.Name = "lvItems";
			this.lvItems.Size = new System.Drawing.Size(240, 125);
			this.lvItems.TabIndex = 9;
			this.lvItems.View = System.Windows.Forms.View.Details;
			// 
			// lvcolPLU
			// 
			this.lvcolPLU.Text = "PLU";
			this.lvcolPLU.Width = 50;
			// 
			// lvcolProductName
			// 
			this.lvcolProductName.Text = "Product Name";
			this.lvcolProductName.Width = 130;
			// 
			// lvcolSOH
			// 
			this.lvcolSOH.Text = "SOH";
			this.lvcolSOH.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.lvcolSOH.Width = 45;
			// 
			// btnFind
			// 
			this.btnFind.Image = ((System.Drawing.Image)(resources.GetObject("btnFind.Image")));
			this.btnFind.Location = new System.Drawing.Point(218, 5);
			this.btnFind.MakeTransparent = true;
			this.btnFind.Name = "btnFind";
			this.btnFind.Size = new System.Drawing.Size(18, 18);
			this.btnFind.TabIndex = 12;
			this.btnFind.TabStop = false;
			this.btnFind.UseParentBkColor = false;
			this.btnFind.Click += new System.EventHandler(this.btnFind_Click);
			// 
			// numInputPanel1
			// 
			this.numInputPanel1.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.numInputPanel1.Location = new System.Drawing.Point(0, 183);
			this.numInputPanel1.Name = "numInputPanel1";
			this.numInputPanel1.Size = new System.Drawing.Size(240, 58);
			this.numInputPanel1.NumInputPanelClickEvent += new PelbeRia.UserControls.NumInputPanelClickEventHandler(this.numInputPanel1_NumInputPanelClickEvent);
			// 
			// label1
			// 
			this.label1.Location = new System.Drawing.Point(3, 5);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(57, 20);
			this.label1.Text = "Product";
			// 
			// frmStockTake
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(96f, 96f);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.AutoScroll = true;
			this.ClientSize = new System.Drawing.Size(240, 268);
			this.ControlBox = false;
			this.Controls.Add(this.btnFind);
			this.Controls.Add(this.numInputPanel1);
			this.Controls.Add(this.lvItems);
			this.Controls.Add(this.pnlCmd);
			this.Controls.Add(this.txtQty);
			this.Controls.Add(this.lblQty);
			this.Controls.Add(this.txtSearch);
			this.Controls.Add(this.label1);
			this.KeyPreview = true;
			this.Menu = this.mainMenu1;
			this.MinimizeBox = false;
			this.Name = "frmStockTake";
			this.Text = "Stock Take";
			this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmStockTake_KeyDown);
			this.pnlCmd.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion

		private void mnuSettings_Click(object sender, System.EventArgs e)
		{
			frmOptions form = frmOptions.CreateForm(SettingsView.DoNotShowConSettings);
			if (form != null)
			{
				if (form.ShowDialog() == DialogResult.OK)
					ShowHideNumpad();
			}
		}

		private void mnuExit_Click(object sender, System.EventArgs e)
		{
			this.DialogResult = DialogResult.OK;
		}

		private void btnFind_Click(object sender, System.EventArgs e)
		{
			if (!Item_Selected)
			{
				EnterPressed();
			}
		}

		private void numInputPanel1_NumInputPanelClickEvent(object sender, UserControls.NumInputPanelClickEventArgs e)
		{
			TextBox txtBox = null;
			if (Item_Selected) txtBox = txtQty; else txtBox = txtSearch;
			// Selected text is removed first, so a digit replaces a highlighted prefilled quantity
			// instead of being appended to it.
			if (txtBox.SelectionLength > 0) txtBox.Text = txtBox.Text.Remove(txtBox.SelectionStart, txtBox.SelectionLength);
			txtBox.Text += e.Digit;
			txtBox.SelectionStart = txtBox.Text.Length;
		}

		private void btnBS_Click(object sender, System.EventArgs e)
		{
			TextBox txtBox = null;
			if (Item_Selected) txtBox = txtQty; else txtBox = txtSearch;
			// Always removes the last character, whatever the caret position, then moves the caret
			// to the end.
			if (txtBox.Text.Length > 0) txtBox.Text = txtBox.Text.Substring(0, txtBox.Text.Length - 1);
			txtBox.SelectionStart = txtBox.Text.Length;
		}

		private void btnClear_Click(object sender, System.EventArgs e)
		{
			Clear();
		}

		/// <summary>
		/// Toggles the PLU column between 0 and its saved width, giving that width to the product
		/// name. The button then reads "PLU" when the column is hidden and "No PLU" when it is
		/// shown.
		/// </summary>
		private void btnPLU_Click(object sender, System.EventArgs e)
		{
			if (lvcolPLU.Width == 0)
			{
				lvcolPLU.Width = lvcolPLUWidth;
				lvcolProductName.Width -= lvcolPLUWidth;
			}
			else
			{
				lvcolPLU.Width = 0;
				lvcolProductName.Width += lvcolPLUWidth;
			}
			btnPLU.Text = (lvcolPLU.Width == 0) ? "PLU" : "No PLU";
		}

		private void btnEnter_Click(object sender, System.EventArgs e)
		{
			EnterPressed();
		}

		/// <summary>
		/// KeyPreview is on, so the form sees Enter first. Any buffered code is copied into the
		/// search box before EnterPressed runs.
		/// </summary>
		private void frmStockTake_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if (e.KeyCode == System.Windows.Forms.Keys.Enter)
			{
				if (m_barCodeScanning)
				{
					m_barCodeScanning = false;
					txtSearch.Text = m_barCode;
					m_barCode = "";
				}

				EnterPressed();
				e.Handled = true;
			}
		}

		/// <summary>
		/// Shared by txtQty_KeyPress, which fills the buffer, and frmStockTake_KeyDown, which
		/// flushes it on Enter.
		/// </summary>
		private bool m_barCodeScanning = false;
		private string m_barCode = null;

		/// <summary>
		/// A '#' starts buffering, and every following character is kept out of the quantity box
		/// and added to m_barCode. A carriage return ends the buffer and, if it is not empty, puts
		/// it in the search box and runs EnterPressed.
		/// </summary>
		private void txtQty_KeyPress(object sender, KeyPressEventArgs e)
		{
			if (e.KeyChar.ToString().Equals("#")
				&& !m_barCodeScanning)
			{
				m_barCodeScanning = true;
				m_barCode = "";
				e.Handled = true;
			}
			else if (e.KeyChar.ToString().Equals("\r"))
			{
				m_barCodeScanning = false;
				if (!string.IsNullOrEmpty(m_barCode))
				{
					txtSearch.Text = m_barCode;
					EnterPressed();
					m_barCode = "";
				}

				e.Handled = true;
			}
			else if (m_barCodeScanning)
			{
				m_barCode += e.KeyChar.ToString();
				e.Handled = true;
			}
		}
	}
}
