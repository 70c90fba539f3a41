namespace CanonSDK
{
    partial class FormMain
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormMain));
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.fileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.exitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.tblMain = new System.Windows.Forms.TableLayoutPanel();
            this.pnLeft = new System.Windows.Forms.Panel();
            this.cameraControl1 = new CanonSDK.CameraControl();
            this.cameraLCD1 = new CanonSDK.CameraLCD();
            this.btnDownload = new System.Windows.Forms.Button();
            this.btnCam = new System.Windows.Forms.Button();
            this.btnCapture = new System.Windows.Forms.Button();
            this.pgBarLeft = new System.Windows.Forms.ProgressBar();
            this.lblLeftStatus = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.lblCamLeft = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.cameraControl2 = new CanonSDK.CameraControl();
            this.txtInfo = new System.Windows.Forms.TextBox();
            this.btnSaveImages = new System.Windows.Forms.Button();
            this.btnPrevQuality = new System.Windows.Forms.Button();
            this.lblQ = new System.Windows.Forms.Label();
            this.imgQ = new System.Windows.Forms.ImageList(this.components);
            this.pgBarRight = new System.Windows.Forms.ProgressBar();
            this.lblRightStatus = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.lblCamRight = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.picLeft = new System.Windows.Forms.PictureBox();
            this.picRight = new System.Windows.Forms.PictureBox();
            this.tmReCamera = new System.Windows.Forms.Timer(this.components);
            this.menuStrip1.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.tblMain.SuspendLayout();
            this.pnLeft.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picLeft)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picRight)).BeginInit();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(1000, 24);
            this.menuStrip1.TabIndex = 0;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // fileToolStripMenuItem
            // 
            this.fileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.exitToolStripMenuItem});
            this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
            this.fileToolStripMenuItem.Size = new System.Drawing.Size(37, 20);
            this.fileToolStripMenuItem.Text = "&File";
            // 
            // exitToolStripMenuItem
            // 
            this.exitToolStripMenuItem.Name = "exitToolStripMenuItem";
            this.exitToolStripMenuItem.Size = new System.Drawing.Size(92, 22);
            this.exitToolStripMenuItem.Text = "E&xit";
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabel1});
            this.statusStrip1.Location = new System.Drawing.Point(0, 678);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(1000, 22);
            this.statusStrip1.TabIndex = 2;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // toolStripStatusLabel1
            // 
            this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            this.toolStripStatusLabel1.Size = new System.Drawing.Size(0, 17);
            // 
            // tblMain
            // 
            this.tblMain.ColumnCount = 2;
            this.tblMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tblMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tblMain.Controls.Add(this.pnLeft, 0, 0);
            this.tblMain.Controls.Add(this.panel1, 1, 0);
            this.tblMain.Controls.Add(this.picLeft, 0, 1);
            this.tblMain.Controls.Add(this.picRight, 1, 1);
            this.tblMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tblMain.Location = new System.Drawing.Point(0, 24);
            this.tblMain.Name = "tblMain";
            this.tblMain.RowCount = 2;
            this.tblMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 175F));
            this.tblMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tblMain.Size = new System.Drawing.Size(1000, 654);
            this.tblMain.TabIndex = 1;
            // 
            // pnLeft
            // 
            this.pnLeft.Controls.Add(this.cameraControl1);
            this.pnLeft.Controls.Add(this.cameraLCD1);
            this.pnLeft.Controls.Add(this.btnDownload);
            this.pnLeft.Controls.Add(this.btnCam);
            this.pnLeft.Controls.Add(this.btnCapture);
            this.pnLeft.Controls.Add(this.pgBarLeft);
            this.pnLeft.Controls.Add(this.lblLeftStatus);
            this.pnLeft.Controls.Add(this.label2);
            this.pnLeft.Controls.Add(this.lblCamLeft);
            this.pnLeft.Controls.Add(this.label1);
            this.pnLeft.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnLeft.Location = new System.Drawing.Point(3, 3);
            this.pnLeft.Name = "pnLeft";
            this.pnLeft.Size = new System.Drawing.Size(494, 169);
            this.pnLeft.TabIndex = 0;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.cameraControl2);
            this.panel1.Controls.Add(this.txtInfo);
            this.panel1.Controls.Add(this.btnSaveImages);
            this.panel1.Controls.Add(this.btnPrevQuality);
            this.panel1.Controls.Add(this.lblQ);
            this.panel1.Controls.Add(this.pgBarRight);
            this.panel1.Controls.Add(this.lblRightStatus);
            this.panel1.Controls.Add(this.label5);
            this.panel1.Controls.Add(this.lblCamRight);
            this.panel1.Controls.Add(this.label4);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(503, 3);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(494, 169);
            this.panel1.TabIndex = 1;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(8, 8);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(70, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Left camera:";
            // 
            // lblCamLeft
            // 
            this.lblCamLeft.Location = new System.Drawing.Point(95, 8);
            this.lblCamLeft.Name = "lblCamLeft";
            this.lblCamLeft.Size = new System.Drawing.Size(390, 13);
            this.lblCamLeft.TabIndex = 1;
            this.lblCamLeft.Text = "";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(8, 28);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(40, 13);
            this.label2.TabIndex = 2;
            this.label2.Text = "Status:";
            // 
            // lblLeftStatus
            // 
            this.lblLeftStatus.Location = new System.Drawing.Point(95, 28);
            this.lblLeftStatus.Name = "lblLeftStatus";
            this.lblLeftStatus.Size = new System.Drawing.Size(390, 13);
            this.lblLeftStatus.TabIndex = 3;
            this.lblLeftStatus.Text = "";
            // 
            // pgBarLeft
            // 
            this.pgBarLeft.Location = new System.Drawing.Point(8, 50);
            this.pgBarLeft.Name = "pgBarLeft";
            this.pgBarLeft.Size = new System.Drawing.Size(300, 20);
            this.pgBarLeft.TabIndex = 4;
            // 
            // btnCapture
            // 
            this.btnCapture.Location = new System.Drawing.Point(8, 80);
            this.btnCapture.Name = "btnCapture";
            this.btnCapture.Size = new System.Drawing.Size(90, 25);
            this.btnCapture.TabIndex = 5;
            this.btnCapture.Text = "Capture";
            this.btnCapture.UseVisualStyleBackColor = true;
            this.btnCapture.Click += new System.EventHandler(this.btnCapture_Click);
            // 
            // btnCam
            // 
            this.btnCam.Location = new System.Drawing.Point(104, 80);
            this.btnCam.Name = "btnCam";
            this.btnCam.Size = new System.Drawing.Size(90, 25);
            this.btnCam.TabIndex = 6;
            this.btnCam.Text = "Cam";
            this.btnCam.UseVisualStyleBackColor = true;
            this.btnCam.Click += new System.EventHandler(this.btnCam_Click);
            // 
            // btnDownload
            // 
            this.btnDownload.Location = new System.Drawing.Point(200, 80);
            this.btnDownload.Name = "btnDownload";
            this.btnDownload.Size = new System.Drawing.Size(90, 25);
            this.btnDownload.TabIndex = 7;
            this.btnDownload.Text = "Download";
            this.btnDownload.UseVisualStyleBackColor = true;
            this.btnDownload.Click += new System.EventHandler(this.btnDownload_Click);
            // 
            // cameraLCD1
            // 
            this.cameraLCD1.Location = new System.Drawing.Point(8, 112);
            this.cameraLCD1.Name = "cameraLCD1";
            this.cameraLCD1.Size = new System.Drawing.Size(200, 53);
            this.cameraLCD1.TabIndex = 8;
            // 
            // cameraControl1
            // 
            this.cameraControl1.CameraIndex = 0;
            this.cameraControl1.Location = new System.Drawing.Point(470, 8);
            this.cameraControl1.Name = "cameraControl1";
            this.cameraControl1.Size = new System.Drawing.Size(16, 16);
            this.cameraControl1.TabIndex = 9;
            this.cameraControl1.DeviceChange += new System.EventHandler(this.cameraControl1_DeviceChange);
            this.cameraControl1.DeviceError += new System.EventHandler(this.cameraControl1_DeviceError);
            this.cameraControl1.DeviceStatus += new System.EventHandler(this.cameraControl1_DeviceStatus);
            this.cameraControl1.DeviceWarning += new System.EventHandler(this.cameraControl1_DeviceWarning);
            this.cameraControl1.LoadCompleted += new System.ComponentModel.AsyncCompletedEventHandler(this.cameraControl1_LoadCompleted);
            this.cameraControl1.LoadProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.cameraControl1_LoadProgressChanged);
            this.cameraControl1.Property_Changed += new CanonSDK.CameraControl.PropertyChangedEventHandler(this.cameraControl1_Property_Changed);
            this.cameraControl1.Property_Desc_Changed += new CanonSDK.CameraControl.PropertyDescChangedEventHandler(this.cameraControl1_Property_Desc_Changed);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(8, 8);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(76, 13);
            this.label4.TabIndex = 0;
            this.label4.Text = "Right camera:";
            // 
            // lblCamRight
            // 
            this.lblCamRight.Location = new System.Drawing.Point(95, 8);
            this.lblCamRight.Name = "lblCamRight";
            this.lblCamRight.Size = new System.Drawing.Size(390, 13);
            this.lblCamRight.TabIndex = 1;
            this.lblCamRight.Text = "";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(8, 28);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(40, 13);
            this.label5.TabIndex = 2;
            this.label5.Text = "Status:";
            // 
            // lblRightStatus
            // 
            this.lblRightStatus.Location = new System.Drawing.Point(95, 28);
            this.lblRightStatus.Name = "lblRightStatus";
            this.lblRightStatus.Size = new System.Drawing.Size(390, 13);
            this.lblRightStatus.TabIndex = 3;
            this.lblRightStatus.Text = "";
            // 
            // pgBarRight
            // 
            this.pgBarRight.Location = new System.Drawing.Point(8, 50);
            this.pgBarRight.Name = "pgBarRight";
            this.pgBarRight.Size = new System.Drawing.Size(300, 20);
            this.pgBarRight.TabIndex = 4;
            // 
            // lblQ
            // 
            this.lblQ.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblQ.ImageIndex = 3;
            this.lblQ.ImageList = this.imgQ;
            this.lblQ.Location = new System.Drawing.Point(8, 80);
            this.lblQ.Name = "lblQ";
            this.lblQ.Size = new System.Drawing.Size(90, 25);
            this.lblQ.TabIndex = 5;
            this.lblQ.Text = "2";
            this.lblQ.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // btnPrevQuality
            // 
            this.btnPrevQuality.Location = new System.Drawing.Point(104, 80);
            this.btnPrevQuality.Name = "btnPrevQuality";
            this.btnPrevQuality.Size = new System.Drawing.Size(90, 25);
            this.btnPrevQuality.TabIndex = 6;
            this.btnPrevQuality.Text = "<";
            this.btnPrevQuality.UseVisualStyleBackColor = true;
            this.btnPrevQuality.Click += new System.EventHandler(this.btnPrevQuality_Click);
            // 
            // btnSaveImages
            // 
            this.btnSaveImages.Location = new System.Drawing.Point(200, 80);
            this.btnSaveImages.Name = "btnSaveImages";
            this.btnSaveImages.Size = new System.Drawing.Size(90, 25);
            this.btnSaveImages.TabIndex = 7;
            this.btnSaveImages.Text = "Save images";
            this.btnSaveImages.UseVisualStyleBackColor = true;
            this.btnSaveImages.Click += new System.EventHandler(this.btnSaveImages_Click);
            // 
            // txtInfo
            // 
            this.txtInfo.Location = new System.Drawing.Point(8, 112);
            this.txtInfo.Multiline = true;
            this.txtInfo.Name = "txtInfo";
            this.txtInfo.Size = new System.Drawing.Size(300, 53);
            this.txtInfo.TabIndex = 8;
            // 
            // cameraControl2
            // 
            this.cameraControl2.CameraIndex = 1;
            this.cameraControl2.Location = new System.Drawing.Point(470, 8);
            this.cameraControl2.Name = "cameraControl2";
            this.cameraControl2.Size = new System.Drawing.Size(16, 16);
            this.cameraControl2.TabIndex = 9;
            this.cameraControl2.DeviceChange += new System.EventHandler(this.cameraControl2_DeviceChange);
            this.cameraControl2.DeviceError += new System.EventHandler(this.cameraControl2_DeviceError);
            this.cameraControl2.DeviceStatus += new System.EventHandler(this.cameraControl2_DeviceStatus);
            this.cameraControl2.DeviceWarning += new System.EventHandler(this.cameraControl2_DeviceWarning);
            this.cameraControl2.LoadCompleted += new System.ComponentModel.AsyncCompletedEventHandler(this.cameraControl2_LoadCompleted);
            this.cameraControl2.LoadProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.cameraControl2_LoadProgressChanged);
            // 
            // picLeft
            // 
            this.picLeft.Dock = System.Windows.Forms.DockStyle.Fill;
            this.picLeft.Location = new System.Drawing.Point(3, 178);
            this.picLeft.Name = "picLeft";
            this.picLeft.Size = new System.Drawing.Size(494, 473);
            this.picLeft.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.picLeft.TabIndex = 2;
            this.picLeft.TabStop = false;
            // 
            // picRight
            // 
            this.picRight.Dock = System.Windows.Forms.DockStyle.Fill;
            this.picRight.Location = new System.Drawing.Point(503, 178);
            this.picRight.Name = "picRight";
            this.picRight.Size = new System.Drawing.Size(494, 473);
            this.picRight.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.picRight.TabIndex = 3;
            this.picRight.TabStop = false;
            // 
            // tmReCamera
            // 
            this.tmReCamera.Interval = 1000;
            this.tmReCamera.Tick += new System.EventHandler(this.tmReCamera_Tick);
            // 
            // imgQ
            // 
            this.imgQ.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imgQ.ImageStream")));
            this.imgQ.TransparentColor = System.Drawing.Color.Transparent;
            this.imgQ.Images.SetKeyName(0, "q0.png");
            this.imgQ.Images.SetKeyName(1, "q1.png");
            this.imgQ.Images.SetKeyName(2, "q2.png");
            this.imgQ.Images.SetKeyName(3, "q3.png");
            this.imgQ.Images.SetKeyName(4, "q4.png");
            this.imgQ.Images.SetKeyName(5, "q5.png");
            // 
            // FormMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1000, 700);
            this.Controls.Add(this.tblMain);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.menuStrip1);
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "FormMain";
            this.Text = "Camera test";
            this.Load += new System.EventHandler(this.FormMain_Load);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.tblMain.ResumeLayout(false);
            this.pnLeft.ResumeLayout(false);
            this.pnLeft.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picLeft)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picRight)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
