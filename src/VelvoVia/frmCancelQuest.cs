namespace VelvoVia
{
    using System;
    using System.Windows.Forms;

    /// <summary>
    /// Asks whether a running ebook build is to be cancelled, and whether the files already
    /// written are kept.
    /// </summary>
    public partial class frmCancelQuest : Form
    {
        private bool isCancel;

        public frmCancelQuest()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Shows the "keep the files already made" check box (one output per book).
        /// </summary>
        public bool IsShowChkKeepTmp
        {
            set { chkKeepTmp.Visible = value; }
        }

        public bool IsCancel
        {
            get { return isCancel; }
        }

        public bool IsKeepTmp
        {
            get { return chkKeepTmp.Checked; }
        }

        private void btnYes_Click(object sender, EventArgs e)
        {
            isCancel = true;
            Close();
        }

        private void btnNo_Click(object sender, EventArgs e)
        {
            isCancel = false;
            Close();
        }
    }
}
