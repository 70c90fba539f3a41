/*
 * Checks PicViewControl: loading keeps the control's own copy of the image, indexed and RGB images
 * draw at fitted size, and each view mode sets its own scroll bars. Crop and eyedropper mouse
 * input is mapped from screen to image coordinates, and loading from a worker thread lands on the
 * UI thread. The Mouse subclass calls the protected mouse handlers directly, so the drag tests
 * need no shown window.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Threading;
using System.Windows.Forms;
using PictureControl;
using Xunit;

namespace Tests
{
    /// <summary>
    /// Tests in one named xUnit collection do not run in parallel with each other.
    /// </summary>
    [Collection("BravoLio")]
    public class PicViewControlTests
    {
        // Opens the protected mouse handlers, as the window's mouse messages would call them.
        class Mouse : PicViewControl
        {
            public void Drag(Point from, Point to)
            {
                // Down, move and up at the same point act as a plain click; at different points
                // they act as a drag.
                OnMouseDown(new MouseEventArgs(MouseButtons.Left, 1, from.X, from.Y, 0));
                OnMouseMove(new MouseEventArgs(MouseButtons.Left, 0, to.X, to.Y, 0));
                OnMouseUp(new MouseEventArgs(MouseButtons.Left, 1, to.X, to.Y, 0));
            }
        }

        /// <summary>
        /// Returns a w x h bitmap: a 24bpp one cleared to red, or an indexed one whose every pixel
        /// is palette index 0. GDI+ cannot create a Graphics on an indexed format, so those pixels
        /// are written through LockBits instead.
        /// </summary>
        static Bitmap Filled(PixelFormat format, int w, int h)
        {
            Bitmap b = new Bitmap(w, h, format);
            if (format == PixelFormat.Format24bppRgb)
            {
                using (Graphics g = Graphics.FromImage(b)) g.Clear(Color.Red);
                return b;
            }
            // Indexed: every pixel is index 0, painted dark grey through the palette.
            ColorPalette pal = b.Palette;
            pal.Entries[0] = Color.FromArgb(40, 40, 40);
            // The other entries are white, so a wrong index would read white instead of dark grey.
            for (int i = 1; i < pal.Entries.Length; i++) pal.Entries[i] = Color.White;
            b.Palette = pal;
            BitmapData d = b.LockBits(new Rectangle(0, 0, w, h), ImageLockMode.WriteOnly, format);
            // A zeroed buffer of Stride * h bytes sets every pixel to index 0, in both the 1-bit
            // and the 8-bit formats.
            System.Runtime.InteropServices.Marshal.Copy(new byte[d.Stride * h], 0, d.Scan0, d.Stride * h);
            b.UnlockBits(d);
            return b;
        }

        [Fact]
        public void LoadImageKeepsItsOwnCopyThatOutlivesTheCallersBitmap()
        {
            PicViewControl view = new PicViewControl();
            Bitmap mine = Filled(PixelFormat.Format8bppIndexed, 30, 20);
            int changed = 0;
            view.ImageChanged += delegate { changed++; };
            view.LoadImage(mine);
            // The caller's bitmap is disposed before the control's image is read, so the reads
            // below succeed only on the control's own copy.
            mine.Dispose();
            Assert.Equal(1, changed);
            Assert.Equal(PixelFormat.Format8bppIndexed, view.ImageBitmap.PixelFormat);
            // The pixel reads back as palette entry 0, so the copy kept both the indexed format
            // and the palette.
            Assert.Equal(Color.FromArgb(40, 40, 40).ToArgb(), view.ImageBitmap.GetPixel(5, 5).ToArgb());
            view.ClearImage = true;
            Assert.Null(view.ImageBitmap);
        }

        [Theory]
        [InlineData(PixelFormat.Format1bppIndexed)]
        [InlineData(PixelFormat.Format8bppIndexed)]
        [InlineData(PixelFormat.Format24bppRgb)]
        public void ShowsOneEightAndTwentyFourBitImagesFittedToThePage(PixelFormat format)
        {
            using (Form f = new Form())
            {
                PicViewControl view = new PicViewControl();
                view.Size = new Size(200, 200);
                f.Controls.Add(view);
                f.Show();
                view.LoadImage(Filled(format, 400, 100));
                view.ViewDisplay(PicViewControl.ViewType.FitPage);
                // DrawToBitmap renders what the control paints, including the centred image and
                // the empty area around it.
                using (Bitmap screen = new Bitmap(200, 200))
                {
                    view.DrawToBitmap(screen, new Rectangle(0, 0, 200, 200));
                    Color want = format == PixelFormat.Format24bppRgb ? Color.Red : Color.FromArgb(40, 40, 40);
                    // Fitted 400x100 -> 200x50, centred: rows 75-124 show the image, row 20 does not.
                    Assert.Equal(want.ToArgb(), screen.GetPixel(100, 100).ToArgb());
                    Assert.NotEqual(want.ToArgb(), screen.GetPixel(100, 20).ToArgb());
                }
            }
        }

        [Fact]
        public void EachFitModeAfterActualSizeShowsThePageWithinTheVisibleArea()
        {
            using (Form f = new Form())
            {
                PicViewControl view = new PicViewControl();
                view.Size = new Size(200, 200);
                f.Controls.Add(view);
                f.Show();
                // A tall page, larger than the viewer: at actual size both bars are shown.
                view.LoadImage(new Bitmap(400, 600, PixelFormat.Format24bppRgb));
                view.ViewDisplay(PicViewControl.ViewType.Actual);
                Assert.True(view.VerticalScroll.Visible && view.HorizontalScroll.Visible);

                view.ViewDisplay(PicViewControl.ViewType.FitPage);
                Assert.False(view.VerticalScroll.Visible || view.HorizontalScroll.Visible);
                // Fit page scales 400x600 by 1/3 to about 133x200, so the height fills the viewer
                // and no bar is needed.
                Assert.Equal(200, view.AutoScrollMinSize.Height);
                // Fit width: the vertical bar takes its width, the page the rest.
                view.ViewDisplay(PicViewControl.ViewType.FitWidth);
                Assert.True(view.VerticalScroll.Visible);
                Assert.False(view.HorizontalScroll.Visible);
                // At the reduced width the page's height exceeds 200 (600 scaled by about one
                // half), which is why the vertical bar appears.
                Assert.Equal(200 - SystemInformation.VerticalScrollBarWidth, view.AutoScrollMinSize.Width);
                view.ViewDisplay(PicViewControl.ViewType.FitHeight);
                Assert.False(view.VerticalScroll.Visible || view.HorizontalScroll.Visible);
                // For this tall page, fit height gives the same 200-pixel height as fit page.
                Assert.Equal(200, view.AutoScrollMinSize.Height);
            }
        }

        [Fact]
        public void DraggingTheCropFrameReportsItInImageCoordinates()
        {
            Mouse view = new Mouse();
            view.Size = new Size(200, 200);
            view.LoadImage(new Bitmap(400, 400, PixelFormat.Format24bppRgb));
            view.ViewDisplay(PicViewControl.ViewType.FitPage);
            // At the FitPage scale of 0.5, this frame shows on screen from (50,50) to (100,100).
            view.CropRect = new Rectangle(100, 100, 100, 100);
            view.ShowCrop = true;
            object reported = null;
            view.CropPointChange += delegate (object sender, EventArgs e) { reported = sender; };

            // Shown at half size: the body moves by 10 screen pixels = 20 image pixels.
            view.Drag(new Point(75, 75), new Point(85, 75));
            Assert.Equal(new Rectangle(120, 100, 100, 100), reported);
            // The bottom-right handle (screen 110,100) is pulled out past the image's edge: the frame stops at it.
            view.Drag(new Point(110, 100), new Point(300, 300));
            // The frame now shows from screen (60,50) to (110,100), so (110,100) is its
            // bottom-right handle. Screen (300,300) is image (600,600), clamped to the 400x400
            // edge, which gives 400-120=280 wide and 400-100=300 tall.
            Assert.Equal(new Rectangle(120, 100, 280, 300), view.CropRect);
        }

        [Fact]
        public void EyedropperClickSendsThePointInImageCoordinates()
        {
            Mouse view = new Mouse();
            view.Size = new Size(200, 200);
            view.LoadImage(new Bitmap(400, 400, PixelFormat.Format24bppRgb));
            view.ShowEyeDrop = true;
            object clicked = null;
            view.Point_Change += delegate (object sender, EventArgs e) { clicked = sender; };
            view.Drag(new Point(50, 150), new Point(50, 150));
            // With no ViewDisplay call, screen (50,150) maps to image (100,300), the same
            // half-size scale that FitPage gives here.
            Assert.Equal(new Point(100, 300), clicked);
        }

        [Fact]
        public void LoadImageFromAWorkerThreadIsDoneOnTheControlsThread()
        {
            using (Form f = new Form())
            {
                PicViewControl view = new PicViewControl();
                f.Controls.Add(view);
                f.Show();
                int uiThread = Thread.CurrentThread.ManagedThreadId, loadedOn = -1;
                view.ImageChanged += delegate { loadedOn = Thread.CurrentThread.ManagedThreadId; };
                Bitmap loaded = null;
                // The worker calls LoadImage off the UI thread. The ImageChanged handler then
                // records which thread it actually ran on.
                Thread worker = new Thread(delegate ()
                {
                    view.LoadImage(new Bitmap(10, 10, PixelFormat.Format24bppRgb));
                    loaded = view.ImageBitmap;
                });
                worker.Start();
                while (worker.IsAlive) Application.DoEvents();
                Assert.NotNull(loaded);
                Assert.Equal(uiThread, loadedOn);
            }
        }
    }
}
