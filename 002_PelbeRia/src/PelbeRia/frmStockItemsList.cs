/*
 * Modal picker for stock items. ShowForm creates the form, fills it through Init, shows it modally
 * and returns the chosen StockId, or 0 if the form closed without a choice. Each row shows the
 * trade name and the stock on hand, and the row's Tag holds the StockId. The Closing handler
 * copies that Tag into selectedId only when DialogResult is OK.
 */
namespace PelbeRia
{
    using System;
    using System.Windows.Forms;

    using PelbeRia;

    public partial class frmStockItemsList : Form
    {
        /// <summary>
        /// Stays 0 unless the dialog closes with OK.
        /// </summary>
        private int selectedId;
        
        /// <summary>
        /// The form height captured in Init, used as the baseline when the soft input panel's
        /// height is subtracted.
        /// </summary>
        private int m_OriginalPanelHeight = 0;

        public frmStockItemsList()
        {
            InitializeComponent();
        }

        public static int ShowForm(StockItemLookup[] items)
        {
            int selectedId = 0;
            using (frmStockItemsList frm = new frmStockItemsList())
            {
                frm.Init(items);
                frm.ShowDialog();
                // Read after ShowDialog returns, when the Closing handler has already set it.
                selectedId = frm.SelectedId;
            }
            return selectedId;
        }

        private void Init(StockItemLookup[] items)
        {

            if (items != null)
            {
                foreach (StockItemLookup item in items)
                {
                    ListViewItem newItem = new ListViewItem(item.TradeName);
                    // The Closing handler casts this back to int, so it must stay a boxed int.
                    newItem.Tag = item.StockId;

                    newItem.SubItems.Add(item.SOH.ToString());
                    newItem.SubItems.Add(item.TradeName);
                    lvItems.Items.Add(newItem);
                }
            }

            // An empty list or a null array disables Select, so OK cannot be reached with nothing
            // to pick.
            if (lvItems == null || lvItems.Items.Count == 0) mnuOK.Enabled = false;

            m_OriginalPanelHeight = Height;

            // Called once directly so the height is worked out for the panel's current state, not
            // only when that state changes.
            inputPanel1_EnabledChanged(this, new EventArgs());
        }

        public int SelectedId
        {
            get { return selectedId; }
        }

        private void mnuClose_Click(object sender, EventArgs e)
        {
            // Setting DialogResult closes the modal form and raises Closing, which resets
            // selectedId to 0.
            DialogResult = DialogResult.Cancel;
        }

        private void mnuOK_Click(object sender, EventArgs e)
        {
            // Requiring a selection here is what lets the Closing handler index SelectedIndices[0]
            // when the result is OK.
            if (lvItems.SelectedIndices.Count == 0)
            {
                AppUtilC.MsgErr("You should select an item", "Stock items");
            }
            else
            {
                DialogResult = DialogResult.OK;
            }
        }

        private void frmStockItemsList_Closing(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (this.DialogResult == DialogResult.OK)
            {
                int index = lvItems.SelectedIndices[0];
                ListViewItem selected = lvItems.Items[index];
                if (selected != null)
                {
                    selectedId = (int)selected.Tag;
                }
            }
            else
                selectedId = 0;
        }

        private void inputPanel1_EnabledChanged(object sender, EventArgs e)
        {
            int height = 0;

            if (this.inputPanel1.Enabled)
            {
                // For example, an original height of 268 with a panel 80 high gives 188.
                height = (m_OriginalPanelHeight - inputPanel1.Bounds.Height);
            }
            else
            {
                height = m_OriginalPanelHeight;
            }
            Height = height;
        }
    }
}
