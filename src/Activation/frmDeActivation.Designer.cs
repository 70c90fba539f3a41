namespace Activation
{
    partial class frmDeActivation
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
            this.label9 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.label4 = new System.Windows.Forms.Label();
            this.lblProductName = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.lblReg = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.lblAct = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.lblStartMsg = new System.Windows.Forms.Label();
            this.lblStartMsg2 = new System.Windows.Forms.Label();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.btnAccept = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.tbProcess = new System.Windows.Forms.TabPage();
            this.pictureBox3 = new System.Windows.Forms.PictureBox();
            this.lblHeadPro = new System.Windows.Forms.Label();
            this.groupBox10 = new System.Windows.Forms.GroupBox();
            this.lbProcess = new System.Windows.Forms.Label();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.lblMsgProcess = new System.Windows.Forms.Label();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.button1 = new System.Windows.Forms.Button();
            this.button2 = new System.Windows.Forms.Button();
            this.tbEnd = new System.Windows.Forms.TabPage();
            this.pictureBox4 = new System.Windows.Forms.PictureBox();
            this.lblEndHead = new System.Windows.Forms.Label();
            this.groupBox12 = new System.Windows.Forms.GroupBox();
            this.panel6 = new System.Windows.Forms.Panel();
            this.lblEndMsg = new System.Windows.Forms.Label();
            this.lblEndMsg2 = new System.Windows.Forms.Label();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.btnDeActOff = new System.Windows.Forms.Button();
            this.btnFinish = new System.Windows.Forms.Button();
            this.tbOff = new System.Windows.Forms.TabPage();
            this.pictureBox5 = new System.Windows.Forms.PictureBox();
            this.lblHeadOff = new System.Windows.Forms.Label();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.btnExitOff = new System.Windows.Forms.Button();
            this.imgLogo = new System.Windows.Forms.ImageList(this.components);
            this.timer2 = new System.Windows.Forms.Timer(this.components);
            this.tabControl1.SuspendLayout();
            this.tbStart.SuspendLayout();
            this.panel1.SuspendLayout();
            this.tbProcess.SuspendLayout();
            this.tbEnd.SuspendLayout();
            this.panel6.SuspendLayout();
            this.tbOff.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picIcon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox5)).BeginInit();
            this.SuspendLayout();
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tbStart);
            this.tabControl1.Controls.Add(this.tbProcess);
            this.tabControl1.Controls.Add(this.tbEnd);
            this.tabControl1.Controls.Add(this.tbOff);
            this.tabControl1.Location = new System.Drawing.Point(-4, -24);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.Size = new System.Drawing.Size(506, 522);
            this.tabControl1.TabIndex = 0;
            // 
            // tbStart
            // 
            this.tbStart.Controls.Add(this.picIcon);
            this.tbStart.Controls.Add(this.label9);
            this.tbStart.Controls.Add(this.groupBox1);
            this.tbStart.Controls.Add(this.panel1);
            this.tbStart.Controls.Add(this.groupBox2);
            this.tbStart.Controls.Add(this.lblStartMsg);
            this.tbStart.Controls.Add(this.lblStartMsg2);
            this.tbStart.Controls.Add(this.groupBox3);
            this.tbStart.Controls.Add(this.btnAccept);
            this.tbStart.Controls.Add(this.btnCancel);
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
            // label9
            // 
            this.label9.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label9.Location = new System.Drawing.Point(80, 16);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(400, 20);
            this.label9.TabIndex = 1;
            this.label9.Text = "Client Deactivation";
            // 
            // groupBox1
            // 
            this.groupBox1.Location = new System.Drawing.Point(0, 70);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(500, 3);
            this.groupBox1.TabIndex = 2;
            this.groupBox1.TabStop = false;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.label4);
            this.panel1.Controls.Add(this.lblProductName);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.lblReg);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.lblAct);
            this.panel1.Controls.Add(this.label11);
            this.panel1.Controls.Add(this.label12);
            this.panel1.Location = new System.Drawing.Point(20, 84);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(460, 100);
            this.panel1.TabIndex = 3;
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(0, 4);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(120, 16);
            this.label4.TabIndex = 0;
            this.label4.Text = "Product:";
            // 
            // lblProductName
            // 
            this.lblProductName.Location = new System.Drawing.Point(124, 4);
            this.lblProductName.Name = "lblProductName";
            this.lblProductName.Size = new System.Drawing.Size(330, 16);
            this.lblProductName.TabIndex = 1;
            this.lblProductName.Text = "";
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(0, 28);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(120, 16);
            this.label1.TabIndex = 2;
            this.label1.Text = "Registration code:";
            // 
            // lblReg
            // 
            this.lblReg.Location = new System.Drawing.Point(124, 28);
            this.lblReg.Name = "lblReg";
            this.lblReg.Size = new System.Drawing.Size(330, 16);
            this.lblReg.TabIndex = 3;
            this.lblReg.Text = "";
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(0, 52);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(120, 16);
            this.label2.TabIndex = 4;
            this.label2.Text = "Activation code:";
            // 
            // lblAct
            // 
            this.lblAct.Location = new System.Drawing.Point(124, 52);
            this.lblAct.Name = "lblAct";
            this.lblAct.Size = new System.Drawing.Size(330, 16);
            this.lblAct.TabIndex = 5;
            this.lblAct.Text = "";
            // 
            // label11
            // 
            this.label11.Location = new System.Drawing.Point(0, 76);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(120, 16);
            this.label11.TabIndex = 6;
            this.label11.Text = "";
            // 
            // label12
            // 
            this.label12.Location = new System.Drawing.Point(124, 76);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(330, 16);
            this.label12.TabIndex = 7;
            this.label12.Text = "";
            // 
            // groupBox2
            // 
            this.groupBox2.Location = new System.Drawing.Point(0, 194);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(500, 3);
            this.groupBox2.TabIndex = 4;
            this.groupBox2.TabStop = false;
            // 
            // lblStartMsg
            // 
            this.lblStartMsg.Location = new System.Drawing.Point(20, 206);
            this.lblStartMsg.Name = "lblStartMsg";
            this.lblStartMsg.Size = new System.Drawing.Size(460, 70);
            this.lblStartMsg.TabIndex = 5;
            this.lblStartMsg.Text = "";
            // 
            // lblStartMsg2
            // 
            this.lblStartMsg2.Location = new System.Drawing.Point(20, 286);
            this.lblStartMsg2.Name = "lblStartMsg2";
            this.lblStartMsg2.Size = new System.Drawing.Size(460, 70);
            this.lblStartMsg2.TabIndex = 6;
            this.lblStartMsg2.Text = "";
            // 
            // groupBox3
            // 
            this.groupBox3.Location = new System.Drawing.Point(0, 440);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(500, 3);
            this.groupBox3.TabIndex = 7;
            this.groupBox3.TabStop = false;
            // 
            // btnAccept
            // 
            this.btnAccept.Location = new System.Drawing.Point(413, 454);
            this.btnAccept.Name = "btnAccept";
            this.btnAccept.Size = new System.Drawing.Size(75, 28);
            this.btnAccept.TabIndex = 8;
            this.btnAccept.Text = "Deactivate";
            this.btnAccept.UseVisualStyleBackColor = true;
            this.btnAccept.Click += new System.EventHandler(this.btnAccept_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(332, 454);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 28);
            this.btnCancel.TabIndex = 9;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // tbProcess
            // 
            this.tbProcess.Controls.Add(this.pictureBox3);
            this.tbProcess.Controls.Add(this.lblHeadPro);
            this.tbProcess.Controls.Add(this.groupBox10);
            this.tbProcess.Controls.Add(this.lbProcess);
            this.tbProcess.Controls.Add(this.progressBar1);
            this.tbProcess.Controls.Add(this.lblMsgProcess);
            this.tbProcess.Controls.Add(this.groupBox4);
            this.tbProcess.Controls.Add(this.button1);
            this.tbProcess.Controls.Add(this.button2);
            this.tbProcess.Location = new System.Drawing.Point(4, 22);
            this.tbProcess.Name = "tbProcess";
            this.tbProcess.Padding = new System.Windows.Forms.Padding(3);
            this.tbProcess.Size = new System.Drawing.Size(498, 496);
            this.tbProcess.TabIndex = 1;
            this.tbProcess.Text = "Process";
            this.tbProcess.UseVisualStyleBackColor = true;
            // 
            // pictureBox3
            // 
            this.pictureBox3.Location = new System.Drawing.Point(20, 16);
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.Size = new System.Drawing.Size(48, 48);
            this.pictureBox3.TabIndex = 0;
            this.pictureBox3.TabStop = false;
            // 
            // lblHeadPro
            // 
            this.lblHeadPro.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblHeadPro.Location = new System.Drawing.Point(80, 16);
            this.lblHeadPro.Name = "lblHeadPro";
            this.lblHeadPro.Size = new System.Drawing.Size(400, 20);
            this.lblHeadPro.TabIndex = 1;
            this.lblHeadPro.Text = "Deactivating...";
            // 
            // groupBox10
            // 
            this.groupBox10.Location = new System.Drawing.Point(0, 70);
            this.groupBox10.Name = "groupBox10";
            this.groupBox10.Size = new System.Drawing.Size(500, 3);
            this.groupBox10.TabIndex = 2;
            this.groupBox10.TabStop = false;
            // 
            // lbProcess
            // 
            this.lbProcess.Location = new System.Drawing.Point(30, 120);
            this.lbProcess.Name = "lbProcess";
            this.lbProcess.Size = new System.Drawing.Size(440, 20);
            this.lbProcess.TabIndex = 3;
            this.lbProcess.Text = "Checking products information";
            // 
            // progressBar1
            // 
            this.progressBar1.Location = new System.Drawing.Point(30, 146);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(440, 20);
            this.progressBar1.TabIndex = 4;
            // 
            // lblMsgProcess
            // 
            this.lblMsgProcess.Location = new System.Drawing.Point(30, 176);
            this.lblMsgProcess.Name = "lblMsgProcess";
            this.lblMsgProcess.Size = new System.Drawing.Size(440, 40);
            this.lblMsgProcess.TabIndex = 5;
            this.lblMsgProcess.Text = "Please wait...";
            // 
            // groupBox4
            // 
            this.groupBox4.Location = new System.Drawing.Point(0, 440);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(500, 3);
            this.groupBox4.TabIndex = 6;
            this.groupBox4.TabStop = false;
            // 
            // button1
            // 
            this.button1.Enabled = false;
            this.button1.Location = new System.Drawing.Point(332, 454);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(75, 28);
            this.button1.TabIndex = 7;
            this.button1.Text = "< Back";
            this.button1.UseVisualStyleBackColor = true;
            // 
            // button2
            // 
            this.button2.Enabled = false;
            this.button2.Location = new System.Drawing.Point(413, 454);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(75, 28);
            this.button2.TabIndex = 8;
            this.button2.Text = "Next >";
            this.button2.UseVisualStyleBackColor = true;
            // 
            // tbEnd
            // 
            this.tbEnd.Controls.Add(this.pictureBox4);
            this.tbEnd.Controls.Add(this.lblEndHead);
            this.tbEnd.Controls.Add(this.groupBox12);
            this.tbEnd.Controls.Add(this.panel6);
            this.tbEnd.Controls.Add(this.groupBox5);
            this.tbEnd.Controls.Add(this.btnDeActOff);
            this.tbEnd.Controls.Add(this.btnFinish);
            this.tbEnd.Location = new System.Drawing.Point(4, 22);
            this.tbEnd.Name = "tbEnd";
            this.tbEnd.Padding = new System.Windows.Forms.Padding(3);
            this.tbEnd.Size = new System.Drawing.Size(498, 496);
            this.tbEnd.TabIndex = 2;
            this.tbEnd.Text = "End";
            this.tbEnd.UseVisualStyleBackColor = true;
            // 
            // pictureBox4
            // 
            this.pictureBox4.Location = new System.Drawing.Point(20, 16);
            this.pictureBox4.Name = "pictureBox4";
            this.pictureBox4.Size = new System.Drawing.Size(48, 48);
            this.pictureBox4.TabIndex = 0;
            this.pictureBox4.TabStop = false;
            // 
            // lblEndHead
            // 
            this.lblEndHead.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblEndHead.Location = new System.Drawing.Point(80, 16);
            this.lblEndHead.Name = "lblEndHead";
            this.lblEndHead.Size = new System.Drawing.Size(400, 20);
            this.lblEndHead.TabIndex = 1;
            this.lblEndHead.Text = "";
            // 
            // groupBox12
            // 
            this.groupBox12.Location = new System.Drawing.Point(0, 70);
            this.groupBox12.Name = "groupBox12";
            this.groupBox12.Size = new System.Drawing.Size(500, 3);
            this.groupBox12.TabIndex = 2;
            this.groupBox12.TabStop = false;
            // 
            // panel6
            // 
            this.panel6.Controls.Add(this.lblEndMsg);
            this.panel6.Controls.Add(this.lblEndMsg2);
            this.panel6.Location = new System.Drawing.Point(20, 84);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(460, 200);
            this.panel6.TabIndex = 3;
            // 
            // lblEndMsg
            // 
            this.lblEndMsg.Location = new System.Drawing.Point(0, 0);
            this.lblEndMsg.Name = "lblEndMsg";
            this.lblEndMsg.Size = new System.Drawing.Size(460, 60);
            this.lblEndMsg.TabIndex = 0;
            this.lblEndMsg.Text = "";
            // 
            // lblEndMsg2
            // 
            this.lblEndMsg2.Location = new System.Drawing.Point(0, 70);
            this.lblEndMsg2.Name = "lblEndMsg2";
            this.lblEndMsg2.Size = new System.Drawing.Size(460, 60);
            this.lblEndMsg2.TabIndex = 1;
            this.lblEndMsg2.Text = "";
            // 
            // groupBox5
            // 
            this.groupBox5.Location = new System.Drawing.Point(0, 440);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(500, 3);
            this.groupBox5.TabIndex = 4;
            this.groupBox5.TabStop = false;
            // 
            // btnDeActOff
            // 
            this.btnDeActOff.Location = new System.Drawing.Point(251, 454);
            this.btnDeActOff.Name = "btnDeActOff";
            this.btnDeActOff.Size = new System.Drawing.Size(75, 28);
            this.btnDeActOff.TabIndex = 5;
            this.btnDeActOff.Text = "Off-line";
            this.btnDeActOff.UseVisualStyleBackColor = true;
            this.btnDeActOff.Visible = false;
            this.btnDeActOff.Click += new System.EventHandler(this.btnDeActOff_Click);
            // 
            // btnFinish
            // 
            this.btnFinish.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnFinish.Location = new System.Drawing.Point(413, 454);
            this.btnFinish.Name = "btnFinish";
            this.btnFinish.Size = new System.Drawing.Size(75, 28);
            this.btnFinish.TabIndex = 6;
            this.btnFinish.Text = "Finish";
            this.btnFinish.UseVisualStyleBackColor = true;
            // 
            // tbOff
            // 
            this.tbOff.Controls.Add(this.pictureBox5);
            this.tbOff.Controls.Add(this.lblHeadOff);
            this.tbOff.Controls.Add(this.groupBox6);
            this.tbOff.Controls.Add(this.label3);
            this.tbOff.Controls.Add(this.label5);
            this.tbOff.Controls.Add(this.label7);
            this.tbOff.Controls.Add(this.textBox1);
            this.tbOff.Controls.Add(this.label8);
            this.tbOff.Controls.Add(this.btnExitOff);
            this.tbOff.Location = new System.Drawing.Point(4, 22);
            this.tbOff.Name = "tbOff";
            this.tbOff.Padding = new System.Windows.Forms.Padding(3);
            this.tbOff.Size = new System.Drawing.Size(498, 496);
            this.tbOff.TabIndex = 3;
            this.tbOff.Text = "Off-line";
            this.tbOff.UseVisualStyleBackColor = true;
            // 
            // pictureBox5
            // 
            this.pictureBox5.Location = new System.Drawing.Point(20, 16);
            this.pictureBox5.Name = "pictureBox5";
            this.pictureBox5.Size = new System.Drawing.Size(48, 48);
            this.pictureBox5.TabIndex = 0;
            this.pictureBox5.TabStop = false;
            // 
            // lblHeadOff
            // 
            this.lblHeadOff.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblHeadOff.Location = new System.Drawing.Point(80, 16);
            this.lblHeadOff.Name = "lblHeadOff";
            this.lblHeadOff.Size = new System.Drawing.Size(400, 20);
            this.lblHeadOff.TabIndex = 1;
            this.lblHeadOff.Text = "Deactivated off-line";
            // 
            // groupBox6
            // 
            this.groupBox6.Location = new System.Drawing.Point(0, 70);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(500, 3);
            this.groupBox6.TabIndex = 2;
            this.groupBox6.TabStop = false;
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(20, 84);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(460, 80);
            this.label3.TabIndex = 3;
            this.label3.Text = "";
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(20, 174);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(460, 20);
            this.label5.TabIndex = 4;
            this.label5.Text = "To use the product on this computer again, activate it again.";
            // 
            // label7
            // 
            this.label7.Location = new System.Drawing.Point(20, 204);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(460, 20);
            this.label7.TabIndex = 5;
            this.label7.Text = "Registration code:";
            // 
            // textBox1
            // 
            this.textBox1.Location = new System.Drawing.Point(20, 226);
            this.textBox1.Name = "textBox1";
            this.textBox1.ReadOnly = true;
            this.textBox1.Size = new System.Drawing.Size(300, 20);
            this.textBox1.TabIndex = 6;
            // 
            // label8
            // 
            this.label8.Location = new System.Drawing.Point(20, 400);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(460, 20);
            this.label8.TabIndex = 7;
            this.label8.Text = "Click Exit to close the program.";
            // 
            // btnExitOff
            // 
            this.btnExitOff.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnExitOff.Location = new System.Drawing.Point(413, 454);
            this.btnExitOff.Name = "btnExitOff";
            this.btnExitOff.Size = new System.Drawing.Size(75, 28);
            this.btnExitOff.TabIndex = 8;
            this.btnExitOff.Text = "Exit";
            this.btnExitOff.UseVisualStyleBackColor = true;
            // 
            // imgLogo
            // 
            this.imgLogo.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            this.imgLogo.ImageSize = new System.Drawing.Size(48, 48);
            this.imgLogo.TransparentColor = System.Drawing.Color.Transparent;
            this.imgLogo.Images.Add(new System.Drawing.Bitmap(48, 48));
            this.imgLogo.Images.Add(new System.Drawing.Bitmap(48, 48));
            // 
            // timer2
            // 
            this.timer2.Interval = 500;
            this.timer2.Tick += new System.EventHandler(this.timer2_Tick);
            // 
            // frmDeActivation
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(496, 492);
            this.Controls.Add(this.tabControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmDeActivation";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Client Deactivation";
            this.Load += new System.EventHandler(this.frmDeActivation_new_Load);
            this.tabControl1.ResumeLayout(false);
            this.tbStart.ResumeLayout(false);
            this.tbStart.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.tbProcess.ResumeLayout(false);
            this.tbProcess.PerformLayout();
            this.tbEnd.ResumeLayout(false);
            this.tbEnd.PerformLayout();
            this.panel6.ResumeLayout(false);
            this.panel6.PerformLayout();
            this.tbOff.ResumeLayout(false);
            this.tbOff.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picIcon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox5)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
