/*
 * Shows the running assembly's version in the about dialog, exposes the registration and
 * activation codes as the read-write text of their labels, and opens the update dialog modally
 * from the update link.
 */
using System;
using System.Reflection;
using System.Windows.Forms;

namespace IxteRoEditorPro.Dialog
{
    /// <summary>
    /// Program name, version, and the registration and activation codes of this install.
    /// </summary>
    public partial class AboutBox : Form
    {
        public AboutBox()
        {
            InitializeComponent();
            lblVersion.Text = "Version " + Assembly.GetExecutingAssembly().GetName().Version.ToString();
        }

        public string RegCode
        {
            get { return lblRegCode.Text; }
            set { lblRegCode.Text = value; }
        }

        public string ActivateCode
        {
            get { return lblActivateCode.Text; }
            set { lblActivateCode.Text = value; }
        }

        /// <summary>
        /// The update dialog is disposed as soon as it closes.
        /// </summary>
        public void llblUpdate_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            using (UpdateVersion update = new UpdateVersion())
            {
                update.ShowDialog();
            }
        }
    }
}
