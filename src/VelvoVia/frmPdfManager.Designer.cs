namespace VelvoVia
{
    partial class frmPdfManager
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.mnuMultiDocMan = new System.Windows.Forms.MenuStrip();
            this.fileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tlsMnuAdd = new System.Windows.Forms.ToolStripMenuItem();
            this.tlsMnuAddFolder = new System.Windows.Forms.ToolStripMenuItem();
            this.tlsMnuAddFile = new System.Windows.Forms.ToolStripMenuItem();
            this.exitToolStripMenuItem = new System.Windows.Forms.ToolStripSeparator();
            this.tlsMnuExit = new System.Windows.Forms.ToolStripMenuItem();
            this.tlsMnuHelp = new System.Windows.Forms.ToolStripMenuItem();
            this.tlsMnuAbout = new System.Windows.Forms.ToolStripMenuItem();
            this.panel1 = new System.Windows.Forms.Panel();
            this.lblFileToPDF = new System.Windows.Forms.Label();
            this.lsvFilesToPDF = new System.Windows.Forms.ListView();
            this.colFileName = new System.Windows.Forms.ColumnHeader();
            this.colSize = new System.Windows.Forms.ColumnHeader();
            this.colPath = new System.Windows.Forms.ColumnHeader();
            this.btnAddFolder = new System.Windows.Forms.Button();
            this.btnAddFile = new System.Windows.Forms.Button();
            this.btnRemove = new System.Windows.Forms.Button();
            this.btnUP = new System.Windows.Forms.Button();
            this.btnDown = new System.Windows.Forms.Button();
            this.grbPreview = new System.Windows.Forms.GroupBox();
            this.chkPreview = new System.Windows.Forms.CheckBox();
            this.picSource = new System.Windows.Forms.PictureBox();
            this.panel2 = new System.Windows.Forms.Panel();
            this.grbType = new System.Windows.Forms.GroupBox();
            this.lblOutputFormat = new System.Windows.Forms.Label();
            this.rdoPDF = new System.Windows.Forms.RadioButton();
            this.rdoTIFF = new System.Windows.Forms.RadioButton();
            this.grbCompression = new System.Windows.Forms.GroupBox();
            this.lblCompression = new System.Windows.Forms.Label();
            this.cboCompression = new System.Windows.Forms.ComboBox();
            this.lblThreshold = new System.Windows.Forms.Label();
            this.lblTholdVal = new System.Windows.Forms.Label();
            this.tckThreshold = new System.Windows.Forms.TrackBar();
            this.grbDestination = new System.Windows.Forms.GroupBox();
            this.lblSaveAs = new System.Windows.Forms.Label();
            this.txtDestination = new System.Windows.Forms.TextBox();
            this.btnBrower = new System.Windows.Forms.Button();
            this.grbFileName = new System.Windows.Forms.GroupBox();
            this.lblFileName = new System.Windows.Forms.Label();
            this.txtFileName = new System.Windows.Forms.TextBox();
            this.panel3 = new System.Windows.Forms.Panel();
            this.pgbPDF = new System.Windows.Forms.ProgressBar();
            this.lblStatProc = new System.Windows.Forms.Label();
            this.lblTime = new System.Windows.Forms.Label();
            this.btnnonThreadProc = new System.Windows.Forms.Button();
            this.btnTiff = new System.Windows.Forms.Button();
            this.btnOffice = new System.Windows.Forms.Button();
            this.btnPdfCreate = new System.Windows.Forms.Button();
            this.btnStop = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnExit = new System.Windows.Forms.Button();
            this.statCombinePDF = new System.Windows.Forms.StatusStrip();
            this.Statlbl = new System.Windows.Forms.ToolStripStatusLabel();
            this.openFileDlgAddFile = new System.Windows.Forms.OpenFileDialog();
            this.toolTipPDF = new System.Windows.Forms.ToolTip(this.components);
            this.mnuMultiDocMan.SuspendLayout();
            this.panel1.SuspendLayout();
            this.grbPreview.SuspendLayout();
            this.panel2.SuspendLayout();
            this.grbType.SuspendLayout();
            this.grbCompression.SuspendLayout();
            this.grbDestination.SuspendLayout();
            this.grbFileName.SuspendLayout();
            this.panel3.SuspendLayout();
            this.statCombinePDF.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tckThreshold)).BeginInit();
            this.SuspendLayout();
            // 
            // mnuMultiDocMan
            // 
            this.mnuMultiDocMan.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileToolStripMenuItem,
            this.tlsMnuHelp});
            this.mnuMultiDocMan.Location = new System.Drawing.Point(0, 0);
            this.mnuMultiDocMan.Size = new System.Drawing.Size(744, 24);
            this.mnuMultiDocMan.TabIndex = 1;
            this.mnuMultiDocMan.Text = "menuStrip1";
            this.mnuMultiDocMan.Name = "mnuMultiDocMan";
            // 
            // fileToolStripMenuItem
            // 
            this.fileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tlsMnuAdd,
            this.exitToolStripMenuItem,
            this.tlsMnuExit});
            this.fileToolStripMenuItem.Size = new System.Drawing.Size(37, 20);
            this.fileToolStripMenuItem.Text = "&File";
            this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
            // 
            // tlsMnuAdd
            // 
            this.tlsMnuAdd.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tlsMnuAddFolder,
            this.tlsMnuAddFile});
            this.tlsMnuAdd.Size = new System.Drawing.Size(152, 22);
            this.tlsMnuAdd.Text = "&Add";
            this.tlsMnuAdd.Name = "tlsMnuAdd";
            // 
            // tlsMnuAddFolder
            // 
            this.tlsMnuAddFolder.Size = new System.Drawing.Size(152, 22);
            this.tlsMnuAddFolder.Text = "Add &Folder";
            this.tlsMnuAddFolder.Name = "tlsMnuAddFolder";
            this.tlsMnuAddFolder.Click += new System.EventHandler(this.tlsMnuAddFolder_Click);
            // 
            // tlsMnuAddFile
            // 
            this.tlsMnuAddFile.Size = new System.Drawing.Size(152, 22);
            this.tlsMnuAddFile.Text = "Add F&ile";
            this.tlsMnuAddFile.Name = "tlsMnuAddFile";
            this.tlsMnuAddFile.Click += new System.EventHandler(this.tlsMnuAddFile_Click);
            // 
            // exitToolStripMenuItem
            // 
            this.exitToolStripMenuItem.Size = new System.Drawing.Size(149, 6);
            this.exitToolStripMenuItem.Name = "exitToolStripMenuItem";
            // 
            // tlsMnuExit
            // 
            this.tlsMnuExit.Size = new System.Drawing.Size(152, 22);
            this.tlsMnuExit.Text = "E&xit";
            this.tlsMnuExit.Name = "tlsMnuExit";
            this.tlsMnuExit.Click += new System.EventHandler(this.exitToolStripMenuItem1_Click);
            // 
            // tlsMnuHelp
            // 
            this.tlsMnuHelp.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tlsMnuAbout});
            this.tlsMnuHelp.Size = new System.Drawing.Size(44, 20);
            this.tlsMnuHelp.Text = "&Help";
            this.tlsMnuHelp.Name = "tlsMnuHelp";
            // 
            // tlsMnuAbout
            // 
            this.tlsMnuAbout.Size = new System.Drawing.Size(152, 22);
            this.tlsMnuAbout.Text = "&About";
            this.tlsMnuAbout.Name = "tlsMnuAbout";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.lblFileToPDF);
            this.panel1.Controls.Add(this.lsvFilesToPDF);
            this.panel1.Controls.Add(this.btnAddFolder);
            this.panel1.Controls.Add(this.btnAddFile);
            this.panel1.Controls.Add(this.btnRemove);
            this.panel1.Controls.Add(this.btnUP);
            this.panel1.Controls.Add(this.btnDown);
            this.panel1.Location = new System.Drawing.Point(8, 30);
            this.panel1.Size = new System.Drawing.Size(500, 300);
            this.panel1.TabIndex = 2;
            this.panel1.Name = "panel1";
            // 
            // lblFileToPDF
            // 
            this.lblFileToPDF.AutoSize = true;
            this.lblFileToPDF.Location = new System.Drawing.Point(3, 3);
            this.lblFileToPDF.Size = new System.Drawing.Size(80, 13);
            this.lblFileToPDF.Text = "Files to convert";
            this.lblFileToPDF.Name = "lblFileToPDF";
            // 
            // lsvFilesToPDF
            // 
            this.lsvFilesToPDF.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.colFileName,
            this.colSize,
            this.colPath});
            this.lsvFilesToPDF.FullRowSelect = true;
            this.lsvFilesToPDF.HideSelection = false;
            this.lsvFilesToPDF.Location = new System.Drawing.Point(3, 20);
            this.lsvFilesToPDF.Size = new System.Drawing.Size(400, 276);
            this.lsvFilesToPDF.TabIndex = 3;
            this.lsvFilesToPDF.UseCompatibleStateImageBehavior = false;
            this.lsvFilesToPDF.View = System.Windows.Forms.View.Details;
            this.lsvFilesToPDF.Name = "lsvFilesToPDF";
            this.lsvFilesToPDF.SelectedIndexChanged += new System.EventHandler(this.lsvFilesToPDF_SelectedIndexChanged);
            this.lsvFilesToPDF.Click += new System.EventHandler(this.lsvFilesToPDF_Click);
            this.lsvFilesToPDF.KeyDown += new System.Windows.Forms.KeyEventHandler(this.lsvFilesToPDF_KeyDown);
            this.lsvFilesToPDF.KeyUp += new System.Windows.Forms.KeyEventHandler(this.lsvFilesToPDF_KeyUp);
            this.lsvFilesToPDF.ColumnClick += new System.Windows.Forms.ColumnClickEventHandler(this.lsvFilesToPDF_ColumnClick);
            // 
            // colFileName
            // 
            this.colFileName.Text = "File Name";
            this.colFileName.Width = 200;
            // 
            // colSize
            // 
            this.colSize.Text = "Size";
            this.colSize.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.colSize.Width = 80;
            this.colSize.Name = "colSize";
            // 
            // colPath
            // 
            this.colPath.Text = "Path";
            this.colPath.Width = 110;
            this.colPath.Name = "colPath";
            // 
            // btnAddFolder
            // 
            this.btnAddFolder.Location = new System.Drawing.Point(409, 20);
            this.btnAddFolder.Size = new System.Drawing.Size(88, 24);
            this.btnAddFolder.TabIndex = 4;
            this.btnAddFolder.Text = "Add Folder";
            this.btnAddFolder.UseVisualStyleBackColor = true;
            this.btnAddFolder.Name = "btnAddFolder";
            this.btnAddFolder.Click += new System.EventHandler(this.btnAddFolder_Click);
            // 
            // btnAddFile
            // 
            this.btnAddFile.Location = new System.Drawing.Point(409, 48);
            this.btnAddFile.Size = new System.Drawing.Size(88, 24);
            this.btnAddFile.TabIndex = 5;
            this.btnAddFile.Text = "Add File";
            this.btnAddFile.UseVisualStyleBackColor = true;
            this.btnAddFile.Name = "btnAddFile";
            this.btnAddFile.Click += new System.EventHandler(this.btnAddFile_Click);
            // 
            // btnRemove
            // 
            this.btnRemove.Location = new System.Drawing.Point(409, 76);
            this.btnRemove.Size = new System.Drawing.Size(88, 24);
            this.btnRemove.TabIndex = 6;
            this.btnRemove.Text = "Remove";
            this.btnRemove.UseVisualStyleBackColor = true;
            this.btnRemove.Name = "btnRemove";
            this.btnRemove.Click += new System.EventHandler(this.btnRemove_Click);
            // 
            // btnUP
            // 
            this.btnUP.Location = new System.Drawing.Point(409, 116);
            this.btnUP.Size = new System.Drawing.Size(88, 24);
            this.btnUP.TabIndex = 7;
            this.btnUP.Text = "Up";
            this.btnUP.UseVisualStyleBackColor = true;
            this.btnUP.Name = "btnUP";
            this.btnUP.Click += new System.EventHandler(this.btnUP_Click);
            // 
            // btnDown
            // 
            this.btnDown.Location = new System.Drawing.Point(409, 144);
            this.btnDown.Size = new System.Drawing.Size(88, 24);
            this.btnDown.TabIndex = 8;
            this.btnDown.Text = "Down";
            this.btnDown.UseVisualStyleBackColor = true;
            this.btnDown.Name = "btnDown";
            this.btnDown.Click += new System.EventHandler(this.btnDown_Click);
            // 
            // grbPreview
            // 
            this.grbPreview.Controls.Add(this.chkPreview);
            this.grbPreview.Controls.Add(this.picSource);
            this.grbPreview.Location = new System.Drawing.Point(514, 30);
            this.grbPreview.Size = new System.Drawing.Size(222, 300);
            this.grbPreview.TabIndex = 9;
            this.grbPreview.TabStop = false;
            this.grbPreview.Text = "Preview";
            this.grbPreview.Name = "grbPreview";
            // 
            // chkPreview
            // 
            this.chkPreview.AutoSize = true;
            this.chkPreview.Location = new System.Drawing.Point(8, 18);
            this.chkPreview.Size = new System.Drawing.Size(64, 17);
            this.chkPreview.TabIndex = 10;
            this.chkPreview.Text = "Preview";
            this.chkPreview.UseVisualStyleBackColor = true;
            this.chkPreview.Name = "chkPreview";
            this.chkPreview.CheckedChanged += new System.EventHandler(this.chkPreview_CheckedChanged);
            // 
            // picSource
            // 
            this.picSource.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.picSource.Location = new System.Drawing.Point(8, 40);
            this.picSource.Size = new System.Drawing.Size(206, 252);
            this.picSource.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.picSource.TabStop = false;
            this.picSource.Name = "picSource";
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.grbType);
            this.panel2.Controls.Add(this.grbCompression);
            this.panel2.Controls.Add(this.grbDestination);
            this.panel2.Controls.Add(this.grbFileName);
            this.panel2.Location = new System.Drawing.Point(8, 336);
            this.panel2.Size = new System.Drawing.Size(728, 130);
            this.panel2.TabIndex = 11;
            this.panel2.Name = "panel2";
            // 
            // grbType
            // 
            this.grbType.Controls.Add(this.lblOutputFormat);
            this.grbType.Controls.Add(this.rdoPDF);
            this.grbType.Controls.Add(this.rdoTIFF);
            this.grbType.Location = new System.Drawing.Point(0, 0);
            this.grbType.Size = new System.Drawing.Size(150, 124);
            this.grbType.TabIndex = 12;
            this.grbType.TabStop = false;
            this.grbType.Name = "grbType";
            // 
            // lblOutputFormat
            // 
            this.lblOutputFormat.AutoSize = true;
            this.lblOutputFormat.Location = new System.Drawing.Point(8, 16);
            this.lblOutputFormat.Size = new System.Drawing.Size(80, 13);
            this.lblOutputFormat.Text = "Output format";
            this.lblOutputFormat.Name = "lblOutputFormat";
            // 
            // rdoPDF
            // 
            this.rdoPDF.AutoSize = true;
            this.rdoPDF.Location = new System.Drawing.Point(12, 40);
            this.rdoPDF.Size = new System.Drawing.Size(46, 17);
            this.rdoPDF.TabIndex = 13;
            this.rdoPDF.Text = "PDF";
            this.rdoPDF.UseVisualStyleBackColor = true;
            this.rdoPDF.Name = "rdoPDF";
            this.rdoPDF.CheckedChanged += new System.EventHandler(this.rdoPDF_CheckedChanged);
            // 
            // rdoTIFF
            // 
            this.rdoTIFF.AutoSize = true;
            this.rdoTIFF.Location = new System.Drawing.Point(12, 64);
            this.rdoTIFF.Size = new System.Drawing.Size(50, 17);
            this.rdoTIFF.TabIndex = 14;
            this.rdoTIFF.Text = "TIFF";
            this.rdoTIFF.UseVisualStyleBackColor = true;
            this.rdoTIFF.Name = "rdoTIFF";
            this.rdoTIFF.CheckedChanged += new System.EventHandler(this.rdoTIFF_CheckedChanged);
            // 
            // grbCompression
            // 
            this.grbCompression.Controls.Add(this.lblCompression);
            this.grbCompression.Controls.Add(this.cboCompression);
            this.grbCompression.Controls.Add(this.lblThreshold);
            this.grbCompression.Controls.Add(this.lblTholdVal);
            this.grbCompression.Controls.Add(this.tckThreshold);
            this.grbCompression.Location = new System.Drawing.Point(156, 0);
            this.grbCompression.Size = new System.Drawing.Size(200, 124);
            this.grbCompression.TabIndex = 15;
            this.grbCompression.TabStop = false;
            this.grbCompression.Name = "grbCompression";
            // 
            // lblCompression
            // 
            this.lblCompression.AutoSize = true;
            this.lblCompression.Location = new System.Drawing.Point(8, 16);
            this.lblCompression.Size = new System.Drawing.Size(70, 13);
            this.lblCompression.Text = "Compression";
            this.lblCompression.Name = "lblCompression";
            // 
            // cboCompression
            // 
            this.cboCompression.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboCompression.FormattingEnabled = true;
            this.cboCompression.Location = new System.Drawing.Point(10, 34);
            this.cboCompression.Size = new System.Drawing.Size(180, 21);
            this.cboCompression.TabIndex = 16;
            this.cboCompression.Name = "cboCompression";
            this.cboCompression.SelectedIndexChanged += new System.EventHandler(this.cboCompression_SelectedIndexChanged);
            // 
            // lblThreshold
            // 
            this.lblThreshold.AutoSize = true;
            this.lblThreshold.Location = new System.Drawing.Point(8, 62);
            this.lblThreshold.Size = new System.Drawing.Size(54, 13);
            this.lblThreshold.Text = "Threshold";
            this.lblThreshold.Name = "lblThreshold";
            // 
            // lblTholdVal
            // 
            this.lblTholdVal.AutoSize = true;
            this.lblTholdVal.Location = new System.Drawing.Point(150, 62);
            this.lblTholdVal.Size = new System.Drawing.Size(31, 13);
            this.lblTholdVal.Text = "0500";
            this.lblTholdVal.Name = "lblTholdVal";
            // 
            // tckThreshold
            // 
            this.tckThreshold.LargeChange = 10;
            this.tckThreshold.Location = new System.Drawing.Point(6, 78);
            this.tckThreshold.Maximum = 76;
            this.tckThreshold.Size = new System.Drawing.Size(188, 45);
            this.tckThreshold.TabIndex = 17;
            this.tckThreshold.TickFrequency = 5;
            this.tckThreshold.Value = 50;
            this.tckThreshold.Name = "tckThreshold";
            this.tckThreshold.ValueChanged += new System.EventHandler(this.tckThreshold_ValueChanged);
            this.tckThreshold.Scroll += new System.EventHandler(this.tckThreshold_Scroll);
            this.tckThreshold.MouseUp += new System.Windows.Forms.MouseEventHandler(this.tckThreshold_MouseUp);
            this.tckThreshold.KeyUp += new System.Windows.Forms.KeyEventHandler(this.tckThreshold_KeyUp);
            // 
            // grbDestination
            // 
            this.grbDestination.Controls.Add(this.lblSaveAs);
            this.grbDestination.Controls.Add(this.txtDestination);
            this.grbDestination.Controls.Add(this.btnBrower);
            this.grbDestination.Location = new System.Drawing.Point(362, 0);
            this.grbDestination.Size = new System.Drawing.Size(366, 60);
            this.grbDestination.TabIndex = 18;
            this.grbDestination.TabStop = false;
            this.grbDestination.Name = "grbDestination";
            // 
            // lblSaveAs
            // 
            this.lblSaveAs.AutoSize = true;
            this.lblSaveAs.Location = new System.Drawing.Point(8, 16);
            this.lblSaveAs.Size = new System.Drawing.Size(46, 13);
            this.lblSaveAs.Text = "Save as";
            this.lblSaveAs.Name = "lblSaveAs";
            // 
            // txtDestination
            // 
            this.txtDestination.Location = new System.Drawing.Point(10, 32);
            this.txtDestination.Size = new System.Drawing.Size(262, 20);
            this.txtDestination.TabIndex = 19;
            this.txtDestination.Name = "txtDestination";
            this.txtDestination.TextChanged += new System.EventHandler(this.txtDestination_TextChanged);
            this.txtDestination.MouseHover += new System.EventHandler(this.txtDestination_MouseHover);
            // 
            // btnBrower
            // 
            this.btnBrower.Location = new System.Drawing.Point(278, 30);
            this.btnBrower.Size = new System.Drawing.Size(80, 23);
            this.btnBrower.TabIndex = 20;
            this.btnBrower.Text = "Browse";
            this.btnBrower.UseVisualStyleBackColor = true;
            this.btnBrower.Name = "btnBrower";
            this.btnBrower.Click += new System.EventHandler(this.btnBrower_Click);
            this.btnBrower.MouseHover += new System.EventHandler(this.btnBrower_MouseHover);
            // 
            // grbFileName
            // 
            this.grbFileName.Controls.Add(this.lblFileName);
            this.grbFileName.Controls.Add(this.txtFileName);
            this.grbFileName.Location = new System.Drawing.Point(362, 64);
            this.grbFileName.Size = new System.Drawing.Size(366, 60);
            this.grbFileName.TabIndex = 21;
            this.grbFileName.TabStop = false;
            this.grbFileName.Name = "grbFileName";
            // 
            // lblFileName
            // 
            this.lblFileName.AutoSize = true;
            this.lblFileName.Location = new System.Drawing.Point(8, 16);
            this.lblFileName.Size = new System.Drawing.Size(52, 13);
            this.lblFileName.Text = "File name";
            this.lblFileName.Name = "lblFileName";
            // 
            // txtFileName
            // 
            this.txtFileName.Location = new System.Drawing.Point(10, 32);
            this.txtFileName.Size = new System.Drawing.Size(262, 20);
            this.txtFileName.TabIndex = 22;
            this.txtFileName.Name = "txtFileName";
            this.txtFileName.TextChanged += new System.EventHandler(this.txtFileName_TextChanged);
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.pgbPDF);
            this.panel3.Controls.Add(this.lblStatProc);
            this.panel3.Controls.Add(this.lblTime);
            this.panel3.Controls.Add(this.btnnonThreadProc);
            this.panel3.Controls.Add(this.btnTiff);
            this.panel3.Controls.Add(this.btnOffice);
            this.panel3.Controls.Add(this.btnPdfCreate);
            this.panel3.Controls.Add(this.btnStop);
            this.panel3.Controls.Add(this.btnCancel);
            this.panel3.Controls.Add(this.btnExit);
            this.panel3.Location = new System.Drawing.Point(8, 470);
            this.panel3.Size = new System.Drawing.Size(728, 70);
            this.panel3.TabIndex = 23;
            this.panel3.Name = "panel3";
            // 
            // pgbPDF
            // 
            this.pgbPDF.Location = new System.Drawing.Point(0, 4);
            this.pgbPDF.Size = new System.Drawing.Size(728, 14);
            this.pgbPDF.TabIndex = 24;
            this.pgbPDF.Name = "pgbPDF";
            // 
            // lblStatProc
            // 
            this.lblStatProc.AutoSize = true;
            this.lblStatProc.Location = new System.Drawing.Point(0, 22);
            this.lblStatProc.Size = new System.Drawing.Size(0, 13);
            this.lblStatProc.Name = "lblStatProc";
            // 
            // lblTime
            // 
            this.lblTime.AutoSize = true;
            this.lblTime.Location = new System.Drawing.Point(200, 22);
            this.lblTime.Size = new System.Drawing.Size(0, 13);
            this.lblTime.Name = "lblTime";
            // 
            // btnnonThreadProc
            // 
            this.btnnonThreadProc.Location = new System.Drawing.Point(0, 40);
            this.btnnonThreadProc.Size = new System.Drawing.Size(60, 26);
            this.btnnonThreadProc.TabIndex = 25;
            this.btnnonThreadProc.Text = "Test";
            this.btnnonThreadProc.UseVisualStyleBackColor = true;
            this.btnnonThreadProc.Name = "btnnonThreadProc";
            this.btnnonThreadProc.Click += new System.EventHandler(this.btnNonThreadProc_Click);
            // 
            // btnTiff
            // 
            this.btnTiff.Location = new System.Drawing.Point(64, 40);
            this.btnTiff.Size = new System.Drawing.Size(60, 26);
            this.btnTiff.TabIndex = 26;
            this.btnTiff.Text = "Tiff";
            this.btnTiff.UseVisualStyleBackColor = true;
            this.btnTiff.Name = "btnTiff";
            this.btnTiff.Click += new System.EventHandler(this.btnTiff_Click);
            // 
            // btnOffice
            // 
            this.btnOffice.Location = new System.Drawing.Point(128, 40);
            this.btnOffice.Size = new System.Drawing.Size(60, 26);
            this.btnOffice.TabIndex = 27;
            this.btnOffice.Text = "Office";
            this.btnOffice.UseVisualStyleBackColor = true;
            this.btnOffice.Name = "btnOffice";
            this.btnOffice.Click += new System.EventHandler(this.btnOffice_Click);
            // 
            // btnPdfCreate
            // 
            this.btnPdfCreate.Location = new System.Drawing.Point(404, 40);
            this.btnPdfCreate.Size = new System.Drawing.Size(78, 26);
            this.btnPdfCreate.TabIndex = 28;
            this.btnPdfCreate.Text = "Create";
            this.btnPdfCreate.UseVisualStyleBackColor = true;
            this.btnPdfCreate.Name = "btnPdfCreate";
            this.btnPdfCreate.Click += new System.EventHandler(this.btnPdfCreate_Click);
            this.btnPdfCreate.MouseHover += new System.EventHandler(this.btnPdfCreate_MouseHover);
            // 
            // btnStop
            // 
            this.btnStop.Location = new System.Drawing.Point(486, 40);
            this.btnStop.Size = new System.Drawing.Size(78, 26);
            this.btnStop.TabIndex = 29;
            this.btnStop.Text = "Stop";
            this.btnStop.UseVisualStyleBackColor = true;
            this.btnStop.Name = "btnStop";
            this.btnStop.Click += new System.EventHandler(this.btnStop_Click);
            this.btnStop.MouseHover += new System.EventHandler(this.btnStop_MouseHover);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(568, 40);
            this.btnCancel.Size = new System.Drawing.Size(78, 26);
            this.btnCancel.TabIndex = 30;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            this.btnCancel.MouseHover += new System.EventHandler(this.btnCancel_MouseHover);
            // 
            // btnExit
            // 
            this.btnExit.Location = new System.Drawing.Point(650, 40);
            this.btnExit.Size = new System.Drawing.Size(78, 26);
            this.btnExit.TabIndex = 31;
            this.btnExit.Text = "Exit";
            this.btnExit.UseVisualStyleBackColor = true;
            this.btnExit.Name = "btnExit";
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            this.btnExit.MouseHover += new System.EventHandler(this.btnExit_MouseHover);
            // 
            // statCombinePDF
            // 
            this.statCombinePDF.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Statlbl});
            this.statCombinePDF.Location = new System.Drawing.Point(0, 548);
            this.statCombinePDF.Size = new System.Drawing.Size(744, 22);
            this.statCombinePDF.TabIndex = 32;
            this.statCombinePDF.Text = "statusStrip1";
            this.statCombinePDF.Name = "statCombinePDF";
            // 
            // Statlbl
            // 
            this.Statlbl.Size = new System.Drawing.Size(39, 17);
            this.Statlbl.Text = "Ready";
            this.Statlbl.Name = "Statlbl";
            // 
            // openFileDlgAddFile
            // 
            this.openFileDlgAddFile.Multiselect = true;
            // 
            // toolTipPDF
            // 
            // 
            // frmPdfManager
            // 
            this.Controls.Add(this.mnuMultiDocMan);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.grbPreview);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.statCombinePDF);
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(744, 570);
            this.MainMenuStrip = this.mnuMultiDocMan;
            this.Name = "frmPdfManager";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Combine PDF / TIFF";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmPdfManager_FormClosing);
            this.Load += new System.EventHandler(this.frmPdfManager_Load);
            this.Resize += new System.EventHandler(this.frmPdfManager_Resize);
            ((System.ComponentModel.ISupportInitialize)(this.picSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tckThreshold)).EndInit();
            this.statCombinePDF.ResumeLayout(false);
            this.statCombinePDF.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.grbFileName.ResumeLayout(false);
            this.grbFileName.PerformLayout();
            this.grbDestination.ResumeLayout(false);
            this.grbDestination.PerformLayout();
            this.grbCompression.ResumeLayout(false);
            this.grbCompression.PerformLayout();
            this.grbType.ResumeLayout(false);
            this.grbType.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.grbPreview.ResumeLayout(false);
            this.grbPreview.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.mnuMultiDocMan.ResumeLayout(false);
            this.mnuMultiDocMan.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
