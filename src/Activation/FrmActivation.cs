/*
 * Runs a tabbed activation wizard for the product: online activation against a server, offline
 * activation with a typed key, or deferring. Button handlers set strStatus and call ShowTab.
 * Showing the process page resets the progress bar and starts timer1. Each tick moves the bar one
 * step; when it reaches 30 the tick runs the step matching strStatus. That step sets percentEnd,
 * picks tpProcessNext or tpProcessBack, and may raise flagStartErr. Once percentEnd is 100 the
 * timer fills the bar, shows the chosen page and stops. Server exchanges are built with GenToken,
 * sent with SendDataToServer and checked with CheckDataValidCallBack.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using static Activation.Activation;
using static Activation.Activation.Data;
using System.Diagnostics;
using System.Text.RegularExpressions;
using System.Threading;
using Microsoft.Win32;

namespace Activation
{
    public partial class frmActivation : Form
    {
        /// <summary>
        /// Set only by StartConnect. The timer reads it, and only for the StartConnectToServer
        /// status, to choose between tpProcessNext and tpProcessBack.
        /// </summary>
        bool flag_process = false;

        /// <summary>
        /// Current progress bar value. Only timer1_Tick raises it, and ShowTab resets it to 0 when
        /// the process page opens.
        /// </summary>
        int percent = 0;
        /// <summary>
        /// Target the timer climbs toward. The process page starts it at 30, the step at 30 may
        /// raise it (50, 70, 75), and 100 tells the timer to finish and change page.
        /// </summary>
        int percentEnd = 0;

        /// <summary>
        /// Registration code stored before this form opened. While non-empty, returning to the
        /// start page keeps both registration boxes filled.
        /// </summary>
        string regGet = "";
        /// <summary>
        /// Page the process screen returns to after a buy link is clicked, so the wizard lands back
        /// where the user was.
        /// </summary>
        TabPage pageBuy;
        /// <summary>
        /// Design-time positions, captured in Load before any move. ShowTab shifts the panels 60 px
        /// down after an error and restores them from these otherwise.
        /// </summary>
        Point localStart;
        Point localReg;
        /// <summary>
        /// Pages the timer shows when a process run ends. The back page is used only when the
        /// connection test for StartConnectToServer fails.
        /// </summary>
        TabPage tpProcessNext = new TabPage();
        TabPage tpProcessBack = new TabPage();
        #region "Event Control"

   

        public frmActivation()
        {
            Application.DoEvents();
            InitializeComponent();
            Application.DoEvents();
        }
        /// <summary>
        /// Selects which step the timer runs at 30% and how ShowTab labels the process page. Values
        /// are StartConnectToServer, OpenLinkBuy, StartActivateOnline, StartActivateOffline and
        /// StartActivateInfo.
        /// </summary>
        string strStatus = "";
        /// <summary>
        /// StartActivateInfo sends cusID instead of the typed customer fields only when this holds
        /// "1".
        /// </summary>
        string md = "";
        /// <summary>
        /// Customer identifier taken from field 0 of an email lookup reply. It is cleared on every
        /// failed lookup.
        /// </summary>
        string cusID = "";

        /// <summary>
        /// Product name plus dotted version. It is used in the title, the buy-link text and the
        /// success message.
        /// </summary>
        string pvName = "";

        /// <summary>
        /// Builds the title and product label, records panel positions, then shows the start page.
        /// When a stored code exists, it appears formatted in lblReg and pre-fills both
        /// registration boxes, and panel1 moves up 10 px.
        /// </summary>
        private void frmNew_Load(object sender, EventArgs e)
        {
            Application.DoEvents();
            
            pvName = Product.Name + " v" + Activation.InsertDot(Product.Version);

            regGet = Data.RegistrationCode;

            this.Text = "Activate - " + pvName;
            lblProductName.Text = pvName;
        

            // Must run before ShowTab(tbStart), which may move pnRdo away from its design-time
            // spot.
            localStart = pnRdo.Location;
            localReg = pnRegOn.Location;

            Point localPnReg = panel1.Location;
            
            if (regGet != "")
            {
                lblReg.Visible = true; label3.Visible = true;
                lblReg.Text = Activation.InsertPlace(regGet);
                txtRegCode.Text = Activation.InsertPlace(regGet);
                txtRegCodeOff.Text = Activation.InsertPlace(regGet);
                panel1.Location = new Point(localPnReg.X, localPnReg.Y - 10);

            }
            else
            {
                lblReg.Visible = false; label3.Visible = false;
                lblReg.Text = "";
                panel1.Location = localPnReg;
            }

            strStatus = "";
            Application.DoEvents();
            ShowTab(tbStart);

            // Product types not listed below keep image 0.
            int intPic = 0;

            switch (Product.Type)
            {

                case ProductType.Capture: intPic = 0; break;
                case ProductType.EditorPro: intPic = 1; break;

            }

            picIcon.Image = imgLogo.Images[intPic];

            Application.DoEvents();
        }
        /// <summary>
        /// Error flag shared across the wizard. Process steps and the timer set it. ShowTab reads
        /// and clears it for tbStart and tbReg to show the error layout once. StartBuy refuses to
        /// open the store while it is set.
        /// </summary>
        bool flagStartErr = false;
        /// <summary>
        /// Online first goes through the process page to test the connection, whose timer then
        /// moves to tbReg or back to tbStart. Offline goes straight to the key entry page. Later
        /// sets DialogResult, which closes the form when it is shown modally.
        /// </summary>
        private void btnNext_Click(object sender, EventArgs e)
        {
            flagStartErr = false;
            if (rdoActOnline.Checked == true)
            {
                strStatus = "StartConnectToServer";
                ShowTab(tbProcess);
            }
            else if (rdoActOff.Checked == true)
            {
                ShowTab(tbActOff);
            }
            else if (rdoLater.Checked == true)
            {
                this.DialogResult = DialogResult.Cancel;
            }
        }

        /// <summary>
        /// Buy opens the process page with OpenLinkBuy, whose timer run simply returns to pageBuy.
        /// StartBuy opens the store immediately, before the timer reaches 30.
        /// </summary>
        private void lblLinkBuy_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            pageBuy = tbStart;
            Buy(tbStart);
            StartBuy();
        }

        private void btnBackEnd_Click(object sender, EventArgs e)
        {
            ShowTab(tbStart);
        }

        /// <summary>
        /// Clearing the email raises TextChanged, and InformEmail then empties every customer field
        /// too.
        /// </summary>
        private void btnBackInfo_Click(object sender, EventArgs e)
        {
            txtEmail.Text = "";
            ShowTab(tbReg);
        }

        /// <summary>
        /// Disabled so a second click cannot queue another run. StartActivateInfo re-enables it
        /// when done.
        /// </summary>
        private void btnNextInfo_Click(object sender, EventArgs e)
        {
            btnNextInfo.Enabled = false;
            strStatus = "StartActivateInfo";
            ShowTab(tbProcess);
        }

        private void btnEmailSearch_Click(object sender, EventArgs e)
        {
            btnEmailSearch.Text = "Processing...";
            btnEmailSearch.Enabled = false;
            txtEmail.Enabled = false;

            // Without a connection the wizard falls back to the start page, and the lookup is
            // skipped.
            if (Activation.TestConnectToServer())
            {
                string regCode, strData, strCallback, strEmail;
                regCode = txtRegCode.Text.Trim().Replace("-", "");

                // An empty token means the registration code was not accepted, and it is handled
                // like a failed lookup.
                strData = Activation.GenToken(regCode);

                if (strData != "")
                {
                    strEmail = txtEmail.Text.Trim();
                    string md5Data = "";
                    int len = strEmail.Length;

                    strData = strData + "[src.asp]";
                    if (len < 10)
                    {
                        strData = strData + "000000";
                    }

                    strData = strData + len + strEmail;
                    // Removing the helper's error text turns a failed call into an empty string,
                    // which the check below treats as no reply.
                    strCallback = Activation.SendDataToServer(strData, "BDMAIL").Replace("Error:Error in calling!", "");
                    if (strCallback != "")
                    {
                        try
                        {
                            // The first character of the reply is the found/not-found flag. Only
                            // "1" leads on to parsing the customer fields.
                            md = strCallback.Substring(0, 1);
                            if (md == "1")
                            {
                                md = "";
                                pnCus.Enabled = false;
                                // Drops the flag and the character after it, leaving the part that
                                // CheckDataValidCallBack compares with the request.
                                strCallback = strCallback.Substring(2, strCallback.Length - 2);

                                if (Activation.CheckDataValidCallBack(strData, strCallback))
                                {
                                    // Skips as many characters as the request string, with
                                    // "Error:" removed and trimmed, leaving the payload that
                                    // follows the echoed request.
                                    strCallback = strCallback.Substring(strData.Replace("Error:", "").Trim().Length, strCallback.Trim().Length - strData.Replace("Error:", "").Trim().Length);
                                    // The next four digits give the payload length. For example,
                                    // "0042" takes 42 characters and splits them on commas. Fewer
                                    // than 14 fields, or non-digits here, throw and land in the
                                    // catch below.
                                    int leng = int.Parse(strCallback.Substring(0, 4));
                                    string[] strAry = strCallback.Substring(4, leng).Split(new char[] { ',' });

                                    // The details are used only when field 4, with its "::1-"
                                    // marker removed, equals the typed email exactly.
                                    md5Data = strAry[4].Replace("::1-", "");
                                    if (md5Data == strEmail)
                                    {
                                        // Fields map by position: 0 id, 1 first name, 2 last name,
                                        // 5 company, 6 position, 8 address, 9 state, 10 city, 11
                                        // country, 12 postal code, 13 phone. Fields 3 and 7 are
                                        // not read.
                                        cusID = strAry[0].Replace("[[", "");
                                        txtFirstName.Text = strAry[1].Replace("a", "");
                                        txtLastName.Text = strAry[2].Replace("a", "");
                                        txtCompany.Text = strAry[5].Replace("a", "");
                                        txtPosition.Text = strAry[6].Replace("a", "");
                                        txtAddress.Text = strAry[8].Replace("::1-", "");
                                        txtState.Text = strAry[9].Replace("::1-", "");
                                        txtCity.Text = strAry[10].Replace("::1-", "");
                                        txtCountry.Text = strAry[11].Replace("::1-", "");
                                        txtPostalCode.Text = strAry[12].Replace("::1-", "");
                                        txtPhoneNumber.Text = strAry[13].Replace("::1-", "");
                                        txtPhoneNumber.Text = strAry[13].Replace("::NULL-", "");

                                        // The search button is only enabled while this box is
                                        // checked, so this assignment normally raises no
                                        // CheckedChanged event and the filled fields are kept.
                                        chkHaveInfo.Checked = true;
                                        btnEmailSearch.Enabled = true;
                                    }
                                    else
                                    {
                                        cusID = "";
                                        ClearTextInfo();
                                        pnCus.Enabled = true;
                                        // If the box was checked, this raises CheckedChanged, so
                                        // InformEmail clears the fields and re-evaluates pnCus
                                        // from the email's validity.
                                        chkHaveInfo.Checked = false;
                                        btnEmailSearch.Enabled = false;
                                        txtFirstName.SelectAll();
                                        txtFirstName.Focus();
                                    }

                                }
                                else
                                {
                                    cusID = "";
                                    ClearTextInfo();
                                    pnCus.Enabled = true;
                                    chkHaveInfo.Checked = false;
                                    btnEmailSearch.Enabled = false;
                                    txtFirstName.SelectAll();
                                    txtFirstName.Focus();
                                }

                            }
                            else
                            {
                                md = "";
                                cusID = "";
                                ClearTextInfo();
                                pnCus.Enabled = true;
                                chkHaveInfo.Checked = false;
                                btnEmailSearch.Enabled = false;
                                txtFirstName.SelectAll();
                                txtFirstName.Focus();
                            }
                        }
                        catch
                        {
                            cusID = "";
                            ClearTextInfo();
                            pnCus.Enabled = true;
                            chkHaveInfo.Checked = false;
                            btnEmailSearch.Enabled = false;
                            txtFirstName.SelectAll();
                            txtFirstName.Focus();

                        }
                    }
                    else
                    {
                        cusID = "";
                        ClearTextInfo();
                        pnCus.Enabled = true;
                        chkHaveInfo.Checked = false;
                        btnEmailSearch.Enabled = false;
                        txtFirstName.SelectAll();
                        txtFirstName.Focus();

                    }
                }
                else
                {
                    cusID = "";
                    ClearTextInfo();
                    pnCus.Enabled = true;
                    chkHaveInfo.Checked = false;
                    btnEmailSearch.Enabled = false;
                    txtFirstName.SelectAll();
                    txtFirstName.Focus();

                }

            }
            else
            {
                ShowTab(tbStart);
            }

            // Runs on every path, including the connection failure, so the email box and the
            // button caption are always restored.
            txtEmail.Enabled = true;
            btnEmailSearch.Text = "Search";
        }

        /// <summary>
        /// Switching between lookup and manual entry discards whatever was in the fields and
        /// recomputes which controls are enabled.
        /// </summary>
        private void chkHaveInfo_CheckedChanged(object sender, EventArgs e)
        {
            InformEmail();
            txtEmail.Focus();
        }
       
        /// <summary>
        /// Any edit to the email clears the fields, so lookup results never stay beside a changed
        /// address.
        /// </summary>
        private void txtEmail_TextChanged(object sender, EventArgs e)
        {
            InformEmail();
        }

        /// <summary>
        /// Only these five fields and the email are required. Editing the optional fields does not
        /// recheck the Next button.
        /// </summary>
        private void txtFirstName_TextChanged(object sender, EventArgs e)
        {
            CheckValueSubmit();
        }

        private void txtLastName_TextChanged(object sender, EventArgs e)
        {
            CheckValueSubmit();
        }

        private void txtAddress_TextChanged(object sender, EventArgs e)
        {
            CheckValueSubmit();
        }

        private void txtCity_TextChanged(object sender, EventArgs e)
        {
            CheckValueSubmit();
        }

        private void txtCountry_TextChanged(object sender, EventArgs e)
        {
            CheckValueSubmit();
        }

        /// <summary>
        /// Sets the end page's error text. Unlisted types leave the labels as they were. Every call
        /// routes the finished run to tbEnd with an Exit button.
        /// </summary>
        private void pageEndError(string type)
        {
            switch (type)
            {
                case "DataInvalid":
                case "WrongData":
                case "WrongDataReal":
                case "ErrorWrongRegCode":
                case "ErrorAccountBanned":
                    lblEndHead.Text = "Activation Key or Registration ID Invalid.";
                    lblMsgHeadEnd.Text = "Got error from the activation process !";
                    break;

               

                case "ErrorOtherProduct":
                    lblEndHead.Text = "Activation Key Invalid.";
                    lblMsgHeadEnd.Text = "This activation code does not generate for this product !";
                    break;

              
            }
            tpProcessNext = tbEnd;
            btnQuitEnd.Text = "Exit";
        }

        /// <summary>
        /// Success text for the end page. The timer shows tbEnd once percentEnd reaches 100.
        /// </summary>
        private void pageEndSuccess()
        {
            lblEndHead.Text = "System has been activate successfully!";
            lblMsgHeadEnd.Text = "Congratulation! You have activated " + pvName + " to full version and"
                                               + "\n" + "award with your hardware machine.";

            tpProcessNext = tbEnd;
            btnQuitEnd.Text = "Finish";
        }
        #endregion


        #region "Buy"
              /// <summary>
              /// Runs the process page with OpenLinkBuy. At 30% the timer sets percentEnd to 100
              /// and returns to objPage.
              /// </summary>
              void Buy(TabPage objPage)
        {
            pageBuy = objPage;
            strStatus = "OpenLinkBuy";
            ShowTab(tbProcess);
        }
        #endregion


        #region "Info activation control"

        /// <summary>
        /// Checked means lookup mode: manual fields are locked, and search is enabled only for a
        /// valid email. Unchecked means manual entry: the fields unlock only for a valid email, and
        /// search stays off. The fields are cleared first in both modes.
        /// </summary>
        void InformEmail()
        {
            ClearTextInfo();
            if (chkHaveInfo.Checked == true)
            {
                pnCus.Enabled = false;
                if (CheckValidEmail(txtEmail.Text))
                {
                    btnEmailSearch.Enabled = true;
                }
                else
                {
                    btnEmailSearch.Enabled = false;
                }
            }
            else
            {
                btnEmailSearch.Enabled = false;

                if (CheckValidEmail(txtEmail.Text))
                {
                    pnCus.Enabled = true;
                    txtFirstName.SelectAll(); txtFirstName.Focus();
                }
                else
                {
                    pnCus.Enabled = false;
                }

            }
            CheckValueSubmit();
        }


        void ClearTextInfo()
        {
            txtFirstName.Text = ""; txtLastName.Text = ""; txtCompany.Text = ""; txtPosition.Text = "";
            txtAddress.Text = ""; txtState.Text = ""; txtCity.Text = ""; txtCountry.Text = ""; txtPostalCode.Text = ""; txtPhoneNumber.Text = "";
        }

        /// <summary>
        /// Next is enabled only when first name, last name, email, address, city and country are
        /// all non-empty. Whitespace alone counts as content here.
        /// </summary>
        void CheckValueSubmit()
        {
            if (((txtFirstName.Text != "") && (txtLastName.Text != "") && (txtEmail.Text != "") &&
                (txtAddress.Text != "") && (txtCity.Text != "") && (txtCountry.Text != "")) == true)
            {
                btnNextInfo.Enabled = true;
            }
            else
            {
                btnNextInfo.Enabled = false;
            }
        }


        bool CheckValidEmail(string email)
        {
            Regex rx = new Regex(@"^[A-Za-z0-9](([_\.\-]?[a-zA-Z0-9]+)*)@([A-Za-z0-9]+)(([\.\-]?[a-zA-Z0-9]+)*)\.([A-Za-z]{2,})$");
            if (rx.IsMatch(email))
            {
                return true;
            }
            else
            {
                return false;
            }
        }
        #endregion


        #region "Tab Manager"



        /// <summary>
        /// Dispatches on the page's Name string, so the pages must keep these names. A name not
        /// listed does nothing.
        /// </summary>
        void ShowTab(TabPage objTab)
        {
          
            string strPage = objTab.Name;

            switch (strPage)
            {
                case "tbStart":

                    // When the activation answer is Expried, the "later" option is disabled, so
                    // the user must activate or quit.
                    if (Activation.ans == ActivateAnswer.Expried)
                    { rdoLater.Enabled = false; }
                    else
                    {
                        rdoLater.Enabled = true;
                    }

                    // After a failed attempt, the start page selects offline activation and moves
                    // pnRdo 60 px down. Clearing the flag here means only this one display shows
                    // the error layout.
                    if (flagStartErr == true)
                    {
                        flagStartErr = false;
                        this.rdoActOff.Checked = true;
                        this.pnRdo.Location = new Point(localStart.X, localStart.Y + 60);

                    }
                    else
                    {
                        this.pnRdo.Location = localStart;
                        this.rdoActOnline.Checked = true;
                        
                    }

                    string lblLink = "Please visit online store of IxteRo and select a product plan for " + pvName + ".";
                    lblLinkBuy.Text = lblLink;
                    lblLinkBuy2.Text = lblLink;
                    lblLinkBuy3.Text = lblLink;

                    // A stored code survives returning to the start page. The activation key and
                    // email are always cleared.
                    if (regGet == "")
                    {
                        txtRegCode.Text = "";
                        txtRegCodeOff.Text = "";
                    }
                    txtActCode.Text = "";
                    txtEmail.Text = "";
                    tabControl1.SelectedTab = tbStart;
                    Application.DoEvents();
                    break;

                case "tbReg":

                    // Same one-shot error layout as the start page, here moving pnRegOn and
                    // setting a retry hint.
                    if (flagStartErr == true)
                    {
                        flagStartErr = false;
                        lblRegSug.Text = "Please try again.";
                        this.pnRegOn.Location = new Point(localReg.X, localReg.Y + 60);

                    }
                    else
                    {
                        this.pnRegOn.Location = localReg;
                    }
                    tabControl1.SelectedTab = tbReg;
                    this.txtRegCode.SelectAll();
                    this.txtRegCode.Focus();

                    break;

                case "tbActOff":
                    tabControl1.SelectedTab = tbActOff;
                    this.txtRegCodeOff.SelectAll();
                    this.txtRegCodeOff.Focus();
                    break;

                // Resets the bar to 0 with target 30 and starts the timer. The step for strStatus
                // runs when the bar reaches 30.
                case "tbProcess":

                    tabControl1.SelectedTab = tbProcess;

                    Application.DoEvents();

                    progressBar1.Value = 0;
                    percent = 0;
                    percentEnd = 30;
                    timer1.Enabled = true;

                    // Cleared so a success from an earlier connection test cannot carry into this
                    // run.
                    flag_process = false;


                    lblHeadPro.Text = "Please wait for activation process...";
                    lblProcessing.Text = "Connecting to server...";
                    lblMsgProcess.Text = "Please wait...";

                    Application.DoEvents();
                    // Only the connect and buy statuses set the destination pages here. The
                    // activation steps set tpProcessNext themselves while they run.
                    switch (strStatus)
                    {
                        case "StartConnectToServer":

                            tpProcessNext = tbReg;
                            tpProcessBack = tbStart;
                            break;

                        case "OpenLinkBuy":
                            tpProcessNext = pageBuy;
                            tpProcessBack = pageBuy;
                            break;

                        case "StartActivateOnline":

                            lblHeadPro.Text = "Activate online !";
                            break;

                        case "StartActivateOffline":

                            lblHeadPro.Text = "Activate offline!";
                            break;

                        case "StartActivateInfo":

                            lblHeadPro.Text = "Process to activate!";
                            lblProcessing.Text = "Get activation code from IxteRo...";
                            lblMsgProcess.Text = "Please wait for activation process...";

                            break;

                    }

                    Application.DoEvents();
                    SetProgressBar();
                    break;

                case "tbInfo":

                    // The customer info page needs the server. Without a connection the wizard
                    // returns to the start page instead.
                    if (Activation.TestConnectToServer())
                    { tabControl1.SelectedTab = tbInfo; InformEmail(); txtEmail.SelectAll(); txtEmail.Focus(); }
                    else
                    { ShowTab(tbStart); }
                    break;

                case "tbEnd":
                    tabControl1.SelectedTab = tbEnd;
                    break;


            }




        }

        void SetProgressBar()
        {
        }
        /// <summary>
        /// Runs at 30% for StartConnectToServer. It records the result in flag_process and sets
        /// percentEnd to 100, so the timer then moves on to tbReg or back to tbStart.
        /// </summary>
        void StartConnect()
        {
            if (Activation.TestConnectToServer())
            {
                flag_process = true;
                lblHeadPro.Text = "Connect to server successfully !";
                lblProcessing.Text = "Now Connect to IxteRo server.";
            }
            else
            {
                flag_process = false;
                lblHeadPro.Text = "Conecting to server failed !";
                lblProcessing.Text = "This computer can not connect to the internet !";
            }

            percentEnd = 100;

        }
        /// <summary>
        /// The store opens only while flagStartErr is clear. Otherwise a warning is shown and
        /// nothing is opened. All three buy links are marked visited together.
        /// </summary>
        private void StartBuy()
        {
            string strWebSite = "https://shop.example/store/index.php?route=product/product&product_id=" + Product.ID;
            if (!flagStartErr)
            {
                Activation.OpenInternet(strWebSite);
                lblLinkBuy.LinkVisited = true;
                lblLinkBuy2.LinkVisited = true;
                lblLinkBuy3.LinkVisited = true;
            }
            else
            {
                MessageBox.Show("Register code is incorrect. Please enter register code and check one more time again.", "Incorrect Activation Information !", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Sends customer details with the registration code. The request is token, "[act.asp]",
        /// then either a fixed block (when md is "1") or "1[[" followed by zero padding, the
        /// decimal length and the customer string. A valid reply activates the product, and every
        /// outcome ends with percentEnd at 100.
        /// </summary>
        void StartActivateInfo()
        {
            if (Activation.TestConnectToServer())
            {
                lblProcessing.Text = "Found the activation code successfully.";

                percentEnd = 50;


                lblProcessing.Text = "Wait to activate";

                string regCode, strData, strCallback;

                regCode = txtRegCode.Text.Trim().Replace("-", "");
                strData = Activation.GenToken(regCode);

                if (strData != "")
                {
                    strData = strData + "[act.asp]";
                    string strCusInfo = "";
                    int len = 0;
                    if (md == "1")
                    {
                        strCusInfo = cusID.Trim();
                        strData = strData + "1000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000";
                    }
                    else
                    {
                        // Customer string: first name, last name, a company marker, email,
                        // company, position, "x", address, state, city, country, postal code and
                        // phone, joined by "[[". Spaces become "x" in every field except the
                        // email, where they are dropped.
                        strCusInfo += (txtFirstName.Text.Trim().Replace(" ", "x") + "[[");
                        strCusInfo += (txtLastName.Text.Trim().Replace(" ", "x") + "[[");

                        if (txtCompany.Text != "")
                        { strCusInfo += "0x7FFFFFFF[["; }
                        else
                        { strCusInfo += "0x00000000[["; }

                        strCusInfo += (txtEmail.Text.Trim().Replace(" ", "") + "[[");
                        strCusInfo += (txtCompany.Text.Trim().Replace(" ", "x") + "[[");
                        strCusInfo += (txtPosition.Text.Trim().Replace(" ", "x") + "[[");
                        strCusInfo += "x[[";
                        strCusInfo += (txtAddress.Text.Trim().Replace(" ", "x") + "[[");
                        strCusInfo += (txtState.Text.Trim().Replace(" ", "x") + "[[");
                        strCusInfo += (txtCity.Text.Trim().Replace(" ", "x") + "[[");
                        strCusInfo += (txtCountry.Text.Trim().Replace(" ", "x") + "[[");
                        strCusInfo += (txtPostalCode.Text.Trim().Replace(" ", "x") + "[[");
                        strCusInfo += txtPhoneNumber.Text.Trim().Replace(" ", "x");

                        strData += "1[[";
                    }
                    // Padding stacks. Under 10 characters gets 15 zeros, 10 to 99 gets 9, 100 to
                    // 999 gets 4, and 1000 or more gets none. Example: a 57-character string adds
                    // "000000000" then "57".
                    len = strCusInfo.Length;
                    if (len < 10)
                    {
                        strData = strData + "000000";
                    }
                    if (len < 100) { strData = strData + "00000"; }
                    if (len < 1000) { strData = strData + "0000"; }

                    strData = strData + len + strCusInfo;

                    strCallback = Activation.SendDataToServer(strData, "BDACTIVATION").Replace("Error:Error in calling!", "");

                    if (strCallback != "")
                    {
                        try
                        {
                            // The reply is accepted when field 3 validates against the request and
                            // fields 0 to 2 are either "1","2000","!" or "2",(any),"@". With fewer
                            // than four fields the indexing throws and the catch reports
                            // WrongDataReal.
                            string[] strAry = strCallback.Split(new char[] { ',' });
                            //check valid activation
                            if ((Activation.CheckDataValidCallBack(strData, strAry[3]) && strAry[0] == "1" && strAry[1] == "2000" && strAry[2] == "!")
                                || (Activation.CheckDataValidCallBack(strData, strAry[3]) && strAry[0] == "2" && strAry[2] == "@"))
                            {
                                lblProcessing.Text = "Activate process successfully.";

                                percentEnd = 75;

                                // Activates using only the registration code. The offline path
                                // also passes a key.
                                Activation.ActivateSoftware(regCode);

                                lblHeadPro.Text = "Activate process successfully !";

                                pageEndSuccess();

                            }
                            else
                            {
                                pageEndError("ErrorOtherProduct");
                            }

                        }
                        catch
                        {
                            pageEndError("WrongDataReal");
                        }
                    }
                    else
                    {
                        pageEndError("WrongData");
                    }

                }
                else
                {
                    pageEndError("ErrorWrongRegCode");
                }
            }
            else
            { lblProcessing.Text = "The Registration ID is wrong or banned. Please enter it again."; flagStartErr = true; tpProcessNext = tbStart; }
            percentEnd = 100;
            // Re-enabled on every path, undoing the disable done in btnNextInfo_Click.
            btnNextInfo.Enabled = true;


        }

        /// <summary>
        /// Online activation with only the registration code. The reply is "a,b,c": a must be 1 and
        /// c must validate against the request. Then b selects the outcome: 1 activates, 2 goes to
        /// the customer info page, 3 returns to tbReg as invalid, and 0 reports a banned account. A
        /// value of b outside 0 to 3 leaves tpProcessNext unchanged.
        /// </summary>
        void StartActivate()
        {
            if (Activation.TestConnectToServer())
            {
                lblProcessing.Text = "Found the key successfully.";

                percentEnd = 50;

                lblProcessing.Text = "Activate process.";

                string regCode, strData, strCallback;

                regCode = txtRegCode.Text.Trim().Replace("-", "");
                strData = Activation.GenToken(regCode);

                if (strData != "")
                {
                    strData = strData + "[act.asp]";
                    strCallback = Activation.SendDataToServer(strData, "BDACTIVATION").Replace("Error:Error in calling!", "");

                    if (strCallback != "")
                    {
                        try
                        {
                            string[] strAry = strCallback.Split(new char[] { ',' });
                            // Non-numeric values or fewer than three fields throw here, and the
                            // catch handles them as an invalid registration ID.
                            int a = int.Parse(strAry[0]);
                            int b = int.Parse(strAry[1]);
                            string c = strAry[2];
                            bool d = Activation.CheckDataValidCallBack(strData, c);
                            //check valid activation
                            if (a == 1)
                            {

                                if (d)
                                {
                                    switch (b)
                                    {
                                        case 1:
                                            lblProcessing.Text = "Activate process successfully.";

                                            percentEnd = 75;

                                            Activation.ActivateSoftware(regCode);

                                            lblHeadPro.Text = "Activate process successfully !";

                                            pageEndSuccess();
                                            break;

                                        case 2:

                                            tpProcessNext = tbInfo;

                                            break;

                                        case 3:
                                            flagStartErr = true;

                                            lblRegOnErr.Text = "Invalid Registration ID.";
                                            lblRegSug.Text = "Please contact IxteRo for activate problem,\r\nor check , re-enter registration ID.";

                                            tpProcessNext = tbReg;
                                            break;

                                        case 0:

                                            pageEndError("ErrorAccountBanned");

                                            break;
                                    }

                                }
                                else
                                {
                                    pageEndError("WrongData");
                                }
                            }
                            else
                            {
                                flagStartErr = true;
                                lblRegOnErr.Text = "Invalid Registration ID.";
                                lblRegSug.Text = "Please contact IxteRo for activate problem,\r\nor check , re-enter registration ID.";
                                tpProcessNext = tbReg;
                            }

                        }
                        catch
                        {
                            flagStartErr = true;
                            lblRegOnErr.Text = "Invalid Registration ID.";
                            lblRegSug.Text = "Please contact IxteRo for activate problem,\r\nor check , re-enter registration ID.";
                            tpProcessNext = tbReg;
                        }
                    }
                    else
                    {
                        // An empty reply returns to the start page with the error layout and
                        // leaves the error labels untouched.
                        flagStartErr = true;
                        tpProcessNext = tbStart;
                    }

                }
                else
                {
                    flagStartErr = true;
                    lblRegOnErr.Text = "Invalid Registration ID.";
                    lblRegSug.Text = "Please contact IxteRo for activate problem,\r\nor check , re-enter registration ID.";
                    tpProcessNext = tbReg;
                }
            }
            else
            {
                lblProcessing.Text = "The Registration ID is wrong or banned. Please enter it again.";
                flagStartErr = true;
                tpProcessNext = tbStart;
            }

            // Set on every path so the timer finishes the bar and shows whichever page was chosen
            // above.
            percentEnd = 100;

        }

        /// <summary>
        /// Offline activation checked locally, with no server call. Dashes are stripped from both
        /// codes. Success goes to the end page. Failure returns to tbActOff and shows a warning.
        /// </summary>
        void StartActivateOff()
        {
            string regCode, actCode;

            regCode = txtRegCodeOff.Text.Trim().Replace("-", "");
            actCode = txtActCode.Text.Trim().Replace("-", "");

            // If either code is empty, nothing here changes percentEnd, so it stays at 30.
            if ((regCode != "") && (actCode != ""))
            {
                lblProcessing.Text = "Activate Processing. ";
                percentEnd = 70;

                if (Activation.ActivateSoftware(regCode, actCode))
                {
                    lblProcessing.Text = "Activate process successfully.";
                    pageEndSuccess();
                    percentEnd = 100;
                }
                else
                {
                    tpProcessNext = tbActOff;
                    percentEnd = 100;
                    MessageBox.Show("The Activation Key is incorrect. Please enter it again.", "Invalid Information !", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }

            }
        }

        #endregion

        #region "Register code"

        /// <summary>
        /// Normalizes the typed code: dashes removed, upper-cased, cut to 20 characters, then
        /// re-dashed by InsertPlace. The caret moves to the end because reassigning Text resets it.
        /// Example: pasting 25 characters keeps the first 20. Next unlocks at 12 or more
        /// characters.
        /// </summary>
        private void txtRegCode_TextChanged(object sender, EventArgs e)
        {
            string strTemp = txtRegCode.Text.Trim().Replace("-", "").ToUpper();

            if (strTemp.Length > 20)
            {
                strTemp = strTemp.Substring(0, 20);
            }

            txtRegCode.Text = Activation.InsertPlace(strTemp);
            txtRegCode.SelectionStart = txtRegCode.TextLength;
            if (strTemp.Length >= 12)
            {
                btnNextReg.Enabled = true;
            }
            else
            {
                btnNextReg.Enabled = false;
            }
        }

        private void btnBackReg_Click(object sender, EventArgs e)
        {
            txtRegCode.Text = "";
            ShowTab(tbStart);
        }

        private void btnNextReg_Click(object sender, EventArgs e)
        {
            strStatus = "StartActivateOnline";
            ShowTab(tbProcess);
        }

        private void lblLinkBuy2_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            Buy(tbReg);
            StartBuy();
        }

        private void lblLinkBuy3_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            Buy(tbActOff);
            StartBuy();
        }

        private void lblLinkHowGetAct_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            frmHowGetAct frmObj = new frmHowGetAct();
            frmObj.ShowDialog();
        }

        /// <summary>
        /// Same normalization as the online box. The key panel unlocks only once this code has 12
        /// or more characters, and Next also needs a key of 12 or more.
        /// </summary>
        private void txtRegCodeOff_TextChanged(object sender, EventArgs e)
        {
            string strTemp = txtRegCodeOff.Text.Trim().Replace("-", "").ToUpper();

            if (strTemp.Length > 20)
            {
                strTemp = strTemp.Substring(0, 20);
            }

            txtRegCodeOff.Text = Activation.InsertPlace(strTemp);
            txtRegCodeOff.SelectionStart = txtRegCodeOff.TextLength;
            if (strTemp.Length >= 12)
            {
                pnActCode.Enabled = true;

                if (txtActCode.Text.Trim().Replace("-", "").Length >= 12)
                {
                    btnNextActOff.Enabled = true;
                }
                else
                {
                    btnNextActOff.Enabled = false;
                }
            }
            else
            {
                pnActCode.Enabled = false;
                btnNextActOff.Enabled = false;
            }
        }

        /// <summary>
        /// The key is limited to 16 characters, after dashes are stripped and it is upper-cased.
        /// Next needs both the key and the offline registration code to reach 12.
        /// </summary>
        private void txtActCode_TextChanged(object sender, EventArgs e)
        {
            string strTemp = txtActCode.Text.Trim().Replace("-", "").ToUpper();

            if (strTemp.Length > 16)
            {
                strTemp = strTemp.Substring(0, 16);
            }

            txtActCode.Text = Activation.InsertPlace(strTemp);
            txtActCode.SelectionStart = txtActCode.TextLength;
            if ((strTemp.Length >= 12) && (txtRegCodeOff.Text.Trim().Replace("-", "").Length >= 12))
            {
                btnNextActOff.Enabled = true;
            }
            else
            {
                btnNextActOff.Enabled = false;
            }
        }

        private void btnBackActOff_Click(object sender, EventArgs e)
        {
            ShowTab(tbStart);
        }

        private void btnNextActOff_Click(object sender, EventArgs e)
        {
            strStatus = "StartActivateOffline";
            ShowTab(tbProcess);
        }

        #endregion

        /// <summary>
        /// Drives each process run. While percentEnd is under 90, each tick adds 1 up to
        /// percentEnd. The tick that reaches 30 runs the step for strStatus once, because percent
        /// never returns to 30. When percentEnd is 100, one tick fills the bar to 100 and the next
        /// shows the chosen page and stops the timer.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            if (percentEnd >= 100)
            {
                if (percentEnd == 100)
                {
                    if (percent < percentEnd)
                    {
                        // Fills the rest of the bar within a single tick, pumping messages so the
                        // bar repaints between steps.
                        while (percent < 100)
                        {
                            percent++;
                            progressBar1.Value = percent;
                            Application.DoEvents();
                        }
                    }
                    else
                    {
                        percent = 100;
                        progressBar1.Value = percent;
                        Application.DoEvents();
                        // Only the connection test uses the back page on failure. Every other
                        // status goes to tpProcessNext, which its step set.
                        if (strStatus == "StartConnectToServer")
                        {
                            if (flag_process)
                            {
                                flagStartErr = false;
                                ShowTab(tpProcessNext);
                            }
                            else
                            {
                                flagStartErr = true;
                                ShowTab(tpProcessBack);

                            }
                        }
                        else
                        {
                            ShowTab(tpProcessNext);
                        }
                        timer1.Enabled = false;
                    }
                }
                else
                {
                    // Values above 100 stop the timer without changing page.
                    timer1.Enabled = false;
                }
            }
            else
            {

                // A percentEnd left at 30, or set between 90 and 99, makes this tick do nothing,
                // so the bar stays where it is.
                if ((percentEnd < 90) && (percent < percentEnd))
                {
                    percent++;
                    progressBar1.Value = percent;
                    Application.DoEvents();

                    if (percent == 30)
                    {
                        switch (strStatus)
                        {
                            case "StartConnectToServer":
                                StartConnect();
                                break;

                            case "StartActivateOnline":
                                StartActivate();
                                break;

                            case "StartActivateOffline":
                                StartActivateOff();
                                break;

                            case "StartActivateInfo":
                                StartActivateInfo();
                                break;

                            // Buying needs no server step, so the run jumps straight to 100 and
                            // returns to pageBuy.
                            case "OpenLinkBuy":
                                percentEnd = 100;
                                break;
                        }
                    }
                }
            }

        }

        /// <summary>
        /// Releases the designer's component container, and the controls it owns, before the base
        /// form cleans up.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private System.ComponentModel.IContainer components = null;
        private TabControl tabControl1;
        private TabPage tbStart;
        public Button btnQuit;
        private GroupBox groupBox3;
        private Button btnNext;
        private TabPage tbEnd;
        public Button btnQuitEnd;
        private GroupBox groupBox1;
        private Label lblMsgHeadEnd;
        private LinkLabel lblLinkBuy;
        private TabPage tbInfo;
        private Button btnBackInfo;
        private Label label4;
        private Button btnNextInfo;
        private Button btnQuit3;
        private GroupBox groupBox4;
        private CheckBox chkHaveInfo;
        private Panel pnCus;
        private TextBox txtCountry;
        private TextBox txtState;
        private Label label11;
        private Label label12;
        private Label label10;
        private TextBox txtPosition;
        private TextBox txtCompany;
        private Label label16;
        private Label label17;
        private Label label18;
        private Label label21;
        private Label label20;
        private TextBox txtPhoneNumber;
        private TextBox txtPostalCode;
        private TextBox txtCity;
        private TextBox txtAddress;
        private Label label24;
        private Label label25;
        private Label label26;
        private Label label28;
        private Label label29;
        private Label label30;
        private Label label31;
        private TextBox txtLastName;
        private TextBox txtFirstName;
        private Panel panel3;
        private TextBox txtEmail;
        private Label label36;
        private Button btnEmailSearch;
        private Label label37;
        private TabPage tbReg;
        private Button btnBackReg;
        private Button btnNextReg;
        private Button btnQuit2;
        private GroupBox groupBox5;
        private TextBox txtRegCode;
        private Label label7;
        private Label lblRegSug;
        private LinkLabel lblLinkBuy2;
        /// <summary>
        /// A Windows Forms timer raises Tick on the UI thread, so the activation steps can update
        /// labels and pages directly.
        /// </summary>
        private System.Windows.Forms.Timer timer1;
        private TabPage tbActOff;
        private Button btnBackActOff;
        private Button btnNextActOff;
        private Button btnQuitActOff;
        private GroupBox groupBox6;
        private Panel pnRegCode;
        private TextBox txtRegCodeOff;
        private Label label15;
        private Panel pnActCode;
        private TextBox txtActCode;
        private Label label22;
        private Panel pnRdo;
        private RadioButton rdoActOff;
        private RadioButton rdoLater;
        private RadioButton rdoActOnline;
        private Panel pnRegOn;
        private TabPage tbProcess;
        private Label label9;
        private GroupBox groupBox2;
        private Label label5;
        private LinkLabel lblLinkBuy3;
        private LinkLabel lblLinkHowGetAct;
        private GroupBox groupBox7;
        private PictureBox picIcon;
        private GroupBox groupBox10;
        private Label lblHeadPro;
        private GroupBox groupBox8;
        private Label label6;
        private Panel panel5;
        private PictureBox pictureBox2;
        private Label lblRegOnErr;
        private GroupBox groupBox9;
        private Label label8;
        private GroupBox groupBox11;
        private Label label1;
        private GroupBox groupBox12;
        private Label lblEndHead;
        private Button button1;
        private Button button2;
        private Button button3;
        private Label lblMsgProcess;
        private Label lblProcessing;
        private ProgressBar progressBar1;
        private GroupBox groupBox13;
        /// <summary>
        /// Holds the product logos. Load picks image 0 or 1 from the product type.
        /// </summary>
        private ImageList imgLogo;
        private Panel panel1;
        public Label lblProductStatus;
        private Label lblProductName;
        private Label lblReg;
        private Label label3;
        private Panel panel6;
        private PictureBox pictureBox5;
        private Label lblStartErr;
        private Label label2;
        private Label lblMsgEnd;
    }
}
