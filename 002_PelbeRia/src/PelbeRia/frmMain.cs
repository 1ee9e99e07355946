/*
 * The main screen, run by Program. It starts the program in three steps, each on its own panel:
 * the device's registration (a device that is not registered must enter its registration code,
 * and a wrong code ends the program), the connection to the DorriRo Server (with the connection
 * settings offered when it fails) and the staff log-in by initials. Only then does the menu panel
 * open the jobs: stock card, stocktake, clearing the stocktake session, orders, receipting, stock
 * transfers, options and about. The start runs from a timer once the form is up, so that its
 * messages show over it.
 */
using System;
using System.Windows.Forms;

namespace PelbeRia
{
    /// <summary>
    /// Shows at most one of its three full-size panels at a time, always through ShowPanel. The OK
    /// soft key acts on whichever of the registration or log-in panel is showing, while Options and
    /// About only work once the menu panel is up.
    /// </summary>
    public class frmMain : Form
    {
        private System.Windows.Forms.MainMenu mainMenu1;
        private System.Windows.Forms.MenuItem mnuOK;
        private System.Windows.Forms.MenuItem mnuMenu;
        private System.Windows.Forms.MenuItem mnuOptions;
        private System.Windows.Forms.MenuItem mnuAbout;
        private System.Windows.Forms.MenuItem mnuExit;
        /// <summary>
        /// Enabled in the designer at 200 ms; its first tick switches it off and runs Start, so the
        /// start sequence runs once.
        /// </summary>
        private System.Windows.Forms.Timer timerStart;
        private System.Windows.Forms.Panel pnlRegister;
        private System.Windows.Forms.Label lblRegTitle;
        private System.Windows.Forms.Label lblRegInfo;
        private System.Windows.Forms.Label lblDeviceId;
        private System.Windows.Forms.TextBox txtRegCode;
        private System.Windows.Forms.Panel pnlLogin;
        private System.Windows.Forms.Label lblLogin;
        private System.Windows.Forms.TextBox txtInitials;
        private System.Windows.Forms.Panel pnlMenu;
        private System.Windows.Forms.Label lblUser;
        private System.Windows.Forms.Label lblSearch;
        private System.Windows.Forms.TextBox txtSearch;
        private System.Windows.Forms.Button btnStockCard;
        private System.Windows.Forms.Button btnStockTake;
        private System.Windows.Forms.Button btnClearStockTake;
        private System.Windows.Forms.Button btnOrders;
        private System.Windows.Forms.Button btnReceipting;
        private System.Windows.Forms.Button btnTransfers;
        /// <summary>
        /// The on-screen keyboard, turned on while any of the three text boxes has focus and off
        /// again when that box loses focus.
        /// </summary>
        private Microsoft.WindowsCE.Forms.InputPanel inputPanel1;
        private System.ComponentModel.IContainer components = null;

        public frmMain()
        {
            InitializeComponent();
        }

        #region Start

        /// <summary>
        /// The start sequence: a registered device goes on to the connection, any other device is
        /// first asked for its registration code.
        /// </summary>
        private void Start()
        {
            // A registered device never sees the registration panel.
            if (Registration.IsRegistered())
                StartConnection();
            else
                ShowRegistration();
        }

        private void ShowRegistration()
        {
            // Shows only the first address, or "none" when the list is empty, but Register checks
            // every address the device reports.
            string[] macs = MacAddresses.GetMacAddresses();
            lblDeviceId.Text = "Device ID: " + (macs.Length > 0 ? macs[0] : "none");
            ShowPanel(pnlRegister);
            txtRegCode.Focus();
        }

        /// <summary>
        /// Keeps the code if it belongs to one of the device's MAC addresses; an address shorter
        /// than six bytes can have no code.
        /// </summary>
        private bool Register(string regCode)
        {
            bool valid = false;
            foreach (string mac in MacAddresses.GetMacAddresses())
            {
                // Dashes are stripped before the length check, so "00-11-22-33-44-55" counts as 12
                // characters and is tried. A shorter address is skipped without calling
                // ValidateCode. The first address that validates ends the loop.
                if (mac.Replace("-", "").Length >= 12 && Registration.ValidateCode(mac, regCode))
                {
                    valid = true;
                    break;
                }
            }
            // The code is saved only after it has validated. If saving returns false, Register
            // returns false, and mnuOK_Click then reports the code as not valid and closes the
            // form.
            if (valid)
                valid = Registration.SaveRegistrationCode(regCode);
            return valid;
        }

        private void StartConnection()
        {
            // Connect returns false only when the user declines to check the settings, and the
            // form then closes without reaching the log-in.
            if (Connect())
            {
                ShowPanel(pnlLogin);
                txtInitials.Focus();
            }
            else
                this.Close();
        }

        /// <summary>
        /// Connects to the server; while that fails the user may correct the connection settings
        /// and try again.
        /// </summary>
        private bool Connect()
        {
            WaitCursor.Show(true);
            bool connected = AppController.CheckServiceConnection();
            WaitCursor.Show(false);

            // The loop ends on a connection or on a "no" answer. A cancelled options dialog or
            // unvalidated settings come back to the same question without a new connection
            // attempt.
            while (!connected && AppUtilC.DlgConfirm("Cannot connect to DorriRo Server.\r\nWould you like to check settings?", "DorriRo", true))
            {
                using (frmOptions f = frmOptions.CreateForm(SettingsView.ShowOnlyConSettings))
                {
                    if (f != null && f.ShowDialog() == DialogResult.OK && f.SettingsValidated)
                    {
                        WaitCursor.Show(true);
                        connected = AppController.CheckServiceConnection(true);
                        WaitCursor.Show(false);
                    }
                }
            }

            if (connected)
            {
                // The global error handlers are attached only after a successful connection, so an
                // exception during registration or the first connection attempts does not reach
                // these handlers.
                AppDomain.CurrentDomain.UnhandledException += new UnhandledExceptionEventHandler(CurrentDomain_UnhandledException);
                Application.ThreadException += new System.Threading.ThreadExceptionEventHandler(Application_ThreadException);
                ErrLogger.SendErrInfo();
            }
            return connected;
        }

        private bool Login(string initials)
        {
            // The caller has already trimmed the initials; an empty entry gets a prompt without
            // contacting the server.
            if (initials.Length == 0)
            {
                AppUtilC.MsgInfo("Please enter your initials", "Log In");
                return false;
            }

            WaitCursor.Show(true);
            UserInfo user = AppController.GetUserInfo(initials);
            WaitCursor.Show(false);

            // A null user or a UserID of zero or below is a failure. GetCommException then tells
            // them apart: null means no communication error was recorded, so the initials are
            // reported as unknown.
            bool success = (user != null && user.UserID > 0);
            if (!success)
            {
                if (AppController.GetCommException() == null)
                    AppUtilC.MsgErr("Unknown user " + initials, "Log In");
                else
                    AppController.ShowError(AppController.GetCommException(), "Error reading user information");
                // Selecting the text lets the next typing replace the rejected initials.
                txtInitials.SelectAll();
            }
            else
            {
                // The user is stored on AppController before the menu opens, and the receipting
                // button label is set from the current settings.
                AppController.userInfo = user;
                lblUser.Text = "User: " + user.UserName;
                SetReceiptingText();
                ShowPanel(pnlMenu);
                txtSearch.Focus();
            }
            return success;
        }

        /// <summary>
        /// OK is enabled on the registration and log-in panels only, and Options and About on the
        /// menu panel only. Exit is never changed here, so it stays available on every panel.
        /// </summary>
        private void ShowPanel(Panel panel)
        {
            pnlRegister.Visible = (panel == pnlRegister);
            pnlLogin.Visible = (panel == pnlLogin);
            pnlMenu.Visible = (panel == pnlMenu);
            mnuOK.Enabled = (panel != pnlMenu);
            mnuOptions.Enabled = (panel == pnlMenu);
            mnuAbout.Enabled = (panel == pnlMenu);
        }

        #endregion

        #region Jobs

        private void OpenStockCard()
        {
            // A result of zero or below opens nothing and shows no error here; a comms error is
            // reported only when a positive id's card fails to open. The search text is then
            // selected so the next scan replaces it.
            int stockId = new ProductSearchLogic().FindProductStockId(txtSearch.Text);
            if (stockId > 0 && !AppController.OpenStockCard(stockId))
                AppController.ShowCommsError("Error retrieving stock card", "Stock Card");
            txtSearch.Focus();
            txtSearch.SelectAll();
        }

        private void ClearStockTake()
        {
            WaitCursor.Show(true);
            int count = AppController.GetStockTakeItemsCount();
            WaitCursor.Show(false);
            // A negative count means the session could not be read. Zero is a valid count and
            // still leads to the question, e.g. "The stocktake session holds 0 item(s).".
            if (count < 0)
            {
                AppController.ShowCommsError("Error reading stocktake session info", "Stocktake");
                return;
            }

            string msg = string.Format("The stocktake session holds {0} item(s).\r\nDo you want to clear it?", count);
            if (AppUtilC.DlgConfirm(msg, "Clear Stocktake", false))
            {
                WaitCursor.Show(true);
                bool success = AppController.ClearStocktakeSession();
                WaitCursor.Show(false);
                if (success)
                    AppUtilC.MsgInfo("The stocktake session has been cleared", "Clear Stocktake");
                else
                    AppController.ShowCommsError("Error clearing the stocktake session", "Clear Stocktake");
            }
        }

        private void OpenReceipting()
        {
            // Supplier mode uses the receive-by-supplier flow, and every other mode opens the
            // invoices. The label is refreshed afterwards from the setting as it stands when the
            // job returns.
            if (AppController.AppSettings.ReceiptingMode == ReceiptingMode.Supplier)
                AppController.InvoicesReceiveBySupplier();
            else
                AppController.OpenInvoices();
            SetReceiptingText();
        }

        /// <summary>
        /// Three labels: Supplier, Tote, and "Receipting" for any other mode.
        /// </summary>
        private void SetReceiptingText()
        {
            if (AppController.AppSettings.ReceiptingMode == ReceiptingMode.Supplier)
                btnReceipting.Text = "Receive by Supplier";
            else if (AppController.AppSettings.ReceiptingMode == ReceiptingMode.Tote)
                btnReceipting.Text = "Receipting (Tote)";
            else
                btnReceipting.Text = "Receipting";
        }

        private void OpenStockTransfers()
        {
            // A null account opens no transfers.
            Account account = AppController.OpenAccountNameSearch();
            if (account != null)
                AppController.OpenStockTransfers(account);
        }

        private void ShowOptions()
        {
            using (frmOptions f = frmOptions.CreateForm(SettingsView.ShowAllSettings))
            {
                if (f != null && f.ShowDialog() == DialogResult.OK)
                {
                    // The connection is retried only when connection settings were modified. A
                    // failure is only reported, and the menu stays open.
                    if (f.ConSettingModified)
                    {
                        WaitCursor.Show(true);
                        bool connected = AppController.CheckServiceConnection(true);
                        WaitCursor.Show(false);
                        if (!connected)
                            AppController.ShowCommsError("Error connecting to DorriRo Server.", "Settings");
                    }
                    if (f.ReceiptingModeChanged)
                        SetReceiptingText();
                }
            }
        }

        #endregion

        #region Event methods

        private void timerStart_Tick(object sender, EventArgs e)
        {
            // The timer is switched off before Start so it cannot tick again while Start's dialogs
            // are open.
            timerStart.Enabled = false;
            Start();
        }

        private void mnuOK_Click(object sender, EventArgs e)
        {
            // Only one panel is visible, so OK acts on registration or log-in; on the menu panel
            // OK is disabled. The code is trimmed and upper-cased first, so " ab12 " is checked as
            // "AB12". An empty code only prompts and leaves the form open, while an invalid one
            // closes it.
            if (pnlRegister.Visible)
            {
                if (txtRegCode.Text.Trim().Length == 0)
                    AppUtilC.MsgInfo("Please enter the registration code", "Registration");
                else if (Register(txtRegCode.Text.Trim().ToUpper()))
                    StartConnection();
                else
                {
                    AppUtilC.MsgErr("The registration code is not valid for this device.", "Registration");
                    this.Close();
                }
            }
            else if (pnlLogin.Visible)
                Login(txtInitials.Text.Trim());
        }

        private void txtEntry_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Marking Enter as handled keeps the text box from processing it. In the search box
            // Enter opens the stock card; in the other two boxes it acts like the OK soft key.
            if (e.KeyChar == '\r')
            {
                e.Handled = true;
                if (sender == txtSearch)
                    OpenStockCard();
                else
                    mnuOK_Click(sender, e);
            }
        }

        /// <summary>
        /// Shared by all three text boxes.
        /// </summary>
        private void txtEntry_GotFocus(object sender, EventArgs e)
        {
            inputPanel1.Enabled = true;
        }

        private void txtEntry_LostFocus(object sender, EventArgs e)
        {
            inputPanel1.Enabled = false;
        }

        private void btnStockCard_Click(object sender, EventArgs e)
        {
            OpenStockCard();
        }

        private void btnStockTake_Click(object sender, EventArgs e)
        {
            AppController.OpenStockTake();
        }

        private void btnClearStockTake_Click(object sender, EventArgs e)
        {
            ClearStockTake();
        }

        private void btnOrders_Click(object sender, EventArgs e)
        {
            AppController.OpenOrders(true);
        }

        private void btnReceipting_Click(object sender, EventArgs e)
        {
            OpenReceipting();
        }

        private void btnTransfers_Click(object sender, EventArgs e)
        {
            OpenStockTransfers();
        }

        private void mnuOptions_Click(object sender, EventArgs e)
        {
            ShowOptions();
        }

        private void mnuAbout_Click(object sender, EventArgs e)
        {
            AppController.showVersionInfo();
        }

        private void mnuExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Runs on every way the form closes, including Exit, a rejected registration and a failed
        /// connection, so AppController state is cleared each time.
        /// </summary>
        private void frmMain_Closing(object sender, System.ComponentModel.CancelEventArgs e)
        {
            AppController.ClearAll();
        }

        /// <summary>
        /// The exception is logged only when the object is an Exception. State is then cleared, and
        /// no message is shown, unlike Application_ThreadException.
        /// </summary>
        private void CurrentDomain_UnhandledException(object sender, UnhandledExceptionEventArgs e)
        {
            Exception exception = e.ExceptionObject as Exception;
            if (exception != null)
                ErrLogger.LogError(exception);

            AppController.ClearAll();
        }

        /// <summary>
        /// Errors on the UI thread are logged and also shown to the user.
        /// </summary>
        private void Application_ThreadException(object sender, System.Threading.ThreadExceptionEventArgs e)
        {
            ErrLogger.LogError(e.Exception);
            AppController.ShowError(e.Exception, "Unexpected error");
        }

        #endregion

        #region Windows Form Designer generated code

        /// <summary>
        /// components owns inputPanel1, which was created with it, so disposing components disposes
        /// the input panel too.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.mainMenu1 = new System.Windows.Forms.MainMenu();
            this.mnuOK = new System.Windows.Forms.MenuItem();
            this.mnuMenu = new System.Windows.Forms.MenuItem();
            this.mnuOptions = new System.Windows.Forms.MenuItem();
            this.mnuAbout = new System.Windows.Forms.MenuItem();
            this.mnuExit = new System.Windows.Forms.MenuItem();
            this.timerStart = new System.Windows.Forms.Timer();
            this.pnlRegister = new System.Windows.Forms.Panel();
            this.lblRegTitle = new System.Windows.Forms.Label();
            this.lblRegInfo = new System.Windows.Forms.Label();
            this.lblDeviceId = new System.Windows.Forms.Label();
            this.txtRegCode = new System.Windows.Forms.TextBox();
            this.pnlLogin = new System.Windows.Forms.Panel();
            this.lblLogin = new System.Windows.Forms.Label();
            this.txtInitials = new System.Windows.Forms.TextBox();
            this.pnlMenu = new System.Windows.Forms.Panel();
            this.lblUser = new System.Windows.Forms.Label();
            this.lblSearch = new System.Windows.Forms.Label();
            this.txtSearch = new System.Windows.Forms.TextBox();
            this.btnStockCard = new System.Windows.Forms.Button();
            this.btnStockTake = new System.Windows.Forms.Button();
            this.btnClearStockTake = new System.Windows.Forms.Button();
            this.btnOrders = new System.Windows.Forms.Button();
            this.btnReceipting = new System.Windows.Forms.Button();
            this.btnTransfers = new System.Windows.Forms.Button();
            this.inputPanel1 = new Microsoft.WindowsCE.Forms.InputPanel(this.components);
            this.pnlRegister.SuspendLayout();
            this.pnlLogin.SuspendLayout();
            this.pnlMenu.SuspendLayout();
            this.SuspendLayout();
            // 
            // mainMenu1
            // 
            this.mainMenu1.MenuItems.Add(this.mnuOK);
            this.mainMenu1.MenuItems.Add(this.mnuMenu);
            // 
            // mnuOK
            // 
            this.mnuOK.Enabled = false;
            this.mnuOK.Text = "OK";
            this.mnuOK.Click += new System.EventHandler(this.mnuOK_Click);
            // 
            // mnuMenu
            // 
            this.mnuMenu.MenuItems.Add(this.mnuOptions);
            this.mnuMenu.MenuItems.Add(this.mnuAbout);
            this.mnuMenu.MenuItems.Add(this.mnuExit);
            this.mnuMenu.Text = "Menu";
            // 
            // mnuOptions
            // 
            this.mnuOptions.Enabled = false;
            this.mnuOptions.Text = "Options";
            this.mnuOptions.Click += new System.EventHandler(this.mnuOptions_Click);
            // 
            // mnuAbout
            // 
            this.mnuAbout.Enabled = false;
            this.mnuAbout.Text = "About";
            this.mnuAbout.Click += new System.EventHandler(this.mnuAbout_Click);
            // 
            // mnuExit
            // 
            this.mnuExit.Text = "E&xit";
            this.mnuExit.Click += new System.EventHandler(this.mnuExit_Click);
            // 
            // timerStart
            // 
            this.timerStart.Enabled = true;
            this.timerStart.Interval = 200;
            this.timerStart.Tick += new System.EventHandler(this.timerStart_Tick);
            // 
            // pnlRegister
            // 
            this.pnlRegister.Controls.Add(this.txtRegCode);
            this.pnlRegister.Controls.Add(this.lblDeviceId);
            this.pnlRegister.Controls.Add(this.lblRegInfo);
            this.pnlRegister.Controls.Add(this.lblRegTitle);
            this.pnlRegister.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlRegister.Location = new System.Drawing.Point(0, 0);
            this.pnlRegister.Name = "pnlRegister";
            this.pnlRegister.Size = new System.Drawing.Size(240, 268);
            this.pnlRegister.Visible = false;
            // 
            // lblRegTitle
            // 
            this.lblRegTitle.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.lblRegTitle.Location = new System.Drawing.Point(3, 8);
            this.lblRegTitle.Name = "lblRegTitle";
            this.lblRegTitle.Size = new System.Drawing.Size(234, 20);
            this.lblRegTitle.Text = "This device is not registered";
            // 
            // lblRegInfo
            // 
            this.lblRegInfo.Location = new System.Drawing.Point(3, 32);
            this.lblRegInfo.Name = "lblRegInfo";
            this.lblRegInfo.Size = new System.Drawing.Size(234, 34);
            this.lblRegInfo.Text = "Please enter the registration code for this device:";
            // 
            // lblDeviceId
            // 
            this.lblDeviceId.Location = new System.Drawing.Point(3, 98);
            this.lblDeviceId.Name = "lblDeviceId";
            this.lblDeviceId.Size = new System.Drawing.Size(234, 20);
            // 
            // txtRegCode
            // 
            this.txtRegCode.Location = new System.Drawing.Point(3, 70);
            this.txtRegCode.Name = "txtRegCode";
            this.txtRegCode.Size = new System.Drawing.Size(234, 21);
            this.txtRegCode.TabIndex = 0;
            this.txtRegCode.GotFocus += new System.EventHandler(this.txtEntry_GotFocus);
            this.txtRegCode.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtEntry_KeyPress);
            this.txtRegCode.LostFocus += new System.EventHandler(this.txtEntry_LostFocus);
            // 
            // pnlLogin
            // 
            this.pnlLogin.Controls.Add(this.txtInitials);
            this.pnlLogin.Controls.Add(this.lblLogin);
            this.pnlLogin.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlLogin.Location = new System.Drawing.Point(0, 0);
            this.pnlLogin.Name = "pnlLogin";
            this.pnlLogin.Size = new System.Drawing.Size(240, 268);
            this.pnlLogin.Visible = false;
            // 
            // lblLogin
            // 
            this.lblLogin.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.lblLogin.Location = new System.Drawing.Point(3, 8);
            this.lblLogin.Name = "lblLogin";
            this.lblLogin.Size = new System.Drawing.Size(234, 20);
            this.lblLogin.Text = "Enter your initials:";
            // 
            // txtInitials
            // 
            this.txtInitials.Location = new System.Drawing.Point(3, 32);
            this.txtInitials.MaxLength = 10;
            this.txtInitials.Name = "txtInitials";
            this.txtInitials.Size = new System.Drawing.Size(100, 21);
            this.txtInitials.TabIndex = 0;
            this.txtInitials.GotFocus += new System.EventHandler(this.txtEntry_GotFocus);
            this.txtInitials.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtEntry_KeyPress);
            this.txtInitials.LostFocus += new System.EventHandler(this.txtEntry_LostFocus);
            // 
            // pnlMenu
            // 
            this.pnlMenu.Controls.Add(this.btnTransfers);
            this.pnlMenu.Controls.Add(this.btnReceipting);
            this.pnlMenu.Controls.Add(this.btnOrders);
            this.pnlMenu.Controls.Add(this.btnClearStockTake);
            this.pnlMenu.Controls.Add(this.btnStockTake);
            this.pnlMenu.Controls.Add(this.btnStockCard);
            this.pnlMenu.Controls.Add(this.txtSearch);
            this.pnlMenu.Controls.Add(this.lblSearch);
            this.pnlMenu.Controls.Add(this.lblUser);
            this.pnlMenu.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlMenu.Location = new System.Drawing.Point(0, 0);
            this.pnlMenu.Name = "pnlMenu";
            this.pnlMenu.Size = new System.Drawing.Size(240, 268);
            this.pnlMenu.Visible = false;
            // 
            // lblUser
            // 
            this.lblUser.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.lblUser.Location = new System.Drawing.Point(3, 4);
            this.lblUser.Name = "lblUser";
            this.lblUser.Size = new System.Drawing.Size(234, 18);
            // 
            // lblSearch
            // 
            this.lblSearch.Location = new System.Drawing.Point(3, 28);
            this.lblSearch.Name = "lblSearch";
            this.lblSearch.Size = new System.Drawing.Size(234, 18);
            this.lblSearch.Text = "Stock card: PLU, barcode or name";
            // 
            // txtSearch
            // 
            this.txtSearch.Location = new System.Drawing.Point(3, 48);
            this.txtSearch.Name = "txtSearch";
            this.txtSearch.Size = new System.Drawing.Size(170, 21);
            this.txtSearch.TabIndex = 0;
            this.txtSearch.GotFocus += new System.EventHandler(this.txtEntry_GotFocus);
            this.txtSearch.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtEntry_KeyPress);
            this.txtSearch.LostFocus += new System.EventHandler(this.txtEntry_LostFocus);
            // 
            // btnStockCard
            // 
            this.btnStockCard.Location = new System.Drawing.Point(177, 48);
            this.btnStockCard.Name = "btnStockCard";
            this.btnStockCard.Size = new System.Drawing.Size(60, 22);
            this.btnStockCard.TabIndex = 1;
            this.btnStockCard.Text = "Find";
            this.btnStockCard.Click += new System.EventHandler(this.btnStockCard_Click);
            // 
            // btnStockTake
            // 
            this.btnStockTake.Location = new System.Drawing.Point(3, 84);
            this.btnStockTake.Name = "btnStockTake";
            this.btnStockTake.Size = new System.Drawing.Size(115, 36);
            this.btnStockTake.TabIndex = 2;
            this.btnStockTake.Text = "Stocktake";
            this.btnStockTake.Click += new System.EventHandler(this.btnStockTake_Click);
            // 
            // btnClearStockTake
            // 
            this.btnClearStockTake.Location = new System.Drawing.Point(122, 84);
            this.btnClearStockTake.Name = "btnClearStockTake";
            this.btnClearStockTake.Size = new System.Drawing.Size(115, 36);
            this.btnClearStockTake.TabIndex = 3;
            this.btnClearStockTake.Text = "Clear Stocktake";
            this.btnClearStockTake.Click += new System.EventHandler(this.btnClearStockTake_Click);
            // 
            // btnOrders
            // 
            this.btnOrders.Location = new System.Drawing.Point(3, 126);
            this.btnOrders.Name = "btnOrders";
            this.btnOrders.Size = new System.Drawing.Size(115, 36);
            this.btnOrders.TabIndex = 4;
            this.btnOrders.Text = "Orders";
            this.btnOrders.Click += new System.EventHandler(this.btnOrders_Click);
            // 
            // btnReceipting
            // 
            this.btnReceipting.Location = new System.Drawing.Point(122, 126);
            this.btnReceipting.Name = "btnReceipting";
            this.btnReceipting.Size = new System.Drawing.Size(115, 36);
            this.btnReceipting.TabIndex = 5;
            this.btnReceipting.Text = "Receipting";
            this.btnReceipting.Click += new System.EventHandler(this.btnReceipting_Click);
            // 
            // btnTransfers
            // 
            this.btnTransfers.Location = new System.Drawing.Point(3, 168);
            this.btnTransfers.Name = "btnTransfers";
            this.btnTransfers.Size = new System.Drawing.Size(115, 36);
            this.btnTransfers.TabIndex = 6;
            this.btnTransfers.Text = "Stock Transfers";
            this.btnTransfers.Click += new System.EventHandler(this.btnTransfers_Click);
            // 
            // frmMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(240, 268);
            this.Controls.Add(this.pnlMenu);
            this.Controls.Add(this.pnlLogin);
            this.Controls.Add(this.pnlRegister);
            this.Menu = this.mainMenu1;
            this.MinimizeBox = false;
            this.Name = "frmMain";
            this.Text = "DorriRo";
            this.Closing += new System.ComponentModel.CancelEventHandler(this.frmMain_Closing);
            this.pnlRegister.ResumeLayout(false);
            this.pnlLogin.ResumeLayout(false);
            this.pnlMenu.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion
    }
}
