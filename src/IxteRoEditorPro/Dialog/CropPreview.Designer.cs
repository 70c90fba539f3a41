namespace IxteRoEditorPro.Dialog
{
	partial class CropPreview
	{
		#region Windows Form Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.tblMain = new System.Windows.Forms.TableLayoutPanel();
			this.panel9 = new System.Windows.Forms.Panel();
			this.tableLayoutPanel4 = new System.Windows.Forms.TableLayoutPanel();
			this.cropOption1 = new IxteRoEditorPro.Component.CropOption();
			this.cropOption2 = new IxteRoEditorPro.Component.CropOption();
			this.cropOption3 = new IxteRoEditorPro.Component.CropOption();
			this.btnOpen = new System.Windows.Forms.Button();
			this.tblPic = new System.Windows.Forms.TableLayoutPanel();
			this.picLeft = new PictureControl.PicViewControl();
			this.picRight = new PictureControl.PicViewControl();
			this.panel4 = new System.Windows.Forms.Panel();
			this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
			this.panel1 = new System.Windows.Forms.Panel();
			this.pnCropLeft = new System.Windows.Forms.Panel();
			this.label9 = new System.Windows.Forms.Label();
			this.numCropLX = new System.Windows.Forms.NumericUpDown();
			this.label11 = new System.Windows.Forms.Label();
			this.numCropLY = new System.Windows.Forms.NumericUpDown();
			this.label10 = new System.Windows.Forms.Label();
			this.numCropLW = new System.Windows.Forms.NumericUpDown();
			this.label12 = new System.Windows.Forms.Label();
			this.numCropLH = new System.Windows.Forms.NumericUpDown();
			this.btnLtoR = new System.Windows.Forms.Button();
			this.pnPadLeft = new System.Windows.Forms.Panel();
			this.chkPadL = new System.Windows.Forms.CheckBox();
			this.label5 = new System.Windows.Forms.Label();
			this.numPadLL = new System.Windows.Forms.NumericUpDown();
			this.label6 = new System.Windows.Forms.Label();
			this.numPadLT = new System.Windows.Forms.NumericUpDown();
			this.label7 = new System.Windows.Forms.Label();
			this.numPadLR = new System.Windows.Forms.NumericUpDown();
			this.label8 = new System.Windows.Forms.Label();
			this.numPadLB = new System.Windows.Forms.NumericUpDown();
			this.btnLPreview = new System.Windows.Forms.Button();
			this.panel2 = new System.Windows.Forms.Panel();
			this.pnCropRight = new System.Windows.Forms.Panel();
			this.label1 = new System.Windows.Forms.Label();
			this.numCropRX = new System.Windows.Forms.NumericUpDown();
			this.label3 = new System.Windows.Forms.Label();
			this.numCropRY = new System.Windows.Forms.NumericUpDown();
			this.label2 = new System.Windows.Forms.Label();
			this.numCropRW = new System.Windows.Forms.NumericUpDown();
			this.label4 = new System.Windows.Forms.Label();
			this.numCropRH = new System.Windows.Forms.NumericUpDown();
			this.btnRtoL = new System.Windows.Forms.Button();
			this.pnPadRight = new System.Windows.Forms.Panel();
			this.chkPadR = new System.Windows.Forms.CheckBox();
			this.label13 = new System.Windows.Forms.Label();
			this.numPadRL = new System.Windows.Forms.NumericUpDown();
			this.label14 = new System.Windows.Forms.Label();
			this.numPadRT = new System.Windows.Forms.NumericUpDown();
			this.label15 = new System.Windows.Forms.Label();
			this.numPadRR = new System.Windows.Forms.NumericUpDown();
			this.label16 = new System.Windows.Forms.Label();
			this.numPadRB = new System.Windows.Forms.NumericUpDown();
			this.btnRPreview = new System.Windows.Forms.Button();
			this.panel10 = new System.Windows.Forms.Panel();
			this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
			this.btnOK = new System.Windows.Forms.Button();
			this.btnCancel = new System.Windows.Forms.Button();
			this.tmLeft = new System.Windows.Forms.Timer(this.components);
			this.tmRight = new System.Windows.Forms.Timer(this.components);
			this.tblMain.SuspendLayout();
			this.panel9.SuspendLayout();
			this.tableLayoutPanel4.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.cropOption1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cropOption2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cropOption3)).BeginInit();
			this.tblPic.SuspendLayout();
			this.panel4.SuspendLayout();
			this.tableLayoutPanel1.SuspendLayout();
			this.panel1.SuspendLayout();
			this.pnCropLeft.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.numCropLX)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numCropLY)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numCropLW)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numCropLH)).BeginInit();
			this.pnPadLeft.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.numPadLL)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numPadLT)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numPadLR)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numPadLB)).BeginInit();
			this.panel2.SuspendLayout();
			this.pnCropRight.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.numCropRX)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numCropRY)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numCropRW)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numCropRH)).BeginInit();
			this.pnPadRight.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.numPadRL)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numPadRT)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numPadRR)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numPadRB)).BeginInit();
			this.panel10.SuspendLayout();
			this.tableLayoutPanel2.SuspendLayout();
			this.SuspendLayout();
			// 
			// tblMain
			// 
			this.tblMain.Controls.Add(this.panel9, 0, 0);
			this.tblMain.Controls.Add(this.tblPic, 0, 1);
			this.tblMain.Controls.Add(this.panel4, 0, 2);
			this.tblMain.ColumnCount = 1;
			this.tblMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tblMain.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tblMain.Location = new System.Drawing.Point(0, 0);
			this.tblMain.Name = "tblMain";
			this.tblMain.RowCount = 3;
			this.tblMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 7.43F));
			this.tblMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 71.14F));
			this.tblMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 21.43F));
			this.tblMain.Size = new System.Drawing.Size(980, 652);
			this.tblMain.TabIndex = 0;
			// 
			// panel9
			// 
			this.panel9.Controls.Add(this.tableLayoutPanel4);
			this.panel9.Controls.Add(this.btnOpen);
			this.panel9.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panel9.Location = new System.Drawing.Point(3, 3);
			this.panel9.Name = "panel9";
			this.panel9.Size = new System.Drawing.Size(974, 46);
			this.panel9.TabIndex = 0;
			// 
			// tableLayoutPanel4
			// 
			this.tableLayoutPanel4.Controls.Add(this.cropOption1, 0, 0);
			this.tableLayoutPanel4.Controls.Add(this.cropOption2, 1, 0);
			this.tableLayoutPanel4.Controls.Add(this.cropOption3, 2, 0);
			this.tableLayoutPanel4.ColumnCount = 3;
			this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
			this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
			this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
			this.tableLayoutPanel4.Dock = System.Windows.Forms.DockStyle.Left;
			this.tableLayoutPanel4.Location = new System.Drawing.Point(0, 0);
			this.tableLayoutPanel4.Name = "tableLayoutPanel4";
			this.tableLayoutPanel4.RowCount = 1;
			this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tableLayoutPanel4.Size = new System.Drawing.Size(300, 46);
			this.tableLayoutPanel4.TabIndex = 0;
			// 
			// cropOption1
			// 
			this.cropOption1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.cropOption1.cropType = IxteRoEditorPro.Component.CropOption.CropType.Global;
			this.cropOption1.Cursor = System.Windows.Forms.Cursors.Hand;
			this.cropOption1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.cropOption1.Location = new System.Drawing.Point(3, 3);
			this.cropOption1.Name = "cropOption1";
			this.cropOption1.Size = new System.Drawing.Size(94, 40);
			this.cropOption1.TabIndex = 0;
			this.cropOption1.TabStop = false;
			this.cropOption1.Click += new System.EventHandler(this.cropOption1_Click);
			// 
			// cropOption2
			// 
			this.cropOption2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.cropOption2.cropType = IxteRoEditorPro.Component.CropOption.CropType.Local1;
			this.cropOption2.Cursor = System.Windows.Forms.Cursors.Hand;
			this.cropOption2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.cropOption2.Location = new System.Drawing.Point(103, 3);
			this.cropOption2.Name = "cropOption2";
			this.cropOption2.Size = new System.Drawing.Size(94, 40);
			this.cropOption2.TabIndex = 1;
			this.cropOption2.TabStop = false;
			this.cropOption2.Click += new System.EventHandler(this.cropOption2_Click);
			// 
			// cropOption3
			// 
			this.cropOption3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.cropOption3.cropType = IxteRoEditorPro.Component.CropOption.CropType.Local2;
			this.cropOption3.Cursor = System.Windows.Forms.Cursors.Hand;
			this.cropOption3.Dock = System.Windows.Forms.DockStyle.Fill;
			this.cropOption3.Location = new System.Drawing.Point(203, 3);
			this.cropOption3.Name = "cropOption3";
			this.cropOption3.Size = new System.Drawing.Size(94, 40);
			this.cropOption3.TabIndex = 2;
			this.cropOption3.TabStop = false;
			this.cropOption3.Click += new System.EventHandler(this.cropOption3_Click);
			// 
			// btnOpen
			// 
			this.btnOpen.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.btnOpen.Location = new System.Drawing.Point(860, 10);
			this.btnOpen.Name = "btnOpen";
			this.btnOpen.Size = new System.Drawing.Size(108, 28);
			this.btnOpen.TabIndex = 1;
			this.btnOpen.Text = "Open spread...";
			this.btnOpen.UseVisualStyleBackColor = true;
			this.btnOpen.Click += new System.EventHandler(this.btnOpen_Click);
			// 
			// tblPic
			// 
			this.tblPic.Controls.Add(this.picLeft, 0, 0);
			this.tblPic.Controls.Add(this.picRight, 1, 0);
			this.tblPic.ColumnCount = 2;
			this.tblPic.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
			this.tblPic.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
			this.tblPic.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tblPic.Location = new System.Drawing.Point(3, 55);
			this.tblPic.Name = "tblPic";
			this.tblPic.RowCount = 1;
			this.tblPic.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tblPic.Size = new System.Drawing.Size(974, 444);
			this.tblPic.TabIndex = 1;
			// 
			// picLeft
			// 
			this.picLeft.Dock = System.Windows.Forms.DockStyle.Fill;
			this.picLeft.Location = new System.Drawing.Point(3, 3);
			this.picLeft.Name = "picLeft";
			this.picLeft.Size = new System.Drawing.Size(481, 438);
			this.picLeft.TabIndex = 0;
			this.picLeft.CropPointChange += new System.EventHandler(this.picLeft_CropPointChange);
			// 
			// picRight
			// 
			this.picRight.Dock = System.Windows.Forms.DockStyle.Fill;
			this.picRight.Location = new System.Drawing.Point(490, 3);
			this.picRight.Name = "picRight";
			this.picRight.Size = new System.Drawing.Size(481, 438);
			this.picRight.TabIndex = 1;
			this.picRight.CropPointChange += new System.EventHandler(this.picRight_CropPointChange);
			// 
			// panel4
			// 
			this.panel4.Controls.Add(this.tableLayoutPanel1);
			this.panel4.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panel4.Location = new System.Drawing.Point(3, 505);
			this.panel4.Name = "panel4";
			this.panel4.Size = new System.Drawing.Size(974, 144);
			this.panel4.TabIndex = 2;
			// 
			// tableLayoutPanel1
			// 
			this.tableLayoutPanel1.Controls.Add(this.panel1, 0, 0);
			this.tableLayoutPanel1.Controls.Add(this.panel2, 1, 0);
			this.tableLayoutPanel1.ColumnCount = 2;
			this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
			this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
			this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
			this.tableLayoutPanel1.Name = "tableLayoutPanel1";
			this.tableLayoutPanel1.RowCount = 1;
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tableLayoutPanel1.Size = new System.Drawing.Size(974, 144);
			this.tableLayoutPanel1.TabIndex = 0;
			// 
			// panel1
			// 
			this.panel1.Controls.Add(this.pnCropLeft);
			this.panel1.Controls.Add(this.pnPadLeft);
			this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panel1.Location = new System.Drawing.Point(3, 3);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(481, 138);
			this.panel1.TabIndex = 0;
			// 
			// pnCropLeft
			// 
			this.pnCropLeft.Controls.Add(this.label9);
			this.pnCropLeft.Controls.Add(this.numCropLX);
			this.pnCropLeft.Controls.Add(this.label11);
			this.pnCropLeft.Controls.Add(this.numCropLY);
			this.pnCropLeft.Controls.Add(this.label10);
			this.pnCropLeft.Controls.Add(this.numCropLW);
			this.pnCropLeft.Controls.Add(this.label12);
			this.pnCropLeft.Controls.Add(this.numCropLH);
			this.pnCropLeft.Controls.Add(this.btnLtoR);
			this.pnCropLeft.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.pnCropLeft.Dock = System.Windows.Forms.DockStyle.Top;
			this.pnCropLeft.Location = new System.Drawing.Point(0, 0);
			this.pnCropLeft.Name = "pnCropLeft";
			this.pnCropLeft.Size = new System.Drawing.Size(481, 60);
			this.pnCropLeft.TabIndex = 0;
			// 
			// label9
			// 
			this.label9.AutoSize = true;
			this.label9.Location = new System.Drawing.Point(6, 8);
			this.label9.Name = "label9";
			this.label9.TabIndex = 0;
			this.label9.Text = "X";
			// 
			// numCropLX
			// 
			this.numCropLX.Location = new System.Drawing.Point(6, 26);
			this.numCropLX.Maximum = new decimal(new int[] {
			100000,
			0,
			0,
			0});
			this.numCropLX.Name = "numCropLX";
			this.numCropLX.Size = new System.Drawing.Size(90, 20);
			this.numCropLX.TabIndex = 1;
			this.numCropLX.ValueChanged += new System.EventHandler(this.numCropLX_ValueChanged);
			// 
			// label11
			// 
			this.label11.AutoSize = true;
			this.label11.Location = new System.Drawing.Point(116, 8);
			this.label11.Name = "label11";
			this.label11.TabIndex = 2;
			this.label11.Text = "Y";
			// 
			// numCropLY
			// 
			this.numCropLY.Location = new System.Drawing.Point(116, 26);
			this.numCropLY.Maximum = new decimal(new int[] {
			100000,
			0,
			0,
			0});
			this.numCropLY.Name = "numCropLY";
			this.numCropLY.Size = new System.Drawing.Size(90, 20);
			this.numCropLY.TabIndex = 3;
			this.numCropLY.ValueChanged += new System.EventHandler(this.numCropLY_ValueChanged);
			// 
			// label10
			// 
			this.label10.AutoSize = true;
			this.label10.Location = new System.Drawing.Point(226, 8);
			this.label10.Name = "label10";
			this.label10.TabIndex = 4;
			this.label10.Text = "Width";
			// 
			// numCropLW
			// 
			this.numCropLW.Location = new System.Drawing.Point(226, 26);
			this.numCropLW.Maximum = new decimal(new int[] {
			100000,
			0,
			0,
			0});
			this.numCropLW.Name = "numCropLW";
			this.numCropLW.Size = new System.Drawing.Size(90, 20);
			this.numCropLW.TabIndex = 5;
			this.numCropLW.ValueChanged += new System.EventHandler(this.numCropLW_ValueChanged);
			// 
			// label12
			// 
			this.label12.AutoSize = true;
			this.label12.Location = new System.Drawing.Point(336, 8);
			this.label12.Name = "label12";
			this.label12.TabIndex = 6;
			this.label12.Text = "Height";
			// 
			// numCropLH
			// 
			this.numCropLH.Location = new System.Drawing.Point(336, 26);
			this.numCropLH.Maximum = new decimal(new int[] {
			100000,
			0,
			0,
			0});
			this.numCropLH.Name = "numCropLH";
			this.numCropLH.Size = new System.Drawing.Size(90, 20);
			this.numCropLH.TabIndex = 7;
			this.numCropLH.ValueChanged += new System.EventHandler(this.numCropLH_ValueChanged);
			// 
			// btnLtoR
			// 
			this.btnLtoR.Location = new System.Drawing.Point(446, 22);
			this.btnLtoR.Name = "btnLtoR";
			this.btnLtoR.Size = new System.Drawing.Size(30, 26);
			this.btnLtoR.TabIndex = 8;
			this.btnLtoR.Text = ">";
			this.btnLtoR.UseVisualStyleBackColor = true;
			this.btnLtoR.Click += new System.EventHandler(this.btnLtoR_Click);
			// 
			// pnPadLeft
			// 
			this.pnPadLeft.Controls.Add(this.chkPadL);
			this.pnPadLeft.Controls.Add(this.label5);
			this.pnPadLeft.Controls.Add(this.numPadLL);
			this.pnPadLeft.Controls.Add(this.label6);
			this.pnPadLeft.Controls.Add(this.numPadLT);
			this.pnPadLeft.Controls.Add(this.label7);
			this.pnPadLeft.Controls.Add(this.numPadLR);
			this.pnPadLeft.Controls.Add(this.label8);
			this.pnPadLeft.Controls.Add(this.numPadLB);
			this.pnPadLeft.Controls.Add(this.btnLPreview);
			this.pnPadLeft.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.pnPadLeft.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.pnPadLeft.Location = new System.Drawing.Point(0, 66);
			this.pnPadLeft.Name = "pnPadLeft";
			this.pnPadLeft.Size = new System.Drawing.Size(481, 70);
			this.pnPadLeft.TabIndex = 1;
			// 
			// chkPadL
			// 
			this.chkPadL.AutoSize = true;
			this.chkPadL.Location = new System.Drawing.Point(6, 6);
			this.chkPadL.Name = "chkPadL";
			this.chkPadL.TabIndex = 0;
			this.chkPadL.Text = "Padding";
			this.chkPadL.UseVisualStyleBackColor = true;
			this.chkPadL.CheckedChanged += new System.EventHandler(this.chkPadL_CheckedChanged);
			// 
			// label5
			// 
			this.label5.AutoSize = true;
			this.label5.Location = new System.Drawing.Point(6, 28);
			this.label5.Name = "label5";
			this.label5.TabIndex = 1;
			this.label5.Text = "Left";
			// 
			// numPadLL
			// 
			this.numPadLL.Location = new System.Drawing.Point(6, 44);
			this.numPadLL.Maximum = new decimal(new int[] {
			10000,
			0,
			0,
			0});
			this.numPadLL.Name = "numPadLL";
			this.numPadLL.Size = new System.Drawing.Size(70, 20);
			this.numPadLL.TabIndex = 2;
			this.numPadLL.ValueChanged += new System.EventHandler(this.numPadLL_ValueChanged);
			// 
			// label6
			// 
			this.label6.AutoSize = true;
			this.label6.Location = new System.Drawing.Point(96, 28);
			this.label6.Name = "label6";
			this.label6.TabIndex = 3;
			this.label6.Text = "Top";
			// 
			// numPadLT
			// 
			this.numPadLT.Location = new System.Drawing.Point(96, 44);
			this.numPadLT.Maximum = new decimal(new int[] {
			10000,
			0,
			0,
			0});
			this.numPadLT.Name = "numPadLT";
			this.numPadLT.Size = new System.Drawing.Size(70, 20);
			this.numPadLT.TabIndex = 4;
			this.numPadLT.ValueChanged += new System.EventHandler(this.numPadLT_ValueChanged);
			// 
			// label7
			// 
			this.label7.AutoSize = true;
			this.label7.Location = new System.Drawing.Point(186, 28);
			this.label7.Name = "label7";
			this.label7.TabIndex = 5;
			this.label7.Text = "Right";
			// 
			// numPadLR
			// 
			this.numPadLR.Location = new System.Drawing.Point(186, 44);
			this.numPadLR.Maximum = new decimal(new int[] {
			10000,
			0,
			0,
			0});
			this.numPadLR.Name = "numPadLR";
			this.numPadLR.Size = new System.Drawing.Size(70, 20);
			this.numPadLR.TabIndex = 6;
			this.numPadLR.ValueChanged += new System.EventHandler(this.numPadLR_ValueChanged);
			// 
			// label8
			// 
			this.label8.AutoSize = true;
			this.label8.Location = new System.Drawing.Point(276, 28);
			this.label8.Name = "label8";
			this.label8.TabIndex = 7;
			this.label8.Text = "Bottom";
			// 
			// numPadLB
			// 
			this.numPadLB.Location = new System.Drawing.Point(276, 44);
			this.numPadLB.Maximum = new decimal(new int[] {
			10000,
			0,
			0,
			0});
			this.numPadLB.Name = "numPadLB";
			this.numPadLB.Size = new System.Drawing.Size(70, 20);
			this.numPadLB.TabIndex = 8;
			this.numPadLB.ValueChanged += new System.EventHandler(this.numPadLB_ValueChanged);
			// 
			// btnLPreview
			// 
			this.btnLPreview.Location = new System.Drawing.Point(380, 38);
			this.btnLPreview.Name = "btnLPreview";
			this.btnLPreview.Size = new System.Drawing.Size(94, 26);
			this.btnLPreview.TabIndex = 9;
			this.btnLPreview.Text = "Preview";
			this.btnLPreview.UseVisualStyleBackColor = true;
			this.btnLPreview.Click += new System.EventHandler(this.btnLPreview_Click);
			// 
			// panel2
			// 
			this.panel2.Controls.Add(this.pnCropRight);
			this.panel2.Controls.Add(this.pnPadRight);
			this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panel2.Location = new System.Drawing.Point(490, 3);
			this.panel2.Name = "panel2";
			this.panel2.Size = new System.Drawing.Size(481, 138);
			this.panel2.TabIndex = 1;
			// 
			// pnCropRight
			// 
			this.pnCropRight.Controls.Add(this.label1);
			this.pnCropRight.Controls.Add(this.numCropRX);
			this.pnCropRight.Controls.Add(this.label3);
			this.pnCropRight.Controls.Add(this.numCropRY);
			this.pnCropRight.Controls.Add(this.label2);
			this.pnCropRight.Controls.Add(this.numCropRW);
			this.pnCropRight.Controls.Add(this.label4);
			this.pnCropRight.Controls.Add(this.numCropRH);
			this.pnCropRight.Controls.Add(this.btnRtoL);
			this.pnCropRight.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.pnCropRight.Dock = System.Windows.Forms.DockStyle.Top;
			this.pnCropRight.Location = new System.Drawing.Point(0, 0);
			this.pnCropRight.Name = "pnCropRight";
			this.pnCropRight.Size = new System.Drawing.Size(481, 60);
			this.pnCropRight.TabIndex = 0;
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(6, 8);
			this.label1.Name = "label1";
			this.label1.TabIndex = 0;
			this.label1.Text = "X";
			// 
			// numCropRX
			// 
			this.numCropRX.Location = new System.Drawing.Point(6, 26);
			this.numCropRX.Maximum = new decimal(new int[] {
			100000,
			0,
			0,
			0});
			this.numCropRX.Name = "numCropRX";
			this.numCropRX.Size = new System.Drawing.Size(90, 20);
			this.numCropRX.TabIndex = 1;
			this.numCropRX.ValueChanged += new System.EventHandler(this.numCropRX_ValueChanged);
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Location = new System.Drawing.Point(116, 8);
			this.label3.Name = "label3";
			this.label3.TabIndex = 2;
			this.label3.Text = "Y";
			// 
			// numCropRY
			// 
			this.numCropRY.Location = new System.Drawing.Point(116, 26);
			this.numCropRY.Maximum = new decimal(new int[] {
			100000,
			0,
			0,
			0});
			this.numCropRY.Name = "numCropRY";
			this.numCropRY.Size = new System.Drawing.Size(90, 20);
			this.numCropRY.TabIndex = 3;
			this.numCropRY.ValueChanged += new System.EventHandler(this.numCropRY_ValueChanged);
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(226, 8);
			this.label2.Name = "label2";
			this.label2.TabIndex = 4;
			this.label2.Text = "Width";
			// 
			// numCropRW
			// 
			this.numCropRW.Location = new System.Drawing.Point(226, 26);
			this.numCropRW.Maximum = new decimal(new int[] {
			100000,
			0,
			0,
			0});
			this.numCropRW.Name = "numCropRW";
			this.numCropRW.Size = new System.Drawing.Size(90, 20);
			this.numCropRW.TabIndex = 5;
			this.numCropRW.ValueChanged += new System.EventHandler(this.numCropRW_ValueChanged);
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.Location = new System.Drawing.Point(336, 8);
			this.label4.Name = "label4";
			this.label4.TabIndex = 6;
			this.label4.Text = "Height";
			// 
			// numCropRH
			// 
			this.numCropRH.Location = new System.Drawing.Point(336, 26);
			this.numCropRH.Maximum = new decimal(new int[] {
			100000,
			0,
			0,
			0});
			this.numCropRH.Name = "numCropRH";
			this.numCropRH.Size = new System.Drawing.Size(90, 20);
			this.numCropRH.TabIndex = 7;
			this.numCropRH.ValueChanged += new System.EventHandler(this.numCropRH_ValueChanged);
			// 
			// btnRtoL
			// 
			this.btnRtoL.Location = new System.Drawing.Point(446, 22);
			this.btnRtoL.Name = "btnRtoL";
			this.btnRtoL.Size = new System.Drawing.Size(30, 26);
			this.btnRtoL.TabIndex = 8;
			this.btnRtoL.Text = "<";
			this.btnRtoL.UseVisualStyleBackColor = true;
			this.btnRtoL.Click += new System.EventHandler(this.btnRtoL_Click);
			// 
			// pnPadRight
			// 
			this.pnPadRight.Controls.Add(this.chkPadR);
			this.pnPadRight.Controls.Add(this.label13);
			this.pnPadRight.Controls.Add(this.numPadRL);
			this.pnPadRight.Controls.Add(this.label14);
			this.pnPadRight.Controls.Add(this.numPadRT);
			this.pnPadRight.Controls.Add(this.label15);
			this.pnPadRight.Controls.Add(this.numPadRR);
			this.pnPadRight.Controls.Add(this.label16);
			this.pnPadRight.Controls.Add(this.numPadRB);
			this.pnPadRight.Controls.Add(this.btnRPreview);
			this.pnPadRight.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.pnPadRight.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.pnPadRight.Location = new System.Drawing.Point(0, 66);
			this.pnPadRight.Name = "pnPadRight";
			this.pnPadRight.Size = new System.Drawing.Size(481, 70);
			this.pnPadRight.TabIndex = 1;
			// 
			// chkPadR
			// 
			this.chkPadR.AutoSize = true;
			this.chkPadR.Location = new System.Drawing.Point(6, 6);
			this.chkPadR.Name = "chkPadR";
			this.chkPadR.TabIndex = 0;
			this.chkPadR.Text = "Padding";
			this.chkPadR.UseVisualStyleBackColor = true;
			this.chkPadR.CheckedChanged += new System.EventHandler(this.chkPadR_CheckedChanged);
			// 
			// label13
			// 
			this.label13.AutoSize = true;
			this.label13.Location = new System.Drawing.Point(6, 28);
			this.label13.Name = "label13";
			this.label13.TabIndex = 1;
			this.label13.Text = "Left";
			// 
			// numPadRL
			// 
			this.numPadRL.Location = new System.Drawing.Point(6, 44);
			this.numPadRL.Maximum = new decimal(new int[] {
			10000,
			0,
			0,
			0});
			this.numPadRL.Name = "numPadRL";
			this.numPadRL.Size = new System.Drawing.Size(70, 20);
			this.numPadRL.TabIndex = 2;
			this.numPadRL.ValueChanged += new System.EventHandler(this.numPadRL_ValueChanged);
			// 
			// label14
			// 
			this.label14.AutoSize = true;
			this.label14.Location = new System.Drawing.Point(96, 28);
			this.label14.Name = "label14";
			this.label14.TabIndex = 3;
			this.label14.Text = "Top";
			// 
			// numPadRT
			// 
			this.numPadRT.Location = new System.Drawing.Point(96, 44);
			this.numPadRT.Maximum = new decimal(new int[] {
			10000,
			0,
			0,
			0});
			this.numPadRT.Name = "numPadRT";
			this.numPadRT.Size = new System.Drawing.Size(70, 20);
			this.numPadRT.TabIndex = 4;
			this.numPadRT.ValueChanged += new System.EventHandler(this.numPadRT_ValueChanged);
			// 
			// label15
			// 
			this.label15.AutoSize = true;
			this.label15.Location = new System.Drawing.Point(186, 28);
			this.label15.Name = "label15";
			this.label15.TabIndex = 5;
			this.label15.Text = "Right";
			// 
			// numPadRR
			// 
			this.numPadRR.Location = new System.Drawing.Point(186, 44);
			this.numPadRR.Maximum = new decimal(new int[] {
			10000,
			0,
			0,
			0});
			this.numPadRR.Name = "numPadRR";
			this.numPadRR.Size = new System.Drawing.Size(70, 20);
			this.numPadRR.TabIndex = 6;
			this.numPadRR.ValueChanged += new System.EventHandler(this.numPadRR_ValueChanged);
			// 
			// label16
			// 
			this.label16.AutoSize = true;
			this.label16.Location = new System.Drawing.Point(276, 28);
			this.label16.Name = "label16";
			this.label16.TabIndex = 7;
			this.label16.Text = "Bottom";
			// 
			// numPadRB
			// 
			this.numPadRB.Location = new System.Drawing.Point(276, 44);
			this.numPadRB.Maximum = new decimal(new int[] {
			10000,
			0,
			0,
			0});
			this.numPadRB.Name = "numPadRB";
			this.numPadRB.Size = new System.Drawing.Size(70, 20);
			this.numPadRB.TabIndex = 8;
			this.numPadRB.ValueChanged += new System.EventHandler(this.numPadRB_ValueChanged);
			// 
			// btnRPreview
			// 
			this.btnRPreview.Location = new System.Drawing.Point(380, 38);
			this.btnRPreview.Name = "btnRPreview";
			this.btnRPreview.Size = new System.Drawing.Size(94, 26);
			this.btnRPreview.TabIndex = 9;
			this.btnRPreview.Text = "Preview";
			this.btnRPreview.UseVisualStyleBackColor = true;
			this.btnRPreview.Click += new System.EventHandler(this.btnRPreview_Click);
			// 
			// panel10
			// 
			this.panel10.Controls.Add(this.tableLayoutPanel2);
			this.panel10.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.panel10.Location = new System.Drawing.Point(0, 652);
			this.panel10.Name = "panel10";
			this.panel10.Size = new System.Drawing.Size(980, 48);
			this.panel10.TabIndex = 1;
			// 
			// tableLayoutPanel2
			// 
			this.tableLayoutPanel2.Controls.Add(this.btnOK, 0, 0);
			this.tableLayoutPanel2.Controls.Add(this.btnCancel, 1, 0);
			this.tableLayoutPanel2.ColumnCount = 2;
			this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
			this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
			this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Right;
			this.tableLayoutPanel2.Location = new System.Drawing.Point(780, 0);
			this.tableLayoutPanel2.Name = "tableLayoutPanel2";
			this.tableLayoutPanel2.RowCount = 1;
			this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tableLayoutPanel2.Size = new System.Drawing.Size(200, 48);
			this.tableLayoutPanel2.TabIndex = 0;
			// 
			// btnOK
			// 
			this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.btnOK.Dock = System.Windows.Forms.DockStyle.Fill;
			this.btnOK.Location = new System.Drawing.Point(3, 3);
			this.btnOK.Name = "btnOK";
			this.btnOK.Size = new System.Drawing.Size(94, 42);
			this.btnOK.TabIndex = 0;
			this.btnOK.Text = "OK";
			this.btnOK.UseVisualStyleBackColor = true;
			// 
			// btnCancel
			// 
			this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnCancel.Dock = System.Windows.Forms.DockStyle.Fill;
			this.btnCancel.Location = new System.Drawing.Point(103, 3);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new System.Drawing.Size(94, 42);
			this.btnCancel.TabIndex = 1;
			this.btnCancel.Text = "Cancel";
			this.btnCancel.UseVisualStyleBackColor = true;
			// 
			// tmLeft
			// 
			this.tmLeft.Interval = 300;
			this.tmLeft.Tick += new System.EventHandler(this.tmLeft_Tick);
			// 
			// tmRight
			// 
			this.tmRight.Interval = 300;
			this.tmRight.Tick += new System.EventHandler(this.tmRight_Tick);
			// 
			// CropPreview
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(980, 700);
			this.Controls.Add(this.tblMain);
			this.Controls.Add(this.panel10);
			this.AcceptButton = this.btnOK;
			this.CancelButton = this.btnCancel;
			this.MinimizeBox = false;
			this.Name = "CropPreview";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Crop preview";
			this.Load += new System.EventHandler(this.CropPreview_Load);
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.CropPreview_FormClosing);
			this.tableLayoutPanel2.ResumeLayout(false);
			this.panel10.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.numPadRB)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numPadRR)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numPadRT)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numPadRL)).EndInit();
			this.pnPadRight.ResumeLayout(false);
			this.pnPadRight.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.numCropRH)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numCropRW)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numCropRY)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numCropRX)).EndInit();
			this.pnCropRight.ResumeLayout(false);
			this.pnCropRight.PerformLayout();
			this.panel2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.numPadLB)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numPadLR)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numPadLT)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numPadLL)).EndInit();
			this.pnPadLeft.ResumeLayout(false);
			this.pnPadLeft.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.numCropLH)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numCropLW)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numCropLY)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numCropLX)).EndInit();
			this.pnCropLeft.ResumeLayout(false);
			this.pnCropLeft.PerformLayout();
			this.panel1.ResumeLayout(false);
			this.tableLayoutPanel1.ResumeLayout(false);
			this.panel4.ResumeLayout(false);
			this.tblPic.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.cropOption3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cropOption2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cropOption1)).EndInit();
			this.tableLayoutPanel4.ResumeLayout(false);
			this.panel9.ResumeLayout(false);
			this.tblMain.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion
	}
}
