/*
 * Loads the stock transfers on hold from AppController when the form opens and lists one row for
 * each, showing the sale ID and the account holder's name. Select reads the sale ID back from the
 * focused row, stores it in AppController.StockTransferSaleId and closes with DialogResult OK. If
 * no usable row is focused, it shows an error and the form stays open. Cancel closes without
 * setting the ID.
 */
namespace PelbeRia
{
    using System;
    using System.Windows.Forms;

    public partial class frmStockTransfersOnHold : Form
    {
        public frmStockTransfersOnHold()
        {
            InitializeComponent();
        }

        private void lvItems_ItemActivate(object sender, EventArgs e)
        {

        }

        private void lvItems_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void frmStockTransfersOnHold_Load(object sender, EventArgs e)
        {
            try
            {
                var transfers = AppController.GetStockTransfersOnHold();

                foreach (var transfer in transfers)
                {
                    // The sale ID is the item text, in the first column, because
                    // getSaleIdFromListView parses it back from Text.
                    var item = new ListViewItem(transfer.SaleId.ToString());

                    item.SubItems.Add(getFullNameFromStockTransferDetails(transfer));

                    lvItems.Items.Add(item);
                }


            }
            catch (Exception ex)
            {

                // A failure partway through leaves the list partly filled or empty, and the form
                // stays open.
                AppController.ShowError(ex, "Error opening Stock Transfers on Hold");
            }
        }

        private string getFullNameFromStockTransferDetails(StockTransferDetails details)
        {
            // The space is left out when FirstName is empty, so "" and "Smith" give "Smith", while
            // "Ann" gives "Ann Smith".
            return (details.FirstName.Length > 0 ? details.FirstName + " " : "") + details.LastName;
        }

        private void mnuSelect_Click(object sender, EventArgs e)
        {
            int saleId = getSaleIdFromListView();

            // A value of 0 means no row was focused or its text did not parse.
            if (saleId > 0)
            {
                AppController.StockTransferSaleId = saleId;
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
            else
            {
                AppUtilC.MsgErr("No Stock Transfer Selected. Please select a Stock Transfer.", "Stock Transfer");
                
            }
        }

        private int getSaleIdFromListView()
        {
            var saleId = 0;
            try
            {
                

                // This uses the focused item, not the selection. When nothing is focused, the null
                // reference throws and the catch leaves saleId at 0, as it does for non-numeric
                // text.
                ListViewItem focusedItem = lvItems.FocusedItem;

                saleId = int.Parse(focusedItem.Text);
            }
            catch (Exception)
            {
            }
            
            return saleId;
        }

        private void mnuCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
