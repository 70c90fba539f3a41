/*
 * Cuts a rectangle out of a bitmap and places it inside a white margin in a new bitmap. The
 * constructors store the rectangle and, optionally, a margin given in pixels or in percent of the
 * rectangle. SetSellPadding turns a percent margin into pixels once, at construction, so later
 * changes to Rectangle do not rescale it. Apply clamps the rectangle to the source, locks both
 * bitmaps, copies pixels one by one and disposes the source.
 */
using System;
using System.Linq;
using System.Drawing;
using System.Drawing.Imaging;
using System.Drawing.Drawing2D;

namespace Process.Imaging.Filters
{
    using Math = System.Math;

    public class Crop : IFilter
    {
        public struct Padding
        {
            public int Left;
            public int Right;
            public int Top;
            public int Bottom;
        }

        public enum Unit
        {
            Pixel,
            Percent
        }

        private Rectangle rect;
        private Crop.Padding sellPadding;
        /// <summary>
        /// Must be set before SetSellPadding runs, because it chooses how the margin is converted.
        /// </summary>
        private Crop.Unit sellUnit=Unit.Pixel;

        public Rectangle Rectangle {
            get { return rect; }
            set { rect = value; }
        }

        public Crop() {
            rect = new Rectangle(0, 0, 100, 100);
        }

        public Crop(Rectangle rect) 
        { 
            this.rect = rect;
        }
        public Crop(int x, int y, int width, int height) 
        { 
            this.rect.X = x;
            this.rect.Y = y;
            this.rect.Width = width;
            this.rect.Height = height;
        }

        public Crop(Rectangle rect, Padding padding)
        {
            this.rect = rect;
            this.SetSellPadding(padding);
        }

        public Crop(int x, int y, int width, int height, Padding padding)
        {
            this.rect.X = x;
            this.rect.Y = y;
            this.rect.Width = width;
            this.rect.Height = height;
            this.SetSellPadding(padding);
        }

        public Crop(Rectangle rect, Padding padding, Unit unit)
        {
            this.rect = rect;
            this.sellUnit = unit;
            this.SetSellPadding(padding);
        }

        public Crop(int x, int y, int width, int height, Padding padding, Unit unit)
        {
            this.rect.X = x;
            this.rect.Y = y;
            this.rect.Width = width;
            this.rect.Height = height;
            this.sellUnit = unit;
            this.SetSellPadding(padding);
        }

        private void SetSellPadding(Padding padding)
        {
            switch (this.sellUnit)
            {
                case Unit.Pixel:
                    this.sellPadding = padding;
                    break;
                case Unit.Percent:
                    // Values are truncated: with a rectangle 200 high and Top 10, (int)(200 * 0.01
                    // * 10) gives 20 pixels.
                    this.sellPadding.Top = (int)(this.rect.Height * 0.01f * padding.Top);
                    this.sellPadding.Bottom = (int)(this.rect.Height * 0.01f * padding.Bottom);
                    this.sellPadding.Left = (int)(this.rect.Width * 0.01f * padding.Left);
                    this.sellPadding.Right = (int)(this.rect.Width * 0.01f * padding.Right);
                    break;
            }
        }

        /// <summary>
        /// The returned bitmap is w by h, the clamped rectangle plus the margin; the source bitmap
        /// is disposed and must not be used afterwards.
        /// </summary>
        public unsafe Bitmap Apply(Bitmap srcImg) {
            int width = srcImg.Width;
            int height = srcImg.Height;

            int left = Math.Max(0, Math.Min(width - 1, this.rect.Left));
            int top = Math.Max(0, Math.Min(height - 1, this.rect.Top));
            // A negative Left shortens the copy by that amount: image 100 wide, Left -10, Width 50
            // gives left 0 and right min(99, 0 + 49 - 10) = 39, so 40 columns.
            int right = Math.Min(width - 1, left + this.rect.Width - 1 + (this.rect.Left < 0 ? this.rect.Left : 0));
            int bottom = Math.Min(height - 1, top + this.rect.Height - 1 + (this.rect.Top < 0 ? this.rect.Top : 0));
            int w = right - left + 1 + this.sellPadding.Left + this.sellPadding.Right;
            int h = bottom - top + 1 + this.sellPadding.Top + this.sellPadding.Bottom;

            // Every format other than 8bpp indexed is read as 24bpp RGB, so LockBits converts
            // those sources.
            PixelFormat pixelfmt = srcImg.PixelFormat == PixelFormat.Format8bppIndexed ? PixelFormat.Format8bppIndexed
                                                                          : PixelFormat.Format24bppRgb;
            BitmapData srcData = srcImg.LockBits(new Rectangle(0, 0, width, height),
                                                ImageLockMode.ReadWrite, pixelfmt);

            Bitmap dstBmp;
            if (pixelfmt == PixelFormat.Format8bppIndexed) {
                dstBmp = Process.Imaging.Image.CreateGrayscaleImage(w, h);
            } else {
                dstBmp = new Bitmap(w, h, pixelfmt);
            }

            BitmapData dstData = dstBmp.LockBits(new Rectangle(0, 0, w, h), ImageLockMode.ReadWrite, pixelfmt);

            // Pixelbytes matches the two possible lock formats and sets the byte step used by both
            // pointers.
            int pixelbytes = (pixelfmt == PixelFormat.Format8bppIndexed) ? 1 : 3;

            // Bytes past the last pixel in each destination row: w 10 at 3 bytes is 30, so a
            // stride of 32 leaves 2.
            int strideDst = dstData.Stride - w * pixelbytes;

            byte* p = (byte*)srcData.Scan0.ToPointer();
            byte* pd = (byte*)dstData.Scan0.ToPointer();

            for (int y = 0; y < h; y++) {
                for (int x = 0; x < w; x++) {
                    // pd advances for every pixel; margin pixels are made white, so each row
                    // ends with exactly w * pixelbytes bytes before strideDst is added.
                    if ((x >= this.sellPadding.Left) && (x <= w - 1 - this.sellPadding.Right) && 
                        (y >= this.sellPadding.Top) && (y <= h - 1 - this.sellPadding.Bottom) )
                    {
                    // Maps the destination pixel back to the source by removing the margin and
                    // adding the clamped top-left corner.
                    int indSrc = (y - this.sellPadding.Top + top) * srcData.Stride + (x - this.sellPadding.Left + left) * pixelbytes;
                        for (int j = 0; j < pixelbytes; j++)
                        {
                            pd[0 + j] = p[indSrc + j];
                        }
                    }
                    else
                    {
                        for (int j = 0; j < pixelbytes; j++)
                        {
                            // In 24bpp output this writes white; in 8bpp it writes index 255.
                            pd[0 + j] = 255;
                        }
                    }
                    pd += pixelbytes;
                }
                pd += strideDst;
            }

            dstBmp.UnlockBits(dstData);
            srcImg.UnlockBits(srcData);
            // The source is unlocked before it is disposed.
            srcImg.Dispose();

            return dstBmp;
        }
    }
}
