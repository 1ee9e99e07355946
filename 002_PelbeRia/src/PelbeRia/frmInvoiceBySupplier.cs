/*
 * Receipts invoice items from one supplier on a Windows CE handheld. Choosing a supplier in a
 * dialog unlocks the barcode and quantity boxes. Pressing Enter on a barcode looks up the oldest
 * matching invoice item through AppController and saves it at once with quantity 1. Each save
 * validates the input, asks for confirmation when it would exceed the invoiced quantity, sends the
 * update, reloads the item to show the new delivered count and records its id. The ids gathered
 * during the session are confirmed together when the form closes, and CreateForm must be used so
 * that Init sets the starting state.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using PelbeRia.UserControls;
using PelbeRia.Properties;
using OpenNETCF.Windows.Forms;
using PelbeRia;

namespace PelbeRia
{
    /// <summary>
    /// Form for manual entry of invoice items
    /// </summary>
    public class frmInvoiceBySupplier : Form
    {
        private Microsoft.WindowsCE.Forms.InputPanel inputPanel1;
        private System.Windows.Forms.Panel pnlProductInfo;
        private System.Windows.Forms.Label lblOrderedQty;
        private System.Windows.Forms.Label lblDeliveredQty;
        private System.Windows.Forms.Label lblDescription;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label Description;
        private System.Windows.Forms.Panel pnlProductCode;        
        private System.Windows.Forms.Label lblInvoiceDate;
        private System.Windows.Forms.Label lblSupplier;
        private System.Windows.Forms.Label lblInvoice;
        private System.Windows.Forms.Label lblInvoiceNo;        
        private System.Windows.Forms.MainMenu mainMenu1;        
        private System.Windows.Forms.MenuItem mnuSave;
        private System.Windows.Forms.MenuItem mnuCancel;
        private System.Windows.Forms.MenuItem mnuBlank;
        /// <summary>
        /// Invoice item currently shown, or null when nothing is loaded; the Enter handlers only
        /// save while it is set, and SaveItem reads its quantities and id.
        /// </summary>
        InvoiceItem _userInvoiceItem = null;
        private System.Windows.Forms.Panel pnlStatus;
        private System.Windows.Forms.Label lblStatusMessage;
        
        /// <summary>
        /// Ids of invoice items saved in this session, kept without duplicates, and sent as one
        /// comma-separated list when the form closes.
        /// </summary>
        List<int> _scannedInvItemIdList= new List<int>();
        /// <summary>
        /// Barcode text captured when an item was loaded; a save is refused if the barcode box no
        /// longer holds exactly this text.
        /// </summary>
        String _barcodeString = "";
        /// <summary>
        /// -1 means no supplier is chosen, and both validators reject that value.
        /// </summary>
        int _selectedSupplerId = -1;
        private System.Windows.Forms.TextBox txtSupplier;
        private ImageButton btnSelectSupplier;        
        private System.Windows.Forms.TextBox txtQty;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txtBarcode;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.DateTimePicker dtpInvoiceDate;
        /// <summary>
        /// Placeholder shown in the supplier box; the validators also treat this exact text as "no
        /// supplier".
        /// </summary>
        String _supplierDefaultText = "Select a supplier";
        private System.ComponentModel.IContainer components = null;
        #region Constructors
        public frmInvoiceBySupplier()
        {
            InitializeComponent();
        }
        #endregion

        #region Validations

        /// <summary>
        /// Runs the checks in order and reports only the first failure; the last step hands
        /// quantity rules to Common.ValidateQty with zero disallowed.
        /// </summary>
        bool ValidateBeforeSave()
        {
            bool isValid = false;

            if (_selectedSupplerId == -1 || txtSupplier.Text == _supplierDefaultText )
            {              
                AppUtilC.MsgErr("Supplier code is missing", "Invoice Items");
                txtSupplier.Focus();
                isValid = false;
            }
            else if (string.IsNullOrEmpty(dtpInvoiceDate.Text))
            {
                AppUtilC.MsgErr("Invoice date is missing", "Invoice Items");
                isValid = false;
            }
            else if (string.IsNullOrEmpty(txtBarcode.Text))
            {
                AppUtilC.MsgErr("Barcode or product code is missing", "Invoice Items");
                txtSupplier.Focus();
                isValid = false;
            }
            else if (string.IsNullOrEmpty(txtQty.Text))
            {
                AppUtilC.MsgErr("Invalid quantity", "Invoice Items");
                txtSupplier.Focus();
                isValid = false;
            }
            else if (_barcodeString != txtBarcode.Text)
            {                
                // Reached when the barcode was edited after an item was loaded without pressing
                // Enter again, so the displayed item would no longer match the code being sent.
                AppUtilC.MsgErr("Invalid item", "Invoice Items");
                isValid = false;
            }
            else
            {
                // On rejection the quantity is reset to "1". A value above 999 only passes if the
                // user confirms the prompt, for example 1500.
                isValid = Common.ValidateQty(txtQty.Text.Trim(), false);
                if (!isValid)
                    txtQty.Text = "1";
             }


            return isValid;
        }

        /// <summary>
        /// Same supplier, date and barcode checks as ValidateBeforeSave, without the quantity and
        /// loaded-item checks.
        /// </summary>
        bool ValidateBeforePopulate()
        {
            bool isValid = false;

            if (_selectedSupplerId == -1 || txtSupplier.Text == _supplierDefaultText)
            {
                AppUtilC.MsgErr("Supplier code is missing", "Invoice Items");
                txtSupplier.Focus();
                isValid = false;
            }
            else if (string.IsNullOrEmpty(dtpInvoiceDate.Text))
            {
                AppUtilC.MsgErr("Invoice date is missing", "Invoice Items");              
                isValid = false;
            }            
            else if (string.IsNullOrEmpty(txtBarcode.Text))
            {
                AppUtilC.MsgErr("Barcode or product code is missing", "Invoice Items");
                txtSupplier.Focus();
                isValid = false;
            }
            else
                isValid = true;     

            return isValid; 
        }
        #endregion

        /// <summary>
        /// true locks both entry boxes; they stay locked until a real supplier id is chosen.
        /// </summary>
        void ReadOnlyInputFields(bool value) 
        {
            txtBarcode.ReadOnly = value;
            txtQty.ReadOnly = value;
        }
        /// <summary>
        /// Factory that runs Init after construction, giving the placeholder supplier, id -1,
        /// locked inputs and an empty scan list.
        /// </summary>
        public static frmInvoiceBySupplier CreateForm()
        {
            frmInvoiceBySupplier dlg = new frmInvoiceBySupplier();
            dlg.Init();
            return dlg;
        }

        /// <summary>
        /// Every outcome shows the status panel in green and disables Save. This keeps the same
        /// item from being saved twice until the quantity box gets another key press.
        /// </summary>
        void DisplayStatusMessages(InvoiceUpdateStatusCode statusCode, string optionalMessage)
        {
            lblStatusMessage.Text = "";
            pnlStatus.Visible = true;
            lblStatusMessage.ForeColor = System.Drawing.Color.Green;
            mnuSave.Enabled = false;
            if (statusCode == InvoiceUpdateStatusCode.UpdateSuccess)
            {  
                lblStatusMessage.Text = "Successfully updated";                
            }
            else if (statusCode == InvoiceUpdateStatusCode.AllItemsReceived)
            {
                lblStatusMessage.Text = "Successfully updated";
                AppUtilC.MsgInfo(string.Format("All items have been received for invoice:{0}. Please complete your invoice in LOTS.", optionalMessage),"Invoice Item");
            }
            else if (statusCode == InvoiceUpdateStatusCode.AllItemsReceivedForAllInvoices)
            {
                 // For this outcome, every invoice item for the supplier, date and barcode is
                 // fetched again, and any ids not yet listed are added. This way all of them are
                 // confirmed on close, not only the one saved.
                 List<InvoiceItem> items = AppController.GetInvoiceItemsBySupplier(_selectedSupplerId, Convert.ToDateTime(dtpInvoiceDate.Text),txtBarcode.Text.Trim());                                                      
                                items.ForEach(inv => { if (!_scannedInvItemIdList.Contains(Convert.ToInt32(inv.InvoiceItemId))) _scannedInvItemIdList.Add(Convert.ToInt32(inv.InvoiceItemId)); });
                                                        
                lblStatusMessage.Text = "Successfully updated";
                AppUtilC.MsgInfo(string.Format("All items have been received for invoice:{0}. Please complete your invoice in LOTS.", optionalMessage),"Invoice Item");
            }
            else if (statusCode == InvoiceUpdateStatusCode.NotOrderedOrInvalidItem)
            {                
                AppUtilC.MsgErr("Item received was not a part of the original order, please check the product again.","Invoice Item");
            }

        }

      
        /// <summary>
        /// Resets only the per-item state. The supplier, date and scanned-id list are kept, so a
        /// new barcode can be looked up without choosing the supplier again.
        /// </summary>
        void ClearFields()
        {
            lblDescription.Text = "";
            lblDeliveredQty.Text = "";
            lblOrderedQty.Text = "";
            _userInvoiceItem = null;            
            _userInvoiceItem = null;
            pnlStatus.Visible = false;
            pnlProductInfo.Visible = false;
            _barcodeString = "";
            WaitCursor.Show(false);
        }
               
        /// <summary>
        /// Also empties the scanned list, so ids from any earlier use of this instance are not
        /// confirmed again.
        /// </summary>
        void Init()
        {
            txtSupplier.Text = _supplierDefaultText;
            _selectedSupplerId = -1;
            ClearFields();
            _scannedInvItemIdList.Clear();
            mnuSave.Enabled = false;
            txtSupplier.Focus();
            txtSupplier.SelectAll();
            this.ReadOnlyInputFields(true);
        }

        /// <summary>
        /// Looks up the oldest invoice item that matches the supplier, date and search text. A miss
        /// shows the not-ordered error and leaves Save disabled. A hit fills the product panel and
        /// sets the quantity to 1.
        /// </summary>
        void PopulateOldestInvoiceItem(int supplierId, DateTime invoiceDate, string searchString)
        {
            WaitCursor.Show(true);
            ClearFields();

            _userInvoiceItem = AppController.GetOldestInvoice(supplierId, invoiceDate, searchString);

            if (_userInvoiceItem == null)
            {
                ClearFields();
                DisplayStatusMessages(InvoiceUpdateStatusCode.NotOrderedOrInvalidItem, string.Empty);
                WaitCursor.Show(false);
                this.mnuSave.Enabled = false;                              
                txtBarcode.SelectAll();
            }
            else
            {
                txtQty.Text = "1";
                // The typed search text is replaced with the item's APN list, or its PDE when that
                // list is empty. _barcodeString records this replacement below, so a later save
                // compares against it.
                txtBarcode.Text = string.IsNullOrEmpty(_userInvoiceItem.APNList)? _userInvoiceItem.PDE : _userInvoiceItem.APNList;
                pnlProductInfo.Visible = true;
                lblDescription.Text = _userInvoiceItem.ProductName;
                lblDeliveredQty.Text = _userInvoiceItem.DeliveredQty.ToString();
                lblOrderedQty.Text = _userInvoiceItem.OrgInvoicedQty.ToString();
                lblInvoiceNo.Text = _userInvoiceItem.InvoiceNumber;
                _userInvoiceItem.InvoiceItemId = Convert.ToInt32(_userInvoiceItem.InvoiceItemId);
                this.mnuSave.Enabled = true;
                txtBarcode.SelectAll();
                _barcodeString = txtBarcode.Text;
                WaitCursor.Show(false);
                
            }
        }
        
        /// <summary>
        /// Reloads an already known item after a save so the delivered label shows the updated
        /// count. Unlike the oldest-item lookup, it leaves the quantity box alone and expects the
        /// lookup to return an item.
        /// </summary>
        void PopulateInvoiceItem(int invoiceItemId)
        {
            WaitCursor.Show(true);
            ClearFields();
            _userInvoiceItem = AppController.GetInvoiceItem(invoiceItemId);
            txtBarcode.Text = string.IsNullOrEmpty(_userInvoiceItem.APNList)? _userInvoiceItem.PDE : _userInvoiceItem.APNList;
            pnlProductInfo.Visible = true;
            lblDescription.Text = _userInvoiceItem.ProductName;
            lblDeliveredQty.Text = _userInvoiceItem.DeliveredQty.ToString();
            lblOrderedQty.Text = _userInvoiceItem.OrgInvoicedQty.ToString();
            lblInvoiceNo.Text = _userInvoiceItem.InvoiceNumber;
            _userInvoiceItem.InvoiceItemId = Convert.ToInt32(_userInvoiceItem.InvoiceItemId);
            this.mnuSave.Enabled = true;
            txtBarcode.Focus();
            txtBarcode.SelectAll();
            _barcodeString = txtBarcode.Text;
            WaitCursor.Show(false);
        }

        void PopulateScannedInvoiceItemList(int invoiceItemId)
        {
            // Keeps the list free of duplicates, so scanning the same line several times confirms
            // it once.
            if (!_scannedInvItemIdList.Contains(invoiceItemId))
                _scannedInvItemIdList.Add(invoiceItemId);                                
        }

        /// <summary>
        /// Validates, checks for oversupply, sends the update, then refreshes the display. Any
        /// failed check returns before anything is sent.
        /// </summary>
        void SaveItem()
        {
            InvoiceUpdateResponse result = null;
            int selectedSupplier = 0;
            DateTime invoiceDate;
            string barcode = string.Empty;
            int qty = 0;

            if (!ValidateBeforeSave())
                return;

            // perform save
            selectedSupplier = _selectedSupplerId;
            invoiceDate = Convert.ToDateTime(this.dtpInvoiceDate.Text);
            barcode = this.txtBarcode.Text.Trim();
            qty = Convert.ToInt16(this.txtQty.Text);


            bool agreeOverSuppy = false;
            // Example: delivered 4, entering 2 against invoiced 5 gives 6 > 5, so the user is
            // asked. Delivered 3 plus 2 equals 5 and passes without a prompt.
            if (_userInvoiceItem.DeliveredQty + qty > _userInvoiceItem.OrgInvoicedQty)
            {
                //overscan, invoke oversupply warning as well                                
                string msgOver = string.Format("The product {0} will now go into oversupply.\n\rInvoiced qty = {1} \n\rNew receipted qty = {2}\n\rReceive this item anyway?", _userInvoiceItem.ProductName.Trim(), _userInvoiceItem.OrgInvoicedQty, (_userInvoiceItem.DeliveredQty + qty).ToString());
                this.mnuSave.Enabled = false;
                agreeOverSuppy = AppUtilC.DlgConfirm(msgOver, "Invoice Items", true);
                if (!agreeOverSuppy)
                {
                    this.mnuSave.Enabled = false;
                    return;
                }

            }

            // The update is keyed by supplier, date and barcode rather than the loaded item id;
            // the flag carries the user's consent to oversupply.
            result = AppController.SplitUpdateInvoice(selectedSupplier, invoiceDate, barcode, qty, agreeOverSuppy);


            PopulateScannedInvoiceItemList(Convert.ToInt32(_userInvoiceItem.InvoiceItemId));
            // This must run before DisplayStatusMessages, because the reload calls ClearFields,
            // which hides the status panel the message is about to show.
            PopulateInvoiceItem(Convert.ToInt32(this._userInvoiceItem.InvoiceItemId));

            DisplayStatusMessages(result.Code, result.Message);



        }

        private void mnuCancel_Click(object sender, EventArgs e)
        {           
            // Setting DialogResult closes a modal form, which raises Closed and confirms the
            // scanned ids.
            DialogResult = DialogResult.Cancel;
        }

        private void frmInvoiceBySupplier_Closed(object sender, EventArgs e)
        {
            // Example: ids 12 and 15 are sent as "12,15". Nothing is sent if no item was saved.
            if (_scannedInvItemIdList.Count > 0)
                AppController.ConfirmInvoiceItems(string.Join(",", _scannedInvItemIdList.ConvertAll(id => id.ToString()).ToArray()));
        }

        private void mnuSave_Click(object sender, EventArgs e)
        {
            SaveItem();
        }

    
        /// <summary>
        /// Any key re-enables Save while an item is loaded. Enter (13) with both boxes filled saves
        /// directly.
        /// </summary>
        private void txtQty_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (this._userInvoiceItem != null)
                this.mnuSave.Enabled = true;
            if (e.KeyChar == 13 && !string.IsNullOrEmpty(txtBarcode.Text) && !string.IsNullOrEmpty(txtQty.Text))
            {
                if (_userInvoiceItem != null)
                {
                    SaveItem();
                }
            }
        }

        /// <summary>
        /// Any key hides the last status. Enter looks up the oldest matching item and, if found,
        /// saves it straight away with the default quantity of 1.
        /// </summary>
        private void txtBarcode_KeyPress(object sender, KeyPressEventArgs e)
        {
            //barcode textbox
            pnlStatus.Visible = false;
            if (e.KeyChar == 13 && !string.IsNullOrEmpty(txtBarcode.Text))
            {
                // The date is read back from the picker's text, so it must parse with
                // Convert.ToDateTime.
                PopulateOldestInvoiceItem(_selectedSupplerId, Convert.ToDateTime(this.dtpInvoiceDate.Text),this.txtBarcode.Text.Trim());
                if (_userInvoiceItem != null)
                    SaveItem();
            }

        }

        private void btnSelectSupplier_Click(object sender, EventArgs e)
        {
            DialogResult result;
            using (var dlg = new frmSupplierSelection())
            {
                // The current supplier text is passed as the dialog's filter, except when the
                // placeholder is showing, in which case the filter is empty.
                dlg.SupplierFilter = txtSupplier.Text == _supplierDefaultText ? "" : txtSupplier.Text;
                dlg.Init();
                result = dlg.ShowDialog();
                if (result == DialogResult.OK)
                {                 
                    this.txtSupplier.Text = dlg.SelectedSupplierText;
                    this._selectedSupplerId = dlg.SelectedSupplierId;
                    // An OK result can still carry id -1, so the inputs are locked again and the
                    // placeholder is restored.
                    if (_selectedSupplerId == -1)
                    {
                        this.ReadOnlyInputFields(true);
                        txtSupplier.Text = _supplierDefaultText;
                    }
                    else
                        this.ReadOnlyInputFields(false);
                }
            }
        }

        /// <summary>
        /// Enter opens the supplier dialog. Any other key means the supplier text is being changed,
        /// so the inputs are locked and the loaded item, barcode and quantity are cleared.
        /// </summary>
        private void txtSupplier_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                btnSelectSupplier_Click(null, null);
            }
            else
            {
                ReadOnlyInputFields(true);
                ClearFields();
                this.txtQty.Text = "";
                this.txtBarcode.Text = "";
            }
        }

        #region Windows Form Designer generated code

        ///<summary>
        /// Clean up any resources being used.
        ///</summary>
        protected override void Dispose( bool disposing )
        {
            // Releases the components container, which owns the input panel created in
            // InitializeComponent.
            if (disposing && components != null) 
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        ///</summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmInvoiceBySupplier));
            this.inputPanel1 = new Microsoft.WindowsCE.Forms.InputPanel(this.components);
            this.pnlProductInfo = new System.Windows.Forms.Panel();
            this.lblInvoiceNo = new System.Windows.Forms.Label();
            this.lblInvoice = new System.Windows.Forms.Label();
            this.lblOrderedQty = new System.Windows.Forms.Label();
            this.lblDeliveredQty = new System.Windows.Forms.Label();
            this.lblDescription = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.Description = new System.Windows.Forms.Label();
            this.pnlProductCode = new System.Windows.Forms.Panel();
            this.dtpInvoiceDate = new System.Windows.Forms.DateTimePicker();
            this.txtQty = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.txtBarcode = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.lblInvoiceDate = new System.Windows.Forms.Label();
            this.lblSupplier = new System.Windows.Forms.Label();
            this.mainMenu1 = new System.Windows.Forms.MainMenu();
            this.mnuSave = new System.Windows.Forms.MenuItem();
            this.mnuCancel = new System.Windows.Forms.MenuItem();
            this.mnuBlank = new System.Windows.Forms.MenuItem();
            this.pnlStatus = new System.Windows.Forms.Panel();
            this.lblStatusMessage = new System.Windows.Forms.Label();
            this.txtSupplier = new System.Windows.Forms.TextBox();
            this.btnSelectSupplier = new PelbeRia.UserControls.ImageButton();
            this.pnlProductInfo.SuspendLayout();
            this.pnlProductCode.SuspendLayout();
            this.pnlStatus.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlProductInfo
            // 
            this.pnlProductInfo.Controls.Add(this.lblInvoiceNo);
            this.pnlProductInfo.Controls.Add(this.lblInvoice);
            this.pnlProductInfo.Controls.Add(this.lblOrderedQty);
            this.pnlProductInfo.Controls.Add(this.lblDeliveredQty);
            this.pnlProductInfo.Controls.Add(this.lblDescription);
            this.pnlProductInfo.Controls.Add(this.label4);
            this.pnlProductInfo.Controls.Add(this.label1);
            this.pnlProductInfo.Controls.Add(this.Description);
            this.pnlProductInfo.Location = new System.Drawing.Point(9, 137);
            this.pnlProductInfo.Name = "pnlProductInfo";
            this.pnlProductInfo.Size = new System.Drawing.Size(225, 92);
            // 
            // lblInvoiceNo
            // 
            this.lblInvoiceNo.Location = new System.Drawing.Point(134, 52);
            this.lblInvoiceNo.Name = "lblInvoiceNo";
            this.lblInvoiceNo.Size = new System.Drawing.Size(88, 21);
            this.lblInvoiceNo.Text = "[value]";
            // 
            // lblInvoice
            // 
            this.lblInvoice.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.lblInvoice.Location = new System.Drawing.Point(99, 52);
            this.lblInvoice.Name = "lblInvoice";
            this.lblInvoice.Size = new System.Drawing.Size(40, 20);
            this.lblInvoice.Text = "Inv#:";
            // 
            // lblOrderedQty
            // 
            this.lblOrderedQty.Location = new System.Drawing.Point(55, 52);
            this.lblOrderedQty.Name = "lblOrderedQty";
            this.lblOrderedQty.Size = new System.Drawing.Size(58, 20);
            this.lblOrderedQty.Text = "[value]";
            // 
            // lblDeliveredQty
            // 
            this.lblDeliveredQty.Location = new System.Drawing.Point(60, 72);
            this.lblDeliveredQty.Name = "lblDeliveredQty";
            this.lblDeliveredQty.Size = new System.Drawing.Size(55, 20);
            this.lblDeliveredQty.Text = "[value]";
            // 
            // lblDescription
            // 
            this.lblDescription.Location = new System.Drawing.Point(-1, 22);
            this.lblDescription.Name = "lblDescription";
            this.lblDescription.Size = new System.Drawing.Size(221, 29);
            this.lblDescription.Text = "<value>";
            // 
            // label4
            // 
            this.label4.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.label4.Location = new System.Drawing.Point(-1, 52);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(57, 20);
            this.label4.Text = "Ord Qty:";
            // 
            // label1
            // 
            this.label1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.label1.Location = new System.Drawing.Point(-1, 72);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(74, 20);
            this.label1.Text = "Dlvd Qty:";
            // 
            // Description
            // 
            this.Description.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.Description.Location = new System.Drawing.Point(-1, 5);
            this.Description.Name = "Description";
            this.Description.Size = new System.Drawing.Size(88, 20);
            this.Description.Text = "Description:";
            // 
            // pnlProductCode
            // 
            this.pnlProductCode.Controls.Add(this.dtpInvoiceDate);
            this.pnlProductCode.Controls.Add(this.txtQty);
            this.pnlProductCode.Controls.Add(this.label3);
            this.pnlProductCode.Controls.Add(this.txtBarcode);
            this.pnlProductCode.Controls.Add(this.label2);
            this.pnlProductCode.Controls.Add(this.lblInvoiceDate);
            this.pnlProductCode.Location = new System.Drawing.Point(9, 43);
            this.pnlProductCode.Name = "pnlProductCode";
            this.pnlProductCode.Size = new System.Drawing.Size(225, 99);
            // 
            // dtpInvoiceDate
            // 
            this.dtpInvoiceDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpInvoiceDate.Location = new System.Drawing.Point(0, 17);
            this.dtpInvoiceDate.Name = "dtpInvoiceDate";
            this.dtpInvoiceDate.Size = new System.Drawing.Size(222, 22);
            this.dtpInvoiceDate.TabIndex = 31;
            // 
            // txtQty
            // 
            this.txtQty.Location = new System.Drawing.Point(81, 67);
            this.txtQty.Name = "txtQty";
            this.txtQty.Size = new System.Drawing.Size(45, 21);
            this.txtQty.TabIndex = 20;
            this.txtQty.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtQty_KeyPress);
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(57, 66);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(29, 20);
            this.label3.Text = "Qty";
            // 
            // txtBarcode
            // 
            this.txtBarcode.Location = new System.Drawing.Point(81, 44);
            this.txtBarcode.Name = "txtBarcode";
            this.txtBarcode.Size = new System.Drawing.Size(141, 21);
            this.txtBarcode.TabIndex = 19;
            this.txtBarcode.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBarcode_KeyPress);
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(1, 45);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(89, 20);
            this.label2.Text = "Product Code";
            // 
            // lblInvoiceDate
            // 
            this.lblInvoiceDate.Location = new System.Drawing.Point(0, 1);
            this.lblInvoiceDate.Name = "lblInvoiceDate";
            this.lblInvoiceDate.Size = new System.Drawing.Size(223, 20);
            this.lblInvoiceDate.Text = "Select invoice date";
            // 
            // lblSupplier
            // 
            this.lblSupplier.Location = new System.Drawing.Point(9, 3);
            this.lblSupplier.Name = "lblSupplier";
            this.lblSupplier.Size = new System.Drawing.Size(103, 20);
            this.lblSupplier.Text = "Select supplier";
            // 
            // mainMenu1
            // 
            this.mainMenu1.MenuItems.Add(this.mnuSave);
            this.mainMenu1.MenuItems.Add(this.mnuCancel);
            this.mainMenu1.MenuItems.Add(this.mnuBlank);
            // 
            // mnuSave
            // 
            this.mnuSave.Enabled = false;
            this.mnuSave.Text = "Save";
            this.mnuSave.Click += new System.EventHandler(this.mnuSave_Click);
            // 
            // mnuCancel
            // 
            this.mnuCancel.Text = "Exit";
            this.mnuCancel.Click += new System.EventHandler(this.mnuCancel_Click);
            // 
            // mnuBlank
            // 
            this.mnuBlank.Enabled = false;
            this.mnuBlank.Text = "";
            // 
            // pnlStatus
            // 
            this.pnlStatus.Controls.Add(this.lblStatusMessage);
            this.pnlStatus.Location = new System.Drawing.Point(9, 229);
            this.pnlStatus.Name = "pnlStatus";
            this.pnlStatus.Size = new System.Drawing.Size(225, 39);
            // 
            // lblStatusMessage
            // 
            this.lblStatusMessage.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold);
            this.lblStatusMessage.ForeColor = System.Drawing.Color.Green;
            this.lblStatusMessage.Location = new System.Drawing.Point(27, 9);
            this.lblStatusMessage.Name = "lblStatusMessage";
            this.lblStatusMessage.Size = new System.Drawing.Size(171, 21);
            this.lblStatusMessage.Text = "Successfully updated";
            // 
            // txtSupplier
            // 
            this.txtSupplier.Location = new System.Drawing.Point(9, 19);
            this.txtSupplier.Name = "txtSupplier";
            this.txtSupplier.Size = new System.Drawing.Size(204, 21);
            this.txtSupplier.TabIndex = 20;
            this.txtSupplier.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtSupplier_KeyDown);
            // 
            // btnSelectSupplier
            // 
            this.btnSelectSupplier.Image = ((System.Drawing.Image)(resources.GetObject("btnSelectSupplier.Image")));
            this.btnSelectSupplier.Location = new System.Drawing.Point(214, 19);
            this.btnSelectSupplier.MakeTransparent = true;
            this.btnSelectSupplier.Name = "btnSelectSupplier";
            this.btnSelectSupplier.Size = new System.Drawing.Size(22, 21);
            this.btnSelectSupplier.TabIndex = 26;
            this.btnSelectSupplier.TabStop = false;
            this.btnSelectSupplier.UseParentBkColor = false;
            this.btnSelectSupplier.Click += new System.EventHandler(this.btnSelectSupplier_Click);
            // 
            // frmInvoiceBySupplier
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(240, 268);
            this.Controls.Add(this.btnSelectSupplier);
            this.Controls.Add(this.txtSupplier);
            this.Controls.Add(this.pnlStatus);
            this.Controls.Add(this.pnlProductInfo);
            this.Controls.Add(this.pnlProductCode);
            this.Controls.Add(this.lblSupplier);
            this.KeyPreview = true;
            this.Menu = this.mainMenu1;
            this.MinimizeBox = false;
            this.Name = "frmInvoiceBySupplier";
            this.Text = "Receipting";
            this.Closed += new System.EventHandler(this.frmInvoiceBySupplier_Closed);
            this.pnlProductInfo.ResumeLayout(false);
            this.pnlProductCode.ResumeLayout(false);
            this.pnlStatus.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
