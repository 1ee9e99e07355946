namespace Obtetix.Mobile.Startup.Forms
{
    partial class frmMain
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
            if (disposing && (components != null))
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMain));
            this.mnuMain = new System.Windows.Forms.MainMenu();
            this.sipMain = new Microsoft.WindowsCE.Forms.InputPanel(this.components);
            this.pnlMain = new System.Windows.Forms.Panel();
            this.lvwProgress = new System.Windows.Forms.ListView();
            this.colProgress = new System.Windows.Forms.ColumnHeader();
            this.imlIcons = new System.Windows.Forms.ImageList();
            this.pnlMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // sipMain
            // 
            this.sipMain.EnabledChanged += new System.EventHandler(this.sipMain_EnabledChanged);
            // 
            // pnlMain
            // 
            this.pnlMain.AutoScroll = true;
            this.pnlMain.Controls.Add(this.lvwProgress);
            this.pnlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlMain.Location = new System.Drawing.Point(0, 0);
            this.pnlMain.Name = "pnlMain";
            this.pnlMain.Size = new System.Drawing.Size(240, 268);
            // 
            // lvwProgress
            // 
            this.lvwProgress.Columns.Add(this.colProgress);
            this.lvwProgress.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lvwProgress.FullRowSelect = true;
            this.lvwProgress.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
            this.lvwProgress.LargeImageList = this.imlIcons;
            this.lvwProgress.Location = new System.Drawing.Point(0, 0);
            this.lvwProgress.Name = "lvwProgress";
            this.lvwProgress.Size = new System.Drawing.Size(240, 268);
            this.lvwProgress.SmallImageList = this.imlIcons;
            this.lvwProgress.TabIndex = 0;
            this.lvwProgress.View = System.Windows.Forms.View.Details;
            // 
            // colProgress
            // 
            this.colProgress.Text = "Progress";
            this.colProgress.Width = 220;
            // 
            // imlIcons
            // 
            this.imlIcons.Images.Clear();
            this.imlIcons.Images.Add(((System.Drawing.Image)(resources.GetObject("resource"))));
            this.imlIcons.Images.Add(((System.Drawing.Image)(resources.GetObject("resource1"))));
            this.imlIcons.Images.Add(((System.Drawing.Image)(resources.GetObject("resource2"))));
            this.imlIcons.Images.Add(((System.Drawing.Image)(resources.GetObject("resource3"))));
            this.imlIcons.Images.Add(((System.Drawing.Image)(resources.GetObject("resource4"))));
            this.imlIcons.Images.Add(((System.Drawing.Image)(resources.GetObject("resource5"))));
            this.imlIcons.Images.Add(((System.Drawing.Image)(resources.GetObject("resource6"))));
            // 
            // frmMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(240, 268);
            this.ControlBox = false;
            this.Controls.Add(this.pnlMain);
            this.Menu = this.mnuMain;
            this.Name = "frmMain";
            this.Text = "Update Checker ...";
            this.Load += new System.EventHandler(this.frmMain_Load);
            this.Activated += new System.EventHandler(this.frmMain_Activated);
            this.Closing += new System.ComponentModel.CancelEventHandler(this.frmMain_Closing);
            this.pnlMain.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.MainMenu mnuMain;
        private Microsoft.WindowsCE.Forms.InputPanel sipMain;
        private System.Windows.Forms.Panel pnlMain;
        private System.Windows.Forms.ImageList imlIcons;
        private System.Windows.Forms.ListView lvwProgress;
        private System.Windows.Forms.ColumnHeader colProgress;
    }
}
