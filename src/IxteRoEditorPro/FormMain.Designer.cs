namespace IxteRoEditorPro
{
    partial class FormMain
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.fileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.newBookToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.removeAllBooksToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.exitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.leftPageToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.fitWindowToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.fitWidthToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.fitHeightToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.actualSizeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.rotateLeftToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.rotateRightToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.rightPageToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.fitWindowToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.fitWidthToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.fitHeightToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.actualSizeToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.rotateLeftToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.rotateRightToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.processToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.runBatchToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.stopProcessToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.pDFManagerToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.runToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.languageToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.englishToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.thaiToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.koreaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.japanToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.helpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.helpToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.onlineSupportToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator7 = new System.Windows.Forms.ToolStripSeparator();
            this.checkUpdateToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.activationToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.deactivateToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator8 = new System.Windows.Forms.ToolStripSeparator();
            this.aboutIxteRoEditorProToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.fitWindowToolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.fitWidthToolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.fitHeightToolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.actualSizeToolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.rotateLeftToolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.rotateRightToolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.fitWindowToolStripMenuItem3 = new System.Windows.Forms.ToolStripMenuItem();
            this.fitWidthToolStripMenuItem3 = new System.Windows.Forms.ToolStripMenuItem();
            this.fitHeightToolStripMenuItem3 = new System.Windows.Forms.ToolStripMenuItem();
            this.actualSizeToolStripMenuItem3 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.rotateLeftToolStripMenuItem3 = new System.Windows.Forms.ToolStripMenuItem();
            this.rotateRightToolStripMenuItem3 = new System.Windows.Forms.ToolStripMenuItem();
            this.statusMain = new System.Windows.Forms.StatusStrip();
            this.toolStatusLabelProgress = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolProgressMain = new System.Windows.Forms.ToolStripProgressBar();
            this.lblCal = new System.Windows.Forms.ToolStripStatusLabel();
            this.menuMain = new System.Windows.Forms.MenuStrip();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.tableLayoutPanelMain = new System.Windows.Forms.TableLayoutPanel();
            this.pnThumb = new System.Windows.Forms.Panel();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel4 = new System.Windows.Forms.TableLayoutPanel();
            this.lbll1 = new System.Windows.Forms.Label();
            this.lbll2 = new System.Windows.Forms.Label();
            this.lbll3 = new System.Windows.Forms.Label();
            this.lblr1 = new System.Windows.Forms.Label();
            this.lblr2 = new System.Windows.Forms.Label();
            this.lblr3 = new System.Windows.Forms.Label();
            this.lblFileLeft = new System.Windows.Forms.Label();
            this.lblFileRight = new System.Windows.Forms.Label();
            this.lblLeftOut = new System.Windows.Forms.Label();
            this.lblRightOut = new System.Windows.Forms.Label();
            this.lblPlay = new System.Windows.Forms.Label();
            this.btnRunBatch = new System.Windows.Forms.Button();
            this.btnStop = new System.Windows.Forms.Button();
            this.btnPDF = new System.Windows.Forms.Button();
            this.contextMenuLeft = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.contextMenuRight = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.imagePlay = new System.Windows.Forms.ImageList(this.components);
            this.imgAbort = new System.Windows.Forms.ImageList(this.components);
            this.imgPDF = new System.Windows.Forms.ImageList(this.components);
            this.toolTipMain = new System.Windows.Forms.ToolTip(this.components);
            this.picViewL = new PictureControl.PicViewControl();
            this.picViewR = new PictureControl.PicViewControl();
            this.pgLblLeft = new IxteRoEditorPro.ProgressLabel();
            this.pgLblRight = new IxteRoEditorPro.ProgressLabel();
            this.dualThumbBook = new ThumbPagesControl.DualThumbnails();
            this.menuMain.SuspendLayout();
            this.statusMain.SuspendLayout();
            this.contextMenuLeft.SuspendLayout();
            this.contextMenuRight.SuspendLayout();
            this.tableLayoutPanelMain.SuspendLayout();
            this.pnThumb.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel3.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            this.tableLayoutPanel3.SuspendLayout();
            this.tableLayoutPanel4.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuMain
            // 
            this.menuMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileToolStripMenuItem,
            this.leftPageToolStripMenuItem,
            this.rightPageToolStripMenuItem,
            this.processToolStripMenuItem,
            this.languageToolStripMenuItem,
            this.helpToolStripMenuItem});
            this.menuMain.Name = "menuMain";
            // 
            // fileToolStripMenuItem
            // 
            this.fileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.newBookToolStripMenuItem,
            this.removeAllBooksToolStripMenuItem,
            this.toolStripSeparator6,
            this.exitToolStripMenuItem});
            this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
            this.fileToolStripMenuItem.Text = "&File";
            // 
            // leftPageToolStripMenuItem
            // 
            this.leftPageToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fitWindowToolStripMenuItem,
            this.fitWidthToolStripMenuItem,
            this.fitHeightToolStripMenuItem,
            this.actualSizeToolStripMenuItem,
            this.toolStripSeparator1,
            this.rotateLeftToolStripMenuItem,
            this.rotateRightToolStripMenuItem});
            this.leftPageToolStripMenuItem.Name = "leftPageToolStripMenuItem";
            this.leftPageToolStripMenuItem.Text = "&Left page";
            // 
            // rightPageToolStripMenuItem
            // 
            this.rightPageToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fitWindowToolStripMenuItem1,
            this.fitWidthToolStripMenuItem1,
            this.fitHeightToolStripMenuItem1,
            this.actualSizeToolStripMenuItem1,
            this.toolStripSeparator2,
            this.rotateLeftToolStripMenuItem1,
            this.rotateRightToolStripMenuItem1});
            this.rightPageToolStripMenuItem.Name = "rightPageToolStripMenuItem";
            this.rightPageToolStripMenuItem.Text = "&Right page";
            // 
            // processToolStripMenuItem
            // 
            this.processToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.runBatchToolStripMenuItem,
            this.stopProcessToolStripMenuItem,
            this.toolStripSeparator5,
            this.pDFManagerToolStripMenuItem,
            this.runToolStripMenuItem});
            this.processToolStripMenuItem.Name = "processToolStripMenuItem";
            this.processToolStripMenuItem.Text = "&Process";
            // 
            // languageToolStripMenuItem
            // 
            this.languageToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.englishToolStripMenuItem,
            this.thaiToolStripMenuItem,
            this.koreaToolStripMenuItem,
            this.japanToolStripMenuItem});
            this.languageToolStripMenuItem.Name = "languageToolStripMenuItem";
            this.languageToolStripMenuItem.Text = "L&anguage";
            // 
            // helpToolStripMenuItem
            // 
            this.helpToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.helpToolStripMenuItem1,
            this.onlineSupportToolStripMenuItem,
            this.toolStripSeparator7,
            this.checkUpdateToolStripMenuItem,
            this.activationToolStripMenuItem,
            this.deactivateToolStripMenuItem,
            this.toolStripSeparator8,
            this.aboutIxteRoEditorProToolStripMenuItem});
            this.helpToolStripMenuItem.Name = "helpToolStripMenuItem";
            this.helpToolStripMenuItem.Text = "&Help";
            // 
            // contextMenuLeft
            // 
            this.contextMenuLeft.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fitWindowToolStripMenuItem2,
            this.fitWidthToolStripMenuItem2,
            this.fitHeightToolStripMenuItem2,
            this.actualSizeToolStripMenuItem2,
            this.toolStripSeparator3,
            this.rotateLeftToolStripMenuItem2,
            this.rotateRightToolStripMenuItem2});
            this.contextMenuLeft.Name = "contextMenuLeft";
            // 
            // contextMenuRight
            // 
            this.contextMenuRight.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fitWindowToolStripMenuItem3,
            this.fitWidthToolStripMenuItem3,
            this.fitHeightToolStripMenuItem3,
            this.actualSizeToolStripMenuItem3,
            this.toolStripSeparator4,
            this.rotateLeftToolStripMenuItem3,
            this.rotateRightToolStripMenuItem3});
            this.contextMenuRight.Name = "contextMenuRight";
            // 
            // newBookToolStripMenuItem
            // 
            this.newBookToolStripMenuItem.Name = "newBookToolStripMenuItem";
            this.newBookToolStripMenuItem.Text = "&New book";
            this.newBookToolStripMenuItem.Click += new System.EventHandler(this.newBookToolStripMenuItem_Click);
            // 
            // removeAllBooksToolStripMenuItem
            // 
            this.removeAllBooksToolStripMenuItem.Name = "removeAllBooksToolStripMenuItem";
            this.removeAllBooksToolStripMenuItem.Text = "&Remove all books";
            this.removeAllBooksToolStripMenuItem.Click += new System.EventHandler(this.removeAllBooksToolStripMenuItem_Click);
            // 
            // toolStripSeparator6
            // 
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            // 
            // exitToolStripMenuItem
            // 
            this.exitToolStripMenuItem.Name = "exitToolStripMenuItem";
            this.exitToolStripMenuItem.Text = "E&xit";
            this.exitToolStripMenuItem.Click += new System.EventHandler(this.exitToolStripMenuItem_Click);
            // 
            // fitWindowToolStripMenuItem
            // 
            this.fitWindowToolStripMenuItem.Name = "fitWindowToolStripMenuItem";
            this.fitWindowToolStripMenuItem.Text = "Fit &window";
            this.fitWindowToolStripMenuItem.Click += new System.EventHandler(this.fitWindowToolStripMenuItem_Click);
            // 
            // fitWidthToolStripMenuItem
            // 
            this.fitWidthToolStripMenuItem.Name = "fitWidthToolStripMenuItem";
            this.fitWidthToolStripMenuItem.Text = "Fit w&idth";
            this.fitWidthToolStripMenuItem.Click += new System.EventHandler(this.fitWidthToolStripMenuItem_Click);
            // 
            // fitHeightToolStripMenuItem
            // 
            this.fitHeightToolStripMenuItem.Name = "fitHeightToolStripMenuItem";
            this.fitHeightToolStripMenuItem.Text = "Fit &height";
            this.fitHeightToolStripMenuItem.Click += new System.EventHandler(this.fitHeightToolStripMenuItem_Click);
            // 
            // actualSizeToolStripMenuItem
            // 
            this.actualSizeToolStripMenuItem.Name = "actualSizeToolStripMenuItem";
            this.actualSizeToolStripMenuItem.Text = "&Actual size";
            this.actualSizeToolStripMenuItem.Click += new System.EventHandler(this.actualSizeToolStripMenuItem_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            // 
            // rotateLeftToolStripMenuItem
            // 
            this.rotateLeftToolStripMenuItem.Name = "rotateLeftToolStripMenuItem";
            this.rotateLeftToolStripMenuItem.Text = "Rotate &left";
            this.rotateLeftToolStripMenuItem.Click += new System.EventHandler(this.rotateLeftToolStripMenuItem_Click);
            // 
            // rotateRightToolStripMenuItem
            // 
            this.rotateRightToolStripMenuItem.Name = "rotateRightToolStripMenuItem";
            this.rotateRightToolStripMenuItem.Text = "Rotate &right";
            this.rotateRightToolStripMenuItem.Click += new System.EventHandler(this.rotateRightToolStripMenuItem_Click);
            // 
            // fitWindowToolStripMenuItem1
            // 
            this.fitWindowToolStripMenuItem1.Name = "fitWindowToolStripMenuItem1";
            this.fitWindowToolStripMenuItem1.Text = "Fit &window";
            this.fitWindowToolStripMenuItem1.Click += new System.EventHandler(this.fitWindowToolStripMenuItem1_Click);
            // 
            // fitWidthToolStripMenuItem1
            // 
            this.fitWidthToolStripMenuItem1.Name = "fitWidthToolStripMenuItem1";
            this.fitWidthToolStripMenuItem1.Text = "Fit w&idth";
            this.fitWidthToolStripMenuItem1.Click += new System.EventHandler(this.fitWidthToolStripMenuItem1_Click);
            // 
            // fitHeightToolStripMenuItem1
            // 
            this.fitHeightToolStripMenuItem1.Name = "fitHeightToolStripMenuItem1";
            this.fitHeightToolStripMenuItem1.Text = "Fit &height";
            this.fitHeightToolStripMenuItem1.Click += new System.EventHandler(this.fitHeightToolStripMenuItem1_Click);
            // 
            // actualSizeToolStripMenuItem1
            // 
            this.actualSizeToolStripMenuItem1.Name = "actualSizeToolStripMenuItem1";
            this.actualSizeToolStripMenuItem1.Text = "&Actual size";
            this.actualSizeToolStripMenuItem1.Click += new System.EventHandler(this.actualSizeToolStripMenuItem1_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            // 
            // rotateLeftToolStripMenuItem1
            // 
            this.rotateLeftToolStripMenuItem1.Name = "rotateLeftToolStripMenuItem1";
            this.rotateLeftToolStripMenuItem1.Text = "Rotate &left";
            this.rotateLeftToolStripMenuItem1.Click += new System.EventHandler(this.rotateLeftToolStripMenuItem1_Click);
            // 
            // rotateRightToolStripMenuItem1
            // 
            this.rotateRightToolStripMenuItem1.Name = "rotateRightToolStripMenuItem1";
            this.rotateRightToolStripMenuItem1.Text = "Rotate &right";
            this.rotateRightToolStripMenuItem1.Click += new System.EventHandler(this.rotateRightToolStripMenuItem1_Click);
            // 
            // runBatchToolStripMenuItem
            // 
            this.runBatchToolStripMenuItem.Name = "runBatchToolStripMenuItem";
            this.runBatchToolStripMenuItem.Text = "&Run batch";
            this.runBatchToolStripMenuItem.Click += new System.EventHandler(this.runBatchToolStripMenuItem_Click);
            this.runBatchToolStripMenuItem.EnabledChanged += new System.EventHandler(this.runBatchToolStripMenuItem_EnabledChanged);
            this.runBatchToolStripMenuItem.Image = global::IxteRoEditorPro.Properties.Resources.play;
            // 
            // stopProcessToolStripMenuItem
            // 
            this.stopProcessToolStripMenuItem.Name = "stopProcessToolStripMenuItem";
            this.stopProcessToolStripMenuItem.Text = "&Stop";
            this.stopProcessToolStripMenuItem.Click += new System.EventHandler(this.stopProcessToolStripMenuItem_Click);
            this.stopProcessToolStripMenuItem.EnabledChanged += new System.EventHandler(this.stopProcessToolStripMenuItem_EnabledChanged);
            this.stopProcessToolStripMenuItem.Enabled = false;
            this.stopProcessToolStripMenuItem.VisibleChanged += new System.EventHandler(this.stopProcessToolStripMenuItem_VisibleChanged);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            // 
            // pDFManagerToolStripMenuItem
            // 
            this.pDFManagerToolStripMenuItem.Name = "pDFManagerToolStripMenuItem";
            this.pDFManagerToolStripMenuItem.Text = "&PDF manager";
            this.pDFManagerToolStripMenuItem.Click += new System.EventHandler(this.pDFManagerToolStripMenuItem_Click);
            this.pDFManagerToolStripMenuItem.EnabledChanged += new System.EventHandler(this.pDFManagerToolStripMenuItem_EnabledChanged);
            // 
            // runToolStripMenuItem
            // 
            this.runToolStripMenuItem.Name = "runToolStripMenuItem";
            this.runToolStripMenuItem.Text = "R&un";
            this.runToolStripMenuItem.Click += new System.EventHandler(this.runToolStripMenuItem_Click);
            // 
            // englishToolStripMenuItem
            // 
            this.englishToolStripMenuItem.Name = "englishToolStripMenuItem";
            this.englishToolStripMenuItem.Text = "&English";
            this.englishToolStripMenuItem.Click += new System.EventHandler(this.languageMenu_Click);
            // 
            // thaiToolStripMenuItem
            // 
            this.thaiToolStripMenuItem.Name = "thaiToolStripMenuItem";
            this.thaiToolStripMenuItem.Text = "&Thai";
            this.thaiToolStripMenuItem.Click += new System.EventHandler(this.languageMenu_Click);
            // 
            // koreaToolStripMenuItem
            // 
            this.koreaToolStripMenuItem.Name = "koreaToolStripMenuItem";
            this.koreaToolStripMenuItem.Text = "&Korea";
            this.koreaToolStripMenuItem.Click += new System.EventHandler(this.languageMenu_Click);
            // 
            // japanToolStripMenuItem
            // 
            this.japanToolStripMenuItem.Name = "japanToolStripMenuItem";
            this.japanToolStripMenuItem.Text = "&Japan";
            this.japanToolStripMenuItem.Click += new System.EventHandler(this.languageMenu_Click);
            // 
            // helpToolStripMenuItem1
            // 
            this.helpToolStripMenuItem1.Name = "helpToolStripMenuItem1";
            this.helpToolStripMenuItem1.Text = "&Help";
            this.helpToolStripMenuItem1.Click += new System.EventHandler(this.helpToolStripMenuItem1_Click);
            // 
            // onlineSupportToolStripMenuItem
            // 
            this.onlineSupportToolStripMenuItem.Name = "onlineSupportToolStripMenuItem";
            this.onlineSupportToolStripMenuItem.Text = "&Online support";
            this.onlineSupportToolStripMenuItem.Click += new System.EventHandler(this.onlineSupportToolStripMenuItem_Click);
            // 
            // toolStripSeparator7
            // 
            this.toolStripSeparator7.Name = "toolStripSeparator7";
            // 
            // checkUpdateToolStripMenuItem
            // 
            this.checkUpdateToolStripMenuItem.Name = "checkUpdateToolStripMenuItem";
            this.checkUpdateToolStripMenuItem.Text = "&Check update";
            this.checkUpdateToolStripMenuItem.Click += new System.EventHandler(this.checkUpdateToolStripMenuItem_Click);
            // 
            // activationToolStripMenuItem
            // 
            this.activationToolStripMenuItem.Name = "activationToolStripMenuItem";
            this.activationToolStripMenuItem.Text = "&Activation";
            this.activationToolStripMenuItem.Click += new System.EventHandler(this.activationToolStripMenuItem_Click);
            // 
            // deactivateToolStripMenuItem
            // 
            this.deactivateToolStripMenuItem.Name = "deactivateToolStripMenuItem";
            this.deactivateToolStripMenuItem.Text = "&Deactivate";
            this.deactivateToolStripMenuItem.Click += new System.EventHandler(this.deactivateToolStripMenuItem_Click);
            // 
            // toolStripSeparator8
            // 
            this.toolStripSeparator8.Name = "toolStripSeparator8";
            // 
            // aboutIxteRoEditorProToolStripMenuItem
            // 
            this.aboutIxteRoEditorProToolStripMenuItem.Name = "aboutIxteRoEditorProToolStripMenuItem";
            this.aboutIxteRoEditorProToolStripMenuItem.Text = "&About IxteRoEditorPro";
            this.aboutIxteRoEditorProToolStripMenuItem.Click += new System.EventHandler(this.aboutIxteRoEditorProToolStripMenuItem_Click);
            // 
            // fitWindowToolStripMenuItem2
            // 
            this.fitWindowToolStripMenuItem2.Name = "fitWindowToolStripMenuItem2";
            this.fitWindowToolStripMenuItem2.Text = "Fit &window";
            this.fitWindowToolStripMenuItem2.Click += new System.EventHandler(this.fitWindowToolStripMenuItem_Click);
            // 
            // fitWidthToolStripMenuItem2
            // 
            this.fitWidthToolStripMenuItem2.Name = "fitWidthToolStripMenuItem2";
            this.fitWidthToolStripMenuItem2.Text = "Fit w&idth";
            this.fitWidthToolStripMenuItem2.Click += new System.EventHandler(this.fitWidthToolStripMenuItem_Click);
            // 
            // fitHeightToolStripMenuItem2
            // 
            this.fitHeightToolStripMenuItem2.Name = "fitHeightToolStripMenuItem2";
            this.fitHeightToolStripMenuItem2.Text = "Fit &height";
            this.fitHeightToolStripMenuItem2.Click += new System.EventHandler(this.fitHeightToolStripMenuItem_Click);
            // 
            // actualSizeToolStripMenuItem2
            // 
            this.actualSizeToolStripMenuItem2.Name = "actualSizeToolStripMenuItem2";
            this.actualSizeToolStripMenuItem2.Text = "&Actual size";
            this.actualSizeToolStripMenuItem2.Click += new System.EventHandler(this.actualSizeToolStripMenuItem_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            // 
            // rotateLeftToolStripMenuItem2
            // 
            this.rotateLeftToolStripMenuItem2.Name = "rotateLeftToolStripMenuItem2";
            this.rotateLeftToolStripMenuItem2.Text = "Rotate &left";
            this.rotateLeftToolStripMenuItem2.Click += new System.EventHandler(this.rotateLeftToolStripMenuItem_Click);
            // 
            // rotateRightToolStripMenuItem2
            // 
            this.rotateRightToolStripMenuItem2.Name = "rotateRightToolStripMenuItem2";
            this.rotateRightToolStripMenuItem2.Text = "Rotate &right";
            this.rotateRightToolStripMenuItem2.Click += new System.EventHandler(this.rotateRightToolStripMenuItem_Click);
            // 
            // fitWindowToolStripMenuItem3
            // 
            this.fitWindowToolStripMenuItem3.Name = "fitWindowToolStripMenuItem3";
            this.fitWindowToolStripMenuItem3.Text = "Fit &window";
            this.fitWindowToolStripMenuItem3.Click += new System.EventHandler(this.fitWindowToolStripMenuItem1_Click);
            // 
            // fitWidthToolStripMenuItem3
            // 
            this.fitWidthToolStripMenuItem3.Name = "fitWidthToolStripMenuItem3";
            this.fitWidthToolStripMenuItem3.Text = "Fit w&idth";
            this.fitWidthToolStripMenuItem3.Click += new System.EventHandler(this.fitWidthToolStripMenuItem1_Click);
            // 
            // fitHeightToolStripMenuItem3
            // 
            this.fitHeightToolStripMenuItem3.Name = "fitHeightToolStripMenuItem3";
            this.fitHeightToolStripMenuItem3.Text = "Fit &height";
            this.fitHeightToolStripMenuItem3.Click += new System.EventHandler(this.fitHeightToolStripMenuItem1_Click);
            // 
            // actualSizeToolStripMenuItem3
            // 
            this.actualSizeToolStripMenuItem3.Name = "actualSizeToolStripMenuItem3";
            this.actualSizeToolStripMenuItem3.Text = "&Actual size";
            this.actualSizeToolStripMenuItem3.Click += new System.EventHandler(this.actualSizeToolStripMenuItem1_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            // 
            // rotateLeftToolStripMenuItem3
            // 
            this.rotateLeftToolStripMenuItem3.Name = "rotateLeftToolStripMenuItem3";
            this.rotateLeftToolStripMenuItem3.Text = "Rotate &left";
            this.rotateLeftToolStripMenuItem3.Click += new System.EventHandler(this.rotateLeftToolStripMenuItem1_Click);
            // 
            // rotateRightToolStripMenuItem3
            // 
            this.rotateRightToolStripMenuItem3.Name = "rotateRightToolStripMenuItem3";
            this.rotateRightToolStripMenuItem3.Text = "Rotate &right";
            this.rotateRightToolStripMenuItem3.Click += new System.EventHandler(this.rotateRightToolStripMenuItem1_Click);
            // 
            // statusMain
            // 
            this.statusMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStatusLabelProgress,
            this.toolProgressMain,
            this.lblCal});
            this.statusMain.Name = "statusMain";
            this.toolStatusLabelProgress.AutoSize = false;
            this.toolStatusLabelProgress.Name = "toolStatusLabelProgress";
            this.toolStatusLabelProgress.Size = new System.Drawing.Size(260, 17);
            this.toolStatusLabelProgress.Text = "Ready";
            this.toolStatusLabelProgress.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.toolProgressMain.Name = "toolProgressMain";
            this.toolProgressMain.Size = new System.Drawing.Size(300, 16);
            this.toolProgressMain.Visible = false;
            this.lblCal.Name = "lblCal";
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.FileName = "openFileDialog1";
            // 
            // tableLayoutPanelMain
            // 
            this.tableLayoutPanelMain.ColumnCount = 2;
            this.tableLayoutPanelMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 270F));
            this.tableLayoutPanelMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelMain.Controls.Add(this.pnThumb, 0, 0);
            this.tableLayoutPanelMain.Controls.Add(this.tableLayoutPanel1, 1, 0);
            this.tableLayoutPanelMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelMain.Name = "tableLayoutPanelMain";
            this.tableLayoutPanelMain.RowCount = 1;
            this.tableLayoutPanelMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            // 
            // pnThumb
            // 
            this.pnThumb.Controls.Add(this.dualThumbBook);
            this.pnThumb.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnThumb.Name = "pnThumb";
            this.pnThumb.SizeChanged += new System.EventHandler(this.pnThumb_SizeChanged);
            // 
            // dualThumbBook
            // 
            this.dualThumbBook.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dualThumbBook.Name = "dualThumbBook";
            this.dualThumbBook.AddBooks += this.dualThumbBook_AddBooks;
            this.dualThumbBook.RemoveBooks += this.dualThumbBook_RemoveBooks;
            this.dualThumbBook.LoadStart += this.dualThumbBook_LoadStart;
            this.dualThumbBook.LoadProgressChanged += this.dualThumbBook_LoadProgressChanged;
            this.dualThumbBook.LoadCompleted += this.dualThumbBook_LoadCompleted;
            this.dualThumbBook.ItemSelected += this.dualThumbBook_ItemSelected;
            this.dualThumbBook.CommandSetting += this.dualThumbBook_CommandSetting;
            this.dualThumbBook.CommandBookRename += this.dualThumbBook_CommandBookRename;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.Controls.Add(this.panel1, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.panel2, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.panel3, 0, 1);
            this.tableLayoutPanel1.SetColumnSpan(this.panel3, 2);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 56F));
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.picViewL);
            this.panel1.Controls.Add(this.tableLayoutPanel2);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Name = "panel1";
            this.panel1.SizeChanged += new System.EventHandler(this.pnLeft_SizeChanged);
            // 
            // picViewL
            // 
            this.picViewL.ContextMenuStrip = this.contextMenuLeft;
            this.picViewL.Dock = System.Windows.Forms.DockStyle.Fill;
            this.picViewL.Name = "picViewL";
            this.picViewL.LoadProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.picViewL_LoadProgressChanged);
            this.picViewL.LoadCompleted += new System.ComponentModel.AsyncCompletedEventHandler(this.picViewL_LoadCompleted);
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.ColumnCount = 2;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 80F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.Controls.Add(this.lbll1, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.lblFileLeft, 1, 0);
            this.tableLayoutPanel2.Controls.Add(this.lbll2, 0, 1);
            this.tableLayoutPanel2.Controls.Add(this.pgLblLeft, 1, 1);
            this.tableLayoutPanel2.Controls.Add(this.lbll3, 0, 2);
            this.tableLayoutPanel2.Controls.Add(this.lblLeftOut, 1, 2);
            this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 3;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 22F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 22F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 22F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(400, 66);
            // 
            // lbll1
            // 
            this.lbll1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbll1.Name = "lbll1";
            this.lbll1.Text = "File :";
            this.lbll1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblFileLeft
            // 
            this.lblFileLeft.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblFileLeft.Name = "lblFileLeft";
            this.lblFileLeft.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbll2
            // 
            this.lbll2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbll2.Name = "lbll2";
            this.lbll2.Text = "Progress :";
            this.lbll2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pgLblLeft
            // 
            this.pgLblLeft.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.pgLblLeft.Name = "pgLblLeft";
            // 
            // lbll3
            // 
            this.lbll3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbll3.Name = "lbll3";
            this.lbll3.Text = "Output :";
            this.lbll3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblLeftOut
            // 
            this.lblLeftOut.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblLeftOut.Name = "lblLeftOut";
            this.lblLeftOut.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.picViewR);
            this.panel2.Controls.Add(this.tableLayoutPanel3);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Name = "panel2";
            this.panel2.SizeChanged += new System.EventHandler(this.pnRight_SizeChanged);
            // 
            // picViewR
            // 
            this.picViewR.ContextMenuStrip = this.contextMenuRight;
            this.picViewR.Dock = System.Windows.Forms.DockStyle.Fill;
            this.picViewR.Name = "picViewR";
            this.picViewR.LoadProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.picViewR_LoadProgressChanged);
            this.picViewR.LoadCompleted += new System.ComponentModel.AsyncCompletedEventHandler(this.picViewR_LoadCompleted);
            // 
            // tableLayoutPanel3
            // 
            this.tableLayoutPanel3.ColumnCount = 2;
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 80F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel3.Controls.Add(this.lblr1, 0, 0);
            this.tableLayoutPanel3.Controls.Add(this.lblFileRight, 1, 0);
            this.tableLayoutPanel3.Controls.Add(this.lblr2, 0, 1);
            this.tableLayoutPanel3.Controls.Add(this.pgLblRight, 1, 1);
            this.tableLayoutPanel3.Controls.Add(this.lblr3, 0, 2);
            this.tableLayoutPanel3.Controls.Add(this.lblRightOut, 1, 2);
            this.tableLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            this.tableLayoutPanel3.RowCount = 3;
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 22F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 22F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 22F));
            this.tableLayoutPanel3.Size = new System.Drawing.Size(400, 66);
            // 
            // lblr1
            // 
            this.lblr1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblr1.Name = "lblr1";
            this.lblr1.Text = "File :";
            this.lblr1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblFileRight
            // 
            this.lblFileRight.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblFileRight.Name = "lblFileRight";
            this.lblFileRight.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblr2
            // 
            this.lblr2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblr2.Name = "lblr2";
            this.lblr2.Text = "Progress :";
            this.lblr2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pgLblRight
            // 
            this.pgLblRight.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.pgLblRight.Name = "pgLblRight";
            // 
            // lblr3
            // 
            this.lblr3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblr3.Name = "lblr3";
            this.lblr3.Text = "Output :";
            this.lblr3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblRightOut
            // 
            this.lblRightOut.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblRightOut.Name = "lblRightOut";
            this.lblRightOut.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.tableLayoutPanel4);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel3.Name = "panel3";
            // 
            // tableLayoutPanel4
            // 
            this.tableLayoutPanel4.ColumnCount = 5;
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 56F));
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 60F));
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 56F));
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 56F));
            this.tableLayoutPanel4.Controls.Add(this.btnRunBatch, 0, 0);
            this.tableLayoutPanel4.Controls.Add(this.lblPlay, 1, 0);
            this.tableLayoutPanel4.Controls.Add(this.btnStop, 2, 0);
            this.tableLayoutPanel4.Controls.Add(this.btnPDF, 4, 0);
            this.tableLayoutPanel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel4.Name = "tableLayoutPanel4";
            this.tableLayoutPanel4.RowCount = 1;
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            // 
            // imagePlay
            // 
            this.imagePlay.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            this.imagePlay.ImageSize = new System.Drawing.Size(48, 48);
            this.imagePlay.Images.Add(global::IxteRoEditorPro.Properties.Resources.play);
            this.imagePlay.Images.Add(global::IxteRoEditorPro.Properties.Resources.bg_play);
            this.imagePlay.Images.Add(global::IxteRoEditorPro.Properties.Resources.pause);
            this.imagePlay.Images.Add(global::IxteRoEditorPro.Properties.Resources.bg_play);
            // 
            // imgAbort
            // 
            this.imgAbort.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            this.imgAbort.ImageSize = new System.Drawing.Size(48, 48);
            this.imgAbort.Images.Add(global::IxteRoEditorPro.Properties.Resources.Stop);
            this.imgAbort.Images.Add(global::IxteRoEditorPro.Properties.Resources.Abort16);
            // 
            // imgPDF
            // 
            this.imgPDF.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            this.imgPDF.ImageSize = new System.Drawing.Size(48, 48);
            this.imgPDF.Images.Add(global::IxteRoEditorPro.Properties.Resources.PDF);
            this.imgPDF.Images.Add(global::IxteRoEditorPro.Properties.Resources.bg_pdf);
            this.imgPDF.Images.Add(global::IxteRoEditorPro.Properties.Resources.pdf_buttom);
            // 
            // btnRunBatch
            // 
            this.btnRunBatch.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnRunBatch.ImageIndex = 0;
            this.btnRunBatch.ImageList = this.imagePlay;
            this.btnRunBatch.Name = "btnRunBatch";
            this.toolTipMain.SetToolTip(this.btnRunBatch, "Run batch");
            this.btnRunBatch.Click += new System.EventHandler(this.btnRunBatch_Click);
            this.btnRunBatch.MouseHover += new System.EventHandler(this.btnRunBatch_MouseHover);
            this.btnRunBatch.MouseLeave += new System.EventHandler(this.btnRunBatch_MouseLeave);
            // 
            // lblPlay
            // 
            this.lblPlay.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblPlay.Name = "lblPlay";
            this.lblPlay.Text = "RUN";
            this.lblPlay.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnStop
            // 
            this.btnStop.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnStop.ImageIndex = 0;
            this.btnStop.ImageList = this.imgAbort;
            this.btnStop.Name = "btnStop";
            this.btnStop.Visible = false;
            this.toolTipMain.SetToolTip(this.btnStop, "Stop");
            this.btnStop.Click += new System.EventHandler(this.btnStop_Click);
            this.btnStop.MouseHover += new System.EventHandler(this.btnStop_MouseHover);
            this.btnStop.MouseLeave += new System.EventHandler(this.btnStop_MouseLeave);
            // 
            // btnPDF
            // 
            this.btnPDF.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnPDF.ImageIndex = 0;
            this.btnPDF.ImageList = this.imgPDF;
            this.btnPDF.Name = "btnPDF";
            this.toolTipMain.SetToolTip(this.btnPDF, "PDF");
            this.btnPDF.Click += new System.EventHandler(this.btnPDF_Click);
            this.btnPDF.MouseHover += new System.EventHandler(this.btnPDF_MouseHover);
            this.btnPDF.MouseLeave += new System.EventHandler(this.btnPDF_MouseLeave);
            // 
            // FormMain
            // 
            this.ClientSize = new System.Drawing.Size(1200, 800);
            this.Controls.Add(this.tableLayoutPanelMain);
            this.Controls.Add(this.statusMain);
            this.Controls.Add(this.menuMain);
            this.MainMenuStrip = this.menuMain;
            this.Name = "FormMain";
            this.Text = "IxteRoEditorPro";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormMain_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FormMain_FormClosed);
            this.Load += new System.EventHandler(this.FormMain_Load);
            this.SizeChanged += new System.EventHandler(this.FormMain_SizeChanged);
            this.menuMain.ResumeLayout(false);
            this.statusMain.ResumeLayout(false);
            this.contextMenuLeft.ResumeLayout(false);
            this.contextMenuRight.ResumeLayout(false);
            this.tableLayoutPanelMain.ResumeLayout(false);
            this.pnThumb.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel3.ResumeLayout(false);
            this.tableLayoutPanel4.ResumeLayout(false);
            this.menuMain.PerformLayout();
            this.statusMain.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
