/*
 * Asks for the reason behind a stock adjustment. CreateForm builds the form, and Init fills the
 * three labels from AppController.stockCard and the quantity change. It also fills the drop-down
 * from AppController.Reasons, with a "Select..." placeholder at index 0. Every way of closing goes
 * through the Closing handler. That handler refuses to close while the placeholder is chosen.
 * Otherwise it copies the chosen id and text into fields that the caller reads back through
 * ReasonId and ReasonText.
 */
namespace PelbeRia
{
	using System;
	using System.Collections.Generic;
	using System.Data.SqlServerCe;
	using System.Drawing;
	using System.Windows.Forms;

	/// <summary>
	/// Select the reason for a stock adjustment
	/// </summary>
	public class frmSelectAdjReason : System.Windows.Forms.Form
	{
		private System.Windows.Forms.MainMenu mainMenu1;
		private System.Windows.Forms.Label lblTitle1;
		private System.Windows.Forms.ComboBox cboReason;
		private System.Windows.Forms.Label lblTitle2;
		private System.Windows.Forms.Label lblTitle3;
		private System.Windows.Forms.MenuItem menuItem1;
		private System.Windows.Forms.MenuItem menuItem2;
		private System.Windows.Forms.MenuItem menuItem3;
		private System.ComponentModel.IContainer components = null;
		/// <summary>
		/// reasonId and reasonText are set only in the Closing handler once a real reason is
		/// chosen, so until then they stay 0 and empty.
		/// </summary>
		private int reasonId = 0;
		private string reasonText = "";
		/// <summary>
		/// Signed change in stock, computed in Init as quantity after minus quantity before.
		/// </summary>
		private decimal qty = 0;

		#region Constructor, Dispose
		private frmSelectAdjReason()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

		/// <summary>
		/// Create a new instance of the Select Adjustment Reason form
		/// </summary>
		/// <param name="qtyBefore"></param>
		/// <param name="qtyAftet"></param>
		/// <returns></returns>
		public static frmSelectAdjReason CreateForm(decimal qtyBefore, decimal qtyAftet)
		{
			frmSelectAdjReason frm = new frmSelectAdjReason();
			frm.Init(qtyBefore, qtyAftet);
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
			this.lblTitle1 = new System.Windows.Forms.Label();
			this.cboReason = new System.Windows.Forms.ComboBox();
			this.lblTitle2 = new System.Windows.Forms.Label();
			this.lblTitle3 = new System.Windows.Forms.Label();
			this.menuItem1 = new System.Windows.Forms.MenuItem();
			this.menuItem2 = new System.Windows.Forms.MenuItem();
			this.menuItem3 = new System.Windows.Forms.MenuItem();
			this.SuspendLayout();
			// 
			// mainMenu1
			// 
			this.mainMenu1.MenuItems.Add(this.menuItem1);
			this.mainMenu1.MenuItems.Add(this.menuItem2);
			this.mainMenu1.MenuItems.Add(this.menuItem3);
			// 
			// lblTitle1
			// 
			this.lblTitle1.Location = new System.Drawing.Point(3, 3);
			this.lblTitle1.Name = "lblTitle1";
			this.lblTitle1.Size = new System.Drawing.Size(235, 20);
			this.lblTitle1.Text = "Stock Adjustment for ";
			// 
			// cboReason
			// 
			this.cboReason.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboReason.Location = new System.Drawing.Point(3, 60);
			this.cboReason.Name = "cboReason";
			this.cboReason.Size = new System.Drawing.Size(234, 22);
			this.cboReason.TabIndex = 1;
			// 
			// lblTitle2
			// 
			this.lblTitle2.Location = new System.Drawing.Point(2, 20);
			this.lblTitle2.Name = "lblTitle2";
			this.lblTitle2.Size = new System.Drawing.Size(235, 20);
			this.lblTitle2.Text = "product name";
			// 
			// lblTitle3
			// 
			this.lblTitle3.Location = new System.Drawing.Point(3, 37);
			this.lblTitle3.Name = "lblTitle3";
			this.lblTitle3.Size = new System.Drawing.Size(235, 20);
			this.lblTitle3.Text = "product info";
			// 
			// menuItem1
			// 
			this.menuItem1.Text = "OK";
			this.menuItem1.Click += new System.EventHandler(this.menuItem1_Click);
			// 
			// menuItem2
			// 
			this.menuItem2.Enabled = false;
			this.menuItem2.Text = " ";
			// 
			// menuItem3
			// 
			this.menuItem3.Enabled = false;
			this.menuItem3.Text = " ";
			// 
			// frmSelectAdjReason
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.AutoScroll = true;
			this.ClientSize = new System.Drawing.Size(240, 268);
			this.ControlBox = false;
			this.Controls.Add(this.lblTitle3);
			this.Controls.Add(this.lblTitle2);
			this.Controls.Add(this.cboReason);
			this.Controls.Add(this.lblTitle1);
			this.KeyPreview = true;
			this.Menu = this.mainMenu1;
			this.MinimizeBox = false;
			this.Name = "frmSelectAdjReason";
			this.Text = "Select Reason";
			this.Closing += new System.ComponentModel.CancelEventHandler(this.frmSelectAdjReason_Closing);
			this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.frmSelectAdjReason_KeyUp);
			this.ResumeLayout(false);

		}
		#endregion

		public int ReasonId
		{
			get { return reasonId; }
		}

		public string ReasonText
		{
			get { return reasonText; }
		}

		private void Init(decimal qtyBefore, decimal qtyAftet)
		{
			// For example, before 10 and after 7 gives -3, so a reduction shows as a negative
			// quantity and a negative total.
			qty = qtyAftet - qtyBefore;
			lblTitle1.Text = "Stock Ajustment for ";
			lblTitle2.Text = AppController.stockCard.TradeName;
			// The real cost, which the adjustment is posted at, is divided by 100M before currency
			// formatting. For example, qty -3 and RealCost 250 give a total of -750 / 100 = -7.50 in
			// the current culture's currency format.
			lblTitle3.Text = string.Format(
				"{0} @ {1:c} = {2:c}", qty, 
				AppController.stockCard.RealCost			/ 100M,
				AppController.stockCard.RealCost * qty	/ 100M);

			// The placeholder has id 0 and sits at index 0, so the list never opens on a real
			// reason; the Closing handler treats index 0 as "nothing chosen".
			Reason emptyReason = new Reason();
			emptyReason.ReasonDescription = "Select...";
			emptyReason.ReasonId = 0;

			List<Reason> reasons = new List<Reason>();
			reasons.Add(emptyReason);
			reasons.AddRange(AppController.Reasons);

			// DisplayMember shows ReasonDescription and ValueMember makes SelectedValue return
			// ReasonId; SelectedIndex 0 then forces the placeholder as the starting choice.
			this.cboReason.DataSource = reasons;
			this.cboReason.DisplayMember = "ReasonDescription";
			this.cboReason.ValueMember = "ReasonId";
			this.cboReason.SelectedIndex = 0;
		}

		private void frmSelectAdjReason_Closing(object sender, System.ComponentModel.CancelEventArgs e)
		{
			// Cancelling the close keeps the dialog open until a real reason is picked.
			if (cboReason.SelectedIndex == 0) 
			{
				e.Cancel = true;
				AppUtilC.MsgInfo("You must select a reason code before you can continue.", "Stock Adjustment");
			}
			else
			{
                // SelectedValue holds the ReasonId through ValueMember; an index of -1 (no
                // selection) is mapped to 0 instead of unboxing it.
                reasonId = cboReason.SelectedIndex == -1 ? 0 : (int) cboReason.SelectedValue;
                reasonText = cboReason.Text;
			}
		}

		private void frmSelectAdjReason_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			// Setting DialogResult on a modal form closes it, which raises Closing, so Enter is
			// subject to the same reason check as the OK menu.
			if (e.KeyCode == Keys.Enter) this.DialogResult = DialogResult.OK;
		}

		private void menuItem1_Click(object sender, System.EventArgs e)
		{
			// Close also raises Closing, so OK cannot skip the reason check.
			this.Close();
		}


	}
}
