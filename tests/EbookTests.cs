/*
 * Tests the ebook maker. Each test builds books of generated page images in its own temp folder,
 * opens frmEbookCreator on them and sets options through its private controls. It clicks Create,
 * waits for the background run to close the form, then opens the written PDF with PdfSharp or TIFF
 * with LibTiff and checks page count, order and size. Pages widen by 4 px each, so the widths read
 * back give the order, and at 96 dpi one pixel is 0.75 point. Further tests cover the options
 * dialog, cancelling, the thread that touches the form and the bitonal converter.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using BitMiracle.LibTiff.Classic;
using PdfSharp.Pdf;
using PdfSharp.Pdf.IO;
using VelvoVia;
using Xunit;

namespace Tests
{
    /// <summary>
    /// The forms read their data files from Application.StartupPath, which under the test host
    /// is the host's folder, not this assembly's: the files the build put here are copied there
    /// (and left there, as other test runs may be using them).
    /// </summary>
    public class EbookHostFolder
    {
        /// <summary>
        /// xUnit builds a class fixture once before the class's first test.
        /// </summary>
        public EbookHostFolder()
        {
            string here = AppDomain.CurrentDomain.BaseDirectory;
            foreach (string name in new[] { "CombinePDF_EBOOK_OptimizerOPZ.xml", "OptimizerOption.xml", "frmPdfManager_en.xml" })
            {
                // Overwrites any copy already there, so the folder always holds the files as
                // built.
                File.Copy(Path.Combine(here, name), Path.Combine(Application.StartupPath, name), true);
            }
        }
    }

    /// <summary>
    /// The ebook tests open forms and pump messages while runs go on: they run alone, not beside
    /// the other test classes.
    /// </summary>
    [CollectionDefinition("VelvoVia", DisableParallelization = true)]
    public class VelvoViaCollection
    {
    }

    /// <summary>
    /// The ebook maker, opened as the editor opens it: two books of 12 and 3 page images. Page i
    /// of a book is 120 + 4 i pixels wide, so the order can be read back from the sizes.
    /// </summary>
    [Collection("VelvoVia")]
    public class EbookTests : IClassFixture<EbookHostFolder>, IDisposable
    {
        /// <summary>
        /// A fresh GUID per instance; xUnit makes a new instance for each test, so every test has
        /// its own folder.
        /// </summary>
        readonly string dir = Path.Combine(Path.GetTempPath(), "ebook" + Guid.NewGuid().ToString("N"));

        public EbookTests()
        {
            Directory.CreateDirectory(dir);
        }

        public void Dispose()
        {
            // Deletes recursively, taking the books and every output file with it.
            Directory.Delete(dir, true);
        }

        static T Field<T>(object o, string name)
        {
            return (T)o.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(o);
        }

        static int PageWidth(int i)
        {
            // Page 1 is 124 px wide, page 12 is 168.
            return 120 + 4 * i;
        }

        /// <summary>Page images of one book, taken as 96 dpi: "colour" (24 bpp), "grey" (8 bpp) or
        /// "bw" (1 bpp).</summary>
        List<string> MakeBook(string name, int pages, string kind, int height = 160)
        {
            string bookDir = Path.Combine(dir, name);
            Directory.CreateDirectory(bookDir);
            List<string> files = new List<string>();
            for (int i = 1; i <= pages; i++)
            {
                Bitmap page = new Bitmap(PageWidth(i), height, PixelFormat.Format24bppRgb);
                page.SetResolution(96, 96);
                using (Graphics g = Graphics.FromImage(page))
                {
                    // Light paper with a black 40 px square at (10, 10), so bilevel output can be
                    // checked on both.
                    g.Clear(Color.FromArgb(250, 200, 150));
                    g.FillRectangle(Brushes.Black, 10, 10, 40, 40);
                }
                if (kind == "grey")
                {
                    page = new Process.Imaging.Filters.GrayscaleBT709().Apply(page);
                }
                else if (kind == "bw")
                {
                    // 500 is a threshold on B + G + R: the paper sums to 600 and turns white, the
                    // square sums to 0 and stays black.
                    page = BitonalConverter.Converter.ConvertToBitonal(page, 500);
                }
                // Colour pages as JPEG: GDI+ under Mono writes them without a resolution.
                string file = Path.Combine(bookDir, "p" + i.ToString("00") + (kind == "colour" ? ".jpg" : ".png"));
                page.Save(file, kind == "colour" ? ImageFormat.Jpeg : ImageFormat.Png);
                files.Add(file);
            }
            return files;
        }

        List<frmEbookCreator.Book> TwoBooks(string kind1, string kind2)
        {
            List<frmEbookCreator.Book> books = new List<frmEbookCreator.Book>();
            frmEbookCreator.Book b1 = new frmEbookCreator.Book();
            b1.name = "book01";
            // The first book has 12 pages and the second 3, 15 pages in all.
            b1.fileNames = MakeBook("b1", 12, kind1);
            frmEbookCreator.Book b2 = new frmEbookCreator.Book();
            b2.name = "book02";
            b2.fileNames = MakeBook("b2", 3, kind2);
            books.Add(b1);
            books.Add(b2);
            return books;
        }

        /// <summary>Clicks Create and waits until the run has closed the form.</summary>
        static void Create(frmEbookCreator form)
        {
            Field<Button>(form, "btnPdfCreate").PerformClick();
            // Allows the run up to 120 s; the loop ends early once the form is disposed or hidden.
            DateTime end = DateTime.Now.AddSeconds(120);
            while (!form.IsDisposed && form.Visible && DateTime.Now < end)
            {
                Application.DoEvents();
                Thread.Sleep(20);
            }
            Assert.True(form.IsDisposed || !form.Visible, "the run did not finish");
        }

        frmEbookCreator Open(List<frmEbookCreator.Book> books)
        {
            // "mybook" is the base name and dir the folder of the combined output files the tests
            // look for.
            frmEbookCreator form = new frmEbookCreator(books, "mybook", dir);
            form.Show();
            Application.DoEvents();
            return form;
        }

        static void Choose(frmEbookCreator form, string picture, int tiffCompression, bool perBook)
        {
            if (picture != null)
            {
                // Calls the private click handler directly with a null sender: "picTif" runs
                // picTif_Click and selects TIFF output.
                typeof(frmEbookCreator).GetMethod(picture + "_Click", BindingFlags.NonPublic | BindingFlags.Instance)
                    .Invoke(form, new object[] { null, EventArgs.Empty });
                // The tests pair index 0 with no compression, 1 with LZW and 3 with CCITT G4.
                Field<ComboBox>(form, "cboTiffCps").SelectedIndex = tiffCompression;
            }
            // Checked writes one file per book, named after the book; unchecked writes one
            // combined file.
            Field<CheckBox>(form, "chkMultiName").Checked = perBook;
        }

        static void AssertPdfPages(string file, params int[] widths)
        {
            using (PdfDocument pdf = PdfReader.Open(file, PdfDocumentOpenMode.Import))
            {
                Assert.Equal(widths.Length, pdf.PageCount);
                for (int i = 0; i < widths.Length; i++)
                {
                    // Points from pixels at 96 dpi.
                    Assert.InRange(pdf.Pages[i].Width.Point, widths[i] * 0.75 - 1, widths[i] * 0.75);
                }
            }
        }

        static int[] Widths(int from, int to)
        {
            List<int> w = new List<int>();
            for (int i = from; i <= to; i++)
            {
                w.Add(PageWidth(i));
            }
            return w.ToArray();
        }

        static int[] Concat(int[] a, int[] b)
        {
            List<int> w = new List<int>(a);
            w.AddRange(b);
            return w.ToArray();
        }

        /// <summary>Each page of a TIFF file: width, compression, bits per sample, samples per pixel.</summary>
        static List<int[]> TiffPages(string file)
        {
            List<int[]> pages = new List<int[]>();
            using (Tiff tif = Tiff.Open(file, "r"))
            {
                // The first directory is read before ReadDirectory moves on; it returns false
                // after the last page.
                do
                {
                    pages.Add(new[] {
                        tif.GetField(TiffTag.IMAGEWIDTH)[0].ToInt(),
                        tif.GetField(TiffTag.COMPRESSION)[0].ToInt(),
                        tif.GetField(TiffTag.BITSPERSAMPLE)[0].ToInt(),
                        tif.GetField(TiffTag.SAMPLESPERPIXEL)[0].ToInt() });
                } while (tif.ReadDirectory());
            }
            return pages;
        }

        static void AssertTiff(string file, int[] widths, Compression compression, int bits, int samples)
        {
            List<int[]> pages = TiffPages(file);
            Assert.Equal(widths.Length, pages.Count);
            for (int i = 0; i < widths.Length; i++)
            {
                // Arrays compare element by element, so width, compression, bits and samples must
                // all match.
                Assert.Equal(new[] { widths[i], (int)compression, bits, samples }, pages[i]);
            }
        }

        [Fact]
        public void OnePdfOfBothBooksIsWrittenInChunksOfTenAndMergedInOrder()
        {
            frmEbookCreator form = Open(TwoBooks("colour", "colour"));
            Create(form);

            // Book one's 12 pages come first, then book two's 3.
            AssertPdfPages(Path.Combine(dir, "mybook.pdf"), Concat(Widths(1, 12), Widths(1, 3)));
        }

        [Fact]
        public void APageMovedDownIsWrittenInItsNewPlace()
        {
            frmEbookCreator form = Open(TwoBooks("colour", "colour"));
            ListView list = Field<ListView>(form, "lsvFilesToPDF");
            // Selects book one's first page, which Down then moves one place down.
            list.Items[0].Selected = true;
            List<string> pages = Field<List<frmEbookCreator.Book>>(form, "booksAll")[0].fileNames;
            string first = pages[0];
            Field<Button>(form, "btnDown").PerformClick();
            // The book's file list is rebuilt from the list view on a background thread: wait until
            // it holds every page again, in the new order.
            DateTime end = DateTime.Now.AddSeconds(30);
            // Ends once the list holds 12 pages again with the old first page second, or after 30
            // s.
            while (!(pages.Count == 12 && pages[1] == first) && DateTime.Now < end)
            {
                Application.DoEvents();
                Thread.Sleep(20);
            }
            Create(form);

            int[] book1 = Widths(1, 12);
            // Only the first two entries swap; the rest of the order stays.
            book1[0] = PageWidth(2);
            book1[1] = PageWidth(1);
            AssertPdfPages(Path.Combine(dir, "mybook.pdf"), Concat(book1, Widths(1, 3)));
        }

        [Fact]
        public void OnePdfPerBook()
        {
            frmEbookCreator form = Open(TwoBooks("colour", "colour"));
            Choose(form, null, 0, true);
            Create(form);

            AssertPdfPages(Path.Combine(dir, "book01.pdf"), Widths(1, 12));
            AssertPdfPages(Path.Combine(dir, "book02.pdf"), Widths(1, 3));
        }

        [Fact]
        public void APageSizeGivenToTheMakerIsTheSizeOfEveryPdfPage()
        {
            // With 300 and 200 given, every page comes out 200 points wide and 300 high, whatever
            // its pixel size.
            frmEbookCreator form = new frmEbookCreator(TwoBooks("colour", "colour"), "mybook", dir, 300, 200);
            form.Show();
            Create(form);

            using (PdfDocument pdf = PdfReader.Open(Path.Combine(dir, "mybook.pdf"), PdfDocumentOpenMode.Import))
            {
                Assert.Equal(15, pdf.PageCount);
                foreach (PdfPage page in pdf.Pages)
                    Assert.Equal(new[] { 200.0, 300.0 }, new[] { page.Width.Point, page.Height.Point });
            }
        }

        [Fact]
        public void ColourTiffWithLzwKeepsTheColourPages()
        {
            frmEbookCreator form = Open(TwoBooks("colour", "colour"));
            Choose(form, "picTif", 1, false);
            Create(form);

            AssertTiff(Path.Combine(dir, "mybook.tif"), Concat(Widths(1, 12), Widths(1, 3)), Compression.LZW, 8, 3);
        }

        [Fact]
        public void GreyTiffPerBookKeepsTheGreyPages()
        {
            frmEbookCreator form = Open(TwoBooks("grey", "grey"));
            Choose(form, "picTif", 0, true);
            Create(form);

            AssertTiff(Path.Combine(dir, "book01.tif"), Widths(1, 12), Compression.NONE, 8, 1);
            AssertTiff(Path.Combine(dir, "book02.tif"), Widths(1, 3), Compression.NONE, 8, 1);
        }

        [Fact]
        public void CcittTiffMakesColourPagesBlackAndWhiteAndKeepsBilevelPages()
        {
            frmEbookCreator form = Open(TwoBooks("colour", "bw"));
            Choose(form, "picTif", 3, false);
            Create(form);

            string file = Path.Combine(dir, "mybook.tif");
            AssertTiff(file, Concat(Widths(1, 12), Widths(1, 3)), Compression.CCITTFAX4, 1, 1);
            // The black square stays black and the light paper turns white.
            using (Bitmap first = new Bitmap(new MemoryStream(File.ReadAllBytes(file))))
            {
                Assert.True(first.GetPixel(20, 20).GetBrightness() < 0.5f);
                Assert.True(first.GetPixel(80, 100).GetBrightness() > 0.5f);
            }
        }

        [Fact]
        public void SmallFileSizeScalesThePagesByTheOptionsReduceSize()
        {
            // OptimizerOption.xml as shipped keeps 50 % of a colour page; nothing is loaded yet.
            GlobalVar.PdfOpz = new GlobalVar.PdfOptimizer();
            frmEbookCreator form = Open(TwoBooks("colour", "colour"));
            Field<CheckBox>(form, "chkSmallSize").Checked = true;
            Field<ComboBox>(form, "cboFileSizeLev").SelectedItem = "Small";
            Create(form);

            AssertPdfPages(Path.Combine(dir, "mybook.pdf"), Halves(Concat(Widths(1, 12), Widths(1, 3))));
        }

        static int[] Halves(int[] widths)
        {
            // Integer halving, exact here because every width is even: 124 px becomes 62 px, 46.5
            // points.
            return Array.ConvertAll(widths, w => w / 2);
        }

        [Theory]
        [InlineData("grey")]
        [InlineData("bw")]
        public void SmallFileSizeBelowNormalQualityWritesEveryPageAtTheSameSize(string secondBook)
        {
            string xml = Path.Combine(Application.StartupPath, "OptimizerOption.xml");
            // The options file is read first and restored in finally, since the dialog below saves
            // over it.
            string kept = File.ReadAllText(xml);
            try
            {
                frmEbookCreator form = Open(TwoBooks("colour", secondBook));
                Field<CheckBox>(form, "chkSmallSize").Checked = true;
                Field<ComboBox>(form, "cboFileSizeLev").SelectedItem = "Small";
                // Options... > Custom, colour and grey quality High, monochrome CCITT G4: colour and
                // grey pages go through a JPEG, bilevel pages through a TIFF, each read back.
                frmPDFOption options = new frmPDFOption(frmPDFOption.typeEBOOK.PDF);
                options.Show();
                Field<ComboBox>(options, "cboPdfFileSizeLev").SelectedIndex = 3;
                Field<ComboBox>(options, "cboPCQty").SelectedItem = "High";
                Field<ComboBox>(options, "cboPGQty").SelectedItem = "High";
                Field<ComboBox>(options, "cboPMCps").SelectedIndex = 3;
                Field<Button>(options, "btnOK").PerformClick();
                // The OK button has stored the chosen quality in the global options the run reads.
                Assert.Equal(MultiDocManType.Quality.High, GlobalVar.PdfOpz.color.quality);
                Create(form);

                AssertPdfPages(Path.Combine(dir, "mybook.pdf"), Halves(Concat(Widths(1, 12), Widths(1, 3))));
            }
            finally
            {
                File.WriteAllText(xml, kept);
            }
        }

        [Theory]
        [InlineData(null, false)]
        [InlineData(null, true)]
        [InlineData("picTif", false)]
        [InlineData("picTif", true)]
        public void TheRunChangesTheFormOnlyOnItsOwnThread(string picture, bool perBook)
        {
            frmEbookCreator form = Open(TwoBooks("colour", "colour"));
            Choose(form, picture, 1, perBook);
            Field<CheckBox>(form, "chkPreview").Checked = true;
            Thread ui = Thread.CurrentThread;
            List<string> elsewhere = new List<string>();
            // Records an event only when it is raised on a thread other than the test's UI thread.
            Action<string> seen = name => { if (Thread.CurrentThread != ui) lock (elsewhere) elsewhere.Add(name); };
            Field<Label>(form, "statPDF").TextChanged += delegate { seen("statPDF"); };
            Field<ProgressBar>(form, "pgbAll").VisibleChanged += delegate { seen("pgbAll"); };
            form.FormClosed += delegate { seen("Close"); };
            Create(form);

            // The label, the progress bar and the closing all changed on the UI thread only.
            Assert.Empty(elsewhere);
            // The last file written is checked: book02 when writing per book, mybook otherwise.
            Assert.True(File.Exists(Path.Combine(dir, (perBook ? "book02" : "mybook") + (picture == null ? ".pdf" : ".tif"))));
        }

        [Fact]
        public void CancelDuringARunAsksAndStopsIt()
        {
            List<frmEbookCreator.Book> books = new List<frmEbookCreator.Book>();
            frmEbookCreator.Book b = new frmEbookCreator.Book();
            b.name = "book01";
            // Nine tall colour pages, so the run lasts long enough to be cancelled.
            b.fileNames = MakeBook("big", 9, "colour", 2400);
            books.Add(b);
            frmEbookCreator form = Open(books);
            bool asked = false;
            // A Windows Forms timer ticks on the UI thread and keeps ticking inside the modal
            // question's message loop, where it finds the question form and presses Yes.
            System.Windows.Forms.Timer answer = new System.Windows.Forms.Timer();
            answer.Interval = 50;
            answer.Tick += delegate
            {
                foreach (Form f in Application.OpenForms)
                {
                    if (f is frmCancelQuest)
                    {
                        asked = true;
                        answer.Stop();
                        Field<Button>(f, "btnYes").PerformClick();
                        return;
                    }
                }
            };

            Field<Button>(form, "btnPdfCreate").PerformClick();
            ProgressBar pgbAll = Field<ProgressBar>(form, "pgbAll");
            Thread worker = Field<Thread>(form, "tt");
            // Waits for the first progress step while the worker still runs, so the cancel falls
            // mid-run.
            while (pgbAll.Value < 1 && worker.IsAlive)
            {
                Application.DoEvents();
                Thread.Sleep(5);
            }
            Assert.True(worker.IsAlive, "the run ended before it could be cancelled");
            // The timer starts before the click, because the click blocks in the modal question
            // until it is answered.
            answer.Start();
            Field<Button>(form, "btnCancleProc").PerformClick();
            answer.Stop();
            // The reset is posted behind what the worker had posted before it ended.
            for (int i = 0; i < 10; i++)
            {
                Application.DoEvents();
                Thread.Sleep(10);
            }

            Assert.True(asked);
            // After Yes the worker thread has ended, the status reads stopped, Create is enabled
            // again and no PDF was written.
            Assert.False(worker.IsAlive);
            Assert.Equal("Process stoped ...", Field<Label>(form, "statPDF").Text);
            Assert.True(Field<Button>(form, "btnPdfCreate").Enabled);
            Assert.False(File.Exists(Path.Combine(dir, "mybook.pdf")));
            form.Close();
        }

        [Fact]
        public void OptionsDialogSavesAndReloadsItsChoices()
        {
            string xml = Path.Combine(Application.StartupPath, "OptimizerOption.xml");
            string kept = File.ReadAllText(xml);
            try
            {
                frmPDFOption dlg = new frmPDFOption(frmPDFOption.typeEBOOK.PDF);
                dlg.Show();
                Field<ComboBox>(dlg, "cboPdfFileSizeLev").SelectedIndex = 3;
                // A resize percentage of 75 for colour pages, read back below from the global
                // options.
                Field<ComboBox>(dlg, "cboPCRPS").Text = "75";
                Field<ComboBox>(dlg, "cboPGQty").SelectedIndex = 0;
                // Text that is no number is corrected when the box is left.
                ComboBox grey = Field<ComboBox>(dlg, "cboPGRPS");
                grey.Text = "abc";
                // Raises Validated directly, as leaving the box would, so the text is corrected
                // without moving focus.
                typeof(Control).GetMethod("OnValidated", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(grey, new object[] { EventArgs.Empty });
                // Text that is not a number becomes "100".
                Assert.Equal("100", grey.Text);
                Field<Button>(dlg, "btnOK").PerformClick();
                Assert.True(dlg.IsDisposed || !dlg.Visible);

                // A new dialog loads its choices from the file the first one saved.
                frmPDFOption again = new frmPDFOption(frmPDFOption.typeEBOOK.PDF);
                Assert.Equal(3, Field<ComboBox>(again, "cboPdfFileSizeLev").SelectedIndex);
                Assert.Equal("75", Field<ComboBox>(again, "cboPCRPS").Text);
                // Index 0 of the grey quality box is "Highest".
                Assert.Equal("Highest", Field<ComboBox>(again, "cboPGQty").Text);
                Assert.Equal(75, GlobalVar.PdfOpz.color.ReducePaperSize);
                Assert.Equal(MultiDocManType.Quality.Highest, GlobalVar.PdfOpz.grayscale.quality);
                again.Dispose();
            }
            finally
            {
                File.WriteAllText(xml, kept);
            }
        }

        [Fact]
        public void BitonalConversionSetsWhiteAboveTheThresholdOfTheChannelSum()
        {
            // The sum read is B + G + R: a grey of 150 gives 450, a grey of 180 gives 540; so does
            // a pixel of blue 240, green 150 and red 150.
            Bitmap grey = new Bitmap(3, 1, PixelFormat.Format24bppRgb);
            grey.SetResolution(300, 300);
            grey.SetPixel(0, 0, Color.FromArgb(150, 150, 150));
            grey.SetPixel(1, 0, Color.FromArgb(180, 180, 180));
            grey.SetPixel(2, 0, Color.FromArgb(150, 150, 240));

            // One bitmap run at two thresholds: a sum of 540 is white at 500 and black at 600.
            Bitmap at500 = BitonalConverter.Converter.ConvertToBitonal(grey, 500);
            Bitmap at600 = BitonalConverter.Converter.ConvertToBitonal(grey, 600);

            Assert.Equal(PixelFormat.Format1bppIndexed, at500.PixelFormat);
            Assert.Equal(Color.Black.ToArgb(), at500.GetPixel(0, 0).ToArgb());
            Assert.Equal(Color.White.ToArgb(), at500.GetPixel(1, 0).ToArgb());
            Assert.Equal(Color.White.ToArgb(), at500.GetPixel(2, 0).ToArgb());
            Assert.Equal(Color.Black.ToArgb(), at600.GetPixel(1, 0).ToArgb());
        }
    }
}
