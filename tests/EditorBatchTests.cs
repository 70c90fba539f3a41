/*
 * Drives the editor's batch end to end under xUnit. Each test draws synthetic pages into a private
 * temporary folder, loads them into books of the main form, and sets each book's filter and naming
 * settings through private fields read by reflection. It then starts the run, and checks the
 * written files by name, size, colour, skew and TIFF tags. Windows the run opens are answered by
 * WinForms timers that poll the open forms and press a named button, so an answer must be armed
 * before the action that opens its window. Pump keeps the message loop turning until a condition
 * holds, which lets the worker's posted calls and those timers run on the test thread.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using IxteRoEditorPro;
using IxteRoEditorPro.Dialog;
using Process.Imaging;
using Process.Imaging.Filters;
using ThumbPagesControl;
using VelvoVia;
using Xunit;

namespace Tests
{
    // The batch's worker thread waits on the viewers and posts to the form's thread; these tests run on
    // their own, so that no other test drives windows meanwhile.
    [CollectionDefinition("EditorBatch", DisableParallelization = true)]
    public class EditorBatchCollection
    {
    }

    // The editor's batch as the program joins it: FormMain shown after the trial dialog, pages loaded
    // into the book panel, the run started from Process > Run batch on its worker thread.
    [Collection("EditorBatch")]
    public class EditorBatchTests : IClassFixture<EbookHostFolder>, IDisposable
    {
        /// <summary>
        /// Each test instance gets its own random folder; every book's destination is pointed at
        /// its out subfolder by Prop, and Dispose deletes the whole tree.
        /// </summary>
        readonly string dir = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
        readonly FormMain form;
        /// <summary>
        /// Holds every timer Answer creates, so Dispose can get rid of ones whose window never
        /// appeared instead of leaving them ticking on the message loop.
        /// </summary>
        readonly List<System.Windows.Forms.Timer> timers = new List<System.Windows.Forms.Timer>();
        /// <summary>
        /// Set by the look callback Run attaches to the end message box; tests wait on it together
        /// with the worker thread ending.
        /// </summary>
        bool ended;

        public EditorBatchTests()
        {
            Directory.CreateDirectory(Path.Combine(dir, "out"));
            // The timer is armed before FormMain exists, so it can press Cancel on the activation
            // window as soon as that window becomes visible.
            Answer("frmActivation", null);
            form = new FormMain();
            form.Show();
            // Lets the shown form handle its pending messages before a test reads or clicks
            // anything on it.
            Application.DoEvents();
        }

        public void Dispose()
        {
            // A timer that answers a window ends with its test, whether or not its window came.
            foreach (System.Windows.Forms.Timer timer in timers)
                timer.Dispose();
            form.Dispose();
            Directory.Delete(dir, true);
        }

        static T Field<T>(object o, string name)
        {
            // Looks the field up on the object's runtime type, public or not; a wrong name makes
            // GetField return null and the call throws NullReferenceException.
            return (T)o.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).GetValue(o);
        }

        static void Pump(Func<bool> done, int seconds = 60)
        {
            DateTime end = DateTime.Now.AddSeconds(seconds);
            // Each pass handles pending window messages (the worker's posted calls and the Answer
            // timers' ticks among them), then sleeps 10 ms, until the condition holds or the
            // wall-clock deadline passes.
            while (!done() && DateTime.Now < end)
            {
                Application.DoEvents();
                Thread.Sleep(10);
            }
            // The condition is checked once more after the deadline, so a timeout fails the test
            // here instead of returning quietly.
            Assert.True(done());
        }

        static Form Find(string typeOrTitle)
        {
            // Matches either the class name or the caption, among visible forms only;
            // LastOrDefault takes the latest match in OpenForms, and null means none is showing
            // yet.
            return Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Visible && (f.GetType().Name == typeOrTitle || f.Text == typeOrTitle));
        }

        // Answers the next window of that type or title with the button of that text (null: Cancel).
        void Answer(string typeOrTitle, string button, Action<Form> look = null)
        {
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer();
            timers.Add(timer);
            // Polls every 50 ms; ticks run on the thread pumping messages, so Find and the window
            // access happen there.
            timer.Interval = 50;
            timer.Tick += delegate
            {
                Form f = Find(typeOrTitle);
                if (f == null) return;
                // Stopped on the first match, so one Answer handles exactly one window; a second
                // window of the same kind needs another Answer.
                timer.Stop();
                // look runs before the button is pressed, while the window's controls still hold
                // their values.
                if (look != null) look(f);
                // Null takes the form's CancelButton; text takes the first button, depth first,
                // whose caption with & markers removed equals it, and First throws inside the tick
                // if there is none.
                Button b = button == null ? (Button)f.CancelButton
                    : Buttons(f).First(c => c.Text.Replace("&", "") == button);
                // Posted with BeginInvoke, so the tick returns before the button's handler runs
                // and possibly closes the window or opens another modal one.
                f.BeginInvoke((MethodInvoker)b.PerformClick);
            };
            timer.Start();
        }

        static IEnumerable<Button> Buttons(Control c)
        {
            // Pre-order walk: each child button comes out before the buttons nested inside that
            // child, at any depth.
            foreach (Control child in c.Controls)
            {
                if (child is Button) yield return (Button)child;
                foreach (Button b in Buttons(child)) yield return b;
            }
        }

        /// <summary>Paper of the given grey with rows of black words, turned by degrees, on a dark frame of border pixels.</summary>
        string Page(string name, float degrees, int border, int paper, ImageFormat format, int width = 500)
        {
            // Paper is 1.3 times as tall as wide: width 500 gives 500x650 paper, and border 40
            // makes the bitmap 580x730.
            int height = width * 13 / 10;
            string file = Path.Combine(dir, name);
            // Seeded from the name's length, so the word pattern is the same on every run and for
            // names of equal length.
            Random rnd = new Random(name.Length);
            using (Bitmap page = new Bitmap(width + 2 * border, height + 2 * border, PixelFormat.Format24bppRgb))
            using (Graphics g = Graphics.FromImage(page))
            using (Brush paperBrush = new SolidBrush(Color.FromArgb(paper, paper, paper)))
            {
                // The frame colour only shows where border is above zero.
                g.Clear(Color.FromArgb(30, 30, 30));
                g.FillRectangle(paperBrush, border, border, width, height);
                // The red 20x20 mark sits centred 10 px below the paper's top and is drawn before
                // the rotation, so it stays upright; tests sample it at half width, 20 px down.
                g.FillRectangle(Brushes.Red, border + width / 2 - 10, border + 10, 20, 20);
                // Rotation about the bitmap's centre; it applies only to the word rows drawn after
                // it, not to the paper or the mark.
                g.TranslateTransform(page.Width / 2, page.Height / 2);
                g.RotateTransform(-degrees);
                g.TranslateTransform(-page.Width / 2, -page.Height / 2);
                // Rows fill the middle three quarters, one every width/25 px; for width 500 that
                // is 20 px apart, words 8 px tall, 10 to 40 px long and 6 px apart.
                for (int y = border + height / 8; y < border + height * 7 / 8; y += width / 25)
                    for (int x = border + width / 8; x < border + width * 7 / 8; )
                    {
                        int len = width / 50 + rnd.Next(width / 16);
                        // Math.Min cuts the last word of a row at the right margin, at seven
                        // eighths of the width.
                        g.FillRectangle(Brushes.Black, x, y, Math.Min(len, border + width * 7 / 8 - x), width / 70 + 1);
                        x += len + width / 80;
                    }
                page.Save(file, format);
            }
            return file;
        }

        void Load(int book, params string[] files)
        {
            // New books are added through the menu until the index exists, so Load(1, ...) on a
            // fresh form creates the second book itself.
            DualThumbnails books = Field<DualThumbnails>(form, "dualThumbBook");
            while (books.books.Count <= book)
                Field<ToolStripMenuItem>(form, "newBookToolStripMenuItem").PerformClick();
            bool completed = false;
            EventHandler done = delegate { completed = true; };
            books.LoadCompleted += done;
            // While LoadPages runs, anything it posts to the current SynchronizationContext goes
            // to posts; the old context is put back at once, and Pump calls RunPosts on this
            // thread each pass until LoadCompleted has been raised.
            PostQueue posts = new PostQueue();
            SynchronizationContext old = SynchronizationContext.Current;
            SynchronizationContext.SetSynchronizationContext(posts);
            books.LoadPages(book, files);
            SynchronizationContext.SetSynchronizationContext(old);
            Pump(() => { posts.RunPosts(); return completed; });
            // Unhooked so a later load on the same books doesn't flip this call's flag.
            books.LoadCompleted -= done;
        }

        /// <summary>The book's settings, with the output under dir/out.</summary>
        FilterProperties Prop(int book)
        {
            // Every test calls this for each book it runs, since it is what points the output at
            // the folder Dispose removes.
            FilterProperties p = Field<List<FilterProperties>>(form, "pprop")[book];
            p.nameProp.Destination = Path.Combine(dir, "out");
            return p;
        }

        string Status()
        {
            // runStatus is compared through its text, as "Running", "Pause" and "Stoped".
            return Field<object>(form, "runStatus").ToString();
        }

        void Click(string item)
        {
            // PerformClick runs the handler synchronously; DoEvents then handles what it queued.
            Field<ToolStripMenuItem>(form, item).PerformClick();
            Application.DoEvents();
        }

        /// <summary>Starts the run and answers the message box the worker posts at its end.</summary>
        Thread Run()
        {
            // Armed before the click; its look marks the run as ended when the worker's closing
            // box appears.
            Answer("Process Conteol", "OK", f => ended = true);
            Click("runBatchToolStripMenuItem");
            // Read after the click, whose handler starts the worker.
            return Field<Thread>(form, "tProc");
        }

        // A pause is taken only while the worker is running (not waiting on the viewer), so the
        // button is pressed again, as a user would, until the worker has suspended itself.
        void Pause(Thread worker)
        {
            // The condition is re-run every pump pass: it clicks only while running with no
            // suspend request pending, so a pending request is never toggled back, and it finishes
            // once the status reads Pause and the thread's state has the Suspended bit.
            Pump(() =>
            {
                if (Status() == "Running" && !Field<bool>(form, "SuspendRequested"))
                    Click("runBatchToolStripMenuItem");
                return Status() == "Pause" && (worker.ThreadState & ThreadState.Suspended) != 0;
            });
        }

        string[] Written(string book)
        {
            string folder = Path.Combine(dir, "out", book);
            // A missing folder gives an empty array, so polling before the first page is written
            // is fine; names are sorted for stable comparison.
            return Directory.Exists(folder) ? Directory.GetFiles(folder).Select(Path.GetFileName).OrderBy(n => n).ToArray() : new string[0];
        }

        static Bitmap Read(string file)
        {
            // The file is copied into a MemoryStream that lives with the Bitmap, so the file
            // itself is not held open and Dispose can delete the folder.
            return new Bitmap(new MemoryStream(File.ReadAllBytes(file)));
        }

        static FilterProperties.cropBorder Border(int x, int y, int width, int height)
        {
            FilterProperties.cropBorder b = new FilterProperties.cropBorder();
            b.X = x; b.Y = y; b.Width = width; b.Height = height;
            return b;
        }

        static float Skew(Bitmap page)
        {
            // Runs the deskew filter only to read the skew field it holds after Apply; the
            // straightened image is discarded.
            AutoDeskew deskew = new AutoDeskew(InterpolationMethod.Bilinear);
            deskew.Apply(page).Dispose();
            return deskew.skew;
        }

        [Fact]
        public void TwoBooksRunThroughTheirFiltersAndArePutUnderTheNamingRule()
        {
            // Book 1 gets grey-200 JPEG pages: one straight, one turned 4 degrees, one inside a 40
            // px dark frame.
            Load(0, Page("a1.jpg", 0, 0, 200, ImageFormat.Jpeg), Page("a2.jpg", 4, 0, 200, ImageFormat.Jpeg), Page("a3.jpg", 0, 40, 200, ImageFormat.Jpeg));
            Load(1, Page("b1.tif", -3, 0, 255, ImageFormat.Tiff), Page("b2.tif", 0, 30, 255, ImageFormat.Tiff));
            FilterProperties a = Prop(0);
            a.nameProp.Prefix = "A";
            // With three digits, start 5 and step 2, the three pages are named A005_x, A007_x and
            // A009_x.
            a.nameProp.Digit = 3;
            a.nameProp.Start = 5;
            a.nameProp.Step = 2;
            a.nameProp.Suffix = "_x";
            a.filProp.ImageFilter.Deskew = true;
            a.filProp.ImageFilter.AutoLevel = true;
            a.filProp.ImageFilter.BlackBorderRemove = true;
            a.filProp.BlackBorderSize = 0;
            FilterProperties b = Prop(1);
            b.nameProp.Prefix = "B";
            b.filProp.ImageFormat = ImageFormat.Tiff;
            b.filProp.ImageFilter.Deskew = true;
            b.filProp.ImageFilter.Crop = true;
            // The left page is cut to 400x500 and the right to 420x520; B0001 is the left page and
            // B0002 the right, as checked below.
            b.filProp.CropLeftBorder = Border(50, 60, 400, 500);
            b.filProp.CropRightBorder = Border(20, 30, 420, 520);

            Thread worker = Run();
            Pump(() => ended && !worker.IsAlive);

            Assert.Equal(new[] { "A005_x.jpg", "A007_x.jpg", "A009_x.jpg" }, Written("Book 1"));
            // With only a prefix set, the numbers take four digits from 1.
            Assert.Equal(new[] { "B0001.tif", "B0002.tif" }, Written("Book 2"));
            DualThumbnails books = Field<DualThumbnails>(form, "dualThumbBook");
            // FileOutList holds full paths, so only the file names are compared.
            Assert.Equal(new[] { "A005_x.jpg", "A007_x.jpg", "A009_x.jpg" }, books.books[0].FileOutList.Select(f => Path.GetFileName(f)));
            Assert.Equal(2, books.books[1].FileOutList.Count);
            string outA = Path.Combine(dir, "out", "Book 1"), outB = Path.Combine(dir, "out", "Book 2");
            using (Bitmap turned = Read(Path.Combine(outA, "A007_x.jpg")))
            using (Bitmap bordered = Read(Path.Combine(outA, "A009_x.jpg")))
            {
                Assert.InRange(Skew(turned), -0.5f, 0.5f);
                // Levels stretch the grey paper to white, and the dark frame is gone.
                Assert.True(bordered.GetPixel(bordered.Width / 2, bordered.Height - 30).R > 240);
                // Pixel (5,5) lies in what was the grey-30 frame of a3, so a bright value there
                // shows the frame was removed.
                Assert.True(bordered.GetPixel(5, 5).R > 240);
            }
            using (Bitmap left = Read(Path.Combine(outB, "B0001.tif")))
            using (Bitmap right = Read(Path.Combine(outB, "B0002.tif")))
            {
                Assert.Equal(new Size(400, 500), left.Size);
                Assert.Equal(new Size(420, 520), right.Size);
            }
            // After the run both viewers still hold an image, the status reads Stoped and the PDF
            // menu is enabled again.
            Assert.NotNull(Field<PictureControl.PicViewControl>(form, "picViewL").Image);
            Assert.NotNull(Field<PictureControl.PicViewControl>(form, "picViewR").Image);
            Assert.Equal("Stoped", Status());
            Assert.True(Field<ToolStripMenuItem>(form, "pDFManagerToolStripMenuItem").Enabled);
        }

        [Fact]
        public void EachBookIsWrittenInItsFormatAndColourMode()
        {
            // Book: format, colour depth.
            object[][] modes = {
                new object[] { ImageFormat.Jpeg, PixelFormat.Format24bppRgb },
                new object[] { ImageFormat.Jpeg, PixelFormat.Format8bppIndexed },
                new object[] { ImageFormat.Jpeg, PixelFormat.Format1bppIndexed },
                new object[] { ImageFormat.Tiff, PixelFormat.Format24bppRgb },
                new object[] { ImageFormat.Tiff, PixelFormat.Format8bppIndexed },
                new object[] { ImageFormat.Tiff, PixelFormat.Format1bppIndexed },
            };
            for (int i = 0; i < modes.Length; i++)
            {
                // Each of the six books gets one 300-wide PNG with grey-220 paper, at 150 DPI in
                // its own format and depth.
                Load(i, Page("m" + i + ".png", 0, 0, 220, ImageFormat.Png, 300));
                FilterProperties p = Prop(i);
                p.filProp.ImageFormat = (ImageFormat)modes[i][0];
                p.filProp.PixelFormat = (PixelFormat)modes[i][1];
                p.filProp.ImageDPI = 150;
            }
            Thread worker = Run();
            Pump(() => ended && !worker.IsAlive);
            // The page is given the set resolution before it is saved (GDI+ under Mono writes none
            // into the file), and the viewer shows it with it.
            Assert.Equal(150f, Field<PictureControl.PicViewControl>(form, "picViewL").Image.HorizontalResolution);

            string[] files = { "Book 1/0001.jpg", "Book 2/0001.jpg", "Book 3/0001.jpg", "Book 4/0001.tif", "Book 5/0001.tif", "Book 6/0001.tif" };
            // JPEG files start FF D8; the TIFF pages are expected in little-endian byte order,
            // starting "II".
            byte[] jpeg = { 0xFF, 0xD8 }, tiff = { 0x49, 0x49 };
            byte[][] magic = { jpeg, jpeg, jpeg, tiff, tiff, tiff };
            for (int i = 0; i < files.Length; i++)
            {
                string file = Path.Combine(dir, "out", files[i]);
                Assert.Equal(magic[i], File.ReadAllBytes(file).Take(2).ToArray());
                // Compared by reference, which works because magic holds the same two array
                // objects.
                if (magic[i] == tiff)
                {
                    // The TIFF's own tags: bits per sample, samples per pixel and the set resolution.
                    using (BitMiracle.LibTiff.Classic.Tiff t = BitMiracle.LibTiff.Classic.Tiff.Open(file, "r"))
                    {
                        int bits = t.GetField(BitMiracle.LibTiff.Classic.TiffTag.BITSPERSAMPLE)[0].ToInt();
                        int samples = t.GetField(BitMiracle.LibTiff.Classic.TiffTag.SAMPLESPERPIXEL)[0].ToInt();
                        // The depth is bits times samples: 8x3 for 24-bit RGB, 8x1 for 8-bit
                        // indexed, 1x1 for 1-bit.
                        Assert.Equal(System.Drawing.Image.GetPixelFormatSize((PixelFormat)modes[i][1]), bits * samples);
                        Assert.Equal(150f, t.GetField(BitMiracle.LibTiff.Classic.TiffTag.XRESOLUTION)[0].ToFloat());
                    }
                }
                using (Bitmap b = Read(file))
                {
                    // The mark is sampled inside the red square, 20 px down at half width; the
                    // paper is sampled near the bottom-left corner, outside the word rows.
                    Color mark = b.GetPixel(b.Width / 2, 20), paper = b.GetPixel(10, b.Height - 10);
                    switch ((PixelFormat)modes[i][1])
                    {
                        case PixelFormat.Format24bppRgb:
                            // In colour the mark stays red.
                            Assert.True(mark.R > 200 && mark.G < 60, files[i]);
                            break;
                        case PixelFormat.Format8bppIndexed:
                            // An 8-bit JPEG must read back as 8-bit indexed; paper stays near 220
                            // and the mark turns grey, with R equal to G.
                            if (magic[i] == jpeg)
                                Assert.Equal(PixelFormat.Format8bppIndexed, b.PixelFormat);
                            Assert.InRange(paper.R, 210, 230);
                            Assert.Equal(mark.R, mark.G);
                            break;
                        default:
                            // In 1-bit the paper becomes white and the red mark falls to near
                            // black.
                            Assert.True(paper.R > 240 && mark.R < 20 && Math.Abs(mark.R - mark.G) < 20, files[i]);
                            break;
                    }
                }
            }
        }

        [Fact]
        public void FiltersRunInTheirFixedOrderAndTheProgressReachesItsEnd()
        {
            // One 300-wide page turned 2 degrees inside a 20 px frame, with all ten filters
            // switched on.
            Load(0, Page("o.png", 2, 20, 200, ImageFormat.Png, 300));
            FilterProperties p = Prop(0);
            FilterProperties.imageFilter all = new FilterProperties.imageFilter();
            all.Rotation = all.Deskew = all.AutoLevel = all.Crop = all.BrightnessContrast = all.Sharpen = true;
            all.Background = all.BlackBorderRemove = all.Despeckle = all.Resize = true;
            p.filProp.ImageFilter = all;
            p.filProp.LeftRotation = 90;
            p.filProp.CropLeftBorder = Border(10, 10, 300, 200);
            p.filProp.ResizeWidth = 150;
            p.filProp.ResizeHeight = 150;
            ProgressLabel bar = Field<ProgressLabel>(form, "pgLblLeft");
            List<string> steps = new List<string>();
            int top = 0;
            // Records each caption the bar shows, skipping repeats, and once loading of o.png has
            // begun keeps the highest value the bar reached.
            bar.BackgroundImageChanged += delegate
            {
                lock (steps)
                {
                    if (steps.Count == 0 || steps[steps.Count - 1] != bar.Caption) steps.Add(bar.Caption);
                    if (steps.Contains("Loading o.png")) top = Math.Max(top, bar.Value);
                }
            };
            // The run is made on the form's own thread: from the worker, the bar's drawing is
            // posted, and steps this short would be drawn together.
            Answer("Process Conteol", "OK", f => ended = true);
            // Invoke returns only when runBatch does; Pump then waits for the end box Answer
            // presses.
            typeof(FormMain).GetMethod("runBatch", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, null);
            Pump(() => ended);

            string[] order = { "Loading o.png", "Rotating", "Deskew", "Auto-level", "Cropping", "Brightness and Contrast", "Sharpen",
                "Remove Background", "Black Border Remove", "Despeckle", "Resize", "Convert Color", "Saving" };
            lock (steps)
            {
                // Captions before the page's loading are skipped; the next thirteen must be
                // exactly this sequence.
                Assert.Equal(order, steps.SkipWhile(c => c != order[0]).Take(order.Length));
                // Ten filters, saving and showing: the bar ends full.
                Assert.Equal(12, bar.Maximum);
                Assert.Equal(12, top);
            }
            using (Bitmap b = Read(Path.Combine(dir, "out", "Book 1", "0001.jpg")))
                Assert.Equal(new Size(150, 100), b.Size);
        }

        [Fact]
        public void PauseResumeAndStopActInTheMiddleOfARun()
        {
            string[] pages = new string[16];
            // Sixteen 900-wide pages, turned 0, 1 and 2 degrees in turn, so each page takes time
            // and a pause lands between writes.
            for (int i = 0; i < pages.Length; i++)
                pages[i] = Page("p" + i.ToString("00") + ".png", i % 3, 0, 230, ImageFormat.Png, 900);
            Load(0, pages);
            Prop(0).filProp.ImageFilter.Deskew = true;
            Thread worker = Run();

            // Waiting for the first written page makes the pause fall in the middle of the run.
            Pump(() => Written("Book 1").Length > 0);
            Pause(worker);
            int done = Written("Book 1").Length;
            // No new file over 700 ms shows the worker really is held.
            DateTime wait = DateTime.Now.AddMilliseconds(700);
            Pump(() => DateTime.Now > wait);
            Assert.Equal(done, Written("Book 1").Length);
            // While paused the stop button is hidden and the main progress bar stays shown.
            Assert.False(Field<Button>(form, "btnStop").Visible);
            Assert.True(Field<ToolStripProgressBar>(form, "toolProgressMain").Visible);

            // A second press of Run/Pause resumes the run.
            Click("runBatchToolStripMenuItem");
            Assert.Equal("Running", Status());
            // Stop, then No: the run goes on and the Run/Pause button still pauses it.
            Answer("Run Batch", "No");
            Click("stopProcessToolStripMenuItem");
            Assert.Equal("Running", Status());
            Pause(worker);
            Assert.True(Written("Book 1").Length > done);
            Click("runBatchToolStripMenuItem");

            // Yes ends the run inside the click: the worker is gone, and some but not all pages
            // were written after the resume.
            Answer("Run Batch", "Yes");
            Click("stopProcessToolStripMenuItem");
            Assert.False(worker.IsAlive);
            Assert.Equal("Stoped", Status());
            Assert.InRange(Written("Book 1").Length, done + 1, pages.Length - 1);
            Assert.False(Field<Button>(form, "btnStop").Visible);
        }

        [Fact]
        public void TheRunChangesTheFormsLabelsStatusButtonsAndMenusOnlyOnTheFormsThread()
        {
            string[] pages = new string[6];
            for (int i = 0; i < pages.Length; i++)
                pages[i] = Page("t" + i + ".png", 0, 0, 230, ImageFormat.Png, 600);
            Load(0, pages);
            Prop(0);
            // seen records a control's name only when its event is raised on a thread other than
            // the test's own.
            Thread ui = Thread.CurrentThread;
            List<string> elsewhere = new List<string>();
            Action<string> seen = name => { if (Thread.CurrentThread != ui) lock (elsewhere) elsewhere.Add(name); };
            foreach (string name in new[] { "lblFileLeft", "lblLeftOut", "lblFileRight", "lblRightOut" })
                Field<Label>(form, name).TextChanged += delegate { seen(name); };
            Field<ToolStripStatusLabel>(form, "toolStatusLabelProgress").TextChanged += delegate { seen("status"); };
            Field<Button>(form, "btnRunBatch").EnabledChanged += delegate { seen("btnRunBatch"); };
            Field<Button>(form, "btnStop").VisibleChanged += delegate { seen("btnStop"); };
            foreach (string name in new[] { "pDFManagerToolStripMenuItem", "stopProcessToolStripMenuItem" })
                Field<ToolStripMenuItem>(form, name).EnabledChanged += delegate { seen(name); };

            Thread worker = Run();
            // A pause and resume are included, so the changes they make to the form are checked
            // too.
            Pause(worker);
            Click("runBatchToolStripMenuItem");
            Pump(() => ended && !worker.IsAlive);
            Assert.Equal(pages.Length, Written("Book 1").Length);
            Assert.Empty(elsewhere);
            // With six pages the last one, t5.png, is shown as the right-hand file.
            Assert.Equal("t5.png", Path.GetFileName(Field<Label>(form, "lblFileRight").Text));
        }

        [Fact]
        public void LevelAndDeskewModesChosenInTheSettingDialogAreTheOnesTheBatchApplies()
        {
            // Both pages are turned 4 degrees on grey-180 paper, so the deskew and level choices
            // are visible in the output.
            string left = Page("l.png", 4, 0, 180, ImageFormat.Png), right = Page("r.png", 4, 0, 180, ImageFormat.Png);
            Load(0, left, right);
            FilterProperties p = Prop(0);
            p.filProp.ImageFilter.Deskew = true;
            p.filProp.ImageFilter.AutoLevel = true;
            p.filProp.LevelMin = 100;
            p.filProp.LevelMax = 200;

            // The dialog is given the form's own lists and configuration, plus the captions it
            // shows.
            Setting dlg = new Setting();
            dlg.dProp = Field<List<FilterProperties>>(form, "pprop");
            dlg.config = Field<Configure>(form, "pconf");
            dlg.recenter = Field<List<int>>(form, "recent_prop");
            dlg.prop_index = 0;
            dlg.BookName = "Book 1";
            dlg.FileLeft = left;
            dlg.FileRight = right;
            Setting.StrSetting s = new Setting.StrSetting();
            s.Setting = "Setting";
            s.ProfileCommand = new[] { "Existing", "Save", "Save as", "Delete" };
            s.CropProp = new[] { "Crop", "Pad", "W", "H" };
            dlg.strSetting = s;
            dlg.Show();
            // Waits until the dialog is enabled and its wait window hidden before touching its
            // controls.
            Pump(() => dlg.Enabled && !Field<Form>(dlg, "frmWait").Visible);
            // Level mode 1, deskew off on the left and on on the right; the destination text is
            // filled in so OK keeps the output under the test folder.
            Field<ComboBox>(dlg, "cmbLevel").SelectedIndex = 1;
            Field<CheckBox>(dlg, "chkDeskewLeft").Checked = false;
            Field<CheckBox>(dlg, "chkDeskewRight").Checked = true;
            Field<TextBox>(dlg, "txtDesination").Text = p.nameProp.Destination;
            Field<Button>(dlg, "btnOK").PerformClick();
            Assert.Equal(DialogResult.OK, dlg.DialogResult);
            dlg.Dispose();

            Thread worker = Run();
            Pump(() => ended && !worker.IsAlive);
            using (Bitmap l = Read(Path.Combine(dir, "out", "Book 1", "0001.jpg")))
            using (Bitmap r = Read(Path.Combine(dir, "out", "Book 1", "0002.jpg")))
            {
                // Left: fixed angle 0, so still turned; right: straightened.
                Assert.InRange(Math.Abs(Skew(l)), 3f, 5f);
                Assert.InRange(Skew(r), -0.5f, 0.5f);
                // Manual levels map 100..200 onto 0..255: paper 180 becomes 204, not white.
                Assert.InRange((int)l.GetPixel(l.Width / 2, l.Height - 15).R, 196, 212);
            }
        }

        [Fact]
        public void ThePdfButtonOpensTheEbookMakerWithTheRunsBooksAndPages()
        {
            Load(0, Page("e1.png", 0, 0, 255, ImageFormat.Png, 200), Page("e2.png", 0, 0, 255, ImageFormat.Png, 200), Page("e3.png", 0, 0, 255, ImageFormat.Png, 200));
            Load(1, Page("f1.png", 0, 0, 255, ImageFormat.Png, 200));
            Prop(0);
            Prop(1);
            // With the second book unchecked, only Book 1 should reach the ebook maker.
            Field<DualThumbnails>(form, "dualThumbBook").books[1].Bar.Checked = false;
            Thread worker = Run();
            Pump(() => ended && !worker.IsAlive);

            List<frmEbookCreator.Book> handed = null;
            string folder = null;
            // The look reads the handed-over books and destination before Close is pressed.
            Answer("frmEbookCreator", "Close", f =>
            {
                handed = Field<List<frmEbookCreator.Book>>(f, "booksAll");
                folder = Field<TextBox>(f, "txtDestination").Text;
            });
            // The ebook maker's window is answered by the timer armed above, so the asserts run
            // once the click has returned.
            Field<Button>(form, "btnPDF").PerformClick();
            Assert.Single(handed);
            Assert.Equal("Book 1", handed[0].name);
            Assert.Equal(Field<DualThumbnails>(form, "dualThumbBook").books[0].FileOutList, handed[0].fileNames);
            Assert.Equal(3, handed[0].fileNames.Count);
            Assert.Equal(Path.Combine(dir, "out"), folder);
        }
    }
}
