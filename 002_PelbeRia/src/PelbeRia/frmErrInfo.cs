/*
 * The static ShowForm is the only way to open the dialog: it fills the error box, blocks until the
 * OK menu item closes it, then disposes the form.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace PelbeRia
{
    public class frmErrInfo : Form
    {
        private Label label1;
        private TextBox txtErrMsg;
        private PictureBox pictureBox1;
        private MainMenu mnuMain;
        private MenuItem mnuOk;
        private MenuItem menuItem1;
        private MenuItem menuItem2;
        private IContainer components = null;

        /// <summary>
        /// Private, so every instance comes from ShowForm, which disposes it.
        /// </summary>
        private frmErrInfo()
        {
            InitializeComponent();
        }

        public static void ShowForm(string errmsg)
        {
            using (var frm = new frmErrInfo())
            {
                frm.txtErrMsg.Text = errmsg;
                frm.ShowDialog();
            }
        }

        private void mnuOk_Click(object sender, EventArgs e)
        {
            Close();
        }

        protected override void Dispose(bool disposing)
        {
            // InitializeComponent never assigns components, so this branch is skipped and
            // base.Dispose releases the controls.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            var resources = new ComponentResourceManager(typeof(frmErrInfo));
            this.label1 = new Label();
            this.txtErrMsg = new TextBox();
            this.pictureBox1 = new PictureBox();
            this.mnuMain = new MainMenu();
            this.mnuOk = new MenuItem();
            this.menuItem1 = new MenuItem();
            this.menuItem2 = new MenuItem();
            this.SuspendLayout();
            // label1
            this.label1.ForeColor = SystemColors.ActiveCaption;
            this.label1.Location = new Point(42, 10);
            this.label1.Name = "label1";
            this.label1.Size = new Size(171, 20);
            this.label1.Text = "The following error occured";
            // txtErrMsg
            this.txtErrMsg.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right)));
            this.txtErrMsg.Location = new Point(3, 40);
            this.txtErrMsg.Multiline = true;
            this.txtErrMsg.Name = "txtErrMsg";
            this.txtErrMsg.ScrollBars = ScrollBars.Vertical;
            this.txtErrMsg.Size = new Size(234, 222);
            this.txtErrMsg.TabIndex = 1;
            // pictureBox1
            this.pictureBox1.Image = ((Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new Point(4, 4);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new Size(32, 32);
            // mnuMain
            this.mnuMain.MenuItems.Add(this.mnuOk);
            this.mnuMain.MenuItems.Add(this.menuItem1);
            this.mnuMain.MenuItems.Add(this.menuItem2);
            // mnuOk
            this.mnuOk.Text = "OK";
            this.mnuOk.Click += new EventHandler(this.mnuOk_Click);
            // menuItem1
            this.menuItem1.Enabled = false;
            this.menuItem1.Text = " ";
            // menuItem2
            this.menuItem2.Enabled = false;
            this.menuItem2.Text = " ";
            // frmErrInfo
            this.AutoScaleDimensions = new SizeF(96F, 96F);
            this.AutoScaleMode = AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.ClientSize = new Size(240, 268);
            this.ControlBox = false;
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.txtErrMsg);
            this.Controls.Add(this.label1);
            this.Menu = this.mnuMain;
            this.MinimizeBox = false;
            this.Name = "frmErrInfo";
            this.Text = "Error";
            this.ResumeLayout(false);
        }
    }
}
