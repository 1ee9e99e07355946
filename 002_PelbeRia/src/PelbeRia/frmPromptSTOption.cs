/*
 * Asks whether a stocktake entry for a product already entered should be added to the count or
 * replace it. ShowForm returns 0 for Add, 1 for Replace and -1 for Cancel. selected_Option starts
 * at -99 to mean "no choice yet". The Closing handler blocks any close until a menu item has set
 * it, so the dialog can only end through Add, Replace or Cancel.
 */
using System;
using System.Windows.Forms;

namespace PelbeRia
{
    public class frmPromptSTOption : Form
    {
        private System.Windows.Forms.MainMenu mainMenu1;
        private System.Windows.Forms.Label lbMsg;
        private System.Windows.Forms.MenuItem mnuAdd;
        private System.Windows.Forms.MenuItem mnuReplace;
        private System.Windows.Forms.MenuItem mnuCancel;
        /// <summary>
        /// -99 marks that no menu item has been chosen; each menu handler overwrites it before
        /// setting DialogResult.
        /// </summary>
        private int selected_Option = -99;
        private System.ComponentModel.IContainer components = null;

        public frmPromptSTOption()
        {
            InitializeComponent();
        }

        public static int ShowForm(string productDescription)
        {
            int retVal = 0;
            using (frmPromptSTOption frm = new frmPromptSTOption())
            {
                // A single & in a label marks a mnemonic, so doubling it makes a product name
                // containing & display literally.
                frm.lbMsg.Text = string.Format("{0} has already been entered", productDescription.Replace("&", "&&"));

                // Any Cancel result is forced to -1 here, whatever selected_Option held.
                if (frm.ShowDialog() == DialogResult.Cancel)
                    frm.selected_Option = -1; //Cancel;

                retVal = frm.selected_Option;
            }

            return retVal;
        }

        private void frmPromptSTOption_Closing(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // While no choice has been made, the close is cancelled and the user is told the three
            // allowed options.
            if (selected_Option == -99)
            {
                e.Cancel = true;
                AppUtilC.MsgInfo("You must select Add, Replace or Cancel", "Stocktake option");
            }
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            selected_Option = 0;
            this.DialogResult = DialogResult.OK;
        }


        private void btnReplace_Click(object sender, EventArgs e)
        {
            selected_Option = 1;
            this.DialogResult = DialogResult.OK;
        }

        private void Cancel_Click(object sender, EventArgs e)
        {
            selected_Option = -1;
            this.DialogResult = DialogResult.Cancel;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        private void InitializeComponent()
        {
            this.mainMenu1 = new System.Windows.Forms.MainMenu();
            this.lbMsg = new System.Windows.Forms.Label();
            this.mnuAdd = new System.Windows.Forms.MenuItem();
            this.mnuReplace = new System.Windows.Forms.MenuItem();
            this.mnuCancel = new System.Windows.Forms.MenuItem();
            this.SuspendLayout();
            // 
            // mainMenu1
            // 
            this.mainMenu1.MenuItems.Add(this.mnuAdd);
            this.mainMenu1.MenuItems.Add(this.mnuReplace);
            this.mainMenu1.MenuItems.Add(this.mnuCancel);
            // 
            // lbMsg
            // 
            this.lbMsg.Location = new System.Drawing.Point(3, 12);
            this.lbMsg.Name = "lbMsg";
            this.lbMsg.Size = new System.Drawing.Size(234, 44);
            // 
            // mnuAdd
            // 
            this.mnuAdd.Text = "Add";
            this.mnuAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // mnuReplace
            // 
            this.mnuReplace.Text = "Replace";
            this.mnuReplace.Click += new System.EventHandler(this.btnReplace_Click);
            // 
            // mnuCancel
            // 
            this.mnuCancel.Text = "Cancel";
            this.mnuCancel.Click += new System.EventHandler(this.Cancel_Click);
            // 
            // frmPromptSTOption
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(240, 268);
            this.ControlBox = false;
            this.Controls.Add(this.lbMsg);
            this.Menu = this.mainMenu1;
            this.MinimizeBox = false;
            this.Name = "frmPromptSTOption";
            this.Text = "Option";
            this.Closing += new System.ComponentModel.CancelEventHandler(this.frmPromptSTOption_Closing);
            this.ResumeLayout(false);
        }
        #endregion
    }
}
