/*
 * Fills an about screen from the running assembly's version and attributes and from the server
 * details passed in. The screen closes when Exit is chosen.
 */
using System;
using System.Windows.Forms;
using PelbeRia;

namespace PelbeRia
{
    public partial class frmAbout : Form
    {
        public frmAbout(ServerInfo info)
        {
            InitializeComponent();
            // InitializeComponent creates the labels, so it must run before they are filled.
            showVersionInfo(info);

        }
        void showVersionInfo(ServerInfo info)
        {
            System.Reflection.Assembly _assembly;
            Version version;

            _assembly = this.GetType().Assembly;

            version = _assembly.GetName().Version;
            this.lblClientVersion.Text = String.Format("{0}.{1}.{2}.{3}",
                version.Major.ToString("00"), version.Minor.ToString("00"), version.Build.ToString("00"),version.Revision.ToString("00"));
            this.lblServerVersion.Text = info.Version;
            this.lblBackendName.Text = info.BackendName;
            this.lblBackendVersion.Text = info.BackendVersion;

            this.lblProduct.Text = ((System.Reflection.AssemblyProductAttribute)_assembly.GetCustomAttributes(typeof(System.Reflection.AssemblyProductAttribute), true)[0]).Product;
            this.lblCompany.Text = ((System.Reflection.AssemblyCompanyAttribute)_assembly.GetCustomAttributes(typeof(System.Reflection.AssemblyCompanyAttribute), true)[0]).Company;
            this.lblCopyright.Text = ((System.Reflection.AssemblyCopyrightAttribute)_assembly.GetCustomAttributes(typeof(System.Reflection.AssemblyCopyrightAttribute), true)[0]).Copyright;
            _assembly = null;
            version = null;
        }

        private void mnuOK_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
