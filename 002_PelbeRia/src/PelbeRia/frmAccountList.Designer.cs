using PelbeRia;

namespace PelbeRia
{
    public partial class frmAccountList
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if(disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmAccountList));
            this.mainMenu1 = new System.Windows.Forms.MainMenu();
            this.miSelect = new System.Windows.Forms.MenuItem();
            this.miCancel = new System.Windows.Forms.MenuItem();
            this.mnuTransferOnHold = new System.Windows.Forms.MenuItem();
            this.lvItems = new System.Windows.Forms.ListView();
            this.lvcolPersonIdKey = new System.Windows.Forms.ColumnHeader();
            this.lvcolAccountName = new System.Windows.Forms.ColumnHeader();
            this.lvcolPersonId = new System.Windows.Forms.ColumnHeader();
            this.label1 = new System.Windows.Forms.Label();
            this.tbAccountName = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.lblAccountName = new System.Windows.Forms.Label();
            this.timer1 = new System.Windows.Forms.Timer();
            this.btnFind = new PelbeRia.UserControls.ImageButton();
            this.inputPanel1 = new Microsoft.WindowsCE.Forms.InputPanel(this.components);
            this.SuspendLayout();
            // 
            // mainMenu1
            // 
            this.mainMenu1.MenuItems.Add(this.miSelect);
            this.mainMenu1.MenuItems.Add(this.miCancel);
            this.mainMenu1.MenuItems.Add(this.mnuTransferOnHold);
            // 
            // miSelect
            // 
            this.miSelect.Text = "Select";
            this.miSelect.Click += new System.EventHandler(this.miSelect_Click);
            // 
            // miCancel
            // 
            this.miCancel.Text = "Cancel";
            this.miCancel.Click += new System.EventHandler(this.miCancel_Click);
            // 
            // mnuTransferOnHold
            // 
            this.mnuTransferOnHold.Text = "View";
            this.mnuTransferOnHold.Click += new System.EventHandler(this.mnuTransferOnHold_Click);
            // 
            // lvItems
            // 
            this.lvItems.Activation = System.Windows.Forms.ItemActivation.OneClick;
            this.lvItems.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lvItems.Columns.Add(this.lvcolPersonIdKey);
            this.lvItems.Columns.Add(this.lvcolAccountName);
            this.lvItems.Columns.Add(this.lvcolPersonId);
            this.lvItems.FullRowSelect = true;
            this.lvItems.Location = new System.Drawing.Point(0, 51);
            this.lvItems.Name = "lvItems";
            this.lvItems.Size = new System.Drawing.Size(240, 186);
            this.lvItems.TabIndex = 2;
            this.lvItems.View = System.Windows.Forms.View.Details;
            this.lvItems.ItemActivate += new System.EventHandler(this.lvItems_ItemActivate);
            this.lvItems.SelectedIndexChanged += new System.EventHandler(this.lvItems_SelectedIndexChanged);
            // 
            // lvcolPersonIdKey
            // 
            this.lvcolPersonIdKey.Text = "PersonIdKey";
            this.lvcolPersonIdKey.Width = 0;
            // 
            // lvcolAccountName
            // 
            this.lvcolAccountName.Text = "Account Name";
            this.lvcolAccountName.Width = 180;
            // 
            // lvcolPersonId
            // 
            this.lvcolPersonId.Text = "ID";
            this.lvcolPersonId.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.lvcolPersonId.Width = 45;
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(0, 4);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(237, 17);
            this.label1.Text = "Please enter an Account Name or Id:";
            // 
            // tbAccountName
            // 
            this.tbAccountName.Location = new System.Drawing.Point(3, 24);
            this.tbAccountName.Name = "tbAccountName";
            this.tbAccountName.Size = new System.Drawing.Size(189, 21);
            this.tbAccountName.TabIndex = 5;
            this.tbAccountName.GotFocus += new System.EventHandler(this.tbAccountName_GotFocus);
            this.tbAccountName.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbAccountName_KeyDown);
            this.tbAccountName.LostFocus += new System.EventHandler(this.tbAccountName_LostFocus);
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.label2.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.label2.Location = new System.Drawing.Point(4, 244);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(63, 20);
            this.label2.Text = "Account:";
            // 
            // lblAccountName
            // 
            this.lblAccountName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblAccountName.Location = new System.Drawing.Point(66, 244);
            this.lblAccountName.Name = "lblAccountName";
            this.lblAccountName.Size = new System.Drawing.Size(171, 20);
            // 
            // timer1
            // 
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // btnFind
            // 
            this.btnFind.Image = ((System.Drawing.Image)(resources.GetObject("btnFind.Image")));
            this.btnFind.Location = new System.Drawing.Point(198, 24);
            this.btnFind.MakeTransparent = true;
            this.btnFind.Name = "btnFind";
            this.btnFind.Size = new System.Drawing.Size(20, 20);
            this.btnFind.TabIndex = 3;
            this.btnFind.UseParentBkColor = false;
            this.btnFind.Click += new System.EventHandler(this.btnFind_Click);
            // 
            // frmAccountList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(240, 268);
            this.ControlBox = false;
            this.Controls.Add(this.lblAccountName);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.btnFind);
            this.Controls.Add(this.tbAccountName);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.lvItems);
            this.Menu = this.mainMenu1;
            this.MinimizeBox = false;
            this.Name = "frmAccountList";
            this.Text = "Account List";
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.MainMenu mainMenu1;
        private System.Windows.Forms.MenuItem miSelect;
        private System.Windows.Forms.ListView lvItems;
        private System.Windows.Forms.ColumnHeader lvcolAccountName;
        private System.Windows.Forms.ColumnHeader lvcolPersonId;
        private System.Windows.Forms.MenuItem miCancel;
        private UserControls.ImageButton btnFind;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox tbAccountName;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label lblAccountName;
        private System.Windows.Forms.ColumnHeader lvcolPersonIdKey;
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.MenuItem mnuTransferOnHold;
        private Microsoft.WindowsCE.Forms.InputPanel inputPanel1;
    }
}
