/*
 * Gathers the pages of one or more image files into a list of per-page temporary files and turns a
 * page bitmap into bilevel TIFF bytes. MergeTiffFiles counts pages, then calls SetFileName for
 * each input. SetFileName numbers each page through the shared static indexFile counter and hands
 * the bitmap to ConverImage. ConverImage picks, by the requested compression, whether to write a
 * CCITT Group 4 copy with GetTiffImageBytes and whether to shrink it through SetResizeFile and
 * ResizeTiffImage. Progress bars, a preview box and a status label are updated along the way, and
 * Application.DoEvents keeps the window responsive during the long loops.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using BitMiracle.LibTiff.Classic;
using LibTiff = BitMiracle.LibTiff.Classic;

namespace VelvoVia.TIFF
{
    public static class TiffManage
    {
        /// <summary>
        /// Pages are counted twice, once here for the progress bar maximum and again inside
        /// SetFileName. indexFile is reset first so temp names restart at 0001 for each merge.
        /// </summary>
        public static void MergeTiffFiles(string[] inputFiles, string outPut, LibTiff.Compression compression,
            int indexFiles, string dirTemp, bool isPreview, bool isResize, ProgressBar pgb1, ProgressBar pgbAll,
            PictureBox picSource, Label lblStatus)
        {
            // indexFile is static and shared by every call in the process, so only one merge
            // should run at a time.
            indexFile = 0;
            ArrayList pageFiles = new ArrayList();
            int numPages = 0;
            // A file LibTiff cannot open counts as zero pages, since GetNumberOfPages returns 0
            // for it.
            for (int x = 0; x < inputFiles.Length; x++)
            {
                numPages += GetNumberOfPages(inputFiles[x]);
            }
            pgb1.Maximum = numPages;
            for (int i = 0; i < inputFiles.Length; i++)
            {
                // Each input adds one temp file name per page, in page order. The shared counter
                // keeps names unique across inputs.
                string[] fileNames = SetFileName(inputFiles[i], dirTemp, compression, indexFiles, isPreview, isResize,
                    pgb1, pgbAll, picSource, lblStatus);
                for (int f = 0; f < fileNames.Length; f++)
                {
                    pageFiles.Add(fileNames[f]);
                }
            }
            int count = pageFiles.Count;
            // Builds an argument list in copier form: every page file in order, then the output
            // path as the last element. For example, three pages give four entries, with outPut at
            // index 3.
            string[] fileNamesA = new string[count + 1];
            fileNamesA[count] = outPut;
            for (int i = 0; i < count; i++)
            {
                fileNamesA[i] = pageFiles[i].ToString();
            }
            try
            {
                // Pumps pending window messages so the form repaints. Any exception from the
                // message loop is swallowed.
                Application.DoEvents();
            }
            catch
            {
            }
            // The overall bar is sized to the number of page files, not the number of inputs.
            pgbAll.Maximum = count;
            // TiffCP (the tiffcp copier) is left out of the build.
            throw new NotSupportedException("TiffCP is not part of this build.");
        }
        
        /// <summary>
        /// Returns one processed file path per page of fileName, or an empty array when the file
        /// has no readable pages. Every page advances the static indexFile, which numbers the temp
        /// files in tempDir.
        /// </summary>
        private static string[] SetFileName(string fileName, string tempDir, LibTiff.Compression compression,
            int indexFiles, bool isPreview, bool isResize, ProgressBar pgb1, ProgressBar pgbAll, PictureBox picSource,
            Label lblStatus)
        {
            FileInfo fileInfo = new FileInfo(fileName);
            string str = tempDir;
            // The page count decides the path: one page is loaded directly from fileName, and more
            // pages are first copied out one by one.
            int numberOfPages = GetNumberOfPages(fileName);
            string[] fileNames = new string[numberOfPages];
            string str2 = "";
            // The counter is zero-padded to four digits. For example, 7 gives "0007", 42 gives
            // "0042" and 1234 gives "1234".
            indexFile++;
            if (indexFile < 10)
            {
                str2 = "000";
            }
            else if (indexFile < 100)
            {
                str2 = "00";
            }
            else if (indexFile < 1000)
            {
                str2 = "0";
            }
            str2 = str2 + indexFile.ToString();
            // Both names keep the source extension. With tempDir "C:\t", counter 7 and a ".tif"
            // input they become "C:\t\input0007.tif" and "C:\t\output0007.tif".
            var fileFormatinput = str + @"\input" + str2 + fileInfo.Extension;
            var fileFormatOutput = str + @"\output" + str2 + fileInfo.Extension;
            if (numberOfPages == 1)
            {
                // A single-page file is read straight from its original path, so no input temp
                // file is used.
                Bitmap bitmap = new Bitmap(fileName);
                if (isPreview)
                {
                    // A copy, so the box keeps an image to paint once bitmap is released.
                    picSource.Image = new Bitmap(bitmap);
                    picSource.Refresh();
                }
                // The original path is passed as the source name, so with NONE or LZW and no
                // resize the returned entry is the input file itself.
                fileNames[0] = ConverImage(bitmap, fileName, fileFormatOutput,
                    compression, isPreview, isResize);
                bitmap.Dispose();
                // The bar value is capped at 100, while its maximum comes from the page count set
                // in MergeTiffFiles.
                if (indexFile < 100)
                {
                    pgb1.Value = indexFile;
                }
                else
                {
                    pgb1.Value = 100;
                }
                lblStatus.Text = "0." + indexFile.ToString();
                try
                {
                    Application.DoEvents();
                }
                catch
                {
                }
            }
            else
            {
                // For a multipage file the names built above serve page 0. Every later page takes
                // the next counter value and new names.
                for (int i = 0; i < numberOfPages; i++)
                {
                    if (i > 0)
                    {
                        indexFile++;
                        if (indexFile < 10)
                        {
                            str2 = "000";
                        }
                        else if (indexFile < 100)
                        {
                            str2 = "00";
                        }
                        else if (indexFile < 1000)
                        {
                            str2 = "0";
                        }
                        str2 = str2 + indexFile.ToString();
                        fileFormatinput = str + @"\input" + str2 + fileInfo.Extension;
                        fileFormatOutput = str + @"\output" + str2 + fileInfo.Extension;
                    }
                    // Copies page i into fileFormatinput so it can be loaded as an ordinary
                    // bitmap.
                    SplitTiffImage(fileName, i, fileFormatinput, compression, isPreview,
                        indexFiles, pgb1, pgbAll, picSource, lblStatus);
                    // The page is loaded from the temp copy, and that same path is passed on as
                    // the source name for ConverImage.
                    Bitmap bitmap = new Bitmap(fileFormatinput);
                    if (isPreview)
                    {
                        picSource.Image = new Bitmap(bitmap);
                        picSource.Refresh();
                    }
                    fileNames[i] = ConverImage(bitmap, fileFormatinput, fileFormatOutput,
                        compression, isPreview, isResize);
                    // The bitmap keeps its file open until it is disposed, so it must be released
                    // before the next page is loaded. A preview shows a copy of it.
                    bitmap.Dispose();
                    if (indexFile < 100)
                    {
                        pgb1.Value = indexFile;
                    }
                    else
                    {
                        pgb1.Value = 100;
                    }
                    lblStatus.Text = "0." + indexFile.ToString() + "/";
                    try
                    {
                        Application.DoEvents();
                    }
                    catch
                    {
                    }
                }
            }
            return fileNames;
        }

        /// <summary>
        /// Returns fileName unchanged unless isResize is set. In that case it writes a shrunken
        /// bilevel copy and returns that copy's path.
        /// </summary>
        private static string SetResizeFile(Bitmap bmp, string fileName, string outFile, bool isResize,
            LibTiff.Compression compression)
        {
            string fnProcessed = fileName;
            FileInfo fileInfo2 = new FileInfo(outFile);
            if (isResize)
            {
                // The encoder value is passed through, but the size reduction itself comes from
                // the pixel format and the GlobalVar settings.
                Bitmap bitmap = ResizeTiffImage(bmp, GetEncoderValueFromCompression(compression));
                // FileInfo.Name still carries the extension, so "output0007.tif" becomes
                // "output0007.tifResize.tif" in the same folder.
                fnProcessed = fileInfo2.DirectoryName + @"\" + fileInfo2.Name + "Resize" + fileInfo2.Extension;
                // GetTiffImageBytes always encodes CCITT Group 4 with 1 bit per sample, so the
                // resized file is bilevel whatever compression was asked for.
                byte[] bytes = GetTiffImageBytes(bitmap, false);
                File.WriteAllBytes(fnProcessed, bytes);
                try
                {
                    Application.DoEvents();
                }
                catch
                {
                }
            }
            return fnProcessed;
        }

        /// <summary>
        /// Picks the file that stands for one page. A compression value outside the four handled
        /// cases leaves the result as an empty string.
        /// </summary>
        private static string ConverImage(Bitmap bmp, string fileName, string outFile, LibTiff.Compression compression,
            bool isPreview, bool isResize)
        {
            string fnProcessed = "";
            switch (compression)
            {
                case LibTiff.Compression.NONE:
                case LibTiff.Compression.LZW:
                    fnProcessed = SetResizeFile(bmp, fileName, outFile, isResize, compression);
                    break;
                case LibTiff.Compression.CCITTFAX3:
                case LibTiff.Compression.CCITTFAX4:
                    // A page that is not already 1bpp gets a CCITT Group 4 copy written to outFile
                    // first. A 1bpp page keeps its source file.
                    if (bmp.PixelFormat != PixelFormat.Format1bppIndexed)
                    {
                        byte[] bytes = GetTiffImageBytes(bmp, false);
                        File.WriteAllBytes(outFile, bytes);
                        try
                        {
                            Application.DoEvents();
                        }
                        catch
                        {
                        }
                        // outFile is passed as the source name, so without resizing the returned
                        // path is the converted Group 4 file and not the original.
                        fnProcessed = SetResizeFile(bmp, outFile, outFile, isResize, compression);
                    }
                    else
                    {
                        fnProcessed = SetResizeFile(bmp, fileName, outFile, isResize, compression);
                    }
                    break;
            }
            return fnProcessed;
        }

        public static void SplitTiffImage(string fileMultiTiff, int indexPage, string outFile, LibTiff.Compression compression,
            bool isPreview, int indexFiles, ProgressBar pgb1, ProgressBar pgbAll, PictureBox picSource, Label lblStatus)
        {
            // The ",<n>" suffix asks TiffCP to copy only directory n of the multipage file. Page
            // numbers start at 0.
            var inputFile = fileMultiTiff + "," + indexPage.ToString();
            // Argument pair in copier form: the source, with its page suffix, followed by the
            // destination.
            var args = new string[] { inputFile, outFile };
            // TiffCP (the tiffcp copier) is left out of the build.
            throw new NotSupportedException("TiffCP is not part of this build.");
        }
        
        /// <summary>
        /// Counts the image directories, each one a TIFF page. It returns 0 when Tiff.Open yields
        /// null for a file it cannot open.
        /// </summary>
        private static int GetNumberOfPages(string fileName)
        {
            using (var tiff = Tiff.Open(fileName, "r"))
            {
                if (tiff == null)
                {
                    return 0;
                }
                return tiff.NumberOfDirectories();
            }
        }
        
        /// <summary>
        /// Encodes the bitmap as a single-strip, 1-bit, CCITT Group 4 TIFF in memory. It returns
        /// null if opening, writing or any other step fails, since all exceptions are caught.
        /// </summary>
        private static byte[] GetTiffImageBytes(Bitmap img, bool byScanlines)
        {
            try
            {
                byte[] bits = GetImageRasterBytes(img);
                using (MemoryStream ret = new MemoryStream())
                {
                    // The client name is only a label for LibTiff messages. Output goes into the
                    // MemoryStream through TiffStream.
                    using (Tiff tiffImage = Tiff.ClientOpen("GALVIVOModule", "w", ret, new TiffStream()))
                    {
                        if (tiffImage == null)
                        {
                            return null;
                        }
                        tiffImage.SetField(TiffTag.IMAGEWIDTH, img.Width);
                        tiffImage.SetField(TiffTag.IMAGELENGTH, img.Height);
                        // Group 4 is fixed here regardless of the caller's compression choice.
                        tiffImage.SetField(TiffTag.COMPRESSION, LibTiff.Compression.CCITTFAX4);
                        // MINISBLACK treats a 1 bit as white, which matches the set bits produced
                        // by convertToBitonal.
                        tiffImage.SetField(TiffTag.PHOTOMETRIC, Photometric.MINISBLACK);
                        // One strip holding every row lets the whole image go through a single
                        // WriteEncodedStrip call with strip index 0.
                        tiffImage.SetField(TiffTag.ROWSPERSTRIP, img.Height);
                        tiffImage.SetField(TiffTag.XRESOLUTION, img.HorizontalResolution);
                        tiffImage.SetField(TiffTag.YRESOLUTION, img.VerticalResolution);

                        tiffImage.SetField(TiffTag.SUBFILETYPE, 0);
                        tiffImage.SetField(TiffTag.BITSPERSAMPLE, 1);
                        tiffImage.SetField(TiffTag.FILLORDER, FillOrder.MSB2LSB);
                        tiffImage.SetField(TiffTag.ORIENTATION, LibTiff.Orientation.TOPLEFT);
                        tiffImage.SetField(TiffTag.SAMPLESPERPIXEL, 1);
                        tiffImage.SetField(TiffTag.GROUP4OPTIONS, 0);
                        tiffImage.SetField(TiffTag.RESOLUTIONUNIT, ResUnit.INCH);
                        tiffImage.SetField(TiffTag.PLANARCONFIG, PlanarConfig.CONTIG);
                        try
                        {
                            Application.DoEvents();
                        }
                        catch
                        {
                        }
                        // ScanlineSize is the packed TIFF row length, ceil(width / 8) bytes for 1
                        // bit per sample.
                        int stride = tiffImage.ScanlineSize();
                        // This is the GDI+ row stride, which is padded to a multiple of 4 bytes.
                        // For a 100-pixel width the TIFF row is 13 bytes and the GDI+ row is 16.
                        int widthBytes = bits.Length / img.Height;
                        // Scanline mode writes each row from its padded offset. Only the first
                        // ScanlineSize bytes of each row are used.
                        if (byScanlines)
                        {
                            for (int i = 0, offset = 0; i < img.Height; i++)
                            {
                                bool tst = tiffImage.WriteScanline(bits, offset, i, 0);
                                if (!tst)
                                {
                                    return null;
                                }
                                offset += widthBytes;
                                try
                                {
                                    Application.DoEvents();
                                }
                                catch
                                {
                                }
                            }
                        }
                        else if (stride < widthBytes)
                        {
                            // Packs the rows tightly by dropping the padding at the end of each
                            // GDI+ row. With 13 and 16 bytes, 3 bytes per row are skipped.
                            byte[] scanline = new byte[stride * img.Height];
                            for (int i = 0, offset = 0, index = 0; i < img.Height; ++i)
                            {
                                System.Buffer.BlockCopy(bits, offset, scanline, index, stride);
                                offset += widthBytes;
                                index += stride;
                                try
                                {
                                    Application.DoEvents();
                                }
                                catch
                                {
                                }
                            }
                            // The strip is encoded from the packed buffer. A result of zero or
                            // less counts as failure.
                            int r = tiffImage.WriteEncodedStrip(0, scanline, scanline.Length);
                            if (r <= 0)
                            {
                                return null;
                            }
                        }
                        else
                        {
                            // When the GDI+ rows already have no padding, the raster bytes are
                            // written as they are.
                            int r = tiffImage.WriteEncodedStrip(0, bits, bits.Length);
                            if (r <= 0)
                            {
                                return null;
                            }
                        }
                    }
                    // Read only after the Tiff has been disposed, which closes it and writes its
                    // data into the stream. GetBuffer returns the stream's underlying array.
                    return ret.GetBuffer();
                }
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// Returns the image as 1bpp rows, each padded to the GDI+ stride, so the length is stride
        /// times height.
        /// </summary>
        private static byte[] GetImageRasterBytes(Bitmap img)
        {
            var rect = new Rectangle(0, 0, img.Width, img.Height);
            var working = img;
            byte[] bytes = null;
            try
            {
                if (img.PixelFormat != PixelFormat.Format1bppIndexed)
                {
                    // Any other pixel format is first thresholded to a new 1bpp bitmap with a
                    // cutoff of 500 on the summed channels.
                    working = convertToBitonal(img, 500);
                }
                // Locking as Format1bppIndexed reads the bits in the layout that GetTiffImageBytes
                // expects.
                var data = working.LockBits(rect, ImageLockMode.ReadOnly, PixelFormat.Format1bppIndexed);
                bytes = new byte[data.Stride * data.Height];
                Marshal.Copy(data.Scan0, bytes, 0, bytes.Length);
                working.UnlockBits(data);
            }
            finally
            {
                // Only the temporary bitonal bitmap is disposed. The caller's bitmap stays open.
                if (!ReferenceEquals(working, img))
                {
                    working.Dispose();
                }
            }
            return bytes;
        }

        /// <summary>
        /// Builds a new 1bpp bitmap from any source by thresholding each pixel, and keeps the
        /// source resolution. The caller owns the returned bitmap.
        /// </summary>
        internal static Bitmap convertToBitonal(Bitmap original, int cutoff)
        {
            int stride;
            var sourceData = extractBytes(original, out stride);
            // A new Format1bppIndexed bitmap gets the GDI+ default two-entry palette, so index 1
            // is white.
            var newBitmap = new Bitmap(original.Width, original.Height, PixelFormat.Format1bppIndexed);
            newBitmap.SetResolution(original.HorizontalResolution, original.VerticalResolution);
            var targetData = newBitmap.LockBits(
                new Rectangle(0, 0, newBitmap.Width, newBitmap.Height),
                ImageLockMode.WriteOnly,
                PixelFormat.Format1bppIndexed
            );
            // The buffer matches the locked target, with padded rows, so it can be copied back in
            // one Marshal.Copy.
            var pixelSize = targetData.Stride * targetData.Height;
            var pixels = new byte[pixelSize];
            int xIndex = 0;
            int yIndex = 0;
            int index = 0;
            byte pixel = 0;
            // bit walks 128, 64, ... 1, so the leftmost pixel lands in the high bit, as 1bpp GDI+
            // rows expect.
            int bit = 128;
            int height = newBitmap.Height;
            int width = newBitmap.Width;
            // Threshold on a sum of three channels (0..765). A sum above cutoff sets the bit, which
            // marks the pixel as white in the 1bpp palette.
            for (int y = 0; y < height; ++y)
            {
                // Each row restarts at its own stride offset in both buffers, which skips the
                // padding at the end of the row.
                xIndex = y*stride;
                yIndex = y*targetData.Stride;
                pixel = 0;
                bit = 128;

                for (int x = 0; x < width; ++x)
                {
                    // Reads bytes 0..2 of each 32bpp ARGB pixel from extractBytes, which on
                    // little-endian memory are B, G and R; alpha, byte 3, is left out.
                    index = sourceData[xIndex] + sourceData[xIndex + 1] + sourceData[xIndex + 2];
                    // For example, with cutoff 500, B=G=R=200 sums to 600 and the pixel turns
                    // white, while 150 each sums to 450 and it stays black.
                    if (index > cutoff)
                    {
                        pixel += (byte) (bit);
                    }
                    // After eight pixels the byte is full. It is stored and a new byte begins at
                    // bit 128.
                    if (bit == 1)
                    {
                        pixels[yIndex] = pixel;
                        ++yIndex;
                        pixel = 0;
                        bit = 128;
                    }
                    else
                    {
                        bit >>= 1;
                    }
                    // The source is 4 bytes per pixel, as produced by extractBytes.
                    xIndex += 4;
                    try
                    {
                        // Messages are pumped once per pixel, so the UI keeps responding during
                        // large conversions.
                        Application.DoEvents();
                    }
                    catch
                    {
                    }
                }
                // For example, a 10-pixel row stores one full byte after 8 pixels. The last 2
                // pixels leave bit at 32, so a second byte is written.
                if (bit != 128)
                {
                    // We need to write the last pixel,
                    // since the bits do not coincide a complete byte
                    pixels[yIndex] = pixel;
                }
            }
            Marshal.Copy(pixels, 0, targetData.Scan0, pixelSize);

            newBitmap.UnlockBits(targetData);

            return newBitmap;
        }

        /// <summary>
        /// Returns a copy of the pixels as 32bpp ARGB, with the row stride given through the out
        /// parameter. It drawing-converts any other format first.
        /// </summary>
        private static byte[] extractBytes(Bitmap original, out int stride)
        {
            Bitmap working = null;
            try
            {
                // if not a 32-bit ARGB image, then convert to 32-bit ARGB
                if (original.PixelFormat != PixelFormat.Format32bppArgb)
                {
                    // The copy gets the source resolution so that drawing at 0,0 does not rescale
                    // the image.
                    working = new Bitmap(original.Width, original.Height, PixelFormat.Format32bppArgb);
                    working.SetResolution(original.HorizontalResolution, original.VerticalResolution);
                    using (Graphics g = Graphics.FromImage(working))
                    {
                        // DrawImageUnscaled places the source at its own size on the blank ARGB
                        // canvas.
                        g.DrawImageUnscaled(original, 0, 0);
                    }
                }
                else
                {
                    working = original;
                }
                // At this point, "working" is a 32bpp ARGB Image
                var data = working.LockBits(
                   new Rectangle(0, 0, working.Width, working.Height),
                   ImageLockMode.ReadOnly,
                   PixelFormat.Format32bppArgb
                );
                
                var dataSize = data.Stride * data.Height;
                var bytes = new byte[dataSize];
                Marshal.Copy(data.Scan0, bytes, 0, dataSize);
                working.UnlockBits(data);
                // The stride may include row padding, which is why convertToBitonal steps rows by
                // stride and not by width times 4.
                stride = data.Stride;
                return bytes;
            }
            finally
            {
                // Only a bitmap created here is disposed. The caller's bitmap, used directly when
                // it is already ARGB, is left alone.
                if (!ReferenceEquals(working, original))
                {
                    working.Dispose();
                }
            }
        }

        /// <summary>
        /// Maps the LibTiff compression to the matching GDI+ encoder value. Any other value falls
        /// back to CompressionNone.
        /// </summary>
        private static EncoderValue GetEncoderValueFromCompression(LibTiff.Compression compression)
        {
            EncoderValue encoderValue = EncoderValue.CompressionNone;
            switch (compression)
            {
                case LibTiff.Compression.NONE:
                    encoderValue = EncoderValue.CompressionNone;
                    break;
                case LibTiff.Compression.LZW:
                    encoderValue = EncoderValue.CompressionLZW;
                    break;
                case LibTiff.Compression.CCITTFAX3:
                    encoderValue = EncoderValue.CompressionCCITT3;
                    break;
                case LibTiff.Compression.CCITTFAX4:
                    encoderValue = EncoderValue.CompressionCCITT4;
                    break;
            }
            return encoderValue;
        }

        /// <summary>
        /// Shrinks the bitmap to a percentage of its size, chosen by its pixel format and
        /// GlobalVar.FileSizeLevel. Formats other than 24bpp RGB, 8bpp indexed and 1bpp indexed
        /// keep 100 and return unchanged.
        /// </summary>
        private static Bitmap ResizeTiffImage(Bitmap bmp, EncoderValue compressEncoder)
        {
            Process.Imaging.InterpolationMethod method = Process.Imaging.InterpolationMethod.Bilinear;
            PixelFormat pixF = bmp.PixelFormat;
            float percentFinal = 100f;
            // The presets shrink color most: 24bpp gets 20, 40 or 60 percent, while 8bpp and 1bpp
            // get 60, 80 or 100. Custom reads the per-type ReducePaperSize.
            switch (pixF)
            {
                case PixelFormat.Format24bppRgb:
                    switch (GlobalVar.FileSizeLevel)
                    {
                        case MultiDocManType.FileSizeLevel.Low:
                            percentFinal = 20;
                            break;
                        case MultiDocManType.FileSizeLevel.Medium:
                            percentFinal = 40;
                            break;
                        case MultiDocManType.FileSizeLevel.High:
                            percentFinal = 60;
                            break;
                        case MultiDocManType.FileSizeLevel.Custom:
                            percentFinal = GlobalVar.TiffOpz.color.ReducePaperSize;
                            break;
                    }
                    break;
                case PixelFormat.Format8bppIndexed:
                    switch (GlobalVar.FileSizeLevel)
                    {
                        case MultiDocManType.FileSizeLevel.Low:
                            percentFinal = 60;
                            break;
                        case MultiDocManType.FileSizeLevel.Medium:
                            percentFinal = 80;
                            break;
                        case MultiDocManType.FileSizeLevel.High:
                            percentFinal = 100;
                            break;
                        case MultiDocManType.FileSizeLevel.Custom:
                            percentFinal = GlobalVar.TiffOpz.grayscale.ReducePaperSize;
                            break;
                    }
                    break;
                case PixelFormat.Format1bppIndexed:
                    switch (GlobalVar.FileSizeLevel)
                    {
                        case MultiDocManType.FileSizeLevel.Low:
                            percentFinal = 60;
                            break;
                        case MultiDocManType.FileSizeLevel.Medium:
                            percentFinal = 80;
                            break;
                        case MultiDocManType.FileSizeLevel.High:
                            percentFinal = 100;
                            break;
                        case MultiDocManType.FileSizeLevel.Custom:
                            percentFinal = GlobalVar.TiffOpz.monochrome.ReducePaperSize;
                            break;
                    }
                    // A 1bpp page is turned to gray before resizing so the bilinear filter has
                    // tones to blend. At 100 percent this gray bitmap is what gets returned.
                    var btg = new Process.Imaging.Filters.BwToGray();
                    bmp = btg.Apply(bmp);
                    break;
            }

            int newWidth = bmp.Width;
            int newHeight = bmp.Height;

            // A percentage of 100 or more leaves the size as is.
            if (percentFinal < 100)
            {
                float currW = (bmp.Width/bmp.HorizontalResolution);
                float currH = (bmp.Height/bmp.VerticalResolution);
                float percent = (100 - percentFinal)*0.01f;
                // The new size comes out as percentFinal percent of the old one. For example, 2000
                // px at 200 dpi is 10 inches; at 40 percent, percent is 0.6 and the width becomes
                // (10 - 6) × 200 = 800 px.
                newWidth = (int)(((currW) - ((currW) * (percent))) * bmp.HorizontalResolution);
                newHeight = (int)(((currH) - ((currH) * (percent))) * bmp.VerticalResolution);
                Process.Imaging.Filters.Resize filter = new Process.Imaging.Filters.Resize(newWidth, newHeight, method);
                bmp = filter.Apply(bmp);
                if (pixF == PixelFormat.Format1bppIndexed)
                {
                    // A 1bpp source goes back to black and white after the resize, thresholded at
                    // 128.
                    Process.Imaging.Filters.BlackAndWhite filterBW = new Process.Imaging.Filters.BlackAndWhite(128, Process.Imaging.Filters.ThresholdMethod.Fixed);
                    bmp = filterBW.Apply(bmp);
                }
            }
            return bmp;
        }

        /// <summary>
        /// The page counter behind the temp file names. It is reset by MergeTiffFiles and advanced
        /// once per page by SetFileName.
        /// </summary>
        private static int indexFile;
    }
}
