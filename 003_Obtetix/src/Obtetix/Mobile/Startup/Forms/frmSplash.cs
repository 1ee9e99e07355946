/*
 * A 240 by 268 window without a control box, its client area filled by one bold, centred label,
 * with no other behaviour.
 */
using System.Drawing;
using System.Windows.Forms;

namespace Obtetix.Mobile.Startup.Forms
{
    /// <summary>
    /// Shown by frmMain while the connection to the update server is checked.
    /// </summary>
    public class frmSplash : Form
    {
        private Label lblMessage;

        public frmSplash()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.lblMessage = new Label();
            this.SuspendLayout();
            // 
            // lblMessage
            // 
            this.lblMessage.Dock = DockStyle.Fill;
            this.lblMessage.Font = new Font("Tahoma", 10F, FontStyle.Bold);
            this.lblMessage.Name = "lblMessage";
            this.lblMessage.Text = "Checking for updates...";
            this.lblMessage.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // frmSplash
            // 
            this.AutoScaleDimensions = new SizeF(96F, 96F);
            this.AutoScaleMode = AutoScaleMode.Dpi;
            this.ClientSize = new Size(240, 268);
            this.ControlBox = false;
            this.Controls.Add(this.lblMessage);
            this.Name = "frmSplash";
            this.Text = "Update Checker ...";
            this.ResumeLayout(false);
        }
    }
}
