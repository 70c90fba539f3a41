using System;
using System.Windows.Forms;

namespace Activation
{
    /// <summary>
    /// Help dialog of the off-line page: how to get an activation key, and the hardware ID of this
    /// computer that the key is made for.
    /// </summary>
    public partial class frmHowGetAct : Form
    {
        public frmHowGetAct()
        {
            InitializeComponent();
        }

        private void frmHowGetAct_Load(object sender, EventArgs e)
        {
            txtHardwareID.Text = Activation.Data.HardwareID;
        }
    }
}
