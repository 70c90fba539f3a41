namespace VelvoVia
{
    partial class frmEbookCreator
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.pnlMain = new System.Windows.Forms.Panel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.btnScrollUp = new System.Windows.Forms.Button();
            this.pnlBook = new System.Windows.Forms.Panel();
            this.tStBook = new System.Windows.Forms.ToolStrip();
            this.btnScrollDown = new System.Windows.Forms.Button();
            this.btnAddBook = new System.Windows.Forms.Button();
            this.panel5 = new System.Windows.Forms.Panel();
            this.label3 = new System.Windows.Forms.Label();
            this.lsvFilesToPDF = new System.Windows.Forms.ListView();
            this.colFileName = new System.Windows.Forms.ColumnHeader();
            this.colSize = new System.Windows.Forms.ColumnHeader();
            this.colPath = new System.Windows.Forms.ColumnHeader();
            this.btnAddFolder = new System.Windows.Forms.Button();
            this.btnAddFile = new System.Windows.Forms.Button();
            this.btnRemove = new System.Windows.Forms.Button();
            this.btnUP = new System.Windows.Forms.Button();
            this.btnDown = new System.Windows.Forms.Button();
            this.panel8 = new System.Windows.Forms.Panel();
            this.chkPreview = new System.Windows.Forms.CheckBox();
            this.picSource = new System.Windows.Forms.PictureBox();
            this.panel11 = new System.Windows.Forms.Panel();
            this.label6 = new System.Windows.Forms.Label();
            this.picPDF = new System.Windows.Forms.PictureBox();
            this.picTif = new System.Windows.Forms.PictureBox();
            this.label7 = new System.Windows.Forms.Label();
            this.pnlTiffCps = new System.Windows.Forms.Panel();
            this.label8 = new System.Windows.Forms.Label();
            this.cboTiffCps = new System.Windows.Forms.ComboBox();
            this.chkSmallSize = new System.Windows.Forms.CheckBox();
            this.pnlOptSet = new System.Windows.Forms.Panel();
            this.cboFileSizeLev = new System.Windows.Forms.ComboBox();
            this.btnOptions = new System.Windows.Forms.Button();
            this.lblInfo = new System.Windows.Forms.Label();
            this.panel14 = new System.Windows.Forms.Panel();
            this.lblSaveAs = new System.Windows.Forms.Label();
            this.txtDestination = new System.Windows.Forms.TextBox();
            this.btnBrower = new System.Windows.Forms.Button();
            this.lblFileName = new System.Windows.Forms.Label();
            this.txtFileName = new System.Windows.Forms.TextBox();
            this.chkMultiName = new System.Windows.Forms.CheckBox();
            this.chkOpenOutput = new System.Windows.Forms.CheckBox();
            this.pgb1 = new System.Windows.Forms.ProgressBar();
            this.pgbAll = new System.Windows.Forms.ProgressBar();
            this.statPDF = new System.Windows.Forms.Label();
            this.btnPdfCreate = new System.Windows.Forms.Button();
            this.btnCancleProc = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.stsPDF = new System.Windows.Forms.StatusStrip();
            this.openFileDlgAddFile = new System.Windows.Forms.OpenFileDialog();
            this.toolStripButton23 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton35 = new System.Windows.Forms.ToolStripButton();
            this.pnlMain.SuspendLayout();
            this.panel3.SuspendLayout();
            this.pnlBook.SuspendLayout();
            this.tStBook.SuspendLayout();
            this.panel5.SuspendLayout();
            this.panel8.SuspendLayout();
            this.panel11.SuspendLayout();
            this.pnlTiffCps.SuspendLayout();
            this.pnlOptSet.SuspendLayout();
            this.panel14.SuspendLayout();
            this.stsPDF.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picPDF)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picTif)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlMain
            // 
            this.pnlMain.Controls.Add(this.panel3);
            this.pnlMain.Controls.Add(this.panel5);
            this.pnlMain.Controls.Add(this.panel8);
            this.pnlMain.Controls.Add(this.panel11);
            this.pnlMain.Controls.Add(this.panel14);
            this.pnlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlMain.Location = new System.Drawing.Point(0, 0);
            this.pnlMain.Size = new System.Drawing.Size(784, 539);
            this.pnlMain.TabIndex = 0;
            this.pnlMain.Name = "pnlMain";
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.label1);
            this.panel3.Controls.Add(this.btnScrollUp);
            this.panel3.Controls.Add(this.pnlBook);
            this.panel3.Controls.Add(this.btnScrollDown);
            this.panel3.Controls.Add(this.btnAddBook);
            this.panel3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel3.Location = new System.Drawing.Point(8, 8);
            this.panel3.Size = new System.Drawing.Size(150, 330);
            this.panel3.TabIndex = 0;
            this.panel3.Name = "panel3";
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(4, 4);
            this.label1.Size = new System.Drawing.Size(140, 16);
            this.label1.Text = "Books";
            this.label1.Name = "label1";
            // 
            // btnScrollUp
            // 
            this.btnScrollUp.Location = new System.Drawing.Point(4, 22);
            this.btnScrollUp.Size = new System.Drawing.Size(140, 20);
            this.btnScrollUp.TabIndex = 0;
            this.btnScrollUp.Text = "\u25B2";
            this.btnScrollUp.UseVisualStyleBackColor = true;
            this.btnScrollUp.Name = "btnScrollUp";
            this.btnScrollUp.Click += new System.EventHandler(this.btnScrollUp_Click);
            // 
            // pnlBook
            // 
            this.pnlBook.Controls.Add(this.tStBook);
            this.pnlBook.Location = new System.Drawing.Point(4, 44);
            this.pnlBook.Size = new System.Drawing.Size(140, 226);
            this.pnlBook.TabIndex = 1;
            this.pnlBook.Name = "pnlBook";
            // 
            // tStBook
            // 
            this.tStBook.Dock = System.Windows.Forms.DockStyle.None;
            this.tStBook.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.tStBook.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.VerticalStackWithOverflow;
            this.tStBook.Location = new System.Drawing.Point(0, 0);
            this.tStBook.Size = new System.Drawing.Size(140, 25);
            this.tStBook.TabIndex = 0;
            this.tStBook.Name = "tStBook";
            this.tStBook.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.tStBook_MouseDoubleClick);
            // 
            // btnScrollDown
            // 
            this.btnScrollDown.Location = new System.Drawing.Point(4, 272);
            this.btnScrollDown.Size = new System.Drawing.Size(140, 20);
            this.btnScrollDown.TabIndex = 2;
            this.btnScrollDown.Text = "\u25BC";
            this.btnScrollDown.UseVisualStyleBackColor = true;
            this.btnScrollDown.Name = "btnScrollDown";
            this.btnScrollDown.Click += new System.EventHandler(this.btnScrollDown_Click);
            // 
            // btnAddBook
            // 
            this.btnAddBook.Location = new System.Drawing.Point(4, 298);
            this.btnAddBook.Size = new System.Drawing.Size(140, 24);
            this.btnAddBook.TabIndex = 3;
            this.btnAddBook.Text = "Add Book";
            this.btnAddBook.UseVisualStyleBackColor = true;
            this.btnAddBook.Name = "btnAddBook";
            this.btnAddBook.Click += new System.EventHandler(this.btnAddBook_Click);
            // 
            // panel5
            // 
            this.panel5.Controls.Add(this.label3);
            this.panel5.Controls.Add(this.lsvFilesToPDF);
            this.panel5.Controls.Add(this.btnAddFolder);
            this.panel5.Controls.Add(this.btnAddFile);
            this.panel5.Controls.Add(this.btnRemove);
            this.panel5.Controls.Add(this.btnUP);
            this.panel5.Controls.Add(this.btnDown);
            this.panel5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel5.Location = new System.Drawing.Point(164, 8);
            this.panel5.Size = new System.Drawing.Size(400, 330);
            this.panel5.TabIndex = 1;
            this.panel5.Name = "panel5";
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(4, 4);
            this.label3.Size = new System.Drawing.Size(300, 16);
            this.label3.Text = "Pages of the selected book";
            this.label3.Name = "label3";
            // 
            // lsvFilesToPDF
            // 
            this.lsvFilesToPDF.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.colFileName,
            this.colSize,
            this.colPath});
            this.lsvFilesToPDF.FullRowSelect = true;
            this.lsvFilesToPDF.HideSelection = false;
            this.lsvFilesToPDF.Location = new System.Drawing.Point(4, 22);
            this.lsvFilesToPDF.Size = new System.Drawing.Size(300, 300);
            this.lsvFilesToPDF.TabIndex = 0;
            this.lsvFilesToPDF.UseCompatibleStateImageBehavior = false;
            this.lsvFilesToPDF.View = System.Windows.Forms.View.Details;
            this.lsvFilesToPDF.Name = "lsvFilesToPDF";
            this.lsvFilesToPDF.SelectedIndexChanged += new System.EventHandler(this.lsvFilesToPDF_SelectedIndexChanged);
            this.lsvFilesToPDF.Click += new System.EventHandler(this.lsvFilesToPDF_Click);
            this.lsvFilesToPDF.KeyDown += new System.Windows.Forms.KeyEventHandler(this.lsvFilesToPDF_KeyDown);
            this.lsvFilesToPDF.KeyUp += new System.Windows.Forms.KeyEventHandler(this.lsvFilesToPDF_KeyUp);
            // 
            // colFileName
            // 
            this.colFileName.Text = "File Name";
            this.colFileName.Width = 150;
            // 
            // colSize
            // 
            this.colSize.Text = "Size";
            this.colSize.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.colSize.Width = 70;
            this.colSize.Name = "colSize";
            // 
            // colPath
            // 
            this.colPath.Text = "Other Info";
            this.colPath.Width = 0;
            this.colPath.Name = "colPath";
            // 
            // btnAddFolder
            // 
            this.btnAddFolder.Location = new System.Drawing.Point(310, 22);
            this.btnAddFolder.Size = new System.Drawing.Size(84, 24);
            this.btnAddFolder.TabIndex = 1;
            this.btnAddFolder.Text = "Add Folder";
            this.btnAddFolder.UseVisualStyleBackColor = true;
            this.btnAddFolder.Name = "btnAddFolder";
            this.btnAddFolder.Click += new System.EventHandler(this.btnAddFolder_Click);
            // 
            // btnAddFile
            // 
            this.btnAddFile.Location = new System.Drawing.Point(310, 50);
            this.btnAddFile.Size = new System.Drawing.Size(84, 24);
            this.btnAddFile.TabIndex = 2;
            this.btnAddFile.Text = "Add File";
            this.btnAddFile.UseVisualStyleBackColor = true;
            this.btnAddFile.Name = "btnAddFile";
            this.btnAddFile.Click += new System.EventHandler(this.btnAddFile_Click);
            // 
            // btnRemove
            // 
            this.btnRemove.Location = new System.Drawing.Point(310, 78);
            this.btnRemove.Size = new System.Drawing.Size(84, 24);
            this.btnRemove.TabIndex = 3;
            this.btnRemove.Text = "Remove";
            this.btnRemove.UseVisualStyleBackColor = true;
            this.btnRemove.Name = "btnRemove";
            this.btnRemove.Click += new System.EventHandler(this.btnRemove_Click);
            // 
            // btnUP
            // 
            this.btnUP.Location = new System.Drawing.Point(310, 118);
            this.btnUP.Size = new System.Drawing.Size(84, 24);
            this.btnUP.TabIndex = 4;
            this.btnUP.Text = "Up";
            this.btnUP.UseVisualStyleBackColor = true;
            this.btnUP.Name = "btnUP";
            this.btnUP.Click += new System.EventHandler(this.btnUP_Click);
            // 
            // btnDown
            // 
            this.btnDown.Location = new System.Drawing.Point(310, 146);
            this.btnDown.Size = new System.Drawing.Size(84, 24);
            this.btnDown.TabIndex = 5;
            this.btnDown.Text = "Down";
            this.btnDown.UseVisualStyleBackColor = true;
            this.btnDown.Name = "btnDown";
            this.btnDown.Click += new System.EventHandler(this.btnDown_Click);
            // 
            // panel8
            // 
            this.panel8.Controls.Add(this.chkPreview);
            this.panel8.Controls.Add(this.picSource);
            this.panel8.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel8.Location = new System.Drawing.Point(570, 8);
            this.panel8.Size = new System.Drawing.Size(206, 330);
            this.panel8.TabIndex = 2;
            this.panel8.Name = "panel8";
            // 
            // chkPreview
            // 
            this.chkPreview.AutoSize = true;
            this.chkPreview.Location = new System.Drawing.Point(4, 4);
            this.chkPreview.Size = new System.Drawing.Size(64, 17);
            this.chkPreview.TabIndex = 0;
            this.chkPreview.Text = "Preview";
            this.chkPreview.UseVisualStyleBackColor = true;
            this.chkPreview.Name = "chkPreview";
            this.chkPreview.CheckedChanged += new System.EventHandler(this.chkPreview_CheckedChanged);
            // 
            // picSource
            // 
            this.picSource.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.picSource.Location = new System.Drawing.Point(4, 24);
            this.picSource.Size = new System.Drawing.Size(196, 298);
            this.picSource.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.picSource.TabStop = false;
            this.picSource.Name = "picSource";
            // 
            // panel11
            // 
            this.panel11.Controls.Add(this.label6);
            this.panel11.Controls.Add(this.picPDF);
            this.panel11.Controls.Add(this.picTif);
            this.panel11.Controls.Add(this.label7);
            this.panel11.Controls.Add(this.pnlTiffCps);
            this.panel11.Controls.Add(this.chkSmallSize);
            this.panel11.Controls.Add(this.pnlOptSet);
            this.panel11.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel11.Location = new System.Drawing.Point(8, 344);
            this.panel11.Size = new System.Drawing.Size(360, 168);
            this.panel11.TabIndex = 3;
            this.panel11.Name = "panel11";
            // 
            // label6
            // 
            this.label6.Location = new System.Drawing.Point(4, 4);
            this.label6.Size = new System.Drawing.Size(100, 16);
            this.label6.Text = "Output format";
            this.label6.Name = "label6";
            // 
            // picPDF
            // 
            this.picPDF.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.picPDF.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picPDF.Location = new System.Drawing.Point(8, 22);
            this.picPDF.Size = new System.Drawing.Size(50, 50);
            this.picPDF.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.picPDF.TabStop = false;
            this.picPDF.Name = "picPDF";
            this.picPDF.Click += new System.EventHandler(this.picPDF_Click);
            // 
            // picTif
            // 
            this.picTif.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.picTif.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picTif.Location = new System.Drawing.Point(66, 22);
            this.picTif.Size = new System.Drawing.Size(50, 50);
            this.picTif.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.picTif.TabStop = false;
            this.picTif.Name = "picTif";
            this.picTif.Click += new System.EventHandler(this.picTif_Click);
            // 
            // label7
            // 
            this.label7.Location = new System.Drawing.Point(8, 74);
            this.label7.Size = new System.Drawing.Size(110, 16);
            this.label7.Text = "PDF          TIFF";
            this.label7.Name = "label7";
            // 
            // pnlTiffCps
            // 
            this.pnlTiffCps.Controls.Add(this.label8);
            this.pnlTiffCps.Controls.Add(this.cboTiffCps);
            this.pnlTiffCps.Location = new System.Drawing.Point(126, 22);
            this.pnlTiffCps.Size = new System.Drawing.Size(226, 50);
            this.pnlTiffCps.TabIndex = 0;
            this.pnlTiffCps.Name = "pnlTiffCps";
            // 
            // label8
            // 
            this.label8.Location = new System.Drawing.Point(0, 0);
            this.label8.Size = new System.Drawing.Size(120, 16);
            this.label8.Text = "TIFF compression";
            this.label8.Name = "label8";
            // 
            // cboTiffCps
            // 
            this.cboTiffCps.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboTiffCps.FormattingEnabled = true;
            this.cboTiffCps.Items.AddRange(new object[] {
            "None",
            "LZW",
            "CCITT G3",
            "CCITT G4"});
            this.cboTiffCps.Location = new System.Drawing.Point(0, 18);
            this.cboTiffCps.Size = new System.Drawing.Size(140, 21);
            this.cboTiffCps.TabIndex = 0;
            this.cboTiffCps.Name = "cboTiffCps";
            this.cboTiffCps.SelectedIndexChanged += new System.EventHandler(this.cboTiffCps_SelectedIndexChanged);
            // 
            // chkSmallSize
            // 
            this.chkSmallSize.AutoSize = true;
            this.chkSmallSize.Location = new System.Drawing.Point(8, 96);
            this.chkSmallSize.Size = new System.Drawing.Size(110, 17);
            this.chkSmallSize.TabIndex = 1;
            this.chkSmallSize.Text = "Optimize file size";
            this.chkSmallSize.UseVisualStyleBackColor = true;
            this.chkSmallSize.Name = "chkSmallSize";
            this.chkSmallSize.CheckedChanged += new System.EventHandler(this.chkSmallSize_CheckedChanged);
            // 
            // pnlOptSet
            // 
            this.pnlOptSet.Controls.Add(this.cboFileSizeLev);
            this.pnlOptSet.Controls.Add(this.btnOptions);
            this.pnlOptSet.Controls.Add(this.lblInfo);
            this.pnlOptSet.Location = new System.Drawing.Point(126, 92);
            this.pnlOptSet.Size = new System.Drawing.Size(226, 72);
            this.pnlOptSet.TabIndex = 2;
            this.pnlOptSet.Name = "pnlOptSet";
            // 
            // cboFileSizeLev
            // 
            this.cboFileSizeLev.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboFileSizeLev.FormattingEnabled = true;
            this.cboFileSizeLev.Items.AddRange(new object[] {
            "Very Large",
            "Large",
            "Medium",
            "Small"});
            this.cboFileSizeLev.Location = new System.Drawing.Point(0, 2);
            this.cboFileSizeLev.Size = new System.Drawing.Size(140, 21);
            this.cboFileSizeLev.TabIndex = 0;
            this.cboFileSizeLev.Name = "cboFileSizeLev";
            this.cboFileSizeLev.SelectedIndexChanged += new System.EventHandler(this.cboFileSizeLev_SelectedIndexChanged);
            // 
            // btnOptions
            // 
            this.btnOptions.Location = new System.Drawing.Point(146, 1);
            this.btnOptions.Size = new System.Drawing.Size(76, 23);
            this.btnOptions.TabIndex = 1;
            this.btnOptions.Text = "Options...";
            this.btnOptions.UseVisualStyleBackColor = true;
            this.btnOptions.Name = "btnOptions";
            this.btnOptions.Click += new System.EventHandler(this.btnOptions_Click);
            // 
            // lblInfo
            // 
            this.lblInfo.Location = new System.Drawing.Point(0, 28);
            this.lblInfo.Size = new System.Drawing.Size(222, 42);
            this.lblInfo.Text = "";
            this.lblInfo.Name = "lblInfo";
            // 
            // panel14
            // 
            this.panel14.Controls.Add(this.lblSaveAs);
            this.panel14.Controls.Add(this.txtDestination);
            this.panel14.Controls.Add(this.btnBrower);
            this.panel14.Controls.Add(this.lblFileName);
            this.panel14.Controls.Add(this.txtFileName);
            this.panel14.Controls.Add(this.chkMultiName);
            this.panel14.Controls.Add(this.chkOpenOutput);
            this.panel14.Controls.Add(this.pgb1);
            this.panel14.Controls.Add(this.pgbAll);
            this.panel14.Controls.Add(this.statPDF);
            this.panel14.Controls.Add(this.btnPdfCreate);
            this.panel14.Controls.Add(this.btnCancleProc);
            this.panel14.Controls.Add(this.btnClose);
            this.panel14.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel14.Location = new System.Drawing.Point(374, 344);
            this.panel14.Size = new System.Drawing.Size(402, 168);
            this.panel14.TabIndex = 4;
            this.panel14.Name = "panel14";
            // 
            // lblSaveAs
            // 
            this.lblSaveAs.Location = new System.Drawing.Point(4, 8);
            this.lblSaveAs.Size = new System.Drawing.Size(70, 16);
            this.lblSaveAs.Text = "Save in";
            this.lblSaveAs.Name = "lblSaveAs";
            // 
            // txtDestination
            // 
            this.txtDestination.Location = new System.Drawing.Point(78, 5);
            this.txtDestination.Size = new System.Drawing.Size(236, 20);
            this.txtDestination.TabIndex = 0;
            this.txtDestination.Name = "txtDestination";
            this.txtDestination.TextChanged += new System.EventHandler(this.txtDestination_TextChanged);
            // 
            // btnBrower
            // 
            this.btnBrower.Location = new System.Drawing.Point(318, 4);
            this.btnBrower.Size = new System.Drawing.Size(76, 22);
            this.btnBrower.TabIndex = 1;
            this.btnBrower.Text = "Browse...";
            this.btnBrower.UseVisualStyleBackColor = true;
            this.btnBrower.Name = "btnBrower";
            this.btnBrower.Click += new System.EventHandler(this.btnBrower_Click);
            // 
            // lblFileName
            // 
            this.lblFileName.Location = new System.Drawing.Point(4, 34);
            this.lblFileName.Size = new System.Drawing.Size(70, 16);
            this.lblFileName.Text = "File name";
            this.lblFileName.Name = "lblFileName";
            // 
            // txtFileName
            // 
            this.txtFileName.Location = new System.Drawing.Point(78, 31);
            this.txtFileName.Size = new System.Drawing.Size(236, 20);
            this.txtFileName.TabIndex = 2;
            this.txtFileName.Name = "txtFileName";
            this.txtFileName.TextChanged += new System.EventHandler(this.txtFileName_TextChanged);
            // 
            // chkMultiName
            // 
            this.chkMultiName.AutoSize = true;
            this.chkMultiName.Location = new System.Drawing.Point(78, 56);
            this.chkMultiName.Size = new System.Drawing.Size(140, 17);
            this.chkMultiName.TabIndex = 3;
            this.chkMultiName.Text = "One file per book";
            this.chkMultiName.UseVisualStyleBackColor = true;
            this.chkMultiName.Name = "chkMultiName";
            this.chkMultiName.CheckedChanged += new System.EventHandler(this.chkMultiName_CheckedChanged);
            // 
            // chkOpenOutput
            // 
            this.chkOpenOutput.AutoSize = true;
            this.chkOpenOutput.Location = new System.Drawing.Point(230, 56);
            this.chkOpenOutput.Size = new System.Drawing.Size(140, 17);
            this.chkOpenOutput.TabIndex = 4;
            this.chkOpenOutput.Text = "Open when done";
            this.chkOpenOutput.UseVisualStyleBackColor = true;
            this.chkOpenOutput.Name = "chkOpenOutput";
            // 
            // pgb1
            // 
            this.pgb1.Location = new System.Drawing.Point(4, 80);
            this.pgb1.Size = new System.Drawing.Size(390, 12);
            this.pgb1.TabIndex = 5;
            this.pgb1.Visible = false;
            this.pgb1.Name = "pgb1";
            // 
            // pgbAll
            // 
            this.pgbAll.Location = new System.Drawing.Point(4, 96);
            this.pgbAll.Size = new System.Drawing.Size(390, 12);
            this.pgbAll.TabIndex = 6;
            this.pgbAll.Visible = false;
            this.pgbAll.Name = "pgbAll";
            // 
            // statPDF
            // 
            this.statPDF.Location = new System.Drawing.Point(4, 112);
            this.statPDF.Size = new System.Drawing.Size(390, 16);
            this.statPDF.Text = "";
            this.statPDF.Name = "statPDF";
            // 
            // btnPdfCreate
            // 
            this.btnPdfCreate.Location = new System.Drawing.Point(156, 134);
            this.btnPdfCreate.Size = new System.Drawing.Size(76, 26);
            this.btnPdfCreate.TabIndex = 7;
            this.btnPdfCreate.Text = "Create";
            this.btnPdfCreate.UseVisualStyleBackColor = true;
            this.btnPdfCreate.Name = "btnPdfCreate";
            this.btnPdfCreate.Click += new System.EventHandler(this.btnPdfCreate_Click);
            // 
            // btnCancleProc
            // 
            this.btnCancleProc.Enabled = false;
            this.btnCancleProc.Location = new System.Drawing.Point(237, 134);
            this.btnCancleProc.Size = new System.Drawing.Size(76, 26);
            this.btnCancleProc.TabIndex = 8;
            this.btnCancleProc.Text = "Cancel";
            this.btnCancleProc.UseVisualStyleBackColor = true;
            this.btnCancleProc.Name = "btnCancleProc";
            this.btnCancleProc.Click += new System.EventHandler(this.btnCancleProc_Click);
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(318, 134);
            this.btnClose.Size = new System.Drawing.Size(76, 26);
            this.btnClose.TabIndex = 9;
            this.btnClose.Text = "Close";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Name = "btnClose";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // stsPDF
            // 
            this.stsPDF.Location = new System.Drawing.Point(0, 539);
            this.stsPDF.Size = new System.Drawing.Size(784, 22);
            this.stsPDF.TabIndex = 1;
            this.stsPDF.Name = "stsPDF";
            // 
            // openFileDlgAddFile
            // 
            this.openFileDlgAddFile.Multiselect = true;
            // 
            // toolStripButton23
            // 
            this.toolStripButton23.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButton23.Size = new System.Drawing.Size(23, 20);
            this.toolStripButton23.Text = "book";
            this.toolStripButton23.Name = "toolStripButton23";
            // 
            // toolStripButton35
            // 
            this.toolStripButton35.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButton35.Size = new System.Drawing.Size(23, 20);
            this.toolStripButton35.Text = "book";
            this.toolStripButton35.Name = "toolStripButton35";
            // 
            // frmEbookCreator
            // 
            this.Controls.Add(this.pnlMain);
            this.Controls.Add(this.stsPDF);
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(784, 561);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.Name = "frmEbookCreator";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Ebook Creator";
            this.Load += new System.EventHandler(this.frmEbookCreator_Load);
            ((System.ComponentModel.ISupportInitialize)(this.picSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picPDF)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picTif)).EndInit();
            this.stsPDF.ResumeLayout(false);
            this.stsPDF.PerformLayout();
            this.panel14.ResumeLayout(false);
            this.panel14.PerformLayout();
            this.pnlOptSet.ResumeLayout(false);
            this.pnlOptSet.PerformLayout();
            this.pnlTiffCps.ResumeLayout(false);
            this.pnlTiffCps.PerformLayout();
            this.panel11.ResumeLayout(false);
            this.panel11.PerformLayout();
            this.panel8.ResumeLayout(false);
            this.panel8.PerformLayout();
            this.panel5.ResumeLayout(false);
            this.panel5.PerformLayout();
            this.tStBook.ResumeLayout(false);
            this.tStBook.PerformLayout();
            this.pnlBook.ResumeLayout(false);
            this.pnlBook.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.pnlMain.ResumeLayout(false);
            this.pnlMain.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button btnAddBook;
    }
}
