/*
 * Edits the four connection values held in AppController.AppSettings.Settings under Server, Port,
 * Service and Endpoint. The constructor copies them into the text boxes, and ValidateAndSave
 * writes the trimmed text back only after CheckServiceConnection succeeds. settingsValidated ends
 * true only when both that check and AppSettings.Write succeed.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Obtetix.Mobile.Startup.Classes;

namespace Obtetix.Mobile.Startup.Forms
{
    /// <summary>
    /// The update server's connection settings. OK refuses a port that is not a number, checks
    /// the settings against the server and saves them only when the server answers;
    /// SettingsValidated then tells frmMain to connect again.
    /// </summary>
    public class frmSettings : Form
    {
        private Label lblServer;
        private Label lblPort;
        private Label lblService;
        private Label lblEndpoint;
        private TextBox txtServer;
        private TextBox txtPort;
        private TextBox txtService;
        private TextBox txtEndpoint;
        private MainMenu mnuMain;
        private MenuItem mnuOk;
        private MenuItem mnuCancel;
        /// <summary>
        /// False until ValidateAndSave runs, then holds its last result.
        /// </summary>
        private bool settingsValidated;

        public frmSettings()
        {
            InitializeComponent();
            txtServer.Text = AppController.AppSettings.Settings["Server"];
            txtPort.Text = AppController.AppSettings.Settings["Port"];
            txtService.Text = AppController.AppSettings.Settings["Service"];
            txtEndpoint.Text = AppController.AppSettings.Settings["Endpoint"];
        }

        public bool SettingsValidated
        {
            get { return settingsValidated; }
        }

        /// <summary>
        /// Checks the settings entered against the server and saves them if it answers.
        /// </summary>
        internal bool ValidateAndSave()
        {
            Cursor.Current = Cursors.WaitCursor;
            settingsValidated = AppController.CheckServiceConnection(txtServer.Text.Trim(), txtPort.Text.Trim(),
                txtService.Text.Trim(), txtEndpoint.Text.Trim());
            Cursor.Current = Cursors.Default;

            if (settingsValidated)
            {
                AppController.AppSettings.Settings["Server"] = txtServer.Text.Trim();
                AppController.AppSettings.Settings["Port"] = txtPort.Text.Trim();
                AppController.AppSettings.Settings["Service"] = txtService.Text.Trim();
                AppController.AppSettings.Settings["Endpoint"] = txtEndpoint.Text.Trim();
                // The write result replaces the check result, so a failed write reports false even
                // though the in-memory Settings already hold the new values.
                settingsValidated = AppController.AppSettings.Write();
            }
            return settingsValidated;
        }

        private void mnuOk_Click(object sender, EventArgs e)
        {
            // Any text that does not parse as 0 to 65535 throws and becomes 0, the same as "0"
            // itself. "8080" passes, while "70000" and "-1" overflow and "" fails to parse.
            ushort portValue = 0;
            try
            {
                portValue = UInt16.Parse(txtPort.Text.Trim());
            }
            catch
            {
                portValue = 0;
            }

            if (portValue == 0)
            {
                AppUtilC.MsgErr("The port must be a number from 1 to 65535.", "Settings");
                txtPort.Focus();
            }
            else if (ValidateAndSave())
            {
                this.DialogResult = DialogResult.OK;
            }
            else if (AppController.LastException != null)
            {
                AppController.ShowError(AppController.LastException, "Cannot connect with these settings");
            }
            else
            {
                AppUtilC.MsgErr("The settings could not be saved.", "Settings");
            }
        }

        private void mnuCancel_Click(object sender, EventArgs e)
        {
            // Closes without checking or writing anything.
            this.DialogResult = DialogResult.Cancel;
        }

        /// <summary>
        /// Each label and box pair sits 30 pixels below the previous one, and TabIndex 0 to 3
        /// follows that top-to-bottom order.
        /// </summary>
        private void InitializeComponent()
        {
            this.lblServer = new Label();
            this.lblPort = new Label();
            this.lblService = new Label();
            this.lblEndpoint = new Label();
            this.txtServer = new TextBox();
            this.txtPort = new TextBox();
            this.txtService = new TextBox();
            this.txtEndpoint = new TextBox();
            this.mnuMain = new MainMenu();
            this.mnuOk = new MenuItem();
            this.mnuCancel = new MenuItem();
            this.SuspendLayout();
            // 
            // labels and text boxes
            // 
            this.lblServer.Location = new Point(4, 8);
            this.lblServer.Size = new Size(70, 20);
            this.lblServer.Text = "Server:";
            this.txtServer.Location = new Point(78, 6);
            this.txtServer.Size = new Size(156, 21);
            this.txtServer.TabIndex = 0;
            this.lblPort.Location = new Point(4, 38);
            this.lblPort.Size = new Size(70, 20);
            this.lblPort.Text = "Port:";
            this.txtPort.Location = new Point(78, 36);
            this.txtPort.Size = new Size(156, 21);
            this.txtPort.TabIndex = 1;
            this.lblService.Location = new Point(4, 68);
            this.lblService.Size = new Size(70, 20);
            this.lblService.Text = "Service:";
            this.txtService.Location = new Point(78, 66);
            this.txtService.Size = new Size(156, 21);
            this.txtService.TabIndex = 2;
            this.lblEndpoint.Location = new Point(4, 98);
            this.lblEndpoint.Size = new Size(70, 20);
            this.lblEndpoint.Text = "Endpoint:";
            this.txtEndpoint.Location = new Point(78, 96);
            this.txtEndpoint.Size = new Size(156, 21);
            this.txtEndpoint.TabIndex = 3;
            // 
            // mnuMain
            // 
            this.mnuMain.MenuItems.Add(this.mnuOk);
            this.mnuMain.MenuItems.Add(this.mnuCancel);
            this.mnuOk.Text = "OK";
            this.mnuOk.Click += new EventHandler(this.mnuOk_Click);
            this.mnuCancel.Text = "Cancel";
            this.mnuCancel.Click += new EventHandler(this.mnuCancel_Click);
            // 
            // frmSettings
            // 
            this.AutoScaleDimensions = new SizeF(96F, 96F);
            this.AutoScaleMode = AutoScaleMode.Dpi;
            this.ClientSize = new Size(240, 268);
            this.Controls.Add(this.lblServer);
            this.Controls.Add(this.txtServer);
            this.Controls.Add(this.lblPort);
            this.Controls.Add(this.txtPort);
            this.Controls.Add(this.lblService);
            this.Controls.Add(this.txtService);
            this.Controls.Add(this.lblEndpoint);
            this.Controls.Add(this.txtEndpoint);
            this.Menu = this.mnuMain;
            this.Name = "frmSettings";
            this.Text = "Settings";
            this.ResumeLayout(false);
        }
    }
}
