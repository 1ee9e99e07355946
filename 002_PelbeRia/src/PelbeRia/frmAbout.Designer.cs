namespace PelbeRia
{
    partial class frmAbout
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.MainMenu mnuMain;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmAbout));
            this.mnuMain = new System.Windows.Forms.MainMenu();
            this.mnuOK = new System.Windows.Forms.MenuItem();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.pboxLogo = new System.Windows.Forms.PictureBox();
            this.label4 = new System.Windows.Forms.Label();
            this.lblClientVersion = new System.Windows.Forms.Label();
            this.lblBackendVersion = new System.Windows.Forms.Label();
            this.lblBackendName = new System.Windows.Forms.Label();
            this.lblServerVersion = new System.Windows.Forms.Label();
            this.lblProduct = new System.Windows.Forms.Label();
            this.lblCompany = new System.Windows.Forms.Label();
            this.lblCopyright = new System.Windows.Forms.Label();
            this.menuItem1 = new System.Windows.Forms.MenuItem();
            this.menuItem2 = new System.Windows.Forms.MenuItem();
            this.SuspendLayout();
            // 
            // mnuMain
            // 
            this.mnuMain.MenuItems.Add(this.mnuOK);
            this.mnuMain.MenuItems.Add(this.menuItem1);
            this.mnuMain.MenuItems.Add(this.menuItem2);
            // 
            // mnuOK
            // 
            this.mnuOK.Text = "Exit";
            this.mnuOK.Click += new System.EventHandler(this.mnuOK_Click);
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(11, 132);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(101, 20);
            this.label3.Text = "Backend Version:";
            this.label3.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(11, 105);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(101, 20);
            this.label2.Text = "Backend Type:";
            this.label2.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(11, 78);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(101, 20);
            this.label1.Text = "Server Version:";
            this.label1.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // pboxLogo
            // 
            this.pboxLogo.Image = ((System.Drawing.Image)(resources.GetObject("pboxLogo.Image")));
            this.pboxLogo.Location = new System.Drawing.Point(11, 3);
            this.pboxLogo.Name = "pboxLogo";
            this.pboxLogo.Size = new System.Drawing.Size(226, 38);
            // 
            // label4
            // 
            this.label4.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.label4.Location = new System.Drawing.Point(11, 51);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(101, 20);
            this.label4.Text = "Client Version:";
            this.label4.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblClientVersion
            // 
            this.lblClientVersion.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.lblClientVersion.Location = new System.Drawing.Point(118, 51);
            this.lblClientVersion.Name = "lblClientVersion";
            this.lblClientVersion.Size = new System.Drawing.Size(106, 20);
            this.lblClientVersion.Text = "Client Version";
            // 
            // lblBackendVersion
            // 
            this.lblBackendVersion.Location = new System.Drawing.Point(118, 132);
            this.lblBackendVersion.Name = "lblBackendVersion";
            this.lblBackendVersion.Size = new System.Drawing.Size(106, 20);
            this.lblBackendVersion.Text = "Backend Version";
            // 
            // lblBackendName
            // 
            this.lblBackendName.Location = new System.Drawing.Point(118, 105);
            this.lblBackendName.Name = "lblBackendName";
            this.lblBackendName.Size = new System.Drawing.Size(106, 20);
            this.lblBackendName.Text = "Backend Type";
            // 
            // lblServerVersion
            // 
            this.lblServerVersion.Location = new System.Drawing.Point(118, 78);
            this.lblServerVersion.Name = "lblServerVersion";
            this.lblServerVersion.Size = new System.Drawing.Size(106, 20);
            this.lblServerVersion.Text = "Server Version";
            // 
            // lblProduct
            // 
            this.lblProduct.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.lblProduct.Location = new System.Drawing.Point(11, 173);
            this.lblProduct.Name = "lblProduct";
            this.lblProduct.Size = new System.Drawing.Size(213, 20);
            this.lblProduct.Text = "lblProduct";
            // 
            // lblCompany
            // 
            this.lblCompany.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.lblCompany.Location = new System.Drawing.Point(11, 193);
            this.lblCompany.Name = "lblCompany";
            this.lblCompany.Size = new System.Drawing.Size(213, 20);
            this.lblCompany.Text = "lblCompany";
            // 
            // lblCopyright
            // 
            this.lblCopyright.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.lblCopyright.Location = new System.Drawing.Point(11, 213);
            this.lblCopyright.Name = "lblCopyright";
            this.lblCopyright.Size = new System.Drawing.Size(213, 20);
            this.lblCopyright.Text = "lblCopyright";
            // 
            // menuItem1
            // 
            this.menuItem1.Enabled = false;
            this.menuItem1.Text = " ";
            // 
            // menuItem2
            // 
            this.menuItem2.Enabled = false;
            this.menuItem2.Text = " ";
            // 
            // frmAbout
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(240, 268);
            this.ControlBox = false;
            this.Controls.Add(this.lblCopyright);
            this.Controls.Add(this.lblCompany);
            this.Controls.Add(this.lblProduct);
            this.Controls.Add(this.lblClientVersion);
            this.Controls.Add(this.lblBackendVersion);
            this.Controls.Add(this.lblBackendName);
            this.Controls.Add(this.lblServerVersion);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.pboxLogo);
            this.Menu = this.mnuMain;
            this.MinimizeBox = false;
            this.Name = "frmAbout";
            this.Text = "About DorriRo";
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.PictureBox pboxLogo;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label lblClientVersion;
        private System.Windows.Forms.Label lblBackendVersion;
        private System.Windows.Forms.Label lblBackendName;
        private System.Windows.Forms.Label lblServerVersion;
        private System.Windows.Forms.Label lblProduct;
        private System.Windows.Forms.Label lblCompany;
        private System.Windows.Forms.Label lblCopyright;
        private System.Windows.Forms.MenuItem mnuOK;
        private System.Windows.Forms.MenuItem menuItem1;
        private System.Windows.Forms.MenuItem menuItem2;
    }
}
