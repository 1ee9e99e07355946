/*
 * Edits one product's stock card on a Windows CE device. Init loads the card held by AppController
 * into a BindingSource, binds the price, stock and supplier fields, fills the department combos
 * and draws a 12-month sales chart. Prices are kept as integer cents and shown as currency through
 * the binding Parse and Format handlers. Edit handlers raise change flags, which txt_Validated and
 * mnuUpdate_Click turn into a retail or markup recalculation. SaveStockCard then writes an SOH
 * adjustment, the stock fields, the shelf label and any pending scanned barcode, stopping at the
 * first failure. KeyPress reads scanner input framed by '#' and a carriage return, and Closing
 * saves unsaved edits or keeps the form open if that save fails.
 */
using System;
using System.Windows.Forms;
using PelbeRia.UserControls;
using System.Drawing;
using System.Collections.Generic;
using System.Linq;

namespace PelbeRia
{
    public class frmStockCard : Form
    {
        #region Gestures
        /// <summary>
        /// Flag and scope values for the DisableGestures call; the constructor passes only
        /// TGF_GID_ALL and TGF_SCOPE_PROCESS.
        /// </summary>
        private const ulong TGF_GID_BEGIN = 0x2;
        private const ulong TGF_GID_END = 0x8;
        private const ulong TGF_GID_PAN = 0x100;
        private const ulong TGF_GID_ROTATE = 0x200;
        private const ulong TGF_GID_SCROLL = 0x1000;
        private const ulong TGF_GID_HOLD = 0x2000;
        private const ulong TGF_GID_SELECT = 0x4000;
        private const ulong TGF_GID_DOUBLESELECT = 0x8000;
        private const ulong TGF_GID_LAST = 0x8000;
        private const ulong TGF_GID_MAX = 0x8000000000000000;
        private const ulong TGF_GID_ALL = 0xFFFFFFFFFFFFFFFF;
        private const uint TGF_SCOPE_WINDOW = 0;
        private const uint TGF_SCOPE_PROCESS = 1;

        /// <summary>
        /// Platform call into coredll.dll, so it resolves only on a Windows CE device that exports
        /// this entry point; the constructor catches any failure.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("coredll.dll", EntryPoint = "DisableGestures")]
        private static extern bool DisableGestures(IntPtr p_ipHwnd, ulong p_uiTGFflags, uint p_uiScope);
        #endregion Gestures


        #region Member Variables

        /// <summary>
        /// Card being edited; Init sets it to AppController.stockCard, and the BindingSource and
        /// most calculations work on this same object.
        /// </summary>
        StockCard stockCard = null;
        /// <summary>
        /// Set by any edit handler and by barcode add or delete; mnuUpdate_Click saves only when it
        /// is set, and Closing auto-saves when it is set and updated is not.
        /// </summary>
        bool isModified = false;
        /// <summary>
        /// Becomes true after a successful SaveStockCard, so Closing does not save a second time
        /// after Save has already run.
        /// </summary>
        bool updated = false;
        /// <summary>
        /// Change flags set by the TextChanged handlers and read once by txt_Validated, which then
        /// clears them; they choose whether retail or markup is recalculated.
        /// </summary>
        bool listCostChanged = false;
        bool realCostChanged = false;
        bool retailChanged = false;
        bool markupChanged = false;
        /// <summary>
        /// True unless the card's GSTTypeID is 2; when true, retail is treated as including GST at
        /// GSTrate percent.
        /// </summary>
        bool GST = false;
        /// <summary>
        /// Percent used for GST: 0 when GSTGroupID is 0, otherwise 10.
        /// </summary>
        decimal GSTrate = 0;
        /// <summary>
        /// Values captured at Init so SaveStockCard can tell what changed. soh_old is also moved
        /// forward after each recorded adjustment, so the same change is not posted twice.
        /// </summary>
        decimal soh_old = 0;
        decimal retail_old = 0;
        bool shelfLabel_old = false;

        /// <summary>
        /// Characters collected between the '#' start key and the closing carriage return of a
        /// scan.
        /// </summary>
        private string m_barCode = null;
        /// <summary>
        /// False while a scanned barcode has been added to the list but not yet stored; the
        /// KeyPress handler then offers to save before the next scan is handled.
        /// </summary>
        private bool m_barcodeSaved = true;
        /// <summary>
        /// True between the '#' start key and the carriage return; while true, every key is added
        /// to m_barCode and kept from the focused control.
        /// </summary>
        private bool m_barCodeScanning = false;
        /// <summary>
        /// Set when txtSOH or chkShelfLabel changes; the save path in KeyPress posts an SOH
        /// adjustment only when it is set.
        /// </summary>
        private bool m_sohChanged = false;
        /// <summary>
        /// Barcode accepted from the last unknown scan and waiting to be stored by SaveStockCard or
        /// by the save prompt in KeyPress; an empty string means nothing is waiting.
        /// </summary>
        private string m_previousBarcode = null;

        /// <summary>
        /// True while Init fills the department combos, so their SelectedValueChanged handlers do
        /// not mark the card modified or write ids back.
        /// </summary>
        private bool initialDeptSubDeptLoading;

        /// <summary>
        /// Department list and the sub-departments of the currently chosen department, both fetched
        /// through AppController.
        /// </summary>
        private List<Department> departments;
        private List<SubDepartment> subDepartments;
        #endregion Member Variables


        #region Windows Form Designer generated code

        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.MainMenu mainMenu1;
        private System.Windows.Forms.MenuItem mnuUpdate;
        private System.Windows.Forms.MenuItem mnuExit;
        private System.Windows.Forms.MenuItem mnuSettings;
        private Microsoft.WindowsCE.Forms.InputPanel inputPanel1;
        private System.Windows.Forms.BindingSource stockCardBS;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtPLU;
        private System.Windows.Forms.Label lblProductName;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtRealCost;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txtAvgCost;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox txtListCost;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox txtRetail;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox txtMarkup;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.ListBox lboxBarcodes;
        private System.Windows.Forms.CheckBox chkShelfLabel;
        private ImageButton btnDelBarcode;
        private System.Windows.Forms.Panel pnlLabels;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.TextBox txtQty;
        private ImageButton btnClosePanel;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.TextBox txtOnOrder;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TextBox txtMTD;
        private System.Windows.Forms.Label lblSOH;
        private System.Windows.Forms.TextBox txtSOH;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Label lblSupplierName;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.TextBox txtUserMinOrder;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.TextBox txtUserOrderMultiple;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.TextBox txtMinOrder;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.TextBox txtOrderMultiple;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.TextBox txtCartonSize;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Button btnLabel;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.TabPage tabPage3;
        private System.Windows.Forms.Panel panel1;
        private BarChartControl barChartControl1;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox textMaxSOH;
        private System.Windows.Forms.TextBox textMinSOH;
        private System.Windows.Forms.Label textAutoSpecials;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.TextBox txtRealCostMarkup;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.TabPage tabPage4;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.ComboBox cboSubDepartment;
        private System.Windows.Forms.ComboBox cboDepartment;
        public System.Windows.Forms.TabControl tabControl1;

        /// <summary>
        /// Standard designer disposal of components that were registered in the components
        /// container.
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
        /// Designer layout. Tab pages are added in the order Main, Sales History, Order Settings,
        /// Departments, so index 1 is Sales History. txtSOH starts on the Order Settings page until
        /// positionSOH moves it.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmStockCard));
            this.mainMenu1 = new System.Windows.Forms.MainMenu();
            this.mnuSettings = new System.Windows.Forms.MenuItem();
            this.mnuUpdate = new System.Windows.Forms.MenuItem();
            this.mnuExit = new System.Windows.Forms.MenuItem();
            this.inputPanel1 = new Microsoft.WindowsCE.Forms.InputPanel(this.components);
            this.stockCardBS = new System.Windows.Forms.BindingSource(this.components);
            this.label1 = new System.Windows.Forms.Label();
            this.txtPLU = new System.Windows.Forms.TextBox();
            this.lblProductName = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.txtRealCost = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.txtAvgCost = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.txtListCost = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.txtRetail = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.txtMarkup = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.lboxBarcodes = new System.Windows.Forms.ListBox();
            this.chkShelfLabel = new System.Windows.Forms.CheckBox();
            this.pnlLabels = new System.Windows.Forms.Panel();
            this.txtQty = new System.Windows.Forms.TextBox();
            this.btnClosePanel = new PelbeRia.UserControls.ImageButton();
            this.label11 = new System.Windows.Forms.Label();
            this.textAutoSpecials = new System.Windows.Forms.Label();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.label24 = new System.Windows.Forms.Label();
            this.txtRealCostMarkup = new System.Windows.Forms.TextBox();
            this.label25 = new System.Windows.Forms.Label();
            this.label26 = new System.Windows.Forms.Label();
            this.label27 = new System.Windows.Forms.Label();
            this.textMaxSOH = new System.Windows.Forms.TextBox();
            this.textMinSOH = new System.Windows.Forms.TextBox();
            this.label23 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.btnLabel = new System.Windows.Forms.Button();
            this.btnDelBarcode = new PelbeRia.UserControls.ImageButton();
            this.label21 = new System.Windows.Forms.Label();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.panel1 = new System.Windows.Forms.Panel();
            this.barChartControl1 = new PelbeRia.UserControls.BarChartControl();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.label20 = new System.Windows.Forms.Label();
            this.lblSupplierName = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.txtUserMinOrder = new System.Windows.Forms.TextBox();
            this.label16 = new System.Windows.Forms.Label();
            this.txtUserOrderMultiple = new System.Windows.Forms.TextBox();
            this.label17 = new System.Windows.Forms.Label();
            this.txtMinOrder = new System.Windows.Forms.TextBox();
            this.label15 = new System.Windows.Forms.Label();
            this.txtOrderMultiple = new System.Windows.Forms.TextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.txtCartonSize = new System.Windows.Forms.TextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.txtOnOrder = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.txtMTD = new System.Windows.Forms.TextBox();
            this.lblSOH = new System.Windows.Forms.Label();
            this.txtSOH = new System.Windows.Forms.TextBox();
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.label29 = new System.Windows.Forms.Label();
            this.label28 = new System.Windows.Forms.Label();
            this.cboSubDepartment = new System.Windows.Forms.ComboBox();
            this.cboDepartment = new System.Windows.Forms.ComboBox();
            ((System.ComponentModel.ISupportInitialize)(this.stockCardBS)).BeginInit();
            this.pnlLabels.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage3.SuspendLayout();
            this.panel1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.tabPage4.SuspendLayout();
            this.SuspendLayout();
            // 
            // mainMenu1
            // 
            this.mainMenu1.MenuItems.Add(this.mnuSettings);
            this.mainMenu1.MenuItems.Add(this.mnuUpdate);
            this.mainMenu1.MenuItems.Add(this.mnuExit);
            // 
            // mnuSettings
            // 
            this.mnuSettings.Text = "Settings";
            this.mnuSettings.Click += new System.EventHandler(this.mnuSettings_Click);
            // 
            // mnuUpdate
            // 
            this.mnuUpdate.Text = "Save";
            this.mnuUpdate.Click += new System.EventHandler(this.mnuUpdate_Click);
            // 
            // mnuExit
            // 
            this.mnuExit.Text = "Exit";
            this.mnuExit.Click += new System.EventHandler(this.mnuExit_Click);
            // 
            // inputPanel1
            // 
            this.inputPanel1.EnabledChanged += new System.EventHandler(this.inputPanel1_EnabledChanged);
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(3, 25);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(29, 17);
            this.label1.Text = "PLU";
            // 
            // txtPLU
            // 
            this.txtPLU.Location = new System.Drawing.Point(34, 22);
            this.txtPLU.Name = "txtPLU";
            this.txtPLU.ReadOnly = true;
            this.txtPLU.Size = new System.Drawing.Size(73, 21);
            this.txtPLU.TabIndex = 10;
            this.txtPLU.TabStop = false;
            // 
            // lblProductName
            // 
            this.lblProductName.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.lblProductName.ForeColor = System.Drawing.Color.Blue;
            this.lblProductName.Location = new System.Drawing.Point(0, 2);
            this.lblProductName.Name = "lblProductName";
            this.lblProductName.Size = new System.Drawing.Size(235, 17);
            this.lblProductName.Text = "Product Name";
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(115, 24);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(56, 17);
            this.label2.Text = "Real Cost";
            // 
            // txtRealCost
            // 
            this.txtRealCost.Location = new System.Drawing.Point(172, 22);
            this.txtRealCost.Name = "txtRealCost";
            this.txtRealCost.Size = new System.Drawing.Size(63, 21);
            this.txtRealCost.TabIndex = 15;
            this.txtRealCost.TabStop = false;
            this.txtRealCost.TextChanged += new System.EventHandler(this.txtRealCost_TextChanged);
            this.txtRealCost.Validated += new System.EventHandler(this.txt_Validated);
            this.txtRealCost.LostFocus += new System.EventHandler(this.txtRealCost_LostFocus);
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(115, 48);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(55, 17);
            this.label3.Text = "Avg Cost";
            // 
            // txtAvgCost
            // 
            this.txtAvgCost.Location = new System.Drawing.Point(172, 46);
            this.txtAvgCost.Name = "txtAvgCost";
            this.txtAvgCost.ReadOnly = true;
            this.txtAvgCost.Size = new System.Drawing.Size(63, 21);
            this.txtAvgCost.TabIndex = 15;
            this.txtAvgCost.TabStop = false;
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(115, 72);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(55, 17);
            this.label4.Text = "List Cost";
            // 
            // txtListCost
            // 
            this.txtListCost.Location = new System.Drawing.Point(172, 70);
            this.txtListCost.Name = "txtListCost";
            this.txtListCost.Size = new System.Drawing.Size(63, 21);
            this.txtListCost.TabIndex = 1;
            this.txtListCost.TextChanged += new System.EventHandler(this.txtListCost_TextChanged);
            this.txtListCost.Validated += new System.EventHandler(this.txt_Validated);
            this.txtListCost.LostFocus += new System.EventHandler(this.txtListCost_LostFocus);
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(115, 96);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(55, 17);
            this.label5.Text = "Retail";
            // 
            // txtRetail
            // 
            this.txtRetail.Location = new System.Drawing.Point(172, 94);
            this.txtRetail.Name = "txtRetail";
            this.txtRetail.Size = new System.Drawing.Size(63, 21);
            this.txtRetail.TabIndex = 2;
            this.txtRetail.TextChanged += new System.EventHandler(this.txtRetail_TextChanged);
            this.txtRetail.Validated += new System.EventHandler(this.txt_Validated);
            // 
            // label6
            // 
            this.label6.Location = new System.Drawing.Point(115, 120);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(55, 17);
            this.label6.Text = "Markup";
            // 
            // txtMarkup
            // 
            this.txtMarkup.Location = new System.Drawing.Point(172, 142);
            this.txtMarkup.Name = "txtMarkup";
            this.txtMarkup.Size = new System.Drawing.Size(38, 21);
            this.txtMarkup.TabIndex = 3;
            this.txtMarkup.TextChanged += new System.EventHandler(this.txtMarkup_TextChanged);
            this.txtMarkup.Validated += new System.EventHandler(this.txt_Validated);
            // 
            // label7
            // 
            this.label7.Location = new System.Drawing.Point(3, 52);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(58, 17);
            this.label7.Text = "Barcodes";
            // 
            // lboxBarcodes
            // 
            this.lboxBarcodes.Location = new System.Drawing.Point(3, 70);
            this.lboxBarcodes.Name = "lboxBarcodes";
            this.lboxBarcodes.Size = new System.Drawing.Size(104, 58);
            this.lboxBarcodes.TabIndex = 4;
            // 
            // chkShelfLabel
            // 
            this.chkShelfLabel.Location = new System.Drawing.Point(72, 156);
            this.chkShelfLabel.Name = "chkShelfLabel";
            this.chkShelfLabel.Size = new System.Drawing.Size(23, 20);
            this.chkShelfLabel.TabIndex = 6;
            this.chkShelfLabel.CheckStateChanged += new System.EventHandler(this.txt_TextChanged);
            // 
            // pnlLabels
            // 
            this.pnlLabels.Controls.Add(this.txtQty);
            this.pnlLabels.Controls.Add(this.btnClosePanel);
            this.pnlLabels.Controls.Add(this.label11);
            this.pnlLabels.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlLabels.Location = new System.Drawing.Point(0, 200);
            this.pnlLabels.Name = "pnlLabels";
            this.pnlLabels.Size = new System.Drawing.Size(240, 44);
            this.pnlLabels.Visible = false;
            // 
            // txtQty
            // 
            this.txtQty.Location = new System.Drawing.Point(172, 18);
            this.txtQty.MaxLength = 7;
            this.txtQty.Name = "txtQty";
            this.txtQty.Size = new System.Drawing.Size(38, 21);
            this.txtQty.TabIndex = 13;
            this.txtQty.Visible = false;
            // 
            // btnClosePanel
            // 
            this.btnClosePanel.Image = ((System.Drawing.Image)(resources.GetObject("btnClosePanel.Image")));
            this.btnClosePanel.Location = new System.Drawing.Point(212, 21);
            this.btnClosePanel.MakeTransparent = true;
            this.btnClosePanel.Name = "btnClosePanel";
            this.btnClosePanel.Size = new System.Drawing.Size(18, 18);
            this.btnClosePanel.TabIndex = 12;
            this.btnClosePanel.TabStop = false;
            this.btnClosePanel.UseParentBkColor = false;
            this.btnClosePanel.Visible = false;
            this.btnClosePanel.Click += new System.EventHandler(this.btnClosePanel_Click);
            // 
            // label11
            // 
            this.label11.Font = new System.Drawing.Font("Tahoma", 7.5F, System.Drawing.FontStyle.Regular);
            this.label11.Location = new System.Drawing.Point(44, 13);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(122, 25);
            this.label11.Text = "Enter quantity \r\nand press 'Goods Labels'";
            this.label11.Visible = false;
            // 
            // textAutoSpecials
            // 
            this.textAutoSpecials.ForeColor = System.Drawing.SystemColors.Highlight;
            this.textAutoSpecials.Location = new System.Drawing.Point(0, 225);
            this.textAutoSpecials.Name = "textAutoSpecials";
            this.textAutoSpecials.Size = new System.Drawing.Size(240, 20);
            this.textAutoSpecials.Text = "Active Special Retail: $125.99. Allow Disc.";
            // 
            // tabControl1
            // 
            this.tabControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage3);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Controls.Add(this.tabPage4);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.None;
            this.tabControl1.Location = new System.Drawing.Point(0, 0);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(240, 267);
            this.tabControl1.TabIndex = 68;
            this.tabControl1.SelectedIndexChanged += new System.EventHandler(this.tabControl1_SelectedIndexChanged);
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.textAutoSpecials);
            this.tabPage1.Controls.Add(this.txtRetail);
            this.tabPage1.Controls.Add(this.label24);
            this.tabPage1.Controls.Add(this.txtMarkup);
            this.tabPage1.Controls.Add(this.txtRealCostMarkup);
            this.tabPage1.Controls.Add(this.label25);
            this.tabPage1.Controls.Add(this.label26);
            this.tabPage1.Controls.Add(this.label27);
            this.tabPage1.Controls.Add(this.textMaxSOH);
            this.tabPage1.Controls.Add(this.textMinSOH);
            this.tabPage1.Controls.Add(this.label23);
            this.tabPage1.Controls.Add(this.label8);
            this.tabPage1.Controls.Add(this.label22);
            this.tabPage1.Controls.Add(this.btnLabel);
            this.tabPage1.Controls.Add(this.pnlLabels);
            this.tabPage1.Controls.Add(this.btnDelBarcode);
            this.tabPage1.Controls.Add(this.chkShelfLabel);
            this.tabPage1.Controls.Add(this.lboxBarcodes);
            this.tabPage1.Controls.Add(this.label7);
            this.tabPage1.Controls.Add(this.label6);
            this.tabPage1.Controls.Add(this.label5);
            this.tabPage1.Controls.Add(this.label4);
            this.tabPage1.Controls.Add(this.txtListCost);
            this.tabPage1.Controls.Add(this.label3);
            this.tabPage1.Controls.Add(this.txtAvgCost);
            this.tabPage1.Controls.Add(this.label2);
            this.tabPage1.Controls.Add(this.txtRealCost);
            this.tabPage1.Controls.Add(this.lblProductName);
            this.tabPage1.Controls.Add(this.label1);
            this.tabPage1.Controls.Add(this.txtPLU);
            this.tabPage1.Controls.Add(this.label21);
            this.tabPage1.Location = new System.Drawing.Point(0, 0);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Size = new System.Drawing.Size(240, 244);
            this.tabPage1.Text = "Main";
            // 
            // label24
            // 
            this.label24.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.label24.Location = new System.Drawing.Point(210, 141);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(37, 22);
            this.label24.Text = "on list cost";
            // 
            // txtRealCostMarkup
            // 
            this.txtRealCostMarkup.Location = new System.Drawing.Point(172, 118);
            this.txtRealCostMarkup.Name = "txtRealCostMarkup";
            this.txtRealCostMarkup.ReadOnly = true;
            this.txtRealCostMarkup.Size = new System.Drawing.Size(38, 21);
            this.txtRealCostMarkup.TabIndex = 102;
            // 
            // label25
            // 
            this.label25.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.label25.Location = new System.Drawing.Point(210, 116);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(37, 22);
            this.label25.Text = "on real cost";
            // 
            // label26
            // 
            this.label26.Location = new System.Drawing.Point(156, 146);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(18, 14);
            this.label26.Text = "%";
            // 
            // label27
            // 
            this.label27.Location = new System.Drawing.Point(115, 145);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(55, 17);
            this.label27.Text = "Markup";
            // 
            // textMaxSOH
            // 
            this.textMaxSOH.Location = new System.Drawing.Point(172, 190);
            this.textMaxSOH.Name = "textMaxSOH";
            this.textMaxSOH.ReadOnly = true;
            this.textMaxSOH.Size = new System.Drawing.Size(38, 21);
            this.textMaxSOH.TabIndex = 85;
            // 
            // textMinSOH
            // 
            this.textMinSOH.Location = new System.Drawing.Point(69, 190);
            this.textMinSOH.Name = "textMinSOH";
            this.textMinSOH.ReadOnly = true;
            this.textMinSOH.Size = new System.Drawing.Size(38, 21);
            this.textMinSOH.TabIndex = 83;
            // 
            // label23
            // 
            this.label23.Location = new System.Drawing.Point(115, 193);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(54, 20);
            this.label23.Text = "Max SOH";
            // 
            // label8
            // 
            this.label8.Location = new System.Drawing.Point(11, 193);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(54, 20);
            this.label8.Text = "Min SOH";
            // 
            // label22
            // 
            this.label22.Location = new System.Drawing.Point(156, 121);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(18, 14);
            this.label22.Text = "%";
            // 
            // btnLabel
            // 
            this.btnLabel.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
            this.btnLabel.Location = new System.Drawing.Point(3, 134);
            this.btnLabel.Name = "btnLabel";
            this.btnLabel.Size = new System.Drawing.Size(104, 20);
            this.btnLabel.TabIndex = 69;
            this.btnLabel.Text = "Goods Labels";
            this.btnLabel.Click += new System.EventHandler(this.btnLabel_Click);
            // 
            // btnDelBarcode
            // 
            this.btnDelBarcode.Image = ((System.Drawing.Image)(resources.GetObject("btnDelBarcode.Image")));
            this.btnDelBarcode.Location = new System.Drawing.Point(89, 49);
            this.btnDelBarcode.MakeTransparent = true;
            this.btnDelBarcode.Name = "btnDelBarcode";
            this.btnDelBarcode.Size = new System.Drawing.Size(18, 18);
            this.btnDelBarcode.TabIndex = 11;
            this.btnDelBarcode.TabStop = false;
            this.btnDelBarcode.UseParentBkColor = false;
            this.btnDelBarcode.Click += new System.EventHandler(this.btnDelBarcode_Click);
            // 
            // label21
            // 
            this.label21.Location = new System.Drawing.Point(7, 157);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(66, 20);
            this.label21.Text = "Shelf Label";
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.panel1);
            this.tabPage3.Location = new System.Drawing.Point(0, 0);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Size = new System.Drawing.Size(232, 241);
            this.tabPage3.Text = "Sales History";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.barChartControl1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(232, 241);
            // 
            // barChartControl1
            // 
            this.barChartControl1.BackColor = System.Drawing.SystemColors.Window;
            this.barChartControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.barChartControl1.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.barChartControl1.LabelFont = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.barChartControl1.Location = new System.Drawing.Point(0, 0);
            this.barChartControl1.Name = "barChartControl1";
            this.barChartControl1.Size = new System.Drawing.Size(232, 241);
            this.barChartControl1.TabIndex = 61;
            this.barChartControl1.TypeOfBrush = PelbeRia.UserControls.TypeOfBrush.Gradient;
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.label20);
            this.tabPage2.Controls.Add(this.lblSupplierName);
            this.tabPage2.Controls.Add(this.label19);
            this.tabPage2.Controls.Add(this.label18);
            this.tabPage2.Controls.Add(this.txtUserMinOrder);
            this.tabPage2.Controls.Add(this.label16);
            this.tabPage2.Controls.Add(this.txtUserOrderMultiple);
            this.tabPage2.Controls.Add(this.label17);
            this.tabPage2.Controls.Add(this.txtMinOrder);
            this.tabPage2.Controls.Add(this.label15);
            this.tabPage2.Controls.Add(this.txtOrderMultiple);
            this.tabPage2.Controls.Add(this.label14);
            this.tabPage2.Controls.Add(this.txtCartonSize);
            this.tabPage2.Controls.Add(this.label13);
            this.tabPage2.Controls.Add(this.label10);
            this.tabPage2.Controls.Add(this.txtOnOrder);
            this.tabPage2.Controls.Add(this.label9);
            this.tabPage2.Controls.Add(this.txtMTD);
            this.tabPage2.Controls.Add(this.lblSOH);
            this.tabPage2.Controls.Add(this.txtSOH);
            this.tabPage2.Location = new System.Drawing.Point(0, 0);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Size = new System.Drawing.Size(232, 241);
            this.tabPage2.Text = "Order Settings";
            // 
            // label20
            // 
            this.label20.BackColor = System.Drawing.SystemColors.InactiveCaption;
            this.label20.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.label20.ForeColor = System.Drawing.SystemColors.InactiveCaptionText;
            this.label20.Location = new System.Drawing.Point(0, 60);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(243, 18);
            this.label20.Text = " Preferred Supplier:";
            // 
            // lblSupplierName
            // 
            this.lblSupplierName.ForeColor = System.Drawing.SystemColors.Highlight;
            this.lblSupplierName.Location = new System.Drawing.Point(4, 83);
            this.lblSupplierName.Name = "lblSupplierName";
            this.lblSupplierName.Size = new System.Drawing.Size(227, 22);
            this.lblSupplierName.Text = "Supplier Name";
            // 
            // label19
            // 
            this.label19.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.label19.Location = new System.Drawing.Point(4, 153);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(199, 15);
            this.label19.Text = "Supplier Settings:";
            // 
            // label18
            // 
            this.label18.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.label18.Location = new System.Drawing.Point(4, 105);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(199, 15);
            this.label18.Text = "User Settings:";
            // 
            // txtUserMinOrder
            // 
            this.txtUserMinOrder.Location = new System.Drawing.Point(197, 123);
            this.txtUserMinOrder.Name = "txtUserMinOrder";
            this.txtUserMinOrder.ReadOnly = true;
            this.txtUserMinOrder.Size = new System.Drawing.Size(36, 21);
            this.txtUserMinOrder.TabIndex = 127;
            this.txtUserMinOrder.TabStop = false;
            // 
            // label16
            // 
            this.label16.Location = new System.Drawing.Point(132, 127);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(70, 17);
            this.label16.Text = "Min. Order";
            // 
            // txtUserOrderMultiple
            // 
            this.txtUserOrderMultiple.Location = new System.Drawing.Point(91, 123);
            this.txtUserOrderMultiple.Name = "txtUserOrderMultiple";
            this.txtUserOrderMultiple.ReadOnly = true;
            this.txtUserOrderMultiple.Size = new System.Drawing.Size(36, 21);
            this.txtUserOrderMultiple.TabIndex = 126;
            this.txtUserOrderMultiple.TabStop = false;
            // 
            // label17
            // 
            this.label17.Location = new System.Drawing.Point(4, 126);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(83, 18);
            this.label17.Text = "Order Multiple";
            // 
            // txtMinOrder
            // 
            this.txtMinOrder.Location = new System.Drawing.Point(197, 174);
            this.txtMinOrder.Name = "txtMinOrder";
            this.txtMinOrder.ReadOnly = true;
            this.txtMinOrder.Size = new System.Drawing.Size(36, 21);
            this.txtMinOrder.TabIndex = 125;
            this.txtMinOrder.TabStop = false;
            // 
            // label15
            // 
            this.label15.Location = new System.Drawing.Point(132, 177);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(70, 18);
            this.label15.Text = "Min. Order";
            // 
            // txtOrderMultiple
            // 
            this.txtOrderMultiple.Location = new System.Drawing.Point(91, 174);
            this.txtOrderMultiple.Name = "txtOrderMultiple";
            this.txtOrderMultiple.ReadOnly = true;
            this.txtOrderMultiple.Size = new System.Drawing.Size(36, 21);
            this.txtOrderMultiple.TabIndex = 124;
            this.txtOrderMultiple.TabStop = false;
            // 
            // label14
            // 
            this.label14.Location = new System.Drawing.Point(4, 177);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(83, 18);
            this.label14.Text = "Order Multiple";
            // 
            // txtCartonSize
            // 
            this.txtCartonSize.Location = new System.Drawing.Point(91, 201);
            this.txtCartonSize.Name = "txtCartonSize";
            this.txtCartonSize.ReadOnly = true;
            this.txtCartonSize.Size = new System.Drawing.Size(36, 21);
            this.txtCartonSize.TabIndex = 123;
            this.txtCartonSize.TabStop = false;
            // 
            // label13
            // 
            this.label13.Location = new System.Drawing.Point(4, 204);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(68, 18);
            this.label13.Text = "Carton Size";
            // 
            // label10
            // 
            this.label10.Location = new System.Drawing.Point(132, 9);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(57, 17);
            this.label10.Text = "On Order";
            // 
            // txtOnOrder
            // 
            this.txtOnOrder.Location = new System.Drawing.Point(195, 7);
            this.txtOnOrder.Name = "txtOnOrder";
            this.txtOnOrder.ReadOnly = true;
            this.txtOnOrder.Size = new System.Drawing.Size(36, 21);
            this.txtOnOrder.TabIndex = 64;
            this.txtOnOrder.TabStop = false;
            // 
            // label9
            // 
            this.label9.Location = new System.Drawing.Point(5, 38);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(33, 17);
            this.label9.Text = "MTD";
            // 
            // txtMTD
            // 
            this.txtMTD.Location = new System.Drawing.Point(77, 34);
            this.txtMTD.Name = "txtMTD";
            this.txtMTD.ReadOnly = true;
            this.txtMTD.Size = new System.Drawing.Size(36, 21);
            this.txtMTD.TabIndex = 63;
            this.txtMTD.TabStop = false;
            // 
            // lblSOH
            // 
            this.lblSOH.Location = new System.Drawing.Point(5, 9);
            this.lblSOH.Name = "lblSOH";
            this.lblSOH.Size = new System.Drawing.Size(33, 17);
            this.lblSOH.Text = "SOH";
            // 
            // txtSOH
            // 
            this.txtSOH.Location = new System.Drawing.Point(77, 7);
            this.txtSOH.Name = "txtSOH";
            this.txtSOH.Size = new System.Drawing.Size(38, 21);
            this.txtSOH.TabIndex = 62;
            this.txtSOH.TextChanged += new System.EventHandler(this.txt_TextChanged);
            // 
            // tabPage4
            // 
            this.tabPage4.Controls.Add(this.label29);
            this.tabPage4.Controls.Add(this.label28);
            this.tabPage4.Controls.Add(this.cboSubDepartment);
            this.tabPage4.Controls.Add(this.cboDepartment);
            this.tabPage4.Location = new System.Drawing.Point(0, 0);
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.Size = new System.Drawing.Size(232, 241);
            this.tabPage4.Text = "Departments";
            // 
            // label29
            // 
            this.label29.Location = new System.Drawing.Point(8, 61);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(100, 20);
            this.label29.Text = "Sub-Department";
            // 
            // label28
            // 
            this.label28.Location = new System.Drawing.Point(8, 9);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(100, 20);
            this.label28.Text = "Department";
            // 
            // cboSubDepartment
            // 
            this.cboSubDepartment.Location = new System.Drawing.Point(8, 84);
            this.cboSubDepartment.Name = "cboSubDepartment";
            this.cboSubDepartment.Size = new System.Drawing.Size(225, 22);
            this.cboSubDepartment.TabIndex = 1;
            this.cboSubDepartment.SelectedValueChanged += new System.EventHandler(this.cboSubDepartment_SelectedValueChanged);
            // 
            // cboDepartment
            // 
            this.cboDepartment.Location = new System.Drawing.Point(8, 32);
            this.cboDepartment.Name = "cboDepartment";
            this.cboDepartment.Size = new System.Drawing.Size(225, 22);
            this.cboDepartment.TabIndex = 0;
            this.cboDepartment.SelectedValueChanged += new System.EventHandler(this.cboDepartment_SelectedValueChanged);
            // 
            // frmStockCard
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(240, 268);
            this.ControlBox = false;
            this.Controls.Add(this.tabControl1);
            this.KeyPreview = true;
            this.Menu = this.mainMenu1;
            this.MinimizeBox = false;
            this.Name = "frmStockCard";
            this.Text = "Stock Card";
            this.GotFocus += new System.EventHandler(this.frmStockCard_GotFocus);
            this.Closing += new System.ComponentModel.CancelEventHandler(this.frmStockCard_Closing);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.frmStockCard_KeyPress);
            ((System.ComponentModel.ISupportInitialize)(this.stockCardBS)).EndInit();
            this.pnlLabels.ResumeLayout(false);
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage3.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.tabPage2.ResumeLayout(false);
            this.tabPage4.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion Windows Form Designer generated code


        #region Constructor
        /// <summary>
        /// Builds the controls, then switches off touch gestures for the whole process. Reading
        /// this.Handle creates the window handle here.
        /// </summary>
        public frmStockCard()
        {
            InitializeComponent();

            // Disable pressure and finger scrolling:
            try {
                // Any exception from the platform call is ignored, so the form still opens where
                // gestures cannot be disabled.
                DisableGestures(this.Handle, TGF_GID_ALL, TGF_SCOPE_PROCESS);
            } catch {/*Just in case*/ }
        }

        #endregion Constructor


        #region Public methods
        /// <summary>
        /// Initialises the Stock Card screen
        /// </summary>
        public void Init()
        {
            // Rebinding runs on every Init, including when a scan loads a different card into this
            // same form.
            stockCard = AppController.stockCard;

            // The old bindings are cleared before new ones are added, because adding a second Text
            // binding to the same control would fail.
            stockCardBS.DataSource = stockCard;
            ClearDataBinding();
            DoDataBinding();

            // Display product name
            lblProductName.Text = stockCard.TradeName.Replace("&", "&&");

            // Clears old points so the chart does not add to the previous card's bars when
            // FillChart runs again.
            barChartControl1.Clear();
            // Places the SOH field according to the tab that is currently selected.
            positionSOH();
            // Reset after binding, because filling the bound text boxes fires their TextChanged
            // handlers, which set this flag.
            isModified = false;
            updated = false;

            // A GSTTypeID of 2 gives no GST; every other value gives GST.
            GST = stockCard.GSTTypeID == 2 ? false : true;
            GSTrate = stockCard.GSTGroupID == 0 ? 0 : 10;

            // Snapshots are compared in SaveStockCard to decide whether an SOH adjustment, an
            // automatic shelf label tick or a shelf label update is needed.
            soh_old = stockCard.SOH;
            retail_old = stockCard.Retail;
            shelfLabel_old = stockCard.ShelfLabel;

            // Labels
            pnlLabels.Location = barChartControl1.Location;
            // The label panel starts hidden and the chart visible, undoing any panel left open for
            // the previous card.
            pnlLabels.Visible = false;
            barChartControl1.Visible = true;
            // The guard stays true while both combos are filled, because setting SelectedItem
            // fires their SelectedValueChanged handlers.
            initialDeptSubDeptLoading = true;
            getDeptSubDeptLists();
            fillDepartmentsCombo();
            fillSubDepartmentsCombo();
            initialDeptSubDeptLoading = false;

            // Special retail is stored in cents. For example, 450 becomes 4.50 and shows in the
            // current culture's currency format, followed by the discount note.
            if (stockCard.AutoSpecials != null && stockCard.AutoSpecials.Status == 1)
            {
                textAutoSpecials.Text = string.Format("Active Special Retail: {0:C}", (stockCard.AutoSpecials.SpecialRetail / 100f));
                if (stockCard.AutoSpecials.AllowDiscount) textAutoSpecials.Text += ". Allow Disc.";
                else textAutoSpecials.Text += ". No Disc.";
            }
            else
            {
                // No active special (missing, or Status not 1) leaves the line blank.
                textAutoSpecials.Text = "";
            }

            // Computed from the bound card values, because the read-only markup-on-real-cost box
            // has no binding of its own.
            RecalculateRealCostMarkup();

            FillChart();
        }

        /// <summary>
        /// Sub-departments are fetched for the card's stored DepartmentId, so the second combo
        /// matches the department the card already has.
        /// </summary>
        private void getDeptSubDeptLists()
        {
            departments = AppController.GetDepartments();
            subDepartments = AppController.GetSubDepartments(stockCard.DepartmentId);
        }

        #endregion Public methods


        #region Private methods

        /// <summary>
        /// Rebuilds the department combo from departments and selects the entry whose id equals the
        /// card's DepartmentId. If none matches, nothing is selected; if ids repeat, the last match
        /// wins.
        /// </summary>
        private void fillDepartmentsCombo()
        {
            ComboBoxItem selectedDept = null;
            cboDepartment.Items.Clear();

            foreach (Department department in departments)
            {
                ComboBoxItem newItem = new ComboBoxItem();

                newItem.Text = department.DepartmentName;
                newItem.Value = department.DepartmentId;
                cboDepartment.Items.Add(newItem);

                if ((int)newItem.Value == AppController.stockCard.DepartmentId)
                {
                    selectedDept = newItem;
                }
            }

            if (selectedDept != null)
                cboDepartment.SelectedItem = selectedDept;
        }

        /// <summary>
        /// Same pattern as the department combo, matching entries against the card's
        /// ProductGroupId. It runs again whenever the user picks another department.
        /// </summary>
        private void fillSubDepartmentsCombo()
        {
            ComboBoxItem selectedSubDept = null;
            cboSubDepartment.Items.Clear();

            foreach (SubDepartment subDepartment in subDepartments)
            {
                ComboBoxItem newItem = new ComboBoxItem();

                newItem.Text = subDepartment.SubDepartmentName;
                newItem.Value = subDepartment.SubDepartmentId;
                cboSubDepartment.Items.Add(newItem);

                if ((int)newItem.Value == AppController.stockCard.ProductGroupId)
                {
                    selectedSubDept = newItem;
                }
            }

            if (selectedSubDept != null)
                cboSubDepartment.SelectedItem = selectedSubDept;
        }

        /// <summary>
        /// Builds 12 monthly bars from the first day of the month 12 months back up to the month
        /// before the current one. For example, a date in mid-May gives bars for last May through
        /// this April.
        /// </summary>
        private void FillChart()
        {
            int i = 0;
            DateTime dt = DateTime.Today.AddMonths(-12);
            // Keys are set to midnight on day 1, so history entries must carry exactly that
            // DateTime to be matched.
            dt = new DateTime(dt.Year, dt.Month, 1);

            // hashtable with bar label - bar size
            Dictionary<DateTime, decimal> qtyByMonth = new System.Collections.Generic.Dictionary<DateTime, decimal>();

            // fill bar names
            for (; i < 12; i++)
            {
                // Every month starts at zero, so months with no history still get a bar.
                qtyByMonth[dt] = 0;
                dt = dt.AddMonths(1);
            }

            foreach (MonthlySales ms in AppController.stockCard.History)
            {
                // History outside the 12-month window, or not dated to day 1 of a month, is
                // ignored. A later entry for the same month replaces an earlier one.
                if (qtyByMonth.Keys.Contains(ms.Month))
                {
                    qtyByMonth[ms.Month] = ms.QtySold;
                }
            }

            foreach (var month in qtyByMonth)
            {
                // Labels use the "MMM" format, the current culture's short month name.
                barChartControl1.AddPoint(month.Key.ToString("MMM"), month.Value);
            }
            barChartControl1.Refresh();

            return;
        }
        /// <summary>
        /// Clears data binding
        /// </summary>
        private void ClearDataBinding()
        {
            // Removes every binding that DoDataBinding adds. The barcode list is cleared here too,
            // because DoDataBinding fills it by hand rather than by binding.
            txtPLU.DataBindings.Clear();
            txtAvgCost.DataBindings.Clear();
            txtListCost.DataBindings.Clear();
            txtMarkup.DataBindings.Clear();
            txtMTD.DataBindings.Clear();
            txtOnOrder.DataBindings.Clear();
            txtRealCost.DataBindings.Clear();
            txtRetail.DataBindings.Clear();
            txtSOH.DataBindings.Clear();
            chkShelfLabel.DataBindings.Clear();
            lboxBarcodes.Items.Clear();

			txtCartonSize.DataBindings.Clear();
			txtOrderMultiple.DataBindings.Clear();
			txtMinOrder.DataBindings.Clear();
			txtUserOrderMultiple.DataBindings.Clear();
			txtUserMinOrder.DataBindings.Clear();
			lblSupplierName.DataBindings.Clear();

            textMinSOH.DataBindings.Clear();
            textMaxSOH.DataBindings.Clear();

        }

        /// <summary>
        /// Creates data binding
        /// </summary>
        private void DoDataBinding()
        {
            // Plain bindings convert with the default formatting. The four price fields below
            // instead go through the cents converters.
            txtPLU.DataBindings.Add(new Binding("Text", this.stockCardBS, "PLU"));
            txtMarkup.DataBindings.Add(new Binding("Text", this.stockCardBS, "Markup"));
            txtMTD.DataBindings.Add(new Binding("Text", this.stockCardBS, "MTD"));
            txtOnOrder.DataBindings.Add(new Binding("Text", this.stockCardBS, "SOO"));
            txtSOH.DataBindings.Add(new Binding("Text", this.stockCardBS, "SOH"));
            chkShelfLabel.DataBindings.Add(new Binding("Checked", this.stockCardBS, "ShelfLabel"));

            // Price properties hold integer cents. Format shows them as currency, and Parse turns
            // typed text back into cents.
            Binding binding = new Binding("Text", this.stockCardBS, "AverageCost");
            binding.Parse += new ConvertEventHandler(StringToCents);
            binding.Format += new ConvertEventHandler(CentsToString);
            txtAvgCost.DataBindings.Add(binding);

            binding = new Binding("Text", this.stockCardBS, "Cost");
            binding.Parse += new ConvertEventHandler(StringToCents);
            binding.Format += new ConvertEventHandler(CentsToString);
            txtListCost.DataBindings.Add(binding);

            binding = new Binding("Text", this.stockCardBS, "RealCost");
            binding.Parse += new ConvertEventHandler(StringToCents);
            binding.Format += new ConvertEventHandler(CentsToString);
            txtRealCost.DataBindings.Add(binding);

            binding = new Binding("Text", this.stockCardBS, "Retail");
            binding.Parse += new ConvertEventHandler(StringToCents);
            binding.Format += new ConvertEventHandler(CentsToString);
            txtRetail.DataBindings.Add(binding);

			// The supplier fields read through a nested property path and never write back
			// (DataSourceUpdateMode.Never). A null value shows the given text, "No Preferred
			// Supplier" or an empty box.
			lblSupplierName.DataBindings.Add(new Binding("Text", this.stockCardBS, "PreferredSupplierSettings.SupplierName", true, DataSourceUpdateMode.Never, "No Preferred Supplier"));

            txtCartonSize.DataBindings.Add(new Binding("Text", this.stockCardBS, "PreferredSupplierSettings.CartonSize", true, DataSourceUpdateMode.Never, ""));

			txtOrderMultiple.DataBindings.Add(new Binding("Text", this.stockCardBS, "PreferredSupplierSettings.OrderMultiple", true, DataSourceUpdateMode.Never, ""));

			txtMinOrder.DataBindings.Add(new Binding("Text", this.stockCardBS, "PreferredSupplierSettings.MinOrderQty", true, DataSourceUpdateMode.Never, ""));

			txtUserOrderMultiple.DataBindings.Add(new Binding("Text", this.stockCardBS, "PreferredSupplierSettings.UserOrderMultiple", true, DataSourceUpdateMode.Never, ""));

			txtUserMinOrder.DataBindings.Add(new Binding("Text", this.stockCardBS, "PreferredSupplierSettings.UserMinOrderQty", true, DataSourceUpdateMode.Never, ""));

            // A null Barcodes collection leaves the list empty.
            if (stockCard.Barcodes != null)
            {
                foreach (string bc in stockCard.Barcodes)
                    lboxBarcodes.Items.Add(bc);
            }
            // No barcode is preselected, so Delete needs an explicit choice.
            lboxBarcodes.SelectedIndex = -1;
            // Clears the flags set by the TextChanged events that the new bindings just fired, so
            // the first validation does not recalculate anything.
            markupChanged = false;
            retailChanged = false;
            listCostChanged = false;
            m_sohChanged = false;
            textMinSOH.DataBindings.Add(new Binding("Text", this.stockCardBS, "MinimumSOH"));
            textMaxSOH.DataBindings.Add(new Binding("Text", this.stockCardBS, "MaximumSOH"));
        }


        /// <summary>
        /// Formats monetary values (prices) in Stock Card
        /// </summary>
        private void CentsToString(object sender, ConvertEventArgs cevent)
        {
            // Only conversions to string are handled. The value must be a boxed int; for example,
            // 1250 becomes 12.50 and shows as currency text in the current culture, such as
            // "$12.50".
            if (cevent.DesiredType != typeof(string)) return;
            int cents = (int)cevent.Value;
            decimal dVal = Math.Round((decimal)cents / 100, 2);
            cevent.Value = dVal.ToString("c");
        }

		/// <summary>
		/// Text version used on LostFocus: whole-number text is read as cents and shown as
		/// currency, so "1250" becomes the currency text for 12.50. Text that is not an integer,
		/// such as "$12.50", makes Convert.ToInt32 throw and is returned unchanged.
		/// </summary>
		private string CentsToString(string text)
		{
			string ret = text;
			try
			{
				int cents;
				cents = Convert.ToInt32(text);
				decimal dVal = Math.Round(((decimal)cents) / 100, 2);
				ret = dVal.ToString("c");
			}
			catch { }
			return ret;
		}

        /// <summary>
        /// Prepares monetary values (prices) in such a way that
        /// they can be saved in SQL database
        /// </summary>
        private void StringToCents(object sender, ConvertEventArgs cevent)
        {
            // Only int and int? targets are converted. Text with the culture's decimal separator
            // is read as currency units and multiplied by 100, so "12.50" gives 1250; text without
            // one is taken as cents already, so "1250" gives 1250 and "12" gives 12.
            if (cevent.DesiredType != typeof(int) && cevent.DesiredType != typeof(int?)) return;
            decimal dVal = decimal.Parse(cevent.Value.ToString(), System.Globalization.NumberStyles.Currency);
            if (cevent.Value.ToString().IndexOf(System.Globalization.NumberFormatInfo.CurrentInfo.CurrencyDecimalSeparator) >= 0)
                cevent.Value = (int)Math.Round(dVal * 100, 0);
            else cevent.Value = (int)Math.Round(dVal, 0);
        }

        /// <summary>
        /// Saves stock card to the database
        /// </summary>
        /// <returns>
        /// True if stock card data is valid, false otherwise
        /// </returns>
        private bool SaveStockCard()
        {
            // Invalid input stops the save at once; ValidateInput shows its own message, and no
            // comms error is raised.
            bool result = ValidateInput();
            bool bRet = true;
            if (result)
            {
                // An SOH change is posted as a stock adjustment before the stock update, so the
                // adjustment uses the old and new SOH.
                if (soh_old != stockCard.SOH)
                {
                    int reasonId = 0;
                    string reasonText = "";
                    // With ReasonPrompt on, the reason list is loaded on first use and the user
                    // picks a reason; a failed load ends the save. Without the prompt, reason id 0
                    // and the text "Stock Card" are used.
                    if (AppController.ReasonPrompt)
                    {
                        if (AppController.Reasons == null) bRet = AppController.LoadReasons();
                        if (bRet)
                        {
                            frmSelectAdjReason frmSAR = frmSelectAdjReason.CreateForm(soh_old, AppController.stockCard.SOH);
                            frmSAR.ShowDialog();
                            reasonId = frmSAR.ReasonId;
                            reasonText = frmSAR.ReasonText;
                        }
                    }
                    else
                    {
                        reasonId = 0;
                        reasonText = "Stock Card";
                    }
                    if (bRet)
                    {
                        bRet = AppController.AddStockAdjustment(soh_old, AppController.stockCard.SOH, reasonId, reasonText, AppController.stockCard.StockId, AppController.stockCard.RealCost);
                        // Moving the baseline stops a later save in the same session from posting
                        // the same difference again.
                        if (bRet) soh_old = AppController.stockCard.SOH;
                    }
                }
                // A retail change ticks the shelf label only when ShelfLabelSetting is on. The
                // shelf label comparison below then sees the change and writes it.
                if (bRet && retail_old != stockCard.Retail)
                {
                    // if retail is changed and shelflabel checkbox is hidden, we set the checkbox checked
                    if (stockCard.ShelfLabelSetting) stockCard.ShelfLabel = true;
                }

                if (bRet)
                {
                    // Each step runs only if the previous one succeeded, so a failure leaves the
                    // later writes unsent and shows one comms error.
                    bRet = AppController.UpdateStock(AppController.stockCard.Retail, AppController.stockCard.Cost,
                        AppController.stockCard.RealCost, AppController.stockCard.Markup, AppController.stockCard.SOH,
                        AppController.stockCard.StockId, AppController.stockCard.ProductGroupId);
                }
                // The shelf label is written only when it differs from the value loaded at Init.
                if (bRet && shelfLabel_old != stockCard.ShelfLabel)
                    bRet = AppController.UpdateShelfLabel(stockCard.StockId, stockCard.ShelfLabel);

                // add barcode if we have one
                if (bRet && m_previousBarcode != null && m_previousBarcode != "")
                {
                    // The pending barcode is cleared even when AddBarcode fails; that failure
                    // still falls through to the comms error below.
                    bRet = AppController.AddBarcode(AppController.stockCard.StockId, m_previousBarcode);
                    m_previousBarcode = "";
                    m_barcodeSaved = true;
                }

                // The comms error appears only for a failed write, and updated is set only when
                // all writes succeeded.
                if (!bRet)
                    AppController.ShowCommsError("Error saving stock card", "Stock Card");
                else
                    updated = true;
            }
            // True only when both validation and every server write succeeded.
            return result && bRet;
        }

        /// <summary>
        /// Deletes barcode from the database
        /// </summary>
        private void DeleteBarcode()
        {
            // Callers must make sure an item is selected. The list entry is removed only after the
            // server delete succeeds, and the change counts as a modification.
            string barcode = (string)lboxBarcodes.SelectedItem;
            bool result = AppController.DeleteBarcode(AppController.stockCard.StockId, barcode);
            if (result)
            {
                lboxBarcodes.Items.RemoveAt(lboxBarcodes.SelectedIndex);
                isModified = true;
            }
            else AppController.ShowCommsError("Error deleting barcode", "Delete Barcode");

        }

        /// <summary>
        /// Recalculates costs
        /// </summary>
        /// <param name="UpdateRetail">
        /// True if retail price needs to be recalculated, false if margin needs to be updated instead
        /// </param>
        private void RecalculateCosts(bool UpdateRetail)
        {
            // Commits the value still being typed into the card before it is read.
            stockCardBS.EndEdit();
            if (UpdateRetail)
            {
                // Retail comes from list cost plus markup, with GST added on top. For example,
                // Cost 1000, Markup 30: 1000 + 300 = 1300, then 1300 + 130 = 1430 with 10% GST.
                stockCard.Retail = (int)(stockCard.Cost + Math.Round((double)stockCard.Cost * (stockCard.Markup / 100.0), 0));
                if (GST) stockCard.Retail += (int)Math.Round(stockCard.Retail * (GSTrate / 100), 0);
            }
            else
            {
                int pRetail = 0;
                decimal pMargin = 0;
                // Reverse path: GST is removed from retail by rounding down, then markup is the
                // percent above list cost. For example, retail 1430 gives floor(1430 / 1.1) =
                // 1300, and (1300 - 1000) / 1000 gives a markup of 30. A cost of zero gives a
                // markup of 0.
                if (GST) pRetail = (int)Math.Floor((decimal)stockCard.Retail / (1 + (GSTrate / 100)));
                else pRetail = stockCard.Retail;
                if (stockCard.Cost > 0) pMargin = ((decimal)pRetail - (decimal)stockCard.Cost) / (decimal)stockCard.Cost;
                else pMargin = 0;
                stockCard.Markup = (int)Math.Round(pMargin * 100, 0);
            }
            // Real-cost markup depends on retail, so it is refreshed on both paths.
            RecalculateRealCostMarkup();
            // Pushes the recalculated card values back into the bound text boxes.
            stockCardBS.ResetCurrentItem();
        }


        /// <summary>
        /// Checks if input data is valid
        /// </summary>
        private bool ValidateInput()
        {
            // All four fields are checked and their messages collected, one per line. Focus goes
            // to the first invalid field, because later checks move focus only while result is
            // still true.
            bool result = true;
            string errMsg = "";

            if (!AppUtilC.TryParseMoney(txtSOH.Text))
            {
                result = false;
                errMsg = "Value of SOH is incorrect";
                txtSOH.Focus();
            }
            if (!AppUtilC.TryParseMoney(txtListCost.Text))
            {
                if (errMsg.Length > 0) errMsg += "\r\n";
                errMsg += "Value of List cost is incorrect";
                if (result) txtListCost.Focus();
                result = false;
            }
            if (!AppUtilC.TryParseMoney(txtRetail.Text))
            {
                if (errMsg.Length > 0) errMsg += "\r\n";
                errMsg += "Value of Retail price is incorrect";
                if (result) txtRetail.Focus();
                result = false;
            }
            if (!AppUtilC.TryParseInt(txtMarkup.Text))
            {
                if (errMsg.Length > 0) errMsg += "\r\n";
                errMsg += "Value of Markup is incorrect";
                if (result) txtMarkup.Focus();
                result = false;
            }
            if (!result) AppUtilC.MsgErr(errMsg, "Stock card");
            return result;
        }

        /// <summary>
        /// Ajusts SOH position (below Markup on Main page, above
        /// MTD on Order Settings page)
        /// </summary>
        private void positionSOH()
        {

            // Offsets are doubled on screens taller than 480 pixels, so spacing keeps up with the
            // larger layout.
            int up = 24; // SOH vertical offset
            int down = 30;
            if (this.Height > 480)
            {
                up *= 2; // SOH vertical offset
                down *= 2;
            }
            try
            {
                // SOH is shared between two tabs by changing its parent. On Main it sits below the
                // markup row (txtMarkup Y 142 + 24 = 166). On any other tab, including Sales
                // History and Departments, it moves onto Order Settings, 30 above label9 (38 - 30
                // = 8).
                int tabNo = tabControl1.SelectedIndex;
                if (tabNo == 0)
                {
                    lblSOH.Parent = tabPage1;
                    txtSOH.Parent = tabPage1;
                    lblSOH.Location = new Point(label27.Location.X, label27.Location.Y + up);
                    txtSOH.Location = new Point(txtMarkup.Location.X, txtMarkup.Location.Y + up);
                }
                else
                {
                    lblSOH.Parent = tabPage2;
                    txtSOH.Parent = tabPage2;
                    lblSOH.Location = new Point(label9.Location.X, label9.Location.Y - down);
                    // The text box takes its Y from label9, as the label does, so the two stay on
                    // one row.
                    txtSOH.Location = new Point(txtMTD.Location.X, label9.Location.Y - down);
                }
            }
            catch (Exception e) { MessageBox.Show("PositionSOH error: " + e.ToString()); }
        }


        #endregion Private methods


        #region Event handlers
        /// <summary>
        /// Deleting needs a selected barcode and a confirmation; otherwise the user is only told to
        /// pick one.
        /// </summary>
        private void btnDelBarcode_Click(object sender, EventArgs e)
        {
            if (lboxBarcodes.SelectedIndex >= 0)
            {
                if (AppUtilC.DlgConfirm("Are you sure you want to delete this barcode?", "Delete barcode", false))
                {
                    // delete the barcode
                    DeleteBarcode();
                }
            }
            else AppUtilC.MsgInfo("Select barcode you want to delete", "Delete barcode");
        }

        /// <summary>
        /// Two-step button. The first press saves the card and opens the quantity panel; the second
        /// press prints that many labels.
        /// </summary>
        private void btnLabel_Click(object sender, EventArgs e)
        {
            decimal qty;
            bool res;
            if (pnlLabels.Visible)
            {
                qty = 0;
                // The quantity is checked as a number, then rounded with Math.Round, which rounds
                // halves to even (2.5 gives 2).
                res = AppUtilC.TryParseFloat(txtQty.Text.Trim());
                if (!res)
                {
                    AppUtilC.MsgErr("Quantity field has incorrect value", "Print Labels");
                }
                else
                {
                    try
                    {
                        qty = decimal.Parse(txtQty.Text.Trim());
                        qty = Math.Round(qty);
                    }
                    catch { /*should never be here because of the previous test*/ }

                    // The panel closes only when printing succeeds, so the quantity can be
                    // corrected and printing tried again.
                    res = AppController.PrintProductLabels(stockCard.StockId, qty);
                    if (res)
                    {
                        setLabelPanelControls(false);
                    }
                    else AppController.ShowCommsError("Error printing labels", "Print Labels");
                }
            }
            else
            {
                // The card must save before labels are offered. A validation or comms failure
                // leaves the panel closed.
                stockCardBS.EndEdit();
                res = SaveStockCard();
                if (res)
                {
                    // The suggested quantity is the current SOH, or 1 when SOH is zero or
                    // negative.
                    if (stockCard.SOH > 0) txtQty.Text = stockCard.SOH.ToString();
                    else txtQty.Text = "1";
                    setLabelPanelControls(true);
                }
            }
        }

        /// <summary>
        /// The label panel takes the place of the chart and the specials line: showing one hides
        /// the others.
        /// </summary>
        private void setLabelPanelControls(bool visible)
        {
            // labels
            label11.Visible = visible;
            pnlLabels.Visible = visible;
            txtQty.Visible = visible;
            btnClosePanel.Visible = visible;
            barChartControl1.Visible = !visible;
            textAutoSpecials.Visible = !visible;
        }

        private void btnClosePanel_Click(object sender, EventArgs e)
        {
            setLabelPanelControls(false);
        }

        private void mnuSettings_Click(object sender, EventArgs e)
        {
            frmOptions frmO = frmOptions.CreateForm(SettingsView.DoNotShowConSettings);
            if (frmO != null)
            {
                frmO.ShowDialog();
            }
        }

        /// <summary>
        /// Asks whether the unsaved changes of this card may be dropped, on Exit and before a scan
        /// loads another item.
        /// </summary>
        private bool ConfirmDropChanges()
        {
            // Returns true when the user agrees to drop unsaved edits; the default button is No.
            return AppUtilC.DlgConfirm("You have modified this stock card.\r\nAre you sure you want to close it without saving?", "Stock card", false);
        }

        private void mnuExit_Click(object sender, EventArgs e)
        {
            bool res = true;
            // The else belongs to the inner if. When the user agrees, isModified is cleared so the
            // Closing handler does not save the edits being dropped.
            if (isModified) if (!ConfirmDropChanges()) res = false;
                else isModified = false;
            if (res)
            {
                this.DialogResult = DialogResult.Cancel;
                // Closes through the form instance that AppController holds; this in turn raises
                // frmStockCard_Closing.
                AppController.frmStockCard.Close();
            }
        }

        private void mnuUpdate_Click(object sender, EventArgs e)
        {
            bool res = true;
            // Under Mono EndEdit does not take in the value still being typed: write it first.
            try { foreach (Binding binding in this.ActiveControl.DataBindings) binding.WriteValue(); }
            catch { }
            // Markup or list cost edits recalculate retail; otherwise markup is recalculated from
            // retail. Either way, the shown values agree before the save.
            this.stockCardBS.EndEdit();
            if (markupChanged || listCostChanged) this.RecalculateCosts(true);
            else RecalculateCosts(false);
            if (isModified)
            {
                // An unmodified card closes without a server call. A failed save leaves
                // DialogResult unset, so the dialog stays open.
                res = SaveStockCard();
                m_barcodeSaved = true;
            }
            if (res) this.DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// Marks the card modified when the bound item changes.
        /// </summary>
        private void stockCardBS_CurrentItemChanged(object sender, EventArgs e)
        {
            isModified = true;
        }

        /// <summary>
        /// Last chance to save edits that Save has not already written. A failed save or failed
        /// validation cancels the close.
        /// </summary>
        private void frmStockCard_Closing(object sender, System.ComponentModel.CancelEventArgs e)
        {
            bool res = true;
            if (isModified && !updated)
            {
                this.stockCardBS.EndEdit();
                res = SaveStockCard();
            }
            if (!res) e.Cancel = true;
        }

        /// <summary>
        /// List cost, retail and markup edits each raise their own flag, which txt_Validated reads.
        /// </summary>
        private void txtListCost_TextChanged(object sender, EventArgs e)
        {
            listCostChanged = true;
            isModified = true;
        }

        private void txtRetail_TextChanged(object sender, EventArgs e)
        {
            retailChanged = true;
            isModified = true;
        }

        private void txtMarkup_TextChanged(object sender, EventArgs e)
        {
            markupChanged = true;
            isModified = true;
        }

        /// <summary>
        /// Shared by txtSOH and chkShelfLabel, so a shelf label tick also sets m_sohChanged.
        /// </summary>
        private void txt_TextChanged(object sender, EventArgs e)
        {
            isModified = true;
            m_sohChanged = true;
        }

        /// <summary>
        /// Only one recalculation runs, in this order: list cost, then retail, then markup, then
        /// real cost. If list cost and retail were both edited, retail is recalculated from list
        /// cost and markup, and the typed retail is replaced.
        /// </summary>
        private void txt_Validated(object sender, EventArgs e)
        {
            if (listCostChanged) RecalculateCosts(true);
            else if (retailChanged) RecalculateCosts(false);
            else if (markupChanged) RecalculateCosts(true);
            else if (realCostChanged)
            {
                RecalculateRealCostMarkup();
            }
            // All flags are cleared, so the next validation reacts only to new edits.
            markupChanged = false;
            retailChanged = false;
            listCostChanged = false;
            realCostChanged = false;
        }

        /// <summary>
        /// Shows a whole-cents entry as currency when the field loses focus.
        /// </summary>
        private void txtListCost_LostFocus(object sender, EventArgs e)
        {
            txtListCost.Text = CentsToString(txtListCost.Text);
        }

        /// <summary>
        /// Moves SOH to the tab that has just been selected.
        /// </summary>
        private void tabControl1_SelectedIndexChanged(object sender, EventArgs e)
        {
            positionSOH();
        }

        /// <summary>
        /// KeyPreview lets the form see scanner keys before the focused control does. A scan is
        /// '#', then characters, then a carriage return.
        /// </summary>
        private void frmStockCard_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            // When a scan ends while an earlier scanned barcode is still unsaved, the user is
            // asked to save first. Yes stores the pending barcode and any SOH change, then goes on
            // to look up the new scan.
            if (!m_barcodeSaved && m_barCodeScanning && e.KeyChar.ToString().Equals("\r"))
            {
                if (System.Windows.Forms.MessageBox.Show("Would you like to save the current stock card", "Save stock card",
                    System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question,
                    System.Windows.Forms.MessageBoxDefaultButton.Button1) == System.Windows.Forms.DialogResult.Yes)
                {
                    // save the barcode 
                    m_barcodeSaved = true;
                    if (!(m_previousBarcode == null) & m_previousBarcode.Length > 0)
                    {
                        if (!AppController.AddBarcode(AppController.stockCard.StockId, m_previousBarcode))
                        {
                            AppController.ShowCommsError("Error adding barcode: " + m_previousBarcode, "Add Barcode");
                        }
                    }
                    m_previousBarcode = "";
                    if (m_sohChanged)
                    {
                        decimal soh = System.Convert.ToDecimal(txtSOH.Text);
                        // Posts the typed SOH as an adjustment with a fixed reason id and text.
                        // soh_old moves forward only on success.
                        if (!AppController.AddStockAdjustment(soh_old, soh, 2, "Count.", AppController.stockCard.StockId, AppController.stockCard.RealCost))
                        {
                            AppController.ShowCommsError("Error saving SOH", "Saving SOH");
                        }
                        else { m_sohChanged = false; soh_old = soh; }
                    }
                }
                else
                {
                    // forget it   
                    m_barcodeSaved = true;
                    // Answering No empties m_barCode, so the carriage-return branch below finds no
                    // barcode and the scan just made is discarded.
                    m_barCode = "";
                }
            }
            // A '#' arriving while a scan is already in progress is not a new start; it falls
            // through and becomes part of the barcode.
            if (e.KeyChar.ToString().Equals("#") && !m_barCodeScanning)
            {
                // barcode start
                m_barCodeScanning = true;
                m_barCode = "";

                // Every carriage return is marked handled, whether or not a scan was in progress.
                e.Handled = true;
            }
            else if (e.KeyChar.ToString().Equals("\r"))
            {
                // barcode end
                m_barCodeScanning = false;

                // look for stockID in barcode
                if (m_barCode != "" && m_barCode != null)
                {
                    // search item
                    int stockId = 0;

                    // Any code that is not 6 characters long is left-padded to 13 with zeros, so
                    // "12345" becomes "0000000012345". Longer codes stay as they are.
                    if (m_barCode.Length != 6) m_barCode = m_barCode.PadLeft(13, '0');    //Fix for pad barcode to 13 digits long; 6 digits are a PLU.

                    WaitCursor.Show(true);
                    // Numeric codes of exactly 6 digits are looked up as a PLU; longer numeric
                    // codes as a barcode. Non-numeric codes keep stockId at 0 and go to the
                    // not-found path.
                    if (AppUtilC.IsNumeric(m_barCode) && m_barCode.Length == 6)
                    {
                        // search by plu
                        stockId = AppController.FindStockByPLU(m_barCode);
                    }
                    if (AppUtilC.IsNumeric(m_barCode) && m_barCode.Length > 6)
                    {
                        // search by barcode
                        stockId = AppController.FindStockByBarcode(m_barCode);
                    }
                    if (stockId != 0)
                    {
                        // item found; unsaved changes of this card are dropped only when the user agrees, as on Exit
                        WaitCursor.Show(false);
                        // Init reloads every field from the new card and resets the change flags.
                        // Edits on the current card are lost only if the user agrees.
                        if (!isModified || ConfirmDropChanges())
                        {
                            AppController.stockCard = AppController.GetStockCard(stockId);
                            Init();
                        }
                    }
                    else
                    {
                        // item not found
                        WaitCursor.Show(false);
                        bool bBarCodePresent = false;
                        // An unknown code already in this card's list is reported rather than
                        // added again.
                        for (int i = 0; i < lboxBarcodes.Items.Count; i++)
                        {
                            if (lboxBarcodes.Items[i].ToString().Equals(m_barCode))
                            {
                                bBarCodePresent = true;
                                break;
                            }
                        }

                        if (bBarCodePresent)
                        {
                            // Is in this stockcard
                            System.Windows.Forms.MessageBox.Show("This barcode added to the current stock card", "Barcode not found");
                        }
                        else
                        {
                            // not in stock card so add barcode to list
                            if (System.Windows.Forms.MessageBox.Show("Would you like to add this barcode to the current stock card",
                                "Barcode not found",
                                System.Windows.Forms.MessageBoxButtons.YesNo,
                                System.Windows.Forms.MessageBoxIcon.Question,
                                System.Windows.Forms.MessageBoxDefaultButton.Button1) == System.Windows.Forms.DialogResult.Yes)
                            {
                                // add barcode to lbox
                                lboxBarcodes.Items.Add(m_barCode);
                                // The barcode is only listed here; it is stored on the server by
                                // SaveStockCard or by the save prompt on the next scan.
                                m_previousBarcode = m_barCode;
                                m_barcodeSaved = false;
                                isModified = true;
                            }
                            m_barCode = "";
                        }
                    }
                    // Scanning ends after every lookup, whatever the result.
                    m_barCodeScanning = false;
                }
                e.Handled = true;
            }

            else if (m_barCodeScanning)
            {
                // add char to barcode 
                m_barCode += e.KeyChar.ToString();
                // Keys inside a scan are kept out of the focused text box.
                e.Handled = true; // so that form level events are not fired
            }
        }

        /// <summary>
        /// Recomputes markup on real cost from the text boxes. Whole-cents text is turned into
        /// currency text, the '$' is trimmed off, and the result is multiplied back to cents. For
        /// example, "1000" becomes "$10.00", then "10.00", then 1000.
        /// </summary>
        private void txtRealCost_LostFocus(object sender, EventArgs e)
        {
            if (isModified)
            {
                txtRealCost.Text = CentsToString(txtRealCost.Text);
                txtRetail.Text = CentsToString(txtRetail.Text);
                txtRealCost.Text = txtRealCost.Text.Trim('$');
                txtRetail.Text = txtRetail.Text.Trim('$');
                decimal realCostCents, retailCents;
                realCostCents = Convert.ToDecimal(txtRealCost.Text) * 100;
                retailCents = Convert.ToDecimal(txtRetail.Text) * 100;

                txtRealCostMarkup.Text = this.CalculateMarkup(retailCents, realCostCents).ToString();
            }
        }

        private void txtRealCost_TextChanged(object sender, EventArgs e)
        {
            realCostChanged = true;
            isModified = true;
        }

        #endregion Event handlers

        /// <summary>
        /// Needs stockCard to be set, so it runs only after Init has assigned it.
        /// </summary>
        private void RecalculateRealCostMarkup()
        {
            // don't call stockCardBS.EndEdit() or set isModified = true,
            // just update the markup on real cost
            txtRealCostMarkup.Text = this.CalculateMarkup((decimal)(stockCard.Retail), (decimal)(stockCard.RealCost)).ToString();
        }

        /// <summary>
        /// Markup percent of retail (with GST taken out) over real cost, in cents. For example,
        /// retail 1430 at 10% gives 1430 - 1430/11 = 1300, and real cost 1000 gives (1300 - 1000) /
        /// 1000, that is 30. A real cost of zero or below gives 0.
        /// </summary>
        private decimal CalculateMarkup(decimal Retail, decimal RealCost)
        {
            decimal val = 0;
            decimal pricePostGST = 0; // Price with the GST removed

            if (GST && GSTrate != (decimal)0)
                pricePostGST = Math.Round(Retail - Retail / ((100 + GSTrate) / GSTrate), 0); // 1.1 = 10% gst
            else
                pricePostGST = Retail;

            if (RealCost > 0)
                val = (pricePostGST - RealCost) / RealCost;

            // 0.1 is added before rounding, so 29.45 becomes 29.55 and rounds to 30.
            val = val * 100 + 0.1M;
            return Math.Round(val, 0);
        }

	    /// <summary>
	    /// Handler wired to the input panel; it does nothing.
	    /// </summary>
	    private void inputPanel1_EnabledChanged(object sender, System.EventArgs e)
        {

        }

        /// <summary>
        /// Handler wired to GotFocus; it does nothing.
        /// </summary>
        private void frmStockCard_GotFocus(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// A new department writes its id to the card and reloads the sub-department list. If the
        /// old ProductGroupId is not in the new list, no sub-department is selected and the id
        /// stays unchanged until the user picks one.
        /// </summary>
        private void cboDepartment_SelectedValueChanged(object sender, EventArgs e)
        {
            if (!initialDeptSubDeptLoading)
            {
                isModified = true;
                AppController.stockCard.DepartmentId = (int)((ComboBoxItem)cboDepartment.SelectedItem).Value;
                subDepartments = AppController.GetSubDepartments(AppController.stockCard.DepartmentId);
                fillSubDepartmentsCombo();
            }
        }

        private void cboSubDepartment_SelectedValueChanged(object sender, EventArgs e)
        {
            // The null check skips the moments when the refilled sub-department list has no
            // selection.
            if (!initialDeptSubDeptLoading && cboSubDepartment.SelectedItem != null)
            {
                isModified = true;
                AppController.stockCard.ProductGroupId = (int)((ComboBoxItem)cboSubDepartment.SelectedItem).Value;
            }
        }

    }
}
