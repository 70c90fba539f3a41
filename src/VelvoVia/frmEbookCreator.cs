/*
 * Gathers page files into named books and writes them out as PDF or multipage TIFF, either one
 * file for all books or one file per book. Each book in booksAll is paired by index with a toolbar
 * button in tsi, whose Tag holds that index. The list view shows the selected book, and the add,
 * move and remove handlers keep that book's file list in step with its rows. btnPdfCreate_Click
 * checks the names and starts one of four worker threads, which report progress through
 * BeginInvoke and close the form when done. cancelProc suspends the worker and asks the user, then
 * aborts it, unless GlobalVar.IsRegionCritical marks a write or merge in progress.
 */
namespace VelvoVia
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Drawing.Imaging;
    using System.IO;
    using System.Text;
    using System.Threading;
    using System.Windows.Forms;
    using System.Xml;
    using VelvoVia.Utility;
    using BWindows;
    using Gios.Pdf.SplitMerge;
    using Process.Imaging;
    using Process.Imaging.Filters;
    using Image = System.Drawing.Image;
    using Properties;

    /// <summary>
    /// frmEbookCreator: Builds PDF and TIFF e-books from collections of page files.
    /// </summary>
    public partial class frmEbookCreator : Form
    {
        /// <summary>
        /// Holds the designer-created components that Dispose releases.
        /// </summary>
        private IContainer components;
        private ToolStripButton toolStripButton23;
        private ToolStripButton toolStripButton35;
        private Button btnAddFolder;
        private Button btnUP;
        private Button btnDown;
        private Button btnAddFile;
        private Button btnRemove;
        private ListView lsvFilesToPDF;
        private ColumnHeader colFileName;
        private ColumnHeader colSize;
        private ColumnHeader colPath;
        private PictureBox picSource;
        private CheckBox chkPreview;
        private Panel panel3;
        private Label label1;
        private Panel pnlMain;
        private Button btnScrollUp;
        private Button btnScrollDown;
        private Panel pnlBook;
        private ToolStrip tStBook;
        /// <summary>
        /// The image given to every book button made by addTotStBook; button1_Click_1 reads
        /// Resources.Book_angleHS directly instead.
        /// </summary>
        private Bitmap bookIcon = Resources.Book_angleHS;
        private Panel panel5;
        private Label label3;
        private Panel panel8;
        private Button btnPdfCreate;
        private ProgressBar pgb1;
        private Label label6;
        private Panel panel11;
        private Label label7;
        private Panel panel14;
        private Label lblSaveAs;
        private Button btnBrower;
        private TextBox txtDestination;
        private Label lblFileName;
        private TextBox txtFileName;
        private Button btnOptions;
        private CheckBox chkMultiName;
        private StatusStrip stsPDF;
        private CheckBox chkOpenOutput;
        /// <summary>
        /// Set by PdfMode and TifMode. btnOptions_Click, setMeberValue and cancelProc branch on it,
        /// while btnPdfCreate_Click branches on Member.MultiDocFormat, which the same two methods
        /// set.
        /// </summary>
        private ebookFormat typeEbook;
        /// <summary>
        /// Index into booksAll of the book shown in lsvFilesToPDF. frmEbookCreator_Click sets it
        /// from the clicked button's Tag, and the add, move and remove handlers write to the book
        /// it names.
        /// </summary>
        private int currIndexBook = 0;
        private OpenFileDialog openFileDlgAddFile;
        private Label label8;
        /// <summary>
        /// The last folder chosen in btnAddFolder_Click. It is the starting folder of both the
        /// folder dialog and the file dialog.
        /// </summary>
        private string strSource = "/";
        /// <summary>
        /// Static, so every instance of this form shares it; each search method assigns it again
        /// before use.
        /// </summary>
        private static DirectoryInfo dirPdf;
        private FileInfo[] filePdf;
        /// <summary>
        /// The worker thread of the current run; cancelProc suspends, resumes and aborts it. It is
        /// null until the first run starts.
        /// </summary>
        private Thread tt;
        /// <summary>
        /// The output name passed to the constructor. chkMultiName_CheckedChanged puts it back into
        /// txtFileName when the box is unchecked, so text typed into the box later is not stored
        /// here.
        /// </summary>
        private string fileName;
        /// <summary>
        /// Every book, in creation order. Index i here matches button i of tsi because AddBook and
        /// AddAllBooks append to both lists together.
        /// </summary>
        private List<Book> booksAll = new List<Book>();
        /// <summary>
        /// How far, in pixels, tStBook may be moved up. btnScrollUp_Click recomputes it only while
        /// the strip is taller than pnlBook.
        /// </summary>
        private int upBound;
        private bool showPreview;
        /// <summary>
        /// Passed as the threshold to TiffManager's one-bit conversions in both TIFF workers.
        /// </summary>
        private int threshold = 500;

        /// <summary>
        /// Book: A named collection of page files.
        /// </summary>
        public struct Book
        {
            public string name;
            public List<string> fileNames;
        }

        /// <summary>
        /// TiffEncodeCompress: Encodes the tiff file according to compression type.
        /// </summary>
        public struct TiffEncodeCompress
        {
            public EncoderValue color;
            public EncoderValue grayScale;
            public EncoderValue bw;
        }

        private enum ebookFormat : int
        {
            PDF = 0,
            TIF = 1,
        }

        /// <summary>
        /// Holds the format-dependent settings: format name, extension, dialog filter, work folder
        /// and destination path. PdfMode, TifMode, setMeberValue and the two TextChanged handlers
        /// write them, and the workers, merges and cancelProc read them.
        /// </summary>
        private MemberValueNew Member = new MemberValueNew();
        /// <summary>
        /// Replaced for each part document and page by the PDF workers. Because these are fields
        /// rather than locals, only one worker may run at a time.
        /// </summary>
        private BWindows.pdfDocument pdfDoc;
        private BWindows.pdfPage pdfPage;
        private ComboBox cboTiffCps;
        /// <summary>
        /// Index of the next file to render. It runs on across all part documents of a book or run
        /// and is reset to 0 at the start of each.
        /// </summary>
        private int page;
        /// <summary>
        /// Pages per part document, set to 10 at the start of each PDF run.
        /// </summary>
        private int pageSplit;
        private int m;
        /// <summary>
        /// The page size handed to addPage and addImage. The PDF workers overwrite it with each
        /// image's size unless pageSizeGiven is set.
        /// </summary>
        private int pageHeigth;
        private int pageWidth;
        // Set by the page-size constructors: every PDF page then takes that size, not its image's.
        private bool pageSizeGiven;
        /// <summary>
        /// Number of full part documents. After writing a remainder part a PDF worker raises it by
        /// one, and mergePdfFiles merges exactly this many parts, numbered from 0.
        /// </summary>
        private int NumLoop;
        private bool ChkbtnExitClick;
        /// <summary>
        /// Set to true by each worker once its output has been written.
        /// </summary>
        private bool IsCompleted;
        private Panel pnlTiffCps;
        private Button btnCancleProc;
        private Button btnClose;
        /// <summary>
        /// Incremented once for each part document that either mergePdfFiles overload adds.
        /// </summary>
        private int CurrMerge;
        private CheckBox chkSmallSize;
        private ComboBox cboFileSizeLev;
        private PictureBox picPDF;
        private PictureBox picTif;
        private TiffManager Tiff;
        /// <summary>
        /// TIFF compression chosen in cboTiffCps through setTiffCompression. The TIFF workers pass
        /// it on and test it to decide whether pages must first be made one-bit.
        /// </summary>
        private EncoderValue encodeCompress;
        private Label lblInfo;
        private Panel pnlOptSet;
        /// <summary>
        /// Ordered list of the single-page TIFF files that the TIFF workers give to JoinTiffImages.
        /// It is cleared at the start of procTiff and for each book in procTiffMultiFileName.
        /// </summary>
        private ArrayList sourceTiffFullName = new ArrayList();
        private ProgressBar pgbAll;
        private Label statPDF;
        /// <summary>
        /// Book buttons in the order they were added. The click handlers index it in step with
        /// tStBook.Items, and addTotStBook stores each button's index in its Tag.
        /// </summary>
        private List<ToolStripButton> tsi = new List<ToolStripButton>();

        /// <summary>
        /// Cleans up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (null != components))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// This method is for initializing constructor.
        /// </summary>
        /// <param name="fileNameDest">this is the file name.</param>
        /// <param name="folderDest">this the destination path of file.</param>
        private void setDefault(string fileNameDest, string folderDest)
        {
            // Every form built through setDefault starts in PDF mode, which also fills Member's
            // format settings.
            PdfMode();
            // Selects the second entry of cboFileSizeLev. The options panel stays disabled until
            // chkSmallSize is checked.
            cboFileSizeLev.SelectedIndex = 1;
            pnlOptSet.Enabled = false;
            cboTiffCps.SelectedIndex = 0;
            fileName = fileNameDest;
            txtFileName.Text = fileName;
            txtDestination.Text = folderDest;

            lsvFilesToPDF.Columns[0].Width = 150;
            lsvFilesToPDF.Columns[1].Width = 70;
            // Width 0 hides the third column. It still holds each row's directory, which
            // refreshLsvFileToPDF and showPicOnFocus join with the name to rebuild the full path.
            lsvFilesToPDF.Columns[2].Width = 0;
        }

        /// <summary>
        /// Constructor
        /// </summary>
        public frmEbookCreator()
        {
            InitializeComponent();
            setDefault(
                "_New",
                "C:/");
            // Starts with one empty book named book01. This way tsi[0] exists for AddAllBooks to
            // check, and currIndexBook 0 names a real book.
            List<Book> btemplist = new List<Book>();
            Book ff;
            ff.name = "book" + 1.ToString("00");
            ff.fileNames = new List<string>();
            btemplist.Add(ff);
            AddAllBooks(btemplist);
            // book01 is empty, so no row is added; the call only sets the list view's ascending
            // sort.
            addFileToList(0);
            // If neither settings file loads, or a node it reads is missing, the exception leaves
            // the constructor.
            getXMLOptimizer();
        }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="BookProp">book property</param>
        /// <param name="fileNameDest">this is the file name</param>
        /// <param name="folderDest">this the destination path of file.</param>
        public frmEbookCreator(List<Book> BookProp, string fileNameDest, string folderDest)
        {
            InitializeComponent();
            setDefault(
                fileNameDest,
                folderDest);
            // BookProp must hold at least one book, since AddAllBooks checks tsi[0]. The first
            // book becomes index 0, and its files are listed next.
            AddAllBooks(BookProp);
            addFileToList(0);
            getXMLOptimizer();
        }

        /// <summary>
        /// Loads the optimizer settings for PDF and TIFF from the XML file.
        /// </summary>
        private void getXMLOptimizer()
        {
            DirectoryInfo dirXML;
            XmlDocument MydocXML = new XmlDocument();
            // With no resolver, loading fetches no external DTDs or entities.
            MydocXML.XmlResolver = null;
            XmlNodeList MyNodesXML;
            string fileXML = "CombinePDF_EBOOK_OptimizerOPZ.xml";
            dirXML = new DirectoryInfo(Application.StartupPath);
            dirXML.GetFiles();
            // The file is looked up next to the executable: Application.StartupPath, a backslash
            // and the name.
            string fileFullName = dirXML.FullName.ToString().Trim() + @"\" + fileXML;

            try
            {
                // Any failure to load, including a missing file, falls back to the .atixml file in
                // the same folder. A failure there propagates to the caller.
                MydocXML.Load(fileFullName);
            }
            catch (Exception)
            {
                MydocXML.Load(dirXML.FullName.ToString().Trim() + @"\CombinePDF_EBOOK_Optimizer.atixml");
            }

            // Each section reads its child elements by position. For the PDF colour and grayscale
            // values the first child is the compression and the second the quality, so reordering
            // elements in the file changes what they mean.
            MyNodesXML = MydocXML.SelectNodes(@"/BririrelPdfUnicode/Optimizer/PDFValues/color");
            // The text is parsed by Convert.ToInt16 and the number is cast straight to the enum.
            // Non-numeric text throws FormatException.
            GlobalVar.PdfOpz.color.colorCompress = (MultiDocManType.PdfColorCompress)Convert.ToInt16(MyNodesXML[0].ChildNodes.Item(0).InnerText);
            GlobalVar.PdfOpz.color.quality = (MultiDocManType.Quality)(Convert.ToInt32(MyNodesXML[0].ChildNodes.Item(1).InnerText));

            MyNodesXML = MydocXML.SelectNodes(@"/BririrelPdfUnicode/Optimizer/PDFValues/grayScale");
            GlobalVar.PdfOpz.grayscale.grayscaleCompress = (MultiDocManType.PdfGrayscaleCompress)Convert.ToInt16(MyNodesXML[0].ChildNodes.Item(0).InnerText);
            GlobalVar.PdfOpz.grayscale.quality = (MultiDocManType.Quality)(Convert.ToInt32(MyNodesXML[0].ChildNodes.Item(1).InnerText));

            // The bw section and all three TIFF sections read only their first child, the
            // compression.
            MyNodesXML = MydocXML.SelectNodes(@"/BririrelPdfUnicode/Optimizer/PDFValues/bw");
            GlobalVar.PdfOpz.monochrome.monochromeCompress = (MultiDocManType.PdfMonochromeCompress)Convert.ToInt16(MyNodesXML[0].ChildNodes.Item(0).InnerText);

            MyNodesXML = MydocXML.SelectNodes(@"/BririrelPdfUnicode/Optimizer/TiffValues/color");
            GlobalVar.TiffOpz.color.colorCompress = (MultiDocManType.TiffColorCompress)Convert.ToInt16(MyNodesXML[0].ChildNodes.Item(0).InnerText);

            MyNodesXML = MydocXML.SelectNodes(@"/BririrelPdfUnicode/Optimizer/TiffValues/grayScale");
            GlobalVar.TiffOpz.grayscale.grayscaleCompress = (MultiDocManType.TiffGrayscaleCompress)Convert.ToInt16(MyNodesXML[0].ChildNodes.Item(0).InnerText);

            MyNodesXML = MydocXML.SelectNodes(@"/BririrelPdfUnicode/Optimizer/TiffValues/bw");
            GlobalVar.TiffOpz.monochrome.monochromeCompress = (MultiDocManType.TiffMonochromeCompress)Convert.ToInt16(MyNodesXML[0].ChildNodes.Item(0).InnerText);
        }

        /// <summary>
        /// Gets files from sources.
        /// </summary>
        /// <param name="b">The book that receives the file names.</param>
        /// <param name="path">source path</param>
        /// <param name="extensions">this is the file extentions.</param>
        private void getFilesFormFolder(ref Book b, string path, string[] extensions)
        {
            dirPdf = new DirectoryInfo(path);
            filePdf = dirPdf.GetFiles();
            // Each extension is added as given, and Search then returns the matching FileInfo
            // objects for the folder.
            DirMultiExtSearch dirPdfFind = new DirMultiExtSearch();

            for (int i = 0; i < extensions.Length; i++)
            {
                dirPdfFind.SearchExtensions.Add(extensions[i]);
            }

            filePdf = dirPdfFind.Search(path);
            int n = filePdf.Length;
            // Gives b a new list. b is passed by ref, so the caller's Book receives it rather than
            // a copy.
            b.fileNames = new List<string>();
            for (int m = 0; m < n; m++)
            {
                // Each entry is the file's directory, a backslash and the FileInfo's string form.
                StringBuilder strFileName = new StringBuilder();
                strFileName.Append(filePdf[m].DirectoryName.ToString());
                strFileName.Append("\\");
                strFileName.Append(filePdf[m].ToString());
                b.fileNames.Add(strFileName.ToString());
            }
        }

        /// <summary>
        /// Gets files from sources.
        /// </summary>
        /// <param name="b">The book that receives the file names.</param>
        /// <param name="path1">source path</param>
        /// <param name="path2">source path</param>
        /// <param name="extensions">this is the file extentions.</param>
        private void getFilesFormFolder(ref Book b, string path1, string path2, string[] extensions)
        {
            dirPdf = new DirectoryInfo(path1);
            filePdf = dirPdf.GetFiles();
            DirMultiExtSearch dirPdfFind = new DirMultiExtSearch();

            for (int i = 0; i < extensions.Length; i++)
            {
                dirPdfFind.SearchExtensions.Add(extensions[i]);
            }

            filePdf = dirPdfFind.Search(path1);
            int n = filePdf.Length;
            // Starts a fresh list. The second folder's files are appended after the first
            // folder's, with the same extensions.
            b.fileNames = new List<string>();
            for (int m = 0; m < n; m++)
            {
                StringBuilder strFileName = new StringBuilder();
                strFileName.Append(filePdf[m].DirectoryName.ToString());
                strFileName.Append("\\");
                strFileName.Append(filePdf[m].ToString());
                b.fileNames.Add(strFileName.ToString());
            }

            // The same DirMultiExtSearch is reused, so the extensions added above also apply to
            // path2. addFileToList later sorts the book's list in place, so this folder order
            // lasts only until the book is listed.
            dirPdf = new DirectoryInfo(path2);
            filePdf = dirPdf.GetFiles();
            filePdf = dirPdfFind.Search(path2);
            n = filePdf.Length;
            for (int m = 0; m < n; m++)
            {
                StringBuilder strFileName = new StringBuilder();
                strFileName.Append(filePdf[m].DirectoryName.ToString());
                strFileName.Append("\\");
                strFileName.Append(filePdf[m].ToString());
                b.fileNames.Add(strFileName.ToString());
            }
        }

        /// <summary>
        /// This is the user defined procedure which could be set how do use this form pragamatically.
        /// <example>This sample shows how to call the <see cref="AddListBook"/>.
        /// <code>
        ///     frmEbookCreator ebook;
        ///     string[] xxx = { ".pdf", ".tiff", ".tif" };
        ///     ebook.AddListBook(0, booksAll[0].name, xxx, @"c:\samples", @"c:\sample");
        /// </code>       
        /// </example> 
        /// </summary>
        /// <param name="bookIndex">Index of the book.</param>
        /// <param name="bookName">Name of the book.</param>
        /// <param name="extensions">this is the file extensions.</param>
        /// <param name="sourceFolder1">first source path.</param>
        /// <param name="sourceFolder2">second source path.</param>
        public void AddListBook(int bookIndex, string bookName, string[] extensions, string sourceFolder1, string sourceFolder2)
        {
            try
            {

                // Builds a new Book from both folders and appends it as a new book and button.
                // bookIndex only chooses which book's files addFileToList lists; the new book goes
                // at the end of booksAll.
                Book b = new Book();
                List<Book> bl = new List<Book>();
                b.name = bookName;
                getFilesFormFolder(ref b, sourceFolder1, sourceFolder2, extensions);
                bl.Add(b);
                AddAllBooks(bl);
                // Rows are added to whatever lsvFilesToPDF already shows, because addFileToList
                // does not clear the list first.
                addFileToList(bookIndex);
            }
            catch
            {
                // Reached when the folder search or AddAllBooks throws. addFileToList catches and
                // reports its own failures.
                MessageBox.Show("Please check i the sourcefolder1 and sourcefolder2 is aviliable");
            }
        }

        /// <summary>
        /// Adds the list book.
        /// </summary>
        /// <param name="bookIndex">Index of the book.</param>
        /// <param name="bookName">Name of the book.</param>
        /// <param name="extensions">The extensions.</param>
        /// <param name="sourceFolder1">The source folder1.</param>
        public void AddListBook(int bookIndex, string bookName, string[] extensions, string sourceFolder1)
        {
            try
            {
                Book b = new Book();
                List<Book> bl = new List<Book>();
                b.name = bookName;
                // Same flow as the two-folder overload, with a single source folder.
                getFilesFormFolder(ref b, sourceFolder1, extensions);
                bl.Add(b);
                AddAllBooks(bl);
                addFileToList(bookIndex);
            }
            catch
            {
                MessageBox.Show("Please check i the sourcefolder1 is aviliable");
            }
        }

        /// <summary>
        /// Constructor for Configurable Page Size Ebook Design
        /// </summary>
        /// <param name="fileNameDest">File destination name</param>
        /// <param name="folderDest">Destination folder</param>
        /// <param name="hieght">height of Page</param>
        /// <param name="width">width of Page</param>
        public frmEbookCreator(
            string fileNameDest,
            string folderDest,
            double hieght, double width)
        {
            // The sizes are truncated to int, so 841.89 becomes 841.
            pageHeigth = (int)hieght;
            pageWidth = (int)width;
            pageSizeGiven = true;
            // This constructor does not call setDefault, so cboFileSizeLev and pnlOptSet keep
            // their designer state.
            InitializeComponent();
            PdfMode();
            cboTiffCps.SelectedIndex = 0;
            lsvFilesToPDF.Columns[0].Width = 150;
            lsvFilesToPDF.Columns[1].Width = 70;
            lsvFilesToPDF.Columns[2].Width = 0;
            fileName = fileNameDest;
            txtFileName.Text = fileName;
            txtDestination.Text = folderDest;
            // One empty book, as the default constructor makes, to take the files added.
            Book ff;
            ff.name = "book" + 1.ToString("00");
            ff.fileNames = new List<string>();
            // Gives tsi[0] and booksAll[0] for AddAllBooks and the add handlers. No addFileToList
            // call follows, since the book is empty.
            AddAllBooks(new List<Book> { ff });
            getXMLOptimizer();
        }

        /// <summary>
        /// Constructor for Configurable Page Size Ebook Design
        /// </summary>
        /// <param name="BookProp">collection of filenames.</param>
        /// <param name="fileNameDest">File destination name</param>
        /// <param name="folderDest">Folder of destination</param>
        /// <param name="hieght">heigth of page</param>
        /// <param name="width">width of page</param>
        public frmEbookCreator(
            List<Book> BookProp,
            string fileNameDest,
            string folderDest,
            double hieght, double width)
        {
            pageHeigth = (int)hieght;
            pageWidth = (int)width;
            pageSizeGiven = true;
            InitializeComponent();
            PdfMode();
            cboTiffCps.SelectedIndex = 0;
            lsvFilesToPDF.Columns[0].Width = 150;
            lsvFilesToPDF.Columns[1].Width = 70;
            lsvFilesToPDF.Columns[2].Width = 0;
            fileName = fileNameDest;
            txtFileName.Text = fileName;
            txtDestination.Text = folderDest;
            // BookProp must hold at least one book, since AddAllBooks checks tsi[0].
            AddAllBooks(BookProp);
            addFileToList(0);
            getXMLOptimizer();
        }

        /// <summary>
        /// btns the scroll up_ click.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void btnScrollUp_Click(object sender, EventArgs e)
        {
            // For example, a 160-pixel strip in a 100-pixel panel gives upBound 60. Clicks move Y
            // from 0 to -23, -46 and -69, because each test sees |Y| below 60 before stepping;
            // after that the clicks do nothing.
            if (tStBook.Height > pnlBook.Height)
            {
                upBound = tStBook.Height - pnlBook.Height;
            }

            Point p = tStBook.Location;
            if (Math.Abs(p.Y) < upBound)
            {
                tStBook.Location =
                new Point(
                    tStBook.Location.X,
                    tStBook.Location.Y - 23);
            }
        }

        /// <summary>
        /// btns the scroll down_ click.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void btnScrollDown_Click(object sender, EventArgs e)
        {
            Point p = tStBook.Location;
            // Steps back down by the same 23 pixels while Y is negative; from -69, three clicks
            // return it to 0.
            if (p.Y < 0)
            {
                tStBook.Location =
                new Point(
                    tStBook.Location.X,
                    tStBook.Location.Y + 23);
            }
        }

        /// <summary>
        /// btnOptions_s the click.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void btnOptions_Click(object sender, EventArgs e)
        {
            // Opens the option dialog modally for the format chosen by PdfMode or TifMode.
            if (typeEbook == ebookFormat.PDF)
            {
                frmPDFOption pdfEncode = new frmPDFOption(
                    frmPDFOption.typeEBOOK.PDF);
                pdfEncode.ShowDialog();


            }
            else
            {
                frmPDFOption pdfEncode = new frmPDFOption(
                    frmPDFOption.typeEBOOK.TIFF);
                pdfEncode.ShowDialog();
            }
        }

        /// <summary>
        /// button1_s the click_1.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void button1_Click_1(object sender, EventArgs e)
        {
            // Measures the strip before and after adding a button. The difference is the new
            // button's height, and the strip moves up by that much when it is taller than pnlBook,
            // so the new button stays in view.
            int intTStHeigth = tStBook.Height;
            // Adds only a button: no Book goes into booksAll and no Tag is set.
            // frmEbookCreator_Click converts a null Tag to 0, so clicking this button lists book
            // 0.
            tsi.Add(new ToolStripButton());
            // The name and text number the button by the new count; with three buttons already
            // present, the fourth gets 04 and book04.
            tsi[tsi.Count - 1].Name = tsi.Count.ToString("00");

            tsi[tsi.Count - 1].Text = "book" + tsi.Count.ToString("00");
            tsi[tsi.Count - 1].Click +=
                new EventHandler(frmEbookCreator_Click);
            tsi[tsi.Count - 1].Image = Resources.Book_angleHS;
            tsi[tsi.Count - 1].ImageAlign =
                System.Drawing.ContentAlignment.MiddleLeft;
            tsi[tsi.Count - 1].TextAlign =
                System.Drawing.ContentAlignment.MiddleLeft;
            tStBook.Items.Add(tsi[tsi.Count - 1]);

            int currTstHeigth = tStBook.Height;
            int tstSerialHeigth = currTstHeigth - intTStHeigth;
            Size s = tStBook.Size;

            if (s.Height > pnlBook.Size.Height)
            {
                tStBook.Location =
                new Point(
                    tStBook.Location.X,
                    tStBook.Location.Y - tstSerialHeigth);
            }
        }

        /// <summary>
        /// Adds the files to list auto.
        /// </summary>
        /// <param name="path">The path.</param>
        /// <param name="extensions">The extensions.</param>
        public void AddFilesToListAuto(string path, string[] extensions)
        {

            try
            {
                // Fills only the list view and leaves booksAll unchanged. A run uses these files
                // only after refreshLsvFileToPDF copies the rows back, as the move and remove
                // handlers do.
                this.lsvFilesToPDF.Cursor = System.Windows.Forms.Cursors.WaitCursor;
                dirPdf = new DirectoryInfo(path);
                filePdf = dirPdf.GetFiles();
                DirMultiExtSearch dirPdfFind = new DirMultiExtSearch();

                for (int i = 0; i < extensions.Length; i++)
                {
                    dirPdfFind.SearchExtensions.Add(extensions[i]);
                }

                filePdf = dirPdfFind.Search(path);

                int n = filePdf.Length;
                this.lsvFilesToPDF.BeginUpdate();
                for (int m = 0; m < n; m++)
                {
                    // The second argument is the image index, here the file's position in the
                    // search result.
                    ListViewItem newItemL = new ListViewItem(filePdf[m].ToString(), m);
                    newItemL.SubItems.Add(this.sizeCalculate(filePdf[m].Length).ToString());
                    newItemL.SubItems.Add(filePdf[m].DirectoryName.ToString());
                    this.lsvFilesToPDF.Items.AddRange(new ListViewItem[] { newItemL });
                }

                this.lsvFilesToPDF.EndUpdate();
                lsvFilesToPDF.Items[0].ListView.Sorting = SortOrder.Ascending;
                if (lsvFilesToPDF.Items.Count > 0)
                {
                    // Focusing the top row makes the arrow keys start from it.
                    lsvFilesToPDF.TopItem.Focused = true;
                }

                this.lsvFilesToPDF.Cursor = System.Windows.Forms.Cursors.Default;
            }
            catch
            {
            }
        }

        /// <summary>
        /// Gets the name of the tSI.
        /// </summary>
        /// <param name="bookName">Name of the book.</param>
        /// <param name="lastIndex">Index of the last.</param>
        /// <returns></returns>
        private string genTsiName(string bookName, int lastIndex)
        {
            // For example, bookName book01 and lastIndex 0 give tsibook0100.
            StringBuilder sb = new StringBuilder();
            sb.Append("tsi");
            sb.Append(bookName);
            sb.Append(lastIndex.ToString("00"));
            return sb.ToString();
        }

        /// <summary>
        /// Adds to tStBook.
        /// </summary>
        /// <param name="bookName">Name of the book.</param>
        private void addTotStBook(string bookName)
        {
            // Appends to tsi only. The caller must append the matching Book to booksAll, so that
            // the Tag index set below names that book.
            this.tsi.Add(new ToolStripButton());
            int lastIndex = this.tsi.Count - 1;
            tsi[lastIndex].Name = genTsiName(bookName, lastIndex);
            this.tsi[lastIndex].Text = bookName;
            this.tsi[lastIndex].Image = this.bookIcon;
            // Tag holds the button's index in tsi. frmEbookCreator_Click uses it as the index into
            // booksAll.
            this.tsi[lastIndex].Tag = lastIndex;
            this.tsi[lastIndex].CheckOnClick = true;
            this.tsi[lastIndex].AutoSize = false;
            this.tsi[lastIndex].Size = new System.Drawing.Size(115, 20);
            this.tsi[lastIndex].ImageAlign = ContentAlignment.MiddleLeft;
            this.tsi[lastIndex].TextAlign = ContentAlignment.MiddleLeft;
            // Every book button shares frmEbookCreator_Click, which leaves the clicked button
            // checked and unchecks the rest.
            this.tsi[lastIndex].Click += new EventHandler(this.frmEbookCreator_Click);
            this.tsi[lastIndex].DoubleClickEnabled = true;
            tStBook.Items.Add(this.tsi[lastIndex]);

        }

        /// <summary>
        /// Adds the book.
        /// </summary>
        /// <param name="bookName"></param>
        public void AddBook(string bookName)
        {
            // Adds the Book and its button together, which keeps booksAll and tsi in step. The new
            // book has an empty file list.
            Book b;
            b.name = bookName;
            b.fileNames = new List<string>();
            booksAll.Add(b);
            addTotStBook(bookName);
        }


        /// <summary>
        /// Sets all the list books.It assigns all the books that has been set in the form. 
        /// </summary>
        /// <param name="BookProp">The book property.</param>
        public void AddAllBooks(List<Book> BookProp)
        {
            // Appends, so earlier books keep their indexes. Each new button's Tag is its index in
            // tsi, which equals the book's index in booksAll as long as both lists have grown
            // together.
            booksAll.AddRange(BookProp);
            foreach (Book b in BookProp)
            {
                addTotStBook(b.name);
            }
            // Checks the first button of all, not the first one added here. It throws when no
            // button exists yet.
            this.tsi[0].Checked = true;
        }

        /// <summary>
        /// Calculates the file size.
        /// </summary>
        /// <param name="size">The size.</param>
        /// <returns></returns>
        private string sizeCalculate(long size)
        {
            // Divides by 1024 to get KB, and again to get MB once the KB value reaches 1000. 512
            // bytes is 0.5 KB, shown as 000.50 KB by the #,000.00 pattern. 1,000,000 bytes gives
            // 976.56 KB, and 1,024,000 bytes is exactly 1000 KB and so shows as 0.98 MB.
            string newSize = "";
            double xx = size * (1.0 / 1024.0);
            string strKB = " KB";
            string format = "#,000.00";
            if (xx >= 1000)
            {
                xx = xx * (1.0 / 1024.0);
                strKB = " MB";
                format = "#,0.00";
            }
            newSize = xx.ToString(format) + strKB;
            return newSize;
        }

        /// <summary>
        /// Gets the file to list.
        /// </summary>
        /// <param name="n">The n.</param>
        private void addFileToList(int n)
        {
            try
            {
                this.lsvFilesToPDF.BeginUpdate();
                // booksAll[n] returns a copy of the Book struct, but the copy shares the same
                // List. This sort therefore reorders the stored file list itself.
                booksAll[n].fileNames.Sort();
                int fileCount = booksAll.Count;
                for (int m = 0; m < booksAll[n].fileNames.Count; m++)
                {
                    this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
                    // FileInfo.Length throws for a file that no longer exists; the catch then
                    // shows the exception text and no further rows are added.
                    FileInfo fileItem = new FileInfo(booksAll[n].fileNames[m]);
                    ListViewItem newItemL = new ListViewItem(fileItem.Name, 0);
                    newItemL.SubItems.Add(this.sizeCalculate(fileItem.Length).ToString());
                    newItemL.SubItems.Add(fileItem.DirectoryName.ToString());
                    this.lsvFilesToPDF.Items.AddRange(new ListViewItem[] { newItemL });
                    this.Cursor = System.Windows.Forms.Cursors.Default;
                    // DoEvents lets the form repaint and handle input between files, so other
                    // handlers can run while this loop is in progress.
                    System.Windows.Forms.Application.DoEvents();
                }

                // With Sorting set, the list view orders rows by their text, which is the file
                // name alone and not the directory column.
                this.lsvFilesToPDF.Sorting = SortOrder.Ascending;
                lsvFilesToPDF.EndUpdate();
            }
            catch (Exception s)
            {
                MessageBox.Show(s.ToString());
            }
        }

        /// <summary>
        /// Handles the SelectedIndexChanged event of the lsvFilesToPDF control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs" /> instance containing the event data.</param>
        private void lsvFilesToPDF_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // btnPdfCreate is disabled while a run is in progress, so the move buttons are
                // left alone then.
                if (btnPdfCreate.Enabled == false)
                {
                    return;
                }

                // Moving up is barred when the first row is selected, and moving down when the
                // last row is. btnUP_Click and btnDown_Click depend on this, because they reinsert
                // at the index minus or plus one.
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
            catch
            {
            }
        }

        /// <summary>
        /// Clears the list files.
        /// </summary>
        private void clearListFiles()
        {
            // ListView.Clear also removes the columns, so the three are added back with the widths
            // setDefault uses; the third stays at width 0.
            lsvFilesToPDF.Clear();
            lsvFilesToPDF.Columns.Add("File Name");
            lsvFilesToPDF.Columns[0].Width = 150;
            lsvFilesToPDF.Columns.Add("Size");
            lsvFilesToPDF.Columns[1].Width = 70;
            lsvFilesToPDF.Columns[1].TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            lsvFilesToPDF.Columns.Add("Other Info");
            lsvFilesToPDF.Columns[2].Width = 0;
        }

        /// <summary>
        /// Handles the Click event of the frmEbookCreator control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs" /> instance containing the event data.</param>
        private void frmEbookCreator_Click(object sender, EventArgs e)
        {
            ToolStripButton stb = (ToolStripButton)sender;
            // Walks tStBook.Items.Count entries of tsi, so the two must have the same length.
            for (int i = 0; i < tStBook.Items.Count; i++)
            {
                this.tsi[i].Checked = false;
            }
            stb.Checked = true;
            clearListFiles();
            // Converts the Tag set by addTotStBook; that index picks the book in booksAll whose
            // files are listed next.
            this.currIndexBook = Convert.ToInt16(stb.Tag);
            this.addFileToList(currIndexBook);
        }

        /// <summary>
        /// Handles the CheckedChanged event of the chkMultiName control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs" /> instance containing the event data.</param>
        private void chkMultiName_CheckedChanged(object sender, EventArgs e)
        {
            if (this.chkMultiName.Checked == true)
            {
                StringBuilder sbDestfileName = new StringBuilder();
                txtFileName.ReadOnly = true;
                // For example, books book01 and book02 give book01,book02. btnPdfCreate_Click
                // splits this text on commas, while the multi-name workers name each file after
                // its book.
                for (int i = 0; i < booksAll.Count; i++)
                {
                    sbDestfileName.Append(booksAll[i].name.ToString());
                    if (i < booksAll.Count - 1)
                    {
                        sbDestfileName.Append(",");
                    }
                }
                txtFileName.Text = sbDestfileName.ToString();
            }
            else
            {
                txtFileName.ReadOnly = false;
                // Restores the name passed to the constructor; text typed before the box was
                // checked is not kept.
                txtFileName.Text = fileName;
            }
        }

        /// <summary>
        /// Refreshes the listview file to PDF.
        /// </summary>
        private void refreshLsvFileToPDF()
        {
            // Rebuilds the current book's file list from the rows in their shown order, joining
            // the hidden directory column to the name with the platform separator. The row order
            // then becomes the page order of the run, and Clear empties the List shared with
            // booksAll.
            int n = lsvFilesToPDF.Items.Count;
            booksAll[currIndexBook].fileNames.Clear();
            for (int i = 0; i < n; i++)
            {
                StringBuilder fullName = new StringBuilder();
                fullName.Append(lsvFilesToPDF.Items[i].SubItems[2].Text.ToString());
                fullName.Append(Path.DirectorySeparatorChar);
                fullName.Append(lsvFilesToPDF.Items[i].SubItems[0].Text.ToString());

                booksAll[currIndexBook].fileNames.Add(fullName.ToString());

            }
        }

        /// <summary>
        /// Handles the Click event of the btnUP control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs" /> instance containing the event data.</param>
        private void btnUP_Click(object sender, EventArgs e)
        {

            // Sorting must be None before the move. While it is Ascending, the list view places
            // each inserted row by its text, which would undo the move. It stays None until
            // addFileToList or btnAddFolder_Click sets Ascending again.
            this.lsvFilesToPDF.Sorting = SortOrder.None;
            ListViewItem objItem;
            int index;

            ListView.SelectedListViewItemCollection lsvselectedCollection = this.lsvFilesToPDF.SelectedItems;
            // Each selected row is removed and reinserted one place higher. A first-row selection
            // is kept out by lsvFilesToPDF_SelectedIndexChanged, which disables this button.
            foreach (ListViewItem itemsl in lsvselectedCollection)
            {
                this.lsvFilesToPDF.Select();
                index = itemsl.Index;
                objItem = this.lsvFilesToPDF.Items[index];
                this.lsvFilesToPDF.Items.Remove(objItem);
                this.lsvFilesToPDF.Items.Insert(index - 1, objItem);
            }

            {
                // Rebuilt before the handler returns, so a run or the next move reads the new list.
                refreshLsvFileToPDF();
            }
        }

        /// <summary>
        /// Handles the Click event of the btnDown control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs" /> instance containing the event data.</param>
        private void btnDown_Click(object sender, EventArgs e)
        {
            try
            {
                this.lsvFilesToPDF.Sorting = SortOrder.None;
                ListViewItem objItem;

                // The indexes are copied first, because removing and inserting rows changes the
                // selected collection while it is being read.
                int ix = 0;
                ListView.SelectedListViewItemCollection lsvselectedCollection = this.lsvFilesToPDF.SelectedItems;
                int n = lsvselectedCollection.Count;
                int[] index = new int[n];
                foreach (ListViewItem itemsl in lsvselectedCollection)
                {
                    index[ix] = itemsl.Index;


                    ix++;
                }

                {
                    // Rows move starting from the last selected. For example, with rows 2 and 3
                    // selected, row 3 goes to 4 and then row 2 goes to 3, so both end one lower.
                    // In forward order, row 2 would go to 3 and push the old row 3 up to 2, and
                    // the second step would then carry the first row on to 4.
                    for (int i = n - 1; i >= 0; i--)
                    {
                        this.lsvFilesToPDF.Select();
                        objItem = this.lsvFilesToPDF.Items[index[i]];
                        this.lsvFilesToPDF.Items.Remove(objItem);
                        this.lsvFilesToPDF.Items.Insert(index[i] + 1, objItem);
                    }
                    {
                        // Copies the new row order into the current book, as btnUP_Click does.
                        refreshLsvFileToPDF();
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Handles the Click event of the btnRemove control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs" /> instance containing the event data.</param>
        private void btnRemove_Click(object sender, EventArgs e)
        {
            try
            {
                ListView.SelectedListViewItemCollection lsvselectedCollection = this.lsvFilesToPDF.SelectedItems;
                // At least one row must stay. Removal runs only when fewer rows are selected than
                // exist, for example 2 of 3; selecting all 3 shows the warning instead.
                if (lsvFilesToPDF.Items.Count > lsvselectedCollection.Count)
                {
                    this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
                    foreach (ListViewItem itemsl in lsvselectedCollection)
                    {
                        itemsl.Remove();
                        System.Windows.Forms.Application.DoEvents();
                    }
                    this.Cursor = System.Windows.Forms.Cursors.Default;
                    // The preview may be showing a removed file, so it is cleared.
                    picSource.Image = null;
                    {
                        // Copies the remaining rows back into the current book, so the run no
                        // longer includes the removed files.
                        refreshLsvFileToPDF();
                    }
                }
                else
                {
                    MessageBox.Show(
                        @"At leat one file is needed for the procedure.",
                        "File Exception",
                        MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Shows the pic on focus.
        /// </summary>
        private void showPicOnFocus()
        {
            try
            {
                ListView.SelectedListViewItemCollection lsvselectedCollection = this.lsvFilesToPDF.SelectedItems;
                // Starts with the first row's file. Each selected row then overwrites pId, so with
                // several rows selected the last one in the collection is shown.
                string pId = lsvFilesToPDF.Items[0].SubItems[2].Text.Trim() + Path.DirectorySeparatorChar + lsvFilesToPDF.Items[0].SubItems[0].Text.Trim();
                int index;
                foreach (ListViewItem itemsl in lsvselectedCollection)
                {

                    index = itemsl.Index;
                    pId = lsvFilesToPDF.Items[index].SubItems[2].Text.Trim() + Path.DirectorySeparatorChar + lsvFilesToPDF.Items[index].SubItems[0].Text.Trim();
                }
                // pId is set by this point, because an empty list has already thrown into the
                // catch, so the preview checkbox alone decides.
                if (pId != null && chkPreview.Checked == true)
                {
                    // Files GDI+ cannot read as images, such as PDF or XPS entries, make new
                    // Bitmap throw; the catch then clears the preview.
                    picSource.Image = new Bitmap(pId);
                    picSource.Refresh();
                }
            }
            catch
            {
                picSource.Image = null;
            }
        }

        /// <summary>
        /// Handles the CheckedChanged event of the chkPreview control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs" /> instance containing the event data.</param>
        private void chkPreview_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // showPreview mirrors the box, but the workers read chkPreview.Checked directly.
                showPreview = chkPreview.Checked;
                if (chkPreview.Checked == true)
                {
                    showPicOnFocus();
                }
                else
                {
                    picSource.Image = null;
                }
            }
            catch (NullReferenceException)
            {
            }
            catch (Exception eg)
            {
                MessageBox.Show(eg.Message.ToString());
            }
        }

        /// <summary>
        /// Handles the Click event of the lsvFilesToPDF control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs" /> instance containing the event data.</param>
        private void lsvFilesToPDF_Click(object sender, EventArgs e)
        {
            showPicOnFocus();
        }

        /// <summary>
        /// Handles the KeyUp event of the lsvFilesToPDF control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.Windows.Forms.KeyEventArgs" /> instance containing the event data.</param>
        private void lsvFilesToPDF_KeyUp(object sender, KeyEventArgs e)
        {
            try
            {
                // Arrow keys change the selection, so the preview follows it on key up as well as
                // on key down.
                if (e.KeyCode == Keys.Up || e.KeyCode == Keys.Down)
                {
                    this.showPicOnFocus();
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Handles the KeyDown event of the lsvFilesToPDF control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.Windows.Forms.KeyEventArgs" /> instance containing the event data.</param>
        private void lsvFilesToPDF_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Up || e.KeyCode == Keys.Down)
                {
                    this.showPicOnFocus();
                }
                else if (e.KeyCode == Keys.Delete)
                {
                    // Delete runs the same removal as the button, including the rule that one row
                    // must remain.
                    this.btnRemove_Click(sender, e);
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Handles the Click event of the btnBrower control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs" /> instance containing the event data.</param>
        private void btnBrower_Click(object sender, EventArgs e)
        {
            FolderBrowserDialog saveFolderDlg = new FolderBrowserDialog();
            saveFolderDlg.Description = "Output Select Dialog";
            // The dialog opens at the current destination; cancelling leaves the text unchanged.
            saveFolderDlg.SelectedPath = txtDestination.Text;
            DialogResult result1 = saveFolderDlg.ShowDialog();
            if (result1 == DialogResult.OK)
            {
                this.txtDestination.Text = saveFolderDlg.SelectedPath;
            }
            saveFolderDlg.Dispose();
        }

        /// <summary>
        /// Resets the procedure of after completing of file creation.
        /// </summary>
        private void objReset()
        {
            // Re-enables only the list-editing and browse buttons. Callers ending a run set
            // btnPdfCreate, btnCancleProc and btnClose themselves.
            this.stsPDF.Text = "";
            this.btnAddFile.Enabled = true;
            this.btnAddFolder.Enabled = true;
            this.btnBrower.Enabled = true;
            this.btnRemove.Enabled = true;
            this.btnUP.Enabled = true;
            this.btnDown.Enabled = true;
        }

        /// <summary>
        /// Check the file exitence with same name.
        /// </summary>
        /// <param name="bookName"></param>
        private void chkExitsFile(string bookName)
        {
            // Builds the same path as btnPdfCreate_Click: the destination, a backslash, the given
            // name and Member.Extension.
            StringBuilder srtCheckFile = new StringBuilder();
            srtCheckFile.Append(txtDestination.Text);
            srtCheckFile.Append(@"\");
            srtCheckFile.Append(bookName);
            srtCheckFile.Append(Member.Extension);
            FileInfo fiDest = new FileInfo(srtCheckFile.ToString());

            if (fiDest.Exists)
            {
                DialogResult result = MessageBox.Show(
                    "The file: " + srtCheckFile.ToString() + "\nis exits do you want override?"
                    + "\nIf you select - Yes : the existing file will be deleted. "
                    + "\nIf you select - No : Have to change the Destination file name.",
                    "File Exception",
                    MessageBoxButtons.YesNo,
                    MessageBoxIcon.Question,
                    MessageBoxDefaultButton.Button2);

                // Only the No answer is acted on here: it moves the cursor into the name box, when
                // that box is enabled, so the user can change it.
                if (result == DialogResult.No)
                {
                    if (txtFileName.Enabled == true)
                    {
                        txtFileName.Focus();
                        txtFileName.SelectAll();
                    }
                }
            }
        }

        /// <summary>
        /// Handles the Click event of the btnPdfCreate control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs" /> instance containing the event data.</param>
        private void btnPdfCreate_Click(object sender, EventArgs e)
        {

            try
            {
                StringBuilder srtCheckFile;
                try
                {
                    // Builds the path of the first output file. In multi-name mode that uses the
                    // first comma-separated name in txtFileName. A failure here shows a message
                    // and stops the click.
                    srtCheckFile = new StringBuilder();
                    if (chkMultiName.Checked == false)
                    {
                        srtCheckFile.Append(txtDestination.Text.Trim());
                        srtCheckFile.Append(@"\");
                        srtCheckFile.Append(txtFileName.Text.Trim());
                        srtCheckFile.Append(Member.Extension);
                    }
                    else
                    {
                        string[] strx = txtFileName.Text.Split(',');
                        srtCheckFile.Append(txtDestination.Text.Trim());
                        srtCheckFile.Append(@"\");
                        srtCheckFile.Append(strx[0].Trim());
                        srtCheckFile.Append(Member.Extension);
                    }
                }
                catch (Exception ee)
                {
                    MessageBox.Show(ee.Message.ToString() + "\nPlease Check Input/Output File.",
                                 "File Exception");
                    return;
                }

                // An empty list starts nothing and shows no message.
                if (lsvFilesToPDF.Items.Count == 0)
                {
                    return;
                }

                if (txtDestination.Text.Trim() == "")
                {
                    MessageBox.Show("Please enter the Destination.",
                        "Destination Error",
                        MessageBoxButtons.OK, MessageBoxIcon.Warning);

                    btnBrower.Focus();
                    objReset();
                    return;
                }

                if (txtFileName.Text.Trim() == "")
                {
                    MessageBox.Show("Please enter the output file name.",
                        "File name Error",
                        MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    txtFileName.Focus();
                    objReset();
                    return;
                }

                pgbAll.Visible = true;
                pgb1.Visible = true;
                // A run starts outside the critical region, so cancelProc can stop it until a
                // worker enters createPDF or a merge.
                GlobalVar.IsRegionCritical = false;
                // The create and close buttons stay disabled until the worker ends, fails or is
                // cancelled. Each of those paths enables them again or closes the form.
                btnPdfCreate.Enabled = false;
                btnCancleProc.Enabled = true;
                btnClose.Enabled = false;
                // The worker is chosen by Member.MultiDocFormat, set by PdfMode or TifMode, and by
                // chkMultiName, which decides between one output for all books and one per book.
                switch (Member.MultiDocFormat)
                {
                    case "PDF":
                        if (chkMultiName.Checked == false)
                        {
                            tt = new Thread(new ThreadStart(procCreatePDF));
                            // Background threads do not keep the process alive, so ending the
                            // application also ends a run still in progress.
                            tt.IsBackground = true;
                            if (tt.ThreadState != ThreadState.Running)
                            {
                                tt.Start();
                            }
                            break;
                        }

                        tt = new Thread(new ThreadStart(procPDFMultiFileNames));
                        tt.IsBackground = true;
                        if (tt.ThreadState != ThreadState.Running)
                        {
                            tt.Start();
                        }

                        break;
                    case "TIFF":
                        if (chkMultiName.Checked == false)
                        {
                            tt = new Thread(new ThreadStart(procTiff));
                            tt.IsBackground = true;
                            if (tt.ThreadState != ThreadState.Running)
                            {
                                tt.Start();
                            }
                        }
                        else
                        {
                            tt = new Thread(new ThreadStart(procTiffMultiFileName));
                            tt.IsBackground = true;
                            if (tt.ThreadState != ThreadState.Running)
                            {
                                tt.Start();
                            }
                        }
                        break;
                }

                // objReset runs on the form's thread as soon as the worker has started, while the
                // worker carries on.
                objReset();
            }
            catch (ThreadAbortException)
            {
            }
            catch (Exception ec)
            {
                // A failure while starting restores the three run buttons so that another attempt
                // can be made.
                MessageBox.Show(ec.Message.ToString() + "\nProcess Stoped.");
                objReset();
                btnPdfCreate.Enabled = true;
                btnCancleProc.Enabled = false;
                btnClose.Enabled = true;
            }
        }

        /// <summary>
        /// Adds setMemberValue to the procedure when the process has been started.
        /// </summary>
        private void setMeberValue()
        {
            // Sets Member the same way PdfMode and TifMode do, but with narrower file filters and
            // without FilterIndex. It also recomputes the destination path from the two text
            // boxes.
            if (typeEbook == ebookFormat.PDF)
            {
                Member.MultiDocFormat = "PDF";
                Member.Extension = ".pdf";
                Member.FileFilter = "PDF Files (*.pdf)|*.pdf";
                Member.SetSubDirTmp = "TMP_PDF_FILES";
            }
            else
            {
                Member.MultiDocFormat = "TIFF";
                Member.Extension = ".tif";
                Member.FileFilter = "Tiff Files (*.tif)|*.tif";
                Member.SetSubDirTmp = "TMP_TIFF_FILES";
            }

            Member.SetDestFullName = txtDestination.Text.Trim() + @"\" + txtFileName.Text.Trim() + Member.Extension;
            // The work folder path is the startup path, the folder name from GetSubDirTmp and a
            // trailing backslash, for example ending in \TMP_PDF_FILES\.
            Member.SetPathTmp = Application.StartupPath.ToString().Trim() + @"\" + Member.GetSubDirTmp + @"\";
        }

        /// <summary>
        /// Splits the full file name and return the file name without path.
        /// </summary>
        /// <param name="fullName">Name of the full file.</param>
        /// <returns></returns>
        private string splitFileName(string fullName)
        {
            // For example, C:\scans\p1.tif gives p1.tif, and a name with no backslash comes back
            // whole.
            string[] sx = fullName.Split(Convert.ToChar(@"\"));
            return sx[sx.Length - 1];
        }

        /// <summary>
        /// Books the files merge.
        /// </summary>
        /// <returns></returns>
        private List<string> AllBookFiles()
        {
            // Flattens the books in booksAll order, each in its stored file order, so book 0's
            // pages come first in a single output.
            List<string> files = new List<string>();
            for (int m = 0; m < booksAll.Count; m++)
            {
                for (int n = 0; n < booksAll[m].fileNames.Count; n++)
                {
                    files.Add(booksAll[m].fileNames[n].ToString());
                }
            }
            return files;
        }

        /// <summary>
        /// Posts the end of one page to the form's thread: the page bar full, the overall bar at
        /// done while done is within its Maximum, and the status text when one is given.
        /// </summary>
        private void PostPageDone(int done, string status)
        {
            // BeginInvoke queues the update on the form's thread and returns at once, so the
            // worker never waits for the UI. Queued updates run in the order they were posted, and
            // done is the value passed at the time of the call.
            BeginInvoke(new MethodInvoker(delegate
            {
                pgb1.Value = 100;
                // ProgressBar.Value throws outside Minimum to Maximum, hence the range check.
                if (done <= pgbAll.Maximum && done >= 0)
                    pgbAll.Value = done;
                if (status != null)
                    statPDF.Text = status;
            }));
        }

        /// <summary>
        /// Creates the PDF file from various formats.It does does many things here to create a PDF file.
        /// </summary>
        private void procPDFMultiFileNames()
        {
            try
            {

                // Each book goes to its own file, named destination\bookName.pdf. The overall bar
                // counts files across all books.
                int mm = booksAll.Count;
                int max = 0;
                int pdfCount = 0;
                for (int i = 0; i < mm; i++)
                {
                    max += booksAll[i].fileNames.Count;

                }
                // Maximum is set through the same queue, ahead of any PostPageDone, so the range
                // checks there already see it.
                BeginInvoke(new MethodInvoker(delegate { pgbAll.Maximum = max; pgbAll.Visible = true; pgb1.Visible = true; }));
                for (int bookPos = 0; bookPos < mm; bookPos++)
                {
                    string status = "Processing " + (bookPos + 1).ToString() + " of " + mm.ToString() + "  Books";
                    // status is declared inside the loop, so each queued delegate captures its own
                    // book's text.
                    BeginInvoke(new MethodInvoker(delegate { statPDF.Text = status; }));

                    string bookName = booksAll[bookPos].name.ToString();

                    StringBuilder tmpPath = new StringBuilder();
                    tmpPath.Append(Application.StartupPath.ToString().Trim());
                    // Each book gets its own part folder: the startup path, TMP_ and the book
                    // name. It is deleted after that book's merge.
                    tmpPath.Append(@"\TMP_" + bookName + @"\");

                    StringBuilder myDestPath = new StringBuilder();
                    myDestPath.Append(txtDestination.Text.Trim());
                    myDestPath.Append(@"\");
                    myDestPath.Append(bookName);
                    myDestPath.Append(@".pdf");

                    int nn = booksAll[bookPos].fileNames.Count;
                    // Books without files produce no output and are skipped.
                    if (nn > 0)
                    {
                        bool chkIfUseSubfolder; // to take a desision is to use TMP file
                        int splitCount;

                        // For example, 25 files give m = 5, NumLoop = 2 and splitCount 10. Parts 0
                        // and 1 hold pages 1 to 20, the remainder block writes pages 21 to 25 as
                        // part 2 and raises NumLoop to 3, and the merge joins parts 0 to 2. With 7
                        // files, NumLoop is 1 and splitCount 7; with exactly 10, splitCount is 10.
                        pageSplit = 10;
                        m = nn % pageSplit;
                        page = 0;
                        if (nn > pageSplit)
                        {
                            chkIfUseSubfolder = false;    // Use subfolder.
                            NumLoop = (nn - m) / pageSplit;
                            splitCount = pageSplit;
                            DirectoryInfo dirInfoTmp = new DirectoryInfo(Application.StartupPath.ToString().Trim());
                            dirInfoTmp.CreateSubdirectory("TMP_" + bookName);
                        }
                        else
                        {
                            // chkIfUseSubfolder true means no parts are made: the single document
                            // is written straight to myDestPath.
                            chkIfUseSubfolder = true;
                            NumLoop = 1;
                            if (nn == pageSplit)
                            {
                                splitCount = pageSplit;
                            }
                            else
                            {
                                splitCount = m;
                            }
                        }

                        for (int loop = 0; loop < NumLoop; loop++)
                        {
                            // A new document for each part, so each createPDF writes only that
                            // part's pages.
                            pdfDoc = new BWindows.pdfDocument(string.Empty, string.Empty);
                            for (int i = 0; i < splitCount; i++)
                            {
                                BeginInvoke(new MethodInvoker(delegate { pgb1.Value = 0; }));

                                // page runs on across parts, so part k reads files k times 10
                                // through k times 10 plus 9.
                                string filePath = booksAll[bookPos].fileNames[page].ToString();

                                Bitmap bmp = new Bitmap(filePath);
                                // GDI+ under Mono reads a file without a resolution as 0 dpi, where Windows reads 96.
                                if (bmp.HorizontalResolution == 0) bmp.SetResolution(96, 96);
                                // ResizeImage can return a different Bitmap, rescaled or
                                // re-encoded according to cboFileSizeLev.
                                if (chkSmallSize.Checked)
                                {
                                    bmp = ResizeImage(bmp);

                                }

                                if (chkPreview.Checked == true && bmp != null)
                                {

                                    // The preview is loaded again from the original file, not
                                    // taken from the resized page.
                                    Image preview = Image.FromFile(filePath);
                                    BeginInvoke(new MethodInvoker(delegate { picSource.Image = preview; }));
                                }

                                Image img = bmp;

                                // The page size comes from the image. ratioWidth = (width / 72) /
                                // (width / dpi) = dpi / 72, so pageWidth = width × 72 / dpi. For
                                // example, 2480 by 3508 pixels at 300 dpi gives a ratio of 4.1667
                                // and a page of 595 by 841 after truncation.
                                double xWidth = img.Width / img.HorizontalResolution;
                                double xHeight = img.Height / img.VerticalResolution;
                                double pxWidth = img.Width / 72d;
                                double pxHeight = img.Height / 72d;
                                double ratioWidth = pxWidth / xWidth;
                                double ratioHeight = pxHeight / xHeight;
                                BeginInvoke(new MethodInvoker(delegate { pgb1.Value = 99; }));

                                if (!pageSizeGiven)
                                {
                                    pageWidth = (int)(img.Width / ratioWidth);
                                    pageHeigth = (int)(img.Height / ratioHeight);
                                }

                                // addPage and addImage both take the height before the width.
                                pdfPage = pdfDoc.addPage(pageHeigth, pageWidth);
                                pdfPage.addImage(img, pageHeigth, pageWidth);
                                img.Dispose();
                                bmp.Dispose();
                                page++;
                                // page indexes this book's files, while pdfCount is the running
                                // total across all books that drives the overall bar.
                                pdfCount++;
                                PostPageDone(pdfCount, null);

                            }


                            // GlobalVar.IsRegionCritical is raised around each write, so
                            // cancelProc refuses to stop the thread during it.
                            if (chkIfUseSubfolder == true)
                            {
                                GlobalVar.IsRegionCritical = true;
                                pdfDoc.createPDF(myDestPath.ToString());
                                GlobalVar.IsRegionCritical = false;
                            }
                            else
                            {
                                GlobalVar.IsRegionCritical = true;
                                // A part is named after the book plus its number, so part 0 of
                                // book01 is book010.pdf in TMP_book01. mergePdfFiles rebuilds the
                                // same names from tmpPath plus the book name.
                                pdfDoc.createPDF(tmpPath.ToString() + bookName + loop.ToString() + @".pdf"); // Make multiple tmp file with subfolder of Book Name
                                GlobalVar.IsRegionCritical = false;
                            }


                        }

                        // The pages left after the full parts form one more part, for example
                        // pages 21 to 25 of 25. When everything went into the single document,
                        // page already equals nn and this block is skipped.
                        if (nn > page)
                        {
                            int pageCurr = page;
                            pdfDoc = new BWindows.pdfDocument(string.Empty, string.Empty);

                            for (int i = pageCurr; i < nn; i++)
                            {

                                BeginInvoke(new MethodInvoker(delegate { pgb1.Value = 0; }));
                                string filePath = booksAll[bookPos].fileNames[page].ToString();

                                Bitmap bmp = new Bitmap(filePath);
                                if (bmp.HorizontalResolution == 0) bmp.SetResolution(96, 96);
                                if (chkSmallSize.Checked)
                                {
                                    bmp = ResizeImage(bmp);
                                }

                                if (chkPreview.Checked == true && bmp != null)
                                {
                                    Image preview = Image.FromFile(filePath);
                                    BeginInvoke(new MethodInvoker(delegate { picSource.Image = preview; }));
                                }

                                Image img = bmp;
                                BeginInvoke(new MethodInvoker(delegate { pgb1.Value = 99; }));
                                double xWidth = img.Width / img.HorizontalResolution;
                                double xHeight = img.Height / img.VerticalResolution;
                                double pxWidth = img.Width / 72d;
                                double pxHeight = img.Height / 72d;
                                double ratioWidth = pxWidth / xWidth;
                                double ratioHeight = pxHeight / xHeight;

                                if (!pageSizeGiven)
                                {
                                    pageWidth = (int)(img.Width / ratioWidth);
                                    pageHeigth = (int)(img.Height / ratioHeight);
                                }
                                pdfPage = pdfDoc.addPage(pageHeigth, pageWidth);
                                pdfPage.addImage(img, pageHeigth, pageWidth);
                                img.Dispose();
                                bmp.Dispose();
                                page++;
                                pdfCount++;
                                PostPageDone(pdfCount, null);
                            }

                            GlobalVar.IsRegionCritical = true;
                            // Named with NumLoop, the next free part number. NumLoop is then
                            // raised so that the merge includes this part.
                            pdfDoc.createPDF(tmpPath.ToString() + bookName + Convert.ToString(NumLoop) + @".pdf");
                            GlobalVar.IsRegionCritical = false;
                            NumLoop++;
                            Application.DoEvents();
                        }

                        // Only when parts were written: they are merged in order into
                        // destination\bookName.pdf, and the book's part folder is deleted, all
                        // within the critical region.
                        if (chkIfUseSubfolder == false)
                        {
                            GlobalVar.IsRegionCritical = true;
                            BeginInvoke(new MethodInvoker(delegate { pgb1.Visible = false; }));
                            mergePdfFiles(tmpPath.ToString() + bookName, myDestPath.ToString());
                            DirectoryInfo dirTmp = new DirectoryInfo(tmpPath.ToString());
                            if (dirTmp.Exists)
                            {
                                dirTmp.Delete(true);
                            }
                            GlobalVar.IsRegionCritical = false;
                        }
                    }
                }
                // The final UI reset is queued before the outputs are opened and the form is
                // closed.
                BeginInvoke(new MethodInvoker(delegate
                {
                    pgbAll.Value = pgbAll.Maximum;
                    objReset();
                    pgb1.Visible = false;
                    pgbAll.Visible = false;
                    statPDF.Text = "";
                }));
                IsCompleted = true;
                GlobalVar.IsRegionCritical = true;
                for (int x = 0; x < booksAll.Count; x++)
                {
                    // Opens each book's output by name from the destination folder; openOutputFile
                    // swallows any failure.
                    if (chkOpenOutput.Checked) openOutputFile(booksAll[x].name + ".pdf");
                }
                // The per-book folders have already been removed; this deletes TMP_PDF_FILES under
                // the startup path when it is present.
                DirectoryInfo dirPdfTmp = new DirectoryInfo(Application.StartupPath.ToString() + @"\TMP_PDF_FILES");
                if (dirPdfTmp.Exists)
                {
                    dirPdfTmp.Delete(true);
                }
                GlobalVar.IsRegionCritical = false;
                // Close is queued as well, so it runs after the updates above on the form's
                // thread.
                BeginInvoke(new MethodInvoker(Close));
            }
            catch (ThreadAbortException)
            {
            }
            catch (Exception e)
            {
                // A ThreadAbortException from cancelProc is caught above and ends the worker
                // quietly. Any other error is reported on the form's thread, and the run buttons
                // are restored.
                BeginInvoke(new MethodInvoker(delegate
                {
                    MessageBox.Show(e.Message.ToString() + "\nProcess Stoped.");
                    objReset();
                    btnPdfCreate.Enabled = true;
                    btnClose.Enabled = true;
                    btnCancleProc.Enabled = false;
                }));
            }
        }

        /// <summary>
        /// Creates the PDF file from various formats.It does does many things here to create a PDF file.
        /// </summary>
        private void procCreatePDF()
        {
            try
            {
                // Writes every book's files, in AllBookFiles order, into one document at
                // Member.GetDesFullName. With more than ten pages it writes parts of ten and
                // merges them.
                int mm = booksAll.Count;
                int max = 0;
                int pdfCount = 0;
                for (int i = 0; i < mm; i++)
                {
                    max += booksAll[i].fileNames.Count;

                }
                BeginInvoke(new MethodInvoker(delegate
                {
                    pgbAll.Maximum = max;
                    pgbAll.Visible = true;
                    // The book count is shown once here; after that PostPageDone shows the file
                    // count.
                    statPDF.Text = "Processing 1 of " + mm.ToString() + "  Books";
                    pgb1.Visible = true;
                }));
                List<string> filesMerge = new List<string>();
                filesMerge = AllBookFiles();
                int n = filesMerge.Count;
                if (n > 0)
                {
                    bool chkIfUseSubfolder; // to take a desision is to use TMP file
                    int splitCount;

                    pageSplit = 10;
                    m = n % pageSplit;
                    page = 0;
                    // Same split rule as procPDFMultiFileNames: 25 files give parts 0 and 1 of ten
                    // pages, then part 2 for the last five.
                    if (n > pageSplit)
                    {
                        chkIfUseSubfolder = false;    // Use subfolder.
                        NumLoop = (n - m) / pageSplit;
                        splitCount = pageSplit;
                        DirectoryInfo dirInfoTmp = new DirectoryInfo(Application.StartupPath.ToString().Trim());
                        // The part folder is the one named by Member.GetSubDirTmp under the
                        // startup path, which is also where Member.GetPathTmp points after PdfMode
                        // or setMeberValue.
                        dirInfoTmp.CreateSubdirectory(Member.GetSubDirTmp);
                    }
                    else
                    {
                        chkIfUseSubfolder = true;
                        NumLoop = 1;
                        if (n == pageSplit)
                        {
                            splitCount = pageSplit;
                        }
                        else
                        {
                            splitCount = m;
                        }
                    }

                    for (int loop = 0; loop < NumLoop; loop++)
                    {
                        pdfDoc = new BWindows.pdfDocument(string.Empty, string.Empty);
                        for (int i = 0; i < splitCount; i++)
                        {
                            BeginInvoke(new MethodInvoker(delegate { pgb1.Value = 0; }));

                            string filePath = filesMerge[page].ToString();

                            Bitmap bmp = new Bitmap(filePath);
                            if (bmp.HorizontalResolution == 0) bmp.SetResolution(96, 96);
                            if (chkSmallSize.Checked)
                            {
                                bmp = ResizeImage(bmp);

                            }

                            if (chkPreview.Checked == true && bmp != null)
                            {

                                Image preview = Image.FromFile(filePath);
                                BeginInvoke(new MethodInvoker(delegate { picSource.Image = preview; }));
                            }

                            Image img = bmp;

                            double xWidth = img.Width / img.HorizontalResolution;
                            double xHeight = img.Height / img.VerticalResolution;
                            double pxWidth = img.Width / 72d;
                            double pxHeight = img.Height / 72d;
                            double ratioWidth = pxWidth / xWidth;
                            double ratioHeight = pxHeight / xHeight;
                            BeginInvoke(new MethodInvoker(delegate { pgb1.Value = 99; }));

                            // Same page size as in procPDFMultiFileNames: width × 72 / dpi, unless
                            // pageSizeGiven fixes it.
                            if (!pageSizeGiven)
                            {
                                pageWidth = (int)(img.Width / ratioWidth);
                                pageHeigth = (int)(img.Height / ratioHeight);
                            }

                            pdfPage = pdfDoc.addPage(pageHeigth, pageWidth);
                            pdfPage.addImage(img, pageHeigth, pageWidth);
                            img.Dispose();
                            bmp.Dispose();
                            page++;
                            pdfCount++;
                            // The status shows files done out of the total across all books, for
                            // example Processing 12 of 25 Files.
                            PostPageDone(pdfCount, "Processing " + page.ToString() + " of " + n.ToString() + "  Files");
                        }


                        if (chkIfUseSubfolder == true)
                        {
                            GlobalVar.IsRegionCritical = true;
                            // A run of ten pages or fewer is written straight to the destination.
                            pdfDoc.createPDF(Member.GetDesFullName);
                            GlobalVar.IsRegionCritical = false;
                        }
                        else
                        {
                            GlobalVar.IsRegionCritical = true;
                            // Parts are named from the current txtFileName text plus the part
                            // number. The parameterless mergePdfFiles rebuilds names the same way,
                            // so the text must not change between writing and merging.
                            pdfDoc.createPDF(Member.GetPathTmp + txtFileName.Text.Trim() + loop.ToString() + @".pdf");
                            GlobalVar.IsRegionCritical = false;
                        }


                    }

                    if (n > page)
                    {
                        int pageCurr = page;
                        pdfDoc = new BWindows.pdfDocument(string.Empty, string.Empty);

                        for (int i = pageCurr; i < n; i++)
                        {

                            BeginInvoke(new MethodInvoker(delegate { pgb1.Value = 0; }));
                            string filePath = filesMerge[page].ToString();

                            Bitmap bmp = new Bitmap(filePath);
                            if (bmp.HorizontalResolution == 0) bmp.SetResolution(96, 96);
                            if (chkSmallSize.Checked)
                            {
                                bmp = ResizeImage(bmp);
                            }

                            if (chkPreview.Checked == true && bmp != null)
                            {
                                Image preview = Image.FromFile(filePath);
                                BeginInvoke(new MethodInvoker(delegate { picSource.Image = preview; }));
                            }

                            Image img = bmp;
                            BeginInvoke(new MethodInvoker(delegate { pgb1.Value = 99; }));
                            double xWidth = img.Width / img.HorizontalResolution;
                            double xHeight = img.Height / img.VerticalResolution;
                            double pxWidth = img.Width / 72d;
                            double pxHeight = img.Height / 72d;
                            double ratioWidth = pxWidth / xWidth;
                            double ratioHeight = pxHeight / xHeight;

                            if (!pageSizeGiven)
                            {
                                pageWidth = (int)(img.Width / ratioWidth);
                                pageHeigth = (int)(img.Height / ratioHeight);
                            }
                            pdfPage = pdfDoc.addPage(pageHeigth, pageWidth);
                            pdfPage.addImage(img, pageHeigth, pageWidth);
                            img.Dispose();
                            bmp.Dispose();
                            page++;
                            pdfCount++;
                            PostPageDone(pdfCount, "Processing " + page.ToString() + " of " + n.ToString() + "  Files");
                        }

                        GlobalVar.IsRegionCritical = true;
                        // The remainder part takes NumLoop as its number, and NumLoop is then
                        // raised so mergePdfFiles includes it.
                        pdfDoc.createPDF(Member.GetPathTmp + txtFileName.Text.Trim() + Convert.ToString(NumLoop) + @".pdf");
                        GlobalVar.IsRegionCritical = false;
                        NumLoop++;
                        Application.DoEvents();
                    }

                    BeginInvoke(new MethodInvoker(delegate { pgbAll.Visible = true; statPDF.Text = "Merging Split Procedure"; }));
                    if (chkIfUseSubfolder == false)
                    {
                        // The bar switches to Marquee because the merge reports no progress to it.
                        BeginInvoke(new MethodInvoker(delegate { pgbAll.Style = ProgressBarStyle.Marquee; }));
                        GlobalVar.IsRegionCritical = true;
                        mergePdfFiles();
                        DirectoryInfo dirTmp = new DirectoryInfo(Member.GetPathTmp);
                        // The folder was created at the start of this branch, so it exists here
                        // and is deleted with its parts.
                        dirTmp.Delete(true);
                        GlobalVar.IsRegionCritical = false;
                        BeginInvoke(new MethodInvoker(delegate { pgbAll.Value = pgbAll.Maximum; pgbAll.Style = ProgressBarStyle.Blocks; }));
                    }
                    BeginInvoke(new MethodInvoker(delegate { pgbAll.Value = pgbAll.Maximum; statPDF.Text = ""; }));
                    // The output is opened from the worker thread, before the queued close runs.
                    if (chkOpenOutput.Checked) openOutputFile();
                    IsCompleted = true;
                    BeginInvoke(new MethodInvoker(delegate
                    {
                        objReset();
                        pgbAll.Visible = false;
                        Close();
                    }));
                }
            }
            catch (ThreadAbortException)
            {
            }
            catch (Exception e)
            {
                BeginInvoke(new MethodInvoker(delegate
                {
                    MessageBox.Show(e.Message.ToString() + "\nProcess Stoped.");
                    objReset();
                    btnPdfCreate.Enabled = true;
                    btnCancleProc.Enabled = false;
                    btnClose.Enabled = true;
                }));
            }
        }

        /// <summary>
        /// Resizes the image.
        /// </summary>
        /// <returns></returns>
        private Bitmap ResizeImage(Bitmap bmp)
        {
            // Returns either the input or a new Bitmap: rescaled when ReduceScale is below 100,
            // and read back from a re-encoded temp file when chkResizeQ is set. The settings come
            // from cboFileSizeLev's text and, for Small, from GlobalVar.PdfOpz.
            bool chkResizeQ = false;
            InterpolationMethod interpolationType = InterpolationMethod.Bicubic;

            // Defaults of 100 mean no change. Pixel formats other than the three below, or
            // unmatched combo text for colour and gray, return the image as it came.
            int q = 100;
            float ReduceScale = 100;

            PixelFormat pf = bmp.PixelFormat;
            switch (pf)
            {
                // Colour: Very Large keeps the quality and scales to 60 percent, and Large scales
                // to 80 percent. Medium keeps the size and lowers the JPEG quality to 80.
                case PixelFormat.Format24bppRgb:
                    switch (cboFileSizeLev.Text)
                    {
                        case "Very Large":
                            q = 100; ReduceScale = 60;
                            break;
                        case "Large":
                            q = 100; ReduceScale = 80;
                            break;
                        case "Medium":
                            q = 80; ReduceScale = 100;
                            break;
                        case "Small":
                            q = (int)GlobalVar.PdfOpz.color.quality;
                            ReduceScale = GlobalVar.PdfOpz.color.ReducePaperSize;
                            break;
                    }

                    // A quality below 100 is what requests a JPEG re-encode.
                    if (q < 100)
                    {
                        chkResizeQ = true;
                    }

                    break;
                // Grayscale keeps its size and only lowers the JPEG quality, to 60, 70 or 80.
                case PixelFormat.Format8bppIndexed:
                    switch (cboFileSizeLev.Text)
                    {
                        case "Very Large":
                            q = 60; ReduceScale = 100;
                            break;
                        case "Large":
                            q = 70; ReduceScale = 100;
                            break;
                        case "Medium":
                            q = 80; ReduceScale = 100;
                            break;
                        case "Small":
                            q = (int)GlobalVar.PdfOpz.grayscale.quality;
                            ReduceScale = GlobalVar.PdfOpz.grayscale.ReducePaperSize;
                            break;
                    }

                    if (q < 100)
                    {
                        chkResizeQ = true;
                    }

                    break;
                // Bilevel: each named level asks for a re-encode, with scales 80, 90 and 100.
                // Small does so only when a monochrome compression other than None is chosen.
                case PixelFormat.Format1bppIndexed:
                    switch (cboFileSizeLev.Text)
                    {
                        case "Very Large":
                            ReduceScale = 80; chkResizeQ = true;
                            break;
                        case "Large":
                            ReduceScale = 90; chkResizeQ = true;
                            break;
                        case "Medium":
                            ReduceScale = 100; chkResizeQ = true;
                            break;
                        case "Small":
                            q = (int)GlobalVar.PdfOpz.grayscale.quality;
                            ReduceScale = GlobalVar.PdfOpz.monochrome.ReducePaperSize;

                            if (GlobalVar.PdfOpz.monochrome.monochromeCompress != MultiDocManType.PdfMonochromeCompress.None)
                                chkResizeQ = true;
                            break;
                    }
                    // bmp now holds the gray image, but pf keeps the original bilevel format,
                    // which the threshold and TIFF steps below test.
                    BwToGray _filter = new BwToGray();
                    bmp = _filter.Apply(bmp);
                    break;
            }
            int chgWidth = bmp.Width;
            int chgHeigth = bmp.Height;
            if (ReduceScale < 100)
            {
                float xWidth = bmp.Width / bmp.HorizontalResolution;
                float xHeight = bmp.Height / bmp.VerticalResolution;

                // For example, ReduceScale 80 gives a ratio of 0.2. A 2480-pixel width at 300 dpi
                // is 8.267 inches, less 20 percent is 6.613 inches, and times 300 gives 1984
                // pixels, which is 80 percent of the pixels, since the dpi cancels out.
                float ratio = (100 - ReduceScale) * 0.01f;
                chgWidth = (int)((xWidth - xWidth * ratio) * bmp.HorizontalResolution);
                chgHeigth = (int)((xHeight - xHeight * ratio) * bmp.VerticalResolution);
                Resize filterResize = new Resize(chgWidth, chgHeigth, interpolationType);
                bmp = filterResize.Apply(bmp);

                // Resizing gray pixels leaves intermediate levels, so a fixed threshold of 128
                // turns the page back into black and white.
                if (pf == PixelFormat.Format1bppIndexed)
                {
                    BlackAndWhite filter = new BlackAndWhite(128, ThresholdMethod.Fixed);
                    bmp = filter.Apply(bmp);
                }
            }

            if (chkResizeQ)
            {
                // Non-bilevel pages go through a JPEG file and bilevel pages through a TIFF file,
                // each with a fixed name in the system temp folder.
                string newTmp = Path.Combine(Path.GetTempPath(), "tmpBWIM.jpg");
                if (pf == PixelFormat.Format1bppIndexed)
                {
                    newTmp = Path.Combine(Path.GetTempPath(), "myBWIM.tif");
                }

                EncoderValue cps = EncoderValue.CompressionNone;

                if (pf != PixelFormat.Format1bppIndexed)
                {
                    // saveImage treats a q outside 40 to 100 as 40.
                    saveImage(newTmp, bmp, q, cps, ImageFormat.Jpeg);
                }
                else
                {
                    // The chosen monochrome compression applies only at the Custom level, which
                    // cboFileSizeLev_SelectedIndexChanged sets for Small; all other levels use
                    // CCITT3.
                    if (GlobalVar.FileSizeLevel == MultiDocManType.FileSizeLevel.Custom)
                    {
                        switch (GlobalVar.PdfOpz.monochrome.monochromeCompress)
                        {
                            case MultiDocManType.PdfMonochromeCompress.None:
                                cps = EncoderValue.CompressionNone;
                                break;

                            case MultiDocManType.PdfMonochromeCompress.LWZ:
                                cps = EncoderValue.CompressionLZW;
                                break;

                            case MultiDocManType.PdfMonochromeCompress.CCITT_G3:
                                cps = EncoderValue.CompressionCCITT3;
                                break;

                            case MultiDocManType.PdfMonochromeCompress.CCITT_G4:
                                cps = EncoderValue.CompressionCCITT4;
                                break;
                        }
                    }
                    else
                    {
                        cps = EncoderValue.CompressionCCITT3;
                    }

                    // Saved at quality 100; for bilevel pages only the compression varies.
                    saveImage(newTmp, bmp, 100, cps, ImageFormat.Tiff);
                }
                // Each call reuses the same temporary file name, so every image overwrites the one
                // before. GDI+ under Mono writes no resolution into the file: the page read back
                // keeps the one it was written with, so its size on the page does not change.
                float dpiX = bmp.HorizontalResolution, dpiY = bmp.VerticalResolution;
                bmp = new Bitmap(newTmp);
                if (bmp.HorizontalResolution == 0) bmp.SetResolution(dpiX, dpiY);
            }
            return bmp;
        }

        /// <summary>
        /// Saves the image.
        /// </summary>
        /// <param name="path">The path.</param>
        /// <param name="image">The image.</param>
        /// <param name="quality">The quality.</param>
        /// <param name="encoderValue">The encoder value.</param>
        /// <param name="format">The format.</param>
        private void saveImage(string path, Bitmap image, int quality, EncoderValue encoderValue, ImageFormat format)
        {
            try
            {
                if (format == ImageFormat.Jpeg)
                {
                    // For example, a quality of 30 or 120 becomes 40, and 80 is kept.
                    if (quality < 40 || quality > 100) quality = 40;
                    // 8-bit indexed images are written by SaveAsJpegGray, and 24-bit images by the
                    // JPEG encoder with the quality and a 24-bit colour depth. Images in other
                    // pixel formats are not written.
                    if (image.PixelFormat == PixelFormat.Format8bppIndexed)
                    {
                        SaveAsJpegGray s = new SaveAsJpegGray((Bitmap)image, path, quality);
                        s.Save();

                    }
                    else if (image.PixelFormat == PixelFormat.Format24bppRgb)
                    {
                        ImageCodecInfo myArrowsEncoderInfo;
                        EncoderParameter myEncoderParameterArrows;
                        EncoderParameters myEncoderParametersArrows;

                        myArrowsEncoderInfo = GetEncoderInfo("image/jpeg");

                        myEncoderParametersArrows = new EncoderParameters(2);

                        myEncoderParameterArrows = new EncoderParameter(System.Drawing.Imaging.Encoder.Quality, (long)quality);
                        myEncoderParametersArrows.Param[0] = myEncoderParameterArrows;

                        myEncoderParameterArrows = new EncoderParameter(System.Drawing.Imaging.Encoder.ColorDepth, 24L);
                        myEncoderParametersArrows.Param[1] = myEncoderParameterArrows;

                        image.Save(path, myArrowsEncoderInfo, myEncoderParametersArrows);

                    }

                }
                if (format == ImageFormat.Tiff)
                {
                    // GDI+ under Mono encodes no compressed TIFF: LibTiff writes it, as it writes
                    // the TIFF books.
                    TiffPageWriter.Save(image, path, encoderValue);
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Gets the encoder info.
        /// </summary>
        /// <param name="mineType">Type of the mine.</param>
        /// <returns></returns>
        private ImageCodecInfo GetEncoderInfo(string mineType)
        {
            // The search runs over the encoder list and matches on MIME type. It returns null when
            // nothing matches.
            ImageCodecInfo[] encoders = ImageCodecInfo.GetImageEncoders();
            for (int j = 0; j < encoders.Length; ++j)
            {
                if (encoders[j].MimeType == mineType)
                    return encoders[j];
            }
            return null;
        }

        /// <summary>
        /// Opens the output file.
        /// </summary>
        private void openOutputFile()
        {
            try
            {
                // Starts the output by its file name, with txtDestination as the working
                // directory; any failure is swallowed.
                System.Diagnostics.Process pr = new System.Diagnostics.Process();
                pr.StartInfo.WorkingDirectory = txtDestination.Text;
                pr.StartInfo.FileName = txtFileName.Text + Member.Extension;
                pr.Start();
            }
            catch
            {
            }
        }

        /// <summary>
        /// Opens the output file.
        /// </summary>
        /// <param name="fileName">Name of the file.</param>
        private void openOutputFile(string fileName)
        {
            try
            {
                // Overload used for each book. The parameter fileName hides the field of the same
                // name.
                System.Diagnostics.Process pr = new System.Diagnostics.Process();
                pr.StartInfo.WorkingDirectory = txtDestination.Text;
                pr.StartInfo.FileName = fileName;
                pr.Start();
            }
            catch
            {
            }
        }

        /// <summary>
        /// Merges the PDF files.
        /// </summary>
        /// <param name="pathTmp">The path TMP.</param>
        /// <param name="outputFullName">The output file name.</param>
        private void mergePdfFiles(string pathTmp, string outputFullName)
        {
            // FileMode.Create replaces any existing output. The finally block closes the stream
            // even when a part fails to load.
            Stream outputPdfStream = new FileStream(outputFullName, FileMode.Create, FileAccess.Write);

            try
            {
                PdfSplitterMerger pdfMerge = new PdfSplitterMerger(outputPdfStream);

                // Merges parts 0 to NumLoop minus 1 in order. Each name is pathTmp plus the number
                // plus .pdf, so TMP_book01\book01 with 0 gives book010.pdf, as
                // procPDFMultiFileNames wrote it.
                for (int i = 0; i < NumLoop; i++)
                {
                    ProjectPart partMerge = new ProjectPart();
                    partMerge.Load(pathTmp + i + ".pdf");
                    // partMerge.path and Pages come from ProjectPart.Load. The part is opened for
                    // reading and handed to the merger with that page set.
                    pdfMerge.Add(File.OpenRead(partMerge.path), partMerge.Pages);
                    CurrMerge++;
                    Application.DoEvents();
                }
                // Finish completes the merged document on outputPdfStream before the finally
                // closes it.
                pdfMerge.Finish();
                Application.DoEvents();
            }
            finally
            {
                outputPdfStream.Close();
                outputPdfStream.Dispose();
            }
        }

        /// <summary>
        /// Merges the PDF files.
        /// </summary>
        private void mergePdfFiles()
        {
            // Same as the other overload, but the output goes to Member.GetDesFullName and the
            // parts are read from Member.GetPathTmp plus the current txtFileName text and the
            // number.
            Stream outputPdfStream = new FileStream(Member.GetDesFullName, FileMode.Create, FileAccess.Write);
            try
            {
                PdfSplitterMerger pdfMerge = new PdfSplitterMerger(outputPdfStream);

                for (int i = 0; i < NumLoop; i++)
                {
                    ProjectPart partMerge = new ProjectPart();
                    partMerge.Load(Member.GetPathTmp +
                                   txtFileName.Text.Trim() +
                                   i + ".pdf");
                    pdfMerge.Add(File.OpenRead(partMerge.path), partMerge.Pages);
                    CurrMerge++;
                    Application.DoEvents();
                }
                pdfMerge.Finish();
                Application.DoEvents();
            }
            finally
            {
                outputPdfStream.Close();
                outputPdfStream.Dispose();
            }
        }

        /// <summary>
        /// Cancles the process of file creation.
        /// </summary>
        private void cancelProc()
        {
            try
            {
                // Suspends the worker first, so it stays where it is while the flag is tested and
                // the user answers.
                if (tt.IsAlive == true)
                {
                    tt.Suspend();
                    // While the worker is in createPDF or a merge, it is resumed and the cancel is
                    // refused.
                    if (GlobalVar.IsRegionCritical == true)
                    {
                        MessageBox.Show(
                            "Cannot cancel due to operation is in process.\nPlease wait until complete.",
                            "Ebook Creattor        -- Cancel Procedure",
                            MessageBoxButtons.OK,
                            MessageBoxIcon.Warning);
                        tt.Resume();
                        return;

                    }

                    frmCancelQuest Cancel = new frmCancelQuest();
                    // The keep option on frmCancelQuest is offered only in multi-name mode.
                    Cancel.IsShowChkKeepTmp = chkMultiName.Checked;
                    Cancel.ShowDialog();
                    if (Cancel.IsCancel == true)
                    {
                        // Resume must come before Abort, because aborting a suspended thread
                        // throws ThreadStateException on the calling thread instead of stopping
                        // it.
                        tt.Resume();
                        // Each worker catches ThreadAbortException and ends quietly. Join waits
                        // for that, so no worker write overlaps the deletions below.
                        tt.Abort();
                        tt.Join();
                        // Deletes the folder at Member.GetPathTmp with all it contains.
                        DirectoryInfo deleteDir = new DirectoryInfo(Member.GetPathTmp);
                        string strExt;

                        if (typeEbook == ebookFormat.PDF)
                        {
                            strExt = ".pdf";
                        }
                        else
                        {
                            strExt = ".tif";
                        }

                        if (deleteDir.Exists)
                        {
                            deleteDir.Delete(true);
                        }

                        // When IsKeepTmp is false, finished output is deleted too: each book's
                        // file in multi-name mode, otherwise the single destination file.
                        if (Cancel.IsKeepTmp == false)
                        {
                            if (chkMultiName.Checked == true)
                            {
                                bool chkExit = true;
                                int xn = 0;

                                // Deletes the books' files in order and stops at the first missing
                                // one. For example, if book01 and book02 were written and book03
                                // was not, the first two are deleted and the loop ends at book03.
                                while (chkExit == true && xn < booksAll.Count)
                                {
                                    string strDestFullFileName = txtDestination.Text + @"\" + booksAll[xn].name + strExt;
                                    FileInfo deleteDestFile = new FileInfo(strDestFullFileName.ToString());
                                    if (deleteDestFile.Exists)
                                    {
                                        deleteDestFile.Delete();
                                        xn++;
                                    }
                                    else
                                    {
                                        chkExit = false;
                                    }
                                }
                            }
                            else
                            {
                                FileInfo deleteDestFile = new FileInfo(Member.GetDesFullName);
                                if (deleteDestFile.Exists)
                                {
                                    deleteDestFile.Delete();
                                }
                            }
                        }

                        // What the worker posted before it ended is still queued: the reset is
                        // posted after it.
                        BeginInvoke(new MethodInvoker(delegate
                        {
                            this.objReset();
                            pgb1.Value = 0;
                            pgbAll.Value = 0;
                            pgb1.Visible = false;
                            pgbAll.Visible = false;
                            statPDF.Text = "Process stoped ...";
                            btnCancleProc.Enabled = false;
                            btnPdfCreate.Enabled = true;
                            btnClose.Enabled = true;
                        }));
                    }
                    else
                    {
                        // On No, the worker continues from where it was suspended.
                        tt.Resume();
                    }
                }
            }
            catch (ThreadAbortException)
            {
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message.ToString(), "IxteRo Editor Pro");
                this.objReset();
            }
        }

        /// <summary>
        /// Clears the tiff TMP.
        /// </summary>
        private void clearTiffTmp()
        {
            try
            {
                // Deletes TMP_TIFF_FILES under the startup path, with its contents; any failure is
                // ignored.
                DirectoryInfo dirClearTif = new DirectoryInfo(Application.StartupPath.ToString().Trim() + "/TMP_TIFF_FILES");
                if (dirClearTif.Exists)
                {
                    dirClearTif.Delete(true);
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Procs the tiff.
        /// </summary>
        private void procTiff()
        {
            try
            {
                // Writes every book's files, in AllBookFiles order, into one TIFF at
                // Member.GetDesFullName. Each source becomes one or more single-page files in
                // sourceTiffFullName, which JoinTiffImages then combines.
                BeginInvoke(new MethodInvoker(delegate { pgbAll.Value = 0; pgbAll.Visible = false; pgb1.Visible = true; }));
                sourceTiffFullName.Clear();
                List<string> filesMerge = new List<string>();

                filesMerge = AllBookFiles();

                int count = filesMerge.Count;

                DirectoryInfo dirInfoTmp = new DirectoryInfo(Application.StartupPath.ToString().Trim());
                StringBuilder sbCreateDir = new StringBuilder();
                sbCreateDir.Append("TMP_TIFF_FILES");
                // The work folder must exist before any page is split or converted into it.
                dirInfoTmp.CreateSubdirectory(sbCreateDir.ToString());
                int totCount = 0;
                int limit = 0;
                string tifFile;
                TiffManager tiff = new TiffManager();
                // Both bars are scaled to the number of source files; pgb1 moves one step per
                // file.
                BeginInvoke(new MethodInvoker(delegate { this.pgb1.Maximum = count; this.pgbAll.Maximum = count; }));
                for (int x = 0; x < count; x++)
                {

                    string n;
                    n = (x + 1).ToString();
                    // limit is the number of pages collected so far; it is passed to
                    // SplitTiffImage.
                    limit = sourceTiffFullName.Count;

                    ArrayList tmp_pdf_cv_filesname = new ArrayList();

                    tifFile = filesMerge[x].ToString();
                    tiff = new TiffManager(tifFile);

                    // A single-page file is used as it is when it is already bilevel, or when the
                    // compression is None or LZW. CCITT3 and CCITT4 apply only to bilevel images,
                    // so other pages are first converted to one bit at threshold, into a work file
                    // such as a004_CV.tif for the fifth file.
                    if (tiff.PageNumber == 1)
                    {
                        if (tiff.GetPixelFormat == PixelFormat.Format1bppIndexed)
                        {
                            sourceTiffFullName.Add(tifFile);
                        }
                        else
                        {
                            if (encodeCompress == EncoderValue.CompressionNone ||
                                encodeCompress == EncoderValue.CompressionLZW)
                            {
                                sourceTiffFullName.Add(tifFile);
                            }
                            else
                            {
                                StringBuilder ConvDest = new StringBuilder();
                                ConvDest.Append(Member.GetPathTmp + @"\a" + x.ToString("000") + "_CV.tif");

                                tiff.ConvertImage1bit(
                                    ConvDest.ToString(),
                                    encodeCompress,
                                    threshold);
                                sourceTiffFullName.Add(ConvDest.ToString());
                            }

                        }
                    }
                    else
                    {
                        // Multi-page files are split into single pages in the work folder. Bilevel
                        // files, and any file when the compression is None or LZW, are split
                        // directly with the chosen compression.
                        if (tiff.GetPixelFormat == PixelFormat.Format1bppIndexed)
                        {
                            sourceTiffFullName.AddRange(
                                tiff.SplitTiffImage(
                                Member.GetPathTmp,
                                encodeCompress,
                                limit));
                        }
                        else
                        {
                            if (encodeCompress == EncoderValue.CompressionNone ||
                                encodeCompress == EncoderValue.CompressionLZW)
                            {
                                sourceTiffFullName.AddRange(tiff.SplitTiffImage(Member.GetPathTmp,
                                                                                encodeCompress,
                                                                                limit));
                            }
                            else
                            {
                                // Otherwise each page is split uncompressed and then converted to
                                // one bit with the chosen CCITT compression. totCount numbers the
                                // converted pages across all files, so names never repeat: a
                                // 3-page file gives 0_CV to 2_CV, and the next converted file
                                // starts at 3_CV.
                                tmp_pdf_cv_filesname.AddRange(
                                    tiff.SplitTiffImage(
                                            Member.GetPathTmp,
                                            EncoderValue.CompressionNone,
                                            totCount));

                                int n_page_cv = tmp_pdf_cv_filesname.Count;
                                for (int i = 0; i < n_page_cv; i++)
                                {
                                    string p_count = Convert.ToString(totCount + i);
                                    string dest = Member.GetPathTmp + p_count + "_CV.tif";

                                    tiff.ConvertTiffFormat(
                                            tmp_pdf_cv_filesname[i].ToString(),
                                            dest,
                                            encodeCompress,
                                            threshold);
                                    sourceTiffFullName.Add(dest);
                                }
                                totCount = totCount + n_page_cv;
                            }
                        }
                    }
                    BeginInvoke(new MethodInvoker(delegate
                    {
                        // n is the file number as text; Convert.ToInt16 turns it back into a
                        // number for the bar, for example 5 of 40.
                        pgb1.Value = Convert.ToInt16(n);
                        statPDF.Text = "Processing " + n + " of " + count + "  Files";
                    }));
                }

                BeginInvoke(new MethodInvoker(delegate { statPDF.Text = "Merging Procedure"; }));

                // JoinTiffImages receives the form's pgbAll and picSource together with the
                // preview and small-size flags.
                tiff.JoinTiffImages(sourceTiffFullName,
                Member.GetDesFullName,
                encodeCompress,
                pgbAll,
                picSource,
                chkPreview.Checked,
                chkSmallSize.Checked);

                // The output is opened from the worker thread, before the queued close runs.
                if (chkOpenOutput.Checked) openOutputFile();
                IsCompleted = true;

                BeginInvoke(new MethodInvoker(delegate
                {
                    objReset();
                    picSource.Image = null;
                    Close();
                }));
            }
            catch (ThreadAbortException)
            {
            }
            catch (Exception e)
            {
                BeginInvoke(new MethodInvoker(delegate
                {
                    MessageBox.Show(e.Message.ToString() + "\nProcess Stoped.");
                    objReset();
                    btnPdfCreate.Enabled = true;
                    btnCancleProc.Enabled = false;
                    btnClose.Enabled = true;
                    statPDF.Text = "";
                }));
            }

        }

        /// <summary>
        /// Procs the tif multi file name.s
        /// </summary>
        private void procTiffMultiFileName()
        {
            try
            {
                // Writes one TIFF per book, named destination\bookName.tif. pgbAll counts books
                // and pgb1 the current book's files.
                var totFiles = booksAll.Count;
                BeginInvoke(new MethodInvoker(delegate { pgbAll.Maximum = totFiles; pgbAll.Value = 0; pgbAll.Visible = true; pgb1.Visible = true; }));
                for (int bookPos = 0; bookPos < totFiles; bookPos++)
                {
                    // Cleared for each book, so each output holds only that book's pages.
                    sourceTiffFullName.Clear();
                    int totSize = booksAll[bookPos].fileNames.Count;
                    BeginInvoke(new MethodInvoker(delegate { pgb1.Value = 0; pgb1.Maximum = totSize; }));
                    string bookName = booksAll[bookPos].name;

                    DirectoryInfo dirInfoTmp = new DirectoryInfo(Application.StartupPath.ToString().Trim());
                    StringBuilder sbCreateDir = new StringBuilder();
                    sbCreateDir.Append(Member.GetSubDirTmp + @"\");
                    sbCreateDir.Append(bookName);
                    // Each book gets its own subfolder of the work folder, so page numbering
                    // restarts at 0 without names clashing.
                    dirInfoTmp.CreateSubdirectory(sbCreateDir.ToString());
                    // totCount restarts for each book, which matches the separate folder per book.
                    int totCount = 0;
                    int limit = 0;
                    string tifFile;
                    TiffManager tiff = new TiffManager();
                    for (int n = 0; n < totSize; n++)
                    {

                        limit = sourceTiffFullName.Count;

                        ArrayList tmp_pdf_cv_filesname = new ArrayList();

                        tifFile = booksAll[bookPos].fileNames[n].ToString();
                        tiff = new TiffManager(tifFile);

                        if (tiff.PageNumber == 1)
                        {
                            if (tiff.GetPixelFormat == PixelFormat.Format1bppIndexed)
                            {
                                sourceTiffFullName.Add(tifFile);
                            }
                            else
                            {
                                if (encodeCompress == EncoderValue.CompressionNone ||
                                    encodeCompress == EncoderValue.CompressionLZW)
                                {
                                    sourceTiffFullName.Add(tifFile);
                                }
                                else
                                {
                                    StringBuilder ConvDest = new StringBuilder();
                                    // Single-page conversions go into the book's subfolder, for
                                    // example a000_CV.tif for its first file.
                                    ConvDest.Append(Member.GetPathTmp + bookName + @"\a" + n.ToString("000") + "_CV.tif");

                                    tiff.ConvertImage1bit(
                                        ConvDest.ToString(),
                                        encodeCompress,
                                        threshold);
                                    sourceTiffFullName.Add(ConvDest.ToString());
                                }

                            }
                        }
                        else
                        {
                            if (tiff.GetPixelFormat == PixelFormat.Format1bppIndexed)
                            {
                                sourceTiffFullName.AddRange(
                                    tiff.SplitTiffImage(
                                    Member.GetPathTmp + bookName + @"\",
                                    encodeCompress,
                                    limit));
                            }
                            else
                            {
                                if (encodeCompress == EncoderValue.CompressionNone ||
                                    encodeCompress == EncoderValue.CompressionLZW)
                                {
                                    sourceTiffFullName.AddRange(tiff.SplitTiffImage(Member.GetPathTmp + bookName + @"\",
                                                                                    encodeCompress,
                                                                                    limit));
                                }
                                else
                                {
                                    tmp_pdf_cv_filesname.AddRange(
                                        tiff.SplitTiffImage(
                                                Member.GetPathTmp + bookName + @"\",
                                                EncoderValue.CompressionNone,
                                                totCount));

                                    int n_page_cv = tmp_pdf_cv_filesname.Count;
                                    for (int i = 0; i < n_page_cv; i++)
                                    {
                                        string p_count = Convert.ToString(totCount + i);
                                        string dest = Member.GetPathTmp + bookName + @"\" + p_count + "_CV.tif";

                                        tiff.ConvertTiffFormat(
                                                tmp_pdf_cv_filesname[i].ToString(),
                                                dest,
                                                encodeCompress,
                                                threshold);
                                        sourceTiffFullName.Add(dest);
                                    }
                                    totCount = totCount + n_page_cv;
                                }
                            }
                        }
                    }

                    // Unlike procTiff, this passes pgb1 to JoinTiffImages rather than pgbAll.
                    tiff.JoinTiffImages(sourceTiffFullName,
                        txtDestination.Text + @"\" + bookName + ".tif",
                        encodeCompress,
                        pgb1,
                        picSource,
                        chkPreview.Checked,
                        chkSmallSize.Checked);
                    if (chkOpenOutput.Checked) openOutputFile(bookName + ".tif");
                    IsCompleted = true;
                    // The for variable bookPos is a single variable for the whole loop, so a
                    // queued delegate reading it could see a later value. The locals a and
                    // booksDone fix this book's numbers.
                    string a = (bookPos + 1).ToString();
                    int booksDone = bookPos;
                    BeginInvoke(new MethodInvoker(delegate
                    {
                        statPDF.Text = "Processing " + a + " of " + totFiles.ToString() + "  Books";
                        if (booksDone <= pgb1.Maximum) pgb1.Value = booksDone;
                        // The checks keep each Value within Maximum, since ProgressBar.Value
                        // throws outside its range.
                        if (pgbAll.Value < pgbAll.Maximum) pgbAll.Value += 1;
                    }));
                }

                BeginInvoke(new MethodInvoker(delegate
                {
                    objReset();
                    pgbAll.Visible = false;
                    picSource.Image = null;
                    Close();
                }));

            }
            catch (ThreadAbortException)
            {
            }
            catch (Exception e)
            {
                BeginInvoke(new MethodInvoker(delegate
                {
                    MessageBox.Show(e.Message.ToString() + "\nProcess Stoped.");
                    objReset();
                    btnPdfCreate.Enabled = true;
                    btnCancleProc.Enabled = false;
                    btnClose.Enabled = true;
                    statPDF.Text = "";
                }));
            }
        }

        /// <summary>
        /// Handles the CheckedChanged event of the rdoPDF control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs" /> instance containing the event data.</param>
        private void rdoPDF_CheckedChanged(object sender, EventArgs e)
        {
            this.pnlTiffCps.Enabled = false;
            // Keeps Member's format settings in step with the chosen radio button.
            this.setMeberValue();
        }

        /// <summary>
        /// Handles the CheckedChanged event of the rdoTIFF control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs" /> instance containing the event data.</param>
        private void rdoTIFF_CheckedChanged(object sender, EventArgs e)
        {
            this.pnlTiffCps.Enabled = true;
            this.setMeberValue();
        }

        /// <summary>
        /// Handles the TextChanged event of the txtFileName control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs" /> instance containing the event data.</param>
        private void txtFileName_TextChanged(object sender, EventArgs e)
        {
            // Keeps Member's destination path current with each edit. procCreatePDF, mergePdfFiles
            // and cancelProc read it through GetDesFullName.
            this.Member.SetDestFullName = txtDestination.Text.Trim() + @"\" + txtFileName.Text.Trim() + Member.Extension;
        }

        /// <summary>
        /// Handles the TextChanged event of the txtDestination control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs" /> instance containing the event data.</param>
        private void txtDestination_TextChanged(object sender, EventArgs e)
        {
            this.Member.SetDestFullName = txtDestination.Text.Trim() + @"\" + txtFileName.Text.Trim() + Member.Extension;
        }

        /// <summary>
        /// Handles the Click event of the btnAddFolder control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs" /> instance containing the event data.</param>
        private void btnAddFolder_Click(object sender, EventArgs e)
        {
            try
            {
                FolderBrowserDialog ofolderInputDlg = new FolderBrowserDialog();
                ofolderInputDlg.ShowNewFolderButton = false;

                // Opens at the last folder chosen; strSource starts as /.
                ofolderInputDlg.SelectedPath = strSource;
                ofolderInputDlg.Description = "Input File Select Dialog";
                DialogResult result = ofolderInputDlg.ShowDialog();
                if (result == DialogResult.OK)
                {
                    this.lsvFilesToPDF.Cursor = System.Windows.Forms.Cursors.WaitCursor;
                    this.strSource = ofolderInputDlg.SelectedPath;
                    dirPdf = new DirectoryInfo(strSource);
                    filePdf = dirPdf.GetFiles();
                    DirMultiExtSearch dirPdfFind = new DirMultiExtSearch();
                    // The search patterns depend on the format: PDF mode lists .pdf and .xps
                    // files, and TIFF mode lists .tif and .tiff files.
                    switch (Member.MultiDocFormat)
                    {
                        case "PDF":
                            dirPdfFind.SearchExtensions.AddRange(new string[] { "*.pdf", "*.xps" });
                            break;
                        case "TIFF":
                            dirPdfFind.SearchExtensions.AddRange(new string[] { "*.tif", "*.tiff" });
                            break;
                    }
                    filePdf = dirPdfFind.Search(strSource);

                    int n = filePdf.Length;
                    lsvFilesToPDF.BeginUpdate();
                    for (int m = 0; m < n; m++)
                    {
                        string dirName = System.IO.Path.GetDirectoryName(filePdf[m].DirectoryName.ToString());
                        // This local fileName hides the field of the same name inside the loop.
                        string fileName = System.IO.Path.GetFileName(filePdf[m].ToString());

                        StringBuilder strFileName = new StringBuilder();
                        strFileName.Append(dirName);
                        strFileName.Append(@"\");
                        strFileName.Append(fileName);
                        ListViewItem newItemL = new ListViewItem(filePdf[m].ToString(), m);
                        newItemL.SubItems.Add(this.sizeCalculate(filePdf[m].Length).ToString());
                        newItemL.SubItems.Add(filePdf[m].DirectoryName.ToString());
                        lsvFilesToPDF.Items.AddRange(new ListViewItem[] { newItemL });
                        // The book entry is the row's directory column, the platform separator and
                        // the row's name, the same form that refreshLsvFileToPDF builds.
                        string xx = (newItemL.SubItems[2].Text + Path.DirectorySeparatorChar + newItemL.SubItems[0].Text).ToString();

                        // Files are appended to the book on display, currIndexBook, whose list is
                        // then sorted by full path.
                        booksAll[currIndexBook].fileNames.Add(xx);
                    }
                    booksAll[currIndexBook].fileNames.Sort();
                    // The view is sorted by file name alone, while the book list above is sorted
                    // by full path.
                    lsvFilesToPDF.Sorting = SortOrder.Ascending;


                    lsvFilesToPDF.EndUpdate();
                    this.lsvFilesToPDF.Cursor = System.Windows.Forms.Cursors.Default;
                }
            }
            catch (Exception ee)
            {
                MessageBox.Show(ee.ToString(), ee.Message.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Handles the Click event of the btnAddFile control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs" /> instance containing the event data.</param>
        private void btnAddFile_Click(object sender, EventArgs e)
        {
            // Opens in the last folder chosen, with the filter and filter index for the current
            // format.
            openFileDlgAddFile.InitialDirectory = strSource;
            openFileDlgAddFile.Filter = Member.FileFilter;
            openFileDlgAddFile.FilterIndex = Member.FilterIndex;
            openFileDlgAddFile.RestoreDirectory = true;

            if (this.openFileDlgAddFile.ShowDialog() == DialogResult.OK)
            {
                // Remembers the folder of the first chosen file for the next time the dialog
                // opens.
                openFileDlgAddFile.InitialDirectory = System.IO.Path.GetDirectoryName(openFileDlgAddFile.FileName);
                string szFile;
                int nFiles = openFileDlgAddFile.FileNames.Length;

                lsvFilesToPDF.BeginUpdate();
                for (int i = 0; i < nFiles; i++)
                {
                    this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
                    string dirName = System.IO.Path.GetDirectoryName(openFileDlgAddFile.FileNames[i]);
                    string fileName = System.IO.Path.GetFileName(openFileDlgAddFile.FileNames[i]);

                    StringBuilder strFileName = new StringBuilder();
                    strFileName.Append(dirName);
                    strFileName.Append(Path.DirectorySeparatorChar);
                    strFileName.Append(fileName);
                    szFile = fileName;

                    dirPdf = new DirectoryInfo(dirName);
                    // GetFiles with the file name as its pattern finds the chosen file so its size
                    // can be read; filePdf[0] is that match.
                    filePdf = dirPdf.GetFiles(szFile);

                    ListViewItem newItemL = new ListViewItem(szFile, 0);
                    newItemL.SubItems.Add(this.sizeCalculate(filePdf[0].Length).ToString());
                    newItemL.SubItems.Add(filePdf[0].DirectoryName.ToString());
                    lsvFilesToPDF.Items.AddRange(new ListViewItem[] { newItemL });
                    // Appended to the current book in selection order, without sorting.
                    booksAll[currIndexBook].fileNames.Add(strFileName.ToString());
                    this.Cursor = System.Windows.Forms.Cursors.Default;
                    // DoEvents lets the form repaint between files.
                    System.Windows.Forms.Application.DoEvents();
                }
                lsvFilesToPDF.EndUpdate();
            }
        }

        /// <summary>
        /// Handles the CheckedChanged event of the rdoDefaultSize control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs" /> instance containing the event data.</param>
        private void rdoDefaultSize_CheckedChanged(object sender, EventArgs e)
        {
            this.btnOptions.Enabled = false;
        }

        /// <summary>
        /// Handles the CheckedChanged event of the rdoSmallSize control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs" /> instance containing the event data.</param>
        private void rdoSmallSize_CheckedChanged(object sender, EventArgs e)
        {
            this.btnOptions.Enabled = true;
            // The new getXMLValues is not kept; only what its constructor does has any effect.
            new getXMLValues();
        }

        /// <summary>
        /// Sets the tiff compression.
        /// </summary>
        /// <param name="cboCps">The compression.</param>
        private void setTiffCompression(ComboBox cboCps)
        {
            // Maps the list position to a compression: 0 None, 1 LZW, 2 CCITT3, 3 CCITT4. Any
            // other index leaves encodeCompress as it was.
            switch (cboCps.SelectedIndex)
            {
                case 0:
                    encodeCompress = EncoderValue.CompressionNone;
                    break;
                case 1:
                    encodeCompress = EncoderValue.CompressionLZW;
                    break;
                case 2:
                    encodeCompress = EncoderValue.CompressionCCITT3;
                    break;
                case 3:
                    encodeCompress = EncoderValue.CompressionCCITT4;
                    break;
            }
        }

        /// <summary>
        /// Handles the SelectedIndexChanged event of the cboTiffCps control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs" /> instance containing the event data.</param>
        private void cboTiffCps_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.setTiffCompression(cboTiffCps);
        }

        /// <summary>
        /// Handles the Click event of the btnCancleProc control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs" /> instance containing the event data.</param>
        private void btnCancleProc_Click(object sender, EventArgs e)
        {
            this.cancelProc();
        }

        /// <summary>
        /// Handles the Load event of the frmEbookCreator control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs" /> instance containing the event data.</param>
        private void frmEbookCreator_Load(object sender, EventArgs e)
        {
            // Removes a TIFF work folder left from before, ahead of any run.
            clearTiffTmp();
        }

        /// <summary>
        /// Handles the Click event of the btnAddBook control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs" /> instance containing the event data.</param>
        private void btnAddBook_Click(object sender, EventArgs e)
        {
            // Names the new book from the button count, so with two buttons it is book03. AddBook
            // adds the Book and its button together.
            string bookName = "book" + (tStBook.Items.Count + 1).ToString("00");
            AddBook(bookName);
            // Empties the view for the new, empty book.
            clearListFiles();
            int lb = tStBook.Items.Count - 1;
            int bb = tStBook.Items.Count - 1;
            // The new button is the last one; it is checked and every earlier one is unchecked.
            this.tsi[bb].Checked = true;
            for (int i = 0; i < lb; i++)
            {
                this.tsi[i].Checked = false;
            }
        }

        /// <summary>
        /// Handles the MouseDoubleClick event of the tStBook control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.Windows.Forms.MouseEventArgs" /> instance containing the event data.</param>
        private void tStBook_MouseDoubleClick(object sender, MouseEventArgs e)
        {
        }

        /// <summary>
        /// Handles the Click event of the picPDF control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs" /> instance containing the event data.</param>
        private void picPDF_Click(object sender, EventArgs e)
        {
            PdfMode();
        }

        /// <summary>
        /// PDFs the mode.
        /// </summary>
        private void PdfMode()
        {
            // Sets the format that btnPdfCreate_Click branches on, together with the extension,
            // dialog filter, work folder and destination path, and swaps the two format pictures.
            typeEbook = ebookFormat.PDF;
            picPDF.Image = VelvoVia.Properties.Resources.PDF_CLICK;
            picTif.Image = VelvoVia.Properties.Resources.Tiff_NORMAL;
            pnlTiffCps.Enabled = false;
            this.Member.MultiDocFormat = "PDF";
            Member.Extension = ".pdf";
            Member.FileFilter = "PDF Files (*.pdf)|*.pdf|XPS Files (*.xps)|*.xps";
            Member.FilterIndex = 1;
            Member.SetSubDirTmp = "TMP_PDF_FILES";
            // The work folder is the startup path, TMP_PDF_FILES and a trailing backslash;
            // procCreatePDF creates this folder and cancelProc deletes it.
            Member.SetPathTmp = Application.StartupPath.ToString().Trim() + @"\" + Member.GetSubDirTmp + @"\";
            Member.SetDestFullName = txtDestination.Text.Trim() + @"\" + txtFileName.Text.Trim() + Member.Extension;
        }

        /// <summary>
        /// Handles the Click event of the picTif control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs" /> instance containing the event data.</param>
        private void picTif_Click(object sender, EventArgs e)
        {
            TifMode();
        }


        /// <summary>
        /// TIFs the mode.
        /// </summary>
        private void TifMode()
        {
            // The TIFF counterpart of PdfMode: the .tif extension, the TIFF filter and the
            // TMP_TIFF_FILES work folder, and it enables the compression panel.
            typeEbook = ebookFormat.TIF;
            picTif.Image = VelvoVia.Properties.Resources.Tiff_CLICK;
            picPDF.Image = VelvoVia.Properties.Resources.PDF_NORMAL;
            this.pnlTiffCps.Enabled = true;
            this.Member.MultiDocFormat = "TIFF";
            Member.Extension = ".tif";
            Member.FileFilter = "Tiff Files (*.tif; *.tiff)|*.tif;*.tiff";
            Member.FilterIndex = 2;

            Member.SetSubDirTmp = "TMP_TIFF_FILES";
            // The work folder is the startup path, TMP_TIFF_FILES and a trailing backslash;
            // procTiff writes its pages there, and clearTiffTmp removes it at load.
            Member.SetPathTmp = Application.StartupPath.ToString().Trim() + @"\" + Member.GetSubDirTmp + @"\";
            Member.SetDestFullName = txtDestination.Text.Trim() + @"\" + txtFileName.Text.Trim() + Member.Extension;
        }

        /// <summary>
        /// Handles the SelectedIndexChanged event of the cboFileSizeLev control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs" /> instance containing the event data.</param>
        private void cboFileSizeLev_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Each label sets GlobalVar.FileSizeLevel: Very Large to Low, Large to Medium, Medium
            // to High and Small to Custom. In this handler only Small makes btnOptions visible,
            // and only Custom lets ResizeImage take the monochrome compression from the options.
            switch (cboFileSizeLev.Text)
            {
                case "Very Large":
                    GlobalVar.FileSizeLevel = MultiDocManType.FileSizeLevel.Low;
                    btnOptions.Visible = false;
                    lblInfo.Text = "To set Low size of converted file.\nAnd its clarity will be not clear.";
                    break;
                case "Large":
                    GlobalVar.FileSizeLevel = MultiDocManType.FileSizeLevel.Medium;
                    btnOptions.Visible = false;
                    lblInfo.Text = "To set Medium size of converted file.\nAnd its clarity will be good.";
                    break;
                case "Medium":
                    GlobalVar.FileSizeLevel = MultiDocManType.FileSizeLevel.High;
                    btnOptions.Visible = false;
                    lblInfo.Text = "To set High size of converted file.\nAnd its clarity will be very good.";
                    break;
                case "Small":
                    GlobalVar.FileSizeLevel = MultiDocManType.FileSizeLevel.Custom;
                    btnOptions.Visible = true;
                    lblInfo.Text = "To set Custom size of converted file.\nAnd its clarity will be set by manual.";
                    break;
            }
        }

        /// <summary>
        /// Handles the CheckedChanged event of the chkSmallSize control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs" /> instance containing the event data.</param>
        private void chkSmallSize_CheckedChanged(object sender, EventArgs e)
        {
            // When checked, enables the level panel. The PDF workers call ResizeImage only while
            // this box is checked, and the TIFF join receives the same flag.
            if (chkSmallSize.Checked)
            {
                pnlOptSet.Enabled = true;
                new getXMLValues();
            }
            else
            {
                pnlOptSet.Enabled = false;
            }
        }

        /// <summary>
        /// Handles the Click event of the btnClose control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs" /> instance containing the event data.</param>
        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

    }
}
