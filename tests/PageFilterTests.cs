/*
 * Tests single page filters on small pages built pixel by pixel: cropping with padding, fixed and
 * local binarisation, resizing, border detection, background thresholds with background removal,
 * and a dynamic crop that follows a moved page. Page fills a 24 bpp bitmap from a function of x
 * and y and converts it to 8 bpp through BwToGray when asked. DrawnPage draws a light page with
 * ruled black lines on a dark surround for the border and dynamic crop tests.
 */
using System.Drawing;
using System.Drawing.Imaging;
using Process.Imaging.Filters;
using Xunit;

namespace Tests
{
    public class PageFilterTests
    {
        // A page in the given format: every pixel from a function of (x, y).
        static Bitmap Page(int w, int h, PixelFormat fmt, System.Func<int, int, Color> at)
        {
            Bitmap rgb = new Bitmap(w, h, PixelFormat.Format24bppRgb);
            for (int y = 0; y < h; y++)
                for (int x = 0; x < w; x++)
                    rgb.SetPixel(x, y, at(x, y));
            return fmt == PixelFormat.Format8bppIndexed ? new BwToGray().Apply(rgb) : rgb;
        }

        static Bitmap DrawnPage(int w, int h, Rectangle page)
        {
            // Outside the page rectangle the ground is 25; inside, every 12th row starting 6 below
            // the top is black from 10 px in on each side, and the rest is paper at (235, 232,
            // 225).
            return Page(w, h, PixelFormat.Format24bppRgb, (x, y) =>
                !page.Contains(x, y) ? Color.FromArgb(25, 25, 25)
                : (y - page.Top) % 12 == 6 && x > page.Left + 10 && x < page.Right - 10 ? Color.Black
                : Color.FromArgb(235, 232, 225));
        }

        [Fact]
        public void CropWithPaddingKeepsThePictureAndAddsWhiteMargins()
        {
            // Each source pixel is 10x + 20y, so (1, 1) holds 30.
            Bitmap src = Page(8, 6, PixelFormat.Format8bppIndexed, (x, y) => Color.FromArgb(10 * x + 20 * y, 10 * x + 20 * y, 10 * x + 20 * y));
            Crop.Padding pad = new Crop.Padding { Left = 2, Right = 2, Top = 1, Bottom = 1 };
            // The 6 x 4 crop plus 2 px left and right and 1 px top and bottom gives 10 x 6.
            Bitmap dst = new Crop(new Rectangle(1, 1, 6, 4), pad).Apply(src);

            Assert.Equal(new Size(10, 6), dst.Size);
            Assert.Equal(PixelFormat.Format8bppIndexed, dst.PixelFormat);
            for (int y = 0; y < 6; y++)
                for (int x = 0; x < 10; x++)
                {
                    bool inside = x >= 2 && x < 8 && y >= 1 && y < 5;
                    // Destination (2, 1) maps back to source (1, 1), value 30; padding pixels are
                    // expected white (255).
                    int expected = inside ? 10 * (x - 2 + 1) + 20 * (y - 1 + 1) : 255;
                    Assert.Equal(expected, dst.GetPixel(x, y).R);
                }
        }

        [Fact]
        public void BinarisationMakesOneBitPagesFromFixedAndLocalThresholds()
        {
            // Left half: dim paper (150) with ink (60); right half: bright paper (240) with ink (140).
            Bitmap src = Page(40, 20, PixelFormat.Format24bppRgb, (x, y) =>
            {
                // Row 10 is the ink line on both halves.
                int v = x < 20 ? (y == 10 ? 60 : 150) : (y == 10 ? 140 : 240);
                return Color.FromArgb(v, v, v);
            });

            Bitmap fixedBw = new BlackAndWhite(140).Apply(src);
            Assert.Equal(PixelFormat.Format1bppIndexed, fixedBw.PixelFormat);
            Assert.Equal(Color.White.ToArgb(), fixedBw.GetPixel(5, 5).ToArgb());   // 150 > 140
            Assert.Equal(Color.Black.ToArgb(), fixedBw.GetPixel(30, 10).ToArgb()); // 140 is not above 140

            // A fixed 128 would keep the right ink white; local max/min finds the ink on both halves.
            Bitmap local = new BlackAndWhite(128, ThresholdMethod.LocalMaxMin, 10).Apply(src);
            Assert.Equal(Color.Black.ToArgb(), local.GetPixel(5, 10).ToArgb());
            Assert.Equal(Color.Black.ToArgb(), local.GetPixel(30, 10).ToArgb());
            Assert.Equal(Color.White.ToArgb(), local.GetPixel(5, 5).ToArgb());
            Assert.Equal(Color.White.ToArgb(), local.GetPixel(30, 15).ToArgb());
            // With a fixed 128 the right-hand ink at 140 stays white.
            Assert.Equal(Color.White.ToArgb(), new BlackAndWhite(128).Apply(src).GetPixel(30, 10).ToArgb());
        }

        [Theory]
        [InlineData(PixelFormat.Format8bppIndexed, Process.Imaging.InterpolationMethod.NearestNeighbor)]
        [InlineData(PixelFormat.Format8bppIndexed, Process.Imaging.InterpolationMethod.Bilinear)]
        [InlineData(PixelFormat.Format24bppRgb, Process.Imaging.InterpolationMethod.Bicubic)]
        public void ResizeKeepsThePixelFormatAndTheTones(PixelFormat fmt, Process.Imaging.InterpolationMethod method)
        {
            // Left half black, right half white.
            Bitmap src = Page(20, 10, fmt, (x, y) => x < 10 ? Color.Black : Color.White);
            // Width doubles from 20 to 40 while height halves from 10 to 5.
            Bitmap dst = new Resize(40, 5, method).Apply(src);

            Assert.Equal(new Size(40, 5), dst.Size);
            Assert.Equal(fmt, dst.PixelFormat);
            Assert.Equal(0, dst.GetPixel(2, 2).R);
            Assert.Equal(255, dst.GetPixel(37, 2).R);
            // The black-white edge at source x = 10 lands between destination 19 and 20; summing
            // both pixels allows for a sharp or a blended edge.
            int edge = dst.GetPixel(19, 2).R + dst.GetPixel(20, 2).R;
            Assert.InRange(edge, 200, 310);   // the edge sits between pixels 19 and 20
        }

        [Fact]
        public void BorderDetectFindsTheSizeOfADrawnPageOnADarkGround()
        {
            Bitmap src = DrawnPage(200, 160, new Rectangle(40, 20, 100, 120));
            // The page was drawn at (40, 20) sized 100 x 120, and GetBorder must report exactly
            // that.
            BorderDetect.Border border = new BorderDetect().GetBorder(src);
            Assert.Equal(40, border.Left);
            Assert.Equal(20, border.Top);
            Assert.Equal(100, border.Width);
            Assert.Equal(120, border.Height);
            // the input is not disposed
            Assert.Equal(200, src.Width);
        }

        [Fact]
        public void BackgroundThresholdReadsTheClickedPixelAndDetectsThePaper()
        {
            Bitmap src = Page(30, 30, PixelFormat.Format24bppRgb, (x, y) =>
                y == 15 ? Color.FromArgb(40, 50, 60) : Color.FromArgb(200 + (x + y) % 3, 190, 180));
            // Clicking (4, 15) lands on the dark row, so its colour becomes the threshold.
            BackgroundThreshold clicked = new BackgroundThreshold(src, 4, 15);
            Assert.Equal(40, clicked.ThresholdRed);
            Assert.Equal(50, clicked.ThresholdGreen);
            Assert.Equal(60, clicked.ThresholdBlue);
            Assert.Equal(49, clicked.ThresholdGray);

            // Without a point the threshold comes from the image itself, which is mostly paper
            // with red 200 to 202.
            BackgroundThreshold auto = new BackgroundThreshold(src);
            Assert.InRange(auto.ThresholdRed, 190, 200);
            Bitmap clean = new BGremoveScan(auto.ThresholdRed, auto.ThresholdGreen, auto.ThresholdBlue).Apply(src);
            // Paper is whitened while the dark row keeps its colour.
            Assert.Equal(Color.White.ToArgb(), clean.GetPixel(3, 3).ToArgb());
            Assert.Equal(Color.FromArgb(40, 50, 60).ToArgb(), clean.GetPixel(3, 15).ToArgb());
        }

        [Fact]
        public void DynamicCropFollowsAPageThatMoved()
        {
            Crop.Padding pad = new Crop.Padding();
            Rectangle rect = new Rectangle(50, 40, 60, 70);
            Bitmap first = DrawnPage(200, 160, new Rectangle(40, 20, 100, 120));
            // The first run crops at rect, records it as lastCrop and picks a reference point on
            // the page.
            DynamicCrop dc = new DynamicCrop(rect, rect, new DynamicCrop.SizeGap(), DynamicCrop.RefPoint.None, pad);
            Bitmap out1 = dc.Apply(first);
            Assert.Equal(rect, dc.lastCrop);
            Assert.NotEqual(DynamicCrop.RefPoint.None, dc.refPoint);

            Bitmap moved = DrawnPage(200, 160, new Rectangle(52, 11, 100, 120));
            // The second run is seeded with the first run's crop, size gap and reference point.
            DynamicCrop dc2 = new DynamicCrop(rect, dc.lastCrop, dc.sizeGapRef, dc.refPoint, pad);
            Bitmap out2 = dc2.Apply(moved);
            // The page moved 12 right and 9 up, so the crop moves from (50, 40) to (62, 31).
            Assert.Equal(new Rectangle(62, 31, 60, 70), dc2.lastCrop);
            // Column 30 of both crops matches on every third row, so both show the same part of
            // the page.
            for (int y = 0; y < 70; y += 3)
                Assert.Equal(out1.GetPixel(30, y), out2.GetPixel(30, y));
        }
    }
}
