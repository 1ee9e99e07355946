/*
 * Shows supplier invoices in a list and opens the item-receipting form for the one the user picks.
 * AppSettings.ReceiptingMode decides the flow: in Tote mode the list starts empty and is filled
 * from a tote number typed or scanned into txtTote and ended with Enter, otherwise every pending
 * invoice is loaded at once. CreateForm builds the form and runs Init, which lays out the controls
 * for the mode, fills _invoices through LoadInvoices and redraws the list from it with
 * PopulateInvoices. A menu pick or a one-click activation leads to OpenInvoiceDetals, which
 * fetches the items, shows frmInvoiceItems and reloads the list if that invoice was updated.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;
using System.Windows.Forms;
using Microsoft.Tools.ServiceModel;

namespace PelbeRia
{
    public partial class frmInvoices : Form
    {
        /// <summary>
        /// Invoices from the last load. Null after a failed load, which PopulateInvoices shows as
        /// an empty list; also searched to find the supplier and number of the selected row.
        /// </summary>
        private List<Invoice> _invoices = null;
        /// <summary>
        /// Last non-empty tote number entered, kept so the same tote can be reloaded after an
        /// invoice is receipted.
        /// </summary>
        private string _tote = string.Empty;
        /// <summary>
        /// The designer's list height and top, saved so Init can put the list back under the tote
        /// row in Tote mode after Fill docking has resized it.
        /// </summary>
        private int _listHeight;
        private int _listTop;
        
        /// <summary>
        /// Private so that forms are made through CreateForm, which runs Init once construction is
        /// done.
        /// </summary>
        private frmInvoices()
        {
            InitializeComponent();
            _listHeight = lvInvoices.Height;
            _listTop = lvInvoices.Top;
        }

        public static frmInvoices CreateForm()
        {
            frmInvoices f = new frmInvoices();
            f.Init();
            return f;
        }

        /// <summary>
        /// In Tote mode nothing is fetched and the list is emptied until a tote is entered.
        /// Otherwise all invoices are fetched; null marks a failure, reported with the recorded
        /// comms exception if there is one, else with a plain message.
        /// </summary>
        private void LoadInvoices()
        {
            if (AppController.AppSettings.ReceiptingMode == ReceiptingMode.Tote)
            {
                _invoices = new List<Invoice>();
            }
            else
            {
                WaitCursor.Show(true);
                _invoices = AppController.GetInvoices();
                WaitCursor.Show(false);
                if (_invoices == null)
                {
                    if (AppController.GetCommException() == null)
                    {
                        AppUtilC.MsgErr("Error reading Invoices", "Receipting Invoices");
                    }
                    else
                    {
                        AppController.ShowError(AppController.GetCommException(), "Error reading Invoices");
                    }
                }
            }
        }

        /// <summary>
        /// notifyNoneFound is true only for a freshly entered tote, so a reload after receipting
        /// that leaves the tote with no invoices gives no warning.
        /// </summary>
        private void LoadInvoices(string tote, bool notifyNoneFound)
        {
            WaitCursor.Show(true);
            _invoices = AppController.GetInvoices(tote);
            WaitCursor.Show(false);
            if (_invoices == null)
            {
                if (AppController.GetCommException() == null)
                {
                    AppUtilC.MsgErr("Error reading Invoices", "Receipting Invoices");
                }
                else
                {
                    AppController.ShowError(AppController.GetCommException(), "Error reading Invoices");
                }
            }
            else
            {
                // Warns only when the load worked but found nothing, so a failure never gets both
                // messages.
                if (notifyNoneFound && _invoices.Count == 0)
                {
                    AppUtilC.MsgWarning("Please ensure the Invoice has been downloaded in LOTS via Pharmx", "Receipting Invoices");
                }
            }
        }

        /// <summary>
        /// Each row's Tag holds the InvoiceId, which OpenInvoiceDetals uses to find the full
        /// Invoice again.
        /// </summary>
        private void PopulateInvoices()
        {
            lvInvoices.Items.Clear();
            if (_invoices != null)
            {
                foreach (Invoice invoice in _invoices)
                {
                    var item = new System.Windows.Forms.ListViewItem(invoice.InvoiceNumber);
                    item.Tag = invoice.InvoiceId;
                    item.SubItems.Add(invoice.SupplierName);
                    item.SubItems.Add(invoice.CreatedDTG.ToString("dd/MM/yy"));
                    lvInvoices.Items.Add(item);
                }
            }
        }

        /// <summary>
        /// Runs at creation and again whenever the options screen changes the receipting mode.
        /// </summary>
        private void Init()
        {
            if (AppController.AppSettings.ReceiptingMode == ReceiptingMode.Tote)
            {
                lblTote.Visible = true;
                txtTote.Visible = true;
            }
            else
            {
                lblTote.Visible = false;
                txtTote.Visible = false;
            }

            if (AppController.AppSettings.ReceiptingMode == ReceiptingMode.Tote)
            {
                // Docking is turned off first so the saved height and top take effect; docking to
                // Bottom again keeps that height under the tote row.
                lvInvoices.Dock = System.Windows.Forms.DockStyle.None;
                lvInvoices.Height = _listHeight;
                lvInvoices.Top = _listTop;
                lvInvoices.Dock = System.Windows.Forms.DockStyle.Bottom;
                txtTote.Focus();
            }
            else
            {
                // The tote controls are hidden in this mode, so the list takes the whole client
                // area.
                lvInvoices.Dock = System.Windows.Forms.DockStyle.Fill;
            }
            // Redraws the new layout before the blocking load starts.
            this.Refresh();
            LoadInvoices();
            PopulateInvoices();
        }
        
        /// <summary>
        /// Reads the InvoiceId from the selected row's Tag and scans _invoices for the matching
        /// entry; if none is found the supplier id stays 0 and the names stay empty.
        /// </summary>
        private void OpenInvoiceDetals()
        {
            if (lvInvoices.SelectedIndices.Count == 0)
            {
                AppUtilC.MsgInfo("Please select an invoice to receipt", "Receipting Invoice");
                return;
            }
            int selIdx = lvInvoices.SelectedIndices[0];
            long invoiceId = Convert.ToInt64(lvInvoices.Items[selIdx].Tag);
            int suppplierId = 0;
            string supplier = "";
            string invoiceNo = "";
            try
            {
                foreach (Invoice invoice in _invoices)
                {
                    if (invoice.InvoiceId == invoiceId)
                    {
                        suppplierId = invoice.SupplierId;
                        supplier = invoice.SupplierName;
                        invoiceNo = invoice.InvoiceNumber;
                        break;
                    }
                }
            }
            catch
            { }
            // Only a positive id from the Tag is opened.
            if (invoiceId > 0)
            {
                OpenInvoiceDetals(invoiceId, invoiceNo, suppplierId, supplier);
            }
        }

        /// <summary>
        /// Fetches the invoice's items; a null result means the call failed and the items form is
        /// not shown.
        /// </summary>
        private void OpenInvoiceDetals(long invoiceId, string invoiceNo, int suppplierId, string supplier)
        {
            WaitCursor.Show(true);
            List<InvoiceItem> invItems = AppController.GetInvoiceItems(invoiceId);
            WaitCursor.Show(false);
                
            bool shown = (invItems != null);
            if (shown == false)
            {
                Exception commsExceptionx = AppController.GetCommException();
                // A service fault is turned into a ServiceFault; a faultstring starting with the
                // incorrect-items text gets its own explanation, and any other fault or error gets
                // the general comms message.
                if (commsExceptionx is CFFaultException)
                {
                    CFFaultException ex = commsExceptionx as CFFaultException;
                    ServiceFault sf = FaultSerializer.Deserialize(ex);
                    if (sf != null && sf.FaultString.StartsWith("This invoice has incorrect items"))
                    {
                        string message = "This invoice has 'Unknown' items and cannot be receipted.\n\n" +
                                "Please correct this in LOTS before trying to receipt it.";
                        AppUtilC.MsgInfo(message, "Invoice Items");
                    }
                    else
                        AppController.ShowCommsError("Error reading invoice items", "Invoice Items");
                }
                else
                {
                    AppController.ShowCommsError("Error reading invoice items", "Invoice Items");
                }
            }
            if (shown)
            {
                // The form's InvoiceUpdated flag decides whether the list is reloaded; when it is
                // false the list stays as it was.
                using (frmInvoiceItems f = frmInvoiceItems.ShowForm(invoiceId, invoiceNo, suppplierId, supplier, invItems))
                {
                    if (f.InvoiceUpdated == false)
                        return;

                    if (AppController.AppSettings.ReceiptingMode == ReceiptingMode.Tote)
                    {
                        // Reloads the last tote without the none-found warning; if no tote has
                        // been entered the list is left alone. Focus goes back to the tote box
                        // either way, ready for the next scan.
                        if (_tote.Length > 0)
                        {
                            LoadInvoices(_tote, false);
                            PopulateInvoices();
                        }
                        txtTote.Focus();
                    }
                    else
                    {
                        LoadInvoices();
                        PopulateInvoices();
                    }
                }
            }
        }

        #region Event methods

        private void mnuExit_Click(object sender, EventArgs e)
        {
            // Setting DialogResult closes the form when it is shown modally.
            this.DialogResult = DialogResult.OK;
        }

        private void mnuOptions_Click(object sender, EventArgs e)
        {
            using (frmOptions f = frmOptions.CreateForm(SettingsView.DoNotShowConSettings))
            {
                if (f != null)
                {
                    f.ShowDialog();
                    if (f.ReceiptingModeChanged)
                    {
                        // Lays out the controls and reloads the list again for the new mode.
                        Init();
                    }
                }
            }
        }

        private void mnuSelect_Click(object sender, EventArgs e)
        {
            OpenInvoiceDetals();
        }

        /// <summary>
        /// Only acts when SelectOnClick is set; otherwise the Select menu must be used. The timer
        /// (200 ms in the designer) opens the invoice after this handler has returned.
        /// </summary>
        private void lvInvoices_ItemActivate(object sender, EventArgs e)
        {
            if (AppController.AppSettings.SelectOnClick)
            {
                if (lvInvoices.SelectedIndices.Count > 0)
                {
                    timer1.Enabled = true;
                }
            }
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            // Switched off first so one activation opens the invoice only once.
            timer1.Enabled = false;
            OpenInvoiceDetals();
        }

        private void txtTote_GotFocus(object sender, EventArgs e)
        {
            // The soft keyboard is on only while the tote box has focus.
            inputPanel1.Enabled = true;
        }

        private void txtTote_LostFocus(object sender, EventArgs e)
        {
            inputPanel1.Enabled = false;
        }

        private void txtTote_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar.ToString() == "#") // hash hack
            {
                txtTote.Text = string.Empty;
                e.Handled = true;
            }
            else if (e.KeyChar == '\r')
            {
                // Whitespace-only input loads nothing and keeps the last tote, but the Enter key is
                // still swallowed; after a load the box is cleared for the next scan.
                string tote = txtTote.Text.Trim();
                if (tote.Length > 0)
                {
                    _tote = tote;
                    LoadInvoices(_tote, true);
                    PopulateInvoices();
                    txtTote.Text = string.Empty;
                }
                e.Handled = true;
            }
        }


        #endregion

    }
}
