/*
 * Main window of a batch page-image editor. dualThumbBook holds books of left and right page
 * images; pprop and bothFileSetting keep one entry per book at the same index, and recent_prop
 * lists the indexes of recently configured books. The run button or Process menu starts runBatch
 * on the tProc thread, which filters, saves and shows each page in turn. runStatus,
 * SuspendRequested and IsRunning coordinate pause, resume and stop between that thread and the UI.
 * Startup shows the splash, adds the first book and waits for the activation answer, which loads
 * the configuration, the language XML for menus, labels and status texts, and the first book's
 * settings.
 */
using System;
using System.IO;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Imaging;
using System.Text;
using System.Windows.Forms;

using Process.Imaging;
using Process.Imaging.Filters;
using Process;
using System.Threading;

using CanonSDK.RAW;
using CanonSDK.EDSDK;
using CanonSDK.EDSDKError;

using PictureControl;
using ThumbPagesControl;

namespace IxteRoEditorPro
{
    public partial class FormMain : Form
    {
        /// <summary>
        /// Designer-created controls. picViewL and picViewR are the left and right page viewers,
        /// pgLblLeft and pgLblRight show the step progress of the page being processed on each
        /// side, and dualThumbBook is the list of books and their thumbnail pairs.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.StatusStrip statusMain;
        private System.Windows.Forms.MenuStrip menuMain;
        private System.Windows.Forms.ToolStripMenuItem fileToolStripMenuItem;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private System.Windows.Forms.Panel pnThumb;
        private System.Windows.Forms.Button btnRunBatch;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.ToolStripMenuItem leftPageToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem fitWindowToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem fitWidthToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem fitHeightToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem actualSizeToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem rightPageToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem fitWindowToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem fitWidthToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem fitHeightToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem actualSizeToolStripMenuItem1;
        private System.Windows.Forms.ContextMenuStrip contextMenuLeft;
        private System.Windows.Forms.ToolStripMenuItem fitWindowToolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem fitWidthToolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem fitHeightToolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem actualSizeToolStripMenuItem2;
        private System.Windows.Forms.ContextMenuStrip contextMenuRight;
        private System.Windows.Forms.ToolStripMenuItem fitWindowToolStripMenuItem3;
        private System.Windows.Forms.ToolStripMenuItem fitWidthToolStripMenuItem3;
        private System.Windows.Forms.ToolStripMenuItem fitHeightToolStripMenuItem3;
        private System.Windows.Forms.ToolStripMenuItem actualSizeToolStripMenuItem3;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem rotateLeftToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem rotateRightToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem rotateLeftToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem rotateRightToolStripMenuItem1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripMenuItem rotateLeftToolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem rotateRightToolStripMenuItem2;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripMenuItem rotateLeftToolStripMenuItem3;
        private System.Windows.Forms.ToolStripMenuItem rotateRightToolStripMenuItem3;
        private System.Windows.Forms.ToolStripMenuItem processToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem runBatchToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.ToolStripMenuItem helpToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem aboutIxteRoEditorProToolStripMenuItem;
        private System.Windows.Forms.ToolStripProgressBar toolProgressMain;
        private System.Windows.Forms.Label lblFileLeft;
        private System.Windows.Forms.Label lblFileRight;
        private System.Windows.Forms.Label lbll1;
        private System.Windows.Forms.Label lblr1;
        private System.Windows.Forms.ToolStripStatusLabel toolStatusLabelProgress;
        private System.Windows.Forms.ToolStripMenuItem exitToolStripMenuItem;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private System.Windows.Forms.Label lbll3;
        private System.Windows.Forms.Label lblLeftOut;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
        private System.Windows.Forms.Label lblr3;
        private System.Windows.Forms.Label lblRightOut;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel4;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator6;
        private System.Windows.Forms.Label lblPlay;
        private System.Windows.Forms.ImageList imagePlay;
        private System.Windows.Forms.ToolStripMenuItem pDFManagerToolStripMenuItem;
        private System.Windows.Forms.Label lbll2;
        private System.Windows.Forms.Label lblr2;
        private System.Windows.Forms.ToolTip toolTipMain;
        private System.Windows.Forms.ToolStripMenuItem languageToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem englishToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem thaiToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem koreaToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem japanToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem newBookToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem removeAllBooksToolStripMenuItem;
        private System.Windows.Forms.Button btnStop;
        private System.Windows.Forms.ToolStripMenuItem stopProcessToolStripMenuItem;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelMain;
        private System.Windows.Forms.Button btnPDF;
        private System.Windows.Forms.ImageList imgAbort;
        private System.Windows.Forms.ImageList imgPDF;
        private System.Windows.Forms.ToolStripMenuItem checkUpdateToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem runToolStripMenuItem;
        private PictureControl.PicViewControl picViewL;
        private PictureControl.PicViewControl picViewR;
        private ProgressLabel pgLblLeft;
        private ProgressLabel pgLblRight;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator7;
        private System.Windows.Forms.ToolStripMenuItem helpToolStripMenuItem1;
        private ThumbPagesControl.DualThumbnails dualThumbBook;
        private System.Windows.Forms.ToolStripStatusLabel lblCal;
        private System.Windows.Forms.ToolStripMenuItem activationToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem deactivateToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator8;
        private System.Windows.Forms.ToolStripMenuItem onlineSupportToolStripMenuItem;

        /// <summary>
        /// Public activation object; its AnswerReturn event, hooked in InitActivateEvent, drives
        /// the rest of startup.
        /// </summary>
        public Activation.Activation objActivation;

        /// <summary>
        /// One FilterProperties per book, kept at the same index as dualThumbBook.books by the add
        /// and remove handlers; runBatch, ProcessSetting and the PDF manager all index it by book
        /// number.
        /// </summary>
        private List<FilterProperties> pprop;
        /// <summary>
        /// Indexes of books whose settings were confirmed, oldest first, at most five; renumbered
        /// when a book before them is removed.
        /// </summary>
        private List<int> recent_prop;
        /// <summary>
        /// Application configuration: language id, list of settings files and last used index;
        /// saved whenever the language changes.
        /// </summary>
        private Configure pconf;
        /// <summary>
        /// Worker thread that runs runBatch; a new one is created on every start from the Stoped
        /// state, then suspended, resumed or aborted from the UI.
        /// </summary>
        private Thread tProc;
        private IxteRoEditorPro.Dialog.FormSplash frmSplash;
        /// <summary>
        /// Run state machine: Stoped to Running on start, Running to Pause when the worker suspends
        /// itself, Pause to Running on resume, and back to Stoped on stop or when runBatch ends.
        /// </summary>
        private RunStatus runStatus;
        /// <summary>
        /// Set by the UI to ask for a pause; the worker checks it only after finishing a page,
        /// clears it and suspends itself, so a pause never splits a page.
        /// </summary>
        private bool SuspendRequested;
        private BackgroundWorker bgWork;
        /// <summary>
        /// True while the worker is inside one page of the loop; a pause click is ignored while it
        /// is false.
        /// </summary>
        private bool IsRunning;
        /// <summary>
        /// Side of the page being processed: 0 left, 1 right. runBatch sets it for each page and
        /// raw_loadProgressChanged reads it to choose which progress label to update.
        /// </summary>
        private int parameter;
        private RAWtoBMP raw;
        /// <summary>
        /// Base image index of the run button: 0 shows play, 2 shows pause; hover handlers add 1 to
        /// it.
        /// </summary>
        private int btPlayStatus;
        /// <summary>
        /// Language menu item currently checked, so the next choice can uncheck it.
        /// </summary>
        private ToolStripMenuItem lang_menu;
        private string lang_path;
        private string lang_folder;
        /// <summary>
        /// Length of the node array LangMenu allocates; runBatch declares its own local max for the
        /// page count.
        /// </summary>
        private int max;
        private MenuStrip mnuMainMenu;
        /// <summary>
        /// Status strings from the language file in document order; the first six are copied into
        /// msgStatus.
        /// </summary>
        private string[] statusMsg;
        private MsgStatus msgStatus;
        /// <summary>
        /// Localized captions handed to the Setting dialog; filled by LangSetting.
        /// </summary>
        private IxteRoEditorPro.Dialog.Setting.StrSetting strSetting;

        /// <summary>
        /// Per book, the left and right preview files last confirmed in the Setting dialog; empty
        /// strings mean none chosen yet, and ProcessSetting then falls back to the book's first
        /// thumbnail pair.
        /// </summary>
        private List<BothFile> bothFileSetting;
        /// <summary>
        /// Pair of file paths, one left page and one right page.
        /// </summary>
        public struct BothFile
        {
            public string fileLeft;
            public string fileRight;
            public BothFile(string FileLeft, string FileRight)
            {
                fileLeft = FileLeft;
                fileRight = FileRight;
            }
        }

        /// <summary>
        /// Localized status texts; its strings stay null until LangStatus runs, so status labels
        /// show no text if no language file was read.
        /// </summary>
        private struct MsgStatus
        {
            public string Ready;
            public string Complete;
            public string RunBatch;
            public string Stop;
            public string Loading;
            public string BatchProc;
        }

        /// <summary>
        /// States of the batch run; see runStatus.
        /// </summary>
        private enum RunStatus { Running, Pause, Stoped };

        public FormMain()
        {
            objActivation = new Activation.Activation();
            pprop = new List<FilterProperties>();
            recent_prop = new List<int>();
            pconf = new Configure();
            frmSplash = new IxteRoEditorPro.Dialog.FormSplash();
            runStatus = RunStatus.Stoped;
            bgWork = new BackgroundWorker();
            raw = new RAWtoBMP();
            // LangMenu sizes its node array from this value.
            max = 100;
            mnuMainMenu = new MenuStrip();
            bothFileSetting = new List<BothFile>();

            // Collections and helpers above are created first so that handlers raised while the
            // designer controls are built can use them.
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Order matters: the first book is added so that pprop[0] exists for the activation
        /// handler, the handler is subscribed before CheckActivation so its answer is not lost, and
        /// the RAW SDK is started last and stopped in FormClosing.
        /// </summary>
        private void FormMain_Load(object sender, EventArgs e)
        {
            frmSplash.Show();
            dualThumbBook.AddBook();

            InitActivateEvent();
            ActivationSoftware();

            raw.InitializeSDK();       
        }

        /// <summary>
        /// Releases the RAW SDK that FormMain_Load started.
        /// </summary>
        private void FormMain_FormClosing(object sender, FormClosingEventArgs e)
        {
            raw.StopSDK();
        }

        private void FormMain_FormClosed(object sender, FormClosedEventArgs e)
        {
        }

        private void FormMain_SizeChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Shows each page menu only while its viewer holds an image; called after thumbnail loads
        /// and, through BeginInvoke, after every batch page.
        /// </summary>
        private void setLeftRightMenu()
        {
            if (picViewL.Image != null)
                leftPageToolStripMenuItem.Visible = true;
            else
                leftPageToolStripMenuItem.Visible = false;
            if (picViewR.Image != null)
                rightPageToolStripMenuItem.Visible = true;
            else
                rightPageToolStripMenuItem.Visible = false;
        }

        private void picViewL_LoadProgressChanged(object sender, ProgressChangedEventArgs e)
        {

        }

        private void picViewL_LoadCompleted(object sender, AsyncCompletedEventArgs e)
        {

        }

        private void picViewR_LoadProgressChanged(object sender, ProgressChangedEventArgs e)
        {

        }

        private void picViewR_LoadCompleted(object sender, AsyncCompletedEventArgs e)
        {

        }

        enum viewMode { Actual, FitWidth, FitHeight, FitWindow, Zoom };

        private void viewDisplay(viewMode view, PictureBox obj)
        {
            
        }

        /// <summary>
        /// These four handlers drive the left viewer and the four after pnLeft_SizeChanged drive
        /// the right one; the fit-window item maps to the viewer's FitPage mode.
        /// </summary>
        private void fitWindowToolStripMenuItem_Click(object sender, EventArgs e)
        {
            picViewL.ViewDisplay(PictureControl.PicViewControl.ViewType.FitPage);
        }

        private void fitWidthToolStripMenuItem_Click(object sender, EventArgs e)
        {
            picViewL.ViewDisplay(PicViewControl.ViewType.FitWidth);
        }

        private void fitHeightToolStripMenuItem_Click(object sender, EventArgs e)
        {
            picViewL.ViewDisplay(PictureControl.PicViewControl.ViewType.FitHeight);
        }

        private void actualSizeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            picViewL.ViewDisplay(PictureControl.PicViewControl.ViewType.Actual);
        }

        /// <summary>
        /// Rotate270FlipNone turns the page a quarter turn anticlockwise; nothing happens when the
        /// viewer is empty.
        /// </summary>
        private void rotateLeftToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (picViewL.Image != null)
            {
                picViewL.RotateImage(System.Drawing.RotateFlipType.Rotate270FlipNone);
            }
        }

        /// <summary>
        /// Rotate90FlipNone turns the page a quarter turn clockwise; nothing happens when the
        /// viewer is empty.
        /// </summary>
        private void rotateRightToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (picViewL.Image != null)
            {
                picViewL.RotateImage(System.Drawing.RotateFlipType.Rotate90FlipNone);
            }
        }

        private void pnLeft_SizeChanged(object sender, EventArgs e)
        {

        }

        private void fitWindowToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            picViewR.ViewDisplay(PictureControl.PicViewControl.ViewType.FitPage);
        }

        private void fitWidthToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            picViewR.ViewDisplay(PictureControl.PicViewControl.ViewType.FitWidth);
        }

        private void fitHeightToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            picViewR.ViewDisplay(PictureControl.PicViewControl.ViewType.FitHeight);
        }

        private void actualSizeToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            picViewR.ViewDisplay(PictureControl.PicViewControl.ViewType.Actual);
        }

        private void pnRight_SizeChanged(object sender, EventArgs e)
        {

        }

        private void rotateLeftToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            if (picViewR.Image != null)
            {
                picViewR.RotateImage(System.Drawing.RotateFlipType.Rotate270FlipNone);
            }
        }

        private void rotateRightToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            if (picViewR.Image != null)
            {
                picViewR.RotateImage(System.Drawing.RotateFlipType.Rotate90FlipNone);
            }
        }

        /// <summary>
        /// Single play and pause toggle shared by the run button and the Process menu; what a click
        /// does depends on runStatus.
        /// </summary>
        private void runBatchToolStripMenuItem_Click(object sender, EventArgs e)
        {
            switch (runStatus)
            {
                // Start: the UI switches to the pause image and shows the stop controls before a
                // fresh worker thread is created for runBatch.
                case RunStatus.Stoped:
                    runStatus = RunStatus.Running;
                    // Image index 2 is the pause picture; btPlayStatus keeps the same base so the
                    // hover handlers show 3.
                    btnRunBatch.ImageIndex = 2;
                    runBatchToolStripMenuItem.Image = Properties.Resources.pause;
                    btPlayStatus = 2;
                    btnStop.Visible = true;
                    stopProcessToolStripMenuItem.Enabled = true;

                    // A new Thread is needed for each run because a thread that has ended cannot
                    // be started again.
                    tProc = new Thread(new ThreadStart(runBatch));
                    tProc.Priority = ThreadPriority.Highest;
                    // The apartment state can only be set before Start is called, so it comes
                    // first.
                    tProc.SetApartmentState(ApartmentState.STA);
                    toolStatusLabelProgress.Text = msgStatus.BatchProc;
                    toolProgressMain.Visible = true;
                    // The PDF manager stays disabled while pages are produced; runBatch enables it
                    // again after each book.
                    pDFManagerToolStripMenuItem.Enabled = false;

                    tProc.Start();
                    break;
                // Pause request: returns unless ThreadState is exactly Running, so a worker that
                // is sleeping, waiting or already suspended at that moment ignores the click.
                case RunStatus.Running:
                    if (tProc.ThreadState != ThreadState.Running)
                        return;

                    if (tProc.IsAlive && IsRunning)
                    {
                        btnStop.Visible = false;
                        stopProcessToolStripMenuItem.Enabled = false;
                        // The worker sees this flag after its current page; the run button stays
                        // disabled until the worker re-enables it from its pause block.
                        SuspendRequested = true;
                        btnRunBatch.Enabled = false;
                    }
                    break;
                // Resume: acts only if the worker is really suspended, so a click that arrives
                // before the worker reaches Suspend does nothing.
                case RunStatus.Pause:
                    if ((runStatus == RunStatus.Pause) && (tProc.ThreadState == ThreadState.Suspended))
                    {
                        runStatus = RunStatus.Running;
                        btnRunBatch.ImageIndex = 2;
                        runBatchToolStripMenuItem.Image = Properties.Resources.pause;
                        btPlayStatus = 2;
                        btnStop.Visible = true;
                        stopProcessToolStripMenuItem.Enabled = true;
                        // Resumes the worker at the point after its own Suspend call, so it
                        // continues with the next page.
                        tProc.Resume();
                    }
                    break;
                default:
                    break;
            }
        }

        private void bgWork_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {

        }

        private void bgWork_DoWork(object sender, DoWorkEventArgs e)
        {
            runBatch();
        }

        private void bgWork_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            MessageBox.Show("Process Complete", "Batch Process", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary>
        /// Yes aborts the worker; No leaves the run as it was.
        /// </summary>
        private void stopProcessToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Stop is offered only while a run is active or paused and the user confirms with Yes.
            if ((runStatus == RunStatus.Running)||(runStatus == RunStatus.Pause))
            {
                if (tProc != null)
                {
                    if (MessageBox.Show("Stop Process ? ", "Run Batch", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        btnRunBatch.ImageIndex = 0;
                        runBatchToolStripMenuItem.Image = Properties.Resources.play;
                        btPlayStatus = 0;
                        runStatus = RunStatus.Stoped;
                        // A suspended thread is resumed first because Thread.Abort on a suspended
                        // thread raises ThreadStateException in the caller instead of ending the
                        // thread.
                        if ((tProc.ThreadState & ThreadState.Suspended) != 0)
                        {
                            tProc.Resume();
                        }
                        tProc.Abort();
                        // Join blocks the UI until the worker has ended, so nothing it still runs
                        // can overwrite the reset that follows.
                        tProc.Join();
                        // The progress the worker posted before it ended is still queued: the
                        // reset is posted after it.
                        BeginInvoke(new MethodInvoker(delegate
                        {
                            toolProgressMain.Value = 0;
                            toolProgressMain.Visible = false;
                            toolStatusLabelProgress.Text = "ready";
                        }));

                        btnStop.Visible = false;
                        stopProcessToolStripMenuItem.Enabled = false;
                        // Clears both per-side progress labels back to an empty, zero state.
                        pgLblLeft.Value = 0;
                        pgLblLeft.Caption = "";
                        pgLblRight.Value = 0;
                        pgLblRight.Caption = "";
                    }
                }
            }
        }

        /// <summary>
        /// Moves focus to the left viewer before running the same toggle as the menu item.
        /// </summary>
        private void btnRunBatch_Click(object sender, EventArgs e)
        {
            picViewL.Focus();
            runBatchToolStripMenuItem_Click(sender, e);
        }

        /// <summary>
        /// Maps an angle in degrees to a RotateFlipType by exact comparison: 90, 180 and 270 give
        /// the matching rotation, and any other value, such as 45 or 89.9, gives
        /// RotateNoneFlipNone, leaving the page unturned.
        /// </summary>
        private System.Drawing.RotateFlipType RotateWithFloat(float degree)
        {
            System.Drawing.RotateFlipType rotate_ret = RotateFlipType.RotateNoneFlipNone;
            if (degree == 90.0)
            {
                rotate_ret = RotateFlipType.Rotate90FlipNone;
            }
            if (degree == 180.0)
            {
                rotate_ret = RotateFlipType.Rotate180FlipNone;
            }
            if (degree == 270.0)
            {
                rotate_ret = RotateFlipType.Rotate270FlipNone;
            }
            if (degree == 0.0)
            {
                rotate_ret = RotateFlipType.RotateNoneFlipNone;
            }
            return rotate_ret;
        }


        /// <summary>
        /// Runs on the worker thread started by the Process menu. For every checked book it loads
        /// each left and right page, runs the enabled filters in a fixed order (rotation, deskew,
        /// levels, crop, brightness and contrast, sharpen, background, black border, despeckle,
        /// resize, colour conversion), then saves the page and shows it. The form's labels, status
        /// strip, buttons, menus and closing message are posted to the form's own thread.
        /// </summary>
        private void runBatch()
        {
            List<string> L_ProcessFile = new List<string>();
            string[] L_List;
            string[] R_List;

            for (int book_i = 0; book_i < dualThumbBook.books.Count; book_i++)
            {
                bool all_check = dualThumbBook.books[book_i].Bar.Checked;
            }

            // Books run in list order and unchecked books are skipped; book_i also indexes pprop,
            // so there must be a settings entry for every book.
            for (int book_i = 0; book_i < dualThumbBook.books.Count; book_i++)
            {
                if (dualThumbBook.books[book_i].Bar.Checked)
                {
                    L_List = dualThumbBook.getLeftList(book_i);//get left images path
                    R_List = dualThumbBook.getRightList(book_i);//get right images path
                    // Output folder from the book's naming settings; without the separate-folder
                    // option it is used as it stands and is not created here.
                    string OutputFolderPath = pprop[book_i].nameProp.Destination;//set output path

                    //Create sepalate folder
                    if (pprop[book_i].nameProp.SepalateFolder)
                    {
                        // Appends the book name as a subfolder, adding a separator only when
                        // needed: a destination of D:\out and book Book1 gives D:\out\Book1, and
                        // D:\out\ gives the same. The folder is created if missing.
                        if (OutputFolderPath.Substring(OutputFolderPath.Length - 1, 1) == Path.DirectorySeparatorChar.ToString())
                        {
                            OutputFolderPath += pprop[book_i].Text;//set path as Book name
                        }
                        else
                        {
                            OutputFolderPath = OutputFolderPath + Path.DirectorySeparatorChar + pprop[book_i].Text;//set path as Book name
                        }

                        if (!Directory.Exists(OutputFolderPath))
                        {
                            Directory.CreateDirectory(OutputFolderPath);
                        }
                    }

                    // Output numbering: index_out starts at Start and grows by Step per page, so
                    // Start 1 and Step 2 give 1, 3, 5.
                    string prefix = pprop[book_i].nameProp.Prefix;
                    int digit = pprop[book_i].nameProp.Digit;
                    int start = pprop[book_i].nameProp.Start;
                    int step = pprop[book_i].nameProp.Step;
                    int index_out = start;
                    string suffix = pprop[book_i].nameProp.Suffix;
                    System.Drawing.Imaging.ImageFormat format = pprop[book_i].filProp.ImageFormat;

                    int l = 0;
                    int r = 0;
                    // Steps per page for the side progress labels: one per enabled filter plus
                    // saving and display; with rotation and crop enabled that is 4.
                    int process_count = processCount(pprop[book_i].filProp.ImageFilter) + 2;

                    pgLblLeft.Maximum = process_count;
                    pgLblRight.Maximum = process_count;
                    // Pages of both sides are processed in one alternating sequence, so the total
                    // is the two list lengths added.
                    int max = L_List.Length + R_List.Length;

                    // Last resize ratio, kept across pages of the book. Despeckle runs before
                    // resize, so a page's despeckle size is scaled by the previous page's ratio;
                    // the first page uses 1.0.
                    float temp_resizeRatio = 1.0f;

                    // Dynamic-crop state for each side carried from page to page: the configured
                    // rectangle, the last crop found and a size gap, all updated after each
                    // dynamic crop.
                    Process.Imaging.Filters.DynamicCrop.SizeGap sizeGapLeft = new Process.Imaging.Filters.DynamicCrop.SizeGap();
                    System.Drawing.Rectangle rectLeft = new System.Drawing.Rectangle(
                                pprop[book_i].filProp.CropLeftBorder.X,
                                pprop[book_i].filProp.CropLeftBorder.Y,
                                pprop[book_i].filProp.CropLeftBorder.Width,
                                pprop[book_i].filProp.CropLeftBorder.Height);
                    // The first dynamic crop starts from the configured rectangle as its previous
                    // crop.
                    System.Drawing.Rectangle lastCropLeft = new System.Drawing.Rectangle(); lastCropLeft = rectLeft;

                    Process.Imaging.Filters.DynamicCrop.SizeGap sizeGapRight = new Process.Imaging.Filters.DynamicCrop.SizeGap();
                    System.Drawing.Rectangle rectRight = new System.Drawing.Rectangle(
                               pprop[book_i].filProp.CropRightBorder.X,
                               pprop[book_i].filProp.CropRightBorder.Y,
                               pprop[book_i].filProp.CropRightBorder.Width,
                               pprop[book_i].filProp.CropRightBorder.Height);
                    System.Drawing.Rectangle lastCropRight = new System.Drawing.Rectangle(); lastCropRight = rectRight;

                    // Last automatically detected skew per side; each AutoDeskew is seeded with it
                    // and stores its result back for the next page of that side.
                    float autoSkewLeft = 0.0f;
                    float autoSkewRight = 0.0f;

                    // Crop reference point per side; it stays None until the first dynamic crop of
                    // that side returns one, and is kept for the rest of the book.
                    Process.Imaging.Filters.DynamicCrop.RefPoint cropRefPointLeft = Process.Imaging.Filters.DynamicCrop.RefPoint.None;
                    Process.Imaging.Filters.DynamicCrop.RefPoint cropRefPointRight = Process.Imaging.Filters.DynamicCrop.RefPoint.None;

                    // The output list is rebuilt on every run; the PDF manager later reads it as
                    // the book's page files.
                    dualThumbBook.books[book_i].FileOutList.Clear();
                    // One bitmap variable is reused; each page's bitmap is disposed at the end of
                    // its iteration.
                    System.Drawing.Bitmap img = null;
                    for (int x = 0; x < max; x++)
                    {
                        // Marks the worker as inside a page so that a pause click is accepted.
                        IsRunning = true;
                        int _process = 0;
                        string filename = "";
                        // The output name is reserved and recorded before the page is loaded, one
                        // per page, in processing order.
                        string outFile = fileNaming(OutputFolderPath, prefix, digit, index_out, suffix, format);
                        dualThumbBook.books[book_i].FileOutList.Add(outFile);
                        index_out += step;

                        // Even steps take the next left page and odd steps the next right page;
                        // when one side runs out the other fills in. With three left pages and one
                        // right page the order is L0, R0, L1, L2.
                        if (x % 2 == 0)
                        {
                            if (l + 1 <= L_List.Length)
                            {
                                filename = L_List[l].ToString();
                                l++;
                                parameter = 0;
                            }
                            else
                            {
                                filename = R_List[r].ToString();
                                r++;
                                parameter = 1;
                            }
                        }
                        else
                        {
                            if (r + 1 <= R_List.Length)
                            {
                                filename = R_List[r].ToString();
                                r++;
                                parameter = 1;
                            }
                            else
                            {
                                filename = L_List[l].ToString();
                                l++;
                                parameter = 0;
                            }
                        }

                        // Which controls are updated follows parameter; the file-name labels are
                        // changed through BeginInvoke on the form's thread.
                        switch (parameter)
                        {
                            case 0:
                                pgLblLeft.Value = 0;
                                // filename and outFile are declared inside the loop body, so each
                                // posted delegate shows its own page's names even if it runs after
                                // the next page has started.
                                BeginInvoke(new MethodInvoker(delegate { lblFileLeft.Text = filename; lblLeftOut.Text = outFile; }));
                                pgLblLeft.Caption = "Loading ";
                                break;
                            case 1:
                                pgLblRight.Value = 0;
                                BeginInvoke(new MethodInvoker(delegate { lblFileRight.Text = filename; lblRightOut.Text = outFile; }));
                                pgLblRight.Caption = "Loading ";
                                break;
                        }

                        FileInfo finfo = new FileInfo(filename);
                        switch (parameter)
                        {
                            case 0:
                                pgLblLeft.Caption = "Loading " + finfo.Name;
                                break;
                            case 1:
                                pgLblRight.Caption = "Loading " + finfo.Name;
                                break;
                        }

                        // The extension is compared in upper case, so .cr2 and .CR2 both go
                        // through the RAW SDK's full-view decoding.
                        if (finfo.Extension.ToUpper() == ".CRW" || finfo.Extension.ToUpper() == ".CR2")
                        {
                            img = raw.LoadBitmap(filename, EdsImageSource.RAWFullView);
                        }
                        else
                        {
                            // A Bitmap opened from a file keeps the file locked while it lives;
                            // cloning and disposing it at once releases the file and leaves an
                            // independent copy.
                            using (Bitmap file = new Bitmap(filename)) img = Process.Imaging.Image.Clone(file);
                        }

                        // Rotation uses the side's own angle; an angle of 0 is skipped and an
                        // angle other than 90, 180 or 270 leaves the page as it is through
                        // RotateWithFloat.
                        if (pprop[book_i].filProp.ImageFilter.Rotation)
                        {
                            _process++;
                            switch (parameter)
                            {
                                case 0:
                                    pgLblLeft.Caption = "Rotating";
                                    if (pprop[book_i].filProp.LeftRotation != 0)
                                    {
                                        img.RotateFlip(RotateWithFloat(pprop[book_i].filProp.LeftRotation));//Left Side
                                    }
                                    pgLblLeft.Value = _process;
                                    break;
                                case 1:
                                    pgLblRight.Caption = "Rotating";
                                    if (pprop[book_i].filProp.RightRotation != 0)
                                    {
                                        img.RotateFlip(RotateWithFloat(pprop[book_i].filProp.RightRotation));//Right Side
                                    }
                                    pgLblRight.Value = _process;
                                    break;
                            }
                        }

                        if (pprop[book_i].filProp.ImageFilter.Deskew)
                        {
                            Process.Imaging.Filters.IFilter filter = null;
                            float skew = 0.0f;
                            _process++;

                            switch (parameter)
                            {
                                case 0:
                                    skew = pprop[book_i].filProp.LeftDeskew;
                                    pgLblLeft.Caption = "Deskew";
                                    pgLblLeft.Value = _process;
                                    pgLblLeft.Refresh();
                                    // Deskew mode is compared as the exact string "+" (automatic,
                                    // as the Setting dialog stores it). Any other value applies
                                    // the fixed angle from the settings instead.
                                    if (pprop[book_i].filProp.LeftDeskewMode == "+")
                                    {
                                        // Seeded with the previous detected skew of the same side;
                                        // after Apply, its skew property holds the angle found for
                                        // this page.
                                        Process.Imaging.Filters.AutoDeskew adski = new Process.Imaging.Filters.AutoDeskew(Process.Imaging.InterpolationMethod.Bilinear, autoSkewLeft);
                                        img = adski.Apply(img);
                                        autoSkewLeft = adski.skew;
                                    }
                                    else
                                    {
                                        // Fixed deskew rotates by the configured angle for this
                                        // side with bilinear interpolation.
                                        filter = new Process.Imaging.Filters.Rotate(skew, Process.Imaging.InterpolationMethod.Bilinear);
                                        img = filter.Apply(img);
                                    }
                                    break;
                                case 1:
                                    skew = pprop[book_i].filProp.RightDeskew;
                                    pgLblRight.Caption = "Deskew";
                                    pgLblRight.Value = _process;
                                    pgLblRight.Refresh();
                                    if (pprop[book_i].filProp.RightDeskewMode == "+")
                                    {
                                        Process.Imaging.Filters.AutoDeskew adski = new Process.Imaging.Filters.AutoDeskew(Process.Imaging.InterpolationMethod.Bilinear, autoSkewRight);
                                        img = adski.Apply(img);
                                        autoSkewRight = adski.skew;
                                    }
                                    else
                                    {
                                        filter = new Process.Imaging.Filters.Rotate(skew, Process.Imaging.InterpolationMethod.Bilinear);
                                        img = filter.Apply(img);
                                    }
                                    break;
                            }
                        }

                        if (pprop[book_i].filProp.ImageFilter.AutoLevel)
                        {
                            _process++;
                            switch (parameter)
                            {
                                case 0:
                                    pgLblLeft.Caption = "Auto-level";
                                    pgLblLeft.Value = _process;
                                    pgLblLeft.Refresh();
                                    break;
                                case 1:
                                    pgLblRight.Caption = "Auto-level";
                                    pgLblRight.Value = _process;
                                    pgLblRight.Refresh();
                                    break;
                            }

                            Process.Imaging.Filters.AutoLevel autolevel = null;
                            // Only the modes "Manual" and "Auto" (as the Setting dialog stores
                            // them) create a filter. Manual uses the stored min and max levels;
                            // Auto uses the filter's own defaults.
                            if (pprop[book_i].filProp.LevelMode == "Manual")
                            {
                                autolevel = new Process.Imaging.Filters.AutoLevel(pprop[book_i].filProp.LevelMin, pprop[book_i].filProp.LevelMax);
                            }
                            if (pprop[book_i].filProp.LevelMode == "Auto")
                            {
                                autolevel = new Process.Imaging.Filters.AutoLevel();
                            }
                            // Applied to the bitmap in place, so img is not reassigned here.
                            autolevel.ApplyInPlace(img);
                        }

                        // Padding stays zero on all sides unless padding is enabled for this side.
                        if (pprop[book_i].filProp.ImageFilter.Crop)
                        {
                            _process++;
                            Process.Imaging.Filters.Crop.Padding padding = new Process.Imaging.Filters.Crop.Padding();
                            switch (parameter)
                            {
                                case 0:
                                    pgLblLeft.Caption = "Cropping";
                                    if (pprop[book_i].filProp.CropLPEnabled)
                                    {
                                        padding.Left = pprop[book_i].filProp.CropLeftPadding.Left;
                                        padding.Right = pprop[book_i].filProp.CropLeftPadding.Right;
                                        padding.Top = pprop[book_i].filProp.CropLeftPadding.Top;
                                        padding.Bottom = pprop[book_i].filProp.CropLeftPadding.Bottom;
                                    }

                                    // Dynamic crop adapts the configured rectangle from page to
                                    // page using the state kept for this side; fixed crop cuts the
                                    // same rectangle from every page.
                                    if (pprop[book_i].filProp.CropDynamic)
                                    {
                                        Process.Imaging.Filters.DynamicCrop dynCropLeft = new Process.Imaging.Filters.DynamicCrop(rectLeft, lastCropLeft, sizeGapLeft, cropRefPointLeft, padding);
                                        img = dynCropLeft.Apply(img);

                                        // The filter's outputs become the inputs for the next page
                                        // of the same side.
                                        lastCropLeft = dynCropLeft.lastCrop;
                                        sizeGapLeft = dynCropLeft.sizeGapRef;
                                        if (cropRefPointLeft == Process.Imaging.Filters.DynamicCrop.RefPoint.None)
                                        {
                                            cropRefPointLeft = dynCropLeft.refPoint;
                                        }
                                    }
                                    else
                                    {
                                        Process.Imaging.Filters.Crop cropLeft = new Process.Imaging.Filters.Crop(rectLeft, padding);
                                        img = cropLeft.Apply(img);
                                    }
                                    pgLblLeft.Value = _process;
                                    pgLblLeft.Refresh();
                                    break;

                                case 1:
                                    pgLblRight.Caption = "Cropping";
                                    if (pprop[book_i].filProp.CropRPEnabled)
                                    {
                                        padding.Left = pprop[book_i].filProp.CropRightPadding.Left;
                                        padding.Right = pprop[book_i].filProp.CropRightPadding.Right;
                                        padding.Top = pprop[book_i].filProp.CropRightPadding.Top;
                                        padding.Bottom = pprop[book_i].filProp.CropRightPadding.Bottom;
                                    }
                                    // Same as the left side, using the right-side rectangle,
                                    // padding and carried state.
                                    if (pprop[book_i].filProp.CropDynamic)
                                    {
                                        Process.Imaging.Filters.DynamicCrop dynCropRight = new Process.Imaging.Filters.DynamicCrop(rectRight, lastCropRight, sizeGapRight, cropRefPointRight, padding);
                                        img = dynCropRight.Apply(img);
                                        lastCropRight = dynCropRight.lastCrop;
                                        sizeGapRight = dynCropRight.sizeGapRef;
                                        if (cropRefPointRight == Process.Imaging.Filters.DynamicCrop.RefPoint.None)
                                        {
                                            cropRefPointRight = dynCropRight.refPoint;
                                        }
                                    }
                                    else
                                    {
                                        Process.Imaging.Filters.Crop cropRight = new Process.Imaging.Filters.Crop(rectRight, padding);
                                        img = cropRight.Apply(img);
                                    }
                                    pgLblRight.Value = _process;
                                    pgLblRight.Refresh();
                                    break;
                            }
                        }

                        if (pprop[book_i].filProp.ImageFilter.BrightnessContrast)
                        {
                            _process++;
                            switch (parameter)
                            {
                                case 0:
                                    pgLblLeft.Caption = "Brightness and Contrast";
                                    pgLblLeft.Value = _process;
                                    pgLblLeft.Refresh();
                                    break;
                                case 1:
                                    pgLblRight.Caption = "Brightness and Contrast";
                                    pgLblRight.Value = _process;
                                    pgLblRight.Refresh();
                                    break;
                            }
                            // Brightness and contrast values come from the book's filter settings
                            // and are the same for both sides.
                            Process.Imaging.Filters.BrightnessContrast brightnessContrast = new Process.Imaging.Filters.BrightnessContrast(pprop[book_i].filProp.Brightness, pprop[book_i].filProp.Contrast);
                            img = brightnessContrast.Apply(img);
                        }

                        if (pprop[book_i].filProp.ImageFilter.Sharpen)
                        {
                            _process++;
                            switch (parameter)
                            {
                                case 0:
                                    pgLblLeft.Caption = "Sharpen";
                                    pgLblLeft.Value = _process;
                                    pgLblLeft.Refresh();
                                    break;
                                case 1:
                                    pgLblRight.Caption = "Sharpen";
                                    pgLblRight.Value = _process;
                                    pgLblRight.Refresh();
                                    break;
                            }
                            Process.Imaging.Filters.Sharpen sharp = new Process.Imaging.Filters.Sharpen();
                            img = sharp.Apply(img);
                        }

                        if (pprop[book_i].filProp.ImageFilter.Segmentation) { }
                        // This step updates only the caption; the next step's progress value still
                        // counts it because _process was incremented.
                        if (pprop[book_i].filProp.ImageFilter.Background)
                        {
                            _process++;
                            Process.Imaging.Filters.IFilter br = null;
                            if (pprop[book_i].filProp.BgRemoveMode == FilterProperties.BackgroundRemoveMode.Manual)
                            {
                                // Manual mode measures per-channel thresholds from the page
                                // itself, then lowers each by the side's constant: a measured red
                                // threshold of 200 with a constant of 20 gives 180.
                                Process.Imaging.Filters.BackgroundThreshold bt = new BackgroundThreshold(img);
                                int th_r = bt.ThresholdRed;
                                int th_g = bt.ThresholdGreen;
                                int th_b = bt.ThresholdBlue;
                                int thc_r, thc_g, thc_b;

                                switch (parameter)
                                {
                                    case 0:
                                        pgLblLeft.Caption = "Remove Background";
                                        thc_r = pprop[book_i].filProp.BackConstLeftR;
                                        thc_g = pprop[book_i].filProp.BackConstLeftG;
                                        thc_b = pprop[book_i].filProp.BackConstLeftB;
                                        br = new Process.Imaging.Filters.BGremoveScan(th_r - thc_r, th_g - thc_g, th_b - thc_b);
                                        break;
                                    case 1:
                                        pgLblRight.Caption = "Remove Background";
                                        thc_r = pprop[book_i].filProp.BackConstRightR;
                                        thc_g = pprop[book_i].filProp.BackConstRightG;
                                        thc_b = pprop[book_i].filProp.BackConstRightB;
                                        br = new Process.Imaging.Filters.BGremoveScan(th_r - thc_r, th_g - thc_g, th_b - thc_b);
                                        break;
                                }
                            }
                            else
                            {
                                switch (parameter)
                                {
                                    case 0:
                                        pgLblLeft.Caption = "Remove Background";
                                        break;
                                    case 1:
                                        pgLblRight.Caption = "Remove Background";
                                        break;
                                }
                                // The stored mode is cast by number to the filter's own
                                // RemoveMode, so both enums must keep the same numeric values.
                                br = new Process.Imaging.Filters.BackgroundRemoval((Process.Imaging.Filters.BackgroundRemoval.RemoveMode)pprop[book_i].filProp.BgRemoveMode);
                            }
                            img = br.Apply(img);
                        }

                        if (pprop[book_i].filProp.ImageFilter.BlackBorderRemove)
                        {
                            _process++;
                            switch (parameter)
                            {
                                case 0:
                                    pgLblLeft.Caption = "Black Border Remove";
                                    pgLblLeft.Value = _process;
                                    pgLblLeft.Refresh();
                                    break;
                                case 1:
                                    pgLblRight.Caption = "Black Border Remove";
                                    pgLblRight.Value = _process;
                                    pgLblRight.Refresh();
                                    break;
                            }
                            // Border width removed comes from BlackBorderSize in the book's
                            // settings.
                            Process.Imaging.Filters.BlackBorderRemoval blreome = new Process.Imaging.Filters.BlackBorderRemoval(pprop[book_i].filProp.BlackBorderSize);
                            img = blreome.Apply(img);
                        }

                        if (pprop[book_i].filProp.ImageFilter.Despeckle)
                        {
                            _process++;
                            switch (parameter)
                            {
                                case 0:
                                    pgLblLeft.Caption = "Despeckle";
                                    pgLblLeft.Value = _process;
                                    pgLblLeft.Refresh();
                                    break;
                                case 1:
                                    pgLblRight.Caption = "Despeckle";
                                    pgLblRight.Value = _process;
                                    pgLblRight.Refresh();
                                    break;
                            }
                            // With resize enabled, the speck size follows the last resize ratio:
                            // size 6 after a page scaled by 0.5 becomes 3, truncated to an int.
                            int desp_size = pprop[book_i].filProp.DespeckleSize;
                            if (pprop[book_i].filProp.ImageFilter.Resize)
                            {
                                desp_size = (int)(desp_size * temp_resizeRatio);
                            }
                            Process.Imaging.Filters.NoiseRemoveWithColor noise = new NoiseRemoveWithColor(desp_size);
                            img = noise.Apply(img);
                        }

                        if (pprop[book_i].filProp.ImageFilter.Resize)
                        {
                            _process++;
                            switch (parameter)
                            {
                                case 0:
                                    pgLblLeft.Caption = "Resize";
                                    pgLblLeft.Value = _process;
                                    pgLblLeft.Refresh();
                                    break;
                                case 1:
                                    pgLblRight.Caption = "Resize";
                                    pgLblRight.Value = _process;
                                    pgLblRight.Refresh();
                                    break;
                            }
                            int n_w = img.Width, n_h = img.Height;
                            int resizeW = pprop[book_i].filProp.ResizeWidth;
                            int resizeH = pprop[book_i].filProp.ResizeHeight;
                            // Fits the page inside ResizeWidth by ResizeHeight keeping its aspect
                            // by taking the smaller ratio: 2000x3000 into 1000x1000 gives ratios
                            // 0.5 and 0.333, so 0.333 is used and the result is 666x1000 after
                            // truncation. A ratio above 1 enlarges the page.
                            float resizeRatioW = (float)resizeW / (float)n_w;
                            float resizeRatioH = (float)resizeH / (float)n_h;
                            if (resizeRatioW <= resizeRatioH)
                            {
                                temp_resizeRatio = resizeRatioW;
                            }
                            else
                            {
                                temp_resizeRatio = resizeRatioH;
                            }
                            n_w = (int)(n_w * temp_resizeRatio);
                            n_h = (int)(n_h * temp_resizeRatio);
                            Process.Imaging.Filters.Resize resize = new Process.Imaging.Filters.Resize(n_w, n_h, Process.Imaging.InterpolationMethod.Bilinear);
                            img = resize.Apply(img);
                        }

                        // Colour conversion has a caption but no progress step of its own.
                        switch (parameter)
                        {
                            case 0:
                                pgLblLeft.Caption = "Convert Color";
                                break;
                            case 1:
                                pgLblRight.Caption = "Convert Color";
                                break;
                        }

                        // Modes 0 and 1 both give a fixed threshold, 2 global and 3 local min-max;
                        // any other value keeps Fixed. The method matters only for 1-bit output.
                        Process.Imaging.Filters.ThresholdMethod th_method = ThresholdMethod.Fixed;
                        switch (pprop[book_i].filProp.ThresholdMode)
                        {
                            case 0://Threshold
                                th_method = ThresholdMethod.Fixed;
                                break;
                            case 1://Gamma
                                th_method = ThresholdMethod.Fixed;
                                break;
                            case 2://Global
                                th_method = ThresholdMethod.GlobalMaxMin;
                                break;
                            case 3://Local
                                th_method = ThresholdMethod.LocalMaxMin;
                                break;
                        }

                        // Output depth chooses the conversion: 1-bit by thresholding, 8-bit by
                        // grayscale, 24-bit and any other format left unchanged.
                        switch (pprop[book_i].filProp.PixelFormat)
                        {
                            case System.Drawing.Imaging.PixelFormat.Format1bppIndexed:
                                if (th_method == ThresholdMethod.LocalMaxMin)
                                {
                                    Process.Imaging.Filters.IFilter filterLocal;
                                    filterLocal = new LocalThreshold();
                                    img = filterLocal.Apply(Process.Imaging.Image.Clone(img));
                                }
                                else
                                {
                                    // Threshold value and method come from the settings; the 12 is
                                    // passed to the filter unchanged.
                                    Process.Imaging.Filters.IFilter colorToBlack = new BlackAndWhite(pprop[book_i].filProp.ThresholdValue, th_method, 12);
                                    img = colorToBlack.Apply(img);
                                }
                                break;
                            case System.Drawing.Imaging.PixelFormat.Format8bppIndexed:
                                Process.Imaging.Filters.IFilter colorToGray = new GrayscaleBT709();
                                img = colorToGray.Apply(Process.Imaging.Image.Clone(img));
                                break;
                            case System.Drawing.Imaging.PixelFormat.Format24bppRgb:
                                break;
                        }

                        // The DPI is stored in the bitmap so the saved file carries it.
                        float dpi = pprop[book_i].filProp.ImageDPI;
                        img.SetResolution(dpi, dpi);

                        if (img != null)
                        {
                            _process++;
                            switch (parameter)
                            {
                                case 0:
                                    pgLblLeft.Caption = "Saving";
                                    pgLblLeft.Value = _process;
                                    pgLblLeft.Refresh();
                                    break;
                                case 1:
                                    pgLblRight.Caption = "Saving";
                                    pgLblRight.Value = _process;
                                    pgLblRight.Refresh();
                                    break;
                            }
                            // Saved under the name reserved at the start of the iteration, in the
                            // book's chosen format.
                            saveImage(outFile, img, book_i);
                        }

                        if (img != null)
                        {
                            _process++;
                            switch (parameter)
                            {
                                case 0:
                                    pgLblLeft.Caption = msgStatus.Loading;
                                    // The viewer is told to clear before loading, so only the
                                    // processed page is shown on that side.
                                    picViewL.ClearImage = true;
                                    picViewL.LoadImage(img);
                                    pgLblLeft.Value = _process;
                                    break;
                                case 1:
                                    pgLblRight.Caption = msgStatus.Loading;
                                    picViewR.ClearImage = true;
                                    picViewR.LoadImage(img);
                                    pgLblRight.Value = _process;
                                    break;
                            }
                        }

                        // Posted so the page menus match the viewers once this page is displayed.
                        BeginInvoke(new MethodInvoker(setLeftRightMenu));

                        // done is a fresh variable per iteration, so the posted delegate reports
                        // this page. With 3 of 8 pages done the bar shows 37, since 37.5 is
                        // truncated.
                        int done = x + 1;
                        BeginInvoke(new MethodInvoker(delegate
                        {
                            toolProgressMain.Value = (int)(((float)done / max) * 100.0f);
                            toolStatusLabelProgress.Text = msgStatus.BatchProc + " " + done + "/" + max + " " + toolProgressMain.Value + " %";
                        }));

                        // Releases the page bitmap and runs a full collection before the next page
                        // is loaded.
                        img.Dispose();
                        img = null;
                        System.GC.Collect();

                        // Leaves the side's label at the completed state with its bar at zero.
                        switch (parameter)
                        {
                            case 0:
                                pgLblLeft.Caption = msgStatus.Complete;
                                pgLblLeft.Value = 0;
                                break;
                            case 1:
                                pgLblRight.Caption = msgStatus.Complete;
                                pgLblRight.Value = 0;
                                break;
                        }

                        // The only pause point, reached after a page is finished. The worker
                        // switches the state to Pause, posts the button changes, then suspends
                        // itself until the run button resumes it.
                        if (SuspendRequested)
                        {
                            if (tProc.IsAlive)
                            {
                                SuspendRequested = false;
                                runStatus = RunStatus.Pause;
                                btPlayStatus = 0;
                                BeginInvoke(new MethodInvoker(delegate
                                {
                                    btnRunBatch.ImageIndex = 0;
                                    btnRunBatch.Enabled = true;
                                    btnStop.Visible = false;
                                    stopProcessToolStripMenuItem.Enabled = false;
                                }));
                                // Suspending its own thread blocks here; after Resume the loop
                                // continues with the next page.
                                tProc.Suspend();
                            }
                        }
                        IsRunning = false;

                    }
                    // The PDF manager becomes usable again as soon as each checked book is
                    // finished.
                    BeginInvoke(new MethodInvoker(delegate { pDFManagerToolStripMenuItem.Enabled = true; }));
                }
            }
            // Runs when all books are done, even if none was checked: it resets the status strip
            // and buttons on the form's thread and the run state here.
            BeginInvoke(new MethodInvoker(delegate
            {
                toolProgressMain.Value = 0;
                toolProgressMain.Visible = false;
                toolStatusLabelProgress.Text = msgStatus.Complete;

                btnRunBatch.ImageIndex = 0;
                lblPlay.Text = "RUN";
                runBatchToolStripMenuItem.Enabled = true;
                stopProcessToolStripMenuItem.Enabled = false;
                btnStop.Visible = false;
            }));
            btPlayStatus = 0;
            runStatus = RunStatus.Stoped;
            pgLblLeft.Value = 0;
            pgLblRight.Value = 0;
            pgLblLeft.Caption = "";
            pgLblRight.Caption = "";
            // The completion message is posted so that it is shown by the form's own thread.
            BeginInvoke(new MethodInvoker(delegate { MessageBox.Show("Process Complete", "Process Conteol", MessageBoxButtons.OK, MessageBoxIcon.Information); }));
        }

        /// <summary>
        /// RAW loader progress goes to the side given by parameter, as set for the current page.
        /// </summary>
        private void raw_loadProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            switch (parameter)
            {
                case 0:
                    pgLblLeft.Caption = "Load sars";
                    pgLblLeft.Value = e.ProgressPercentage;
                    pgLblLeft.Refresh();
                    break;
                case 1:
                    pgLblRight.Caption = "Load sars";
                    pgLblRight.Value = e.ProgressPercentage;
                    pgLblRight.Refresh();
                    break;
            }
        }

        private string CuttingText(string input)
        {
            string outText = "";
            return outText;
        }

        /// <summary>
        /// Counts the enabled flags among the ten filters that have a progress step; segmentation
        /// is not counted. Rotation, deskew and resize give 3, and runBatch adds 2.
        /// </summary>
        private int processCount(FilterProperties.imageFilter fprop)
        {
            int processCount = 0;
            if (fprop.Rotation)
            {
                processCount++;
            }
            if (fprop.Deskew)
            {
                processCount++;
            }
            if (fprop.AutoLevel)
            {
                processCount++;
            }
            if (fprop.Crop)
            {
                processCount++;
            }
            if (fprop.BrightnessContrast)
            {
                processCount++;
            }
            if (fprop.Sharpen)
            {
                processCount++;
            }
            if (fprop.BlackBorderRemove)
            {
                processCount++;
            }
            if (fprop.Background)
            {
                processCount++;
            }
            if (fprop.Despeckle)
            {
                processCount++;
            }
            if (fprop.Resize)
            {
                processCount++;
            }
            return processCount;
        }

        /// <summary>
        /// Builds an output path from folder, prefix, zero-padded number, suffix and extension:
        /// folder D:\out, prefix pg_, start 7, digit 3, suffix _a and JPEG give
        /// D:\out\pg_007_a.jpg.
        /// </summary>
        private string fileNaming(string path, string prefix, int digit, int start, string suffix, System.Drawing.Imaging.ImageFormat format)
        {
            string ret = "";
            string indexText = start.ToString();
            string formatName = ".jpg";
            // Pads with leading zeros up to digit characters; a number already that long or longer
            // is left as it is.
            if (start.ToString().Length < digit)
            {
                for (int p = 0; p < digit - start.ToString().Length; p++)
                {
                    indexText = "0" + indexText;
                }
            }
            // Adds a trailing separator when the path lacks one. An empty path throws here,
            // because Substring gets a negative index.
            if (path.Substring(path.Length - 1, 1) != Path.DirectorySeparatorChar.ToString())
            {
                path = path + Path.DirectorySeparatorChar;//set ending with '\'
            }
            // ImageFormat's ToString gives Jpeg or Tiff for these formats; any other format keeps
            // the .jpg extension.
            switch (format.ToString())
            {
                case "Jpeg":
                    formatName = ".jpg";
                    break;
                case "Tiff":
                    formatName = ".tif";
                    break;
                default:
                    break;
            }
            ret = path + prefix + indexText + suffix + formatName;
            return ret;
        }

        /// <summary>
        /// Writes one processed page; only JPEG and TIFF are handled, and for any other format no
        /// file is written.
        /// </summary>
        private void saveImage(string path, Bitmap image, int book)
        {
            System.Drawing.Imaging.ImageFormat fmt = pprop[book].filProp.ImageFormat;

            if (fmt == System.Drawing.Imaging.ImageFormat.Jpeg)
            {
                long pram = pprop[book].filProp.JpegQuality;
                // Quality outside 0 to 100 is replaced by 100.
                if (pram < 0 || pram > 100)
                {
                    pram = 100;
                }
                // 8-bit grayscale pages go through SaveAsJpegGray; other pages use the JPEG codec
                // with explicit parameters.
                if (image.PixelFormat == System.Drawing.Imaging.PixelFormat.Format8bppIndexed)
                {
                    SaveAsJpegGray jpg_opt = new SaveAsJpegGray((Bitmap)image, path, (int)pram);
                    jpg_opt.Save();
                }
                else
                {
                    ImageCodecInfo myImageCodecInfo;
                    System.Drawing.Imaging.Encoder myEncoder;
                    EncoderParameter myEncoderParameter;
                    EncoderParameters myEncoderParameters;

                    myImageCodecInfo = GetEncoderInfo("image/jpeg");

                    myEncoder = System.Drawing.Imaging.Encoder.Quality;
                    // Two encoder parameters follow: quality from the settings and a colour depth
                    // of 24 bits.
                    myEncoderParameters = new EncoderParameters(2);

                    myEncoderParameter = new EncoderParameter(myEncoder, pram);
                    myEncoderParameters.Param[0] = myEncoderParameter;
                    myEncoderParameter = new EncoderParameter(System.Drawing.Imaging.Encoder.ColorDepth, (long)(24));
                    myEncoderParameters.Param[1] = myEncoderParameter;
                    image.Save(path, myImageCodecInfo, myEncoderParameters);
                }
            }
            if (fmt == System.Drawing.Imaging.ImageFormat.Tiff)
            {
                // The stored encoder value is passed on as the TIFF compression setting without
                // change. The ebook maker's TIFF writer takes every page format and compression
                // (GDI+ under Mono writes neither 1-bit nor 8-bit TIFF files).
                VelvoVia.TiffPageWriter.Save(image, path, pprop[book].filProp.EncoderValue);
            }
        }

        /// <summary>
        /// Linear search of the codec list returned by GetImageDecoders for a matching MIME type;
        /// returns null when none matches.
        /// </summary>
        private ImageCodecInfo GetEncoderInfo(String mineType)
        {
            int j;
            ImageCodecInfo[] encoders;

            encoders = ImageCodecInfo.GetImageDecoders();
            for (j = 0; j < encoders.Length; ++j)
            {
                if (encoders[j].MimeType == mineType)
                    return encoders[j];
            }
            return null;
        }

        private Bitmap ApplyFilter(IFilter filter, Bitmap img)
        {
            return filter.Apply(img);
        }

        /// <summary>
        /// Opens the Setting dialog for one book. It shows the preview pair confirmed last time or,
        /// if none, the first thumbnail pair, and lets the dialog edit the shared settings list and
        /// recent list.
        /// </summary>
        private void ProcessSetting(int book_index)
        {
            IxteRoEditorPro.Dialog.Setting settingDialog = new IxteRoEditorPro.Dialog.Setting();
            settingDialog.BookName = dualThumbBook.books[book_index].Bar.TitleName;
            // A book with no thumbnails gets no preview files.
            if (dualThumbBook.books[book_index].Thumb.Count > 0)
            {
                if (bothFileSetting[book_index].fileLeft != "")
                {
                    settingDialog.FileLeft = bothFileSetting[book_index].fileLeft;
                    settingDialog.FileRight = bothFileSetting[book_index].fileRight;
                }
                else
                {
                    settingDialog.FileLeft = dualThumbBook.books[book_index].Thumb[0].FileLeft;
                    settingDialog.FileRight = dualThumbBook.books[book_index].Thumb[0].FileRight;
                }
            }
            // Book titles are copied into pprop first so the dialog shows current names.
            update_name_prop();
            settingDialog.dProp = pprop;
            settingDialog.config = pconf;
            settingDialog.recenter = recent_prop;
            settingDialog.prop_index = book_index;
            settingDialog.strSetting = strSetting;
            if (settingDialog.ShowDialog() == DialogResult.OK)
            {
                // On OK the dialog's settings list replaces pprop and its preview pair is
                // remembered for this book.
                pprop = settingDialog.dProp;
                bothFileSetting[book_index] = new BothFile(settingDialog.FileLeft,settingDialog.FileRight);
                // A book not yet in the recent list is appended, dropping the oldest when five are
                // held: [0,1,2,3,4] with book 6 becomes [1,2,3,4,6]. A book already listed keeps
                // its place.
                if (!find_recent(book_index))
                {
                    if (recent_prop.Count >= 5)
                    {
                        recent_prop.RemoveAt(0);
                    }
                    recent_prop.Add(book_index);
                }
            }
            settingDialog.Dispose();
        }

        /// <summary>
        /// Linear search; true when the index is in recent_prop.
        /// </summary>
        private bool find_recent(int index)
        {
            bool ret = false;
            for (int i = 0; i < recent_prop.Count; i++)
            {
                if (recent_prop[i] == index)
                {
                    ret = true;
                    break;
                }
            }
            return ret;
        }

        /// <summary>
        /// Does nothing while the PDF manager menu is disabled.
        /// </summary>
        private void btnPDF_Click(object sender, EventArgs e)
        {
            if (pDFManagerToolStripMenuItem.Enabled)
            {
                picViewL.Focus();
                pDFManagerToolStripMenuItem_Click(sender, e);
            }
        }

        /// <summary>
        /// Gathers each checked book's title and output file list for the ebook creator.
        /// </summary>
        private void pDFManagerToolStripMenuItem_Click(object sender, EventArgs e)
        {
            List<VelvoVia.frmEbookCreator.Book> bookOutList = new List<VelvoVia.frmEbookCreator.Book>();
            for (int i = 0; i < dualThumbBook.books.Count; i++)
            {
                if (dualThumbBook.books[i].Bar.Checked)
                {
                    VelvoVia.frmEbookCreator.Book bookOut = new VelvoVia.frmEbookCreator.Book();
                    bookOut.name = dualThumbBook.books[i].Bar.TitleName;
                    bookOut.fileNames = new List<string>();
                    // Assigns the book's FileOutList itself, so the creator sees the same list
                    // object that runBatch fills.
                    bookOut.fileNames = dualThumbBook.books[i].FileOutList;
                    bookOutList.Add(bookOut);
                }
            }
            // Name and destination of the first book's settings are passed for the whole set.
            VelvoVia.frmEbookCreator pdf = new VelvoVia.frmEbookCreator(bookOutList, pprop[0].Text, pprop[0].nameProp.Destination);
            pdf.ShowDialog();
        }

        private void aboutIxteRoEditorProToolStripMenuItem_Click(object sender, EventArgs e)
        {
            string actCode = "";
            string regCode = "";
            
            // Any failure while reading or formatting the codes leaves both empty in the about
            // box.
            try
            {
                regCode = AddSpliter(Activation.Activation.Data.RegistrationCode,"-");
                actCode = AddSpliter(Activation.Activation.Data.ActivationCode,"-");
            }
            catch 
            {
            }

            IxteRoEditorPro.Dialog.AboutBox about = new IxteRoEditorPro.Dialog.AboutBox();
            about.RegCode = regCode;
            about.ActivateCode = actCode;
            about.ShowDialog();
        }

        /// <summary>
        /// Inserts the separator after every four characters while the remaining text is longer
        /// than four: ABCDEFGHIJKL becomes ABCD-EFGH-IJKL. Null or empty input gives an empty
        /// string.
        /// </summary>
        private string AddSpliter(string message,string split)
        {
            if (message != null && message !="")
            {
                int count = 0;
                // count shifts each insertion point past the separators already added; the bound
                // is checked against the growing string.
                for (int i = 4; i < message.Length-4; i += 4)
                {
                    message = message.Insert(i + count, split);
                    count++;
                }
            }
            else
            {
                message = "";
                return message;
            }

            return message;
        }

        private void newBookToolStripMenuItem_Click(object sender, EventArgs e)
        {
            dualThumbBook.AddBook();
        }

        private void removeAllBooksToolStripMenuItem_Click(object sender, EventArgs e)
        {
            dualThumbBook.Clear();
        }

        private void exitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            System.Windows.Forms.Application.Exit();
        }

        private void pnThumb_SizeChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// The run button's images come in pairs, normal then hover, so hover shows the base index
        /// plus one.
        /// </summary>
        private void btnRunBatch_MouseHover(object sender, EventArgs e)
        {
            btnRunBatch.ImageIndex = btPlayStatus + 1;
        }

        private void btnRunBatch_MouseLeave(object sender, EventArgs e)
        {
            btnRunBatch.ImageIndex = btPlayStatus;
        }




        /// <summary>
        /// Language ids 0 to 3 select English, Thai, Korean and Japanese through the same handler
        /// as the menu; any other id loads nothing.
        /// </summary>
        private void selectLanguage(int langID)
        {
            switch (langID)
            {
                case 0:
                    languageMenu_Click(englishToolStripMenuItem, null);
                    break;
                case 1:
                    languageMenu_Click(thaiToolStripMenuItem, null);
                    break;
                case 2:
                    languageMenu_Click(koreaToolStripMenuItem, null);
                    break;
                case 3:
                    languageMenu_Click(japanToolStripMenuItem, null);
                    break;
            }
        }

        /// <summary>
        /// Checks the chosen item, stores its id in the configuration, saves it and loads the
        /// matching XML file from the lang folder under the startup path.
        /// </summary>
        private void languageMenu_Click(object sender, EventArgs e)
        {
            if (lang_menu != null)
            {
                lang_menu.Checked = false;
            }
            ToolStripMenuItem lang_item = (ToolStripMenuItem)sender;
            lang_item.Checked = true;
            lang_menu = lang_item;
            DirectoryInfo dir = new System.IO.DirectoryInfo(Application.StartupPath);
            string tmp = "";
            // Matching uses the item text with its ampersand accelerator, so the texts must stay
            // exactly as listed; an unknown text leaves the file name empty and nothing is loaded.
            switch (lang_item.Text)
            {
                case "&English":
                    pconf.capConfig.Language = 0;
                    tmp = "en.xml";
                    break;
                case "&Thai":
                    pconf.capConfig.Language = 1;
                    tmp = "th.xml";
                    break;
                case "&Korea":
                    pconf.capConfig.Language = 2;
                    tmp = "ko.xml";
                    break;
                case "&Japan":
                    pconf.capConfig.Language = 3;
                    tmp = "jp.xml";
                    break;
            }
            pconf.saveSetting();
            // The path is built with a backslash separator.
            lang_path = dir.ToString() + "\\lang\\" + tmp;
            lang_folder = dir.ToString() + "\\lang\\";

            loadMenu();
        }

        /// <summary>
        /// Reads the current language file, if it exists, and passes each top-level element named
        /// MenuMain, PanelControl, Status or Setting to its handler; other elements are ignored.
        /// </summary>
        private void loadMenu()
        {
            if (File.Exists(lang_path))
            {
                System.Xml.XmlDocument doc = new System.Xml.XmlDocument();
                doc.Load(lang_path);
                System.Xml.XmlNode main_node = doc.DocumentElement;
                for (int i = 0; i < main_node.ChildNodes.Count; i++)
                {
                    System.Xml.XmlNode _node = main_node.ChildNodes.Item(i);
                    if (_node.Name == "MenuMain")
                    {
                        LangMenu(_node);
                    }
                    if (_node.Name == "PanelControl")
                    {
                        LangPanel(_node);
                    }
                    if (_node.Name == "Status")
                    {
                        LangStatus(_node);
                    }
                    if (_node.Name == "Setting")
                    {
                        LangSetting(_node);
                    }
                }
            }
        }

        /// <summary>
        /// Applies menu captions from the MenuMain element. Each top-level child needs a Text
        /// attribute, and its children are read by position.
        /// </summary>
        private void LangMenu(System.Xml.XmlNode node)
        {
            int iq = 1;
            int iqBuilder = 0;
            // split_nodes works as a queue: iqBuilder writes and iq reads, both starting at 1, so
            // each stored node is read back right after it is written.
            System.Xml.XmlNode[] split_nodes = new System.Xml.XmlNode[max];
            iqBuilder++;
            split_nodes[iqBuilder] = node;

            // First base node
            System.Xml.XmlNode main_node = split_nodes[iq++];
            for (int i = 0; i < main_node.ChildNodes.Count; i++)
            {
                string main_name;
                System.Xml.XmlNode _node = main_node.ChildNodes.Item(i);
                if (main_node.Name == "MenuMain")
                {
                    main_name = _node.Attributes["Text"].InnerText;
                    switch (_node.LocalName)
                    {
                        // The exit caption is the Text attribute of the third File child; the
                        // first two are stored in the queue only.
                        case "FileMenu":
                            fileToolStripMenuItem.Text = main_name;
                            split_nodes[++iqBuilder] = _node;
                            System.Xml.XmlNode filenode = split_nodes[iq++];
                            split_nodes[++iqBuilder] = filenode.ChildNodes.Item(0);//new
                            _ = split_nodes[iq++];//newBook
                            split_nodes[++iqBuilder] = filenode.ChildNodes.Item(1);//reset
                            _ = split_nodes[iq++];//reset
                            exitToolStripMenuItem.Text = filenode.ChildNodes.Item(2).Attributes["Text"].InnerText;//exit-2
                            break;
                        case "LeftPageMenu":
                            leftPageToolStripMenuItem.Text = main_name;
                            split_nodes[++iqBuilder] = _node;
                            System.Xml.XmlNode leftnode = split_nodes[iq++];
                            // Page menu children are read in order: fit window, fit width, fit
                            // height, actual size, rotate left, rotate right. The right page menu
                            // uses the same order.
                            fitWindowToolStripMenuItem.Text = leftnode.ChildNodes.Item(0).InnerText;
                            fitWidthToolStripMenuItem.Text = leftnode.ChildNodes.Item(1).InnerText;
                            fitHeightToolStripMenuItem.Text = leftnode.ChildNodes.Item(2).InnerText;
                            actualSizeToolStripMenuItem.Text = leftnode.ChildNodes.Item(3).InnerText;
                            rotateLeftToolStripMenuItem.Text = leftnode.ChildNodes.Item(4).InnerText;
                            rotateRightToolStripMenuItem.Text = leftnode.ChildNodes.Item(5).InnerText;
                            break;
                        case "RightPageMenu":
                            rightPageToolStripMenuItem.Text = main_name;
                            split_nodes[++iqBuilder] = _node;
                            System.Xml.XmlNode rightnode = split_nodes[iq++];
                            fitWindowToolStripMenuItem1.Text = rightnode.ChildNodes.Item(0).InnerText;
                            fitWidthToolStripMenuItem1.Text = rightnode.ChildNodes.Item(1).InnerText;
                            fitHeightToolStripMenuItem1.Text = rightnode.ChildNodes.Item(2).InnerText;
                            actualSizeToolStripMenuItem1.Text = rightnode.ChildNodes.Item(3).InnerText;
                            rotateLeftToolStripMenuItem1.Text = rightnode.ChildNodes.Item(4).InnerText;
                            rotateRightToolStripMenuItem1.Text = rightnode.ChildNodes.Item(5).InnerText;
                            break;
                        case "ProcessMenu":
                            processToolStripMenuItem.Text = main_name;
                            split_nodes[++iqBuilder] = _node;
                            System.Xml.XmlNode processmenu = split_nodes[iq++];
                            // Process menu children in order: run batch, then PDF manager.
                            runBatchToolStripMenuItem.Text = processmenu.ChildNodes.Item(0).InnerText;
                            pDFManagerToolStripMenuItem.Text = processmenu.ChildNodes.Item(1).InnerText;
                            break;
                        case "HelpMenu":
                            helpToolStripMenuItem.Text = main_name;
                            split_nodes[++iqBuilder] = _node;
                            System.Xml.XmlNode helpnode = split_nodes[iq++];
                            aboutIxteRoEditorProToolStripMenuItem.Text = helpnode.ChildNodes.Item(0).InnerText;
                            break;
                        default:
                            break;
                    }
                }
            }
        }

        /// <summary>
        /// The first three children set the three caption labels, each copied to the right side.
        /// </summary>
        private void LangPanel(System.Xml.XmlNode node)
        {
            lbll1.Text = node.ChildNodes.Item(0).InnerText;
            lblr1.Text = lbll1.Text;
            lbll2.Text = node.ChildNodes.Item(1).InnerText;
            lblr2.Text = lbll2.Text;
            lbll3.Text = node.ChildNodes.Item(2).InnerText;
            lblr3.Text = lbll3.Text;
        }

        /// <summary>
        /// Needs at least six children, in order Ready, Complete, RunBatch, Stop, Loading and
        /// BatchProc; fewer raises an index error. The status label then shows the Ready text.
        /// </summary>
        private void LangStatus(System.Xml.XmlNode node)
        {
            statusMsg = new string[node.ChildNodes.Count];
            for (int i = 0; i < node.ChildNodes.Count; i++)
            {
                statusMsg[i] = node.ChildNodes.Item(i).InnerText;
            }
            msgStatus.Ready = statusMsg[0];
            msgStatus.Complete = statusMsg[1];
            msgStatus.RunBatch = statusMsg[2];
            msgStatus.Stop = statusMsg[3];
            msgStatus.Loading = statusMsg[4];
            msgStatus.BatchProc = statusMsg[5];
            toolStatusLabelProgress.Text = msgStatus.Ready;
        }

        /// <summary>
        /// Fills the Setting dialog captions: the title from the Title attribute, then each tab
        /// element by name with its children read by position through cnt.
        /// </summary>
        private void LangSetting(System.Xml.XmlNode node)
        {
            strSetting.Setting = node.Attributes["Title"].InnerText;
            for (int i = 0; i < node.ChildNodes.Count; i++)
            {
                System.Xml.XmlNode tab = node.ChildNodes.Item(i);
                System.Xml.XmlNode _node;
                System.Xml.XmlNode _nodeTemp;
                int cnt = 0;
                switch (tab.Name)
                {
                    case "tabProfile":
                        // Profile Tab setting
                        strSetting.Profile = tab.ChildNodes.Item(cnt++).InnerText;
                        // The second profile child holds one entry per profile command; the third
                        // is the destination caption.
                        _nodeTemp = tab.ChildNodes.Item(cnt++);
                        strSetting.ProfileCommand = new string[_nodeTemp.ChildNodes.Count];
                        for (int j = 0; j < _nodeTemp.ChildNodes.Count; j++)
                        {
                            strSetting.ProfileCommand[j] = _nodeTemp.ChildNodes.Item(j).InnerText;
                        }
                        strSetting.Destination = tab.ChildNodes.Item(cnt++).InnerText;
                        break;
                    case "tabImageProcessing":
                        // Image Processing tab setting
                        strSetting.ImageProcessing = tab.ChildNodes.Item(cnt++).InnerText;
                        strSetting.Rotation = tab.ChildNodes.Item(cnt++).InnerText;
                        strSetting.Deskew = tab.ChildNodes.Item(cnt++).InnerText;
                        strSetting.AutoLevel = tab.ChildNodes.Item(cnt++).InnerText;
                        strSetting.Crop = tab.ChildNodes.Item(cnt++).InnerText;
                        _node = tab.ChildNodes.Item(cnt++);
                        strSetting.CropProp = new string[_node.ChildNodes.Count];
                        for (int j = 0; j < _node.ChildNodes.Count; j++)
                        {
                            strSetting.CropProp[j] = _node.ChildNodes.Item(j).InnerText;
                        }
                        strSetting.BC = tab.ChildNodes.Item(cnt++).InnerText;
                        strSetting.Sharpen = tab.ChildNodes.Item(cnt++).InnerText;
                        strSetting.ImageCleanUp = tab.ChildNodes.Item(cnt++).InnerText;
                        strSetting.BlackBoder = tab.ChildNodes.Item(cnt++).InnerText;
                        strSetting.Despeckle = tab.ChildNodes.Item(cnt++).InnerText;
                        strSetting.Background = tab.ChildNodes.Item(cnt++).InnerText;
                        break;
                    case "tabOutputParameter":
                        // Output Parameter tab
                        strSetting.FileNaming = tab.ChildNodes.Item(cnt++).InnerText;
                        strSetting.Sample = tab.ChildNodes.Item(cnt++).InnerText;
                        strSetting.Prefix = tab.ChildNodes.Item(cnt++).InnerText;
                        strSetting.Suffix = tab.ChildNodes.Item(cnt++).InnerText;
                        strSetting.Start = tab.ChildNodes.Item(cnt++).InnerText;
                        strSetting.Step = tab.ChildNodes.Item(cnt++).InnerText;
                        strSetting.Digit = tab.ChildNodes.Item(cnt++).InnerText;
                        break;
                    case "tabOutputType":
                        strSetting.OutputParameter = tab.ChildNodes.Item(cnt++).InnerText;
                        strSetting.Format = tab.ChildNodes.Item(cnt++).InnerText;
                        strSetting.Compression = tab.ChildNodes.Item(cnt++).InnerText;
                        strSetting.JpegQuality = tab.ChildNodes.Item(cnt++).InnerText;
                        strSetting.Resolution = tab.ChildNodes.Item(cnt++).InnerText;
                        strSetting.ColorDepth = tab.ChildNodes.Item(cnt++).InnerText;
                        strSetting.Threshold = tab.ChildNodes.Item(cnt++).InnerText;
                        _node = tab.ChildNodes.Item(cnt++);
                        strSetting.ThresholdParam = new string[_node.ChildNodes.Count];
                        for (int j = 0; j < _node.ChildNodes.Count; j++)
                        {
                            strSetting.ThresholdParam[j] = _node.ChildNodes.Item(j).InnerText;
                        }
                        break;
                    case "Resize":
                        strSetting.Resize = tab.ChildNodes.Item(cnt++).InnerText;
                        break;
                    case "Footer":
                        strSetting.OK = tab.ChildNodes.Item(cnt++).InnerText;
                        strSetting.Cancel = tab.ChildNodes.Item(cnt++).InnerText;
                        strSetting.Size = tab.ChildNodes.Item(cnt++).InnerText;
                        break;
                    default:
                        break;
                }
            }
        }

        private void mItem_Click(object sender, EventArgs e)
        {
            ToolStripMenuItem mItem = (ToolStripMenuItem)sender;
        }

        /// <summary>
        /// Copies each book title into its settings entry, where runBatch uses it as the subfolder
        /// name; pprop must have at least as many entries as there are books.
        /// </summary>
        private void update_name_prop()
        {
            for (int i = 0; i < dualThumbBook.books.Count; i++)
            {
                pprop[i].Text = dualThumbBook.books[i].Bar.TitleName;
            }
        }

        /// <summary>
        /// Focus moves to the left viewer before the stop confirmation is shown.
        /// </summary>
        private void btnStop_Click(object sender, EventArgs e)
        {
            picViewL.Focus();
            stopProcessToolStripMenuItem_Click(sender, e);
        }

        private void btnStop_MouseHover(object sender, EventArgs e)
        {
            btnStop.ImageIndex = 1;
        }

        private void btnStop_MouseLeave(object sender, EventArgs e)
        {
            btnStop.ImageIndex = 0;
        }

        /// <summary>
        /// Hover images change only while the PDF manager is enabled; index 2 is the disabled look.
        /// </summary>
        private void btnPDF_MouseHover(object sender, EventArgs e)
        {
            if (pDFManagerToolStripMenuItem.Enabled)
            {
                btnPDF.ImageIndex = 1;
            }
        }

        private void btnPDF_MouseLeave(object sender, EventArgs e)
        {
            if (pDFManagerToolStripMenuItem.Enabled)
            {
                btnPDF.ImageIndex = 0;
            }
        }

        /// <summary>
        /// Runs the batch straight on the calling UI thread, without creating tProc or changing
        /// runStatus at the start.
        /// </summary>
        private void runToolStripMenuItem_Click(object sender, EventArgs e)
        {
            runBatch();
        }

        /// <summary>
        /// Keeps the run button's enabled state in step with its menu item.
        /// </summary>
        private void runBatchToolStripMenuItem_EnabledChanged(object sender, EventArgs e)
        {
            btnRunBatch.Enabled = runBatchToolStripMenuItem.Enabled;
        }

        /// <summary>
        /// The stop button is visible exactly when stopping is enabled.
        /// </summary>
        private void stopProcessToolStripMenuItem_EnabledChanged(object sender, EventArgs e)
        {
            btnStop.Visible = stopProcessToolStripMenuItem.Enabled;
        }

        /// <summary>
        /// Image 0 is the enabled PDF button and image 2 the disabled one.
        /// </summary>
        private void pDFManagerToolStripMenuItem_EnabledChanged(object sender, EventArgs e)
        {
            if (pDFManagerToolStripMenuItem.Enabled)
            {
                btnPDF.ImageIndex = 0;
            }
            else
            {
                btnPDF.ImageIndex = 2;
            }
        }

        private void stopProcessToolStripMenuItem_VisibleChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Opens the help page in the default browser through the shell.
        /// </summary>
        private void helpToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            string url = @"http://www.vendor.example/help/index.html";
            System.Diagnostics.Process.Start(url);
        }

        /// <summary>
        /// While books load, the run and PDF commands are off and the progress bar is shown.
        /// </summary>
        private void multiBooks_LoadStart(object sender, EventArgs e, int index)
        {
            toolProgressMain.Visible = true;
            runBatchToolStripMenuItem.Enabled = false;
            pDFManagerToolStripMenuItem.Enabled = false;
        }

        private void multiBooks_LoadComplete(object sender, EventArgs e)
        {
            runBatchToolStripMenuItem.Enabled = true;
            pDFManagerToolStripMenuItem.Enabled = true;
            toolProgressMain.Value = 0;
            toolProgressMain.Visible = false;
            toolStatusLabelProgress.Text = msgStatus.Ready;
            setLeftRightMenu();
        }

        private void multiBooks_LoadProgress(object sender, ProgressChangedEventArgs e)
        {
            toolProgressMain.Value = e.ProgressPercentage;
            toolStatusLabelProgress.Text = msgStatus.Loading + e.ProgressPercentage + " %";
        }

        /// <summary>
        /// sender carries the file path of the newly selected left page.
        /// </summary>
        private void multiBooks_ItemLeftChanged(object sender, EventArgs e, int index)
        {
            string file = (string)sender;
            lblFileLeft.Text = file;
            picViewL.LoadImage(file);
            // The side label goes back to a 0-100 scale for viewer loading.
            this.pgLblLeft.Maximum = 100;
            this.setLeftRightMenu();
        }

        private void multiBooks_ItemRightChanged(object sender, EventArgs e, int index)
        {
            string file = (string)sender;
            lblFileRight.Text = file;
            picViewR.LoadImage(file);
            this.pgLblRight.Maximum = 100;
            this.setLeftRightMenu();
        }

        private void multiBooks_CommandSetting(object sender, EventArgs e, int index)
        {
            ProcessSetting(index);
        }

        /// <summary>
        /// Gives a new book default settings with separate output folders turned on.
        /// </summary>
        private void multiBooks_AddBooks(object sender, EventArgs e)
        {
            pprop.Add(new FilterProperties());
            pprop[pprop.Count - 1].LoadDefault();
            pprop[pprop.Count - 1].nameProp.SepalateFolder = true;
            update_name_prop();
        }

        /// <summary>
        /// Keeps recent_prop in step with the renumbered books: with [1,3,4] and book 3 removed, 3
        /// is dropped and 4 becomes 3, giving [1,3].
        /// </summary>
        private void multiBooks_RemoveBooks(object sender, EventArgs e, int index)
        {
            recent_prop.Remove(index);
            for (int i = 0; i < recent_prop.Count; i++)
            {
                if (recent_prop[i] > index)
                {
                    recent_prop[i] -= 1;
                }
            }
            pprop.Remove(pprop[index]);
            update_name_prop();
        }

        /// <summary>
        /// Keeps pprop and bothFileSetting one entry per book: a new book gets default settings
        /// with separate folders on and an empty preview pair.
        /// </summary>
        private void dualThumbBook_AddBooks(object sender, EventArgs e)
        {
            pprop.Add(new FilterProperties());
            pprop[pprop.Count - 1].LoadDefault();
            pprop[pprop.Count - 1].nameProp.SepalateFolder = true;
            update_name_prop();
            BothFile both = new BothFile("", "");
            bothFileSetting.Add(both);
        }

        /// <summary>
        /// Drops the book's settings and preview pair and renumbers recent_prop so later indexes
        /// still point at the right books.
        /// </summary>
        private void dualThumbBook_RemoveBooks(object sender, EventArgs e, int index)
        {
            recent_prop.Remove(index);
            for (int i = 0; i < recent_prop.Count; i++)
            {
                if (recent_prop[i] > index)
                {
                    recent_prop[i] -= 1;
                }
            }
            pprop.Remove(pprop[index]);
            update_name_prop();
            bothFileSetting.RemoveAt(index);

        }

        /// <summary>
        /// Disables run and PDF while a book loads, and forgets its confirmed preview pair because
        /// its pages are being replaced.
        /// </summary>
        private void dualThumbBook_LoadStart(object sender, EventArgs e, int index)
        {
            toolProgressMain.Visible = true;
            runBatchToolStripMenuItem.Enabled = false;
            pDFManagerToolStripMenuItem.Enabled = false;
            bothFileSetting[index] = new BothFile("", "");
        }

        private void dualThumbBook_LoadProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            toolProgressMain.Value = e.ProgressPercentage;
            toolStatusLabelProgress.Text = msgStatus.Loading + e.ProgressPercentage + " %";
        }

        /// <summary>
        /// Re-enables the commands and hides the progress bar once loading is done.
        /// </summary>
        private void dualThumbBook_LoadCompleted(object sender, EventArgs e)
        {
            runBatchToolStripMenuItem.Enabled = true;
            pDFManagerToolStripMenuItem.Enabled = true;
            toolProgressMain.Value = 0;
            toolProgressMain.Visible = false;
            toolStatusLabelProgress.Text = msgStatus.Ready;
            setLeftRightMenu();
        }

        /// <summary>
        /// sender is the selected thumbnail. Both viewers are cleared, then each side with a file
        /// is loaded, so a thumbnail with one page leaves the other viewer empty.
        /// </summary>
        private void dualThumbBook_ItemSelected(object sender, EventArgs e)
        {
            this.picViewL.ClearImage = true;
            this.picViewR.ClearImage = true;

            ThumbPagesControl.cThumb th = (ThumbPagesControl.cThumb)sender;
            if (th.FileLeft != null)
                picViewL.LoadImage(th.FileLeft);
            if (th.FileRight != null)
                picViewR.LoadImage(th.FileRight);
            setLeftRightMenu();
        }

        private void dualThumbBook_CommandSetting(object sender, EventArgs e, int index)
        {
            ProcessSetting(index);
        }
        /// <summary>
        /// sender carries the new book name as a string.
        /// </summary>
        private void dualThumbBook_CommandBookRename(object sender, EventArgs e, int index)
        {
            pprop[index].Text = (string)sender;
        }

        /// <summary>
        /// Reuses the about box's update-link handler without showing the box, then disposes it.
        /// </summary>
        private void checkUpdateToolStripMenuItem_Click(object sender, EventArgs e)
        {
            IxteRoEditorPro.Dialog.AboutBox about = new IxteRoEditorPro.Dialog.AboutBox();
            about.llblUpdate_LinkClicked(sender, null);
            about.Dispose();
        }

        /// <summary>
        /// Opens the online support page in the default browser.
        /// </summary>
        private void onlineSupportToolStripMenuItem_Click(object sender, EventArgs e)
        {
            string url = @"http://www.vendor.example/online_support/index.html";
            System.Diagnostics.Process.Start(url);
        }

        private void activationToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ActivationSoftware();
        }

        private void deactivateToolStripMenuItem_Click(object sender, EventArgs e)
        {
            DeactivationSoftware();
        }

        #region "Activation"
        /// <summary>
        /// Must run before ActivationSoftware so that the answer reaches the handler.
        /// </summary>
        private void InitActivateEvent()
        {
            objActivation.AnswerReturn += new Activation.Activation.Answer_Return(objActivation_AnswerReturn);
        }

        /// <summary>
        /// Activation result handler. On Full or Lite it loads the config, language and last settings
        /// and sets up the status bar. The splash screen is closed in every case, and Exit ends the
        /// application.
        /// </summary>
        private void objActivation_AnswerReturn(Activation.Activation.ActivateAnswer answer)
        {
            if (answer == Activation.Activation.ActivateAnswer.Full || answer == Activation.Activation.ActivateAnswer.Lite)
            {
                activationToolStripMenuItem.Enabled = false;
                deactivateToolStripMenuItem.Enabled = true;

                // Configuration and language are loaded before the settings so the status texts
                // exist when the status bar is set up.
                pconf.LoadConfig();
                selectLanguage(pconf.capConfig.Language);

                // A positive last-used index loads that settings file into the first book; 0 loads
                // defaults and then readSetting.
                if (pconf.capConfig.LastUseIndex > 0)
                {
                    // An index past the list is reset to the first settings file.
                    if (pconf.capConfig.LastUseIndex >= pconf.capConfig.SettingFile.Count)
                    {
                        pconf.capConfig.LastUseIndex = 0;
                        pconf.saveSetting();
                    }
                    // After a reset to 0 this branch still loads SettingFile[0]: with three files
                    // and a stored index of 5, the first file is used.
                    pprop[0].filepath = pconf.capConfig.SettingFile[pconf.capConfig.LastUseIndex];
                    pprop[0].setting();
                }
                else
                {
                    pprop[0].LoadDefault();
                    pprop[0].readSetting();
                }

                // The status label is sized to panel3 and the progress bar to the left viewer.
                toolStatusLabelProgress.Width = panel3.Width;
                toolProgressMain.Width = picViewL.Width;
                toolProgressMain.Visible = false;
                toolStatusLabelProgress.Text = msgStatus.Ready;
                setLeftRightMenu();

            }
            else
            {
                // Any answer other than Full or Lite leaves only activation available.
                activationToolStripMenuItem.Enabled = true;
                deactivateToolStripMenuItem.Enabled = false;
                if (frmSplash != null) frmSplash.Close();

            }

            if (frmSplash != null) frmSplash.Close();
            // An Exit answer ends the application after the splash is closed.
            if (answer == Activation.Activation.ActivateAnswer.Exit)
            {
                System.Windows.Forms.Application.Exit();
            }
        }

        /// <summary>
        /// Fills in the owner form, product type and this assembly's version before asking for
        /// activation; the answer arrives through AnswerReturn.
        /// </summary>
        protected void ActivationSoftware()
        {
            objActivation.Form = this;
            objActivation.Product = Activation.Activation.ProductType.EditorPro;
            objActivation.ProductVersion = System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.ToString();
            objActivation.CheckActivation();
        }
		
        /// <summary>
        /// Deactivation is handed entirely to the activation object.
        /// </summary>
        protected void DeactivationSoftware()
        {
            objActivation.Deactivate();
        }
        #endregion
    }
}
