namespace VelvoVia
{
    partial class frmPDFOption
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.lblHeadOption = new System.Windows.Forms.Label();
            this.label31 = new System.Windows.Forms.Label();
            this.cboPdfFileSizeLev = new System.Windows.Forms.ComboBox();
            this.cboTifFileSizeLev = new System.Windows.Forms.ComboBox();
            this.lblDscOptLev = new System.Windows.Forms.Label();
            this.tabOptimizer = new System.Windows.Forms.TabControl();
            this.tabPDF = new System.Windows.Forms.TabPage();
            this.pnlPDFOp = new System.Windows.Forms.Panel();
            this.tabTIFF = new System.Windows.Forms.TabPage();
            this.pnlTiffOp = new System.Windows.Forms.Panel();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.cboPCDwn = new System.Windows.Forms.ComboBox();
            this.numPCPPIR = new System.Windows.Forms.NumericUpDown();
            this.label4 = new System.Windows.Forms.Label();
            this.numPCPPIA = new System.Windows.Forms.NumericUpDown();
            this.label2 = new System.Windows.Forms.Label();
            this.cboPCCps = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.cboPCQty = new System.Windows.Forms.ComboBox();
            this.label14 = new System.Windows.Forms.Label();
            this.cboPCRPS = new System.Windows.Forms.ComboBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.panel2 = new System.Windows.Forms.Panel();
            this.label6 = new System.Windows.Forms.Label();
            this.cboPGDwn = new System.Windows.Forms.ComboBox();
            this.numPGPPIR = new System.Windows.Forms.NumericUpDown();
            this.label7 = new System.Windows.Forms.Label();
            this.numPGPPIA = new System.Windows.Forms.NumericUpDown();
            this.label8 = new System.Windows.Forms.Label();
            this.cboPGCps = new System.Windows.Forms.ComboBox();
            this.label10 = new System.Windows.Forms.Label();
            this.cboPGQty = new System.Windows.Forms.ComboBox();
            this.label24 = new System.Windows.Forms.Label();
            this.cboPGRPS = new System.Windows.Forms.ComboBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.panel3 = new System.Windows.Forms.Panel();
            this.label11 = new System.Windows.Forms.Label();
            this.cboPMDwn = new System.Windows.Forms.ComboBox();
            this.numPMPPIR = new System.Windows.Forms.NumericUpDown();
            this.label12 = new System.Windows.Forms.Label();
            this.numPMPPIA = new System.Windows.Forms.NumericUpDown();
            this.label13 = new System.Windows.Forms.Label();
            this.cboPMCps = new System.Windows.Forms.ComboBox();
            this.label19 = new System.Windows.Forms.Label();
            this.cboPMRPS = new System.Windows.Forms.ComboBox();
            this.label32 = new System.Windows.Forms.Label();
            this.cboPDFInterpolate = new System.Windows.Forms.ComboBox();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.panel6 = new System.Windows.Forms.Panel();
            this.label26 = new System.Windows.Forms.Label();
            this.cboTCDwn = new System.Windows.Forms.ComboBox();
            this.numTCPPIR = new System.Windows.Forms.NumericUpDown();
            this.label27 = new System.Windows.Forms.Label();
            this.numTCPPIA = new System.Windows.Forms.NumericUpDown();
            this.label28 = new System.Windows.Forms.Label();
            this.cboTCCps = new System.Windows.Forms.ComboBox();
            this.label34 = new System.Windows.Forms.Label();
            this.cboTCRPS = new System.Windows.Forms.ComboBox();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.panel5 = new System.Windows.Forms.Panel();
            this.label21 = new System.Windows.Forms.Label();
            this.cboTGDwn = new System.Windows.Forms.ComboBox();
            this.numTGPPIR = new System.Windows.Forms.NumericUpDown();
            this.label22 = new System.Windows.Forms.Label();
            this.numTGPPIA = new System.Windows.Forms.NumericUpDown();
            this.label23 = new System.Windows.Forms.Label();
            this.cboTGCps = new System.Windows.Forms.ComboBox();
            this.label35 = new System.Windows.Forms.Label();
            this.cboTGRPS = new System.Windows.Forms.ComboBox();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.panel4 = new System.Windows.Forms.Panel();
            this.label16 = new System.Windows.Forms.Label();
            this.cboTMDwn = new System.Windows.Forms.ComboBox();
            this.numTMPPIR = new System.Windows.Forms.NumericUpDown();
            this.label17 = new System.Windows.Forms.Label();
            this.numTMPPIA = new System.Windows.Forms.NumericUpDown();
            this.label18 = new System.Windows.Forms.Label();
            this.cboTMCps = new System.Windows.Forms.ComboBox();
            this.label36 = new System.Windows.Forms.Label();
            this.cboTMRPS = new System.Windows.Forms.ComboBox();
            this.label5 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.label30 = new System.Windows.Forms.Label();
            this.label25 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.tabOptimizer.SuspendLayout();
            this.tabPDF.SuspendLayout();
            this.pnlPDFOp.SuspendLayout();
            this.tabTIFF.SuspendLayout();
            this.pnlTiffOp.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.panel1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.panel2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.panel3.SuspendLayout();
            this.groupBox6.SuspendLayout();
            this.panel6.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.panel5.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.panel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numPCPPIR)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numPCPPIA)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numPGPPIR)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numPGPPIA)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numPMPPIR)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numPMPPIA)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numTCPPIR)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numTCPPIA)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numTGPPIR)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numTGPPIA)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numTMPPIR)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numTMPPIA)).BeginInit();
            this.SuspendLayout();
            // 
            // lblHeadOption
            // 
            this.lblHeadOption.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblHeadOption.Location = new System.Drawing.Point(12, 9);
            this.lblHeadOption.Size = new System.Drawing.Size(300, 18);
            this.lblHeadOption.Text = "Optimizer";
            this.lblHeadOption.Name = "lblHeadOption";
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.Location = new System.Drawing.Point(12, 36);
            this.label31.Size = new System.Drawing.Size(80, 13);
            this.label31.Text = "File size level";
            this.label31.Name = "label31";
            // 
            // cboPdfFileSizeLev
            // 
            this.cboPdfFileSizeLev.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboPdfFileSizeLev.FormattingEnabled = true;
            this.cboPdfFileSizeLev.Items.AddRange(new object[] {
            "Low",
            "Medium",
            "High",
            "Custom"});
            this.cboPdfFileSizeLev.Location = new System.Drawing.Point(100, 33);
            this.cboPdfFileSizeLev.Size = new System.Drawing.Size(120, 21);
            this.cboPdfFileSizeLev.TabIndex = 1;
            this.cboPdfFileSizeLev.Name = "cboPdfFileSizeLev";
            this.cboPdfFileSizeLev.SelectedIndexChanged += new System.EventHandler(this.cboPdfFileSizeLev_SelectedIndexChanged);
            // 
            // cboTifFileSizeLev
            // 
            this.cboTifFileSizeLev.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboTifFileSizeLev.FormattingEnabled = true;
            this.cboTifFileSizeLev.Items.AddRange(new object[] {
            "Low",
            "Medium",
            "High",
            "Custom"});
            this.cboTifFileSizeLev.Location = new System.Drawing.Point(100, 33);
            this.cboTifFileSizeLev.Size = new System.Drawing.Size(120, 21);
            this.cboTifFileSizeLev.TabIndex = 2;
            this.cboTifFileSizeLev.Name = "cboTifFileSizeLev";
            this.cboTifFileSizeLev.SelectedIndexChanged += new System.EventHandler(this.cboTifFileSizeLev_SelectedIndexChanged);
            // 
            // lblDscOptLev
            // 
            this.lblDscOptLev.Location = new System.Drawing.Point(12, 60);
            this.lblDscOptLev.Size = new System.Drawing.Size(556, 42);
            this.lblDscOptLev.Text = "";
            this.lblDscOptLev.Name = "lblDscOptLev";
            // 
            // tabOptimizer
            // 
            this.tabOptimizer.Controls.Add(this.tabPDF);
            this.tabOptimizer.Controls.Add(this.tabTIFF);
            this.tabOptimizer.Location = new System.Drawing.Point(12, 106);
            this.tabOptimizer.Size = new System.Drawing.Size(560, 400);
            this.tabOptimizer.TabIndex = 3;
            this.tabOptimizer.SelectedIndex = 0;
            this.tabOptimizer.Name = "tabOptimizer";
            // 
            // tabPDF
            // 
            this.tabPDF.Controls.Add(this.pnlPDFOp);
            this.tabPDF.Location = new System.Drawing.Point(4, 22);
            this.tabPDF.Padding = new System.Windows.Forms.Padding(3);
            this.tabPDF.Size = new System.Drawing.Size(552, 374);
            this.tabPDF.TabIndex = 0;
            this.tabPDF.Text = "PDF";
            this.tabPDF.UseVisualStyleBackColor = true;
            this.tabPDF.Name = "tabPDF";
            // 
            // pnlPDFOp
            // 
            this.pnlPDFOp.Controls.Add(this.groupBox1);
            this.pnlPDFOp.Controls.Add(this.groupBox2);
            this.pnlPDFOp.Controls.Add(this.groupBox3);
            this.pnlPDFOp.Controls.Add(this.label32);
            this.pnlPDFOp.Controls.Add(this.cboPDFInterpolate);
            this.pnlPDFOp.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlPDFOp.Location = new System.Drawing.Point(3, 3);
            this.pnlPDFOp.Size = new System.Drawing.Size(546, 368);
            this.pnlPDFOp.TabIndex = 0;
            this.pnlPDFOp.Name = "pnlPDFOp";
            // 
            // tabTIFF
            // 
            this.tabTIFF.Controls.Add(this.pnlTiffOp);
            this.tabTIFF.Location = new System.Drawing.Point(4, 22);
            this.tabTIFF.Padding = new System.Windows.Forms.Padding(3);
            this.tabTIFF.Size = new System.Drawing.Size(552, 374);
            this.tabTIFF.TabIndex = 1;
            this.tabTIFF.Text = "TIFF";
            this.tabTIFF.UseVisualStyleBackColor = true;
            this.tabTIFF.Name = "tabTIFF";
            // 
            // pnlTiffOp
            // 
            this.pnlTiffOp.Controls.Add(this.groupBox6);
            this.pnlTiffOp.Controls.Add(this.groupBox5);
            this.pnlTiffOp.Controls.Add(this.groupBox4);
            this.pnlTiffOp.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlTiffOp.Location = new System.Drawing.Point(3, 3);
            this.pnlTiffOp.Size = new System.Drawing.Size(546, 368);
            this.pnlTiffOp.TabIndex = 0;
            this.pnlTiffOp.Name = "pnlTiffOp";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.panel1);
            this.groupBox1.Location = new System.Drawing.Point(6, 0);
            this.groupBox1.Size = new System.Drawing.Size(534, 112);
            this.groupBox1.TabIndex = 4;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Color images";
            this.groupBox1.Name = "groupBox1";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.cboPCDwn);
            this.panel1.Controls.Add(this.numPCPPIR);
            this.panel1.Controls.Add(this.label4);
            this.panel1.Controls.Add(this.numPCPPIA);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.cboPCCps);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.cboPCQty);
            this.panel1.Controls.Add(this.label14);
            this.panel1.Controls.Add(this.cboPCRPS);
            this.panel1.Controls.Add(this.label5);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(3, 16);
            this.panel1.Size = new System.Drawing.Size(528, 93);
            this.panel1.TabIndex = 5;
            this.panel1.Name = "panel1";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(3, 6);
            this.label1.Size = new System.Drawing.Size(70, 13);
            this.label1.Text = "Downsample";
            this.label1.Name = "label1";
            // 
            // cboPCDwn
            // 
            this.cboPCDwn.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboPCDwn.FormattingEnabled = true;
            this.cboPCDwn.Items.AddRange(new object[] {
            "Off",
            "Average Downsampling",
            "Bicubic Downsampling"});
            this.cboPCDwn.Location = new System.Drawing.Point(100, 3);
            this.cboPCDwn.Size = new System.Drawing.Size(110, 21);
            this.cboPCDwn.TabIndex = 6;
            this.cboPCDwn.Name = "cboPCDwn";
            this.cboPCDwn.SelectionChangeCommitted += new System.EventHandler(this.cboPCDwn_SelectionChangeCommitted);
            // 
            // numPCPPIR
            // 
            this.numPCPPIR.Maximum = new decimal(new int[] {
            2400,
            0,
            0,
            0});
            this.numPCPPIR.Location = new System.Drawing.Point(220, 3);
            this.numPCPPIR.Size = new System.Drawing.Size(60, 20);
            this.numPCPPIR.TabIndex = 7;
            this.numPCPPIR.Value = new decimal(new int[] {
            150,
            0,
            0,
            0});
            this.numPCPPIR.Name = "numPCPPIR";
            this.numPCPPIR.ValueChanged += new System.EventHandler(this.numPCPPIR_ValueChanged);
            this.numPCPPIR.KeyUp += new System.Windows.Forms.KeyEventHandler(this.numPCPPIR_KeyUp);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(284, 6);
            this.label4.Size = new System.Drawing.Size(150, 13);
            this.label4.Text = "ppi for images above";
            this.label4.Name = "label4";
            // 
            // numPCPPIA
            // 
            this.numPCPPIA.Maximum = new decimal(new int[] {
            2400,
            0,
            0,
            0});
            this.numPCPPIA.Location = new System.Drawing.Point(440, 3);
            this.numPCPPIA.Size = new System.Drawing.Size(60, 20);
            this.numPCPPIA.TabIndex = 8;
            this.numPCPPIA.Value = new decimal(new int[] {
            225,
            0,
            0,
            0});
            this.numPCPPIA.Name = "numPCPPIA";
            this.numPCPPIA.ValueChanged += new System.EventHandler(this.numPCPPIR_ValueChanged);
            this.numPCPPIA.KeyUp += new System.Windows.Forms.KeyEventHandler(this.numPCPPIR_KeyUp);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(3, 33);
            this.label2.Size = new System.Drawing.Size(70, 13);
            this.label2.Text = "Compression";
            this.label2.Name = "label2";
            // 
            // cboPCCps
            // 
            this.cboPCCps.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboPCCps.FormattingEnabled = true;
            this.cboPCCps.Items.AddRange(new object[] {
            "None",
            "JPEG",
            "ZIP"});
            this.cboPCCps.Location = new System.Drawing.Point(100, 30);
            this.cboPCCps.Size = new System.Drawing.Size(110, 21);
            this.cboPCCps.TabIndex = 9;
            this.cboPCCps.Name = "cboPCCps";
            this.cboPCCps.SelectionChangeCommitted += new System.EventHandler(this.cboPCDwn_SelectionChangeCommitted);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(220, 33);
            this.label3.Size = new System.Drawing.Size(40, 13);
            this.label3.Text = "Quality";
            this.label3.Name = "label3";
            // 
            // cboPCQty
            // 
            this.cboPCQty.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboPCQty.FormattingEnabled = true;
            this.cboPCQty.Items.AddRange(new object[] {
            "Highest",
            "Higher",
            "High",
            "Normal"});
            this.cboPCQty.Location = new System.Drawing.Point(284, 30);
            this.cboPCQty.Size = new System.Drawing.Size(110, 21);
            this.cboPCQty.TabIndex = 10;
            this.cboPCQty.Name = "cboPCQty";
            this.cboPCQty.SelectionChangeCommitted += new System.EventHandler(this.cboPCDwn_SelectionChangeCommitted);
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(3, 60);
            this.label14.Size = new System.Drawing.Size(90, 13);
            this.label14.Text = "Reduce size (%)";
            this.label14.Name = "label14";
            // 
            // cboPCRPS
            // 
            this.cboPCRPS.FormattingEnabled = true;
            this.cboPCRPS.Items.AddRange(new object[] {
            "25",
            "35",
            "50",
            "75",
            "100"});
            this.cboPCRPS.Location = new System.Drawing.Point(100, 57);
            this.cboPCRPS.Size = new System.Drawing.Size(110, 21);
            this.cboPCRPS.TabIndex = 11;
            this.cboPCRPS.Name = "cboPCRPS";
            this.cboPCRPS.SelectionChangeCommitted += new System.EventHandler(this.cboPCDwn_SelectionChangeCommitted);
            this.cboPCRPS.Validated += new System.EventHandler(this.cboPCRPS_Validated);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.panel2);
            this.groupBox2.Location = new System.Drawing.Point(6, 114);
            this.groupBox2.Size = new System.Drawing.Size(534, 112);
            this.groupBox2.TabIndex = 12;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Grayscale images";
            this.groupBox2.Name = "groupBox2";
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.label6);
            this.panel2.Controls.Add(this.cboPGDwn);
            this.panel2.Controls.Add(this.numPGPPIR);
            this.panel2.Controls.Add(this.label7);
            this.panel2.Controls.Add(this.numPGPPIA);
            this.panel2.Controls.Add(this.label8);
            this.panel2.Controls.Add(this.cboPGCps);
            this.panel2.Controls.Add(this.label10);
            this.panel2.Controls.Add(this.cboPGQty);
            this.panel2.Controls.Add(this.label24);
            this.panel2.Controls.Add(this.cboPGRPS);
            this.panel2.Controls.Add(this.label9);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(3, 16);
            this.panel2.Size = new System.Drawing.Size(528, 93);
            this.panel2.TabIndex = 13;
            this.panel2.Name = "panel2";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(3, 6);
            this.label6.Size = new System.Drawing.Size(70, 13);
            this.label6.Text = "Downsample";
            this.label6.Name = "label6";
            // 
            // cboPGDwn
            // 
            this.cboPGDwn.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboPGDwn.FormattingEnabled = true;
            this.cboPGDwn.Items.AddRange(new object[] {
            "Off",
            "Average Downsampling",
            "Bicubic Downsampling"});
            this.cboPGDwn.Location = new System.Drawing.Point(100, 3);
            this.cboPGDwn.Size = new System.Drawing.Size(110, 21);
            this.cboPGDwn.TabIndex = 14;
            this.cboPGDwn.Name = "cboPGDwn";
            this.cboPGDwn.SelectionChangeCommitted += new System.EventHandler(this.cboPCDwn_SelectionChangeCommitted);
            // 
            // numPGPPIR
            // 
            this.numPGPPIR.Maximum = new decimal(new int[] {
            2400,
            0,
            0,
            0});
            this.numPGPPIR.Location = new System.Drawing.Point(220, 3);
            this.numPGPPIR.Size = new System.Drawing.Size(60, 20);
            this.numPGPPIR.TabIndex = 15;
            this.numPGPPIR.Value = new decimal(new int[] {
            150,
            0,
            0,
            0});
            this.numPGPPIR.Name = "numPGPPIR";
            this.numPGPPIR.ValueChanged += new System.EventHandler(this.numPCPPIR_ValueChanged);
            this.numPGPPIR.KeyUp += new System.Windows.Forms.KeyEventHandler(this.numPCPPIR_KeyUp);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(284, 6);
            this.label7.Size = new System.Drawing.Size(150, 13);
            this.label7.Text = "ppi for images above";
            this.label7.Name = "label7";
            // 
            // numPGPPIA
            // 
            this.numPGPPIA.Maximum = new decimal(new int[] {
            2400,
            0,
            0,
            0});
            this.numPGPPIA.Location = new System.Drawing.Point(440, 3);
            this.numPGPPIA.Size = new System.Drawing.Size(60, 20);
            this.numPGPPIA.TabIndex = 16;
            this.numPGPPIA.Value = new decimal(new int[] {
            225,
            0,
            0,
            0});
            this.numPGPPIA.Name = "numPGPPIA";
            this.numPGPPIA.ValueChanged += new System.EventHandler(this.numPCPPIR_ValueChanged);
            this.numPGPPIA.KeyUp += new System.Windows.Forms.KeyEventHandler(this.numPCPPIR_KeyUp);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(3, 33);
            this.label8.Size = new System.Drawing.Size(70, 13);
            this.label8.Text = "Compression";
            this.label8.Name = "label8";
            // 
            // cboPGCps
            // 
            this.cboPGCps.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboPGCps.FormattingEnabled = true;
            this.cboPGCps.Items.AddRange(new object[] {
            "None",
            "JPEG",
            "ZIP"});
            this.cboPGCps.Location = new System.Drawing.Point(100, 30);
            this.cboPGCps.Size = new System.Drawing.Size(110, 21);
            this.cboPGCps.TabIndex = 17;
            this.cboPGCps.Name = "cboPGCps";
            this.cboPGCps.SelectionChangeCommitted += new System.EventHandler(this.cboPCDwn_SelectionChangeCommitted);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(220, 33);
            this.label10.Size = new System.Drawing.Size(40, 13);
            this.label10.Text = "Quality";
            this.label10.Name = "label10";
            // 
            // cboPGQty
            // 
            this.cboPGQty.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboPGQty.FormattingEnabled = true;
            this.cboPGQty.Items.AddRange(new object[] {
            "Highest",
            "Higher",
            "High",
            "Normal"});
            this.cboPGQty.Location = new System.Drawing.Point(284, 30);
            this.cboPGQty.Size = new System.Drawing.Size(110, 21);
            this.cboPGQty.TabIndex = 18;
            this.cboPGQty.Name = "cboPGQty";
            this.cboPGQty.SelectionChangeCommitted += new System.EventHandler(this.cboPCDwn_SelectionChangeCommitted);
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(3, 60);
            this.label24.Size = new System.Drawing.Size(90, 13);
            this.label24.Text = "Reduce size (%)";
            this.label24.Name = "label24";
            // 
            // cboPGRPS
            // 
            this.cboPGRPS.FormattingEnabled = true;
            this.cboPGRPS.Items.AddRange(new object[] {
            "25",
            "35",
            "50",
            "75",
            "100"});
            this.cboPGRPS.Location = new System.Drawing.Point(100, 57);
            this.cboPGRPS.Size = new System.Drawing.Size(110, 21);
            this.cboPGRPS.TabIndex = 19;
            this.cboPGRPS.Name = "cboPGRPS";
            this.cboPGRPS.SelectionChangeCommitted += new System.EventHandler(this.cboPCDwn_SelectionChangeCommitted);
            this.cboPGRPS.Validated += new System.EventHandler(this.cboPGRPS_Validated);
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.panel3);
            this.groupBox3.Location = new System.Drawing.Point(6, 228);
            this.groupBox3.Size = new System.Drawing.Size(534, 112);
            this.groupBox3.TabIndex = 20;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Monochrome images";
            this.groupBox3.Name = "groupBox3";
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.label11);
            this.panel3.Controls.Add(this.cboPMDwn);
            this.panel3.Controls.Add(this.numPMPPIR);
            this.panel3.Controls.Add(this.label12);
            this.panel3.Controls.Add(this.numPMPPIA);
            this.panel3.Controls.Add(this.label13);
            this.panel3.Controls.Add(this.cboPMCps);
            this.panel3.Controls.Add(this.label19);
            this.panel3.Controls.Add(this.cboPMRPS);
            this.panel3.Controls.Add(this.label15);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel3.Location = new System.Drawing.Point(3, 16);
            this.panel3.Size = new System.Drawing.Size(528, 93);
            this.panel3.TabIndex = 21;
            this.panel3.Name = "panel3";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(3, 6);
            this.label11.Size = new System.Drawing.Size(70, 13);
            this.label11.Text = "Downsample";
            this.label11.Name = "label11";
            // 
            // cboPMDwn
            // 
            this.cboPMDwn.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboPMDwn.FormattingEnabled = true;
            this.cboPMDwn.Items.AddRange(new object[] {
            "Off",
            "Average Downsampling",
            "Bicubic Downsampling"});
            this.cboPMDwn.Location = new System.Drawing.Point(100, 3);
            this.cboPMDwn.Size = new System.Drawing.Size(110, 21);
            this.cboPMDwn.TabIndex = 22;
            this.cboPMDwn.Name = "cboPMDwn";
            this.cboPMDwn.SelectionChangeCommitted += new System.EventHandler(this.cboPCDwn_SelectionChangeCommitted);
            // 
            // numPMPPIR
            // 
            this.numPMPPIR.Maximum = new decimal(new int[] {
            2400,
            0,
            0,
            0});
            this.numPMPPIR.Location = new System.Drawing.Point(220, 3);
            this.numPMPPIR.Size = new System.Drawing.Size(60, 20);
            this.numPMPPIR.TabIndex = 23;
            this.numPMPPIR.Value = new decimal(new int[] {
            150,
            0,
            0,
            0});
            this.numPMPPIR.Name = "numPMPPIR";
            this.numPMPPIR.ValueChanged += new System.EventHandler(this.numPCPPIR_ValueChanged);
            this.numPMPPIR.KeyUp += new System.Windows.Forms.KeyEventHandler(this.numPCPPIR_KeyUp);
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(284, 6);
            this.label12.Size = new System.Drawing.Size(150, 13);
            this.label12.Text = "ppi for images above";
            this.label12.Name = "label12";
            // 
            // numPMPPIA
            // 
            this.numPMPPIA.Maximum = new decimal(new int[] {
            2400,
            0,
            0,
            0});
            this.numPMPPIA.Location = new System.Drawing.Point(440, 3);
            this.numPMPPIA.Size = new System.Drawing.Size(60, 20);
            this.numPMPPIA.TabIndex = 24;
            this.numPMPPIA.Value = new decimal(new int[] {
            225,
            0,
            0,
            0});
            this.numPMPPIA.Name = "numPMPPIA";
            this.numPMPPIA.ValueChanged += new System.EventHandler(this.numPCPPIR_ValueChanged);
            this.numPMPPIA.KeyUp += new System.Windows.Forms.KeyEventHandler(this.numPCPPIR_KeyUp);
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(3, 33);
            this.label13.Size = new System.Drawing.Size(70, 13);
            this.label13.Text = "Compression";
            this.label13.Name = "label13";
            // 
            // cboPMCps
            // 
            this.cboPMCps.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboPMCps.FormattingEnabled = true;
            this.cboPMCps.Items.AddRange(new object[] {
            "None",
            "LZW",
            "CCITT G3",
            "CCITT G4"});
            this.cboPMCps.Location = new System.Drawing.Point(100, 30);
            this.cboPMCps.Size = new System.Drawing.Size(110, 21);
            this.cboPMCps.TabIndex = 25;
            this.cboPMCps.Name = "cboPMCps";
            this.cboPMCps.SelectionChangeCommitted += new System.EventHandler(this.cboPCDwn_SelectionChangeCommitted);
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(3, 60);
            this.label19.Size = new System.Drawing.Size(90, 13);
            this.label19.Text = "Reduce size (%)";
            this.label19.Name = "label19";
            // 
            // cboPMRPS
            // 
            this.cboPMRPS.FormattingEnabled = true;
            this.cboPMRPS.Items.AddRange(new object[] {
            "25",
            "35",
            "50",
            "75",
            "100"});
            this.cboPMRPS.Location = new System.Drawing.Point(100, 57);
            this.cboPMRPS.Size = new System.Drawing.Size(110, 21);
            this.cboPMRPS.TabIndex = 26;
            this.cboPMRPS.Name = "cboPMRPS";
            this.cboPMRPS.SelectionChangeCommitted += new System.EventHandler(this.cboPCDwn_SelectionChangeCommitted);
            this.cboPMRPS.Validated += new System.EventHandler(this.cboPMRPS_Validated);
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.Location = new System.Drawing.Point(10, 346);
            this.label32.Size = new System.Drawing.Size(70, 13);
            this.label32.Text = "Interpolation";
            this.label32.Name = "label32";
            // 
            // cboPDFInterpolate
            // 
            this.cboPDFInterpolate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboPDFInterpolate.FormattingEnabled = true;
            this.cboPDFInterpolate.Items.AddRange(new object[] {
            "Bilinear",
            "Bicubic"});
            this.cboPDFInterpolate.Location = new System.Drawing.Point(106, 343);
            this.cboPDFInterpolate.Size = new System.Drawing.Size(110, 21);
            this.cboPDFInterpolate.TabIndex = 27;
            this.cboPDFInterpolate.Name = "cboPDFInterpolate";
            this.cboPDFInterpolate.SelectionChangeCommitted += new System.EventHandler(this.cboPCDwn_SelectionChangeCommitted);
            // 
            // groupBox6
            // 
            this.groupBox6.Controls.Add(this.panel6);
            this.groupBox6.Location = new System.Drawing.Point(6, 0);
            this.groupBox6.Size = new System.Drawing.Size(534, 112);
            this.groupBox6.TabIndex = 28;
            this.groupBox6.TabStop = false;
            this.groupBox6.Text = "Color images";
            this.groupBox6.Name = "groupBox6";
            // 
            // panel6
            // 
            this.panel6.Controls.Add(this.label26);
            this.panel6.Controls.Add(this.cboTCDwn);
            this.panel6.Controls.Add(this.numTCPPIR);
            this.panel6.Controls.Add(this.label27);
            this.panel6.Controls.Add(this.numTCPPIA);
            this.panel6.Controls.Add(this.label28);
            this.panel6.Controls.Add(this.cboTCCps);
            this.panel6.Controls.Add(this.label34);
            this.panel6.Controls.Add(this.cboTCRPS);
            this.panel6.Controls.Add(this.label30);
            this.panel6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel6.Location = new System.Drawing.Point(3, 16);
            this.panel6.Size = new System.Drawing.Size(528, 93);
            this.panel6.TabIndex = 29;
            this.panel6.Name = "panel6";
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Location = new System.Drawing.Point(3, 6);
            this.label26.Size = new System.Drawing.Size(70, 13);
            this.label26.Text = "Downsample";
            this.label26.Name = "label26";
            // 
            // cboTCDwn
            // 
            this.cboTCDwn.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboTCDwn.FormattingEnabled = true;
            this.cboTCDwn.Items.AddRange(new object[] {
            "Off",
            "Average Downsampling",
            "Bicubic Downsampling"});
            this.cboTCDwn.Location = new System.Drawing.Point(100, 3);
            this.cboTCDwn.Size = new System.Drawing.Size(110, 21);
            this.cboTCDwn.TabIndex = 30;
            this.cboTCDwn.Name = "cboTCDwn";
            this.cboTCDwn.SelectionChangeCommitted += new System.EventHandler(this.cboPCDwn_SelectionChangeCommitted);
            // 
            // numTCPPIR
            // 
            this.numTCPPIR.Maximum = new decimal(new int[] {
            2400,
            0,
            0,
            0});
            this.numTCPPIR.Location = new System.Drawing.Point(220, 3);
            this.numTCPPIR.Size = new System.Drawing.Size(60, 20);
            this.numTCPPIR.TabIndex = 31;
            this.numTCPPIR.Value = new decimal(new int[] {
            150,
            0,
            0,
            0});
            this.numTCPPIR.Name = "numTCPPIR";
            this.numTCPPIR.ValueChanged += new System.EventHandler(this.numPCPPIR_ValueChanged);
            this.numTCPPIR.KeyUp += new System.Windows.Forms.KeyEventHandler(this.numPCPPIR_KeyUp);
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Location = new System.Drawing.Point(284, 6);
            this.label27.Size = new System.Drawing.Size(150, 13);
            this.label27.Text = "ppi for images above";
            this.label27.Name = "label27";
            // 
            // numTCPPIA
            // 
            this.numTCPPIA.Maximum = new decimal(new int[] {
            2400,
            0,
            0,
            0});
            this.numTCPPIA.Location = new System.Drawing.Point(440, 3);
            this.numTCPPIA.Size = new System.Drawing.Size(60, 20);
            this.numTCPPIA.TabIndex = 32;
            this.numTCPPIA.Value = new decimal(new int[] {
            225,
            0,
            0,
            0});
            this.numTCPPIA.Name = "numTCPPIA";
            this.numTCPPIA.ValueChanged += new System.EventHandler(this.numPCPPIR_ValueChanged);
            this.numTCPPIA.KeyUp += new System.Windows.Forms.KeyEventHandler(this.numPCPPIR_KeyUp);
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Location = new System.Drawing.Point(3, 33);
            this.label28.Size = new System.Drawing.Size(70, 13);
            this.label28.Text = "Compression";
            this.label28.Name = "label28";
            // 
            // cboTCCps
            // 
            this.cboTCCps.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboTCCps.FormattingEnabled = true;
            this.cboTCCps.Items.AddRange(new object[] {
            "None",
            "LZW",
            "JPEG"});
            this.cboTCCps.Location = new System.Drawing.Point(100, 30);
            this.cboTCCps.Size = new System.Drawing.Size(110, 21);
            this.cboTCCps.TabIndex = 33;
            this.cboTCCps.Name = "cboTCCps";
            this.cboTCCps.SelectionChangeCommitted += new System.EventHandler(this.cboPCDwn_SelectionChangeCommitted);
            // 
            // label34
            // 
            this.label34.AutoSize = true;
            this.label34.Location = new System.Drawing.Point(3, 60);
            this.label34.Size = new System.Drawing.Size(90, 13);
            this.label34.Text = "Reduce size (%)";
            this.label34.Name = "label34";
            // 
            // cboTCRPS
            // 
            this.cboTCRPS.FormattingEnabled = true;
            this.cboTCRPS.Items.AddRange(new object[] {
            "25",
            "35",
            "50",
            "75",
            "100"});
            this.cboTCRPS.Location = new System.Drawing.Point(100, 57);
            this.cboTCRPS.Size = new System.Drawing.Size(110, 21);
            this.cboTCRPS.TabIndex = 34;
            this.cboTCRPS.Name = "cboTCRPS";
            this.cboTCRPS.SelectionChangeCommitted += new System.EventHandler(this.cboPCDwn_SelectionChangeCommitted);
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.panel5);
            this.groupBox5.Location = new System.Drawing.Point(6, 114);
            this.groupBox5.Size = new System.Drawing.Size(534, 112);
            this.groupBox5.TabIndex = 35;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "Grayscale images";
            this.groupBox5.Name = "groupBox5";
            // 
            // panel5
            // 
            this.panel5.Controls.Add(this.label21);
            this.panel5.Controls.Add(this.cboTGDwn);
            this.panel5.Controls.Add(this.numTGPPIR);
            this.panel5.Controls.Add(this.label22);
            this.panel5.Controls.Add(this.numTGPPIA);
            this.panel5.Controls.Add(this.label23);
            this.panel5.Controls.Add(this.cboTGCps);
            this.panel5.Controls.Add(this.label35);
            this.panel5.Controls.Add(this.cboTGRPS);
            this.panel5.Controls.Add(this.label25);
            this.panel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel5.Location = new System.Drawing.Point(3, 16);
            this.panel5.Size = new System.Drawing.Size(528, 93);
            this.panel5.TabIndex = 36;
            this.panel5.Name = "panel5";
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(3, 6);
            this.label21.Size = new System.Drawing.Size(70, 13);
            this.label21.Text = "Downsample";
            this.label21.Name = "label21";
            // 
            // cboTGDwn
            // 
            this.cboTGDwn.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboTGDwn.FormattingEnabled = true;
            this.cboTGDwn.Items.AddRange(new object[] {
            "Off",
            "Average Downsampling",
            "Bicubic Downsampling"});
            this.cboTGDwn.Location = new System.Drawing.Point(100, 3);
            this.cboTGDwn.Size = new System.Drawing.Size(110, 21);
            this.cboTGDwn.TabIndex = 37;
            this.cboTGDwn.Name = "cboTGDwn";
            this.cboTGDwn.SelectionChangeCommitted += new System.EventHandler(this.cboPCDwn_SelectionChangeCommitted);
            // 
            // numTGPPIR
            // 
            this.numTGPPIR.Maximum = new decimal(new int[] {
            2400,
            0,
            0,
            0});
            this.numTGPPIR.Location = new System.Drawing.Point(220, 3);
            this.numTGPPIR.Size = new System.Drawing.Size(60, 20);
            this.numTGPPIR.TabIndex = 38;
            this.numTGPPIR.Value = new decimal(new int[] {
            150,
            0,
            0,
            0});
            this.numTGPPIR.Name = "numTGPPIR";
            this.numTGPPIR.ValueChanged += new System.EventHandler(this.numPCPPIR_ValueChanged);
            this.numTGPPIR.KeyUp += new System.Windows.Forms.KeyEventHandler(this.numPCPPIR_KeyUp);
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(284, 6);
            this.label22.Size = new System.Drawing.Size(150, 13);
            this.label22.Text = "ppi for images above";
            this.label22.Name = "label22";
            // 
            // numTGPPIA
            // 
            this.numTGPPIA.Maximum = new decimal(new int[] {
            2400,
            0,
            0,
            0});
            this.numTGPPIA.Location = new System.Drawing.Point(440, 3);
            this.numTGPPIA.Size = new System.Drawing.Size(60, 20);
            this.numTGPPIA.TabIndex = 39;
            this.numTGPPIA.Value = new decimal(new int[] {
            225,
            0,
            0,
            0});
            this.numTGPPIA.Name = "numTGPPIA";
            this.numTGPPIA.ValueChanged += new System.EventHandler(this.numPCPPIR_ValueChanged);
            this.numTGPPIA.KeyUp += new System.Windows.Forms.KeyEventHandler(this.numPCPPIR_KeyUp);
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(3, 33);
            this.label23.Size = new System.Drawing.Size(70, 13);
            this.label23.Text = "Compression";
            this.label23.Name = "label23";
            // 
            // cboTGCps
            // 
            this.cboTGCps.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboTGCps.FormattingEnabled = true;
            this.cboTGCps.Items.AddRange(new object[] {
            "None",
            "LZW",
            "JPEG"});
            this.cboTGCps.Location = new System.Drawing.Point(100, 30);
            this.cboTGCps.Size = new System.Drawing.Size(110, 21);
            this.cboTGCps.TabIndex = 40;
            this.cboTGCps.Name = "cboTGCps";
            this.cboTGCps.SelectionChangeCommitted += new System.EventHandler(this.cboPCDwn_SelectionChangeCommitted);
            // 
            // label35
            // 
            this.label35.AutoSize = true;
            this.label35.Location = new System.Drawing.Point(3, 60);
            this.label35.Size = new System.Drawing.Size(90, 13);
            this.label35.Text = "Reduce size (%)";
            this.label35.Name = "label35";
            // 
            // cboTGRPS
            // 
            this.cboTGRPS.FormattingEnabled = true;
            this.cboTGRPS.Items.AddRange(new object[] {
            "25",
            "35",
            "50",
            "75",
            "100"});
            this.cboTGRPS.Location = new System.Drawing.Point(100, 57);
            this.cboTGRPS.Size = new System.Drawing.Size(110, 21);
            this.cboTGRPS.TabIndex = 41;
            this.cboTGRPS.Name = "cboTGRPS";
            this.cboTGRPS.SelectionChangeCommitted += new System.EventHandler(this.cboPCDwn_SelectionChangeCommitted);
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.panel4);
            this.groupBox4.Location = new System.Drawing.Point(6, 228);
            this.groupBox4.Size = new System.Drawing.Size(534, 112);
            this.groupBox4.TabIndex = 42;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "Monochrome images";
            this.groupBox4.Name = "groupBox4";
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.label16);
            this.panel4.Controls.Add(this.cboTMDwn);
            this.panel4.Controls.Add(this.numTMPPIR);
            this.panel4.Controls.Add(this.label17);
            this.panel4.Controls.Add(this.numTMPPIA);
            this.panel4.Controls.Add(this.label18);
            this.panel4.Controls.Add(this.cboTMCps);
            this.panel4.Controls.Add(this.label36);
            this.panel4.Controls.Add(this.cboTMRPS);
            this.panel4.Controls.Add(this.label20);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel4.Location = new System.Drawing.Point(3, 16);
            this.panel4.Size = new System.Drawing.Size(528, 93);
            this.panel4.TabIndex = 43;
            this.panel4.Name = "panel4";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(3, 6);
            this.label16.Size = new System.Drawing.Size(70, 13);
            this.label16.Text = "Downsample";
            this.label16.Name = "label16";
            // 
            // cboTMDwn
            // 
            this.cboTMDwn.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboTMDwn.FormattingEnabled = true;
            this.cboTMDwn.Items.AddRange(new object[] {
            "Off",
            "Average Downsampling",
            "Bicubic Downsampling"});
            this.cboTMDwn.Location = new System.Drawing.Point(100, 3);
            this.cboTMDwn.Size = new System.Drawing.Size(110, 21);
            this.cboTMDwn.TabIndex = 44;
            this.cboTMDwn.Name = "cboTMDwn";
            this.cboTMDwn.SelectionChangeCommitted += new System.EventHandler(this.cboPCDwn_SelectionChangeCommitted);
            // 
            // numTMPPIR
            // 
            this.numTMPPIR.Maximum = new decimal(new int[] {
            2400,
            0,
            0,
            0});
            this.numTMPPIR.Location = new System.Drawing.Point(220, 3);
            this.numTMPPIR.Size = new System.Drawing.Size(60, 20);
            this.numTMPPIR.TabIndex = 45;
            this.numTMPPIR.Value = new decimal(new int[] {
            150,
            0,
            0,
            0});
            this.numTMPPIR.Name = "numTMPPIR";
            this.numTMPPIR.ValueChanged += new System.EventHandler(this.numPCPPIR_ValueChanged);
            this.numTMPPIR.KeyUp += new System.Windows.Forms.KeyEventHandler(this.numPCPPIR_KeyUp);
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(284, 6);
            this.label17.Size = new System.Drawing.Size(150, 13);
            this.label17.Text = "ppi for images above";
            this.label17.Name = "label17";
            // 
            // numTMPPIA
            // 
            this.numTMPPIA.Maximum = new decimal(new int[] {
            2400,
            0,
            0,
            0});
            this.numTMPPIA.Location = new System.Drawing.Point(440, 3);
            this.numTMPPIA.Size = new System.Drawing.Size(60, 20);
            this.numTMPPIA.TabIndex = 46;
            this.numTMPPIA.Value = new decimal(new int[] {
            225,
            0,
            0,
            0});
            this.numTMPPIA.Name = "numTMPPIA";
            this.numTMPPIA.ValueChanged += new System.EventHandler(this.numPCPPIR_ValueChanged);
            this.numTMPPIA.KeyUp += new System.Windows.Forms.KeyEventHandler(this.numPCPPIR_KeyUp);
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(3, 33);
            this.label18.Size = new System.Drawing.Size(70, 13);
            this.label18.Text = "Compression";
            this.label18.Name = "label18";
            // 
            // cboTMCps
            // 
            this.cboTMCps.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboTMCps.FormattingEnabled = true;
            this.cboTMCps.Items.AddRange(new object[] {
            "None",
            "LZW",
            "CCITT G3",
            "CCITT G4"});
            this.cboTMCps.Location = new System.Drawing.Point(100, 30);
            this.cboTMCps.Size = new System.Drawing.Size(110, 21);
            this.cboTMCps.TabIndex = 47;
            this.cboTMCps.Name = "cboTMCps";
            this.cboTMCps.SelectionChangeCommitted += new System.EventHandler(this.cboPCDwn_SelectionChangeCommitted);
            // 
            // label36
            // 
            this.label36.AutoSize = true;
            this.label36.Location = new System.Drawing.Point(3, 60);
            this.label36.Size = new System.Drawing.Size(90, 13);
            this.label36.Text = "Reduce size (%)";
            this.label36.Name = "label36";
            // 
            // cboTMRPS
            // 
            this.cboTMRPS.FormattingEnabled = true;
            this.cboTMRPS.Items.AddRange(new object[] {
            "25",
            "35",
            "50",
            "75",
            "100"});
            this.cboTMRPS.Location = new System.Drawing.Point(100, 57);
            this.cboTMRPS.Size = new System.Drawing.Size(110, 21);
            this.cboTMRPS.TabIndex = 48;
            this.cboTMRPS.Name = "cboTMRPS";
            this.cboTMRPS.SelectionChangeCommitted += new System.EventHandler(this.cboPCDwn_SelectionChangeCommitted);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(504, 6);
            this.label5.Size = new System.Drawing.Size(20, 13);
            this.label5.Text = "ppi";
            this.label5.Name = "label5";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(504, 6);
            this.label9.Size = new System.Drawing.Size(20, 13);
            this.label9.Text = "ppi";
            this.label9.Name = "label9";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(504, 6);
            this.label15.Size = new System.Drawing.Size(20, 13);
            this.label15.Text = "ppi";
            this.label15.Name = "label15";
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.Location = new System.Drawing.Point(504, 6);
            this.label30.Size = new System.Drawing.Size(20, 13);
            this.label30.Text = "ppi";
            this.label30.Name = "label30";
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(504, 6);
            this.label25.Size = new System.Drawing.Size(20, 13);
            this.label25.Text = "ppi";
            this.label25.Name = "label25";
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(504, 6);
            this.label20.Size = new System.Drawing.Size(20, 13);
            this.label20.Text = "ppi";
            this.label20.Name = "label20";
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(416, 514);
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 49;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Name = "btnOK";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(497, 514);
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 50;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // frmPDFOption
            // 
            this.Controls.Add(this.lblHeadOption);
            this.Controls.Add(this.label31);
            this.Controls.Add(this.cboPdfFileSizeLev);
            this.Controls.Add(this.cboTifFileSizeLev);
            this.Controls.Add(this.lblDscOptLev);
            this.Controls.Add(this.tabOptimizer);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(584, 549);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmPDFOption";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Optimizer Options";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmPDFOption_FormClosing);
            this.Shown += new System.EventHandler(this.frmPDFOption_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.numPCPPIR)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numPCPPIA)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numPGPPIR)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numPGPPIA)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numPMPPIR)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numPMPPIA)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numTCPPIR)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numTCPPIA)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numTGPPIR)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numTGPPIA)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numTMPPIR)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numTMPPIA)).EndInit();
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.panel5.ResumeLayout(false);
            this.panel5.PerformLayout();
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            this.panel6.ResumeLayout(false);
            this.panel6.PerformLayout();
            this.groupBox6.ResumeLayout(false);
            this.groupBox6.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.pnlTiffOp.ResumeLayout(false);
            this.pnlTiffOp.PerformLayout();
            this.tabTIFF.ResumeLayout(false);
            this.tabTIFF.PerformLayout();
            this.pnlPDFOp.ResumeLayout(false);
            this.pnlPDFOp.PerformLayout();
            this.tabPDF.ResumeLayout(false);
            this.tabPDF.PerformLayout();
            this.tabOptimizer.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
