using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Threading;
using Microsoft.Win32;
using System.Diagnostics;
using System.Resources;
using System.Reflection;
using System.ComponentModel.Design;

namespace IxteRoEditorPro
{
    public partial class UpdateVersion : Form
    {
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Button btnDownload;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label lblLatestversion;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label lblCurrentVersion;
        private System.Windows.Forms.Label label5;

        public UpdateVersion()
        {
            InitializeComponent();
        }

        private void btnDownload_Click(object sender, EventArgs e)
        {
            try
            {
                // The URL is handed to the shell, which opens it with the default handler.
                System.Diagnostics.Process.Start("https://downloads.example/releases/latest/setup.exe"); // Open the download page for the new version
            }
            catch
            {
                MessageBox.Show("Could not open Link: \nPlease Check...");
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        // change label text
        private void Update_Load(object sender, EventArgs e)
        {
            // Placeholder text, shown until Checking writes the result.
            lblLatestversion.Text = "Get latest version...";
            // The lookup runs on its own thread so the form can appear while the latest version is
            // still being fetched. The start is posted, so the form's handle is made before
            // Checking posts its results to it.
            Thread t = new Thread(Checking);
            this.BeginInvoke(new MethodInvoker(t.Start));
        }

        private void Checking()
        {
            CheckUpdate cu = new CheckUpdate();
            string latest = cu.CheckVersion();
            // The labels and the button are set on the form's thread; a form already closed
            // takes no result.
            try
            {
                this.BeginInvoke(new MethodInvoker(delegate
                {
                    lblCurrentVersion.Text = cu.AssemblyVersion; // Current software version
                    lblLatestversion.Text = latest; // Latest software version
                    // Any difference in the two texts enables the download, whether the latest is newer or
                    // not; identical texts keep it disabled.
                    if (lblCurrentVersion.Text != lblLatestversion.Text) // Button state
                    {
                        btnDownload.Enabled = true;
                    }
                    else
                    {
                        btnDownload.Enabled = false;
                    }
                }));
            }
            catch (InvalidOperationException)
            {
            }
        }

        protected override void Dispose(bool disposing)
        {
            // components is null when the designer created no components.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
