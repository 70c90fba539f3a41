namespace Activation
{
    partial class frmActivation
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tbStart = new System.Windows.Forms.TabPage();
            this.picIcon = new System.Windows.Forms.PictureBox();
            this.lblProductName = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.lblProductStatus = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.lblReg = new System.Windows.Forms.Label();
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.label1 = new System.Windows.Forms.Label();
            this.pnRdo = new System.Windows.Forms.Panel();
            this.rdoActOnline = new System.Windows.Forms.RadioButton();
            this.rdoActOff = new System.Windows.Forms.RadioButton();
            this.rdoLater = new System.Windows.Forms.RadioButton();
            this.panel6 = new System.Windows.Forms.Panel();
            this.pictureBox5 = new System.Windows.Forms.PictureBox();
            this.lblStartErr = new System.Windows.Forms.Label();
            this.groupBox11 = new System.Windows.Forms.GroupBox();
            this.label2 = new System.Windows.Forms.Label();
            this.lblLinkBuy = new System.Windows.Forms.LinkLabel();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.btnNext = new System.Windows.Forms.Button();
            this.btnQuit = new System.Windows.Forms.Button();
            this.tbReg = new System.Windows.Forms.TabPage();
            this.label6 = new System.Windows.Forms.Label();
            this.groupBox8 = new System.Windows.Forms.GroupBox();
            this.pnRegOn = new System.Windows.Forms.Panel();
            this.label7 = new System.Windows.Forms.Label();
            this.txtRegCode = new System.Windows.Forms.TextBox();
            this.lblRegSug = new System.Windows.Forms.Label();
            this.panel5 = new System.Windows.Forms.Panel();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.lblRegOnErr = new System.Windows.Forms.Label();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.lblLinkBuy2 = new System.Windows.Forms.LinkLabel();
            this.groupBox9 = new System.Windows.Forms.GroupBox();
            this.btnBackReg = new System.Windows.Forms.Button();
            this.btnNextReg = new System.Windows.Forms.Button();
            this.btnQuit2 = new System.Windows.Forms.Button();
            this.tbInfo = new System.Windows.Forms.TabPage();
            this.label4 = new System.Windows.Forms.Label();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.label37 = new System.Windows.Forms.Label();
            this.panel3 = new System.Windows.Forms.Panel();
            this.label36 = new System.Windows.Forms.Label();
            this.txtEmail = new System.Windows.Forms.TextBox();
            this.btnEmailSearch = new System.Windows.Forms.Button();
            this.chkHaveInfo = new System.Windows.Forms.CheckBox();
            this.pnCus = new System.Windows.Forms.Panel();
            this.label31 = new System.Windows.Forms.Label();
            this.txtFirstName = new System.Windows.Forms.TextBox();
            this.label30 = new System.Windows.Forms.Label();
            this.txtLastName = new System.Windows.Forms.TextBox();
            this.label29 = new System.Windows.Forms.Label();
            this.txtCompany = new System.Windows.Forms.TextBox();
            this.label28 = new System.Windows.Forms.Label();
            this.txtPosition = new System.Windows.Forms.TextBox();
            this.label26 = new System.Windows.Forms.Label();
            this.txtAddress = new System.Windows.Forms.TextBox();
            this.label25 = new System.Windows.Forms.Label();
            this.txtCity = new System.Windows.Forms.TextBox();
            this.label24 = new System.Windows.Forms.Label();
            this.txtState = new System.Windows.Forms.TextBox();
            this.label21 = new System.Windows.Forms.Label();
            this.txtCountry = new System.Windows.Forms.TextBox();
            this.label20 = new System.Windows.Forms.Label();
            this.txtPostalCode = new System.Windows.Forms.TextBox();
            this.label18 = new System.Windows.Forms.Label();
            this.txtPhoneNumber = new System.Windows.Forms.TextBox();
            this.label17 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.btnBackInfo = new System.Windows.Forms.Button();
            this.btnNextInfo = new System.Windows.Forms.Button();
            this.btnQuit3 = new System.Windows.Forms.Button();
            this.tbActOff = new System.Windows.Forms.TabPage();
            this.label9 = new System.Windows.Forms.Label();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.label5 = new System.Windows.Forms.Label();
            this.pnRegCode = new System.Windows.Forms.Panel();
            this.label15 = new System.Windows.Forms.Label();
            this.txtRegCodeOff = new System.Windows.Forms.TextBox();
            this.pnActCode = new System.Windows.Forms.Panel();
            this.label22 = new System.Windows.Forms.Label();
            this.txtActCode = new System.Windows.Forms.TextBox();
            this.lblLinkHowGetAct = new System.Windows.Forms.LinkLabel();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.lblLinkBuy3 = new System.Windows.Forms.LinkLabel();
            this.btnBackActOff = new System.Windows.Forms.Button();
            this.btnNextActOff = new System.Windows.Forms.Button();
            this.btnQuitActOff = new System.Windows.Forms.Button();
            this.tbProcess = new System.Windows.Forms.TabPage();
            this.lblHeadPro = new System.Windows.Forms.Label();
            this.groupBox10 = new System.Windows.Forms.GroupBox();
            this.lblProcessing = new System.Windows.Forms.Label();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.lblMsgProcess = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.groupBox13 = new System.Windows.Forms.GroupBox();
            this.button2 = new System.Windows.Forms.Button();
            this.button3 = new System.Windows.Forms.Button();
            this.tbEnd = new System.Windows.Forms.TabPage();
            this.lblEndHead = new System.Windows.Forms.Label();
            this.groupBox12 = new System.Windows.Forms.GroupBox();
            this.lblMsgHeadEnd = new System.Windows.Forms.Label();
            this.lblMsgEnd = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.button1 = new System.Windows.Forms.Button();
            this.btnQuitEnd = new System.Windows.Forms.Button();
            this.imgLogo = new System.Windows.Forms.ImageList(this.components);
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.tabControl1.SuspendLayout();
            this.tbStart.SuspendLayout();
            this.panel1.SuspendLayout();
            this.pnRdo.SuspendLayout();
            this.panel6.SuspendLayout();
            this.tbReg.SuspendLayout();
            this.pnRegOn.SuspendLayout();
            this.panel5.SuspendLayout();
            this.tbInfo.SuspendLayout();
            this.panel3.SuspendLayout();
            this.pnCus.SuspendLayout();
            this.tbActOff.SuspendLayout();
            this.pnRegCode.SuspendLayout();
            this.pnActCode.SuspendLayout();
            this.tbProcess.SuspendLayout();
            this.tbEnd.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picIcon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            this.SuspendLayout();
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tbStart);
            this.tabControl1.Controls.Add(this.tbReg);
            this.tabControl1.Controls.Add(this.tbInfo);
            this.tabControl1.Controls.Add(this.tbActOff);
            this.tabControl1.Controls.Add(this.tbProcess);
            this.tabControl1.Controls.Add(this.tbEnd);
            this.tabControl1.Location = new System.Drawing.Point(-4, -24);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.Size = new System.Drawing.Size(506, 522);
            this.tabControl1.TabIndex = 0;
            // 
            // tbStart
            // 
            this.tbStart.Controls.Add(this.picIcon);
            this.tbStart.Controls.Add(this.lblProductName);
            this.tbStart.Controls.Add(this.panel1);
            this.tbStart.Controls.Add(this.label3);
            this.tbStart.Controls.Add(this.lblReg);
            this.tbStart.Controls.Add(this.groupBox7);
            this.tbStart.Controls.Add(this.label1);
            this.tbStart.Controls.Add(this.pnRdo);
            this.tbStart.Controls.Add(this.panel6);
            this.tbStart.Controls.Add(this.groupBox11);
            this.tbStart.Controls.Add(this.label2);
            this.tbStart.Controls.Add(this.lblLinkBuy);
            this.tbStart.Controls.Add(this.groupBox3);
            this.tbStart.Controls.Add(this.btnNext);
            this.tbStart.Controls.Add(this.btnQuit);
            this.tbStart.Location = new System.Drawing.Point(4, 22);
            this.tbStart.Name = "tbStart";
            this.tbStart.Padding = new System.Windows.Forms.Padding(3);
            this.tbStart.Size = new System.Drawing.Size(498, 496);
            this.tbStart.TabIndex = 0;
            this.tbStart.Text = "Start";
            this.tbStart.UseVisualStyleBackColor = true;
            // 
            // picIcon
            // 
            this.picIcon.Location = new System.Drawing.Point(20, 16);
            this.picIcon.Name = "picIcon";
            this.picIcon.Size = new System.Drawing.Size(48, 48);
            this.picIcon.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picIcon.TabIndex = 0;
            this.picIcon.TabStop = false;
            // 
            // lblProductName
            // 
            this.lblProductName.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblProductName.Location = new System.Drawing.Point(80, 16);
            this.lblProductName.Name = "lblProductName";
            this.lblProductName.Size = new System.Drawing.Size(400, 20);
            this.lblProductName.TabIndex = 1;
            this.lblProductName.Text = "IxteRo Editor Pro";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.lblProductStatus);
            this.panel1.Location = new System.Drawing.Point(80, 42);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(400, 40);
            this.panel1.TabIndex = 2;
            // 
            // lblProductStatus
            // 
            this.lblProductStatus.Location = new System.Drawing.Point(0, 0);
            this.lblProductStatus.Name = "lblProductStatus";
            this.lblProductStatus.Size = new System.Drawing.Size(400, 40);
            this.lblProductStatus.TabIndex = 0;
            this.lblProductStatus.Text = "";
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(80, 84);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(100, 16);
            this.label3.TabIndex = 3;
            this.label3.Text = "Registration ID:";
            // 
            // lblReg
            // 
            this.lblReg.Location = new System.Drawing.Point(180, 84);
            this.lblReg.Name = "lblReg";
            this.lblReg.Size = new System.Drawing.Size(300, 16);
            this.lblReg.TabIndex = 4;
            this.lblReg.Text = "";
            // 
            // groupBox7
            // 
            this.groupBox7.Location = new System.Drawing.Point(0, 106);
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.Size = new System.Drawing.Size(500, 3);
            this.groupBox7.TabIndex = 5;
            this.groupBox7.TabStop = false;
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(20, 122);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(460, 20);
            this.label1.TabIndex = 6;
            this.label1.Text = "Please choose how you want to activate this product:";
            // 
            // pnRdo
            // 
            this.pnRdo.Controls.Add(this.rdoActOnline);
            this.pnRdo.Controls.Add(this.rdoActOff);
            this.pnRdo.Controls.Add(this.rdoLater);
            this.pnRdo.Location = new System.Drawing.Point(30, 150);
            this.pnRdo.Name = "pnRdo";
            this.pnRdo.Size = new System.Drawing.Size(440, 96);
            this.pnRdo.TabIndex = 7;
            // 
            // rdoActOnline
            // 
            this.rdoActOnline.Checked = true;
            this.rdoActOnline.Location = new System.Drawing.Point(0, 0);
            this.rdoActOnline.Name = "rdoActOnline";
            this.rdoActOnline.Size = new System.Drawing.Size(430, 24);
            this.rdoActOnline.TabIndex = 0;
            this.rdoActOnline.TabStop = true;
            this.rdoActOnline.Text = "Activate on-line now (recommended)";
            this.rdoActOnline.UseVisualStyleBackColor = true;
            // 
            // rdoActOff
            // 
            this.rdoActOff.Location = new System.Drawing.Point(0, 32);
            this.rdoActOff.Name = "rdoActOff";
            this.rdoActOff.Size = new System.Drawing.Size(430, 24);
            this.rdoActOff.TabIndex = 1;
            this.rdoActOff.Text = "Activate off-line with an activation key";
            this.rdoActOff.UseVisualStyleBackColor = true;
            // 
            // rdoLater
            // 
            this.rdoLater.Location = new System.Drawing.Point(0, 64);
            this.rdoLater.Name = "rdoLater";
            this.rdoLater.Size = new System.Drawing.Size(430, 24);
            this.rdoLater.TabIndex = 2;
            this.rdoLater.Text = "Activate later and continue the trial";
            this.rdoLater.UseVisualStyleBackColor = true;
            // 
            // panel6
            // 
            this.panel6.Controls.Add(this.pictureBox5);
            this.panel6.Controls.Add(this.lblStartErr);
            this.panel6.Location = new System.Drawing.Point(30, 150);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(440, 56);
            this.panel6.TabIndex = 8;
            // 
            // pictureBox5
            // 
            this.pictureBox5.Location = new System.Drawing.Point(0, 8);
            this.pictureBox5.Name = "pictureBox5";
            this.pictureBox5.Size = new System.Drawing.Size(32, 32);
            this.pictureBox5.TabIndex = 0;
            this.pictureBox5.TabStop = false;
            // 
            // lblStartErr
            // 
            this.lblStartErr.ForeColor = System.Drawing.Color.Red;
            this.lblStartErr.Location = new System.Drawing.Point(40, 4);
            this.lblStartErr.Name = "lblStartErr";
            this.lblStartErr.Size = new System.Drawing.Size(400, 48);
            this.lblStartErr.TabIndex = 1;
            this.lblStartErr.Text = "The activation server could not be reached.\r\nCheck the internet connection, or activate off-line with an activation key.";
            // 
            // groupBox11
            // 
            this.groupBox11.Location = new System.Drawing.Point(0, 320);
            this.groupBox11.Name = "groupBox11";
            this.groupBox11.Size = new System.Drawing.Size(500, 3);
            this.groupBox11.TabIndex = 9;
            this.groupBox11.TabStop = false;
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(20, 334);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(460, 18);
            this.label2.TabIndex = 10;
            this.label2.Text = "You do not have a registration ID yet?";
            // 
            // lblLinkBuy
            // 
            this.lblLinkBuy.Location = new System.Drawing.Point(20, 356);
            this.lblLinkBuy.Name = "lblLinkBuy";
            this.lblLinkBuy.Size = new System.Drawing.Size(460, 36);
            this.lblLinkBuy.TabIndex = 11;
            this.lblLinkBuy.Text = "Please visit online store of IxteRo.";
            this.lblLinkBuy.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lblLinkBuy_LinkClicked);
            // 
            // groupBox3
            // 
            this.groupBox3.Location = new System.Drawing.Point(0, 440);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(500, 3);
            this.groupBox3.TabIndex = 12;
            this.groupBox3.TabStop = false;
            // 
            // btnNext
            // 
            this.btnNext.Location = new System.Drawing.Point(332, 454);
            this.btnNext.Name = "btnNext";
            this.btnNext.Size = new System.Drawing.Size(75, 28);
            this.btnNext.TabIndex = 13;
            this.btnNext.Text = "Next >";
            this.btnNext.UseVisualStyleBackColor = true;
            this.btnNext.Click += new System.EventHandler(this.btnNext_Click);
            // 
            // btnQuit
            // 
            this.btnQuit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnQuit.Location = new System.Drawing.Point(413, 454);
            this.btnQuit.Name = "btnQuit";
            this.btnQuit.Size = new System.Drawing.Size(75, 28);
            this.btnQuit.TabIndex = 14;
            this.btnQuit.Text = "Cancel";
            this.btnQuit.UseVisualStyleBackColor = true;
            // 
            // tbReg
            // 
            this.tbReg.Controls.Add(this.label6);
            this.tbReg.Controls.Add(this.groupBox8);
            this.tbReg.Controls.Add(this.pnRegOn);
            this.tbReg.Controls.Add(this.panel5);
            this.tbReg.Controls.Add(this.groupBox5);
            this.tbReg.Controls.Add(this.lblLinkBuy2);
            this.tbReg.Controls.Add(this.groupBox9);
            this.tbReg.Controls.Add(this.btnBackReg);
            this.tbReg.Controls.Add(this.btnNextReg);
            this.tbReg.Controls.Add(this.btnQuit2);
            this.tbReg.Location = new System.Drawing.Point(4, 22);
            this.tbReg.Name = "tbReg";
            this.tbReg.Padding = new System.Windows.Forms.Padding(3);
            this.tbReg.Size = new System.Drawing.Size(498, 496);
            this.tbReg.TabIndex = 1;
            this.tbReg.Text = "Registration";
            this.tbReg.UseVisualStyleBackColor = true;
            // 
            // label6
            // 
            this.label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.Location = new System.Drawing.Point(20, 16);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(460, 20);
            this.label6.TabIndex = 0;
            this.label6.Text = "Activate on-line: enter your registration ID";
            // 
            // groupBox8
            // 
            this.groupBox8.Location = new System.Drawing.Point(0, 50);
            this.groupBox8.Name = "groupBox8";
            this.groupBox8.Size = new System.Drawing.Size(500, 3);
            this.groupBox8.TabIndex = 1;
            this.groupBox8.TabStop = false;
            // 
            // pnRegOn
            // 
            this.pnRegOn.Controls.Add(this.label7);
            this.pnRegOn.Controls.Add(this.txtRegCode);
            this.pnRegOn.Controls.Add(this.lblRegSug);
            this.pnRegOn.Location = new System.Drawing.Point(30, 70);
            this.pnRegOn.Name = "pnRegOn";
            this.pnRegOn.Size = new System.Drawing.Size(440, 110);
            this.pnRegOn.TabIndex = 2;
            // 
            // label7
            // 
            this.label7.Location = new System.Drawing.Point(0, 0);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(430, 18);
            this.label7.TabIndex = 0;
            this.label7.Text = "Registration ID:";
            // 
            // txtRegCode
            // 
            this.txtRegCode.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtRegCode.Location = new System.Drawing.Point(0, 22);
            this.txtRegCode.Name = "txtRegCode";
            this.txtRegCode.Size = new System.Drawing.Size(300, 20);
            this.txtRegCode.TabIndex = 1;
            this.txtRegCode.TextChanged += new System.EventHandler(this.txtRegCode_TextChanged);
            // 
            // lblRegSug
            // 
            this.lblRegSug.Location = new System.Drawing.Point(0, 54);
            this.lblRegSug.Name = "lblRegSug";
            this.lblRegSug.Size = new System.Drawing.Size(430, 48);
            this.lblRegSug.TabIndex = 2;
            this.lblRegSug.Text = "Enter the registration ID that you received when you bought the product.";
            // 
            // panel5
            // 
            this.panel5.Controls.Add(this.pictureBox2);
            this.panel5.Controls.Add(this.lblRegOnErr);
            this.panel5.Location = new System.Drawing.Point(30, 70);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(440, 56);
            this.panel5.TabIndex = 3;
            // 
            // pictureBox2
            // 
            this.pictureBox2.Location = new System.Drawing.Point(0, 8);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(32, 32);
            this.pictureBox2.TabIndex = 0;
            this.pictureBox2.TabStop = false;
            // 
            // lblRegOnErr
            // 
            this.lblRegOnErr.ForeColor = System.Drawing.Color.Red;
            this.lblRegOnErr.Location = new System.Drawing.Point(40, 8);
            this.lblRegOnErr.Name = "lblRegOnErr";
            this.lblRegOnErr.Size = new System.Drawing.Size(400, 40);
            this.lblRegOnErr.TabIndex = 1;
            this.lblRegOnErr.Text = "";
            // 
            // groupBox5
            // 
            this.groupBox5.Location = new System.Drawing.Point(0, 320);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(500, 3);
            this.groupBox5.TabIndex = 4;
            this.groupBox5.TabStop = false;
            // 
            // lblLinkBuy2
            // 
            this.lblLinkBuy2.Location = new System.Drawing.Point(20, 356);
            this.lblLinkBuy2.Name = "lblLinkBuy2";
            this.lblLinkBuy2.Size = new System.Drawing.Size(460, 36);
            this.lblLinkBuy2.TabIndex = 5;
            this.lblLinkBuy2.Text = "Please visit online store of IxteRo.";
            this.lblLinkBuy2.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lblLinkBuy2_LinkClicked);
            // 
            // groupBox9
            // 
            this.groupBox9.Location = new System.Drawing.Point(0, 440);
            this.groupBox9.Name = "groupBox9";
            this.groupBox9.Size = new System.Drawing.Size(500, 3);
            this.groupBox9.TabIndex = 6;
            this.groupBox9.TabStop = false;
            // 
            // btnBackReg
            // 
            this.btnBackReg.Location = new System.Drawing.Point(251, 454);
            this.btnBackReg.Name = "btnBackReg";
            this.btnBackReg.Size = new System.Drawing.Size(75, 28);
            this.btnBackReg.TabIndex = 7;
            this.btnBackReg.Text = "< Back";
            this.btnBackReg.UseVisualStyleBackColor = true;
            this.btnBackReg.Click += new System.EventHandler(this.btnBackReg_Click);
            // 
            // btnNextReg
            // 
            this.btnNextReg.Enabled = false;
            this.btnNextReg.Location = new System.Drawing.Point(332, 454);
            this.btnNextReg.Name = "btnNextReg";
            this.btnNextReg.Size = new System.Drawing.Size(75, 28);
            this.btnNextReg.TabIndex = 8;
            this.btnNextReg.Text = "Next >";
            this.btnNextReg.UseVisualStyleBackColor = true;
            this.btnNextReg.Click += new System.EventHandler(this.btnNextReg_Click);
            // 
            // btnQuit2
            // 
            this.btnQuit2.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnQuit2.Location = new System.Drawing.Point(413, 454);
            this.btnQuit2.Name = "btnQuit2";
            this.btnQuit2.Size = new System.Drawing.Size(75, 28);
            this.btnQuit2.TabIndex = 9;
            this.btnQuit2.Text = "Cancel";
            this.btnQuit2.UseVisualStyleBackColor = true;
            // 
            // tbInfo
            // 
            this.tbInfo.Controls.Add(this.label4);
            this.tbInfo.Controls.Add(this.groupBox4);
            this.tbInfo.Controls.Add(this.label37);
            this.tbInfo.Controls.Add(this.panel3);
            this.tbInfo.Controls.Add(this.pnCus);
            this.tbInfo.Controls.Add(this.label16);
            this.tbInfo.Controls.Add(this.btnBackInfo);
            this.tbInfo.Controls.Add(this.btnNextInfo);
            this.tbInfo.Controls.Add(this.btnQuit3);
            this.tbInfo.Location = new System.Drawing.Point(4, 22);
            this.tbInfo.Name = "tbInfo";
            this.tbInfo.Padding = new System.Windows.Forms.Padding(3);
            this.tbInfo.Size = new System.Drawing.Size(498, 496);
            this.tbInfo.TabIndex = 2;
            this.tbInfo.Text = "Information";
            this.tbInfo.UseVisualStyleBackColor = true;
            // 
            // label4
            // 
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(20, 16);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(460, 20);
            this.label4.TabIndex = 0;
            this.label4.Text = "Customer information";
            // 
            // groupBox4
            // 
            this.groupBox4.Location = new System.Drawing.Point(0, 44);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(500, 3);
            this.groupBox4.TabIndex = 1;
            this.groupBox4.TabStop = false;
            // 
            // label37
            // 
            this.label37.Location = new System.Drawing.Point(20, 52);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(460, 30);
            this.label37.TabIndex = 2;
            this.label37.Text = "Enter your e-mail address. If you have registered before, tick the box and search for your information.";
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.label36);
            this.panel3.Controls.Add(this.txtEmail);
            this.panel3.Controls.Add(this.btnEmailSearch);
            this.panel3.Controls.Add(this.chkHaveInfo);
            this.panel3.Location = new System.Drawing.Point(20, 84);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(460, 50);
            this.panel3.TabIndex = 3;
            // 
            // label36
            // 
            this.label36.Location = new System.Drawing.Point(0, 4);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(80, 16);
            this.label36.TabIndex = 0;
            this.label36.Text = "E-mail: *";
            // 
            // txtEmail
            // 
            this.txtEmail.Location = new System.Drawing.Point(84, 0);
            this.txtEmail.Name = "txtEmail";
            this.txtEmail.Size = new System.Drawing.Size(280, 20);
            this.txtEmail.TabIndex = 1;
            this.txtEmail.TextChanged += new System.EventHandler(this.txtEmail_TextChanged);
            // 
            // btnEmailSearch
            // 
            this.btnEmailSearch.Enabled = false;
            this.btnEmailSearch.Location = new System.Drawing.Point(372, 0);
            this.btnEmailSearch.Name = "btnEmailSearch";
            this.btnEmailSearch.Size = new System.Drawing.Size(84, 24);
            this.btnEmailSearch.TabIndex = 2;
            this.btnEmailSearch.Text = "Search";
            this.btnEmailSearch.UseVisualStyleBackColor = true;
            this.btnEmailSearch.Click += new System.EventHandler(this.btnEmailSearch_Click);
            // 
            // chkHaveInfo
            // 
            this.chkHaveInfo.Location = new System.Drawing.Point(84, 28);
            this.chkHaveInfo.Name = "chkHaveInfo";
            this.chkHaveInfo.Size = new System.Drawing.Size(370, 20);
            this.chkHaveInfo.TabIndex = 3;
            this.chkHaveInfo.Text = "I have registered before (search my information)";
            this.chkHaveInfo.UseVisualStyleBackColor = true;
            this.chkHaveInfo.CheckedChanged += new System.EventHandler(this.chkHaveInfo_CheckedChanged);
            // 
            // pnCus
            // 
            this.pnCus.Controls.Add(this.label31);
            this.pnCus.Controls.Add(this.txtFirstName);
            this.pnCus.Controls.Add(this.label30);
            this.pnCus.Controls.Add(this.txtLastName);
            this.pnCus.Controls.Add(this.label29);
            this.pnCus.Controls.Add(this.txtCompany);
            this.pnCus.Controls.Add(this.label28);
            this.pnCus.Controls.Add(this.txtPosition);
            this.pnCus.Controls.Add(this.label26);
            this.pnCus.Controls.Add(this.txtAddress);
            this.pnCus.Controls.Add(this.label25);
            this.pnCus.Controls.Add(this.txtCity);
            this.pnCus.Controls.Add(this.label24);
            this.pnCus.Controls.Add(this.txtState);
            this.pnCus.Controls.Add(this.label21);
            this.pnCus.Controls.Add(this.txtCountry);
            this.pnCus.Controls.Add(this.label20);
            this.pnCus.Controls.Add(this.txtPostalCode);
            this.pnCus.Controls.Add(this.label18);
            this.pnCus.Controls.Add(this.txtPhoneNumber);
            this.pnCus.Controls.Add(this.label17);
            this.pnCus.Enabled = false;
            this.pnCus.Location = new System.Drawing.Point(20, 140);
            this.pnCus.Name = "pnCus";
            this.pnCus.Size = new System.Drawing.Size(460, 250);
            this.pnCus.TabIndex = 4;
            // 
            // label31
            // 
            this.label31.Location = new System.Drawing.Point(0, 4);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(80, 16);
            this.label31.TabIndex = 0;
            this.label31.Text = "First name: *";
            // 
            // txtFirstName
            // 
            this.txtFirstName.Location = new System.Drawing.Point(84, 0);
            this.txtFirstName.Name = "txtFirstName";
            this.txtFirstName.Size = new System.Drawing.Size(280, 20);
            this.txtFirstName.TabIndex = 1;
            this.txtFirstName.TextChanged += new System.EventHandler(this.txtFirstName_TextChanged);
            // 
            // label30
            // 
            this.label30.Location = new System.Drawing.Point(0, 28);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(80, 16);
            this.label30.TabIndex = 2;
            this.label30.Text = "Last name: *";
            // 
            // txtLastName
            // 
            this.txtLastName.Location = new System.Drawing.Point(84, 24);
            this.txtLastName.Name = "txtLastName";
            this.txtLastName.Size = new System.Drawing.Size(280, 20);
            this.txtLastName.TabIndex = 3;
            this.txtLastName.TextChanged += new System.EventHandler(this.txtLastName_TextChanged);
            // 
            // label29
            // 
            this.label29.Location = new System.Drawing.Point(0, 52);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(80, 16);
            this.label29.TabIndex = 4;
            this.label29.Text = "Company:";
            // 
            // txtCompany
            // 
            this.txtCompany.Location = new System.Drawing.Point(84, 48);
            this.txtCompany.Name = "txtCompany";
            this.txtCompany.Size = new System.Drawing.Size(280, 20);
            this.txtCompany.TabIndex = 5;
            // 
            // label28
            // 
            this.label28.Location = new System.Drawing.Point(0, 76);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(80, 16);
            this.label28.TabIndex = 6;
            this.label28.Text = "Position:";
            // 
            // txtPosition
            // 
            this.txtPosition.Location = new System.Drawing.Point(84, 72);
            this.txtPosition.Name = "txtPosition";
            this.txtPosition.Size = new System.Drawing.Size(280, 20);
            this.txtPosition.TabIndex = 7;
            // 
            // label26
            // 
            this.label26.Location = new System.Drawing.Point(0, 100);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(80, 16);
            this.label26.TabIndex = 8;
            this.label26.Text = "Address: *";
            // 
            // txtAddress
            // 
            this.txtAddress.Location = new System.Drawing.Point(84, 96);
            this.txtAddress.Name = "txtAddress";
            this.txtAddress.Size = new System.Drawing.Size(280, 20);
            this.txtAddress.TabIndex = 9;
            this.txtAddress.TextChanged += new System.EventHandler(this.txtAddress_TextChanged);
            // 
            // label25
            // 
            this.label25.Location = new System.Drawing.Point(0, 124);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(80, 16);
            this.label25.TabIndex = 10;
            this.label25.Text = "City: *";
            // 
            // txtCity
            // 
            this.txtCity.Location = new System.Drawing.Point(84, 120);
            this.txtCity.Name = "txtCity";
            this.txtCity.Size = new System.Drawing.Size(280, 20);
            this.txtCity.TabIndex = 11;
            this.txtCity.TextChanged += new System.EventHandler(this.txtCity_TextChanged);
            // 
            // label24
            // 
            this.label24.Location = new System.Drawing.Point(0, 148);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(80, 16);
            this.label24.TabIndex = 12;
            this.label24.Text = "State:";
            // 
            // txtState
            // 
            this.txtState.Location = new System.Drawing.Point(84, 144);
            this.txtState.Name = "txtState";
            this.txtState.Size = new System.Drawing.Size(280, 20);
            this.txtState.TabIndex = 13;
            // 
            // label21
            // 
            this.label21.Location = new System.Drawing.Point(0, 172);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(80, 16);
            this.label21.TabIndex = 14;
            this.label21.Text = "Country: *";
            // 
            // txtCountry
            // 
            this.txtCountry.Location = new System.Drawing.Point(84, 168);
            this.txtCountry.Name = "txtCountry";
            this.txtCountry.Size = new System.Drawing.Size(280, 20);
            this.txtCountry.TabIndex = 15;
            this.txtCountry.TextChanged += new System.EventHandler(this.txtCountry_TextChanged);
            // 
            // label20
            // 
            this.label20.Location = new System.Drawing.Point(0, 196);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(80, 16);
            this.label20.TabIndex = 16;
            this.label20.Text = "Postal code:";
            // 
            // txtPostalCode
            // 
            this.txtPostalCode.Location = new System.Drawing.Point(84, 192);
            this.txtPostalCode.Name = "txtPostalCode";
            this.txtPostalCode.Size = new System.Drawing.Size(280, 20);
            this.txtPostalCode.TabIndex = 17;
            // 
            // label18
            // 
            this.label18.Location = new System.Drawing.Point(0, 220);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(80, 16);
            this.label18.TabIndex = 18;
            this.label18.Text = "Phone:";
            // 
            // txtPhoneNumber
            // 
            this.txtPhoneNumber.Location = new System.Drawing.Point(84, 216);
            this.txtPhoneNumber.Name = "txtPhoneNumber";
            this.txtPhoneNumber.Size = new System.Drawing.Size(280, 20);
            this.txtPhoneNumber.TabIndex = 19;
            // 
            // label17
            // 
            this.label17.Location = new System.Drawing.Point(0, 240);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(200, 16);
            this.label17.TabIndex = 20;
            this.label17.Text = "* required";
            // 
            // label16
            // 
            this.label16.Location = new System.Drawing.Point(20, 396);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(460, 40);
            this.label16.TabIndex = 5;
            this.label16.Text = "Your information is used only to register the licence of this product.";
            // 
            // btnBackInfo
            // 
            this.btnBackInfo.Location = new System.Drawing.Point(251, 454);
            this.btnBackInfo.Name = "btnBackInfo";
            this.btnBackInfo.Size = new System.Drawing.Size(75, 28);
            this.btnBackInfo.TabIndex = 6;
            this.btnBackInfo.Text = "< Back";
            this.btnBackInfo.UseVisualStyleBackColor = true;
            this.btnBackInfo.Click += new System.EventHandler(this.btnBackInfo_Click);
            // 
            // btnNextInfo
            // 
            this.btnNextInfo.Enabled = false;
            this.btnNextInfo.Location = new System.Drawing.Point(332, 454);
            this.btnNextInfo.Name = "btnNextInfo";
            this.btnNextInfo.Size = new System.Drawing.Size(75, 28);
            this.btnNextInfo.TabIndex = 7;
            this.btnNextInfo.Text = "Next >";
            this.btnNextInfo.UseVisualStyleBackColor = true;
            this.btnNextInfo.Click += new System.EventHandler(this.btnNextInfo_Click);
            // 
            // btnQuit3
            // 
            this.btnQuit3.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnQuit3.Location = new System.Drawing.Point(413, 454);
            this.btnQuit3.Name = "btnQuit3";
            this.btnQuit3.Size = new System.Drawing.Size(75, 28);
            this.btnQuit3.TabIndex = 8;
            this.btnQuit3.Text = "Cancel";
            this.btnQuit3.UseVisualStyleBackColor = true;
            // 
            // tbActOff
            // 
            this.tbActOff.Controls.Add(this.label9);
            this.tbActOff.Controls.Add(this.groupBox6);
            this.tbActOff.Controls.Add(this.label5);
            this.tbActOff.Controls.Add(this.pnRegCode);
            this.tbActOff.Controls.Add(this.pnActCode);
            this.tbActOff.Controls.Add(this.lblLinkHowGetAct);
            this.tbActOff.Controls.Add(this.groupBox2);
            this.tbActOff.Controls.Add(this.lblLinkBuy3);
            this.tbActOff.Controls.Add(this.btnBackActOff);
            this.tbActOff.Controls.Add(this.btnNextActOff);
            this.tbActOff.Controls.Add(this.btnQuitActOff);
            this.tbActOff.Location = new System.Drawing.Point(4, 22);
            this.tbActOff.Name = "tbActOff";
            this.tbActOff.Padding = new System.Windows.Forms.Padding(3);
            this.tbActOff.Size = new System.Drawing.Size(498, 496);
            this.tbActOff.TabIndex = 3;
            this.tbActOff.Text = "Off-line";
            this.tbActOff.UseVisualStyleBackColor = true;
            // 
            // label9
            // 
            this.label9.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label9.Location = new System.Drawing.Point(20, 16);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(460, 20);
            this.label9.TabIndex = 0;
            this.label9.Text = "Activate off-line";
            // 
            // groupBox6
            // 
            this.groupBox6.Location = new System.Drawing.Point(0, 50);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(500, 3);
            this.groupBox6.TabIndex = 1;
            this.groupBox6.TabStop = false;
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(20, 62);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(460, 44);
            this.label5.TabIndex = 2;
            this.label5.Text = "Enter your registration ID and the activation key that the supplier gave you for this computer.";
            // 
            // pnRegCode
            // 
            this.pnRegCode.Controls.Add(this.label15);
            this.pnRegCode.Controls.Add(this.txtRegCodeOff);
            this.pnRegCode.Location = new System.Drawing.Point(30, 110);
            this.pnRegCode.Name = "pnRegCode";
            this.pnRegCode.Size = new System.Drawing.Size(440, 50);
            this.pnRegCode.TabIndex = 3;
            // 
            // label15
            // 
            this.label15.Location = new System.Drawing.Point(0, 0);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(430, 18);
            this.label15.TabIndex = 0;
            this.label15.Text = "Registration ID:";
            // 
            // txtRegCodeOff
            // 
            this.txtRegCodeOff.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtRegCodeOff.Location = new System.Drawing.Point(0, 22);
            this.txtRegCodeOff.Name = "txtRegCodeOff";
            this.txtRegCodeOff.Size = new System.Drawing.Size(300, 20);
            this.txtRegCodeOff.TabIndex = 1;
            this.txtRegCodeOff.TextChanged += new System.EventHandler(this.txtRegCodeOff_TextChanged);
            // 
            // pnActCode
            // 
            this.pnActCode.Controls.Add(this.label22);
            this.pnActCode.Controls.Add(this.txtActCode);
            this.pnActCode.Enabled = false;
            this.pnActCode.Location = new System.Drawing.Point(30, 166);
            this.pnActCode.Name = "pnActCode";
            this.pnActCode.Size = new System.Drawing.Size(440, 50);
            this.pnActCode.TabIndex = 4;
            // 
            // label22
            // 
            this.label22.Location = new System.Drawing.Point(0, 0);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(430, 18);
            this.label22.TabIndex = 0;
            this.label22.Text = "Activation key:";
            // 
            // txtActCode
            // 
            this.txtActCode.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtActCode.Location = new System.Drawing.Point(0, 22);
            this.txtActCode.Name = "txtActCode";
            this.txtActCode.Size = new System.Drawing.Size(300, 20);
            this.txtActCode.TabIndex = 1;
            this.txtActCode.TextChanged += new System.EventHandler(this.txtActCode_TextChanged);
            // 
            // lblLinkHowGetAct
            // 
            this.lblLinkHowGetAct.Location = new System.Drawing.Point(30, 226);
            this.lblLinkHowGetAct.Name = "lblLinkHowGetAct";
            this.lblLinkHowGetAct.Size = new System.Drawing.Size(440, 20);
            this.lblLinkHowGetAct.TabIndex = 5;
            this.lblLinkHowGetAct.Text = "How do I get an activation key?";
            this.lblLinkHowGetAct.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lblLinkHowGetAct_LinkClicked);
            // 
            // groupBox2
            // 
            this.groupBox2.Location = new System.Drawing.Point(0, 320);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(500, 3);
            this.groupBox2.TabIndex = 6;
            this.groupBox2.TabStop = false;
            // 
            // lblLinkBuy3
            // 
            this.lblLinkBuy3.Location = new System.Drawing.Point(20, 356);
            this.lblLinkBuy3.Name = "lblLinkBuy3";
            this.lblLinkBuy3.Size = new System.Drawing.Size(460, 36);
            this.lblLinkBuy3.TabIndex = 7;
            this.lblLinkBuy3.Text = "Please visit online store of IxteRo.";
            this.lblLinkBuy3.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lblLinkBuy3_LinkClicked);
            // 
            // btnBackActOff
            // 
            this.btnBackActOff.Location = new System.Drawing.Point(251, 454);
            this.btnBackActOff.Name = "btnBackActOff";
            this.btnBackActOff.Size = new System.Drawing.Size(75, 28);
            this.btnBackActOff.TabIndex = 8;
            this.btnBackActOff.Text = "< Back";
            this.btnBackActOff.UseVisualStyleBackColor = true;
            this.btnBackActOff.Click += new System.EventHandler(this.btnBackActOff_Click);
            // 
            // btnNextActOff
            // 
            this.btnNextActOff.Enabled = false;
            this.btnNextActOff.Location = new System.Drawing.Point(332, 454);
            this.btnNextActOff.Name = "btnNextActOff";
            this.btnNextActOff.Size = new System.Drawing.Size(75, 28);
            this.btnNextActOff.TabIndex = 9;
            this.btnNextActOff.Text = "Next >";
            this.btnNextActOff.UseVisualStyleBackColor = true;
            this.btnNextActOff.Click += new System.EventHandler(this.btnNextActOff_Click);
            // 
            // btnQuitActOff
            // 
            this.btnQuitActOff.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnQuitActOff.Location = new System.Drawing.Point(413, 454);
            this.btnQuitActOff.Name = "btnQuitActOff";
            this.btnQuitActOff.Size = new System.Drawing.Size(75, 28);
            this.btnQuitActOff.TabIndex = 10;
            this.btnQuitActOff.Text = "Cancel";
            this.btnQuitActOff.UseVisualStyleBackColor = true;
            // 
            // tbProcess
            // 
            this.tbProcess.Controls.Add(this.lblHeadPro);
            this.tbProcess.Controls.Add(this.groupBox10);
            this.tbProcess.Controls.Add(this.lblProcessing);
            this.tbProcess.Controls.Add(this.progressBar1);
            this.tbProcess.Controls.Add(this.lblMsgProcess);
            this.tbProcess.Controls.Add(this.label8);
            this.tbProcess.Controls.Add(this.label11);
            this.tbProcess.Controls.Add(this.label12);
            this.tbProcess.Controls.Add(this.groupBox13);
            this.tbProcess.Controls.Add(this.button2);
            this.tbProcess.Controls.Add(this.button3);
            this.tbProcess.Location = new System.Drawing.Point(4, 22);
            this.tbProcess.Name = "tbProcess";
            this.tbProcess.Padding = new System.Windows.Forms.Padding(3);
            this.tbProcess.Size = new System.Drawing.Size(498, 496);
            this.tbProcess.TabIndex = 4;
            this.tbProcess.Text = "Process";
            this.tbProcess.UseVisualStyleBackColor = true;
            // 
            // lblHeadPro
            // 
            this.lblHeadPro.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblHeadPro.Location = new System.Drawing.Point(20, 16);
            this.lblHeadPro.Name = "lblHeadPro";
            this.lblHeadPro.Size = new System.Drawing.Size(460, 20);
            this.lblHeadPro.TabIndex = 0;
            this.lblHeadPro.Text = "Please wait for activation process...";
            // 
            // groupBox10
            // 
            this.groupBox10.Location = new System.Drawing.Point(0, 50);
            this.groupBox10.Name = "groupBox10";
            this.groupBox10.Size = new System.Drawing.Size(500, 3);
            this.groupBox10.TabIndex = 1;
            this.groupBox10.TabStop = false;
            // 
            // lblProcessing
            // 
            this.lblProcessing.Location = new System.Drawing.Point(30, 120);
            this.lblProcessing.Name = "lblProcessing";
            this.lblProcessing.Size = new System.Drawing.Size(440, 20);
            this.lblProcessing.TabIndex = 2;
            this.lblProcessing.Text = "Connecting to server...";
            // 
            // progressBar1
            // 
            this.progressBar1.Location = new System.Drawing.Point(30, 146);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(440, 20);
            this.progressBar1.TabIndex = 3;
            // 
            // lblMsgProcess
            // 
            this.lblMsgProcess.Location = new System.Drawing.Point(30, 176);
            this.lblMsgProcess.Name = "lblMsgProcess";
            this.lblMsgProcess.Size = new System.Drawing.Size(440, 40);
            this.lblMsgProcess.TabIndex = 4;
            this.lblMsgProcess.Text = "Please wait...";
            // 
            // label8
            // 
            this.label8.Location = new System.Drawing.Point(30, 400);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(440, 20);
            this.label8.TabIndex = 5;
            this.label8.Text = "Please do not close this window.";
            // 
            // label11
            // 
            this.label11.Location = new System.Drawing.Point(30, 70);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(440, 20);
            this.label11.TabIndex = 6;
            this.label11.Text = "The activation wizard is working.";
            // 
            // label12
            // 
            this.label12.Location = new System.Drawing.Point(30, 420);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(440, 16);
            this.label12.TabIndex = 7;
            this.label12.Text = "";
            // 
            // groupBox13
            // 
            this.groupBox13.Location = new System.Drawing.Point(0, 440);
            this.groupBox13.Name = "groupBox13";
            this.groupBox13.Size = new System.Drawing.Size(500, 3);
            this.groupBox13.TabIndex = 8;
            this.groupBox13.TabStop = false;
            // 
            // button2
            // 
            this.button2.Enabled = false;
            this.button2.Location = new System.Drawing.Point(251, 454);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(75, 28);
            this.button2.TabIndex = 9;
            this.button2.Text = "< Back";
            this.button2.UseVisualStyleBackColor = true;
            // 
            // button3
            // 
            this.button3.Enabled = false;
            this.button3.Location = new System.Drawing.Point(332, 454);
            this.button3.Name = "button3";
            this.button3.Size = new System.Drawing.Size(75, 28);
            this.button3.TabIndex = 10;
            this.button3.Text = "Next >";
            this.button3.UseVisualStyleBackColor = true;
            // 
            // tbEnd
            // 
            this.tbEnd.Controls.Add(this.lblEndHead);
            this.tbEnd.Controls.Add(this.groupBox12);
            this.tbEnd.Controls.Add(this.lblMsgHeadEnd);
            this.tbEnd.Controls.Add(this.lblMsgEnd);
            this.tbEnd.Controls.Add(this.label10);
            this.tbEnd.Controls.Add(this.groupBox1);
            this.tbEnd.Controls.Add(this.button1);
            this.tbEnd.Controls.Add(this.btnQuitEnd);
            this.tbEnd.Location = new System.Drawing.Point(4, 22);
            this.tbEnd.Name = "tbEnd";
            this.tbEnd.Padding = new System.Windows.Forms.Padding(3);
            this.tbEnd.Size = new System.Drawing.Size(498, 496);
            this.tbEnd.TabIndex = 5;
            this.tbEnd.Text = "End";
            this.tbEnd.UseVisualStyleBackColor = true;
            // 
            // lblEndHead
            // 
            this.lblEndHead.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblEndHead.Location = new System.Drawing.Point(20, 16);
            this.lblEndHead.Name = "lblEndHead";
            this.lblEndHead.Size = new System.Drawing.Size(460, 20);
            this.lblEndHead.TabIndex = 0;
            this.lblEndHead.Text = "Activation";
            // 
            // groupBox12
            // 
            this.groupBox12.Location = new System.Drawing.Point(0, 50);
            this.groupBox12.Name = "groupBox12";
            this.groupBox12.Size = new System.Drawing.Size(500, 3);
            this.groupBox12.TabIndex = 1;
            this.groupBox12.TabStop = false;
            // 
            // lblMsgHeadEnd
            // 
            this.lblMsgHeadEnd.Location = new System.Drawing.Point(30, 70);
            this.lblMsgHeadEnd.Name = "lblMsgHeadEnd";
            this.lblMsgHeadEnd.Size = new System.Drawing.Size(440, 60);
            this.lblMsgHeadEnd.TabIndex = 2;
            this.lblMsgHeadEnd.Text = "";
            // 
            // lblMsgEnd
            // 
            this.lblMsgEnd.Location = new System.Drawing.Point(30, 140);
            this.lblMsgEnd.Name = "lblMsgEnd";
            this.lblMsgEnd.Size = new System.Drawing.Size(440, 40);
            this.lblMsgEnd.TabIndex = 3;
            this.lblMsgEnd.Text = "Click the button below to close the wizard.";
            // 
            // label10
            // 
            this.label10.Location = new System.Drawing.Point(30, 400);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(440, 20);
            this.label10.TabIndex = 4;
            this.label10.Text = "";
            // 
            // groupBox1
            // 
            this.groupBox1.Location = new System.Drawing.Point(0, 440);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(500, 3);
            this.groupBox1.TabIndex = 5;
            this.groupBox1.TabStop = false;
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(251, 454);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(75, 28);
            this.button1.TabIndex = 6;
            this.button1.Text = "< Back";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.btnBackEnd_Click);
            // 
            // btnQuitEnd
            // 
            this.btnQuitEnd.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnQuitEnd.Location = new System.Drawing.Point(413, 454);
            this.btnQuitEnd.Name = "btnQuitEnd";
            this.btnQuitEnd.Size = new System.Drawing.Size(75, 28);
            this.btnQuitEnd.TabIndex = 7;
            this.btnQuitEnd.Text = "Finish";
            this.btnQuitEnd.UseVisualStyleBackColor = true;
            // 
            // imgLogo
            // 
            this.imgLogo.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            this.imgLogo.ImageSize = new System.Drawing.Size(48, 48);
            this.imgLogo.TransparentColor = System.Drawing.Color.Transparent;
            this.imgLogo.Images.Add(new System.Drawing.Bitmap(48, 48));
            this.imgLogo.Images.Add(new System.Drawing.Bitmap(48, 48));
            // 
            // timer1
            // 
            this.timer1.Interval = 10;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // frmActivation
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnQuit;
            this.ClientSize = new System.Drawing.Size(496, 492);
            this.Controls.Add(this.tabControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmActivation";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Activate";
            this.Load += new System.EventHandler(this.frmNew_Load);
            this.tabControl1.ResumeLayout(false);
            this.tbStart.ResumeLayout(false);
            this.tbStart.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.pnRdo.ResumeLayout(false);
            this.pnRdo.PerformLayout();
            this.panel6.ResumeLayout(false);
            this.panel6.PerformLayout();
            this.tbReg.ResumeLayout(false);
            this.tbReg.PerformLayout();
            this.pnRegOn.ResumeLayout(false);
            this.pnRegOn.PerformLayout();
            this.panel5.ResumeLayout(false);
            this.panel5.PerformLayout();
            this.tbInfo.ResumeLayout(false);
            this.tbInfo.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.pnCus.ResumeLayout(false);
            this.pnCus.PerformLayout();
            this.tbActOff.ResumeLayout(false);
            this.tbActOff.PerformLayout();
            this.pnRegCode.ResumeLayout(false);
            this.pnRegCode.PerformLayout();
            this.pnActCode.ResumeLayout(false);
            this.pnActCode.PerformLayout();
            this.tbProcess.ResumeLayout(false);
            this.tbProcess.PerformLayout();
            this.tbEnd.ResumeLayout(false);
            this.tbEnd.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picIcon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
