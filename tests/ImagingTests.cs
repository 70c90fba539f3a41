/*
 * Checks image filters on pages drawn in code: automatic deskew must measure a known turn and undo
 * it, each listed filter must accept 1, 8, 24 and 32 bpp input without altering it, grey pages
 * must save as single-channel JPEG, and levels applied in place must stretch a grey page. Page
 * draws a large turned text page, SmallPage a small page with border, word and speck, As converts
 * a page to another pixel format, and Pixels fingerprints raw bytes so inputs can be compared
 * before and after filtering.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.IO;
using Process.Imaging;
using Process.Imaging.Filters;
using Xunit;

namespace Tests
{
    public class ImagingTests
    {
        /// <summary>A white page with rows of black "words", turned by degrees (counter-clockwise when positive).</summary>
        private static Bitmap Page(float degrees)
        {
            Bitmap page = new Bitmap(1000, 1300, PixelFormat.Format24bppRgb);
            // A fixed seed gives the same word layout on every run, so the measured angles are
            // repeatable.
            Random rnd = new Random(7);
            using (Graphics g = Graphics.FromImage(page))
            {
                g.Clear(Color.White);
                // The turn is made about the page centre (500, 650); the angle is negated because
                // GDI+ rotates clockwise for positive angles with y pointing down.
                g.TranslateTransform(500, 650);
                g.RotateTransform(-degrees);
                g.TranslateTransform(-500, -650);
                for (int y = 150; y < 1150; y += 40)
                {
                    // Words are 20 to 79 px long with 12 px gaps; the width is cut at x = 880, so
                    // a word starting at 850 with length 70 is drawn 30 px wide.
                    for (int x = 120; x < 860; )
                    {
                        int len = 20 + rnd.Next(60);
                        g.FillRectangle(Brushes.Black, x, y, Math.Min(len, 880 - x), 14 + rnd.Next(4));
                        x += len + 12;
                    }
                }
            }
            return page;
        }

        [Fact]
        public void DeskewFindsTheAngleOfATurnedPageAndStraightensIt()
        {
            using (Bitmap page = Page(3f))
            {
                AutoDeskew deskew = new AutoDeskew(InterpolationMethod.Bilinear);
                using (Bitmap straight = deskew.Apply(page))
                {
                    // The measured skew must lie within 0.15 degrees of the drawn 3; a second pass
                    // over the straightened result must then find almost none.
                    Assert.InRange(deskew.skew, 2.85f, 3.15f);
                    AutoDeskew again = new AutoDeskew(InterpolationMethod.Bilinear);
                    again.Apply(straight).Dispose();
                    Assert.InRange(again.skew, -0.15f, 0.15f);
                }
            }
            using (Bitmap page = Page(-2f))
            {
                AutoDeskew deskew = new AutoDeskew(InterpolationMethod.NearestNeighbor, -1f);
                deskew.Apply(page).Dispose();
                // A page turned the other way is reported with a negative skew.
                Assert.InRange(deskew.skew, -2.15f, -1.85f);
            }
        }

        /// <summary>The page in another pixel format (1 bpp at a threshold of 128).</summary>
        private static Bitmap As(Bitmap page, PixelFormat format)
        {
            // Graphics.FromImage cannot draw on indexed formats, so 1 and 8 bpp pages are filled
            // byte by byte through LockBits.
            if (format == PixelFormat.Format1bppIndexed || format == PixelFormat.Format8bppIndexed)
            {
                Bitmap result = new Bitmap(page.Width, page.Height, format);
                if (format == PixelFormat.Format8bppIndexed)
                {
                    ColorPalette pal = result.Palette;
                    // A grey ramp palette makes each 8 bpp index equal its grey level.
                    for (int i = 0; i < 256; i++) pal.Entries[i] = Color.FromArgb(i, i, i);
                    result.Palette = pal;
                }
                BitmapData data = result.LockBits(new Rectangle(0, 0, page.Width, page.Height), ImageLockMode.WriteOnly, format);
                // Stride is padded to a multiple of 4 bytes; the buffer covers whole rows and the
                // padding stays zero.
                byte[] bytes = new byte[data.Stride * page.Height];
                for (int y = 0; y < page.Height; y++)
                    for (int x = 0; x < page.Width; x++)
                    {
                        // The green channel serves as the grey value (210 for the paper colour
                        // 215, 210, 190); in 1 bpp pixels are packed most significant bit first,
                        // so x = 10 sets mask 0x20 in byte 1.
                        int v = page.GetPixel(x, y).G;
                        if (format == PixelFormat.Format8bppIndexed) bytes[y * data.Stride + x] = (byte)v;
                        else if (v >= 128) bytes[y * data.Stride + x / 8] |= (byte)(0x80 >> (x % 8));
                    }
                System.Runtime.InteropServices.Marshal.Copy(bytes, 0, data.Scan0, bytes.Length);
                result.UnlockBits(data);
                return result;
            }
            // Non-indexed formats are converted by drawing, which here yields 32 bpp ARGB copies
            // of the 24 bpp page.
            Bitmap copy = new Bitmap(page.Width, page.Height, format);
            using (Graphics g = Graphics.FromImage(copy)) g.DrawImage(page, 0, 0, page.Width, page.Height);
            return copy;
        }

        private static string Pixels(Bitmap image)
        {
            // The format name plus an MD5 of the raw rows, stride padding included, so two equal
            // strings mean the same format and identical bytes.
            BitmapData data = image.LockBits(new Rectangle(0, 0, image.Width, image.Height), ImageLockMode.ReadOnly, image.PixelFormat);
            byte[] bytes = new byte[data.Stride * image.Height];
            System.Runtime.InteropServices.Marshal.Copy(data.Scan0, bytes, 0, bytes.Length);
            image.UnlockBits(data);
            return image.PixelFormat + Convert.ToBase64String(System.Security.Cryptography.MD5.Create().ComputeHash(bytes));
        }

        /// <summary>A small page: grey paper, a black border on the left, a word, a speck.</summary>
        private static Bitmap SmallPage()
        {
            Bitmap page = new Bitmap(120, 90, PixelFormat.Format24bppRgb);
            using (Graphics g = Graphics.FromImage(page))
            {
                g.Clear(Color.FromArgb(215, 210, 190));
                // The border covers x 0 to 7, the word spans x 30 to 89 and y 40 to 51, and the
                // speck is 2 x 2 at (100, 15).
                g.FillRectangle(Brushes.Black, 0, 0, 8, 90);
                g.FillRectangle(Brushes.Black, 30, 40, 60, 12);
                g.FillRectangle(Brushes.Black, 100, 15, 2, 2);
            }
            return page;
        }

        [Theory]
        [InlineData(PixelFormat.Format1bppIndexed, PixelFormat.Format1bppIndexed)]
        [InlineData(PixelFormat.Format8bppIndexed, PixelFormat.Format8bppIndexed)]
        [InlineData(PixelFormat.Format24bppRgb, PixelFormat.Format24bppRgb)]
        [InlineData(PixelFormat.Format32bppArgb, PixelFormat.Format24bppRgb)]
        public void FiltersTakeEachPageFormatAndLeaveTheInputIntact(PixelFormat format, PixelFormat expected)
        {
            // Each of these must return the input format, or for 32 bpp input the 24 bpp listed as
            // expected.
            IFilter[] keepFormat = { new Rotate(5, InterpolationMethod.Bilinear), new AutoDeskew(InterpolationMethod.NearestNeighbor),
                new AutoLevel(), new AutoLevel(20, 200), new BrightnessContrast(20, 20), new Sharpen(), new BlackBorderRemoval(),
                new BlackBorderRemoval(4), new NoiseRemoveWithColor(10), new BackgroundRemoval(), new LocalThresholdColor() };
            // Edge detectors are expected to produce an 8 bpp grey map whatever the input.
            IFilter[] edgeMaps = { new CannyEdgeDetector(), new DifferenceEdgeDetector(), new HomogenityEdgeDetector(), new SobelEdgeDetector() };
            using (Bitmap small = SmallPage())
            using (Bitmap page = As(small, format))
            {
                string before = Pixels(page);
                foreach (IFilter filter in keepFormat)
                    using (Bitmap result = filter.Apply(page))
                        Assert.True(result.PixelFormat == expected || result.PixelFormat == format, filter + " gave " + result.PixelFormat);
                foreach (IFilter filter in edgeMaps)
                    using (Bitmap result = filter.Apply(page))
                        Assert.Equal(PixelFormat.Format8bppIndexed, result.PixelFormat);
                using (Bitmap result = new SegmentDetect().Apply(page))
                    Assert.Equal(PixelFormat.Format24bppRgb, result.PixelFormat);
                // Both the clone and the original must match the fingerprint taken before any
                // filter ran, which shows no filter wrote to its input.
                using (Bitmap copy = Process.Imaging.Image.Clone(page))
                    Assert.Equal(before, Pixels(copy));
                Assert.Equal(before, Pixels(page));
            }
        }

        [Fact]
        public void GreyJpegIsWrittenWithOneEightBitChannel()
        {
            // A fixed file name in the temp folder, overwritten on each run.
            string path = Path.Combine(Path.GetTempPath(), "h3a-gray.jpg");
            using (Bitmap small = SmallPage())
            using (Bitmap page = As(small, PixelFormat.Format8bppIndexed))
            {
                new SaveAsJpegGray(page, path, 95).Save();
                using (FileStream stream = File.OpenRead(path))
                using (BitMiracle.LibJpeg.JpegImage jpeg = new BitMiracle.LibJpeg.JpegImage(stream))
                {
                    Assert.Equal(BitMiracle.LibJpeg.Colorspace.Grayscale, jpeg.Colorspace);
                    Assert.Equal(1, jpeg.ComponentsPerSample);
                    Assert.Equal(8, jpeg.BitsPerComponent);
                    Assert.Equal(page.Width, jpeg.Width);
                    // Row 45, column 60 lies inside the word, so it must stay nearly black; row
                    // 10, column 50 is paper at 210, allowed 15 either way for JPEG loss.
                    Assert.InRange(jpeg.GetRow(45).ToBytes()[60], (byte)0, (byte)20);
                    Assert.InRange(jpeg.GetRow(10).ToBytes()[50], (byte)195, (byte)225);
                }
                using (Bitmap back = new Bitmap(path))
                    Assert.Equal(PixelFormat.Format8bppIndexed, back.PixelFormat);
            }
        }

        [Fact]
        public void LevelsInPlaceKeepTheGreyFormatAndMapMinMaxOntoTheFullRange()
        {
            using (Bitmap small = SmallPage())
            using (Bitmap page = As(small, PixelFormat.Format8bppIndexed))
            {
                // With the grey ramp palette R is the grey level: 210 for paper and 0 for the
                // word.
                int paper = page.GetPixel(50, 10).R, ink = page.GetPixel(60, 45).R;
                // Levels 0 to 210 are stretched over 0 to 255, so paper becomes 255 and ink stays
                // 0.
                new AutoLevel(ink, paper).ApplyInPlace(page);
                Assert.Equal(PixelFormat.Format8bppIndexed, page.PixelFormat);
                Assert.Equal(255, page.GetPixel(50, 10).R);
                Assert.Equal(0, page.GetPixel(60, 45).R);
            }
        }
    }
}
