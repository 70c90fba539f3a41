/*
 * A Windows Forms dialog that lists files and combines them into one PDF or one multipage TIFF,
 * using the destination folder and name the user types. Adding, removing and reordering rows edits
 * the list. Changes to the text boxes and radio buttons keep Member's destination, extension and
 * temporary folder up to date. The create button runs procCreatePDF or procCreateTiff on the
 * worker thread tt, which reads rows by index, writes temporary files, then merges or joins them
 * into the output. Stop and Cancel suspend tt, refuse while IsRaceCondition marks a file being
 * written, then abort it and either keep or delete what was produced.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using System.Xml;
using VelvoVia;
using VelvoVia.Utility;
using VelvoVia.Properties;

namespace VelvoVia
{
    public partial class frmPdfManager : System.Windows.Forms.Form
    {

        /// <summary>
        /// Cut-off level passed to the 1bpp conversions and previews. The track bar handlers
        /// replace it with ten times the slider position.
        /// </summary>
        private int threshold = 500;

        enum OutputFormat { PDF, Tiff }

        /// <summary>
        /// Its member names fill the compression combo box in PDF mode, leaving a single choice.
        /// </summary>
        enum PdfCompressFormat { None }

        /// <summary>
        /// Its member names fill the combo box in TIFF mode. Their order must match the indices 0
        /// to 3 that cboCompression_SelectedIndexChanged maps to encoder values.
        /// </summary>
        enum TiffCompressFormat { None, LZW, CCITT3, CCITT4 }

        /// <summary>
        /// Last folder chosen in the add-folder dialog; it is the starting folder of the next
        /// folder and file dialogs.
        /// </summary>
        private string strSource = "";
        /// <summary>
        /// Static, so one value is shared by every instance of the form; the add methods use it and
        /// filePdf as scratch space for directory lookups.
        /// </summary>
        private static DirectoryInfo dirPdf;
        private FileInfo[] filePdf;

        /// <summary>
        /// Document the PDF worker is filling. If a run is stopped before the first chunk is
        /// written, stopPDF writes whatever pages this document holds.
        /// </summary>
        private BWindows.pdfDocument pdfDoc;
        private BWindows.pdfPage pdfPage;

        /// <summary>
        /// page counts images already placed, across all chunks, and pageSplit is the chunk size
        /// set at the start of each run. stopPDF reads both after aborting the worker to find which
        /// pages exist only in memory.
        /// </summary>
        private int page;
        private int pageSplit;
        /// <summary>
        /// m is count modulo pageSplit; pageHeigth and pageWidth are rewritten with each image's
        /// size in points during a PDF run.
        /// </summary>
        private int m, pageHeigth, pageWidth;
        /// <summary>
        /// Number of list rows at the start of the latest PDF run.
        /// </summary>
        private int count;
        /// <summary>
        /// Number of chunk files mergePdfFiles reads back, numbered 0 to NumLoop - 1; procCreatePDF
        /// adds one when it writes a remainder chunk.
        /// </summary>
        private int NumLoop;
        /// <summary>
        /// Handed to JoinTiffImages so the TIFF joiner can show pages in the picture box; kept
        /// equal to the preview check box.
        /// </summary>
        public bool ShowPreview;

        /// <summary>
        /// Worker running procCreatePDF or procCreateTiff; the stop and cancel paths suspend,
        /// resume, abort and join it.
        /// </summary>
        private System.Threading.Thread tt;

        /// <summary>
        /// Set once the user has confirmed exit through the button or menu, so FormClosing does not
        /// ask a second time.
        /// </summary>
        private bool ChkbtnExitClick;

        /// <summary>
        /// True while a PDF file is being written or merged; stop and cancel will not interrupt the
        /// worker while it is set.
        /// </summary>
        private bool IsRaceCondition = false;
        /// <summary>
        /// Set by a worker just before it closes the form after success, which also skips the exit
        /// prompt in FormClosing.
        /// </summary>
        private bool IsCompleted = false;
        private int CurrMerge = 0;

        /// <summary>
        /// Loaded language file; showTotalFilesToPDF and the radio handlers read prompt texts from
        /// it again after langSelect.
        /// </summary>
        XmlDocument doc = new XmlDocument();
        XmlNodeList nodeList;

        // language selection
        DirectoryInfo d;
        FileSystemInfo[] f;

        // for Member value
        MemberValue Member = new MemberValue();
        /// <summary>
        /// Used by procJoinTiff; procCreateTiff and previewThreshold each work with a local
        /// TiffManager of their own.
        /// </summary>
        TiffManager Tiff;

        // for option 
        EncoderValue encodeCompress;

        // for tiff merge
        System.Collections.ArrayList sourceTiffFullName = new System.Collections.ArrayList();

        // String value
        string ready = string.Empty;
        /// <summary>
        /// This and the following prompt strings are filled by langSelect from the Prompts children
        /// 1 to 14, in this order, after ready.
        /// </summary>
        string finalProcessing = string.Empty;
        string plsWait = string.Empty;
        string mergeProcessing = string.Empty;
        string processing = string.Empty;
        string tiffProcessing = string.Empty;
        string imgFormConv = string.Empty;
        string oneBppImgFormConv = string.Empty;
        string cancelling = string.Empty;
        string breaking = string.Empty;
        string completed = string.Empty;
        string processingImgForm = string.Empty;
        string startTime = string.Empty;
        string finishTime = string.Empty;
        string rollback = string.Empty;

        // for filename Sorting
        private bool ascSorting = true;

        // controls
        private System.ComponentModel.IContainer components;
        private Label lblTime;
        private Button btnPdfCreate;
        private Button btnBrower;
        private TextBox txtDestination;
        private OpenFileDialog openFileDlgAddFile;
        private Button btnExit;
        private Button btnCancel;
        private Button btnStop;
        private StatusStrip statCombinePDF;
        private ToolStripStatusLabel Statlbl;
        private PictureBox picSource;
        private TextBox txtFileName;
        private MenuStrip mnuMultiDocMan;
        private ToolStripMenuItem fileToolStripMenuItem;
        private ToolStripMenuItem tlsMnuAdd;
        private ToolStripMenuItem tlsMnuAddFolder;
        private ToolStripMenuItem tlsMnuAddFile;
        private ToolStripSeparator exitToolStripMenuItem;
        private ToolStripMenuItem tlsMnuExit;
        private ToolStripMenuItem tlsMnuHelp;
        private ToolStripMenuItem tlsMnuAbout;
        private ToolTip toolTipPDF;
        private CheckBox chkPreview;
        private ProgressBar pgbPDF;
        private Label lblStatProc;
        private ComboBox cboCompression;
        private RadioButton rdoTIFF;
        private RadioButton rdoPDF;
        private Panel panel1;
        private Panel panel2;
        private Label lblCompression;
        private Label lblFileName;
        private Label lblSaveAs;
        private Panel panel3;
        private Button btnnonThreadProc;
        private Button btnTiff;
        private Button btnAddFolder;
        private Button btnUP;
        private Button btnDown;
        private Button btnAddFile;
        private Button btnRemove;
        private ListView lsvFilesToPDF;
        private ColumnHeader colFileName;
        private ColumnHeader colSize;
        private ColumnHeader colPath;
        private Label lblFileToPDF;
        private Label lblOutputFormat;
        private GroupBox grbPreview;
        private GroupBox grbCompression;
        private GroupBox grbFileName;
        private GroupBox grbDestination;
        private GroupBox grbType;
        private Label lblThreshold;
        private TrackBar tckThreshold;
        private Label lblTholdVal;
        private Button btnOffice;

        public frmPdfManager()
        {
            // PDF is the starting mode. The temporary path is the startup folder plus PDFTMP and a
            // trailing backslash, so callers append file names to it directly.
            Member.MultiDocFormat = "PDF";
            Member.SetSubDirTmp = "PDFTMP";
            Member.SetPathTmp = System.Windows.Forms.Application.StartupPath.ToString().Trim() + @"\" + Member.GetSubDirTmp + @"\";
            InitializeComponent();

            // When this changes the radio's state, its CheckedChanged handler refills the
            // compression list and Member's PDF settings.
            rdoPDF.Checked = true;

            cboCompression.SelectedIndex = 0;
            // The form starts idle: progress hidden, create enabled, stop and cancel disabled.
            objReset();
            // Labels are translated last, so the language file's texts replace the designer's.
            langSelect(Resources.langFile, OutputFormat.PDF);
        }

        // init by language select
        public frmPdfManager(string folderdest, string name, string XMLLangFile)
        {
            Member.MultiDocFormat = "PDF";
            Member.SetSubDirTmp = "PDFTMP";
            Member.SetPathTmp =
                System.Windows.Forms.Application.StartupPath.ToString().Trim()
                + @"\" + Member.GetSubDirTmp + @"\";
            InitializeComponent();

            rdoPDF.Checked = true;

            cboCompression.SelectedIndex = 0;
            objReset();
            // Setting both boxes raises TextChanged, so Member's destination path is rebuilt from
            // the values passed in.
            txtDestination.Text = folderdest;
            txtFileName.Text = name;
            langSelect(XMLLangFile, OutputFormat.PDF);
        }

        /// <summary>
        /// The given page size is kept in pageHeigth and pageWidth; a PDF run later overwrites both
        /// with each image's own size.
        /// </summary>
        public frmPdfManager(string folderdest, string name, string XMLLangFile, double hieght, double width)
        {
            pageHeigth = (int)hieght;
            pageWidth = (int)width;
            Member.MultiDocFormat = "PDF";
            Member.SetSubDirTmp = "PDFTMP";
            Member.SetPathTmp =
                System.Windows.Forms.Application.StartupPath.ToString().Trim()
                + @"\" + Member.GetSubDirTmp + @"\";
            InitializeComponent();
            rdoPDF.Checked = true;

            cboCompression.SelectedIndex = 0;
            objReset();
            txtDestination.Text = folderdest;
            txtFileName.Text = name;
            langSelect(XMLLangFile, OutputFormat.PDF);

        }

        /// <summary>
        /// Reads the language XML from the startup folder and copies its texts into controls and
        /// prompt fields by position. Each group is the first node matching its path, and its
        /// children are taken by index, so the element order in the file decides which text lands
        /// where, whatever the elements are named.
        /// </summary>
        private void langSelect(string XMLfilename, OutputFormat outputFormat)
        {
            // Load the selected language !!!!
            try
            {
                d = new DirectoryInfo(Application.StartupPath);

                // Get Language XML file
                f = d.GetFiles(XMLfilename);
                string filePath = d.FullName.ToString().Trim() + @"\" + XMLfilename;
                doc = new XmlDocument();
                // With no resolver, external references in the document, such as a DTD, are not
                // fetched while loading.
                doc.XmlResolver = null;
                doc.Load(filePath);

                // for attribute reading
                nodeList = doc.SelectNodes("/Culture/Language/Attributes");
                // Attributes children 0 to 8: the list label, three column headers, then five list
                // buttons.
                lblFileToPDF.Text = nodeList[0].ChildNodes.Item(0).InnerText;
                lsvFilesToPDF.Columns[0].Text = nodeList[0].ChildNodes.Item(1).InnerText;
                lsvFilesToPDF.Columns[1].Text = nodeList[0].ChildNodes.Item(2).InnerText;
                lsvFilesToPDF.Columns[2].Text = nodeList[0].ChildNodes.Item(3).InnerText;
                btnAddFolder.Text = nodeList[0].ChildNodes.Item(4).InnerText;
                btnAddFile.Text = nodeList[0].ChildNodes.Item(5).InnerText;
                btnRemove.Text = nodeList[0].ChildNodes.Item(6).InnerText;
                btnUP.Text = nodeList[0].ChildNodes.Item(7).InnerText;
                btnDown.Text = nodeList[0].ChildNodes.Item(8).InnerText;

                // SaveAs children 0 to 5 label the option group. A missing child makes Item return
                // null, InnerText then throws, and the catch stops translation there.
                nodeList = doc.SelectNodes("/Culture/Language/SaveAs");
                lblOutputFormat.Text = nodeList[0].ChildNodes.Item(0).InnerText;
                lblSaveAs.Text = nodeList[0].ChildNodes.Item(1).InnerText;
                lblFileName.Text = nodeList[0].ChildNodes.Item(2).InnerText;
                lblCompression.Text = nodeList[0].ChildNodes.Item(3).InnerText;
                lblThreshold.Text = nodeList[0].ChildNodes.Item(4).InnerText;
                chkPreview.Text = nodeList[0].ChildNodes.Item(5).InnerText;

                nodeList = doc.SelectNodes("/Culture/Language/Buttons");
                btnBrower.Text = nodeList[0].ChildNodes.Item(0).InnerText;
                btnPdfCreate.Text = nodeList[0].ChildNodes.Item(1).InnerText;
                btnCancel.Text = nodeList[0].ChildNodes.Item(2).InnerText;
                btnStop.Text = nodeList[0].ChildNodes.Item(3).InnerText;

                nodeList = doc.SelectNodes("/Culture/Language/Menus");
                // Only the status label takes a text from Menus.
                statCombinePDF.Items["Statlbl"].Text = nodeList[0].ChildNodes.Item(0).InnerText;

                nodeList = doc.SelectNodes("/Culture/Language/Prompts");
                // Prompts child 0 is also the word showTotalFilesToPDF puts after the file count.
                ready = nodeList[0].ChildNodes.Item(0).InnerText;
                finalProcessing = nodeList[0].ChildNodes.Item(1).InnerText;
                plsWait = nodeList[0].ChildNodes.Item(2).InnerText;
                mergeProcessing = nodeList[0].ChildNodes.Item(3).InnerText;
                processing = nodeList[0].ChildNodes.Item(4).InnerText;
                tiffProcessing = nodeList[0].ChildNodes.Item(5).InnerText;
                imgFormConv = nodeList[0].ChildNodes.Item(6).InnerText;
                oneBppImgFormConv = nodeList[0].ChildNodes.Item(7).InnerText;
                cancelling = nodeList[0].ChildNodes.Item(8).InnerText;
                breaking = nodeList[0].ChildNodes.Item(9).InnerText;
                completed = nodeList[0].ChildNodes.Item(10).InnerText;
                processingImgForm = nodeList[0].ChildNodes.Item(11).InnerText;
                startTime = nodeList[0].ChildNodes.Item(12).InnerText;
                finishTime = nodeList[0].ChildNodes.Item(13).InnerText;
                rollback = nodeList[0].ChildNodes.Item(14).InnerText;
            }
            catch (Exception ex)
            {
                // Any load or lookup failure is only reported; the form stays usable with whatever
                // texts were already set.
                System.Windows.Forms.MessageBox.Show(ex.Message.ToString());
            }
        }

        /// <summary>
        /// Derives every mode-dependent path from the radio buttons and text boxes. For example,
        /// destination C:\Out and name scan in TIFF mode give C:\Out\scan.tif and a TIFFTMP\ folder
        /// under the startup folder. Both text boxes call this on every change, so Member tracks
        /// them.
        /// </summary>
        private void setMeberValue()
        {
            if (rdoPDF.Checked == true)
            {
                Member.MultiDocFormat = "PDF";
                Member.Extension = ".pdf";
                Member.FileFilter = "Add (*.pdf)|*.pdf";
                Member.SetSubDirTmp = "PDFTMP";
            }
            else
            {
                Member.MultiDocFormat = "TIFF";
                Member.Extension = ".tif";
                Member.FileFilter = "Add (*.tif)|*.tif";
                Member.SetSubDirTmp = "TIFFTMP";

            }
            Member.SetDestFullName =
                txtDestination.Text.Trim()
                + @"\" + txtFileName.Text.Trim() + Member.Extension;

            Member.SetPathTmp =
                System.Windows.Forms.Application.StartupPath.ToString().Trim()
                + @"\" + Member.GetSubDirTmp + @"\";
        }

        /// <summary>
        /// Merges the chunk files name0.pdf up to name(NumLoop - 1).pdf from the temporary folder,
        /// in number order, into the destination, where name is the file-name box. With NumLoop 3
        /// the label reads 0%, 33%, 67% (rounded) and the bar 0, 33, 66 (truncated).
        /// </summary>
        private void mergePdfFiles()
        {
            // FileMode.Create replaces an existing destination; the stream is closed in finally
            // even when a chunk fails to load.
            Stream destinationStream = new FileStream(Member.GetDesFullName, FileMode.Create, FileAccess.Write);

            try
            {
                Statlbl.Text = finalProcessing;

                float j = 0;
                float k = 0;
                // The merger writes into destinationStream; Finish runs after the last Add and
                // before the stream is closed.
                Gios.Pdf.SplitMerge.PdfSplitterMerger pdfMerger = new Gios.Pdf.SplitMerge.PdfSplitterMerger(destinationStream);

                pgbPDF.Maximum = 100;
                pgbPDF.Value = 0;

                // Loop for each file to merge
                for (int i = 0; i < NumLoop; i++)
                {
                    k = Convert.ToSingle(i) / Convert.ToSingle(NumLoop);
                    j = k * 100;

                    Gios.Pdf.SplitMerge.ProjectPart part = new Gios.Pdf.SplitMerge.ProjectPart();
                    part.Load(Member.GetPathTmp + txtFileName.Text.Trim() + i.ToString() + ".pdf");

                    // part.Pages chooses which pages of the chunk are copied, read from the path
                    // the part was loaded from.
                    pdfMerger.Add(File.OpenRead(part.path), part.Pages);
                    lblStatProc.Text = Convert.ToInt16(j) + "%";

                    //progress bar
                    int v = (int)(((float)i / (float)NumLoop) * 100);

                    if (v != pgbPDF.Value)
                    {
                        pgbPDF.Value = v;
                    }

                    CurrMerge++;
                    // DoEvents lets the form repaint between chunks when this runs on the UI
                    // thread.
                    Application.DoEvents();
                }

                pdfMerger.Finish();
                Application.DoEvents();
            }
            finally
            {
                destinationStream.Close();
                destinationStream.Dispose();
            }
        }

        /// <summary>
        /// Merges the given files in array order into the destination, then, in finally, always
        /// deletes the temporary folder and resets the form, even if merging fails. After a stop,
        /// its bar counts down from where the run left off: Step is the current value divided by
        /// the file count, so value 38 with four files gives step 9 and values 29, 20, 11, 2. A
        /// step that would go below zero sets the bar to zero instead.
        /// </summary>
        private void mergePdfFiles(FileInfo[] fileInfoFullPath)
        {
            Stream destinationStream = new FileStream(Member.GetDesFullName, FileMode.Create, FileAccess.Write);
            try
            {
        
                Gios.Pdf.SplitMerge.PdfSplitterMerger pdfMerger =
                    new Gios.Pdf.SplitMerge.PdfSplitterMerger(destinationStream);
                pgbPDF.Step = pgbPDF.Value / fileInfoFullPath.Length;

                foreach (FileInfo f in fileInfoFullPath)
                {
                    Gios.Pdf.SplitMerge.ProjectPart part = new Gios.Pdf.SplitMerge.ProjectPart();
                    part.Load(f.FullName.ToString());
             
                    pdfMerger.Add(File.OpenRead(part.path), part.Pages);

                    // progress opening merge file
                    if ((pgbPDF.Value - pgbPDF.Step) < 0)
                    {
                        pgbPDF.Value = 0;
                    }
                    else
                    {
                        pgbPDF.Value = pgbPDF.Value - pgbPDF.Step;
                    }
                    

                }

                pdfMerger.Finish();
                Application.DoEvents();
            }
            finally
            {
                destinationStream.Close();
                destinationStream.Dispose();
                // Deleting the folder also removes the chunk files just merged; Exists guards
                // against a folder that is already gone.
                DirectoryInfo d = new DirectoryInfo(Member.GetPathTmp);
                if (d.Exists) { d.Delete(true);}
                objReset();

            }
        }

        /// <summary>
        /// Public entry that fills the list from a folder: every file under path matching any of
        /// the given extensions becomes a row of name, size text and folder. Errors, including the
        /// one from reading the first row when the list is empty, are swallowed.
        /// </summary>
        public void AddFilesToListAuto(string path, string[] extensions)
        {
            try
            {
                lsvFilesToPDF.Cursor = Cursors.WaitCursor;
                dirPdf = new DirectoryInfo(path);
                filePdf = dirPdf.GetFiles();

                DirMultiExtSearch search = new DirMultiExtSearch();
                for (int i = 0; i < extensions.Length; i++)
                {
                    search.SearchExtensions.Add(extensions[i]);
                }
                filePdf = search.Search(path);
                int count = filePdf.Length;

                lsvFilesToPDF.BeginUpdate();
                for (int i = 0; i < count; i++)
                {
                    // The row's image index is its position in this batch.
                    ListViewItem lsvAdd = new ListViewItem(filePdf[i].ToString(), i);
                    lsvAdd.SubItems.Add(SizeCalculate(filePdf[i].Length));
                    lsvAdd.SubItems.Add(filePdf[i].DirectoryName.ToString());
                    lsvFilesToPDF.Items.AddRange(new ListViewItem[] { lsvAdd });
                }
                lsvFilesToPDF.EndUpdate();
                showTotalFilesToPDF();
                // Ascending sort orders the rows by their file-name text.
                lsvFilesToPDF.Items[0].ListView.Sorting = SortOrder.Ascending;
                if (lsvFilesToPDF.Items.Count > 0)
                {
                    lsvFilesToPDF.TopItem.Focused = true;
                }
                lsvFilesToPDF.Cursor = Cursors.Default;
            }
            catch { }
        }

        /// <summary>
        /// Lets the user pick a folder, then appends every file in it that has one of the current
        /// mode's extensions. Rows already in the list stay, so the same file can be added twice.
        /// </summary>
        private void btnAddFolder_Click(object sender, EventArgs e)
        {
            try
            {
                System.Windows.Forms.FolderBrowserDialog fb = new FolderBrowserDialog();
                fb.ShowNewFolderButton = false;
                fb.SelectedPath = strSource;
                DialogResult result = fb.ShowDialog();

                if (result == DialogResult.OK)
                {
                    lsvFilesToPDF.Cursor = Cursors.WaitCursor;
                    strSource = fb.SelectedPath;
                    dirPdf = new DirectoryInfo(strSource);
                    filePdf = dirPdf.GetFiles();

                    DirMultiExtSearch search = new DirMultiExtSearch();
                    switch (Member.MultiDocFormat)
                    {
                        case "PDF":
                            // PDF mode searches for both .pdf and .PDF; TIFF mode searches for
                            // .tiff and .tif.
                            search.SearchExtensions.AddRange(new string[] { "." + Member.MultiDocFormat.ToLower(), "." + Member.MultiDocFormat });
                            break;
                        case "TIFF":
                            search.SearchExtensions.AddRange(new string[] { ".tiff", ".tif" });
                            break;
                    }
                    filePdf = search.Search(strSource);

                    int count = filePdf.Length;
  
                    lsvFilesToPDF.BeginUpdate();
                    for (int i = 0; i < count; i++)
                    {
                        ListViewItem lsvAdd = new ListViewItem(filePdf[i].ToString(), i);
                        lsvAdd.SubItems.Add(SizeCalculate(filePdf[i].Length));
                        lsvAdd.SubItems.Add(filePdf[i].DirectoryName.ToString());
                        lsvFilesToPDF.Items.AddRange(new ListViewItem[] { lsvAdd });
                    }
                    // Setting ascending sort after the rows are added re-sorts the whole list by
                    // name, so folder order is not kept.
                    lsvFilesToPDF.Sorting = SortOrder.Ascending;
                    lsvFilesToPDF.EndUpdate();
                    showTotalFilesToPDF();

                    lsvFilesToPDF.Cursor = Cursors.Default;
                }
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.ToString(), ex.Message.ToString(),
                MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Writes, for example, 12 followed by the first Prompts text and the format name into the
        /// list label. It re-reads the node from doc, so a language file with a Prompts group must
        /// already be loaded.
        /// </summary>
        private void showTotalFilesToPDF()
        {
            nodeList = doc.SelectNodes("/Culture/Language/Prompts");
            string total = nodeList[0].ChildNodes.Item(0).InnerText;
            if (count > 1)
            {
                lblFileToPDF.Text = lsvFilesToPDF.Items.Count +
                 " " + total + " " + Member.MultiDocFormat;
            }
            else
            {
                lblFileToPDF.Text = lsvFilesToPDF.Items.Count +
                 " " + total + " " + Member.MultiDocFormat;
            }
        }

        /// <summary>
        /// Public entry that appends one row per full path. Each path must name an existing file,
        /// because the size comes from the first match of GetFiles and an empty result throws.
        /// </summary>
        public void AddFileToList(string[] strArrFile)
        {
            string filename;
            int count = strArrFile.Length;
            // Add one file
            lsvFilesToPDF.BeginUpdate();
            for (int i = 0; i < count; i++)
            {
                filename = System.IO.Path.GetFileName(strArrFile[i]);
                dirPdf = new DirectoryInfo(System.IO.Path.GetDirectoryName(strArrFile[i]));
                filePdf = dirPdf.GetFiles(filename);

                ListViewItem lsvAdd = new ListViewItem(filename, 0);
                lsvAdd.SubItems.Add(SizeCalculate(filePdf[0].Length));
                lsvAdd.SubItems.Add(filePdf[0].DirectoryName.ToString());
                lsvFilesToPDF.Items.AddRange(new ListViewItem[] { lsvAdd });
            }
            lsvFilesToPDF.EndUpdate();
            showTotalFilesToPDF();
        }

        /// <summary>
        /// Turns a byte count into size text; multiplying by 0.0009765625 divides by 1024. 500,000
        /// bytes give 488KB. 3,000,000 bytes give 2929.7 KB, which is above 1000, so a second
        /// division gives 2.86MB.
        /// </summary>
        private string SizeCalculate(long size)
        {
            string returnstring = "";
            double value = (size * 0.0009765625);
            string s = "KB";
            string formatting = "N0";
            if (value > 1000)
            {
                value = (value * 0.0009765625);
                s = "MB";
                formatting = "N2";
            }
            returnstring = value.ToString(formatting) + s;
            return returnstring;
        }

        /// <summary>
        /// Setting the text raises TextChanged, which rebuilds Member's destination path.
        /// </summary>
        public void setPath(string sPath)
        {
            txtDestination.Text = sPath;
        }

        /// <summary>
        /// Same as setPath, for the file name without extension.
        /// </summary>
        public void setFileName(string sFileName)
        {
            txtFileName.Text = sFileName;
        }

        /// <summary>
        /// Opens a multi-file picker filtered by the current mode and appends each chosen file as a
        /// row, refreshing the count label after each one.
        /// </summary>
        private void btnAddFile_Click(object sender, EventArgs e)
        {
            openFileDlgAddFile.InitialDirectory = strSource;
            openFileDlgAddFile.Filter = Member.FileFilter;
            openFileDlgAddFile.FilterIndex = 0;
            openFileDlgAddFile.RestoreDirectory = true;

            //Add
            if (openFileDlgAddFile.ShowDialog() == DialogResult.OK)
            {
                // The next dialog opens in the folder of the first selected file.
                openFileDlgAddFile.InitialDirectory = System.IO.Path.GetDirectoryName(openFileDlgAddFile.FileName);
                string filename;//for getfilename from Path;
                int count = openFileDlgAddFile.FileNames.Length;

                lsvFilesToPDF.BeginUpdate();
                Statlbl.Text = plsWait;
                for (int i = 0; i < count; i++)
                {
                    this.Cursor = Cursors.WaitCursor;
                    filename = System.IO.Path.GetFileName(openFileDlgAddFile.FileNames[i]);
                    dirPdf = new DirectoryInfo(System.IO.Path.GetDirectoryName(openFileDlgAddFile.FileNames[i]));
                    filePdf = dirPdf.GetFiles(filename);

                    ListViewItem lsvAdd = new ListViewItem(filename, 0);
                    lsvAdd.SubItems.Add(SizeCalculate(filePdf[0].Length));
                    lsvAdd.SubItems.Add(filePdf[0].DirectoryName.ToString());
                    lsvFilesToPDF.Items.AddRange(new ListViewItem[] { lsvAdd });

                    showTotalFilesToPDF();
                    this.Cursor = Cursors.Default;
                    Application.DoEvents();
                }
                Statlbl.Text = ready;
                lsvFilesToPDF.EndUpdate();
            }
        }

        /// <summary>
        /// Only an OK result replaces the destination, which in turn rebuilds Member's paths
        /// through TextChanged.
        /// </summary>
        private void btnBrower_Click(object sender, EventArgs e)
        {
            System.Windows.Forms.FolderBrowserDialog fb = new FolderBrowserDialog();
            fb.SelectedPath = txtDestination.Text;
            DialogResult result = fb.ShowDialog();
            if (result == DialogResult.OK)
            {
                txtDestination.Text = fb.SelectedPath;
            }
        }

        /// <summary>
        /// Removes every selected row, updating the count label after each removal, then clears the
        /// preview.
        /// </summary>
        private void btnRemove_Click(object sender, EventArgs e)
        {
            statCombinePDF.Items["Statlbl"].Text = plsWait;
            this.Cursor = Cursors.WaitCursor;
            ListView.SelectedListViewItemCollection lvi = lsvFilesToPDF.SelectedItems;

            foreach (ListViewItem itm in lvi)
            {
                itm.Remove();
                showTotalFilesToPDF();
                Application.DoEvents();
            }
            this.Cursor = Cursors.Default;
            picSource.Image = null;
            statCombinePDF.Items["Statlbl"].Text = ready;

        }

        /// <summary>
        /// Moves each selected row one place up by removing and reinserting it. Sorting is turned
        /// off first so the list does not put the row straight back in name order. When the first
        /// row is selected, lsvFilesToPDF_SelectedIndexChanged disables this button, which keeps
        /// Insert from being called with -1.
        /// </summary>
        private void btnUP_Click(object sender, EventArgs e)
        {
            lsvFilesToPDF.Sorting = SortOrder.None;
            ListViewItem itm;
            int Index;
            ListView.SelectedListViewItemCollection lvi = lsvFilesToPDF.SelectedItems;
            foreach (ListViewItem i in lvi)
            {
                lsvFilesToPDF.Select();
                Index = i.Index;
                itm = lsvFilesToPDF.Items[Index];
                lsvFilesToPDF.Items.Remove(itm);
                lsvFilesToPDF.Items.Insert(Index - 1, itm);

            }

        }

        /// <summary>
        /// Disables up when the first row is selected and down when the last row is selected. While
        /// a job runs, it leaves the buttons as objWorking set them. On an empty list the index
        /// access throws and the empty catch leaves the buttons unchanged.
        /// </summary>
        private void lsvFilesToPDF_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (btnPdfCreate.Enabled == false) { return; }
                if (lsvFilesToPDF.Items[0].Selected == true)
                {
                    btnUP.Enabled = false;
                }
                else
                {
                    btnUP.Enabled = true;
                }

                if (lsvFilesToPDF.Items[lsvFilesToPDF.Items.Count - 1].Selected == true)
                {
                    btnDown.Enabled = false;
                }
                else
                {
                    btnDown.Enabled = true;
                }

            }
            // Parameter for ListView Emptys
            catch { }

        }

        /// <summary>
        /// Collects the selected indices first, then moves those rows from the last one back, so
        /// each row shifts once and the selected rows keep their order. With rows 2 and 3 selected,
        /// row 3 goes to 4 and then row 2 goes to 3. The SelectedIndexChanged handler disables this
        /// button when the last row is selected.
        /// </summary>
        private void btnDown_Click(object sender, EventArgs e)
        {
            try
            {
                lsvFilesToPDF.Sorting = SortOrder.None;
                ListViewItem itm;
                int j = 0;
                ListView.SelectedListViewItemCollection lvi = lsvFilesToPDF.SelectedItems;

                int i = lvi.Count;
                int[] index = new int[i];
                foreach (ListViewItem item in lvi)
                {
                    index[j] = item.Index;
                    j++;
                }

                for (j = i - 1; j >= 0; j--)
                {
                    lsvFilesToPDF.Select();
                    itm = lsvFilesToPDF.Items[index[j]];
                    lsvFilesToPDF.Items.Remove(itm);
                    lsvFilesToPDF.Items.Insert(index[j] + 1, itm);

                }
            }
            catch { }
        }

        /// <summary>
        /// Marks the start of a file write or merge. cancelProc, stopPDF and stopTIFF check this
        /// flag after suspending the worker, and while it is set they resume the worker without
        /// stopping it.
        /// </summary>
        private void EnterRaceCondition()
        {
            IsRaceCondition = true;
            Statlbl.Text = mergeProcessing;
        }


        /// <summary>
        /// Clears the flag and restores the general processing text.
        /// </summary>
        private void ExitRaceCondition()
        {
            IsRaceCondition = false;
            Statlbl.Text = processing;
        }

        private void ResetProgress()
        {
            pgbPDF.Value = 0;
            pgbPDF.Maximum = 100;
        }

        // Progress Bar
        private string ProgressCalcPercent(int i, int max)
        {
            // Returns the integer percent of i over max, truncated: i 10 and max 26 give 38. The
            // bar is only set when the value changes and stays within Maximum. Any exception
            // returns 0 without a percent sign.
            try
            {
                int v = (int)(((float)i / (float)max) * 100d);

                if (v != pgbPDF.Value && v <= pgbPDF.Maximum)
                {
                    pgbPDF.Value = v;
                }
                return v.ToString() + "%";
            }
            catch
            {
                return "0";
            }
        }

        private void procCreatePDF()
        {
            try
            {
                // Worker body for PDF output; each listed file is opened as a bitmap and becomes
                // one page sized to the image's physical size in points.
                pgbPDF.Visible = true;
                ResetProgress();
                objWorking();
                Statlbl.Text = processing;

                // count, page, NumLoop and pageSplit are fields because stopPDF reads them after
                // aborting this thread.
                count = lsvFilesToPDF.Items.Count;

                if (count > 0)
                {
                    lblTime.Refresh();
                    // Images go into chunks of ten. With more than ten rows, NumLoop full chunks
                    // are written as temporary files and any remainder gets one more: 25 rows give
                    // m 5 and NumLoop 2, so chunks 0 and 1 hold ten pages each and chunk 2 holds
                    // five. Ten or fewer rows go straight into the destination as one document.
                    pageSplit = 10;
                    m = (count % pageSplit);
                    page = 0;
                    int pageCounter;
                    bool singleFile;

                    if (count > pageSplit)
                    {
                        singleFile = false;

                        NumLoop = ((count - m) / pageSplit);
                        pageCounter = pageSplit;

                        DirectoryInfo d = new DirectoryInfo(System.Windows.Forms.Application.StartupPath.ToString().Trim());
                        d.CreateSubdirectory(Member.GetSubDirTmp);
                    }
                    else
                    {
                        singleFile = true;

                        NumLoop = 1;
                        // With exactly ten rows m is 0, so the chunk size is used instead of the
                        // remainder.
                        if (count == pageSplit) { pageCounter = pageSplit; } else { pageCounter = m; }
                    }

                    for (int i = 0; i < NumLoop; i++)
                    {
                        //PdfDocument que esta en el dll BWindows
                        pdfDoc = new BWindows.pdfDocument(string.Empty, string.Empty);

                        for (int l = 0; l < pageCounter; l++)
                        {
                            // Column 2 holds the folder and the item text holds the file name;
                            // page indexes rows across all chunks.
                            string path = lsvFilesToPDF.Items[page].SubItems[2].Text.Trim()
                                + @"\" + lsvFilesToPDF.Items[page].Text;
                            // A listed file that cannot be opened as a bitmap ends the run in the
                            // catch below.
                            Bitmap bmpTmp = new Bitmap(path);
                            if (chkPreview.Checked && bmpTmp != null)
                            {
                                picSource.Image = Image.FromFile(path);
                            }
                            System.Drawing.Image imgTmp = bmpTmp;
                            // Page size in points: the width in inches is pixels over dpi, and the
                            // divisor reduces to dpi / 72, so pageWidth is pixels times 72 over
                            // dpi. A 2550-pixel-wide image at 300 dpi is 8.5 inches and gives 612.
                            double dblInchWidth = imgTmp.Width / imgTmp.HorizontalResolution;
                            double dblInchHeight = imgTmp.Height / imgTmp.VerticalResolution;

                            double dblPixelWidth = imgTmp.Width / 72d;
                            double dblPixelHeight = imgTmp.Height / 72d;

                            double dblWidthBy = dblPixelWidth / dblInchWidth;
                            double dblHeightBy = dblPixelHeight / dblInchHeight;

                            pageWidth = (int)(imgTmp.Width / dblWidthBy);
                            pageHeigth = (int)(imgTmp.Height / dblHeightBy);

                            pdfPage = pdfDoc.addPage(pageHeigth, pageWidth); //Add page
                            pdfPage.addImage(imgTmp, pageHeigth, pageWidth);
                            imgTmp.Dispose();
                            bmpTmp.Dispose();
                            page += 1; //counter for pages
                            // Using count + 1 as the maximum keeps the bar below full until the
                            // end sets it to Maximum: page 25 of 25 shows 96.
                            ProgressCalcPercent(page, count + 1);
                            lblStatProc.Text = page + " / " + count + "%";
                        }

                        //Convert to PDF
                        if (singleFile)
                        {
                            // Writing is flagged so stop and cancel will not interrupt it.
                            EnterRaceCondition();
                            pdfDoc.createPDF(Member.GetDesFullName);
                            ExitRaceCondition();
                        }
                        else
                        {
                            EnterRaceCondition();
                            // Chunk files are named with the file-name box plus the chunk number,
                            // the pattern mergePdfFiles reads back.
                            pdfDoc.createPDF(Member.GetPathTmp + txtFileName.Text.Trim() + i.ToString() + ".pdf");
                            ExitRaceCondition();
                        }
                    } // end loop

                    // Rows left over after the full chunks, such as the last 5 of 25, go into one
                    // more chunk numbered NumLoop.
                    if (count > page)
                    {
                        int pageCounterLast = page;

                        ///Create new PDF with the rest of the image
                        pdfDoc = new BWindows.pdfDocument(string.Empty, string.Empty);

                        for (int k = pageCounterLast; k < count; k++)
                        {
                            //Imagen a PDF en la pagina en blanco
                            string path = lsvFilesToPDF.Items[page].SubItems[2].Text.Trim()
                                + @"\" + lsvFilesToPDF.Items[page].Text;
                            Bitmap bmpTmp = new Bitmap(path);
                            if (chkPreview.Checked && bmpTmp != null)
                            {
                                picSource.Image = Image.FromFile(path);
                            }

                            System.Drawing.Image imgTmp = bmpTmp;
                            double dblInchWidth = imgTmp.Width / imgTmp.HorizontalResolution;
                            double dblInchHeight = imgTmp.Height / imgTmp.VerticalResolution;

                            double dblPixelWidth = imgTmp.Width / 72d;
                            double dblPixelHeight = imgTmp.Height / 72d;

                            double dblWidthBy = dblPixelWidth / dblInchWidth;
                            double dblHeightBy = dblPixelHeight / dblInchHeight;

                            pageWidth = (int)(imgTmp.Width / dblWidthBy);
                            pageHeigth = (int)(imgTmp.Height / dblHeightBy);


                            pdfPage = pdfDoc.addPage(pageHeigth, pageWidth); //Add page
                            pdfPage.addImage(imgTmp, pageHeigth, pageWidth);
                            imgTmp.Dispose();
                            bmpTmp.Dispose();

                            page += 1; //counter for pages
                            lblStatProc.Text = page.ToString() + " / " + count + "%";
                            ProgressCalcPercent(page, count + 1);
                        }

                        // Convert file to PDF
                        EnterRaceCondition();
                        pdfDoc.createPDF(Member.GetPathTmp + txtFileName.Text.Trim() + System.Convert.ToString(NumLoop) + ".pdf");
                        ExitRaceCondition();

                        // Raising NumLoop makes mergePdfFiles include the remainder chunk.
                        NumLoop += 1; // Counter with extra PDF
                        Application.DoEvents();
                    }

                    if (!singleFile)
                    {
                        // Merging and then deleting the chunks is flagged as one step, so stop and
                        // cancel wait until it is over.
                        EnterRaceCondition();

                        lblStatProc.Text = "";
                        mergePdfFiles();

                        //Remove directory Temp and PDF file
                        DirectoryInfo d = new DirectoryInfo(Member.GetPathTmp);
                        // Once the destination is written, the chunk files are removed together
                        // with their folder.
                        d.Delete(true);

                        IsRaceCondition = false;
                        ExitRaceCondition();
                    }

                    // On success the output is opened and the form is reset; with IsCompleted set,
                    // the form then closes without the exit prompt.
                    pgbPDF.Value = pgbPDF.Maximum;
                    Statlbl.Text = completed;
                    openOutputFile();
                    lblStatProc.Text = "";
                    objReset();
                    IsCompleted = true;
                    this.Close();
                }
            }
            catch (System.Threading.ThreadAbortException) { }
            catch (Exception ex)
            {
                // An abort from stop or cancel ends quietly in the catch above. Any other failure
                // is reported and the form is reset, and temporary files are not removed on this
                // path.
                System.Windows.Forms.MessageBox.Show(ex.Message.ToString() + " PDF Processing Error!");
                objReset();
            }
        }

        private void procCreateTiff()
        {
            try
            {
                // Worker body for TIFF output: each listed file adds its pages to
                // sourceTiffFullName, converted into the temporary folder where needed, and the
                // whole list is then joined into the destination.
                pgbPDF.Visible = true;
                ResetProgress();
                objWorking();
                Statlbl.Text = processing;

                // start processing temp directory
                DirectoryInfo d = new DirectoryInfo(System.Windows.Forms.Application.StartupPath.ToString().Trim());
                // The temporary folder under the startup path is created before any page is
                // written into it.
                d.CreateSubdirectory(Member.GetSubDirTmp + @"\");
                // 1bpp image files create

                int count = lsvFilesToPDF.Items.Count;
                int tempCount = 0, sourceCount;
                string filename, fullPath;
                // This local TiffManager hides the Tiff field.
                TiffManager Tiff = new TiffManager();
                // A run starts from no pages, whatever an earlier failed or cancelled run left.
                sourceTiffFullName.Clear();

                for (int i = 0; i < count; i++)
                {

                    // Number of pages gathered so far; it is the start number for naming pages
                    // split from this file.
                    sourceCount = sourceTiffFullName.Count;
                    System.Collections.ArrayList arr = new System.Collections.ArrayList();

                    fullPath = lsvFilesToPDF.Items[i].SubItems[2].Text.Trim();
                    filename = fullPath + @"\" + lsvFilesToPDF.Items[i].Text;

                    Tiff = new TiffManager(filename);

                    // Multi-page files are split into single pages. If the file is already 1bpp,
                    // or the chosen compression is None or LZW, the pages are split directly with
                    // that compression.
                    if (Tiff.PageNumber > 1)
                    {
                        if (Tiff.GetPixelFormat == PixelFormat.Format1bppIndexed)
                        {
                            Statlbl.Text = tiffProcessing;
                            sourceTiffFullName.AddRange(Tiff.SplitTiffImage(Member.GetPathTmp, encodeCompress, sourceCount));
                            Statlbl.Text = processing;
                        }
                        else if (encodeCompress == EncoderValue.CompressionNone || encodeCompress == EncoderValue.CompressionLZW)
                        {
                            Statlbl.Text = tiffProcessing;
                            sourceTiffFullName.AddRange(Tiff.SplitTiffImage(Member.GetPathTmp, encodeCompress, sourceCount));
                            Statlbl.Text = processing;
                        }
                        else
                        {
                            // for BW Savetype and greter than bw pagenumber
                            arr.AddRange(Tiff.SplitTiffImage(Member.GetPathTmp + @"\", EncoderValue.CompressionNone, tempCount));
                            // With CCITT3 or CCITT4, which code bilevel images, a file that is not
                            // 1bpp is first split uncompressed, then each page is converted with
                            // the threshold into a file numbered from tempCount. For example,
                            // tempCount 0 and three pages give 0.tiff, 1.tiff and 2.tiff.
                            // tempCount then advances by the page count, so the next file's pages
                            // get new numbers.
                            int j = arr.Count;
                            string rename, rename2;
                            for (int k = 0; k < j; k++)
                            {
                                rename = System.Convert.ToString(tempCount + k);
                                rename2 = Member.GetPathTmp + rename + ".tiff";
                                Tiff.ConvertTiffFormat(arr[k].ToString(), rename2, encodeCompress, threshold);
                                sourceTiffFullName.Add(rename2);
                                Statlbl.Text = imgFormConv;
                            }
                            tempCount += j;
                        }
                    }
                    else
                    {
                        // Page number 1
                        if (Tiff.GetPixelFormat == PixelFormat.Format1bppIndexed)
                        {
                            // A single page that is already 1bpp, or needs no bilevel coding, is
                            // joined from its own file unchanged.
                            sourceTiffFullName.Add(filename);
                        }
                        else if (encodeCompress == EncoderValue.CompressionNone || encodeCompress == EncoderValue.CompressionLZW)
                        {
                            sourceTiffFullName.Add(filename);
                        }
                        else
                        {
                            // Otherwise a 1bpp copy with the same file name is made in the
                            // temporary folder and joined in place of the original.
                            string newFile = Member.GetPathTmp + lsvFilesToPDF.Items[i].Text.Trim();
                            Tiff.ConvertImage1bit(newFile, encodeCompress, threshold);
                            sourceTiffFullName.Add(newFile);
                            Statlbl.Text = oneBppImgFormConv;
                        }
                    }

                    // The label shows progress before this file is counted: the last of four files
                    // shows 75%.
                    lblStatProc.Text = processingImgForm + ": " + ProgressCalcPercent(i, count);
                }

                // All gathered pages, in list order, are joined into the destination with the
                // chosen compression; the bar, label and picture box are passed in for progress
                // and preview.
                Tiff.JoinTiffImages(sourceTiffFullName, Member.GetDesFullName, encodeCompress,
                                    pgbPDF,lblStatProc,picSource,ShowPreview );

                // finished
                pgbPDF.Value = pgbPDF.Maximum;
                Statlbl.Text = completed;
                openOutputFile();
                lblStatProc.Text = "";
                IsCompleted = true;
                objReset();
                this.Close();
            }
            catch (System.Threading.ThreadAbortException) { }
            catch (Exception ex)
            {
                // As in the PDF worker, an abort ends quietly above and any other failure is
                // reported before the form is reset.
                System.Windows.Forms.MessageBox.Show(ex.Message.ToString() + " TIFF Processing Error!");
                objReset();
            }
        }

        /// <summary>
        /// Opens the destination folder in the shell's file browser, found under the WINDIR folder.
        /// </summary>
        private void openDestFolder()
        {
            // Open destination Folder
            string StrPDFDest = txtDestination.Text;
            string windir = Environment.GetEnvironmentVariable("WINDIR");
            System.Diagnostics.Process prc = new System.Diagnostics.Process();
            prc.StartInfo.FileName = windir + @"\EXPLORER.EXE";
            prc.StartInfo.Arguments = StrPDFDest;
            prc.Start();
        }

        /// <summary>
        /// Asks the system to open the finished file by its name in the destination folder; a
        /// failure is shown as information and the written output stays.
        /// </summary>
        private void openOutputFile()
        {
            // Open created file
            try
            {
                System.Diagnostics.Process prcPDF = new System.Diagnostics.Process();
                prcPDF.StartInfo.WorkingDirectory = txtDestination.Text;
                prcPDF.StartInfo.FileName = txtFileName.Text + Member.Extension;
                prcPDF.Start();
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message.ToString(),
                Resources.informationString, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// Shows how the focused row would look after threshold conversion, leaving 1bpp files as
        /// they are. It runs on a short-lived thread started from showPicOnFocus and the track-bar
        /// handlers, and any error, including having no focused row, is ignored.
        /// </summary>
        private void previewThreshold(int threshold)
        {
            try
            {
                string fullPath = lsvFilesToPDF.FocusedItem.SubItems[2].Text.Trim();
                string fullBitmapName = fullPath + @"\" + lsvFilesToPDF.FocusedItem.Text;
                TiffManager Tiff = new TiffManager(fullBitmapName);


                if (Tiff.GetPixelFormat != PixelFormat.Format1bppIndexed)
                {
                    Bitmap newBitmap = null;
                    Tiff.ConvertImage1bitPreview(encodeCompress, threshold, ref newBitmap);
                    picSource.Image = newBitmap;
                }
            }
            catch { }
        }

        private void btnPdfCreate_Click(object sender, EventArgs e)
        {
            try
            {

                // An empty list does nothing.
                if (lsvFilesToPDF.Items.Count == 0) { return; }
                DialogResult dr;
                if (txtDestination.Text.Trim() == "")
                {

                    dr = System.Windows.Forms.MessageBox.Show(Resources.promptBrowsing,
                    Resources.informationString, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    btnBrower.Focus();
                    objReset();
                    return;
                }

                if (txtFileName.Text.Trim() == "")
                {
                    dr = System.Windows.Forms.MessageBox.Show(Resources.promptInputFileName, Resources.informationString, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    txtFileName.Focus();
                    objReset();
                    return;
                }

                // Check destination full path to check overwriting
                FileInfo checkFile = new FileInfo(Member.GetDesFullName);

                // If the output already exists, the user is asked before it is overwritten. No is
                // the default button; choosing it returns focus to the name box with its text
                // selected.
                if (checkFile.Exists)
                {
                    dr = System.Windows.Forms.MessageBox.Show(
                    Resources.promptDestination + " \"" + txtFileName.Text.Trim() + Member.Extension + "\" " + Resources.promptExist,
                    Resources.informationString, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
                    if (dr == DialogResult.No)
                    {
                        txtFileName.Focus();
                        txtFileName.SelectAll();
                        return;
                    }
                }

                lblTime.Refresh();
                pgbPDF.Visible = true;

                // The job runs on tt so the form keeps responding and Stop and Cancel can reach
                // it; the worker itself switches the buttons to their working state.
                switch (Member.MultiDocFormat)
                {
                    case "PDF":
                        //Call pdf map function for pdf !!!
                        tt = new System.Threading.Thread(procCreatePDF);
                        tt.Start();
                        break;
                    case "TIFF":
                        //CreateTiff procedure
                        tt = new System.Threading.Thread(procCreateTiff);
                        tt.Start();
                        break;
                }
                objReset();
            }
            catch (ThreadAbortException)
            {
                return;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.ToString() + Resources.processingError);
                objReset();
            }

        }

        /// <summary>
        /// A confirmed exit sets ChkbtnExitClick so FormClosing closes without asking again.
        /// </summary>
        private void btnExit_Click(object sender, EventArgs e)
        {
            DialogResult dr = System.Windows.Forms.MessageBox.Show(
            Resources.promptExit, Resources.question, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
            //Close Form
            if (dr == DialogResult.Yes)
            {
                ChkbtnExitClick = true;

                this.Close();
            }

        }

        private void cancelProc()
        {
            try
            {
                // Cancel discards the run. The worker is suspended while the user answers, so
                // nothing progresses behind the dialog.
                if (tt.IsAlive)
                {
                    tt.Suspend();

                    // Cancel process interrupt

                    if (IsRaceCondition)
                    {
                        // During a flagged write or merge the user is only warned and the worker
                        // continues.
                        DialogResult drtn = System.Windows.Forms.MessageBox.Show(
                        Resources.promptOperation, Resources.informationString, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        tt.Resume();
                        return;
                    }

                    DialogResult dr = System.Windows.Forms.MessageBox.Show(
                    Resources.promptDiscardOperation,
                    Resources.properactiontitleString, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);

                    if (dr == DialogResult.Yes)
                    {
                        objInterrupt();

                        Statlbl.Text = cancelling;
                        // Resume comes before Abort because aborting a suspended thread raises
                        // ThreadStateException. Join then waits until the worker has ended, so
                        // nothing is still writing the files deleted below.
                        tt.Resume();
                        tt.Abort();
                        tt.Join();

                        // Both the temporary folder and any partial destination file are removed,
                        // so a cancelled run leaves no output.
                        DirectoryInfo d = new DirectoryInfo(Member.GetPathTmp);
                        FileInfo f = new FileInfo(Member.GetDesFullName);

                        if (d.Exists)
                        {
                            d.Delete(true);
                        }
                        if (f.Exists)
                        {
                            f.Delete();
                        }

                        objReset();
                    }
                    else
                    {
                        tt.Resume();
                    }
                }
            }
            catch (System.Threading.ThreadAbortException) { }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message.ToString(), Resources.errorString);
                objReset();
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            cancelProc();
        }

        /// <summary>
        /// Shows the rollback text and disables stop and cancel so a second interrupt cannot begin.
        /// </summary>
        private void objInterrupt()
        {
            lblStatProc.Text = rollback;
            btnStop.Enabled = false;
            btnCancel.Enabled = false;
        }

        /// <summary>
        /// Returns the form to its idle state: progress hidden and zeroed, create and list-editing
        /// buttons enabled, stop and cancel disabled, and IsRaceCondition cleared.
        /// </summary>
        private void objReset()
        {
            // general
            statCombinePDF.Items["Statlbl"].Text = "Statlbl";

            // private
            IsRaceCondition = false;
            pgbPDF.Step = 1;
            pgbPDF.Value = 0;
            pgbPDF.Visible = false;
            lblStatProc.Text = "";

            btnPdfCreate.Enabled = true;
            btnCancel.Enabled = false;
            btnStop.Enabled = false;

            btnAddFile.Enabled = true;
            btnAddFolder.Enabled = true;
            btnBrower.Enabled = true;
            btnRemove.Enabled = true;
            btnUP.Enabled = true;
            btnDown.Enabled = true;

        }

        /// <summary>
        /// Puts the form in its working state. It locks the list, the destination and the create
        /// button so the rows the worker reads by index stay as they were. It enables stop and
        /// cancel and disables the window's close button.
        /// </summary>
        private void objWorking()
        {
            pgbPDF.Visible = true;
            btnPdfCreate.Enabled = false;
            btnCancel.Enabled = true;
            btnStop.Enabled = true;
            VelvoVia.Utility.CloseButton.Disable(this);

            btnAddFile.Enabled = false;
            btnAddFolder.Enabled = false;
            btnBrower.Enabled = false;
            btnRemove.Enabled = false;
            btnUP.Enabled = false;
            btnDown.Enabled = false;
        }

        private static bool AbortThumbGen()
        {
            return false;
        }

        public void setFormatChk()
        {
        }

        /// <summary>
        /// Previews the last selected row, or the first row when none is selected, if preview is
        /// on. For combo entries 2 and 3 (CCITT3 and CCITT4 in TIFF mode) it also starts
        /// previewThreshold on another thread, which replaces the picture with its converted form.
        /// Any failure, such as an empty list, clears the picture.
        /// </summary>
        private void showPicOnFocus()
        {
            try
            {

                ListView.SelectedListViewItemCollection lvi = lsvFilesToPDF.SelectedItems;
                string size = lsvFilesToPDF.Items[0].SubItems[2].Text.Trim() + @"\" + lsvFilesToPDF.Items[0].SubItems[0].Text.Trim();
                foreach (ListViewItem itm in lvi)
                {
                    int Index = itm.Index;
                    // For preview
                    size = lsvFilesToPDF.Items[Index].SubItems[2].Text.Trim() + @"\" + lsvFilesToPDF.Items[Index].SubItems[0].Text.Trim();
                }

                if (size != null && chkPreview.Checked)
                {
                    picSource.Image = new Bitmap(size);
                    if (cboCompression.SelectedIndex == 2 || cboCompression.SelectedIndex == 3)
                    {
                        System.Threading.Thread preview = new System.Threading.Thread(delegate() { previewThreshold(threshold); });
                        preview.Start();
                    }
                    picSource.Refresh();
                }
            }
            catch
            {
                picSource.Image = null;
            }
        }

        private void lsvFilesToPDF_Click(object sender, EventArgs e)
        {
            showPicOnFocus();
        }



        /// <summary>
        /// Stop keeps what was produced so far, unlike cancel. The worker is suspended while the
        /// user answers.
        /// </summary>
        private void stopPDF()
        {
            try
            {
                if (tt.IsAlive)
                {
                    tt.Suspend();
                    if (IsRaceCondition)
                    {
                        DialogResult drtn = System.Windows.Forms.MessageBox.Show(
                        Resources.promptOperation,
                        Resources.informationString, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        tt.Resume();
                        return;
                    }

                    DialogResult dr = System.Windows.Forms.MessageBox.Show(
                        Resources.promptBreakoperation, Resources.properactiontitleString,
                        MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);

                    if (dr == DialogResult.Yes)
                    {
                        objInterrupt();
                        Statlbl.Text = breaking;
                        // Resume, Abort and Join follow the same order as in cancelProc.
                        tt.Resume();
                        tt.Abort();
                        tt.Join();

                        //Eliminate Temp Dir
                        DirectoryInfo d = new DirectoryInfo(Member.GetPathTmp);

                        // Once a chunk of ten is in the temp folder, the chunks are merged; before
                        // that, and in a single-file run, the open document is the whole output.
                        if (count > pageSplit && page >= pageSplit)
                        {
                            // Pages placed since the last full chunk exist only in the aborted
                            // document, so they are rebuilt into one more chunk. With page 14,
                            // pages 10 to 13 are re-read and written as a chunk numbered 14,
                            // because k ends equal to page.
                            int tempPageSplit = page % pageSplit, prePageNo;
                            if (tempPageSplit > 0)
                            {
                                prePageNo = page - tempPageSplit;

                                BWindows.pdfDocument pdfDocNew = new BWindows.pdfDocument(string.Empty, string.Empty);

                                int k;
                                for (k = prePageNo; k < page; k++)
                                {
                                    //Imagen a PDF en la pagina en blanco
                                    string path = lsvFilesToPDF.Items[k].SubItems[2].Text.Trim()
                                        + @"\" + lsvFilesToPDF.Items[k].Text;
                                    Bitmap bmpTmp = new Bitmap(path);
                                    System.Drawing.Image imgTmp = bmpTmp;

                                    double dblInchWidth = imgTmp.Width / imgTmp.HorizontalResolution;
                                    double dblInchHeight = imgTmp.Height / imgTmp.VerticalResolution;

                                    double dblPixelWidth = imgTmp.Width / 72d;
                                    double dblPixelHeight = imgTmp.Height / 72d;

                                    double dblWidthBy = dblPixelWidth / dblInchWidth;
                                    double dblHeightBy = dblPixelHeight / dblInchHeight;

                                    pageWidth = (int)(imgTmp.Width / dblWidthBy);
                                    pageHeigth = (int)(imgTmp.Height / dblHeightBy);

                                    BWindows.pdfPage pdfPageNew = pdfDocNew.addPage(pageHeigth, pageWidth); //Add page
                                    pdfPageNew.addImage(imgTmp, pageHeigth, pageWidth);
                                    imgTmp.Dispose();
                                    bmpTmp.Dispose();

                                    // The bar steps back one for each rebuilt page.
                                    if (pgbPDF.Value > 0)
                                    {
                                        pgbPDF.Value = pgbPDF.Value - 1;
                                    }
                                }

                                //Convert to PDF
                                pdfDocNew.createPDF(Member.GetPathTmp + txtFileName.Text.Trim() + k.ToString() + ".pdf");
                            }

                            FileInfo[] tmpFileInfo;

                            // Every chunk file in the temporary folder is merged.
                            tmpFileInfo = d.GetFiles("*.pdf");
                            // Merged in the order of the chunks' numbers: name2 before name10.
                            Array.Sort(tmpFileInfo, (a, b) => a.Name.Length != b.Name.Length ? a.Name.Length - b.Name.Length : string.CompareOrdinal(a.Name, b.Name));

                            //merging process
                            Thread tM = new Thread(() => mergePdfFiles(tmpFileInfo));
                            // The merge runs on its own thread; mergePdfFiles then deletes the
                            // temporary folder and resets the form.
                            tM.Start();
                            
                            

                        }
                        else
                        {
                            // Whatever the aborted worker had put in its document becomes the
                            // output; the temporary folder, if there is one, is then removed.
                            pdfDoc.createPDF(Member.GetDesFullName);

                            if (d.Exists)
                            {
                                d.Delete(true);
                            }
                            objReset();
                        }
                    }
                    else
                    {
                        tt.Resume();
                    }
                }
            }
            catch (System.Threading.ThreadAbortException) { }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message.ToString());
                objReset();
            }
        }

        /// <summary>
        /// Removes the TIFF temporary folder after a stop, reports any failure, and always resets
        /// the form.
        /// </summary>
        private void procStopTIFF()
        {
            try
            {
                try
                {
                    DirectoryInfo d =
                        new DirectoryInfo(System.Windows.Forms.Application.StartupPath.ToString().Trim()
                            + @"\" + Member.GetSubDirTmp);

                    if (d.Exists)
                    {
                        d.Delete(true);
                    }
                }
                catch (ThreadAbortException) { }
                catch (Exception ex)
                {
                    System.Windows.Forms.MessageBox.Show(ex.Message.ToString(), Resources.errorString, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            finally
            {
                objReset();
            }
        }

        /// <summary>
        /// Uses the same suspend, ask, abort and join sequence as stopPDF, but rebuilds nothing and
        /// ignores every error.
        /// </summary>
        private void stopTIFF()
        {
            try
            {
                if (tt.IsAlive)
                {
                    tt.Suspend();
                    if (IsRaceCondition)
                    {
                        DialogResult drtn = System.Windows.Forms.MessageBox.Show(
                        Resources.promptOperation, Resources.informationString, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        tt.Resume();
                        return;
                    }

                    DialogResult dr = System.Windows.Forms.MessageBox.Show(
                        Resources.promptBreakoperation, Resources.properactiontitleString,
                        MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);

                    if (dr == DialogResult.Yes)
                    {
                        objInterrupt();
                        Statlbl.Text = breaking;
                        tt.Resume();
                        tt.Abort();
                        tt.Join();

                        //Eliminate Temp Dir
                        procStopTIFF();
                    }
                    else
                    {
                        tt.Resume();
                    }
                }
            }
            catch (System.Threading.ThreadAbortException) { }
            catch { }
        }

        /// <summary>
        /// Stop dispatches on the current mode.
        /// </summary>
        private void btnStop_Click(object sender, EventArgs e)
        {
            switch (Member.MultiDocFormat)
            {
                case "PDF":
                    stopPDF();
                    break;
                case "TIFF":
                    stopTIFF();
                    break;
            }

        }

        /// <summary>
        /// Runs the PDF job on the UI thread instead of tt.
        /// </summary>
        private void btnNonThreadProc_Click(object sender, EventArgs e)
        {
            procCreatePDF();
        }

        /// <summary>
        /// The tooltip is built at hover time so it names the current mode.
        /// </summary>
        private void btnPdfCreate_MouseHover(object sender, EventArgs e)
        {
            toolTipPDF.SetToolTip(btnPdfCreate, Resources.createString + " " + Member.MultiDocFormat);
            toolTipPDF.GetToolTip(btnPdfCreate);
        }

        private void btnStop_MouseHover(object sender, EventArgs e)
        {
            toolTipPDF.SetToolTip(btnStop, Resources.stopString);
            toolTipPDF.GetToolTip(btnStop);
        }

        private void btnCancel_MouseHover(object sender, EventArgs e)
        {
            toolTipPDF.SetToolTip(btnCancel, Resources.cancelString);
            toolTipPDF.GetToolTip(btnCancel);
        }

        private void btnExit_MouseHover(object sender, EventArgs e)
        {
            toolTipPDF.SetToolTip(btnExit, Resources.exitString);
            toolTipPDF.GetToolTip(btnExit);
        }

        /// <summary>
        /// Shows the whole destination path, which may be wider than the box.
        /// </summary>
        private void txtDestination_MouseHover(object sender, EventArgs e)
        {
            toolTipPDF.SetToolTip(txtDestination, txtDestination.Text.Trim());
            toolTipPDF.GetToolTip(txtDestination);
        }

        private void btnBrower_MouseHover(object sender, EventArgs e)
        {
            toolTipPDF.SetToolTip(btnBrower, Resources.browseString);
            toolTipPDF.GetToolTip(btnBrower);
        }

        /// <summary>
        /// Up and Down refresh the preview; Delete removes the selected rows through the remove
        /// button's handler.
        /// </summary>
        private void lsvFilesToPDF_KeyDown(object sender, KeyEventArgs e)
        {

            try
            {
                if (e.KeyCode == Keys.Up || e.KeyCode == Keys.Down)
                {
                    showPicOnFocus();
                }
                else if (e.KeyCode == Keys.Delete)
                {
                    btnRemove_Click(sender, e);
                }
            }
            catch { }
        }

        /// <summary>
        /// KeyDown is raised before the list moves its selection, so previewing again on KeyUp
        /// shows the row selected after the move.
        /// </summary>
        private void lsvFilesToPDF_KeyUp(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Up || e.KeyCode == Keys.Down)
                {
                    showPicOnFocus();
                }
            }
            catch { }
        }

        /// <summary>
        /// The menu items reuse the button handlers.
        /// </summary>
        private void tlsMnuAddFolder_Click(object sender, EventArgs e)
        {
            btnAddFolder_Click(sender, e);
        }

        private void tlsMnuAddFile_Click(object sender, EventArgs e)
        {
            btnAddFile_Click(sender, e);
        }

        /// <summary>
        /// Same confirmation as the exit button.
        /// </summary>
        private void exitToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            DialogResult dr = System.Windows.Forms.MessageBox.Show(
                        Resources.promptExit, Resources.question,
                        MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
            //Close Form
            if (dr == DialogResult.Yes)
            {
                ChkbtnExitClick = true;

                this.Close();
            }
        }

        /// <summary>
        /// Closing by other means, such as the title bar, asks for confirmation unless exit was
        /// already confirmed or a worker finished and closed the form; No cancels the close.
        /// </summary>
        private void frmPdfManager_FormClosing(object sender, FormClosingEventArgs e)
        {
            // stop the outing !
            if (ChkbtnExitClick == false && IsCompleted == false)
            {
                DialogResult dr = System.Windows.Forms.MessageBox.Show(
                   Resources.promptExit, Resources.question,
                   MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);

                if (dr == DialogResult.No)
                {
                    e.Cancel = true;
                }
            }
        }

        /// <summary>
        /// Every edit rebuilds Member's destination, so the create button reads the current name.
        /// </summary>
        private void txtDestination_TextChanged(object sender, EventArgs e)
        {
            setMeberValue();
        }

        private void txtFileName_TextChanged(object sender, EventArgs e)
        {
            setMeberValue();
        }

        /// <summary>
        /// Joins the listed files directly into the destination without splitting or converting,
        /// reports completion in a message box, and resets the form without closing it.
        /// </summary>
        private void procJoinTiff()
        {
            // for extra function
            try
            {
                pgbPDF.Visible = true;
                ResetProgress();

                objWorking();
                Statlbl.Text = processing;

                int count = lsvFilesToPDF.Items.Count;
                string[] fullFilenames = new string[count];

                for (int i = 0; i < count; i++)
                {
                    fullFilenames[i] = lsvFilesToPDF.Items[i].SubItems[2].Text.Trim()
                        + @"\" + lsvFilesToPDF.Items[i].Text.Trim();
                }

                Tiff = new TiffManager();
                Tiff.JoinTiffImages(fullFilenames, Member.GetDesFullName, encodeCompress,
                                    pgbPDF, lblStatProc, picSource, ShowPreview);
                pgbPDF.Value = pgbPDF.Maximum;
                Statlbl.Text = completed;
                lblStatProc.Text = "";
                System.Windows.Forms.MessageBox.Show(completed, Resources.completed,
                    MessageBoxButtons.OK, MessageBoxIcon.Information);
                objReset();

            }
            catch (ThreadAbortException) { }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message.ToString(), Resources.errorString);

                objReset();
            }
        }

        /// <summary>
        /// Refills the compression list for the current mode: one entry in PDF mode and four in
        /// TIFF mode. Selecting index 0 raises SelectedIndexChanged, which sets no compression and
        /// hides the threshold controls.
        /// </summary>
        private void setCompressionFormat()
        {
            string[] s = System.Enum.GetNames(typeof(PdfCompressFormat));

            if (rdoPDF.Checked)
            {
                s = System.Enum.GetNames(typeof(PdfCompressFormat));
            }
            else
            {
                s = System.Enum.GetNames(typeof(TiffCompressFormat));
            }

            cboCompression.Items.Clear();
            cboCompression.Items.AddRange(s);
            cboCompression.SelectedIndex = 0;

        }

        /// <summary>
        /// Maps the entry's position to the encoder value the TIFF job uses. Only the bilevel
        /// codings CCITT3 and CCITT4 show the threshold controls, because only they lead to
        /// threshold conversion.
        /// </summary>
        private void cboCompression_SelectedIndexChanged(object sender, EventArgs e)
        {
            switch (cboCompression.SelectedIndex)
            {
                case 0:
                    encodeCompress = EncoderValue.CompressionNone;
                    diabledThreshold();
                    break;

                case 1:
                    encodeCompress = EncoderValue.CompressionLZW;
                    diabledThreshold();
                    break;

                case 2:
                    encodeCompress = EncoderValue.CompressionCCITT3;
                    enabledThreshold();
                    break;

                case 3:
                    encodeCompress = EncoderValue.CompressionCCITT4;
                    enabledThreshold();
                    break;
            }
        }

        private void btnTiff_Click(object sender, EventArgs e)
        {
            procCreateTiff();
        }

        private void diabledThreshold()
        {
            lblThreshold.Visible = false;
            tckThreshold.Visible = false;
            lblTholdVal.Visible = false;

        }

        private void enabledThreshold()
        {
            lblThreshold.Visible = true;
            tckThreshold.Visible = true;
            lblTholdVal.Visible = true;
        }

        /// <summary>
        /// Switching modes refills the compression list and the mode's paths, then relabels the
        /// file count.
        /// </summary>
        private void rdoPDF_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                setCompressionFormat();
                setMeberValue();
                nodeList = doc.SelectNodes("/Culture/Language/Prompts");
                lblFileToPDF.Text = lsvFilesToPDF.Items.Count.ToString() + " " + nodeList[0].ChildNodes.Item(0).InnerText + " " + "PDF";
                disabledThreshold();
            }
            catch { }
        }

        private void disabledThreshold()
        {
            // not working in alpha version !
            throw new Exception("Not working in alpha version !");
        }

        /// <summary>
        /// Does the same as the PDF handler, for TIFF mode.
        /// </summary>
        private void rdoTIFF_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                setCompressionFormat();
                setMeberValue();

                nodeList = doc.SelectNodes("/Culture/Language/Prompts");
                lblFileToPDF.Text = lsvFilesToPDF.Items.Count.ToString() + " " + nodeList[0].ChildNodes.Item(0).InnerText + " " + "TIFF";
            }
            catch { }
        }

        /// <summary>
        /// ShowPreview mirrors the box for the TIFF joiner; turning preview off clears the picture.
        /// </summary>
        private void chkPreview_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                ShowPreview = chkPreview.Checked;
                if (chkPreview.Checked == false)
                {
                    picSource.Image = null;
                }
            }
            catch (NullReferenceException) { }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message.ToString());
            }
        }

        /// <summary>
        /// While the close button is meant to be disabled, it is disabled again after each resize.
        /// </summary>
        private void frmPdfManager_Resize(object sender, EventArgs e)
        {
            if (VelvoVia.Utility.CloseButton.IsEnable == false)
            {
                VelvoVia.Utility.CloseButton.Disable(this);
            }
        }

        private void btnOffice_Click(object sender, EventArgs e)
        {
            Office24BitImage();
        }

        /// <summary>
        /// Builds three named books with fixed file names and opens frmEbookCreator modally with
        /// them; bktmp is reused between books, each time with a new file list.
        /// </summary>
        private void Office24BitImage()
        {
            List<frmEbookCreator.Book> b = new List<frmEbookCreator.Book>();
            frmEbookCreator.Book bktmp = new frmEbookCreator.Book();
            bktmp.name = "Book 1";
            bktmp.fileNames = new List<string>();
            bktmp.fileNames.Add("4x5x24_BW.tif");
            bktmp.fileNames.Add("24x12x24_BW.tif");
            b.Add(bktmp);

            bktmp.name = "Book 2";
            bktmp.fileNames = new List<string>();
            bktmp.fileNames.Add("0.5x1.8x24_BW.tif");
            bktmp.fileNames.Add("16.54x49.17x24_BW.tif");
            bktmp.fileNames.Add("29.6x59.1x24_BW.tif");
            bktmp.fileNames.Add("36.2x98.4x24_BW.tif");
            bktmp.fileNames.Add("100x192x24_BW.tif");
            b.Add(bktmp);

            bktmp.name = "Book 3";
            bktmp.fileNames = new List<string>();
            bktmp.fileNames.Add("2.83x9.43x24_BW.tif");
            bktmp.fileNames.Add("9.4x12.6x24_BW.tif");
            bktmp.fileNames.Add("25.25x59.35x24_BW.tif");
            b.Add(bktmp);

            frmEbookCreator f = new frmEbookCreator(b, "", "");
            f.ShowDialog();


        }

        /// <summary>
        /// Builds two books whose file names carry two-digit numbers from the d2 format: 01 to 15
        /// for the first book and I01 to I04 for the second.
        /// </summary>
        private void Office8BitImage()
        {
            List<frmEbookCreator.Book> b = new List<frmEbookCreator.Book>();
            frmEbookCreator.Book bktmp = new frmEbookCreator.Book();
            bktmp.name = "Book 1";
            bktmp.fileNames = new List<string>();

            for (int i = 1; i < 16; i++)
            {
                bktmp.fileNames.Add("Koran (" + i.ToString("d2") + ").TIF");
            }
            b.Add(bktmp);

            bktmp.name = "Book 2";
            bktmp.fileNames = new List<string>();

            for (int j = 1; j < 5; j++)
            {
                bktmp.fileNames.Add(@"Koran (I" + j.ToString("d2") + ").TIF");
            }

            b.Add(bktmp);
        }

        /// <summary>
        /// Deletes a TmpPDF folder under the startup path when the form loads; any failure is
        /// ignored.
        /// </summary>
        private void frmPdfManager_Load(object sender, EventArgs e)
        {
            try
            {
                DirectoryInfo dTmp = new DirectoryInfo(Application.StartupPath.ToString().Trim() + @"\" + "TmpPDF");

                if (dTmp.Exists)
                {
                    dTmp.Delete(true);
                }
            }
            catch { }
        }

        /// <summary>
        /// The threshold is ten times the slider position, shown with four digits: position 50
        /// gives 0500.
        /// </summary>
        private void tckThreshold_ValueChanged(object sender, EventArgs e)
        {

            try
            {
                threshold = tckThreshold.Value * 10;
                lblTholdVal.Text = threshold.ToString("d4");

            }
            catch { }
        }

        /// <summary>
        /// The preview is rebuilt, on its own thread, only when the mouse is released rather than
        /// on every scroll step.
        /// </summary>
        private void tckThreshold_MouseUp(object sender, MouseEventArgs e)
        {
            try
            {
                if (chkPreview.Checked)
                {
                    System.Threading.Thread preview = new System.Threading.Thread(delegate() { previewThreshold(threshold); });
                    preview.Start();
                }
            }
            catch { }
        }

        /// <summary>
        /// Scroll keeps the value and label in step while dragging, using the same formula as
        /// ValueChanged.
        /// </summary>
        private void tckThreshold_Scroll(object sender, EventArgs e)
        {
            try
            {
                threshold = tckThreshold.Value * 10;
                lblTholdVal.Text = threshold.ToString("d4");

            }
            catch { }
        }

        /// <summary>
        /// Keyboard changes rebuild the preview on key release, like the mouse handler.
        /// </summary>
        private void tckThreshold_KeyUp(object sender, KeyEventArgs e)
        {
            try
            {
                if (chkPreview.Checked)
                {
                    System.Threading.Thread preview = new System.Threading.Thread(delegate() { previewThreshold(threshold); });
                    preview.Start();
                }
            }
            catch { }
        }

        /// <summary>
        /// Each click toggles between ascending and descending order, starting with ascending; any
        /// error is shown in the status bar.
        /// </summary>
        private void lsvFilesToPDF_ColumnClick(object sender, ColumnClickEventArgs e)
        {
            try
            {
                if (lsvFilesToPDF.Items.Count > 0)
                {
                    if (ascSorting)
                    {
                        lsvFilesToPDF.Items[e.Column].ListView.Sorting = SortOrder.Ascending;
                        ascSorting = false;
                    }
                    else
                    {
                        lsvFilesToPDF.Items[e.Column].ListView.Sorting = SortOrder.Descending;
                        ascSorting = true;
                    }
                }

            }
            catch (Exception ex)
            {
                Statlbl.Text = ex.Message.ToString();
            }
        }

        /// <summary>
        /// Disposes the designer's components, then the form itself.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

    }
}
