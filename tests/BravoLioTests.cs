/*
 * Drives the BravoLio main form end to end. Each test draws a synthetic page into a shared temp
 * folder and opens it through the form's own Open item and file dialog. It then clicks menu and
 * toolbar items by their private field names and reads private state back by reflection: source
 * bitmap, viewer, log, status label and histogram. File dialogs are modal, so Answer starts a
 * watcher thread before the click, and that thread fills in and confirms the dialog once it
 * appears. Each test deletes the files it made.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Globalization;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using PictureControl;
using Xunit;

namespace Tests
{
    /// <summary>
    /// Every class naming the "BravoLio" collection is run by xUnit in sequence with the others in
    /// it, not in parallel.
    /// </summary>
    [Collection("BravoLio")]
    public class BravoLioTests
    {
        // A folder of its own, so the file dialogs list little.
        static readonly string Dir = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "bravolio-tests")).FullName;

        /// <summary>
        /// Reads a private instance field of the object's runtime type; a wrong name makes GetField
        /// return null, and the call then throws.
        /// </summary>
        static object Field(object o, string name)
        {
            // Only fields declared on that type itself are found, not private fields of its base
            // classes.
            return o.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(o);
        }

        static void Click(object form, string item)
        {
            ((ToolStripItem)Field(form, item)).PerformClick();
        }

        /// <summary>
        /// The lookup goes through typeof(FileDialog) rather than dlg.GetType(), because the fields
        /// live on that base class and private base fields are not returned for OpenFileDialog or
        /// SaveFileDialog.
        /// </summary>
        static object Dialog(FileDialog dlg, string name)
        {
            return typeof(FileDialog).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(dlg);
        }

        // Fills in Mono's managed file dialog once it shows, then presses its Open/Save button.
        static void Answer(FileDialog dlg, string path)
        {
            // Only the folder goes here; the full path is typed into the name box later.
            dlg.InitialDirectory = Path.GetDirectoryName(path);
            Thread watcher = new Thread(delegate ()
            {
                // Polls every 100 ms, up to 300 times (about 30 s), then gives up silently.
                for (int i = 0; i < 300; i++)
                {
                    Thread.Sleep(100);
                    Form shown = (Form)Dialog(dlg, "form");
                    // BeginInvoke needs a window handle, so polling goes on until the form exists,
                    // is visible and has one.
                    if (shown == null || !shown.Visible || !shown.IsHandleCreated) continue;
                    // An extra pause lets the dialog finish filling its file list before the name
                    // is typed.
                    Thread.Sleep(300);
                    // The dialog's controls belong to the UI thread, which is inside the dialog's
                    // modal loop, so the typing and the button press are posted there.
                    shown.BeginInvoke((MethodInvoker)delegate
                    {
                        ((ComboBox)Dialog(dlg, "fileNameComboBox")).Text = path;
                        ((Button)Dialog(dlg, "openSaveButton")).PerformClick();
                    });
                    // Answers one dialog only; a second Save As needs its own Answer call.
                    return;
                }
            });
            // A background thread cannot keep the test process alive if no dialog ever shows.
            watcher.IsBackground = true;
            watcher.Start();
        }

        // A printed-looking page: rows of word blocks on light paper, turned by the given angle.
        static string Page(float angle, ImageFormat format, string ext)
        {
            // A random name keeps pages from different tests apart in the shared folder.
            string path = Path.Combine(Dir, Path.GetRandomFileName() + ext);
            using (Bitmap b = new Bitmap(600, 800, PixelFormat.Format24bppRgb))
            using (Graphics g = Graphics.FromImage(b))
            {
                g.Clear(Color.FromArgb(240, 236, 225));
                // Three transforms together turn the drawing about the page centre (300, 400), not
                // about the corner.
                g.TranslateTransform(300, 400);
                g.RotateTransform(angle);
                g.TranslateTransform(-300, -400);
                // A fixed seed gives the same word widths on every run.
                Random r = new Random(1);
                // Rows start every 24 px from y = 80 while y < 720: 27 rows, the last at 704.
                for (int y = 80; y < 720; y += 24)
                    for (int x = 60; x < 520; )
                    {
                        int w = r.Next(20, 70);
                        // Blocks are cut off at x = 540: at x = 510 a block of width 60 is drawn
                        // 30 wide.
                        g.FillRectangle(Brushes.Black, x, y, System.Math.Min(w, 540 - x), 10);
                        x += w + 10;
                    }
                b.Save(path, format);
            }
            return path;
        }

        static Form OpenPage(string path)
        {
            Form f = new BravoLio.FormMain();
            f.Show();
            // The watcher must be armed before the click, because the click blocks inside the
            // modal dialog until it is answered.
            Answer((FileDialog)Field(f, "openFileDlg"), path);
            Click(f, "openToolStripMenuItem");
            return f;
        }

        static PicViewControl View(Form f)
        {
            return (PicViewControl)Field(f, "picView");
        }

        [Fact]
        public void OpenShowsTheChosenPageImage()
        {
            string path = Page(0, ImageFormat.Png, ".png");
            using (Form f = OpenPage(path))
            {
                Bitmap shown = View(f).ImageBitmap;
                Assert.Equal(new Size(600, 800), shown.Size);
                // Blocks start at x = 60 and y = 80, so (5, 5) is bare paper, and the PNG keeps
                // its exact colour.
                Assert.Equal(Color.FromArgb(240, 236, 225).ToArgb(), shown.GetPixel(5, 5).ToArgb());
                // The viewer's Image and ImageBitmap return the same object, not two copies.
                Assert.Same(shown, View(f).Image);
            }
            File.Delete(path);
        }

        [Fact]
        public void AFilterShowsItsResultOnACopyAndWritesItsLog()
        {
            string path = Page(0, ImageFormat.Jpeg, ".jpg");
            using (Form f = OpenPage(path))
            {
                Bitmap src = (Bitmap)Field(f, "bmpSrc");
                // (100, 85) lies in the first row of blocks (y 80 to 89); it is read before the
                // filter to compare afterwards.
                Color before = src.GetPixel(100, 85);
                Click(f, "sharpenToolStripMenuItem");
                ListBox log = (ListBox)Field(f, "listLog");
                Assert.Equal(3, log.Items.Count);
                Assert.Equal("Process.Imaging.Filters.Sharpen", log.Items[0]);
                Assert.StartsWith("Inicio:", (string)log.Items[1]);
                Assert.StartsWith("Fin:", (string)log.Items[2]);
                // The viewer shows a new bitmap while the source pixel stays unchanged, so the
                // filter works on a copy.
                Assert.NotSame(src, View(f).ImageBitmap);
                Assert.Equal(before, src.GetPixel(100, 85));
            }
            File.Delete(path);
        }

        [Fact]
        public void DeskewStraightensATurnedPageAndShowsTheAngle()
        {
            string path = Page(3, ImageFormat.Png, ".png");
            using (Form f = OpenPage(path))
            {
                Click(f, "deskewToolStripMenuItem");
                string status = ((ToolStripStatusLabel)Field(f, "stbStatus")).Text;
                Assert.StartsWith("Ángulo=", status);
                // "Ángulo=" is seven characters; the rest is parsed with the current culture, so a
                // comma as decimal separator also reads.
                float angle = float.Parse(status.Substring(7), CultureInfo.CurrentCulture);
                // Only the size is checked, between 2.5 and 3.5 around the 3 degrees drawn, so
                // either sign convention passes.
                Assert.InRange(System.Math.Abs(angle), 2.5f, 3.5f);
            }
            File.Delete(path);
        }

        [Fact]
        public void RotateTurnsTheSourceSoReloadKeepsIt()
        {
            string path = Page(0, ImageFormat.Png, ".png");
            using (Form f = OpenPage(path))
            {
                Click(f, "toolStripBtRotateRight");
                // A right turn swaps the 600 by 800 page to 800 by 600.
                Assert.Equal(new Size(800, 600), View(f).ImageBitmap.Size);
                Click(f, "reloadImageToolStripMenuItem");
                // Reload still shows the turned size, so the turn was applied to the source and
                // not only to the view.
                Assert.Equal(new Size(800, 600), View(f).ImageBitmap.Size);
            }
            File.Delete(path);
        }

        [Fact]
        public void CloneMakesTheShownResultTheSourceAndCloseEmptiesTheView()
        {
            string path = Page(0, ImageFormat.Png, ".png");
            using (Form f = OpenPage(path))
            {
                Click(f, "sobelToolStripMenuItem");
                Bitmap edges = View(f).ImageBitmap;
                // The Sobel result's pixel format is kept to recognise it after Clone and Reload.
                PixelFormat format = edges.PixelFormat;
                Click(f, "cloneImageToolStripMenuItem");
                Bitmap src = (Bitmap)Field(f, "bmpSrc");
                // Clone makes a new bitmap for the source rather than sharing the shown one.
                Assert.NotSame(edges, src);
                Assert.Equal(format, src.PixelFormat);
                Click(f, "reloadImageToolStripMenuItem");
                Assert.Equal(format, View(f).ImageBitmap.PixelFormat);
                Click(f, "closeImageToolStripMenuItem");
                // Close clears both the viewer and the source field.
                Assert.Null(View(f).ImageBitmap);
                Assert.Null(Field(f, "bmpSrc"));
                // A filter chosen with no image open does nothing.
                Click(f, "sharpenToolStripMenuItem");
                Click(f, "deskewToolStripMenuItem");
                Assert.Null(View(f).ImageBitmap);
            }
            File.Delete(path);
        }

        static Bitmap Screen(Control c)
        {
            // DrawToBitmap renders the control as it would paint on screen, grid included.
            Bitmap b = new Bitmap(c.Width, c.Height);
            c.DrawToBitmap(b, new Rectangle(0, 0, c.Width, c.Height));
            return b;
        }

        static int Differ(Bitmap a, Bitmap b)
        {
            int n = 0;
            // Samples every second pixel in each direction, a quarter of them; both bitmaps must
            // be at least as large as a.
            for (int y = 0; y < a.Height; y += 2)
                for (int x = 0; x < a.Width; x += 2)
                    if (a.GetPixel(x, y) != b.GetPixel(x, y)) n++;
            return n;
        }

        [Fact]
        public void GridFollowsTheMenuAndTheHistogramFollowsTheView()
        {
            string path = Page(0, ImageFormat.Png, ".png");
            using (Form f = OpenPage(path))
            {
                Bitmap plain = Screen(View(f));
                Click(f, "showGridToolStripMenuItem");
                // Turning the grid on changes the rendering; turning it off again must give back
                // exactly the first picture.
                Assert.NotEqual(0, Differ(plain, Screen(View(f))));
                Click(f, "showGridToolStripMenuItem");
                Assert.Equal(0, Differ(plain, Screen(View(f))));

                // Paper level 240/236/225 holds most pixels: it is the peak of each channel.
                int[,] counts = (int[,])Field(Field(f, "histogram"), "counts");
                int peak = 0;
                for (int i = 0; i < 256; i++) if (counts[0, i] > counts[0, peak]) peak = i;
                Assert.Equal(240, peak);
                Click(f, "closeImageToolStripMenuItem");
                // Closing the image resets the histogram's counts to null.
                Assert.Null(Field(Field(f, "histogram"), "counts"));
            }
            File.Delete(path);
        }

        // Number of colour components in a JPEG's frame header.
        static int JpegComponents(string path)
        {
            byte[] d = File.ReadAllBytes(path);
            // Starting at 2 skips the two-byte start-of-image marker, and i + 9 < Length keeps the
            // read inside the file.
            for (int i = 2; i + 9 < d.Length; i++)
                if (d[i] == 0xFF && (d[i + 1] == 0xC0 || d[i + 1] == 0xC1 || d[i + 1] == 0xC2)) return d[i + 9];
            return -1;
        }

        [Fact]
        public void SaveAsWritesAColourJpegAndAGreyOneThroughTheGreyWriter()
        {
            string path = Page(0, ImageFormat.Png, ".png");
            string colour = Path.Combine(Dir, Path.GetRandomFileName() + ".jpg");
            string grey = Path.Combine(Dir, Path.GetRandomFileName() + ".jpg");
            using (Form f = OpenPage(path))
            {
                // Each Save As click needs its own watcher, armed before the click.
                Answer((FileDialog)Field(f, "saveFileDlg"), colour);
                Click(f, "saveAsToolStripMenuItem");
                Click(f, "sobelToolStripMenuItem");
                // The Sobel result is 8 bpp indexed, so the second save has to write a grey JPEG.
                Assert.Equal(PixelFormat.Format8bppIndexed, View(f).ImageBitmap.PixelFormat);
                Answer((FileDialog)Field(f, "saveFileDlg"), grey);
                Click(f, "saveAsToolStripMenuItem");
            }
            using (Bitmap b = new Bitmap(colour)) Assert.Equal(new Size(600, 800), b.Size);
            Assert.Equal(3, JpegComponents(colour));
            using (Bitmap b = new Bitmap(grey)) Assert.Equal(new Size(600, 800), b.Size);
            // A grey JPEG has one component, against three for the colour one.
            Assert.Equal(1, JpegComponents(grey));
            File.Delete(path);
            File.Delete(colour);
            File.Delete(grey);
        }
    }
}
