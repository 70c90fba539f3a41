namespace IxteRoEditorPro.Dialog
{
	partial class Setting
	{
		#region Windows Form Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.toolRecent = new System.Windows.Forms.ToolStrip();
			this.toolMatProfile = new System.Windows.Forms.ToolStripSplitButton();
			this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
			this.userProfileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.existingProfileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.saveToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.saveAsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.deleteToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.pictureBox1 = new System.Windows.Forms.PictureBox();
			this.btnOpenLeft = new System.Windows.Forms.Button();
			this.btnCropLeft = new System.Windows.Forms.Button();
			this.pictureBox2 = new System.Windows.Forms.PictureBox();
			this.btnOpenRight = new System.Windows.Forms.Button();
			this.btnCropRight = new System.Windows.Forms.Button();
			this.picLeft = new PictureControl.PicViewControl();
			this.picRight = new PictureControl.PicViewControl();
			this.btnPreview = new System.Windows.Forms.Button();
			this.panel2 = new System.Windows.Forms.Panel();
			this.pnDestination = new System.Windows.Forms.Panel();
			this.lblDestination = new System.Windows.Forms.Label();
			this.txtDesination = new System.Windows.Forms.TextBox();
			this.btnDestination = new System.Windows.Forms.Button();
			this.chkSepFolder = new System.Windows.Forms.CheckBox();
			this.pnImageProcess = new System.Windows.Forms.Panel();
			this.lblImageProcessing = new System.Windows.Forms.Label();
			this.picRotate = new IxteRoEditorPro.Component.FilterButton();
			this.lblRotate = new System.Windows.Forms.Label();
			this.picDeskew = new IxteRoEditorPro.Component.FilterButton();
			this.lblDeskew = new System.Windows.Forms.Label();
			this.picLevel = new IxteRoEditorPro.Component.FilterButton();
			this.lblAutoLevel = new System.Windows.Forms.Label();
			this.picCrop = new IxteRoEditorPro.Component.FilterButton();
			this.lblCrop = new System.Windows.Forms.Label();
			this.picBrightnessContrast = new IxteRoEditorPro.Component.FilterButton();
			this.lblBC = new System.Windows.Forms.Label();
			this.picSharpen = new IxteRoEditorPro.Component.FilterButton();
			this.lblSharpen = new System.Windows.Forms.Label();
			this.picSegmentation = new IxteRoEditorPro.Component.FilterButton();
			this.label12 = new System.Windows.Forms.Label();
			this.picDespeckle = new IxteRoEditorPro.Component.FilterButton();
			this.lblDespeckle = new System.Windows.Forms.Label();
			this.picBlackBorder = new IxteRoEditorPro.Component.FilterButton();
			this.lblBlackBorder = new System.Windows.Forms.Label();
			this.picBackground = new IxteRoEditorPro.Component.FilterButton();
			this.lblBackground = new System.Windows.Forms.Label();
			this.picResize = new IxteRoEditorPro.Component.FilterButton();
			this.lblResize = new System.Windows.Forms.Label();
			this.pnRotation = new System.Windows.Forms.Panel();
			this.label1 = new System.Windows.Forms.Label();
			this.cmbRotateLeft = new System.Windows.Forms.ComboBox();
			this.label3 = new System.Windows.Forms.Label();
			this.cmbRotateRight = new System.Windows.Forms.ComboBox();
			this.pnDeskew = new System.Windows.Forms.Panel();
			this.chkDeskewLeft = new System.Windows.Forms.CheckBox();
			this.numDeskewLeft = new System.Windows.Forms.NumericUpDown();
			this.chkDeskewRight = new System.Windows.Forms.CheckBox();
			this.numDeskewRight = new System.Windows.Forms.NumericUpDown();
			this.btnDeskewTool = new System.Windows.Forms.Button();
			this.pnLevel = new System.Windows.Forms.Panel();
			this.cmbLevel = new System.Windows.Forms.ComboBox();
			this.btnLevelTool = new System.Windows.Forms.Button();
			this.groupCropArea = new System.Windows.Forms.GroupBox();
			this.checkCropDynamic = new System.Windows.Forms.CheckBox();
			this.label4 = new System.Windows.Forms.Label();
			this.numCropLX = new System.Windows.Forms.NumericUpDown();
			this.numCropLY = new System.Windows.Forms.NumericUpDown();
			this.lblCropLW = new System.Windows.Forms.Label();
			this.numCropLW = new System.Windows.Forms.NumericUpDown();
			this.lblCropLH = new System.Windows.Forms.Label();
			this.numCropLH = new System.Windows.Forms.NumericUpDown();
			this.chkPadLeft = new System.Windows.Forms.CheckBox();
			this.label5 = new System.Windows.Forms.Label();
			this.numCropRX = new System.Windows.Forms.NumericUpDown();
			this.numCropRY = new System.Windows.Forms.NumericUpDown();
			this.lblCropRW = new System.Windows.Forms.Label();
			this.numCropRW = new System.Windows.Forms.NumericUpDown();
			this.lblCropRH = new System.Windows.Forms.Label();
			this.numCropRH = new System.Windows.Forms.NumericUpDown();
			this.chkPadRight = new System.Windows.Forms.CheckBox();
			this.btnLeftToRight = new System.Windows.Forms.Button();
			this.btnRightToLeft = new System.Windows.Forms.Button();
			this.pnBC = new System.Windows.Forms.Panel();
			this.label6 = new System.Windows.Forms.Label();
			this.trackBrightness = new System.Windows.Forms.TrackBar();
			this.label8 = new System.Windows.Forms.Label();
			this.trackContrast = new System.Windows.Forms.TrackBar();
			this.btnBCTool = new System.Windows.Forms.Button();
			this.pnDespeckle = new System.Windows.Forms.Panel();
			this.lblSize1 = new System.Windows.Forms.Label();
			this.numDespekleSize = new System.Windows.Forms.NumericUpDown();
			this.pnBBRemove = new System.Windows.Forms.Panel();
			this.lblSize2 = new System.Windows.Forms.Label();
			this.numBlackBorderSize = new System.Windows.Forms.NumericUpDown();
			this.pnBgRemove = new System.Windows.Forms.Panel();
			this.cmbBgMode = new System.Windows.Forms.ComboBox();
			this.btnBGCleanUp = new System.Windows.Forms.Button();
			this.pnResize = new System.Windows.Forms.Panel();
			this.cmbPaperReSize = new System.Windows.Forms.ComboBox();
			this.cmbUnit = new System.Windows.Forms.ComboBox();
			this.lblResizeWidth = new System.Windows.Forms.Label();
			this.numResizeWidth = new System.Windows.Forms.NumericUpDown();
			this.lblResizeHeight = new System.Windows.Forms.Label();
			this.numResizeHeight = new System.Windows.Forms.NumericUpDown();
			this.pnFileNaming = new System.Windows.Forms.Panel();
			this.lblFileNaming = new System.Windows.Forms.Label();
			this.lblPrefix = new System.Windows.Forms.Label();
			this.txtPrefix = new System.Windows.Forms.TextBox();
			this.lblStart = new System.Windows.Forms.Label();
			this.numStart = new System.Windows.Forms.NumericUpDown();
			this.lblStep = new System.Windows.Forms.Label();
			this.numStep = new System.Windows.Forms.NumericUpDown();
			this.lblSuffix = new System.Windows.Forms.Label();
			this.txtSuffix = new System.Windows.Forms.TextBox();
			this.lblDigit = new System.Windows.Forms.Label();
			this.numDigit = new System.Windows.Forms.NumericUpDown();
			this.lblSam = new System.Windows.Forms.Label();
			this.lblSample = new System.Windows.Forms.Label();
			this.pnOutput = new System.Windows.Forms.Panel();
			this.lblOutput = new System.Windows.Forms.Label();
			this.lblFormat = new System.Windows.Forms.Label();
			this.cmbFormat = new System.Windows.Forms.ComboBox();
			this.lblCompression = new System.Windows.Forms.Label();
			this.cmbCompress = new System.Windows.Forms.ComboBox();
			this.numJpegQ = new System.Windows.Forms.NumericUpDown();
			this.lblResolution = new System.Windows.Forms.Label();
			this.cmbDPI = new System.Windows.Forms.ComboBox();
			this.label9 = new System.Windows.Forms.Label();
			this.lblColor = new System.Windows.Forms.Label();
			this.cmbColor = new System.Windows.Forms.ComboBox();
			this.pnThreshold = new System.Windows.Forms.Panel();
			this.lblThreshold = new System.Windows.Forms.Label();
			this.cmbThreshold = new System.Windows.Forms.ComboBox();
			this.numThreshold = new System.Windows.Forms.NumericUpDown();
			this.label13 = new System.Windows.Forms.Label();
			this.btnThreshold = new System.Windows.Forms.Button();
			this.btnOK = new System.Windows.Forms.Button();
			this.btnCancel = new System.Windows.Forms.Button();
			this.contextMenuPic = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.loadImageToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.cropToolToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolTipSet = new System.Windows.Forms.ToolTip(this.components);
			this.folderBrowser = new System.Windows.Forms.FolderBrowserDialog();
			this.openImageDlg = new System.Windows.Forms.OpenFileDialog();
			this.openINIDlg = new System.Windows.Forms.OpenFileDialog();
			this.saveSettingDlg = new System.Windows.Forms.SaveFileDialog();
			this.toolRecent.SuspendLayout();
			this.groupBox1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
			this.panel2.SuspendLayout();
			this.pnDestination.SuspendLayout();
			this.pnImageProcess.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.picRotate)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.picDeskew)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.picLevel)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.picCrop)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.picBrightnessContrast)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.picSharpen)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.picSegmentation)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.picDespeckle)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.picBlackBorder)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.picBackground)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.picResize)).BeginInit();
			this.pnRotation.SuspendLayout();
			this.pnDeskew.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.numDeskewLeft)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numDeskewRight)).BeginInit();
			this.pnLevel.SuspendLayout();
			this.groupCropArea.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.numCropLX)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numCropLY)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numCropLW)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numCropLH)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numCropRX)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numCropRY)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numCropRW)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numCropRH)).BeginInit();
			this.pnBC.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.trackBrightness)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.trackContrast)).BeginInit();
			this.pnDespeckle.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.numDespekleSize)).BeginInit();
			this.pnBBRemove.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.numBlackBorderSize)).BeginInit();
			this.pnBgRemove.SuspendLayout();
			this.pnResize.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.numResizeWidth)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numResizeHeight)).BeginInit();
			this.pnFileNaming.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.numStart)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numStep)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numDigit)).BeginInit();
			this.pnOutput.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.numJpegQ)).BeginInit();
			this.pnThreshold.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.numThreshold)).BeginInit();
			this.contextMenuPic.SuspendLayout();
			this.SuspendLayout();
			// 
			// toolRecent
			// 
			this.toolRecent.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.toolMatProfile,
			this.toolStripSeparator2});
			this.toolRecent.Dock = System.Windows.Forms.DockStyle.Top;
			this.toolRecent.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
			this.toolRecent.Location = new System.Drawing.Point(0, 0);
			this.toolRecent.Name = "toolRecent";
			this.toolRecent.Size = new System.Drawing.Size(1000, 46);
			this.toolRecent.TabIndex = 0;
			// 
			// toolMatProfile
			// 
			this.toolMatProfile.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.toolStripSeparator1,
			this.userProfileToolStripMenuItem,
			this.existingProfileToolStripMenuItem,
			this.saveToolStripMenuItem,
			this.saveAsToolStripMenuItem,
			this.deleteToolStripMenuItem});
			this.toolMatProfile.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			this.toolMatProfile.Name = "toolMatProfile";
			this.toolMatProfile.Size = new System.Drawing.Size(70, 43);
			this.toolMatProfile.Text = "Profile";
			this.toolMatProfile.ToolTipText = "Profile";
			// 
			// toolStripSeparator1
			// 
			this.toolStripSeparator1.Name = "toolStripSeparator1";
			this.toolStripSeparator1.Size = new System.Drawing.Size(177, 6);
			// 
			// userProfileToolStripMenuItem
			// 
			this.userProfileToolStripMenuItem.Name = "userProfileToolStripMenuItem";
			this.userProfileToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
			this.userProfileToolStripMenuItem.Text = "User profile";
			// 
			// existingProfileToolStripMenuItem
			// 
			this.existingProfileToolStripMenuItem.Name = "existingProfileToolStripMenuItem";
			this.existingProfileToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
			this.existingProfileToolStripMenuItem.Text = "Existing profile...";
			this.existingProfileToolStripMenuItem.Click += new System.EventHandler(this.existingProfileToolStripMenuItem_Click);
			// 
			// saveToolStripMenuItem
			// 
			this.saveToolStripMenuItem.Name = "saveToolStripMenuItem";
			this.saveToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
			this.saveToolStripMenuItem.Text = "Save";
			this.saveToolStripMenuItem.Click += new System.EventHandler(this.saveToolStripMenuItem_Click);
			// 
			// saveAsToolStripMenuItem
			// 
			this.saveAsToolStripMenuItem.Name = "saveAsToolStripMenuItem";
			this.saveAsToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
			this.saveAsToolStripMenuItem.Text = "Save as...";
			this.saveAsToolStripMenuItem.Click += new System.EventHandler(this.saveAsToolStripMenuItem_Click);
			// 
			// deleteToolStripMenuItem
			// 
			this.deleteToolStripMenuItem.Name = "deleteToolStripMenuItem";
			this.deleteToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
			this.deleteToolStripMenuItem.Text = "Delete...";
			this.deleteToolStripMenuItem.Click += new System.EventHandler(this.deleteToolStripMenuItem_Click);
			// 
			// toolStripSeparator2
			// 
			this.toolStripSeparator2.Name = "toolStripSeparator2";
			this.toolStripSeparator2.Size = new System.Drawing.Size(6, 46);
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.pictureBox1);
			this.groupBox1.Controls.Add(this.btnOpenLeft);
			this.groupBox1.Controls.Add(this.btnCropLeft);
			this.groupBox1.Controls.Add(this.pictureBox2);
			this.groupBox1.Controls.Add(this.btnOpenRight);
			this.groupBox1.Controls.Add(this.btnCropRight);
			this.groupBox1.Controls.Add(this.picLeft);
			this.groupBox1.Controls.Add(this.picRight);
			this.groupBox1.Controls.Add(this.btnPreview);
			this.groupBox1.Location = new System.Drawing.Point(6, 52);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(470, 594);
			this.groupBox1.TabIndex = 1;
			this.groupBox1.Text = "Preview";
			// 
			// pictureBox1
			// 
			this.pictureBox1.Location = new System.Drawing.Point(8, 19);
			this.pictureBox1.Name = "pictureBox1";
			this.pictureBox1.Size = new System.Drawing.Size(16, 16);
			this.pictureBox1.TabIndex = 0;
			this.pictureBox1.TabStop = false;
			// 
			// btnOpenLeft
			// 
			this.btnOpenLeft.Location = new System.Drawing.Point(30, 14);
			this.btnOpenLeft.Name = "btnOpenLeft";
			this.btnOpenLeft.Size = new System.Drawing.Size(80, 24);
			this.btnOpenLeft.TabIndex = 1;
			this.btnOpenLeft.Text = "Open...";
			this.btnOpenLeft.UseVisualStyleBackColor = true;
			this.btnOpenLeft.Click += new System.EventHandler(this.btnOpenLeft_Click);
			// 
			// btnCropLeft
			// 
			this.btnCropLeft.Location = new System.Drawing.Point(114, 14);
			this.btnCropLeft.Name = "btnCropLeft";
			this.btnCropLeft.Size = new System.Drawing.Size(80, 24);
			this.btnCropLeft.TabIndex = 2;
			this.btnCropLeft.Text = "Crop tool...";
			this.btnCropLeft.UseVisualStyleBackColor = true;
			this.btnCropLeft.Click += new System.EventHandler(this.btnCropLeft_Click);
			// 
			// pictureBox2
			// 
			this.pictureBox2.Location = new System.Drawing.Point(238, 19);
			this.pictureBox2.Name = "pictureBox2";
			this.pictureBox2.Size = new System.Drawing.Size(16, 16);
			this.pictureBox2.TabIndex = 3;
			this.pictureBox2.TabStop = false;
			// 
			// btnOpenRight
			// 
			this.btnOpenRight.Location = new System.Drawing.Point(260, 14);
			this.btnOpenRight.Name = "btnOpenRight";
			this.btnOpenRight.Size = new System.Drawing.Size(80, 24);
			this.btnOpenRight.TabIndex = 4;
			this.btnOpenRight.Text = "Open...";
			this.btnOpenRight.UseVisualStyleBackColor = true;
			this.btnOpenRight.Click += new System.EventHandler(this.btnOpenRight_Click);
			// 
			// btnCropRight
			// 
			this.btnCropRight.Location = new System.Drawing.Point(344, 14);
			this.btnCropRight.Name = "btnCropRight";
			this.btnCropRight.Size = new System.Drawing.Size(80, 24);
			this.btnCropRight.TabIndex = 5;
			this.btnCropRight.Text = "Crop tool...";
			this.btnCropRight.UseVisualStyleBackColor = true;
			this.btnCropRight.Click += new System.EventHandler(this.btnCropRight_Click);
			// 
			// picLeft
			// 
			this.picLeft.ContextMenuStrip = this.contextMenuPic;
			this.picLeft.Location = new System.Drawing.Point(8, 42);
			this.picLeft.Name = "picLeft";
			this.picLeft.Size = new System.Drawing.Size(224, 508);
			this.picLeft.TabIndex = 6;
			this.picLeft.CropPointChange += new System.EventHandler(this.picLeft_CropPointChange);
			// 
			// picRight
			// 
			this.picRight.ContextMenuStrip = this.contextMenuPic;
			this.picRight.Location = new System.Drawing.Point(238, 42);
			this.picRight.Name = "picRight";
			this.picRight.Size = new System.Drawing.Size(224, 508);
			this.picRight.TabIndex = 7;
			this.picRight.CropPointChange += new System.EventHandler(this.picRight_CropPointChange);
			// 
			// btnPreview
			// 
			this.btnPreview.Location = new System.Drawing.Point(8, 556);
			this.btnPreview.Name = "btnPreview";
			this.btnPreview.Size = new System.Drawing.Size(454, 28);
			this.btnPreview.TabIndex = 8;
			this.btnPreview.Text = "Preview";
			this.btnPreview.UseVisualStyleBackColor = true;
			this.btnPreview.Click += new System.EventHandler(this.btnPreview_Click);
			// 
			// panel2
			// 
			this.panel2.Controls.Add(this.pnDestination);
			this.panel2.Controls.Add(this.pnImageProcess);
			this.panel2.Controls.Add(this.pnFileNaming);
			this.panel2.Controls.Add(this.pnOutput);
			this.panel2.AutoScroll = true;
			this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panel2.Location = new System.Drawing.Point(482, 52);
			this.panel2.Name = "panel2";
			this.panel2.Size = new System.Drawing.Size(512, 594);
			this.panel2.TabIndex = 2;
			// 
			// pnDestination
			// 
			this.pnDestination.Controls.Add(this.lblDestination);
			this.pnDestination.Controls.Add(this.txtDesination);
			this.pnDestination.Controls.Add(this.btnDestination);
			this.pnDestination.Controls.Add(this.chkSepFolder);
			this.pnDestination.Location = new System.Drawing.Point(0, 0);
			this.pnDestination.Name = "pnDestination";
			this.pnDestination.Size = new System.Drawing.Size(490, 72);
			this.pnDestination.TabIndex = 0;
			// 
			// lblDestination
			// 
			this.lblDestination.AutoSize = true;
			this.lblDestination.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblDestination.Location = new System.Drawing.Point(4, 4);
			this.lblDestination.Name = "lblDestination";
			this.lblDestination.TabIndex = 0;
			this.lblDestination.Text = "Destination";
			// 
			// txtDesination
			// 
			this.txtDesination.Location = new System.Drawing.Point(8, 24);
			this.txtDesination.Name = "txtDesination";
			this.txtDesination.Size = new System.Drawing.Size(380, 20);
			this.txtDesination.TabIndex = 1;
			this.txtDesination.TextChanged += new System.EventHandler(this.txtDesination_TextChanged);
			// 
			// btnDestination
			// 
			this.btnDestination.Location = new System.Drawing.Point(394, 22);
			this.btnDestination.Name = "btnDestination";
			this.btnDestination.Size = new System.Drawing.Size(84, 24);
			this.btnDestination.TabIndex = 2;
			this.btnDestination.Text = "Browse...";
			this.btnDestination.UseVisualStyleBackColor = true;
			this.btnDestination.Click += new System.EventHandler(this.btnDestination_Click);
			// 
			// chkSepFolder
			// 
			this.chkSepFolder.AutoSize = true;
			this.chkSepFolder.Location = new System.Drawing.Point(8, 50);
			this.chkSepFolder.Name = "chkSepFolder";
			this.chkSepFolder.TabIndex = 3;
			this.chkSepFolder.Text = "Separate folder for each book";
			this.chkSepFolder.UseVisualStyleBackColor = true;
			this.chkSepFolder.CheckedChanged += new System.EventHandler(this.chkSepFolder_CheckedChanged);
			// 
			// pnImageProcess
			// 
			this.pnImageProcess.Controls.Add(this.lblImageProcessing);
			this.pnImageProcess.Controls.Add(this.picRotate);
			this.pnImageProcess.Controls.Add(this.lblRotate);
			this.pnImageProcess.Controls.Add(this.picDeskew);
			this.pnImageProcess.Controls.Add(this.lblDeskew);
			this.pnImageProcess.Controls.Add(this.picLevel);
			this.pnImageProcess.Controls.Add(this.lblAutoLevel);
			this.pnImageProcess.Controls.Add(this.picCrop);
			this.pnImageProcess.Controls.Add(this.lblCrop);
			this.pnImageProcess.Controls.Add(this.picBrightnessContrast);
			this.pnImageProcess.Controls.Add(this.lblBC);
			this.pnImageProcess.Controls.Add(this.picSharpen);
			this.pnImageProcess.Controls.Add(this.lblSharpen);
			this.pnImageProcess.Controls.Add(this.picSegmentation);
			this.pnImageProcess.Controls.Add(this.label12);
			this.pnImageProcess.Controls.Add(this.picDespeckle);
			this.pnImageProcess.Controls.Add(this.lblDespeckle);
			this.pnImageProcess.Controls.Add(this.picBlackBorder);
			this.pnImageProcess.Controls.Add(this.lblBlackBorder);
			this.pnImageProcess.Controls.Add(this.picBackground);
			this.pnImageProcess.Controls.Add(this.lblBackground);
			this.pnImageProcess.Controls.Add(this.picResize);
			this.pnImageProcess.Controls.Add(this.lblResize);
			this.pnImageProcess.Controls.Add(this.pnRotation);
			this.pnImageProcess.Controls.Add(this.pnDeskew);
			this.pnImageProcess.Controls.Add(this.pnLevel);
			this.pnImageProcess.Controls.Add(this.groupCropArea);
			this.pnImageProcess.Controls.Add(this.pnBC);
			this.pnImageProcess.Controls.Add(this.pnDespeckle);
			this.pnImageProcess.Controls.Add(this.pnBBRemove);
			this.pnImageProcess.Controls.Add(this.pnBgRemove);
			this.pnImageProcess.Controls.Add(this.pnResize);
			this.pnImageProcess.Location = new System.Drawing.Point(0, 72);
			this.pnImageProcess.Name = "pnImageProcess";
			this.pnImageProcess.Size = new System.Drawing.Size(490, 596);
			this.pnImageProcess.TabIndex = 1;
			// 
			// lblImageProcessing
			// 
			this.lblImageProcessing.AutoSize = true;
			this.lblImageProcessing.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblImageProcessing.Location = new System.Drawing.Point(4, 4);
			this.lblImageProcessing.Name = "lblImageProcessing";
			this.lblImageProcessing.TabIndex = 0;
			this.lblImageProcessing.Text = "Image processing";
			// 
			// picRotate
			// 
			this.picRotate.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.picRotate.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.picRotate.Cursor = System.Windows.Forms.Cursors.Hand;
			this.picRotate.FilterImage = IxteRoEditorPro.Component.FilterButton.FilterPicture.Rotate;
			this.picRotate.Location = new System.Drawing.Point(8, 24);
			this.picRotate.Name = "picRotate";
			this.picRotate.Size = new System.Drawing.Size(36, 36);
			this.picRotate.TabIndex = 1;
			this.picRotate.TabStop = false;
			this.picRotate.Click += new System.EventHandler(this.picRotate_Click);
			// 
			// lblRotate
			// 
			this.lblRotate.AutoSize = true;
			this.lblRotate.Location = new System.Drawing.Point(50, 35);
			this.lblRotate.Name = "lblRotate";
			this.lblRotate.TabIndex = 2;
			this.lblRotate.Text = "Rotation";
			// 
			// picDeskew
			// 
			this.picDeskew.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.picDeskew.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.picDeskew.Cursor = System.Windows.Forms.Cursors.Hand;
			this.picDeskew.FilterImage = IxteRoEditorPro.Component.FilterButton.FilterPicture.Deskew;
			this.picDeskew.Location = new System.Drawing.Point(8, 64);
			this.picDeskew.Name = "picDeskew";
			this.picDeskew.Size = new System.Drawing.Size(36, 36);
			this.picDeskew.TabIndex = 3;
			this.picDeskew.TabStop = false;
			this.picDeskew.Click += new System.EventHandler(this.picDeskew_Click);
			// 
			// lblDeskew
			// 
			this.lblDeskew.AutoSize = true;
			this.lblDeskew.Location = new System.Drawing.Point(50, 75);
			this.lblDeskew.Name = "lblDeskew";
			this.lblDeskew.TabIndex = 4;
			this.lblDeskew.Text = "Deskew";
			// 
			// picLevel
			// 
			this.picLevel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.picLevel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.picLevel.Cursor = System.Windows.Forms.Cursors.Hand;
			this.picLevel.FilterImage = IxteRoEditorPro.Component.FilterButton.FilterPicture.Level;
			this.picLevel.Location = new System.Drawing.Point(8, 104);
			this.picLevel.Name = "picLevel";
			this.picLevel.Size = new System.Drawing.Size(36, 36);
			this.picLevel.TabIndex = 5;
			this.picLevel.TabStop = false;
			this.picLevel.Click += new System.EventHandler(this.picLevel_Click);
			// 
			// lblAutoLevel
			// 
			this.lblAutoLevel.AutoSize = true;
			this.lblAutoLevel.Location = new System.Drawing.Point(50, 115);
			this.lblAutoLevel.Name = "lblAutoLevel";
			this.lblAutoLevel.TabIndex = 6;
			this.lblAutoLevel.Text = "Auto level";
			// 
			// picCrop
			// 
			this.picCrop.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.picCrop.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.picCrop.Cursor = System.Windows.Forms.Cursors.Hand;
			this.picCrop.FilterImage = IxteRoEditorPro.Component.FilterButton.FilterPicture.Crop;
			this.picCrop.Location = new System.Drawing.Point(8, 144);
			this.picCrop.Name = "picCrop";
			this.picCrop.Size = new System.Drawing.Size(36, 36);
			this.picCrop.TabIndex = 7;
			this.picCrop.TabStop = false;
			this.picCrop.Click += new System.EventHandler(this.picCrop_Click);
			// 
			// lblCrop
			// 
			this.lblCrop.AutoSize = true;
			this.lblCrop.Location = new System.Drawing.Point(50, 155);
			this.lblCrop.Name = "lblCrop";
			this.lblCrop.TabIndex = 8;
			this.lblCrop.Text = "Crop";
			// 
			// picBrightnessContrast
			// 
			this.picBrightnessContrast.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.picBrightnessContrast.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.picBrightnessContrast.Cursor = System.Windows.Forms.Cursors.Hand;
			this.picBrightnessContrast.FilterImage = IxteRoEditorPro.Component.FilterButton.FilterPicture.Contrast;
			this.picBrightnessContrast.Location = new System.Drawing.Point(8, 278);
			this.picBrightnessContrast.Name = "picBrightnessContrast";
			this.picBrightnessContrast.Size = new System.Drawing.Size(36, 36);
			this.picBrightnessContrast.TabIndex = 9;
			this.picBrightnessContrast.TabStop = false;
			this.picBrightnessContrast.Click += new System.EventHandler(this.picBrightnessContrast_Click);
			// 
			// lblBC
			// 
			this.lblBC.AutoSize = true;
			this.lblBC.Location = new System.Drawing.Point(50, 289);
			this.lblBC.Name = "lblBC";
			this.lblBC.TabIndex = 10;
			this.lblBC.Text = "Brightness / Contrast";
			// 
			// picSharpen
			// 
			this.picSharpen.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.picSharpen.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.picSharpen.Cursor = System.Windows.Forms.Cursors.Hand;
			this.picSharpen.FilterImage = IxteRoEditorPro.Component.FilterButton.FilterPicture.Sharpen;
			this.picSharpen.Location = new System.Drawing.Point(8, 338);
			this.picSharpen.Name = "picSharpen";
			this.picSharpen.Size = new System.Drawing.Size(36, 36);
			this.picSharpen.TabIndex = 11;
			this.picSharpen.TabStop = false;
			this.picSharpen.Click += new System.EventHandler(this.picSharpen_Click);
			// 
			// lblSharpen
			// 
			this.lblSharpen.AutoSize = true;
			this.lblSharpen.Location = new System.Drawing.Point(50, 349);
			this.lblSharpen.Name = "lblSharpen";
			this.lblSharpen.TabIndex = 12;
			this.lblSharpen.Text = "Sharpen";
			// 
			// picSegmentation
			// 
			this.picSegmentation.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.picSegmentation.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.picSegmentation.Cursor = System.Windows.Forms.Cursors.Hand;
			this.picSegmentation.FilterImage = IxteRoEditorPro.Component.FilterButton.FilterPicture.Sharpen;
			this.picSegmentation.Location = new System.Drawing.Point(8, 378);
			this.picSegmentation.Name = "picSegmentation";
			this.picSegmentation.Size = new System.Drawing.Size(36, 36);
			this.picSegmentation.TabIndex = 13;
			this.picSegmentation.TabStop = false;
			this.picSegmentation.Click += new System.EventHandler(this.picSegmentation_Click);
			// 
			// label12
			// 
			this.label12.AutoSize = true;
			this.label12.Location = new System.Drawing.Point(50, 389);
			this.label12.Name = "label12";
			this.label12.TabIndex = 14;
			this.label12.Text = "Segmentation";
			// 
			// picDespeckle
			// 
			this.picDespeckle.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.picDespeckle.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.picDespeckle.Cursor = System.Windows.Forms.Cursors.Hand;
			this.picDespeckle.FilterImage = IxteRoEditorPro.Component.FilterButton.FilterPicture.Despeckle;
			this.picDespeckle.Location = new System.Drawing.Point(8, 418);
			this.picDespeckle.Name = "picDespeckle";
			this.picDespeckle.Size = new System.Drawing.Size(36, 36);
			this.picDespeckle.TabIndex = 15;
			this.picDespeckle.TabStop = false;
			this.picDespeckle.Click += new System.EventHandler(this.picDespeckle_Click);
			// 
			// lblDespeckle
			// 
			this.lblDespeckle.AutoSize = true;
			this.lblDespeckle.Location = new System.Drawing.Point(50, 429);
			this.lblDespeckle.Name = "lblDespeckle";
			this.lblDespeckle.TabIndex = 16;
			this.lblDespeckle.Text = "Despeckle";
			// 
			// picBlackBorder
			// 
			this.picBlackBorder.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.picBlackBorder.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.picBlackBorder.Cursor = System.Windows.Forms.Cursors.Hand;
			this.picBlackBorder.FilterImage = IxteRoEditorPro.Component.FilterButton.FilterPicture.BlackBorder;
			this.picBlackBorder.Location = new System.Drawing.Point(8, 458);
			this.picBlackBorder.Name = "picBlackBorder";
			this.picBlackBorder.Size = new System.Drawing.Size(36, 36);
			this.picBlackBorder.TabIndex = 17;
			this.picBlackBorder.TabStop = false;
			this.picBlackBorder.Click += new System.EventHandler(this.picBlackBorder_Click);
			// 
			// lblBlackBorder
			// 
			this.lblBlackBorder.AutoSize = true;
			this.lblBlackBorder.Location = new System.Drawing.Point(50, 469);
			this.lblBlackBorder.Name = "lblBlackBorder";
			this.lblBlackBorder.TabIndex = 18;
			this.lblBlackBorder.Text = "Black border";
			// 
			// picBackground
			// 
			this.picBackground.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.picBackground.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.picBackground.Cursor = System.Windows.Forms.Cursors.Hand;
			this.picBackground.FilterImage = IxteRoEditorPro.Component.FilterButton.FilterPicture.Background;
			this.picBackground.Location = new System.Drawing.Point(8, 498);
			this.picBackground.Name = "picBackground";
			this.picBackground.Size = new System.Drawing.Size(36, 36);
			this.picBackground.TabIndex = 19;
			this.picBackground.TabStop = false;
			this.picBackground.Click += new System.EventHandler(this.picBackground_Click);
			// 
			// lblBackground
			// 
			this.lblBackground.AutoSize = true;
			this.lblBackground.Location = new System.Drawing.Point(50, 509);
			this.lblBackground.Name = "lblBackground";
			this.lblBackground.TabIndex = 20;
			this.lblBackground.Text = "Background";
			// 
			// picResize
			// 
			this.picResize.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.picResize.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.picResize.Cursor = System.Windows.Forms.Cursors.Hand;
			this.picResize.FilterImage = IxteRoEditorPro.Component.FilterButton.FilterPicture.Resize;
			this.picResize.Location = new System.Drawing.Point(8, 538);
			this.picResize.Name = "picResize";
			this.picResize.Size = new System.Drawing.Size(36, 36);
			this.picResize.TabIndex = 21;
			this.picResize.TabStop = false;
			this.picResize.Click += new System.EventHandler(this.picResize_Click);
			// 
			// lblResize
			// 
			this.lblResize.AutoSize = true;
			this.lblResize.Location = new System.Drawing.Point(50, 549);
			this.lblResize.Name = "lblResize";
			this.lblResize.TabIndex = 22;
			this.lblResize.Text = "Resize";
			// 
			// pnRotation
			// 
			this.pnRotation.Controls.Add(this.label1);
			this.pnRotation.Controls.Add(this.cmbRotateLeft);
			this.pnRotation.Controls.Add(this.label3);
			this.pnRotation.Controls.Add(this.cmbRotateRight);
			this.pnRotation.Location = new System.Drawing.Point(150, 24);
			this.pnRotation.Name = "pnRotation";
			this.pnRotation.Size = new System.Drawing.Size(335, 36);
			this.pnRotation.TabIndex = 23;
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(3, 10);
			this.label1.Name = "label1";
			this.label1.TabIndex = 0;
			this.label1.Text = "Left";
			// 
			// cmbRotateLeft
			// 
			this.cmbRotateLeft.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbRotateLeft.FormattingEnabled = true;
			this.cmbRotateLeft.Items.AddRange(new object[] {
			"0",
			"90",
			"180",
			"270"});
			this.cmbRotateLeft.Location = new System.Drawing.Point(40, 7);
			this.cmbRotateLeft.Name = "cmbRotateLeft";
			this.cmbRotateLeft.Size = new System.Drawing.Size(60, 21);
			this.cmbRotateLeft.TabIndex = 1;
			this.cmbRotateLeft.SelectedIndexChanged += new System.EventHandler(this.cmbRotateLeft_SelectedIndexChanged);
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Location = new System.Drawing.Point(120, 10);
			this.label3.Name = "label3";
			this.label3.TabIndex = 2;
			this.label3.Text = "Right";
			// 
			// cmbRotateRight
			// 
			this.cmbRotateRight.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbRotateRight.FormattingEnabled = true;
			this.cmbRotateRight.Items.AddRange(new object[] {
			"0",
			"90",
			"180",
			"270"});
			this.cmbRotateRight.Location = new System.Drawing.Point(160, 7);
			this.cmbRotateRight.Name = "cmbRotateRight";
			this.cmbRotateRight.Size = new System.Drawing.Size(60, 21);
			this.cmbRotateRight.TabIndex = 3;
			this.cmbRotateRight.SelectedIndexChanged += new System.EventHandler(this.cmbRotateRight_SelectedIndexChanged);
			// 
			// pnDeskew
			// 
			this.pnDeskew.Controls.Add(this.chkDeskewLeft);
			this.pnDeskew.Controls.Add(this.numDeskewLeft);
			this.pnDeskew.Controls.Add(this.chkDeskewRight);
			this.pnDeskew.Controls.Add(this.numDeskewRight);
			this.pnDeskew.Controls.Add(this.btnDeskewTool);
			this.pnDeskew.Location = new System.Drawing.Point(150, 64);
			this.pnDeskew.Name = "pnDeskew";
			this.pnDeskew.Size = new System.Drawing.Size(335, 36);
			this.pnDeskew.TabIndex = 24;
			this.pnDeskew.EnabledChanged += new System.EventHandler(this.pnDeskew_EnabledChanged);
			// 
			// chkDeskewLeft
			// 
			this.chkDeskewLeft.AutoSize = true;
			this.chkDeskewLeft.Location = new System.Drawing.Point(3, 9);
			this.chkDeskewLeft.Name = "chkDeskewLeft";
			this.chkDeskewLeft.TabIndex = 0;
			this.chkDeskewLeft.Text = "Auto L";
			this.chkDeskewLeft.UseVisualStyleBackColor = true;
			this.chkDeskewLeft.CheckedChanged += new System.EventHandler(this.chkDeskewLeft_CheckedChanged);
			// 
			// numDeskewLeft
			// 
			this.numDeskewLeft.DecimalPlaces = 2;
			this.numDeskewLeft.Increment = new decimal(new int[] {
			10,
			0,
			0,
			131072});
			this.numDeskewLeft.Location = new System.Drawing.Point(66, 7);
			this.numDeskewLeft.Maximum = new decimal(new int[] {
			45,
			0,
			0,
			0});
			this.numDeskewLeft.Minimum = new decimal(new int[] {
			45,
			0,
			0,
			-2147483648});
			this.numDeskewLeft.Name = "numDeskewLeft";
			this.numDeskewLeft.Size = new System.Drawing.Size(60, 20);
			this.numDeskewLeft.TabIndex = 1;
			this.numDeskewLeft.ValueChanged += new System.EventHandler(this.numDeskewLeft_ValueChanged);
			// 
			// chkDeskewRight
			// 
			this.chkDeskewRight.AutoSize = true;
			this.chkDeskewRight.Location = new System.Drawing.Point(136, 9);
			this.chkDeskewRight.Name = "chkDeskewRight";
			this.chkDeskewRight.TabIndex = 2;
			this.chkDeskewRight.Text = "Auto R";
			this.chkDeskewRight.UseVisualStyleBackColor = true;
			this.chkDeskewRight.CheckedChanged += new System.EventHandler(this.chkDeskewRight_CheckedChanged);
			// 
			// numDeskewRight
			// 
			this.numDeskewRight.DecimalPlaces = 2;
			this.numDeskewRight.Increment = new decimal(new int[] {
			10,
			0,
			0,
			131072});
			this.numDeskewRight.Location = new System.Drawing.Point(200, 7);
			this.numDeskewRight.Maximum = new decimal(new int[] {
			45,
			0,
			0,
			0});
			this.numDeskewRight.Minimum = new decimal(new int[] {
			45,
			0,
			0,
			-2147483648});
			this.numDeskewRight.Name = "numDeskewRight";
			this.numDeskewRight.Size = new System.Drawing.Size(60, 20);
			this.numDeskewRight.TabIndex = 3;
			this.numDeskewRight.ValueChanged += new System.EventHandler(this.numDeskewRight_ValueChanged);
			// 
			// btnDeskewTool
			// 
			this.btnDeskewTool.Location = new System.Drawing.Point(270, 5);
			this.btnDeskewTool.Name = "btnDeskewTool";
			this.btnDeskewTool.Size = new System.Drawing.Size(62, 25);
			this.btnDeskewTool.TabIndex = 4;
			this.btnDeskewTool.Text = "Tool...";
			this.btnDeskewTool.UseVisualStyleBackColor = true;
			this.btnDeskewTool.Click += new System.EventHandler(this.btnDeskewTool_Click);
			// 
			// pnLevel
			// 
			this.pnLevel.Controls.Add(this.cmbLevel);
			this.pnLevel.Controls.Add(this.btnLevelTool);
			this.pnLevel.Location = new System.Drawing.Point(150, 104);
			this.pnLevel.Name = "pnLevel";
			this.pnLevel.Size = new System.Drawing.Size(335, 36);
			this.pnLevel.TabIndex = 25;
			this.pnLevel.EnabledChanged += new System.EventHandler(this.pnLevel_EnabledChanged);
			// 
			// cmbLevel
			// 
			this.cmbLevel.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbLevel.FormattingEnabled = true;
			this.cmbLevel.Items.AddRange(new object[] {
			"Auto",
			"Manual"});
			this.cmbLevel.Location = new System.Drawing.Point(3, 7);
			this.cmbLevel.Name = "cmbLevel";
			this.cmbLevel.Size = new System.Drawing.Size(120, 21);
			this.cmbLevel.TabIndex = 0;
			this.cmbLevel.SelectedIndexChanged += new System.EventHandler(this.cmbLevel_SelectedIndexChanged);
			// 
			// btnLevelTool
			// 
			this.btnLevelTool.Location = new System.Drawing.Point(270, 5);
			this.btnLevelTool.Name = "btnLevelTool";
			this.btnLevelTool.Size = new System.Drawing.Size(62, 25);
			this.btnLevelTool.TabIndex = 1;
			this.btnLevelTool.Text = "Tool...";
			this.btnLevelTool.UseVisualStyleBackColor = true;
			this.btnLevelTool.Click += new System.EventHandler(this.btnLevelTool_Click);
			// 
			// groupCropArea
			// 
			this.groupCropArea.Controls.Add(this.checkCropDynamic);
			this.groupCropArea.Controls.Add(this.label4);
			this.groupCropArea.Controls.Add(this.numCropLX);
			this.groupCropArea.Controls.Add(this.numCropLY);
			this.groupCropArea.Controls.Add(this.lblCropLW);
			this.groupCropArea.Controls.Add(this.numCropLW);
			this.groupCropArea.Controls.Add(this.lblCropLH);
			this.groupCropArea.Controls.Add(this.numCropLH);
			this.groupCropArea.Controls.Add(this.chkPadLeft);
			this.groupCropArea.Controls.Add(this.label5);
			this.groupCropArea.Controls.Add(this.numCropRX);
			this.groupCropArea.Controls.Add(this.numCropRY);
			this.groupCropArea.Controls.Add(this.lblCropRW);
			this.groupCropArea.Controls.Add(this.numCropRW);
			this.groupCropArea.Controls.Add(this.lblCropRH);
			this.groupCropArea.Controls.Add(this.numCropRH);
			this.groupCropArea.Controls.Add(this.chkPadRight);
			this.groupCropArea.Controls.Add(this.btnLeftToRight);
			this.groupCropArea.Controls.Add(this.btnRightToLeft);
			this.groupCropArea.Location = new System.Drawing.Point(106, 140);
			this.groupCropArea.Name = "groupCropArea";
			this.groupCropArea.Size = new System.Drawing.Size(380, 134);
			this.groupCropArea.TabIndex = 26;
			this.groupCropArea.Text = "Crop area";
			this.groupCropArea.EnabledChanged += new System.EventHandler(this.groupCropArea_EnabledChanged);
			// 
			// checkCropDynamic
			// 
			this.checkCropDynamic.AutoSize = true;
			this.checkCropDynamic.Location = new System.Drawing.Point(8, 16);
			this.checkCropDynamic.Name = "checkCropDynamic";
			this.checkCropDynamic.TabIndex = 0;
			this.checkCropDynamic.Text = "Dynamic crop";
			this.checkCropDynamic.UseVisualStyleBackColor = true;
			this.checkCropDynamic.CheckedChanged += new System.EventHandler(this.checkCropDynamic_CheckedChanged);
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.Location = new System.Drawing.Point(4, 42);
			this.label4.Name = "label4";
			this.label4.TabIndex = 1;
			this.label4.Text = "L";
			// 
			// numCropLX
			// 
			this.numCropLX.Location = new System.Drawing.Point(18, 40);
			this.numCropLX.Maximum = new decimal(new int[] {
			100000,
			0,
			0,
			0});
			this.numCropLX.Name = "numCropLX";
			this.numCropLX.Size = new System.Drawing.Size(46, 20);
			this.numCropLX.TabIndex = 2;
			this.numCropLX.ValueChanged += new System.EventHandler(this.numCropLX_ValueChanged);
			// 
			// numCropLY
			// 
			this.numCropLY.Location = new System.Drawing.Point(66, 40);
			this.numCropLY.Maximum = new decimal(new int[] {
			100000,
			0,
			0,
			0});
			this.numCropLY.Name = "numCropLY";
			this.numCropLY.Size = new System.Drawing.Size(46, 20);
			this.numCropLY.TabIndex = 3;
			this.numCropLY.ValueChanged += new System.EventHandler(this.numCropLY_ValueChanged);
			// 
			// lblCropLW
			// 
			this.lblCropLW.AutoSize = true;
			this.lblCropLW.Location = new System.Drawing.Point(116, 42);
			this.lblCropLW.Name = "lblCropLW";
			this.lblCropLW.TabIndex = 4;
			this.lblCropLW.Text = "W";
			// 
			// numCropLW
			// 
			this.numCropLW.Location = new System.Drawing.Point(156, 40);
			this.numCropLW.Maximum = new decimal(new int[] {
			100000,
			0,
			0,
			0});
			this.numCropLW.Name = "numCropLW";
			this.numCropLW.Size = new System.Drawing.Size(50, 20);
			this.numCropLW.TabIndex = 5;
			this.numCropLW.ValueChanged += new System.EventHandler(this.numCropLW_ValueChanged);
			this.numCropLW.Scroll += new System.Windows.Forms.ScrollEventHandler(this.numCropLW_Scroll);
			// 
			// lblCropLH
			// 
			this.lblCropLH.AutoSize = true;
			this.lblCropLH.Location = new System.Drawing.Point(210, 42);
			this.lblCropLH.Name = "lblCropLH";
			this.lblCropLH.TabIndex = 6;
			this.lblCropLH.Text = "H";
			// 
			// numCropLH
			// 
			this.numCropLH.Location = new System.Drawing.Point(250, 40);
			this.numCropLH.Maximum = new decimal(new int[] {
			100000,
			0,
			0,
			0});
			this.numCropLH.Name = "numCropLH";
			this.numCropLH.Size = new System.Drawing.Size(50, 20);
			this.numCropLH.TabIndex = 7;
			this.numCropLH.ValueChanged += new System.EventHandler(this.numCropLH_ValueChanged);
			// 
			// chkPadLeft
			// 
			this.chkPadLeft.AutoSize = true;
			this.chkPadLeft.Location = new System.Drawing.Point(304, 41);
			this.chkPadLeft.Name = "chkPadLeft";
			this.chkPadLeft.TabIndex = 8;
			this.chkPadLeft.Text = "Pad";
			this.chkPadLeft.UseVisualStyleBackColor = true;
			this.chkPadLeft.CheckedChanged += new System.EventHandler(this.chkPadLeft_CheckedChanged);
			// 
			// label5
			// 
			this.label5.AutoSize = true;
			this.label5.Location = new System.Drawing.Point(4, 68);
			this.label5.Name = "label5";
			this.label5.TabIndex = 9;
			this.label5.Text = "R";
			// 
			// numCropRX
			// 
			this.numCropRX.Location = new System.Drawing.Point(18, 66);
			this.numCropRX.Maximum = new decimal(new int[] {
			100000,
			0,
			0,
			0});
			this.numCropRX.Name = "numCropRX";
			this.numCropRX.Size = new System.Drawing.Size(46, 20);
			this.numCropRX.TabIndex = 10;
			this.numCropRX.ValueChanged += new System.EventHandler(this.numCropRX_ValueChanged);
			// 
			// numCropRY
			// 
			this.numCropRY.Location = new System.Drawing.Point(66, 66);
			this.numCropRY.Maximum = new decimal(new int[] {
			100000,
			0,
			0,
			0});
			this.numCropRY.Name = "numCropRY";
			this.numCropRY.Size = new System.Drawing.Size(46, 20);
			this.numCropRY.TabIndex = 11;
			this.numCropRY.ValueChanged += new System.EventHandler(this.numCropRY_ValueChanged);
			// 
			// lblCropRW
			// 
			this.lblCropRW.AutoSize = true;
			this.lblCropRW.Location = new System.Drawing.Point(116, 68);
			this.lblCropRW.Name = "lblCropRW";
			this.lblCropRW.TabIndex = 12;
			this.lblCropRW.Text = "W";
			// 
			// numCropRW
			// 
			this.numCropRW.Location = new System.Drawing.Point(156, 66);
			this.numCropRW.Maximum = new decimal(new int[] {
			100000,
			0,
			0,
			0});
			this.numCropRW.Name = "numCropRW";
			this.numCropRW.Size = new System.Drawing.Size(50, 20);
			this.numCropRW.TabIndex = 13;
			this.numCropRW.ValueChanged += new System.EventHandler(this.numCropRW_ValueChanged);
			// 
			// lblCropRH
			// 
			this.lblCropRH.AutoSize = true;
			this.lblCropRH.Location = new System.Drawing.Point(210, 68);
			this.lblCropRH.Name = "lblCropRH";
			this.lblCropRH.TabIndex = 14;
			this.lblCropRH.Text = "H";
			// 
			// numCropRH
			// 
			this.numCropRH.Location = new System.Drawing.Point(250, 66);
			this.numCropRH.Maximum = new decimal(new int[] {
			100000,
			0,
			0,
			0});
			this.numCropRH.Name = "numCropRH";
			this.numCropRH.Size = new System.Drawing.Size(50, 20);
			this.numCropRH.TabIndex = 15;
			this.numCropRH.ValueChanged += new System.EventHandler(this.numCropRH_ValueChanged);
			// 
			// chkPadRight
			// 
			this.chkPadRight.AutoSize = true;
			this.chkPadRight.Location = new System.Drawing.Point(304, 67);
			this.chkPadRight.Name = "chkPadRight";
			this.chkPadRight.TabIndex = 16;
			this.chkPadRight.Text = "Pad";
			this.chkPadRight.UseVisualStyleBackColor = true;
			this.chkPadRight.CheckedChanged += new System.EventHandler(this.chkPadRight_CheckedChanged);
			// 
			// btnLeftToRight
			// 
			this.btnLeftToRight.Location = new System.Drawing.Point(22, 96);
			this.btnLeftToRight.Name = "btnLeftToRight";
			this.btnLeftToRight.Size = new System.Drawing.Size(120, 26);
			this.btnLeftToRight.TabIndex = 17;
			this.btnLeftToRight.Text = "Size L > R";
			this.btnLeftToRight.UseVisualStyleBackColor = true;
			this.btnLeftToRight.Click += new System.EventHandler(this.btnLeftToRight_Click);
			// 
			// btnRightToLeft
			// 
			this.btnRightToLeft.Location = new System.Drawing.Point(148, 96);
			this.btnRightToLeft.Name = "btnRightToLeft";
			this.btnRightToLeft.Size = new System.Drawing.Size(120, 26);
			this.btnRightToLeft.TabIndex = 18;
			this.btnRightToLeft.Text = "Size R > L";
			this.btnRightToLeft.UseVisualStyleBackColor = true;
			this.btnRightToLeft.Click += new System.EventHandler(this.btnRightToLeft_Click);
			// 
			// pnBC
			// 
			this.pnBC.Controls.Add(this.label6);
			this.pnBC.Controls.Add(this.trackBrightness);
			this.pnBC.Controls.Add(this.label8);
			this.pnBC.Controls.Add(this.trackContrast);
			this.pnBC.Controls.Add(this.btnBCTool);
			this.pnBC.Location = new System.Drawing.Point(150, 278);
			this.pnBC.Name = "pnBC";
			this.pnBC.Size = new System.Drawing.Size(335, 56);
			this.pnBC.TabIndex = 27;
			this.pnBC.EnabledChanged += new System.EventHandler(this.pnBC_EnabledChanged);
			// 
			// label6
			// 
			this.label6.AutoSize = true;
			this.label6.Location = new System.Drawing.Point(3, 6);
			this.label6.Name = "label6";
			this.label6.TabIndex = 0;
			this.label6.Text = "Brightness";
			// 
			// trackBrightness
			// 
			this.trackBrightness.AutoSize = false;
			this.trackBrightness.Location = new System.Drawing.Point(70, 0);
			this.trackBrightness.Maximum = 100;
			this.trackBrightness.Minimum = -100;
			this.trackBrightness.Name = "trackBrightness";
			this.trackBrightness.Size = new System.Drawing.Size(190, 28);
			this.trackBrightness.TabIndex = 1;
			this.trackBrightness.TickFrequency = 20;
			this.trackBrightness.Scroll += new System.EventHandler(this.trackBrightness_Scroll);
			// 
			// label8
			// 
			this.label8.AutoSize = true;
			this.label8.Location = new System.Drawing.Point(3, 34);
			this.label8.Name = "label8";
			this.label8.TabIndex = 2;
			this.label8.Text = "Contrast";
			// 
			// trackContrast
			// 
			this.trackContrast.AutoSize = false;
			this.trackContrast.Location = new System.Drawing.Point(70, 28);
			this.trackContrast.Maximum = 100;
			this.trackContrast.Minimum = -100;
			this.trackContrast.Name = "trackContrast";
			this.trackContrast.Size = new System.Drawing.Size(190, 28);
			this.trackContrast.TabIndex = 3;
			this.trackContrast.TickFrequency = 20;
			this.trackContrast.Scroll += new System.EventHandler(this.trackContrast_Scroll);
			// 
			// btnBCTool
			// 
			this.btnBCTool.Location = new System.Drawing.Point(270, 15);
			this.btnBCTool.Name = "btnBCTool";
			this.btnBCTool.Size = new System.Drawing.Size(62, 25);
			this.btnBCTool.TabIndex = 4;
			this.btnBCTool.Text = "Tool...";
			this.btnBCTool.UseVisualStyleBackColor = true;
			this.btnBCTool.Click += new System.EventHandler(this.btnBCTool_Click);
			// 
			// pnDespeckle
			// 
			this.pnDespeckle.Controls.Add(this.lblSize1);
			this.pnDespeckle.Controls.Add(this.numDespekleSize);
			this.pnDespeckle.Location = new System.Drawing.Point(150, 418);
			this.pnDespeckle.Name = "pnDespeckle";
			this.pnDespeckle.Size = new System.Drawing.Size(335, 36);
			this.pnDespeckle.TabIndex = 28;
			// 
			// lblSize1
			// 
			this.lblSize1.AutoSize = true;
			this.lblSize1.Location = new System.Drawing.Point(3, 10);
			this.lblSize1.Name = "lblSize1";
			this.lblSize1.TabIndex = 0;
			this.lblSize1.Text = "Size";
			// 
			// numDespekleSize
			// 
			this.numDespekleSize.Location = new System.Drawing.Point(60, 7);
			this.numDespekleSize.Maximum = new decimal(new int[] {
			100,
			0,
			0,
			0});
			this.numDespekleSize.Name = "numDespekleSize";
			this.numDespekleSize.Size = new System.Drawing.Size(60, 20);
			this.numDespekleSize.TabIndex = 1;
			this.numDespekleSize.ValueChanged += new System.EventHandler(this.numDespekleSize_ValueChanged);
			// 
			// pnBBRemove
			// 
			this.pnBBRemove.Controls.Add(this.lblSize2);
			this.pnBBRemove.Controls.Add(this.numBlackBorderSize);
			this.pnBBRemove.Location = new System.Drawing.Point(150, 458);
			this.pnBBRemove.Name = "pnBBRemove";
			this.pnBBRemove.Size = new System.Drawing.Size(335, 36);
			this.pnBBRemove.TabIndex = 29;
			// 
			// lblSize2
			// 
			this.lblSize2.AutoSize = true;
			this.lblSize2.Location = new System.Drawing.Point(3, 10);
			this.lblSize2.Name = "lblSize2";
			this.lblSize2.TabIndex = 0;
			this.lblSize2.Text = "Size";
			// 
			// numBlackBorderSize
			// 
			this.numBlackBorderSize.Location = new System.Drawing.Point(60, 7);
			this.numBlackBorderSize.Maximum = new decimal(new int[] {
			1000,
			0,
			0,
			0});
			this.numBlackBorderSize.Name = "numBlackBorderSize";
			this.numBlackBorderSize.Size = new System.Drawing.Size(60, 20);
			this.numBlackBorderSize.TabIndex = 1;
			this.numBlackBorderSize.ValueChanged += new System.EventHandler(this.numBlackBorderSize_ValueChanged);
			// 
			// pnBgRemove
			// 
			this.pnBgRemove.Controls.Add(this.cmbBgMode);
			this.pnBgRemove.Controls.Add(this.btnBGCleanUp);
			this.pnBgRemove.Location = new System.Drawing.Point(150, 498);
			this.pnBgRemove.Name = "pnBgRemove";
			this.pnBgRemove.Size = new System.Drawing.Size(335, 36);
			this.pnBgRemove.TabIndex = 30;
			this.pnBgRemove.EnabledChanged += new System.EventHandler(this.pnBgRemove_EnabledChanged);
			// 
			// cmbBgMode
			// 
			this.cmbBgMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbBgMode.FormattingEnabled = true;
			this.cmbBgMode.Items.AddRange(new object[] {
			"Image care",
			"Text and image",
			"Text only",
			"Manual"});
			this.cmbBgMode.Location = new System.Drawing.Point(3, 7);
			this.cmbBgMode.Name = "cmbBgMode";
			this.cmbBgMode.Size = new System.Drawing.Size(160, 21);
			this.cmbBgMode.TabIndex = 0;
			this.cmbBgMode.SelectedIndexChanged += new System.EventHandler(this.cmbBgMode_SelectedIndexChanged);
			// 
			// btnBGCleanUp
			// 
			this.btnBGCleanUp.Location = new System.Drawing.Point(270, 5);
			this.btnBGCleanUp.Name = "btnBGCleanUp";
			this.btnBGCleanUp.Size = new System.Drawing.Size(62, 25);
			this.btnBGCleanUp.TabIndex = 1;
			this.btnBGCleanUp.Text = "Tool...";
			this.btnBGCleanUp.UseVisualStyleBackColor = true;
			this.btnBGCleanUp.Click += new System.EventHandler(this.btnBGCleanUp_Click);
			// 
			// pnResize
			// 
			this.pnResize.Controls.Add(this.cmbPaperReSize);
			this.pnResize.Controls.Add(this.cmbUnit);
			this.pnResize.Controls.Add(this.lblResizeWidth);
			this.pnResize.Controls.Add(this.numResizeWidth);
			this.pnResize.Controls.Add(this.lblResizeHeight);
			this.pnResize.Controls.Add(this.numResizeHeight);
			this.pnResize.Location = new System.Drawing.Point(150, 538);
			this.pnResize.Name = "pnResize";
			this.pnResize.Size = new System.Drawing.Size(335, 56);
			this.pnResize.TabIndex = 31;
			// 
			// cmbPaperReSize
			// 
			this.cmbPaperReSize.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbPaperReSize.FormattingEnabled = true;
			this.cmbPaperReSize.Location = new System.Drawing.Point(3, 4);
			this.cmbPaperReSize.Name = "cmbPaperReSize";
			this.cmbPaperReSize.Size = new System.Drawing.Size(110, 21);
			this.cmbPaperReSize.TabIndex = 0;
			this.cmbPaperReSize.SelectedIndexChanged += new System.EventHandler(this.cmbPaperReSize_SelectedIndexChanged);
			// 
			// cmbUnit
			// 
			this.cmbUnit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbUnit.FormattingEnabled = true;
			this.cmbUnit.Items.AddRange(new object[] {
			"mm",
			"inch",
			"pixel"});
			this.cmbUnit.Location = new System.Drawing.Point(120, 4);
			this.cmbUnit.Name = "cmbUnit";
			this.cmbUnit.Size = new System.Drawing.Size(70, 21);
			this.cmbUnit.TabIndex = 1;
			this.cmbUnit.SelectedIndexChanged += new System.EventHandler(this.cmbUnit_SelectedIndexChanged);
			// 
			// lblResizeWidth
			// 
			this.lblResizeWidth.AutoSize = true;
			this.lblResizeWidth.Location = new System.Drawing.Point(3, 33);
			this.lblResizeWidth.Name = "lblResizeWidth";
			this.lblResizeWidth.TabIndex = 2;
			this.lblResizeWidth.Text = "W";
			// 
			// numResizeWidth
			// 
			this.numResizeWidth.Location = new System.Drawing.Point(44, 30);
			this.numResizeWidth.Maximum = new decimal(new int[] {
			100000,
			0,
			0,
			0});
			this.numResizeWidth.Name = "numResizeWidth";
			this.numResizeWidth.Size = new System.Drawing.Size(70, 20);
			this.numResizeWidth.TabIndex = 3;
			this.numResizeWidth.ValueChanged += new System.EventHandler(this.numResizeWidth_ValueChanged);
			this.numResizeWidth.Click += new System.EventHandler(this.numResizeWidth_Click);
			this.numResizeWidth.KeyUp += new System.Windows.Forms.KeyEventHandler(this.numResizeWidth_KeyUp);
			this.numResizeWidth.Scroll += new System.Windows.Forms.ScrollEventHandler(this.numResizeWidth_Scroll);
			// 
			// lblResizeHeight
			// 
			this.lblResizeHeight.AutoSize = true;
			this.lblResizeHeight.Location = new System.Drawing.Point(124, 33);
			this.lblResizeHeight.Name = "lblResizeHeight";
			this.lblResizeHeight.TabIndex = 4;
			this.lblResizeHeight.Text = "H";
			// 
			// numResizeHeight
			// 
			this.numResizeHeight.Location = new System.Drawing.Point(166, 30);
			this.numResizeHeight.Maximum = new decimal(new int[] {
			100000,
			0,
			0,
			0});
			this.numResizeHeight.Name = "numResizeHeight";
			this.numResizeHeight.Size = new System.Drawing.Size(70, 20);
			this.numResizeHeight.TabIndex = 5;
			this.numResizeHeight.ValueChanged += new System.EventHandler(this.numResizeHeight_ValueChanged);
			this.numResizeHeight.Click += new System.EventHandler(this.numResizeHeight_Click);
			this.numResizeHeight.KeyUp += new System.Windows.Forms.KeyEventHandler(this.numResizeHeight_KeyUp);
			this.numResizeHeight.Scroll += new System.Windows.Forms.ScrollEventHandler(this.numResizeHeight_Scroll);
			// 
			// pnFileNaming
			// 
			this.pnFileNaming.Controls.Add(this.lblFileNaming);
			this.pnFileNaming.Controls.Add(this.lblPrefix);
			this.pnFileNaming.Controls.Add(this.txtPrefix);
			this.pnFileNaming.Controls.Add(this.lblStart);
			this.pnFileNaming.Controls.Add(this.numStart);
			this.pnFileNaming.Controls.Add(this.lblStep);
			this.pnFileNaming.Controls.Add(this.numStep);
			this.pnFileNaming.Controls.Add(this.lblSuffix);
			this.pnFileNaming.Controls.Add(this.txtSuffix);
			this.pnFileNaming.Controls.Add(this.lblDigit);
			this.pnFileNaming.Controls.Add(this.numDigit);
			this.pnFileNaming.Controls.Add(this.lblSam);
			this.pnFileNaming.Controls.Add(this.lblSample);
			this.pnFileNaming.Location = new System.Drawing.Point(0, 668);
			this.pnFileNaming.Name = "pnFileNaming";
			this.pnFileNaming.Size = new System.Drawing.Size(490, 108);
			this.pnFileNaming.TabIndex = 2;
			// 
			// lblFileNaming
			// 
			this.lblFileNaming.AutoSize = true;
			this.lblFileNaming.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblFileNaming.Location = new System.Drawing.Point(4, 4);
			this.lblFileNaming.Name = "lblFileNaming";
			this.lblFileNaming.TabIndex = 0;
			this.lblFileNaming.Text = "File naming";
			// 
			// lblPrefix
			// 
			this.lblPrefix.AutoSize = true;
			this.lblPrefix.Location = new System.Drawing.Point(8, 28);
			this.lblPrefix.Name = "lblPrefix";
			this.lblPrefix.TabIndex = 1;
			this.lblPrefix.Text = "Prefix";
			// 
			// txtPrefix
			// 
			this.txtPrefix.Location = new System.Drawing.Point(60, 25);
			this.txtPrefix.Name = "txtPrefix";
			this.txtPrefix.Size = new System.Drawing.Size(100, 20);
			this.txtPrefix.TabIndex = 2;
			this.txtPrefix.TextChanged += new System.EventHandler(this.txtPrefix_TextChanged);
			// 
			// lblStart
			// 
			this.lblStart.AutoSize = true;
			this.lblStart.Location = new System.Drawing.Point(170, 28);
			this.lblStart.Name = "lblStart";
			this.lblStart.TabIndex = 3;
			this.lblStart.Text = "Start";
			// 
			// numStart
			// 
			this.numStart.Location = new System.Drawing.Point(210, 25);
			this.numStart.Maximum = new decimal(new int[] {
			99999999,
			0,
			0,
			0});
			this.numStart.Name = "numStart";
			this.numStart.Size = new System.Drawing.Size(70, 20);
			this.numStart.TabIndex = 4;
			this.numStart.ValueChanged += new System.EventHandler(this.numStart_ValueChanged);
			// 
			// lblStep
			// 
			this.lblStep.AutoSize = true;
			this.lblStep.Location = new System.Drawing.Point(290, 28);
			this.lblStep.Name = "lblStep";
			this.lblStep.TabIndex = 5;
			this.lblStep.Text = "Step";
			// 
			// numStep
			// 
			this.numStep.Location = new System.Drawing.Point(330, 25);
			this.numStep.Maximum = new decimal(new int[] {
			1000,
			0,
			0,
			0});
			this.numStep.Name = "numStep";
			this.numStep.Size = new System.Drawing.Size(50, 20);
			this.numStep.TabIndex = 6;
			this.numStep.Value = new decimal(new int[] {
			1,
			0,
			0,
			0});
			this.numStep.ValueChanged += new System.EventHandler(this.numStep_ValueChanged);
			// 
			// lblSuffix
			// 
			this.lblSuffix.AutoSize = true;
			this.lblSuffix.Location = new System.Drawing.Point(8, 56);
			this.lblSuffix.Name = "lblSuffix";
			this.lblSuffix.TabIndex = 7;
			this.lblSuffix.Text = "Suffix";
			// 
			// txtSuffix
			// 
			this.txtSuffix.Location = new System.Drawing.Point(60, 53);
			this.txtSuffix.Name = "txtSuffix";
			this.txtSuffix.Size = new System.Drawing.Size(100, 20);
			this.txtSuffix.TabIndex = 8;
			this.txtSuffix.TextChanged += new System.EventHandler(this.txtSuffix_TextChanged);
			// 
			// lblDigit
			// 
			this.lblDigit.AutoSize = true;
			this.lblDigit.Location = new System.Drawing.Point(170, 56);
			this.lblDigit.Name = "lblDigit";
			this.lblDigit.TabIndex = 9;
			this.lblDigit.Text = "Digit";
			// 
			// numDigit
			// 
			this.numDigit.Location = new System.Drawing.Point(210, 53);
			this.numDigit.Maximum = new decimal(new int[] {
			10,
			0,
			0,
			0});
			this.numDigit.Name = "numDigit";
			this.numDigit.Size = new System.Drawing.Size(50, 20);
			this.numDigit.TabIndex = 10;
			this.numDigit.ValueChanged += new System.EventHandler(this.numDigit_ValueChanged);
			// 
			// lblSam
			// 
			this.lblSam.AutoSize = true;
			this.lblSam.Location = new System.Drawing.Point(8, 84);
			this.lblSam.Name = "lblSam";
			this.lblSam.TabIndex = 11;
			this.lblSam.Text = "Sample";
			// 
			// lblSample
			// 
			this.lblSample.AutoSize = true;
			this.lblSample.Location = new System.Drawing.Point(60, 84);
			this.lblSample.Name = "lblSample";
			this.lblSample.TabIndex = 12;
			this.lblSample.Text = "";
			// 
			// pnOutput
			// 
			this.pnOutput.Controls.Add(this.lblOutput);
			this.pnOutput.Controls.Add(this.lblFormat);
			this.pnOutput.Controls.Add(this.cmbFormat);
			this.pnOutput.Controls.Add(this.lblCompression);
			this.pnOutput.Controls.Add(this.cmbCompress);
			this.pnOutput.Controls.Add(this.numJpegQ);
			this.pnOutput.Controls.Add(this.lblResolution);
			this.pnOutput.Controls.Add(this.cmbDPI);
			this.pnOutput.Controls.Add(this.label9);
			this.pnOutput.Controls.Add(this.lblColor);
			this.pnOutput.Controls.Add(this.cmbColor);
			this.pnOutput.Controls.Add(this.pnThreshold);
			this.pnOutput.Location = new System.Drawing.Point(0, 776);
			this.pnOutput.Name = "pnOutput";
			this.pnOutput.Size = new System.Drawing.Size(490, 124);
			this.pnOutput.TabIndex = 3;
			// 
			// lblOutput
			// 
			this.lblOutput.AutoSize = true;
			this.lblOutput.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblOutput.Location = new System.Drawing.Point(4, 4);
			this.lblOutput.Name = "lblOutput";
			this.lblOutput.TabIndex = 0;
			this.lblOutput.Text = "Output parameter";
			// 
			// lblFormat
			// 
			this.lblFormat.AutoSize = true;
			this.lblFormat.Location = new System.Drawing.Point(8, 28);
			this.lblFormat.Name = "lblFormat";
			this.lblFormat.TabIndex = 1;
			this.lblFormat.Text = "Format";
			// 
			// cmbFormat
			// 
			this.cmbFormat.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbFormat.FormattingEnabled = true;
			this.cmbFormat.Items.AddRange(new object[] {
			"Jpeg",
			"Tiff"});
			this.cmbFormat.Location = new System.Drawing.Point(90, 25);
			this.cmbFormat.Name = "cmbFormat";
			this.cmbFormat.Size = new System.Drawing.Size(90, 21);
			this.cmbFormat.TabIndex = 2;
			this.cmbFormat.SelectedIndexChanged += new System.EventHandler(this.cmbFormat_SelectedIndexChanged);
			// 
			// lblCompression
			// 
			this.lblCompression.AutoSize = true;
			this.lblCompression.Location = new System.Drawing.Point(200, 28);
			this.lblCompression.Name = "lblCompression";
			this.lblCompression.TabIndex = 3;
			this.lblCompression.Text = "Compression";
			// 
			// cmbCompress
			// 
			this.cmbCompress.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbCompress.FormattingEnabled = true;
			this.cmbCompress.Items.AddRange(new object[] {
			"None",
			"LZW",
			"CCITT3",
			"CCITT4"});
			this.cmbCompress.Location = new System.Drawing.Point(290, 25);
			this.cmbCompress.Name = "cmbCompress";
			this.cmbCompress.Size = new System.Drawing.Size(90, 21);
			this.cmbCompress.TabIndex = 4;
			this.cmbCompress.SelectedIndexChanged += new System.EventHandler(this.cmbCompress_SelectedIndexChanged);
			// 
			// numJpegQ
			// 
			this.numJpegQ.Location = new System.Drawing.Point(290, 25);
			this.numJpegQ.Minimum = new decimal(new int[] {
			1,
			0,
			0,
			0});
			this.numJpegQ.Name = "numJpegQ";
			this.numJpegQ.Size = new System.Drawing.Size(60, 20);
			this.numJpegQ.TabIndex = 5;
			this.numJpegQ.Value = new decimal(new int[] {
			90,
			0,
			0,
			0});
			this.numJpegQ.ValueChanged += new System.EventHandler(this.numJpegQ_ValueChanged);
			// 
			// lblResolution
			// 
			this.lblResolution.AutoSize = true;
			this.lblResolution.Location = new System.Drawing.Point(8, 56);
			this.lblResolution.Name = "lblResolution";
			this.lblResolution.TabIndex = 6;
			this.lblResolution.Text = "Resolution";
			// 
			// cmbDPI
			// 
			this.cmbDPI.FormattingEnabled = true;
			this.cmbDPI.Items.AddRange(new object[] {
			"72",
			"96",
			"150",
			"200",
			"240",
			"300",
			"400",
			"600",
			"1200"});
			this.cmbDPI.Location = new System.Drawing.Point(90, 53);
			this.cmbDPI.Name = "cmbDPI";
			this.cmbDPI.Size = new System.Drawing.Size(70, 21);
			this.cmbDPI.TabIndex = 7;
			this.cmbDPI.SelectedIndexChanged += new System.EventHandler(this.cmbDPI_SelectedIndexChanged);
			this.cmbDPI.TextChanged += new System.EventHandler(this.cmbDPI_TextChanged);
			this.cmbDPI.Leave += new System.EventHandler(this.cmbDPI_Leave);
			this.cmbDPI.TabStopChanged += new System.EventHandler(this.cmbDPI_TabStopChanged);
			// 
			// label9
			// 
			this.label9.AutoSize = true;
			this.label9.Location = new System.Drawing.Point(164, 56);
			this.label9.Name = "label9";
			this.label9.TabIndex = 8;
			this.label9.Text = "dpi";
			// 
			// lblColor
			// 
			this.lblColor.AutoSize = true;
			this.lblColor.Location = new System.Drawing.Point(200, 56);
			this.lblColor.Name = "lblColor";
			this.lblColor.TabIndex = 9;
			this.lblColor.Text = "Colour depth";
			// 
			// cmbColor
			// 
			this.cmbColor.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbColor.FormattingEnabled = true;
			this.cmbColor.Items.AddRange(new object[] {
			"Black and white (1 bit)",
			"Grayscale (8 bit)",
			"Colour (24 bit)"});
			this.cmbColor.Location = new System.Drawing.Point(290, 53);
			this.cmbColor.Name = "cmbColor";
			this.cmbColor.Size = new System.Drawing.Size(190, 21);
			this.cmbColor.TabIndex = 10;
			this.cmbColor.SelectedIndexChanged += new System.EventHandler(this.cmbColor_SelectedIndexChanged);
			// 
			// pnThreshold
			// 
			this.pnThreshold.Controls.Add(this.lblThreshold);
			this.pnThreshold.Controls.Add(this.cmbThreshold);
			this.pnThreshold.Controls.Add(this.numThreshold);
			this.pnThreshold.Controls.Add(this.label13);
			this.pnThreshold.Controls.Add(this.btnThreshold);
			this.pnThreshold.Location = new System.Drawing.Point(0, 82);
			this.pnThreshold.Name = "pnThreshold";
			this.pnThreshold.Size = new System.Drawing.Size(490, 36);
			this.pnThreshold.TabIndex = 11;
			this.pnThreshold.EnabledChanged += new System.EventHandler(this.pnThreshold_EnabledChanged);
			// 
			// lblThreshold
			// 
			this.lblThreshold.AutoSize = true;
			this.lblThreshold.Location = new System.Drawing.Point(8, 10);
			this.lblThreshold.Name = "lblThreshold";
			this.lblThreshold.TabIndex = 0;
			this.lblThreshold.Text = "Threshold";
			// 
			// cmbThreshold
			// 
			this.cmbThreshold.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbThreshold.FormattingEnabled = true;
			this.cmbThreshold.Items.AddRange(new object[] {
			"Default (128)",
			"Manual",
			"Global",
			"Local"});
			this.cmbThreshold.Location = new System.Drawing.Point(90, 7);
			this.cmbThreshold.Name = "cmbThreshold";
			this.cmbThreshold.Size = new System.Drawing.Size(110, 21);
			this.cmbThreshold.TabIndex = 1;
			this.cmbThreshold.SelectedIndexChanged += new System.EventHandler(this.cmbThreshold_SelectedIndexChanged);
			// 
			// numThreshold
			// 
			this.numThreshold.Location = new System.Drawing.Point(210, 7);
			this.numThreshold.Maximum = new decimal(new int[] {
			255,
			0,
			0,
			0});
			this.numThreshold.Name = "numThreshold";
			this.numThreshold.Size = new System.Drawing.Size(60, 20);
			this.numThreshold.TabIndex = 2;
			this.numThreshold.Value = new decimal(new int[] {
			128,
			0,
			0,
			0});
			this.numThreshold.ValueChanged += new System.EventHandler(this.numThreshold_ValueChanged);
			// 
			// label13
			// 
			this.label13.AutoSize = true;
			this.label13.Location = new System.Drawing.Point(274, 10);
			this.label13.Name = "label13";
			this.label13.TabIndex = 3;
			this.label13.Text = "0 - 255";
			// 
			// btnThreshold
			// 
			this.btnThreshold.Location = new System.Drawing.Point(350, 5);
			this.btnThreshold.Name = "btnThreshold";
			this.btnThreshold.Size = new System.Drawing.Size(62, 25);
			this.btnThreshold.TabIndex = 4;
			this.btnThreshold.Text = "Tool...";
			this.btnThreshold.UseVisualStyleBackColor = true;
			this.btnThreshold.Click += new System.EventHandler(this.btnThreshold_Click);
			// 
			// btnOK
			// 
			this.btnOK.Location = new System.Drawing.Point(820, 655);
			this.btnOK.Name = "btnOK";
			this.btnOK.Size = new System.Drawing.Size(80, 27);
			this.btnOK.TabIndex = 3;
			this.btnOK.Text = "OK";
			this.btnOK.UseVisualStyleBackColor = true;
			this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
			// 
			// btnCancel
			// 
			this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnCancel.Location = new System.Drawing.Point(906, 655);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new System.Drawing.Size(80, 27);
			this.btnCancel.TabIndex = 4;
			this.btnCancel.Text = "Cancel";
			this.btnCancel.UseVisualStyleBackColor = true;
			this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
			// 
			// loadImageToolStripMenuItem
			// 
			this.loadImageToolStripMenuItem.Name = "loadImageToolStripMenuItem";
			this.loadImageToolStripMenuItem.Size = new System.Drawing.Size(149, 22);
			this.loadImageToolStripMenuItem.Text = "Load image...";
			this.loadImageToolStripMenuItem.Click += new System.EventHandler(this.loadImageToolStripMenuItem_Click);
			// 
			// cropToolToolStripMenuItem
			// 
			this.cropToolToolStripMenuItem.Name = "cropToolToolStripMenuItem";
			this.cropToolToolStripMenuItem.Size = new System.Drawing.Size(149, 22);
			this.cropToolToolStripMenuItem.Text = "Crop tool...";
			this.cropToolToolStripMenuItem.Click += new System.EventHandler(this.cropToolToolStripMenuItem_Click);
			// 
			// contextMenuPic
			// 
			this.contextMenuPic.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.loadImageToolStripMenuItem,
			this.cropToolToolStripMenuItem});
			this.contextMenuPic.Name = "contextMenuPic";
			this.contextMenuPic.Size = new System.Drawing.Size(150, 48);
			this.contextMenuPic.Opening += new System.ComponentModel.CancelEventHandler(this.contextMenuPic_Opening);
			// 
			// toolTipSet
			// 
			// 
			// folderBrowser
			// 
			// 
			// openImageDlg
			// 
			// 
			// openINIDlg
			// 
			// 
			// saveSettingDlg
			// 
			this.saveSettingDlg.DefaultExt = "ini";
			// 
			// Setting
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(1000, 690);
			this.Controls.Add(this.toolRecent);
			this.Controls.Add(this.groupBox1);
			this.Controls.Add(this.panel2);
			this.Controls.Add(this.btnOK);
			this.Controls.Add(this.btnCancel);
			this.AcceptButton = this.btnOK;
			this.CancelButton = this.btnCancel;
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "Setting";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Setting";
			this.Load += new System.EventHandler(this.Setting_Load);
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Setting_FormClosing);
			this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.Setting_FormClosed);
			this.contextMenuPic.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.numThreshold)).EndInit();
			this.pnThreshold.ResumeLayout(false);
			this.pnThreshold.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.numJpegQ)).EndInit();
			this.pnOutput.ResumeLayout(false);
			this.pnOutput.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.numDigit)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numStep)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numStart)).EndInit();
			this.pnFileNaming.ResumeLayout(false);
			this.pnFileNaming.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.numResizeHeight)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numResizeWidth)).EndInit();
			this.pnResize.ResumeLayout(false);
			this.pnResize.PerformLayout();
			this.pnBgRemove.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.numBlackBorderSize)).EndInit();
			this.pnBBRemove.ResumeLayout(false);
			this.pnBBRemove.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.numDespekleSize)).EndInit();
			this.pnDespeckle.ResumeLayout(false);
			this.pnDespeckle.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.trackContrast)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.trackBrightness)).EndInit();
			this.pnBC.ResumeLayout(false);
			this.pnBC.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.numCropRH)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numCropRW)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numCropRY)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numCropRX)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numCropLH)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numCropLW)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numCropLY)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numCropLX)).EndInit();
			this.groupCropArea.ResumeLayout(false);
			this.groupCropArea.PerformLayout();
			this.pnLevel.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.numDeskewRight)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numDeskewLeft)).EndInit();
			this.pnDeskew.ResumeLayout(false);
			this.pnDeskew.PerformLayout();
			this.pnRotation.ResumeLayout(false);
			this.pnRotation.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.picResize)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.picBackground)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.picBlackBorder)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.picDespeckle)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.picSegmentation)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.picSharpen)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.picBrightnessContrast)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.picCrop)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.picLevel)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.picDeskew)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.picRotate)).EndInit();
			this.pnImageProcess.ResumeLayout(false);
			this.pnImageProcess.PerformLayout();
			this.pnDestination.ResumeLayout(false);
			this.pnDestination.PerformLayout();
			this.panel2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
			this.groupBox1.ResumeLayout(false);
			this.toolRecent.ResumeLayout(false);
			this.toolRecent.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion
	}
}
