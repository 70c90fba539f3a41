/*
 * A Windows Forms wizard that deactivates the client licence of the product described by
 * Activation.Data, either on-line through the server or off-line by clearing a local file. The
 * start tab shows the product's codes. The Deactivate button or the off-line button sets
 * strStatus, confirms with the user and opens the process tab. ShowTab runs the chosen
 * deactivation at once, and it sets percentEnd and tpProcessNext. timer2 then fills the progress
 * bar and moves to tpProcessNext.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Activation
{
    public partial class frmDeActivation : Form
    {
        public frmDeActivation()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Product name plus version with dots inserted; built in Load and reused in the title,
        /// dialogs and result messages, so it stays empty until Load has run.
        /// </summary>
        private string pvName = "";
        /// <summary>
        /// Value shown by progressBar1; timer2 raises it by one per step toward percentEnd.
        /// </summary>
        private int percent = 0;
        /// <summary>
        /// Position of panel1 captured in Load, so the start tab can put the panel back there each
        /// time it is shown.
        /// </summary>
        private Point locSt = new Point();
        /// <summary>
        /// Tab that timer2 opens once the progress reaches 100: tbEnd after an on-line attempt,
        /// tbOff after an off-line one.
        /// </summary>
        private TabPage tpProcessNext = new TabPage();
        /// <summary>
        /// Progress target set by the deactivation steps; exactly 100 means the step is done and
        /// lets the timer finish the bar and switch tabs, and any value above 100 only stops the
        /// timer.
        /// </summary>
        private int percentEnd = 0;
        /// <summary>
        /// Either "OnLine" or "OffLine"; ShowTab and timer2 use it to choose which deactivation
        /// routine runs. Any other value runs neither.
        /// </summary>
        private string strStatus = "";

        /// <summary>
        /// Designer container released in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private TabControl tabControl1;
        private TabPage tbStart;
        private TabPage tbEnd;
        private TabPage tbOff;
        private Button btnCancel;
        private Button btnAccept;
        public Button btnDeActOff;
        public Button btnFinish;
        private Timer timer2;
        private TabPage tbProcess;
        public Button btnExitOff;
        private PictureBox pictureBox4;
        private PictureBox pictureBox3;
        private PictureBox pictureBox5;
        private Label label3;
        private Label label5;
        private Panel panel6;
        private Label label9;
        private GroupBox groupBox1;
        private GroupBox groupBox6;
        private GroupBox groupBox10;
        private Label lblHeadPro;
        private GroupBox groupBox2;
        private Label lblAct;
        private Label lblProductName;
        private Label label2;
        private Label label1;
        private PictureBox picIcon;
        private Label lblReg;
        private GroupBox groupBox3;
        private Label lblEndMsg2;
        private Label lblEndMsg;
        private GroupBox groupBox12;
        private Label lblEndHead;
        private Label lbProcess;
        private ProgressBar progressBar1;
        private GroupBox groupBox4;
        private GroupBox groupBox5;
        private Label lblHeadOff;
        private Button button1;
        private Button button2;
        private Label label4;
        private Label label7;
        private Label label8;
        private ImageList imgLogo;
        private Panel panel1;
        private Label label12;
        private Label label11;
        private Label lblStartMsg2;
        private Label lblStartMsg;
        private Label lblMsgProcess;
        private TextBox textBox1;

        /// <summary>
        /// Fills the title and start tab, then picks the logo: Capture and any unlisted type use
        /// image 0, EditorPro uses image 1.
        /// </summary>
        private void frmDeActivation_new_Load(object sender, EventArgs e)
        {
            Application.DoEvents();
            pvName = Activation.Data.Product.Name + " " + Activation.InsertDot(Activation.Data.Product.Version);
            this.Text = "Client Deactivation - " + pvName;
            // Must be read before ShowTab(tbStart), which moves panel1 back to this saved spot.
            locSt = panel1.Location;
            ShowTab(tbStart);
            int i = 0;
            switch (Activation.Data.Product.Type)
            {
                case Activation.ProductType.Capture:
                    i = 0;
                    break;
                case Activation.ProductType.EditorPro:
                    i = 1;
                    break;
                default:
                    break;
            }
            picIcon.Image = imgLogo.Images[i];
        }

        private void btnAccept_Click(object sender, EventArgs e)
        {
            // Stays disabled while the modal dialog is open and also while ShowTab(tbProcess) runs
            // the whole on-line deactivation, which happens synchronously inside this handler.
            btnAccept.Enabled = false;
            string msg = "We will collect the below information during the deactivate process of " + pvName + " :" + "\r\n" + "\r\n";
            msg = msg + "* Product Name" + "\r\n" + "* Product Version" + "\r\n" + "* Registration Code" + "\r\n" + "* Serial Number" + "\r\n" + "\r\n" + "This information helps us to improve the " + pvName + "\r\n";
            msg += "availablity and our service." + "\r\n" + "\r\n" + "This process will take about 2-3 minutes." + "\r\n" + "\r\n" + "Click 'Yes' to continue, or 'No' to stop deactivate.";
            string tit = pvName + " - Client Deactivation";
            if (MessageBox.Show(msg,tit, MessageBoxButtons.YesNo,MessageBoxIcon.Information) == DialogResult.Yes)
            {
                // Set only after the user answers Yes, so declining leaves the previous mode in
                // place.
                strStatus = "OnLine";
                lbProcess.Text = "Deactivating on-line...";
                lblMsgProcess.Text = "We are rechecking the code and send deactivate" + "\r\n" + "information to the server...";

                ShowTab(tbProcess);
            }
            btnAccept.Enabled = true;
        }

        /// <summary>
        /// Dispatches on the tab's Name, so the case strings must match the names given to the tab
        /// pages. Whatever the case, the given tab is selected at the end.
        /// </summary>
        private void ShowTab(TabPage objTab) 
        {
            // Stops any running progress first; only the tbProcess case turns the timer back on.
            timer2.Enabled = false;
            switch (objTab.Name)
            {
                case "tbStart":
                    lblProductName.Text = pvName;
                    // Shows the registration and activation codes in the form produced by
                    // InsertPlace.
                    lblReg.Text = Activation.InsertPlace(Activation.Data.RegistrationCode);
                    lblAct.Text = Activation.InsertPlace(Activation.Data.ActivationCode);
                    label11.Visible = false;
                    label12.Visible = false;
                    lblStartMsg.Text = "This wizard will help you deactivate the software" + "\r\n" + "products" + " " + pvName + ".  This action will also deactivate" + "\r\n" + "the client license.  You can not use the precess client" + "\r\n" + "until you have activated it again.";
                    lblStartMsg2.Text = "If you need more assistance please contact the" + "\r\n" + pvName + " Support at 1-800-555-0100 or" + "\r\n" + "email info@support.example.  Please have your Product" + "\r\n" + "Serial Number available to support.";
                    btnAccept.Text = "Deactivate";
                    btnAccept.Size = new System.Drawing.Size(75, 28);
                    btnAccept.Location = new System.Drawing.Point(413,454);
                    panel1.Location = locSt;
                    break;
                case "tbProcess":
                    // Selects the process tab and pumps messages before the long deactivation
                    // call, so the tab is drawn while the call blocks.
                    tabControl1.SelectedTab = tbProcess;
                    Application.DoEvents();
                    // Resets the progress state so that a retry starts again from 0.
                    progressBar1.Value = 0;
                    percent = 0;
                    percentEnd = 0;
                    timer2.Enabled = true;
                    lblHeadPro.Text = "Deactivating...";
                    lbProcess.Text = "Checking products information";
                    lblMsgProcess.Text= "Please wait for a while until the check is complete.";
                    // The chosen routine finishes before returning and leaves percentEnd at 100,
                    // so the timer's next tick completes the bar.
                    switch (strStatus)
                    {
                        case "OnLine":
                            lblHeadPro.Text = "Deactivating on-Line";
                            lbProcess.Text = "Checking products information";
                            lblMsgProcess.Text = "Please wait for a while until the check is complete.";
                            StartDeActivate();
                            break;
                        case "OffLine":
                            lblHeadPro.Text = "Deactivating off-Line";
                            lbProcess.Text = "Deleting activate file";
                            lblMsgProcess.Text = "Please wait for a while until the process is complete.";
                            StartDeActivateOff();
                            break;
                        default:
                            break;
                    }
                    Application.DoEvents();
                    SetProgressBar();
                    break;
                case "tbEnd":
                    break;
                case "tbOff":
                    break;
                default:
                    break;
            }
            tabControl1.SelectedTab = objTab;
        }
        private void SetProgressBar()
        {

        }
        /// <summary>
        /// Off-line path: clears the local activation file and points the wizard at tbOff, whose
        /// message names Activation.filePathSys. It ends with percentEnd at 100.
        /// </summary>
        private void StartDeActivateOff()
        {
            lbProcess.Text = "Removing the deactivate file";
            percentEnd = 50;
            Activation.ClearFileForDeactivate();
            tpProcessNext = tbOff;
            label3.Text = "Products" + " " + Activation.filePathSys + " " + "already deactivated the license. Please do not forget to euninstall the product to complete the deactivation. We recommned that if you are moving the computer." ;
            percentEnd = 100;

        }
        /// <summary>
        /// On-line path: checks the connection, then asks Activation to deactivate, and fills the
        /// end tab with the result. Success hides the off-line button and labels the closing button
        /// Finish. Failure shows the off-line button and labels it Cancel so the user can switch
        /// modes.
        /// </summary>
        private void StartDeActivate()
        {
            // Steps of 30 and 70 mark progress through the checks, but only the final 100 is acted
            // on by the timer.
            percentEnd = 30;
            if (Activation.TestConnectToServer())
            {
                percentEnd = 70;
                if (Activation.StartDeactivate() == true)
                {
                    lblEndHead.Text = "Congratulations";
                    lblEndMsg.Text = "Congratulations you have deactivated " + pvName + "" + "\r\n" + "License Successfully.";
                    lblEndMsg2.Text = "Do not forget to euninstall the product to complete the" + "\r\n" + "deactivation " + pvName + " We recommned that if you" + "\r\n" + "are moving the computer. ";
                    btnDeActOff.Visible = false;
                    btnFinish.Text = "Finish";
                }
                else
                {
                    lblEndHead.Text = "Activation failed!";
                    lblEndMsg.Text = "Sorry we had error deactivate on-line" + "\r\n";
                    lblEndMsg2.Text = "You can try again or try to deactivate off-line.";
                    // Offers off-line deactivation as the fallback after a server-side failure.
                    btnDeActOff.Visible = true;
                    btnFinish.Text = "Cancel";
                }
            }
            else
            {
                percentEnd = 70;
                lblEndHead.Text = "Activation failed!";
                lblEndMsg.Text = "Sorry we had error deactivate on-line" + "\r\n" + "Your computer may not have a network connection." + "\r\n" + "or we cannot communicate with a server now.";
                lblEndMsg2.Text = "You can try again or try to deactivate off-line.";
                btnDeActOff.Visible = true;
                btnFinish.Text = "Cancel";
            }
            // Either result ends on tbEnd; the text set above tells success from failure.
            tpProcessNext = tbEnd;
            percentEnd = 100;
        }
        /// <summary>
        /// Drives the progress bar. With percentEnd at 100 and percent below it, one tick loops
        /// percent up to 100. The next tick sees percent equal to 100, opens tpProcessNext and
        /// stops the timer.
        /// </summary>
        private void timer2_Tick(object sender, EventArgs e)
        {
            if (percentEnd >= 100)
            {
                if (percentEnd == 100)
                {
                    if (percent < percentEnd)
                    {
                        // Runs the remaining steps within one tick, pumping messages between them
                        // so the bar is visibly animated.
                        do
                        {
                            percent += 1;
                            progressBar1.Value = percent;
                            Application.DoEvents();
                        } while (percent < 100);
                    }
                    else
                    {
                        percent = 100;
                        progressBar1.Value = percent;
                        Application.DoEvents();
                        // ShowTab disables timer2 itself; the following line keeps it off even
                        // when the next tab is shown.
                        ShowTab(tpProcessNext);
                        timer2.Enabled = false;
                    }
                }
                else
                {
                    timer2.Enabled = false;
                }
            }
            else
            {
                // Below-100 targets advance only while the target is under 90 and not yet reached,
                // one step per tick.
                if (percentEnd < 90 && percent < percentEnd)
                {
                    percent += 1;
                    progressBar1.Value = percent;
                    Application.DoEvents();
                    // When the climb reaches 30, the routine for the current mode is started from
                    // the timer.
                    if (percent == 30) 
                    {
                        switch (strStatus)
                        {
                            case "OnLine":
                                StartDeActivate();
                                break;
                            case "OffLine":
                                StartDeActivateOff();
                                break;
                            default:
                                break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Switches the wizard to off-line mode before asking; the mode stays OffLine even if the
        /// user answers No.
        /// </summary>
        private void btnDeActOff_Click(object sender, EventArgs e)
        {
            strStatus = "OffLine";
            string msg = "We will collect the below information during the deactivate process of " + pvName + " :" + "\r\n" + "\r\n";
            msg = msg + "* Product Name" + "\r\n" + "* Product Version" + "\r\n" + "* Registration Code" + "\r\n" + "* Serial Number" + "\r\n" + "\r\n" + "This information helps us to improve the " + pvName + "\r\n";
            msg += "availablity and our service." + "\r\n" + "\r\n" + "This process will take about 30 second." + "\r\n" + "\r\n" + "Click 'Yes' to continue, or 'No' to stop deactivate.";
            string tit = pvName + " - Client Deactivation";
            if (MessageBox.Show(msg, tit, MessageBoxButtons.YesNo, MessageBoxIcon.Information) == DialogResult.Yes)
            {
                lbProcess.Text = "Deactivating off-line...";
                lblMsgProcess.Text = "We are rechecking the code and send deactivate information to the server...";
                Application.DoEvents();
                // Starts the off-line deactivation synchronously through ShowTab, as the on-line
                // button does.
                ShowTab(tbProcess);
            }
        }

        /// <summary>
        /// Disposes the designer components only on an explicit dispose, then lets Form release its
        /// own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
