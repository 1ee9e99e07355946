/*
 * Lists supplier orders and lets the user create a new one or open one for editing. CreateForm
 * fills the list view from the caller's order list and enables New only when allowed. That same
 * list is kept and grows when an order is created, so a selected row's ID can be matched back to
 * its supplier. An order opens from Modify, or from a tap when SelectOnClick is on (deferred
 * through a timer). Its items are then fetched with a wait cursor and passed to frmOrderDetails,
 * provided there are no more than 999. Closing always ends with DialogResult OK.
 */
namespace PelbeRia
{
	using System;
	using System.Collections.Generic;
	using System.Data.SqlServerCe;
	using System.Drawing;
	using System.Windows.Forms;

	/// <summary>
	/// List orders, create a new order or open one for editing
	/// </summary>
	public class frmOrders : System.Windows.Forms.Form
	{
		private System.Windows.Forms.MainMenu mainMenu1;
		private System.Windows.Forms.MenuItem mnuNew;
		private System.Windows.Forms.MenuItem mnuModify;
		private System.Windows.Forms.MenuItem mnuExit;
		private System.Windows.Forms.ListView lvOrders;
		private System.Windows.Forms.ColumnHeader lvcolOrderId;
		private System.Windows.Forms.ColumnHeader lvcolSupplier;
		private System.Windows.Forms.ColumnHeader lvcolOrderDate;
		private System.Windows.Forms.Timer timer1;
		private System.ComponentModel.IContainer components = null;
		/// <summary>
		/// Holds the caller's list itself, not a copy, so orders added by New are also visible to
		/// the caller.
		/// </summary>
		private List<Order> orders = null;

		#region Constructor, Dispose
		private frmOrders()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

		/// <summary>
		/// Create a new instance of the orders form
		/// </summary>
		/// <returns></returns>
		public static frmOrders CreateForm(List<Order> orders, bool canCreateNew)
		{
			frmOrders frm = new frmOrders();
			frm.Init(orders, canCreateNew);
			return frm;
		}

		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
		#endregion

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.mainMenu1 = new System.Windows.Forms.MainMenu();
			this.mnuNew = new System.Windows.Forms.MenuItem();
			this.mnuModify = new System.Windows.Forms.MenuItem();
			this.mnuExit = new System.Windows.Forms.MenuItem();
			this.lvOrders = new System.Windows.Forms.ListView();
			this.lvcolOrderId = new System.Windows.Forms.ColumnHeader();
			this.lvcolSupplier = new System.Windows.Forms.ColumnHeader();
			this.lvcolOrderDate = new System.Windows.Forms.ColumnHeader();
			this.timer1 = new System.Windows.Forms.Timer();
			this.SuspendLayout();
			// 
			// mainMenu1
			// 
			this.mainMenu1.MenuItems.Add(this.mnuNew);
			this.mainMenu1.MenuItems.Add(this.mnuModify);
			this.mainMenu1.MenuItems.Add(this.mnuExit);
			// 
			// mnuNew
			// 
			this.mnuNew.Text = "&New";
			this.mnuNew.Click += new System.EventHandler(this.mnuNew_Click);
			// 
			// mnuModify
			// 
			this.mnuModify.Text = "&Modify";
			this.mnuModify.Click += new System.EventHandler(this.mnuModify_Click);
			// 
			// mnuExit
			// 
			this.mnuExit.Text = "E&xit";
			this.mnuExit.Click += new System.EventHandler(this.mnuExit_Click);
			// 
			// lvOrders
			// 
			this.lvOrders.Activation = System.Windows.Forms.ItemActivation.OneClick;
			this.lvOrders.Columns.Add(this.lvcolOrderId);
			this.lvOrders.Columns.Add(this.lvcolSupplier);
			this.lvOrders.Columns.Add(this.lvcolOrderDate);
			this.lvOrders.Dock = System.Windows.Forms.DockStyle.Fill;
			this.lvOrders.FullRowSelect = true;
			this.lvOrders.Location = new System.Drawing.Point(0, 0);
			this.lvOrders.Name = "lvOrders";
			this.lvOrders.Size = new System.Drawing.Size(240, 268);
			this.lvOrders.TabIndex = 0;
			this.lvOrders.View = System.Windows.Forms.View.Details;
			this.lvOrders.ItemActivate += new System.EventHandler(this.lvOrders_ItemActivate);
			// 
			// lvcolOrderId
			// 
			this.lvcolOrderId.Text = "ID";
			this.lvcolOrderId.Width = 44;
			// 
			// lvcolSupplier
			// 
			this.lvcolSupplier.Text = "Supplier";
			this.lvcolSupplier.Width = 80;
			// 
			// lvcolOrderDate
			// 
			this.lvcolOrderDate.Text = "Date/Time";
			this.lvcolOrderDate.Width = 100;
			// 
			// timer1
			// 
			this.timer1.Interval = 200;
			this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
			// 
			// frmOrders
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.AutoScroll = true;
			this.ClientSize = new System.Drawing.Size(240, 268);
			this.ControlBox = false;
			this.Controls.Add(this.lvOrders);
			this.Menu = this.mainMenu1;
			this.MinimizeBox = false;
			this.Name = "frmOrders";
			this.Text = "Orders";
			this.Closing += new System.ComponentModel.CancelEventHandler(this.frmOrders_Closing);
			this.ResumeLayout(false);

		}
		#endregion

		private void Init(List<Order> orders, bool canCreateNew)
		{
			this.orders = orders;
			lvOrders.Items.Clear();
			
			foreach (Order order in orders)
			{
				// The ID column text is what OpenOrderDetails later parses to find the order
				// again.
				ListViewItem item = new ListViewItem(order.OrderId.ToString());
				item.SubItems.Add(order.SupplierName);
				item.SubItems.Add(order.CreatedDTG.ToString("dd/MM/yy HH:mm"));

				lvOrders.Items.Add(item);
			}

			// With canCreateNew false, the New menu is disabled and orders can only be viewed or
			// modified.
			mnuNew.Enabled = canCreateNew;
		}

		private void OpenOrderDetails()
		{
			if (lvOrders.SelectedIndices.Count == 0)
			{
				AppUtilC.MsgInfo("You must select an order to modify", "Mordify order");
			}
			else
			{
				// Only the first selected row is used; its ID comes from the item text, which is
				// the first column.
				int idx = lvOrders.SelectedIndices[0];
				string orderStr = lvOrders.Items[idx].Text.Trim();

				long orderId = 0;
				int	supplrId = 0;
				string supplrName = "";

				// A non-numeric ID makes long.Parse throw; the empty catch leaves orderId at 0, so
				// the error message below is shown.
				try
				{
					orderId = long.Parse(orderStr);
					
					// The ID is matched by a linear search; if no order matches, supplrId stays 0
					// and the open is refused.
					foreach (Order order in orders)
					{
						if (order.OrderId == orderId)
						{
							supplrId = order.SupplierId;
							supplrName = order.SupplierName;
							break;
						}
					}
				}
				catch
				{ }

				// Both IDs must be positive; a parse failure or an unknown order leaves one of
				// them at 0.
				if (orderId > 0 && supplrId > 0)
				{
					OpenOrderDetails(orderId, supplrId, supplrName);
				}
				else
				{	
					AppController.ShowCommsError(
						"Either the Order is invalid or the Supplier is invalid.",
						"Error opening order");
				}
			}
		}


		private void OpenOrderDetails(long orderId, int suppplierId, string supplier)
		{
			// The wait cursor covers only the item fetch, not the detail form that follows.
			WaitCursor.Show(true);
			List<OrderItem> orderItems = AppController.GetOrderContents(orderId);
			WaitCursor.Show(false);

			// A null list is treated as a failed read; an empty list still opens the detail form.
			bool fSuccess = orderItems != null;
			
			if (!fSuccess)
			{
				AppController.ShowCommsError("Error reading order items", "Order Items");
			}

			if (fSuccess)
			{
				// For example, an order with 1000 lines is refused with a message, while one with
				// exactly 999 opens.
				if (orderItems.Count > AppController.MaxOrderItemsNumber)
				{
					fSuccess = false;
					string err = string.Format(
						"This order is too large to edit in DorriRo. (Max is {0} Lines)",
						AppController.MaxOrderItemsNumber);
					AppUtilC.MsgErr(err, "Order Items");
				}
			}

			if (fSuccess)
			{
				frmOrderDetails.ShowForm(orderId, suppplierId, supplier, orderItems);
			}
		}


		private void mnuNew_Click(object sender, System.EventArgs e)
		{
			// Only a positive ID is treated as a created order; anything else leaves the list
			// unchanged.
			long orderId = frmNewOrder.ShowForm();

			if (orderId > 0)
			{
				WaitCursor.Show(true);
				Order order = AppController.GetOrder(orderId);
				WaitCursor.Show(false);

				bool fSuccess = order != null;

				if (!fSuccess)
				{
					AppController.ShowCommsError("Error reading new order", "Orders");
				}

				if (fSuccess)
				{
					ListViewItem item = new ListViewItem(order.OrderId.ToString());
					item.SubItems.Add(order.SupplierName);
					item.SubItems.Add(order.CreatedDTG.ToString("dd/MM/yy HH:mm"));

					// The new row goes to the top and is selected so Modify opens it at once.
					// Adding the order to the list lets OpenOrderDetails find its supplier.
					lvOrders.Items.Insert(0, item);
					lvOrders.Items[0].Selected = true;
					orders.Add(order);
				}
			}

		}

		private void mnuModify_Click(object sender, System.EventArgs e)
		{
			OpenOrderDetails();
		}

		private void mnuExit_Click(object sender, System.EventArgs e)
		{
			this.DialogResult = DialogResult.OK;
		}

		private void frmOrders_Closing(object sender, System.ComponentModel.CancelEventArgs e)
		{
			// Closing by any route other than Exit still leaves DialogResult OK.
			if (this.DialogResult == DialogResult.None)
			{
				this.DialogResult = DialogResult.OK;
			}
		}

		private void timer1_Tick(object sender, EventArgs e)
		{
			// The timer is switched off first so each tap opens the order once. The 200 ms
			// interval runs OpenOrderDetails after the ItemActivate handler has returned.
			timer1.Enabled = false;
			OpenOrderDetails();
		}

		private void lvOrders_ItemActivate(object sender, EventArgs e)
		{
			// When SelectOnClick is off, a tap only selects the row and Modify is needed to open
			// it.
			if (AppController.AppSettings.SelectOnClick)
			{
				if (lvOrders.SelectedIndices.Count > 0)
				{
					timer1.Enabled = true;
				}
			}
		}


	}
}
