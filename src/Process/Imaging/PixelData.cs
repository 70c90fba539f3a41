/*
 * Turns a bitmap into a flat byte array that the filters share, and turns the array back into a
 * bitmap. Read locks the source once and fills Data in row-major order: one grey byte per pixel
 * for 1 and 8 bpp indexed sources, and B, G, R bytes for every other format. Filters use Gray and
 * Otsu on that array, and Blank for output of the same kind. ToBitmap or CopyTo then hand the
 * result back through Write, which is the only place that packs 1 bpp bits again.
 */
using System.Drawing;
using System.Drawing.Imaging;

namespace Process.Imaging
{
    /// <summary>
    /// The pixels of a bitmap as plain bytes, so that a filter works the same on 1, 8, 24 and
    /// 32 bpp pages. Indexed images become one grey channel (through their palette), all others
    /// three channels in B, G, R order. ToBitmap gives back 1 bpp for a 1 bpp source, 8 bpp grey
    /// for one channel and 24 bpp for three.
    /// </summary>
    internal sealed class PixelData
    {
        /// <summary>
        /// Data holds pixel (x, y), channel c at index (y * Width + x) * Channels + c, with no row
        /// padding.
        /// </summary>
        public int Width;
        public int Height;
        public int Channels;
        /// <summary>
        /// Set only for a 1 bpp source, so that ToBitmap and CopyTo write bits again instead of
        /// grey bytes.
        /// </summary>
        public bool Binary;
        public byte[] Data;
        public float DpiX = 96, DpiY = 96;

        public PixelData(int width, int height, int channels)
        {
            Width = width;
            Height = height;
            Channels = channels;
            Data = new byte[width * height * channels];
        }

        /// <summary>A blank image of this one's channels, output format and resolution.</summary>
        public PixelData Blank(int width, int height)
        {
            // The new Data array starts all zero, so every pixel begins as level 0.
            PixelData p = new PixelData(width, height, Channels);
            p.Binary = Binary;
            p.DpiX = DpiX;
            p.DpiY = DpiY;
            return p;
        }

        public static PixelData Read(Bitmap image)
        {
            PixelData p = ReadPixels(image);
            p.DpiX = image.HorizontalResolution;
            p.DpiY = image.VerticalResolution;
            return p;
        }

        /// <summary>
        /// Takes the pixel data from the bitmap; Read then adds the resolution.
        /// </summary>
        private static unsafe PixelData ReadPixels(Bitmap image)
        {
            int w = image.Width, h = image.Height;
            PixelFormat format = image.PixelFormat;
            if (format == PixelFormat.Format1bppIndexed || format == PixelFormat.Format8bppIndexed)
            {
                // Each palette index maps to the Luma of its entry. Indexes past the palette's
                // length keep level 0, and entries past 256 are ignored.
                Color[] entries = image.Palette.Entries;
                byte[] lut = new byte[256];
                for (int i = 0; i < entries.Length && i < 256; i++)
                {
                    lut[i] = Luma(entries[i].R, entries[i].G, entries[i].B);
                }
                PixelData p = new PixelData(w, h, 1);
                p.Binary = format == PixelFormat.Format1bppIndexed;
                BitmapData data = image.LockBits(new Rectangle(0, 0, w, h), ImageLockMode.ReadOnly, format);
                for (int y = 0; y < h; y++)
                {
                    byte* row = (byte*)data.Scan0.ToPointer() + y * data.Stride;
                    for (int x = 0; x < w; x++)
                    {
                        // In 1 bpp rows the leftmost pixel is the high bit. For x = 10 this reads
                        // byte 1, shifted right by 7 - 2 = 5.
                        int index = p.Binary ? (row[x >> 3] >> (7 - (x & 7))) & 1 : row[x];
                        p.Data[y * w + x] = lut[index];
                    }
                }
                image.UnlockBits(data);
                return p;
            }
            else
            {
                PixelData p = new PixelData(w, h, 3);
                // Every other format is locked as 24 bpp, so GDI+ converts it; alpha is dropped.
                BitmapData data = image.LockBits(new Rectangle(0, 0, w, h), ImageLockMode.ReadOnly, PixelFormat.Format24bppRgb);
                for (int y = 0; y < h; y++)
                {
                    byte* row = (byte*)data.Scan0.ToPointer() + y * data.Stride;
                    int o = y * w * 3;
                    // Only w * 3 bytes per row are copied, which leaves out the stride padding.
                    for (int i = 0; i < w * 3; i++)
                    {
                        p.Data[o + i] = row[i];
                    }
                }
                image.UnlockBits(data);
                return p;
            }
        }

        public Bitmap ToBitmap()
        {
            Bitmap image;
            if (Channels == 3)
            {
                image = new Bitmap(Width, Height, PixelFormat.Format24bppRgb);
            }
            else if (Binary)
            {
                image = new Bitmap(Width, Height, PixelFormat.Format1bppIndexed);
                ColorPalette palette = image.Palette;
                palette.Entries[0] = Color.Black;
                palette.Entries[1] = Color.White;
                image.Palette = palette;
            }
            else
            {
                // One channel that did not come from a 1 bpp source becomes an 8 bpp grey image.
                image = Image.CreateGrayscaleImage(Width, Height);
            }
            Write(image);
            // The resolution is only set when both values are positive.
            if (DpiX > 0 && DpiY > 0) image.SetResolution(DpiX, DpiY);
            return image;
        }

        /// <summary>
        /// Writes the pixels into a bitmap of the same size and of the format ToBitmap makes.
        /// </summary>
        private unsafe void Write(Bitmap image)
        {
            PixelFormat format = image.PixelFormat;
            BitmapData data = image.LockBits(new Rectangle(0, 0, Width, Height), ImageLockMode.WriteOnly, format);
            for (int y = 0; y < Height; y++)
            {
                byte* row = (byte*)data.Scan0.ToPointer() + y * data.Stride;
                if (format == PixelFormat.Format1bppIndexed)
                {
                    // Bits are set with OR below, so the row's bytes are zeroed first; the bits
                    // that stay 0 mean black.
                    for (int i = 0; i < (Width + 7) / 8; i++) row[i] = 0;
                    for (int x = 0; x < Width; x++)
                    {
                        // A level of 128 or more becomes bit 1, which is white. For x = 3 at level
                        // 200 this sets 0x80 >> 3 = 0x10 in byte 0.
                        if (Data[y * Width + x] >= 128) row[x >> 3] |= (byte)(0x80 >> (x & 7));
                    }
                }
                else
                {
                    // This copies bytes unchanged, so an 8 bpp indexed target receives the grey
                    // levels as palette indexes.
                    int n = Width * Channels, o = y * n;
                    for (int i = 0; i < n; i++) row[i] = Data[o + i];
                }
            }
            image.UnlockBits(data);
        }

        /// <summary>
        /// Puts the pixels back into the bitmap they were read from, keeping its format.
        /// </summary>
        public void CopyTo(Bitmap image)
        {
            PixelFormat format = image.PixelFormat;
            if (format == PixelFormat.Format1bppIndexed || format == PixelFormat.Format8bppIndexed)
            {
                // Palette entries are replaced by the ramp that the grey values refer to.
                ColorPalette palette = image.Palette;
                for (int i = 0; i < palette.Entries.Length; i++)
                {
                    // A 1 bpp palette gets entry 0 black and entry 1 white (1 * 255). An 8 bpp
                    // palette gets entry i as grey level i, so each written byte shows as its own
                    // level.
                    int v = Binary ? i * 255 : i;
                    palette.Entries[i] = Color.FromArgb(v, v, v);
                }
                image.Palette = palette;
                Write(image);
            }
            else
            {
                using (Bitmap result = ToBitmap())
                using (Graphics g = Graphics.FromImage(image))
                {
                    // SourceCopy replaces the target pixels rather than blending them. GDI+
                    // converts the 24 bpp or grey result into the target's format.
                    g.CompositingMode = System.Drawing.Drawing2D.CompositingMode.SourceCopy;
                    g.DrawImage(result, new Rectangle(0, 0, Width, Height), 0, 0, Width, Height, GraphicsUnit.Pixel);
                }
            }
        }

        /// <summary>Grey level of every pixel (ITU-R BT.709 weights for colour).</summary>
        public byte[] Gray()
        {
            // One channel returns Data itself rather than a copy, so writing into the result
            // changes this image.
            if (Channels == 1) return Data;
            byte[] gray = new byte[Width * Height];
            for (int i = 0, j = 0; i < gray.Length; i++, j += 3)
            {
                // Data is stored B, G, R, so byte j + 2 is red.
                gray[i] = Luma(Data[j + 2], Data[j + 1], Data[j]);
            }
            return gray;
        }

        public static byte Luma(int r, int g, int b)
        {
            // The weights add up to 1 and the +0.5 rounds to the nearest level, so 255, 255, 255
            // gives 255.
            return (byte)(0.2125 * r + 0.7154 * g + 0.0721 * b + 0.5);
        }

        /// <summary>
        /// Otsu's threshold: the level that best splits the grey values into ink (at or below
        /// it) and paper (above it).
        /// </summary>
        public static int Otsu(byte[] gray)
        {
            long[] hist = new long[256];
            for (int i = 0; i < gray.Length; i++) hist[gray[i]]++;
            double total = gray.Length, sumAll = 0;
            for (int i = 0; i < 256; i++) sumAll += i * (double)hist[i];
            double sumBack = 0, weightBack = 0, best = -1;
            int threshold = 127;
            for (int t = 0; t < 256; t++)
            {
                weightBack += hist[t];
                // Levels below the darkest pixel are skipped, because the ink class is still empty
                // there.
                if (weightBack == 0) continue;
                double weightFore = total - weightBack;
                // Once the paper class is empty no split is left, so the loop stops. An image of
                // one level, or an empty array, keeps the default of 127.
                if (weightFore == 0) break;
                sumBack += t * (double)hist[t];
                double meanBack = sumBack / weightBack;
                double meanFore = (sumAll - sumBack) / weightFore;
                double between = weightBack * weightFore * (meanBack - meanFore) * (meanBack - meanFore);
                // Ties keep the lower level because the test is strictly greater. With half the
                // pixels at 50 and half at 200, every t from 50 to 199 scores the same, so 50 is
                // returned.
                if (between > best)
                {
                    best = between;
                    threshold = t;
                }
            }
            return threshold;
        }
    }
}
