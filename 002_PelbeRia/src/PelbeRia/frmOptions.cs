/*
 * A Windows CE settings dialog that loads the current values from AppController.AppSettings into
 * tabbed controls, lets the user edit them, and on OK writes them back and persists them.
 * CreateForm runs the private constructor (which builds the controls) and then Init, which fills
 * the controls, snapshots the loaded values into the _old fields, removes tabs according to the
 * requested SettingsView and wires extra handlers. On OK, btnOK_Click validates the four
 * connection fields, tests the service connection, and only if both succeed stores the values and
 * calls Write. The caller reads ConSettingModified, SettingsValidated and ReceiptingModeChanged
 * after the dialog closes.
 */
#region Using Directives
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
#endregion

namespace PelbeRia
{
    /// <summary>
    /// Summary description for frmOptions.
    /// </summary>
    public class frmOptions : System.Windows.Forms.Form
    {
        #region UI member variables
        private System.Windows.Forms.MainMenu mainMenu1;
        private System.Windows.Forms.TabControl tabCtrlMain;
        private System.Windows.Forms.TabPage tabPageStockTake;
        private System.Windows.Forms.Panel pblRbuttons;
        private System.Windows.Forms.Label label1;
        /// <summary>
        /// The rbtn group maps to the integer StTakeOption: 0 is Add to SOH, 1 is Replace SOH, and
        /// Prompt covers any other value (it is saved as 2).
        /// </summary>
        private System.Windows.Forms.RadioButton rbtnPrompt;
        private System.Windows.Forms.RadioButton rbtnReplaceSOH;
        private System.Windows.Forms.RadioButton rbtnAddToSOH;
        private System.Windows.Forms.TabPage tabGeneral;
        private System.Windows.Forms.CheckBox chkSelectOnClick;
        private System.Windows.Forms.CheckBox chkActiveStockOnly;
        private System.Windows.Forms.TabPage tabConnection;
        /// <summary>
        /// Error icons beside the connection text boxes. ValidateInput hides all four at the start
        /// of each run and shows one for each field that fails.
        /// </summary>
        private System.Windows.Forms.PictureBox errEndpointNotify;
        private System.Windows.Forms.PictureBox errServiceNotify;
        private System.Windows.Forms.PictureBox errPortNotify;
        private System.Windows.Forms.PictureBox errServerNotify;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox txtEndpoint;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txtService;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtPort;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox txtServer;
        /// <summary>
        /// Soft input panel. It is turned on and off by the text box focus handlers, which Init
        /// wires only in views that keep the Connection tab.
        /// </summary>
        private Microsoft.WindowsCE.Forms.InputPanel inputPanel1;
        private System.Windows.Forms.MenuItem mnuAbout;
        private System.Windows.Forms.MenuItem mnuOK;
        private System.Windows.Forms.MenuItem mnuCancel;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.CheckBox chkDisplayNumericKeypad;
        private System.Windows.Forms.CheckBox chkAddEveryItem;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.TabPage tabTransfers;
        private System.Windows.Forms.Panel pnlTransfers;
        private System.Windows.Forms.Label lblTransfers;
        /// <summary>
        /// The opt group maps to StockTransferOptions. Prompt is chosen for any value that is
        /// neither AddToQuantities nor ReplaceQuantities.
        /// </summary>
        private System.Windows.Forms.RadioButton optPromptAddReplaceSOH;
        private System.Windows.Forms.RadioButton optReplaceSOH;
        private System.Windows.Forms.RadioButton optAddToSOH;
        private System.Windows.Forms.Label lblTransferPrompt;
        // --------------- Receipting Modes ---------------- //
        private System.Windows.Forms.RadioButton rdbReceiptingSupplier;
        private System.Windows.Forms.RadioButton rdbReceiptingTote;
        private System.Windows.Forms.Label lblReceiptingMode;
        private System.Windows.Forms.RadioButton rdbReceiptingDefault;
        // ------------------------------------------------------------ //
        #endregion

        #region Other member variables
        private bool settingsValidated = true;
        /// <summary>
        /// btnOK_Click sets this on every successful OK, whether or not the four connection fields
        /// actually differ from their stored values.
        /// </summary>
        private bool conSettingModified = false;     // Set this to true if settings are modified 
        // Used to decide and force change stock screen

        private int stoption_old = 0;
        /// <summary>
        /// Snapshot of the option values as loaded in Init. btnOK_Click compares the edited values
        /// against these to decide whether to copy them back, and ReceiptingModeChanged compares
        /// the live setting against receiptingMode_old.
        /// </summary>
        private StockTransferOptions transferOption_old = StockTransferOptions.AddToQuantities;
        private bool everyItem_old = false;
        private bool displayNumKeypad_old = false;
        private bool selectOnClick_old = false;
        private bool activeStockOnly_old = false;
        private ReceiptingMode receiptingMode_old = ReceiptingMode.Default;
        #endregion
       
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Private, so instances come only from CreateForm, which guarantees Init runs after the
        /// controls exist.
        /// </summary>
        private frmOptions()
        {
            InitializeComponent();
        }

        /// <summary>
        /// returns true if the connection settings have been modified
        /// specifically the server, port, service, and endpoint
        /// </summary>
        public bool ConSettingModified
        {
            get { return this.conSettingModified; }
        }

        /// <summary>
        /// Starts true. Init clears it in the ShowOnlyConSettings view, and only a successful OK
        /// sets it back, so a cancelled connection-only dialog leaves it false.
        /// </summary>
        public bool SettingsValidated
        {
            get { return this.settingsValidated; }
        }

        /// <summary>
        /// Indicates whether the Receipting mode settings have been changed by the user.
        /// This is then read by the calling code (frmStartup) to force the receiptin screen
        /// to be loaded new.
        /// </summary>
        public bool ReceiptingModeChanged
        {
            // Reads the live setting rather than the radio buttons. It becomes true only after OK
            // has stored a different mode, so a cancelled dialog always reports false.
            get { return (AppController.AppSettings.ReceiptingMode != this.receiptingMode_old); }
        }

        /// <summary>
        /// Returns null if the constructor or Init throws. Callers must check for null; the
        /// exception itself is discarded.
        /// </summary>
        public static frmOptions CreateForm(SettingsView view)
        {
            frmOptions form = null;
            try
            {
                form = new frmOptions();
                form.Init(view);
            }
            catch (Exception)
            {
                form = null;
            }
            return form;
        }

        private void Init(SettingsView view)
        {
            // All values are read up front so the same values feed both the controls and the _old
            // snapshot taken below.
            int stTakeOption = AppController.AppSettings.StTakeOption;
            StockTransferOptions transferOption = AppController.AppSettings.TransferOption;
            bool addEveryItem = AppController.AppSettings.AddEveryItem;
            bool displayNumericKeypad = AppController.AppSettings.DisplayNumericKeypad;
            bool selectOnClick = AppController.AppSettings.SelectOnClick;
            bool activeStockOnly = AppController.AppSettings.ActiveStockOnly;
            ReceiptingMode rm = AppController.AppSettings.ReceiptingMode;

            // For example, a stored value of 2 or -1 falls to default and checks Prompt.
            switch (stTakeOption)
            {
                case 0:
                    this.rbtnAddToSOH.Checked = true;
                    break;
                case 1:
                    this.rbtnReplaceSOH.Checked = true;
                    break;
                default:
                    this.rbtnPrompt.Checked = true;
                    break;
            }

            switch (transferOption)
            {
                case StockTransferOptions.AddToQuantities:
                    this.optAddToSOH.Checked = true;
                    break;
                case StockTransferOptions.ReplaceQuantities:
                    this.optReplaceSOH.Checked = true;
                    break;
                default:
                    this.optPromptAddReplaceSOH.Checked = true;
                    break;
            }

            // Setting chkAddEveryItem here does not yet run its handler, because that handler is
            // attached further down.
            this.chkAddEveryItem.Checked = addEveryItem;
            this.chkDisplayNumericKeypad.Checked = displayNumericKeypad;
            this.chkSelectOnClick.Checked = selectOnClick;
            this.chkActiveStockOnly.Checked = activeStockOnly;

            // If rm matches none of the three modes, no button is checked here, and
            // GetReceiptingMode will then report Default.
            if (rm == ReceiptingMode.Default)
            {
                this.rdbReceiptingDefault.Checked = true;
                this.rdbReceiptingTote.Checked = false;
                this.rdbReceiptingSupplier.Checked = false;
            }
            else if (rm == ReceiptingMode.Tote)
            {
                this.rdbReceiptingDefault.Checked = false;
                this.rdbReceiptingTote.Checked = true;
                this.rdbReceiptingSupplier.Checked = false;
            }
            else if (rm == ReceiptingMode.Supplier)
            {
                this.rdbReceiptingDefault.Checked = false;
                this.rdbReceiptingTote.Checked = false;
                this.rdbReceiptingSupplier.Checked = true;
            }

            this.stoption_old = stTakeOption;
            this.transferOption_old = transferOption;
            this.everyItem_old = addEveryItem;
            this.displayNumKeypad_old = displayNumericKeypad;
            this.activeStockOnly_old = activeStockOnly;
            this.selectOnClick_old = selectOnClick;
            this.receiptingMode_old = rm;

            // The same four keys are written back in btnOK_Click, trimmed.
            this.txtServer.Text = AppController.AppSettings.Settings["Server"];
            this.txtPort.Text = AppController.AppSettings.Settings["Port"]; ;
            this.txtService.Text = AppController.AppSettings.Settings["Service"];
            this.txtEndpoint.Text = AppController.AppSettings.Settings["Endpoint"];

            // Each RemoveAt looks up the index again with IndexOf, because every removal shifts
            // the positions of the remaining pages. ShowOnlyConSettings leaves only Connection,
            // ShowGeneralSettingsOnly leaves only General, ShowTransferSettings leaves General and
            // Transfers, and ShowAllSettings removes nothing.
            if (view == SettingsView.ShowOnlyConSettings)
            {
                this.tabCtrlMain.TabPages.RemoveAt(this.tabCtrlMain.TabPages.IndexOf(this.tabGeneral));
                this.tabCtrlMain.TabPages.RemoveAt(this.tabCtrlMain.TabPages.IndexOf(this.tabPageStockTake));
                this.tabCtrlMain.TabPages.RemoveAt(this.tabCtrlMain.TabPages.IndexOf(this.tabTransfers));

                this.tabCtrlMain.SelectedIndex = 0;
                // Marks the dialog as not yet validated until OK succeeds.
                this.settingsValidated = false;
            }
            else if (view == SettingsView.DoNotShowConSettings)
            {
                this.tabCtrlMain.TabPages.RemoveAt(tabCtrlMain.TabPages.IndexOf(this.tabConnection));
                this.tabCtrlMain.SelectedIndex = 0;
            }
            else if (view == SettingsView.ShowGeneralSettingsOnly)
            {
                this.tabCtrlMain.TabPages.RemoveAt(tabCtrlMain.TabPages.IndexOf(this.tabConnection));
                this.tabCtrlMain.TabPages.RemoveAt(tabCtrlMain.TabPages.IndexOf(this.tabPageStockTake));
                this.tabCtrlMain.TabPages.RemoveAt(tabCtrlMain.TabPages.IndexOf(this.tabTransfers));
            }
            else if (view == SettingsView.ShowTransferSettings)
            {
                this.tabCtrlMain.TabPages.RemoveAt(tabCtrlMain.TabPages.IndexOf(this.tabConnection));
                this.tabCtrlMain.TabPages.RemoveAt(tabCtrlMain.TabPages.IndexOf(this.tabPageStockTake));
            }

            // Only views that keep the Stocktake tab get the lock-out handler. It is attached
            // after the checkbox is loaded and then called once by hand, so a stored AddEveryItem
            // of true immediately forces Add to SOH and disables the other two choices.
            if (view == SettingsView.ShowAllSettings || view == SettingsView.DoNotShowConSettings)
            {
                this.chkAddEveryItem.CheckStateChanged += new EventHandler(chkAddEveryItem_CheckStateChanged);
                chkAddEveryItem_CheckStateChanged(this.chkAddEveryItem, EventArgs.Empty);
            }

            // Only views that keep the Connection tab get the keyboard show/hide handlers.
            if (view == SettingsView.ShowAllSettings || view == SettingsView.ShowOnlyConSettings)
            {
                this.txtEndpoint.GotFocus += new EventHandler(txt_GotFocus);
                this.txtEndpoint.LostFocus += new EventHandler(txt_LostFocus);
                this.txtService.GotFocus += new EventHandler(txt_GotFocus);
                this.txtService.LostFocus += new EventHandler(txt_LostFocus);
                this.txtPort.GotFocus += new EventHandler(txt_GotFocus);
                this.txtPort.LostFocus += new EventHandler(txt_LostFocus);
                this.txtServer.GotFocus += new EventHandler(txt_GotFocus);
                this.txtServer.LostFocus += new EventHandler(txt_LostFocus);
            }
        }

        /// <summary>
        /// Checks server, port, service and endpoint in that order. Every failing field gets its
        /// icon, but only the first failing field receives focus, tracked by invalidFieldSelected.
        /// One error message is shown if anything failed.
        /// </summary>
        private bool ValidateInput()
        {
            bool isValid = true;
            bool invalidFieldSelected = false;

            this.errEndpointNotify.Visible = false;
            this.errPortNotify.Visible = false;
            this.errServerNotify.Visible = false;
            this.errServiceNotify.Visible = false;

            if (string.IsNullOrEmpty(this.txtServer.Text.Trim()))
            {
                this.errServerNotify.Visible = true;
                this.txtServer.Focus();
                invalidFieldSelected = true;
                isValid = false;
            }

            // Non-numeric text, empty text and values above 65535 all throw in Parse and are
            // mapped to 0, as is a literal "0". So "abc", "70000" and "0" fail, while "8080"
            // passes.
            ushort portValue = 0;
            try
            {
                portValue = UInt16.Parse(this.txtPort.Text.Trim());
            }
            catch
            {
                portValue = 0;
            }

            if (portValue == 0)
            {
                this.errPortNotify.Visible = true;
                if (!invalidFieldSelected)
                {
                    this.txtPort.Focus();
                    invalidFieldSelected = true;
                }
                isValid = false;
            }

            if (string.IsNullOrEmpty(this.txtService.Text.Trim()))
            {
                this.errServiceNotify.Visible = true;
                if (!invalidFieldSelected)
                {
                    this.txtService.Focus();
                    invalidFieldSelected = true;
                }
                isValid = false;
            }

            if (string.IsNullOrEmpty(this.txtEndpoint.Text.Trim()))
            {
                this.errEndpointNotify.Visible = true;
                if (!invalidFieldSelected)
                {
                    this.txtEndpoint.Focus();
                    invalidFieldSelected = true;
                }
                isValid = false;
            }

            if (!isValid)
                AppUtilC.MsgErr("Some settings have incorrect values", "Settings");
                
            return isValid;
        }

        /// <summary>
        /// While Add Every Item is checked, Add to SOH is forced on and the other two stocktake
        /// choices are disabled. Unchecking re-enables them but leaves Add to SOH selected.
        /// </summary>
        private void chkAddEveryItem_CheckStateChanged(object sender, EventArgs e)
        {
            if (this.chkAddEveryItem.Checked)
            {
                this.rbtnAddToSOH.Checked = true;
                this.rbtnPrompt.Enabled = false;
                this.rbtnReplaceSOH.Enabled = false;
            }
            else
            {
                this.rbtnPrompt.Enabled = true;
                this.rbtnReplaceSOH.Enabled = true;
            }
        }

        /// <summary>
        /// Shared by all four connection text boxes; it shows the soft keyboard while one of them
        /// has focus.
        /// </summary>
        private void txt_GotFocus(object sender, EventArgs e)
        {
            this.inputPanel1.Enabled = true;
        }

        /// <summary>
        /// Hides the soft keyboard again when the text box loses focus.
        /// </summary>
        private void txt_LostFocus(object sender, EventArgs e)
        {
            this.inputPanel1.Enabled = false;
        }

        /// <summary>
        /// Setting DialogResult closes the modal dialog; no settings are touched.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            // No changes were made, flag to indicate that the user cancelled the dialog.
            this.DialogResult = DialogResult.Cancel;
        }
       
        /// <summary>
        /// The connection fields are validated and tested in every view, including views where the
        /// Connection tab was removed. In those views they still hold the values Init loaded from
        /// settings.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
           
            bool connect_ok = this.ValidateInput();
            // Read here so the value is ready for the comparison and assignment below.
            ReceiptingMode rm=GetReceiptingMode();
            // Testing connection to server
            if (connect_ok)
            {
                // The wait cursor brackets the blocking connection check. On failure, the detailed
                // LastException is shown when one is available, otherwise a generic message.
                WaitCursor.Show(true);
                connect_ok = AppController.CheckServiceConnection(this.txtServer.Text.Trim(), this.txtPort.Text.Trim(),
                                    this.txtService.Text.Trim(), this.txtEndpoint.Text.Trim());
                WaitCursor.Show(false);
                if (!connect_ok)
                    if (AppController.LastException == null)
                        AppUtilC.MsgErr("Error connecting to DorriRo Server.", "Settings");
                    else
                        AppController.ShowError(AppController.LastException, "Error connecting to DorriRo Server.");
            }
          
            // If validation or the connection test failed, nothing is stored and DialogResult
            // stays unset, so the dialog remains open.
            if (connect_ok)
            {
                AppController.AppSettings.Settings["Server"] = this.txtServer.Text.Trim();
                AppController.AppSettings.Settings["Port"] = this.txtPort.Text.Trim();
                AppController.AppSettings.Settings["Service"] = this.txtService.Text.Trim();
                AppController.AppSettings.Settings["Endpoint"] = this.txtEndpoint.Text.Trim();

                // The initial 2 is always overwritten by the branches below. Prompt, or no button
                // checked, yields 2.
                int st_new = 2;
                if (this.rbtnAddToSOH.Checked)
                    st_new = 0;
                else if (this.rbtnReplaceSOH.Checked)
                    st_new = 1;
                else
                    st_new = 2;

                StockTransferOptions transOption = StockTransferOptions.PromptUser;
                if (this.optAddToSOH.Checked)
                    transOption = StockTransferOptions.AddToQuantities;
                else if (this.optReplaceSOH.Checked)
                    transOption = StockTransferOptions.ReplaceQuantities;
                else
                    transOption = StockTransferOptions.PromptUser;

                // Option values are copied back only if at least one differs from the Init
                // snapshot. The connection values above are assigned and Write is called
                // regardless.
                if ((this.stoption_old != st_new) ||
                    (this.everyItem_old != this.chkAddEveryItem.Checked) || 
                    (this.displayNumKeypad_old != this.chkDisplayNumericKeypad.Checked) ||
                    (this.activeStockOnly_old != this.chkActiveStockOnly.Checked) ||
                    (this.selectOnClick_old != this.chkSelectOnClick.Checked) ||
                         (this.receiptingMode_old != rm) ||
                         (this.transferOption_old!=transOption))
                  {
                    AppController.AppSettings.StTakeOption = st_new;
                    AppController.AppSettings.TransferOption = transOption;
                    AppController.AppSettings.AddEveryItem = this.chkAddEveryItem.Checked;
                    AppController.AppSettings.DisplayNumericKeypad = this.chkDisplayNumericKeypad.Checked;
                    AppController.AppSettings.ActiveStockOnly = this.chkActiveStockOnly.Checked;
                    AppController.AppSettings.SelectOnClick = this.chkSelectOnClick.Checked;
                    AppController.AppSettings.ReceiptingMode = rm;
                }

                // Persists everything assigned above, so it must come after all the assignments.
                AppController.AppSettings.Write();
                this.settingsValidated = true;
                this.conSettingModified = true;
                // Setting DialogResult closes the dialog with OK for the caller.
                this.DialogResult = DialogResult.OK;
            }
        }

        /// <summary>
        /// The first checked button wins, in the order Default, Tote, Supplier. If none is checked,
        /// the result is Default.
        /// </summary>
        private ReceiptingMode GetReceiptingMode()
        {
            ReceiptingMode result=ReceiptingMode.Default;
            if (rdbReceiptingDefault.Checked) result=ReceiptingMode.Default;
            else if (rdbReceiptingTote.Checked) result=ReceiptingMode.Tote;
            else if (rdbReceiptingSupplier.Checked) result=ReceiptingMode.Supplier;
            return result;
        }

        private void mnuAbout_Click(object sender, EventArgs e)
        {
           // Shows version information; it does not affect any settings state.
           AppController.showVersionInfo();
        }

        #region Overrides
        /// <summary>
        /// components owns inputPanel1, which was created with the container, so disposing
        /// components also releases the input panel.
        /// </summary>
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
        #endregion

        #region Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmOptions));
            this.mainMenu1 = new System.Windows.Forms.MainMenu();
            this.mnuAbout = new System.Windows.Forms.MenuItem();
            this.mnuOK = new System.Windows.Forms.MenuItem();
            this.mnuCancel = new System.Windows.Forms.MenuItem();
            this.tabCtrlMain = new System.Windows.Forms.TabControl();
            this.tabGeneral = new System.Windows.Forms.TabPage();
            this.panel1 = new System.Windows.Forms.Panel();
            this.rdbReceiptingDefault = new System.Windows.Forms.RadioButton();
            this.lblReceiptingMode = new System.Windows.Forms.Label();
            this.rdbReceiptingTote = new System.Windows.Forms.RadioButton();
            this.rdbReceiptingSupplier = new System.Windows.Forms.RadioButton();
            this.label6 = new System.Windows.Forms.Label();
            this.chkSelectOnClick = new System.Windows.Forms.CheckBox();
            this.chkActiveStockOnly = new System.Windows.Forms.CheckBox();
            this.tabPageStockTake = new System.Windows.Forms.TabPage();
            this.pblRbuttons = new System.Windows.Forms.Panel();
            this.chkDisplayNumericKeypad = new System.Windows.Forms.CheckBox();
            this.chkAddEveryItem = new System.Windows.Forms.CheckBox();
            this.rbtnPrompt = new System.Windows.Forms.RadioButton();
            this.rbtnReplaceSOH = new System.Windows.Forms.RadioButton();
            this.rbtnAddToSOH = new System.Windows.Forms.RadioButton();
            this.label1 = new System.Windows.Forms.Label();
            this.tabTransfers = new System.Windows.Forms.TabPage();
            this.pnlTransfers = new System.Windows.Forms.Panel();
            this.optPromptAddReplaceSOH = new System.Windows.Forms.RadioButton();
            this.optReplaceSOH = new System.Windows.Forms.RadioButton();
            this.optAddToSOH = new System.Windows.Forms.RadioButton();
            this.lblTransferPrompt = new System.Windows.Forms.Label();
            this.lblTransfers = new System.Windows.Forms.Label();
            this.tabConnection = new System.Windows.Forms.TabPage();
            this.panel2 = new System.Windows.Forms.Panel();
            this.txtServer = new System.Windows.Forms.TextBox();
            this.errEndpointNotify = new System.Windows.Forms.PictureBox();
            this.label5 = new System.Windows.Forms.Label();
            this.errServiceNotify = new System.Windows.Forms.PictureBox();
            this.txtPort = new System.Windows.Forms.TextBox();
            this.errPortNotify = new System.Windows.Forms.PictureBox();
            this.label2 = new System.Windows.Forms.Label();
            this.errServerNotify = new System.Windows.Forms.PictureBox();
            this.txtService = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.txtEndpoint = new System.Windows.Forms.TextBox();
            this.inputPanel1 = new Microsoft.WindowsCE.Forms.InputPanel(this.components);
            this.tabCtrlMain.SuspendLayout();
            this.tabGeneral.SuspendLayout();
            this.panel1.SuspendLayout();
            this.tabPageStockTake.SuspendLayout();
            this.pblRbuttons.SuspendLayout();
            this.tabTransfers.SuspendLayout();
            this.pnlTransfers.SuspendLayout();
            this.tabConnection.SuspendLayout();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // mainMenu1
            // 
            this.mainMenu1.MenuItems.Add(this.mnuAbout);
            this.mainMenu1.MenuItems.Add(this.mnuOK);
            this.mainMenu1.MenuItems.Add(this.mnuCancel);
            // 
            // mnuAbout
            // 
            this.mnuAbout.Text = "About";
            this.mnuAbout.Click += new System.EventHandler(this.mnuAbout_Click);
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
            // tabCtrlMain
            // 
            this.tabCtrlMain.Controls.Add(this.tabGeneral);
            this.tabCtrlMain.Controls.Add(this.tabPageStockTake);
            this.tabCtrlMain.Controls.Add(this.tabTransfers);
            this.tabCtrlMain.Controls.Add(this.tabConnection);
            this.tabCtrlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabCtrlMain.Location = new System.Drawing.Point(0, 0);
            this.tabCtrlMain.Name = "tabCtrlMain";
            this.tabCtrlMain.SelectedIndex = 0;
            this.tabCtrlMain.Size = new System.Drawing.Size(240, 268);
            this.tabCtrlMain.TabIndex = 1;
            // 
            // tabGeneral
            // 
            this.tabGeneral.Controls.Add(this.panel1);
            this.tabGeneral.Location = new System.Drawing.Point(0, 0);
            this.tabGeneral.Name = "tabGeneral";
            this.tabGeneral.Size = new System.Drawing.Size(240, 245);
            this.tabGeneral.Text = "General";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.rdbReceiptingDefault);
            this.panel1.Controls.Add(this.lblReceiptingMode);
            this.panel1.Controls.Add(this.rdbReceiptingTote);
            this.panel1.Controls.Add(this.rdbReceiptingSupplier);
            this.panel1.Controls.Add(this.label6);
            this.panel1.Controls.Add(this.chkSelectOnClick);
            this.panel1.Controls.Add(this.chkActiveStockOnly);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(240, 179);
            // 
            // rdbReceiptingDefault
            // 
            this.rdbReceiptingDefault.Location = new System.Drawing.Point(17, 104);
            this.rdbReceiptingDefault.Name = "rdbReceiptingDefault";
            this.rdbReceiptingDefault.Size = new System.Drawing.Size(173, 20);
            this.rdbReceiptingDefault.TabIndex = 14;
            this.rdbReceiptingDefault.Text = "Default";
            // 
            // lblReceiptingMode
            // 
            this.lblReceiptingMode.Location = new System.Drawing.Point(17, 81);
            this.lblReceiptingMode.Name = "lblReceiptingMode";
            this.lblReceiptingMode.Size = new System.Drawing.Size(100, 20);
            this.lblReceiptingMode.Text = "Receipting Mode";
            // 
            // rdbReceiptingTote
            // 
            this.rdbReceiptingTote.Location = new System.Drawing.Point(17, 156);
            this.rdbReceiptingTote.Name = "rdbReceiptingTote";
            this.rdbReceiptingTote.Size = new System.Drawing.Size(173, 20);
            this.rdbReceiptingTote.TabIndex = 11;
            this.rdbReceiptingTote.Text = "Tote#";
            // 
            // rdbReceiptingSupplier
            // 
            this.rdbReceiptingSupplier.Location = new System.Drawing.Point(17, 130);
            this.rdbReceiptingSupplier.Name = "rdbReceiptingSupplier";
            this.rdbReceiptingSupplier.Size = new System.Drawing.Size(173, 20);
            this.rdbReceiptingSupplier.TabIndex = 10;
            this.rdbReceiptingSupplier.Text = "Supplier";
            // 
            // label6
            // 
            this.label6.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.label6.Location = new System.Drawing.Point(7, 4);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(160, 20);
            this.label6.Text = "General Settings";
            // 
            // chkSelectOnClick
            // 
            this.chkSelectOnClick.Location = new System.Drawing.Point(17, 53);
            this.chkSelectOnClick.Name = "chkSelectOnClick";
            this.chkSelectOnClick.Size = new System.Drawing.Size(204, 20);
            this.chkSelectOnClick.TabIndex = 5;
            this.chkSelectOnClick.Text = "Select Item On Click";
            // 
            // chkActiveStockOnly
            // 
            this.chkActiveStockOnly.Location = new System.Drawing.Point(17, 27);
            this.chkActiveStockOnly.Name = "chkActiveStockOnly";
            this.chkActiveStockOnly.Size = new System.Drawing.Size(204, 20);
            this.chkActiveStockOnly.TabIndex = 4;
            this.chkActiveStockOnly.Text = "Display Active Stock Only";
            // 
            // tabPageStockTake
            // 
            this.tabPageStockTake.Controls.Add(this.pblRbuttons);
            this.tabPageStockTake.Location = new System.Drawing.Point(0, 0);
            this.tabPageStockTake.Name = "tabPageStockTake";
            this.tabPageStockTake.Size = new System.Drawing.Size(232, 242);
            this.tabPageStockTake.Text = "Stocktake";
            // 
            // pblRbuttons
            // 
            this.pblRbuttons.Controls.Add(this.chkDisplayNumericKeypad);
            this.pblRbuttons.Controls.Add(this.chkAddEveryItem);
            this.pblRbuttons.Controls.Add(this.rbtnPrompt);
            this.pblRbuttons.Controls.Add(this.rbtnReplaceSOH);
            this.pblRbuttons.Controls.Add(this.rbtnAddToSOH);
            this.pblRbuttons.Controls.Add(this.label1);
            this.pblRbuttons.Dock = System.Windows.Forms.DockStyle.Top;
            this.pblRbuttons.Location = new System.Drawing.Point(0, 0);
            this.pblRbuttons.Name = "pblRbuttons";
            this.pblRbuttons.Size = new System.Drawing.Size(232, 156);
            // 
            // chkDisplayNumericKeypad
            // 
            this.chkDisplayNumericKeypad.Location = new System.Drawing.Point(18, 119);
            this.chkDisplayNumericKeypad.Name = "chkDisplayNumericKeypad";
            this.chkDisplayNumericKeypad.Size = new System.Drawing.Size(204, 20);
            this.chkDisplayNumericKeypad.TabIndex = 6;
            this.chkDisplayNumericKeypad.Text = "Display Numeric Keypad";
            // 
            // chkAddEveryItem
            // 
            this.chkAddEveryItem.Location = new System.Drawing.Point(18, 95);
            this.chkAddEveryItem.Name = "chkAddEveryItem";
            this.chkAddEveryItem.Size = new System.Drawing.Size(204, 20);
            this.chkAddEveryItem.TabIndex = 5;
            this.chkAddEveryItem.Text = "Add Every Item to existing SOH";
            // 
            // rbtnPrompt
            // 
            this.rbtnPrompt.Location = new System.Drawing.Point(8, 69);
            this.rbtnPrompt.Name = "rbtnPrompt";
            this.rbtnPrompt.Size = new System.Drawing.Size(164, 20);
            this.rbtnPrompt.TabIndex = 3;
            this.rbtnPrompt.Text = "Prompt for Add / Replace";
            // 
            // rbtnReplaceSOH
            // 
            this.rbtnReplaceSOH.Location = new System.Drawing.Point(8, 45);
            this.rbtnReplaceSOH.Name = "rbtnReplaceSOH";
            this.rbtnReplaceSOH.Size = new System.Drawing.Size(100, 20);
            this.rbtnReplaceSOH.TabIndex = 2;
            this.rbtnReplaceSOH.Text = "Replace SOH";
            // 
            // rbtnAddToSOH
            // 
            this.rbtnAddToSOH.Location = new System.Drawing.Point(8, 21);
            this.rbtnAddToSOH.Name = "rbtnAddToSOH";
            this.rbtnAddToSOH.Size = new System.Drawing.Size(100, 20);
            this.rbtnAddToSOH.TabIndex = 1;
            this.rbtnAddToSOH.Text = "Add to SOH";
            // 
            // label1
            // 
            this.label1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.label1.Location = new System.Drawing.Point(1, 1);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(211, 20);
            this.label1.Text = "When an item is re-entered:";
            // 
            // tabTransfers
            // 
            this.tabTransfers.Controls.Add(this.pnlTransfers);
            this.tabTransfers.Location = new System.Drawing.Point(0, 0);
            this.tabTransfers.Name = "tabTransfers";
            this.tabTransfers.Size = new System.Drawing.Size(232, 242);
            this.tabTransfers.Text = "Transfers";
            // 
            // pnlTransfers
            // 
            this.pnlTransfers.Controls.Add(this.optPromptAddReplaceSOH);
            this.pnlTransfers.Controls.Add(this.optReplaceSOH);
            this.pnlTransfers.Controls.Add(this.optAddToSOH);
            this.pnlTransfers.Controls.Add(this.lblTransferPrompt);
            this.pnlTransfers.Controls.Add(this.lblTransfers);
            this.pnlTransfers.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTransfers.Location = new System.Drawing.Point(0, 0);
            this.pnlTransfers.Name = "pnlTransfers";
            this.pnlTransfers.Size = new System.Drawing.Size(232, 167);
            // 
            // optPromptAddReplaceSOH
            // 
            this.optPromptAddReplaceSOH.Location = new System.Drawing.Point(20, 94);
            this.optPromptAddReplaceSOH.Name = "optPromptAddReplaceSOH";
            this.optPromptAddReplaceSOH.Size = new System.Drawing.Size(164, 20);
            this.optPromptAddReplaceSOH.TabIndex = 2;
            this.optPromptAddReplaceSOH.Text = "Prompt for Add / Replace";
            // 
            // optReplaceSOH
            // 
            this.optReplaceSOH.Location = new System.Drawing.Point(20, 70);
            this.optReplaceSOH.Name = "optReplaceSOH";
            this.optReplaceSOH.Size = new System.Drawing.Size(164, 20);
            this.optReplaceSOH.TabIndex = 1;
            this.optReplaceSOH.Text = "Replace Quantities";
            // 
            // optAddToSOH
            // 
            this.optAddToSOH.Location = new System.Drawing.Point(20, 46);
            this.optAddToSOH.Name = "optAddToSOH";
            this.optAddToSOH.Size = new System.Drawing.Size(164, 20);
            this.optAddToSOH.TabIndex = 0;
            this.optAddToSOH.Text = "Add to Quantities";
            // 
            // lblTransferPrompt
            // 
            this.lblTransferPrompt.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.lblTransferPrompt.Location = new System.Drawing.Point(13, 26);
            this.lblTransferPrompt.Name = "lblTransferPrompt";
            this.lblTransferPrompt.Size = new System.Drawing.Size(211, 20);
            this.lblTransferPrompt.Text = "When an item is re-entered:";
            // 
            // lblTransfers
            // 
            this.lblTransfers.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.lblTransfers.Location = new System.Drawing.Point(3, 8);
            this.lblTransfers.Name = "lblTransfers";
            this.lblTransfers.Size = new System.Drawing.Size(221, 18);
            this.lblTransfers.Text = "Stock Transfers:";
            //
            // tabConnection
            // 
            this.tabConnection.Controls.Add(this.panel2);
            this.tabConnection.Location = new System.Drawing.Point(0, 0);
            this.tabConnection.Name = "tabConnection";
            this.tabConnection.Size = new System.Drawing.Size(232, 242);
            this.tabConnection.Text = "Connection";
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.txtServer);
            this.panel2.Controls.Add(this.errEndpointNotify);
            this.panel2.Controls.Add(this.label5);
            this.panel2.Controls.Add(this.errServiceNotify);
            this.panel2.Controls.Add(this.txtPort);
            this.panel2.Controls.Add(this.errPortNotify);
            this.panel2.Controls.Add(this.label2);
            this.panel2.Controls.Add(this.errServerNotify);
            this.panel2.Controls.Add(this.txtService);
            this.panel2.Controls.Add(this.label4);
            this.panel2.Controls.Add(this.label3);
            this.panel2.Controls.Add(this.txtEndpoint);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(232, 119);
            // 
            // txtServer
            // 
            this.txtServer.Location = new System.Drawing.Point(84, 3);
            this.txtServer.Name = "txtServer";
            this.txtServer.Size = new System.Drawing.Size(100, 21);
            this.txtServer.TabIndex = 9;
            // 
            // errEndpointNotify
            // 
            this.errEndpointNotify.Image = ((System.Drawing.Image)(resources.GetObject("errEndpointNotify.Image")));
            this.errEndpointNotify.Location = new System.Drawing.Point(190, 84);
            this.errEndpointNotify.Name = "errEndpointNotify";
            this.errEndpointNotify.Size = new System.Drawing.Size(16, 16);
            this.errEndpointNotify.Visible = false;
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(18, 4);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(56, 20);
            this.label5.Text = "Server";
            // 
            // errServiceNotify
            // 
            this.errServiceNotify.Image = ((System.Drawing.Image)(resources.GetObject("errServiceNotify.Image")));
            this.errServiceNotify.Location = new System.Drawing.Point(190, 58);
            this.errServiceNotify.Name = "errServiceNotify";
            this.errServiceNotify.Size = new System.Drawing.Size(16, 16);
            this.errServiceNotify.Visible = false;
            // 
            // txtPort
            // 
            this.txtPort.Location = new System.Drawing.Point(84, 30);
            this.txtPort.Name = "txtPort";
            this.txtPort.Size = new System.Drawing.Size(100, 21);
            this.txtPort.TabIndex = 11;
            // 
            // errPortNotify
            // 
            this.errPortNotify.Image = ((System.Drawing.Image)(resources.GetObject("errPortNotify.Image")));
            this.errPortNotify.Location = new System.Drawing.Point(190, 31);
            this.errPortNotify.Name = "errPortNotify";
            this.errPortNotify.Size = new System.Drawing.Size(16, 16);
            this.errPortNotify.Visible = false;
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(18, 31);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(56, 20);
            this.label2.Text = "Port";
            // 
            // errServerNotify
            // 
            this.errServerNotify.Image = ((System.Drawing.Image)(resources.GetObject("errServerNotify.Image")));
            this.errServerNotify.Location = new System.Drawing.Point(190, 5);
            this.errServerNotify.Name = "errServerNotify";
            this.errServerNotify.Size = new System.Drawing.Size(16, 16);
            this.errServerNotify.Visible = false;
            // 
            // txtService
            // 
            this.txtService.Location = new System.Drawing.Point(84, 57);
            this.txtService.Name = "txtService";
            this.txtService.Size = new System.Drawing.Size(100, 21);
            this.txtService.TabIndex = 13;
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(18, 85);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(56, 20);
            this.label4.Text = "Endpoint";
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(18, 58);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(56, 20);
            this.label3.Text = "Service";
            // 
            // txtEndpoint
            // 
            this.txtEndpoint.Location = new System.Drawing.Point(84, 84);
            this.txtEndpoint.Name = "txtEndpoint";
            this.txtEndpoint.Size = new System.Drawing.Size(100, 21);
            this.txtEndpoint.TabIndex = 15;
            // 
            // frmOptions
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(240, 268);
            this.ControlBox = false;
            this.Controls.Add(this.tabCtrlMain);
            this.Menu = this.mainMenu1;
            this.MinimizeBox = false;
            this.Name = "frmOptions";
            this.Text = "Settings";
            this.tabCtrlMain.ResumeLayout(false);
            this.tabGeneral.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.tabPageStockTake.ResumeLayout(false);
            this.pblRbuttons.ResumeLayout(false);
            this.tabTransfers.ResumeLayout(false);
            this.pnlTransfers.ResumeLayout(false);
            this.tabConnection.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion   
    }
}
