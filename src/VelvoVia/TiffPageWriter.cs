namespace VelvoVia
{
    using System;
    using System.Drawing;
    using System.Drawing.Imaging;
    using System.IO;
    using System.Runtime.InteropServices;
    using BitMiracle.LibTiff.Classic;

    /// <summary>
    /// Writes bitmaps as the pages of one TIFF file with LibTiff, in the compression TiffManager
    /// names as a GDI+ EncoderValue. GDI+ under Mono writes neither multi-frame (SaveAdd) nor
    /// 1-bit TIFF files, so TiffManager's TIFF output goes through this class.
    /// </summary>
    public sealed class TiffPageWriter : IDisposable
    {
        private readonly Tiff tiff;

        public TiffPageWriter(string path)
        {
            tiff = Tiff.Open(path, "w");
            if (tiff == null)
            {
                throw new IOException("Cannot write " + path);
            }
        }

        /// <summary>
        /// Writes a one-page TIFF file.
        /// </summary>
        public static void Save(Bitmap page, string path, EncoderValue compress)
        {
            using (TiffPageWriter writer = new TiffPageWriter(path))
            {
                writer.Add(page, compress);
            }
        }

        /// <summary>
        /// Appends a page. CCITT G3/G4 pages are written with 1 bit per pixel; a page that is
        /// not 1-bit by then (GDI+ under Mono reads 1-bit TIFF pages back as 24-bit) is made
        /// 1-bit again at the default threshold.
        /// </summary>
        public void Add(Bitmap page, EncoderValue compress)
        {
            Compression compression = Compression.NONE;
            switch (compress)
            {
                case EncoderValue.CompressionLZW: compression = Compression.LZW; break;
                case EncoderValue.CompressionCCITT3: compression = Compression.CCITTFAX3; break;
                case EncoderValue.CompressionCCITT4: compression = Compression.CCITTFAX4; break;
            }
            bool ccitt = compression == Compression.CCITTFAX3 || compression == Compression.CCITTFAX4;
            Bitmap bmp = page;
            if (ccitt && page.PixelFormat != PixelFormat.Format1bppIndexed)
            {
                bmp = BitonalConverter.Converter.ConvertToBitonal(page, 500);
            }

            int width = bmp.Width;
            int height = bmp.Height;
            tiff.SetField(TiffTag.IMAGEWIDTH, width);
            tiff.SetField(TiffTag.IMAGELENGTH, height);
            tiff.SetField(TiffTag.COMPRESSION, compression);
            tiff.SetField(TiffTag.ROWSPERSTRIP, height);
            // GDI+ under Mono reads a file without a resolution as 0 dpi, where Windows reads 96.
            float dpi = bmp.HorizontalResolution == 0 ? 96 : bmp.HorizontalResolution;
            tiff.SetField(TiffTag.XRESOLUTION, dpi);
            tiff.SetField(TiffTag.YRESOLUTION, bmp.VerticalResolution == 0 ? dpi : bmp.VerticalResolution);
            tiff.SetField(TiffTag.RESOLUTIONUNIT, ResUnit.INCH);
            tiff.SetField(TiffTag.PLANARCONFIG, PlanarConfig.CONTIG);
            tiff.SetField(TiffTag.SUBFILETYPE, FileType.PAGE);

            byte[][] rows;
            if (bmp.PixelFormat == PixelFormat.Format1bppIndexed)
            {
                // Bits are written as stored; the palette says whether a set bit is white.
                bool zeroIsWhite = bmp.Palette.Entries.Length > 0 && bmp.Palette.Entries[0].GetBrightness() > 0.5f;
                tiff.SetField(TiffTag.PHOTOMETRIC, zeroIsWhite ? Photometric.MINISWHITE : Photometric.MINISBLACK);
                tiff.SetField(TiffTag.BITSPERSAMPLE, 1);
                tiff.SetField(TiffTag.SAMPLESPERPIXEL, 1);
                rows = ReadRows(bmp, PixelFormat.Format1bppIndexed, (width + 7) / 8);
            }
            else if (IsGrayPalette(bmp))
            {
                tiff.SetField(TiffTag.PHOTOMETRIC, Photometric.MINISBLACK);
                tiff.SetField(TiffTag.BITSPERSAMPLE, 8);
                tiff.SetField(TiffTag.SAMPLESPERPIXEL, 1);
                rows = ReadRows(bmp, PixelFormat.Format8bppIndexed, width);
                Color[] palette = bmp.Palette.Entries;
                foreach (byte[] row in rows)
                {
                    for (int x = 0; x < width; x++)
                    {
                        row[x] = palette[row[x]].R;
                    }
                }
            }
            else
            {
                tiff.SetField(TiffTag.PHOTOMETRIC, Photometric.RGB);
                tiff.SetField(TiffTag.BITSPERSAMPLE, 8);
                tiff.SetField(TiffTag.SAMPLESPERPIXEL, 3);
                using (Bitmap rgb = new Bitmap(width, height, PixelFormat.Format24bppRgb))
                {
                    using (Graphics g = Graphics.FromImage(rgb))
                    {
                        g.DrawImage(bmp, 0, 0, width, height);
                    }
                    rows = ReadRows(rgb, PixelFormat.Format24bppRgb, width * 3);
                }
                foreach (byte[] row in rows)
                {
                    // GDI+ keeps BGR order.
                    for (int x = 0; x < row.Length; x += 3)
                    {
                        byte b = row[x];
                        row[x] = row[x + 2];
                        row[x + 2] = b;
                    }
                }
            }

            for (int y = 0; y < height; y++)
            {
                tiff.WriteScanline(rows[y], y);
            }
            tiff.WriteDirectory();
            if (!ReferenceEquals(bmp, page))
            {
                bmp.Dispose();
            }
        }

        public void Dispose()
        {
            tiff.Dispose();
        }

        private static bool IsGrayPalette(Bitmap bmp)
        {
            if (bmp.PixelFormat != PixelFormat.Format8bppIndexed)
            {
                return false;
            }
            foreach (Color c in bmp.Palette.Entries)
            {
                if (c.R != c.G || c.G != c.B)
                {
                    return false;
                }
            }
            return true;
        }

        private static byte[][] ReadRows(Bitmap bmp, PixelFormat format, int rowBytes)
        {
            BitmapData data = bmp.LockBits(new Rectangle(0, 0, bmp.Width, bmp.Height), ImageLockMode.ReadOnly, format);
            byte[][] rows = new byte[bmp.Height][];
            for (int y = 0; y < bmp.Height; y++)
            {
                rows[y] = new byte[rowBytes];
                Marshal.Copy(new IntPtr(data.Scan0.ToInt64() + (long)y * data.Stride), rows[y], 0, rowBytes);
            }
            bmp.UnlockBits(data);
            return rows;
        }
    }
}
