/*
 * Loads a multi-page image through System.Drawing, counts its frames, and splits, rejoins,
 * extracts or converts its pages. The constructor loads the image and sets _PageNumber and
 * m_pixelFormat. The split methods and GetSpecificPage read that state, and the split methods
 * dispose the image when they finish, so an instance serves one split. The join methods build a
 * multi-frame TIFF from a list of single-page files: one Save with MultiFrame, a SaveAdd with
 * FrameDimensionPage for each later page, then a final SaveAdd with Flush. RemoveAPage runs a
 * split, drops one page name from the list and joins the rest into a new file.
 */
using System;
using System.Collections;
using System.IO;
using System.Drawing;
using System.Drawing.Imaging;
using System.Windows.Forms;
using Process.Imaging;

using Process.Imaging.Filters;
using Image = System.Drawing.Image;


using BitonalConverter;

namespace VelvoVia
{
    /// <summary>
    /// Holds one source image plus the file name, page count and pixel format taken from it.
    /// Dispose releases the image.
    /// </summary>
    public class TiffManager : IDisposable
    {
        #region Define Class Variables

        /// <summary>
        /// Path of the source image. The constructor loads from it, and GetFileNameStartString and
        /// the preview and 1-bit conversions reopen it.
        /// </summary>
        public string _ImageFileName;
        /// <summary>
        /// Frame count along the first frame dimension, set by GetPageNumber. The split loops use
        /// it as their bound. It stays 0 after the parameterless constructor.
        /// </summary>
        public int _PageNumber;

        /// <summary>
        /// Source image loaded by the constructor, or null after the parameterless one.
        /// GetSpecificPage and the split methods move its active frame. The split methods and
        /// Dispose dispose it.
        /// </summary>
        public Image image;

        //The directory which contains splitted tiff pages 
        	public String _TempWorkingDir;

        //the current frame Index which is converted to tiff from previous images
 	private int m_currFrame;

        /// <summary>
        /// Pixel format of the source as loaded. ConvertTiffFormat skips conversion when it is
        /// already Format1bppIndexed.
        /// </summary>
        private PixelFormat m_pixelFormat;

        private string extPahtTmp;
        #endregion

        #region Define Properties
        public PixelFormat GetPixelFormat
        {
            get{ return m_pixelFormat;}
        }

        /// <summary>
        /// Number of pages handled so far by the latest join call. It is written after each page,
        /// so it reads 3 once the third page has gone out.
        /// </summary>
        public int GetCurrFrame
        {
            get{ return m_currFrame;}
        }

        /// <summary>
        /// Write-only setter used by the join loops to update m_currFrame.
        /// </summary>
        int setCurrFrame
        {
            set{ m_currFrame = value;}
        }
        #endregion
        #region Constructors
        /// <summary>
        /// Image.FromFile keeps the source file open until the image is disposed, so the file stays
        /// locked for as long as this instance holds it. A missing file or an unreadable format
        /// throws here, before any state is set.
        /// </summary>
        public TiffManager(string imageFileName)
        {
            _ImageFileName = imageFileName;
            
            image = Image.FromFile(_ImageFileName);
            m_pixelFormat = image.PixelFormat;

            GetPageNumber();
        }

        /// <summary>
        /// Leaves image null. Methods that read image or _PageNumber need the other constructor, or
        /// a later assignment of the fields.
        /// </summary>
        public TiffManager()
        {
        }

        #endregion


        #region Define Functions
        /// <summary>
        /// Uses the first frame dimension GUID the image reports. For a TIFF that is the page
        /// dimension, so a 3-page scan gives 3 and a single-frame image gives 1.
        /// </summary>
        public void GetPageNumber()
        {
            Guid objGuid = image.FrameDimensionsList[0];

  
            FrameDimension frameDimensions = new FrameDimension(objGuid);

            _PageNumber = image.GetFrameCount(frameDimensions);

        }

        /// <summary>
        /// Cuts the base name out of _ImageFileName between the last backslash and the last dot.
        /// For C:\scans\doc.tif, LastSlash is 8 and LastDot is 12, so Substring(9, 3) returns doc.
        /// With no backslash the name starts at index 0. With no dot the length turns negative and
        /// Substring throws.
        /// </summary>
        public string GetFileNameStartString(string strFullName)
        {
            int LastDot = _ImageFileName.LastIndexOf(".");
            int LastSlash = _ImageFileName.LastIndexOf("\\");

            return (_ImageFileName.Substring(LastSlash+1,LastDot-LastSlash-1));
        }



        /// <summary>
        /// Joins single-page files into one TIFF at outFile, each page compressed with
        /// compressEncoder. An empty array never enters the loop and writes nothing. A one-element
        /// array does the first Save and the Flush in the same pass.
        /// </summary>
        public void JoinTiffImages(string[] imageFiles, string outFile, EncoderValue compressEncoder)
        {
            Bitmap MultiTiffBitmap = null;

            try
            {
                Encoder enc = Encoder.SaveFlag;
                
                EncoderParameters encoderParams = new EncoderParameters(2);
                
                // MultiFrame on the first Save tells the TIFF encoder that more frames follow, so
                // outFile stays open for the SaveAdd calls.
                encoderParams.Param[0] = new EncoderParameter(enc, (long)EncoderValue.MultiFrame);
                encoderParams.Param[1] = new EncoderParameter(Encoder.Compression, (long)compressEncoder);
                int frame = 0;
				ImageCodecInfo info = GetEncoderInfo("image/tiff");
                foreach (string tiffImageName in imageFiles)
                {
                    // The first file becomes the host bitmap that every later page is appended
                    // through. It has to stay alive until the Flush, which is why it is disposed
                    // only in finally.
                    if (frame == 0)
                    {

                        MultiTiffBitmap = (Bitmap)Image.FromFile(tiffImageName);

                        MultiTiffBitmap.Save(outFile, info, encoderParams);
                    }
                    else
                    {

                        //this one is different from Microsoft example
                        encoderParams.Param[0] = new EncoderParameter(enc, (long)EncoderValue.FrameDimensionPage);

                        Bitmap bm1to11 = (Bitmap)Image.FromFile(tiffImageName);

                        // SaveAdd with FrameDimensionPage appends the loaded bitmap as the next
                        // page of the file opened by the first Save.
                        MultiTiffBitmap.SaveAdd(bm1to11, encoderParams);



                    }
                    // Also true on the first pass when only one file is given. The Flush SaveAdd
                    // closes the multi-frame file, so without it the output is left incomplete.
                    if (frame == imageFiles.Length - 1)
                    {
                        //this one is different from Microsoft example
                        encoderParams.Param[0] = new EncoderParameter(enc, (long)EncoderValue.Flush);
                        MultiTiffBitmap.SaveAdd(encoderParams);
                    }
                    frame++;

                    // Set after the increment, so it counts pages already written.
                    this.setCurrFrame = frame;

                }

            }
            catch
            {
                // A bare throw rethrows with the original stack trace, and finally still disposes
                // the host bitmap.
                throw;
            }
            finally
            {
                
                if (MultiTiffBitmap != null) MultiTiffBitmap.Dispose();
            }
        }

        /// <summary>
        /// Same join as the array overload above, and it also reports a percentage to a ProgressBar
        /// and a Label and can show each page in a PictureBox. These controls are touched directly,
        /// so the caller has to run this on their thread.
        /// </summary>
        public void JoinTiffImages(string[] imageFiles, string outFile, EncoderValue compressEncoder,ProgressBar Progress,Label lblStat,PictureBox picShow,bool showPreview)
        {
            int total =imageFiles.Length;
            Bitmap MultiTiffBitmap = null;

            try
            {
                Encoder enc = Encoder.SaveFlag;
                
                EncoderParameters encoderParams = new EncoderParameters(2);
                
                encoderParams.Param[0] = new EncoderParameter(enc, (long)EncoderValue.MultiFrame);
                encoderParams.Param[1] = new EncoderParameter(Encoder.Compression, (long)compressEncoder);
                int frame = 0;
				ImageCodecInfo info = GetEncoderInfo("image/tiff");
                int now;
                foreach (string tiffImageName in imageFiles)
                {
                    if (frame == 0)
                    {

                        MultiTiffBitmap = (Bitmap)Image.FromFile(tiffImageName);

                        MultiTiffBitmap.Save(outFile, info, encoderParams);
                    }
                    else
                    {

                        //this one is different from Microsoft example
                        encoderParams.Param[0] = new EncoderParameter(enc, (long)EncoderValue.FrameDimensionPage);

                        Bitmap bm1to11 = (Bitmap)Image.FromFile(tiffImageName);

                        MultiTiffBitmap.SaveAdd(bm1to11, encoderParams);



                    }
                    if (frame == imageFiles.Length - 1)
                    {
                        //this one is different from Microsoft example
                        encoderParams.Param[0] = new EncoderParameter(enc, (long)EncoderValue.Flush);
                        MultiTiffBitmap.SaveAdd(encoderParams);
                    }
                    // The preview reloads the page from disk as a separate Image, and each
                    // assignment replaces the one shown before.
                    if(showPreview)
                    {
                    	picShow.Image = Image.FromFile(tiffImageName);
                    }
                    frame++;

                    //the new Progress
                    this.setCurrFrame = frame;
                    
                    // Percentage of pages done, truncated. Page 3 of 8 gives 37.5, which becomes
                    // 37, and the last page gives 100, which stays inside the ProgressBar default
                    // range of 0 to 100.
                    now = (int)((float)frame / (float)total * 100);
                    // The bar and label are updated only when the whole percentage changes, so a
                    // 300-page join repaints about 100 times, not 300.
                    if(now != Progress.Value)
                    {
                    	Progress.Value = now;
                        lblStat.Text = now.ToString()+"%";
                    }
                    
                    

                }

            }
            catch
            {
                throw;
            }
            finally
            {
                
                if (MultiTiffBitmap != null) MultiTiffBitmap.Dispose();
            }
        }

        /// <summary>
        /// ArrayList form of the progress join. foreach casts each entry to string, so an entry of
        /// any other type throws InvalidCastException at that page.
        /// </summary>
        public void JoinTiffImages(ArrayList imageFiles, string outFile, EncoderValue compressEncoder,ProgressBar Progress,Label lblStat,PictureBox picShow,bool showPreview)
        {
            int total =imageFiles.Count;
            Bitmap MultiTiffBitmap = null;
            Bitmap currBitmap = null;
            try
            {
                Encoder enc = Encoder.SaveFlag;
                
                EncoderParameters encoderParams = new EncoderParameters(2);
                
                encoderParams.Param[0] = new EncoderParameter(enc, (long)EncoderValue.MultiFrame);

                encoderParams.Param[1] = new EncoderParameter(Encoder.Compression, (long)compressEncoder);
                
  
                int frame = 0;
				ImageCodecInfo info = GetEncoderInfo("image/tiff");
                int now;
                foreach (string tiffImageName in imageFiles)
                {
                    if (frame == 0)
                    {

                        MultiTiffBitmap = (Bitmap)Image.FromFile(tiffImageName);
                        

                        MultiTiffBitmap.Save(outFile, info, encoderParams);
                    }
                    else
                    {

                        //this one is different from Microsoft example
                        encoderParams.Param[0] = new EncoderParameter(enc, (long)EncoderValue.FrameDimensionPage);

                        currBitmap = (Bitmap)Image.FromFile(tiffImageName);

                       
                        MultiTiffBitmap.SaveAdd(currBitmap, encoderParams);

                    }
                    // Count minus one marks the last page, where the Flush closes outFile. For a
                    // single entry this runs in the same pass as the first Save.
                    if (frame == imageFiles.Count - 1)
                    {
                        //this one is different from Microsoft example
                        
                        encoderParams.Param[0] = new EncoderParameter(enc, (long)EncoderValue.Flush);
                        MultiTiffBitmap.SaveAdd(encoderParams);
                    }
                    if(showPreview)
                    {
                    	picShow.Image = Image.FromFile(tiffImageName);
                    }
                    frame++;

                    //the new Progress
                    this.setCurrFrame = frame;
                    
                    // Same truncated percentage as above. For example, 1 of 3 gives 33 and 3 of 3
                    // gives 100.
                    now = (int)((float)frame / (float)total * 100);
                    if(now != Progress.Value)
                    {
                    	Progress.Value = now;
                        lblStat.Text = now.ToString()+"%";
                    }
                }

            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
                
                if (MultiTiffBitmap != null) MultiTiffBitmap.Dispose();
            }
        }
        

        /// <summary>
        /// Progress join that can run off the UI thread. Pages go through a TiffPageWriter, not
        /// SaveAdd, and each can first be shrunk by ResizeTiffImage. GlobalVar.IsRegionCritical is
        /// set on entry and cleared after the try block.
        /// </summary>
        public void JoinTiffImages(ArrayList imageFiles, string outFile, EncoderValue compressEncoder,ProgressBar Progress,PictureBox picShow,bool showPreview,bool isResize)
        {
            // The flag is raised before any page is read and reset at the end of the method.
            GlobalVar.IsRegionCritical = true;
            int total =imageFiles.Count;
            // The bar and the preview belong to the form's thread: their changes are posted to it.
            // Maximum equals the page count and each page adds 1, so the bar ends exactly full.
            Progress.BeginInvoke(new MethodInvoker(delegate { Progress.Visible = true; Progress.Maximum = total; Progress.Value = 0; }));
            Bitmap MultiTiffBitmap = null;
            Bitmap currBitmap = null;
            TiffPageWriter writer = null;
            try
            {
            	ImageCodecInfo info = GetEncoderInfo("image/jpeg");
                
                Encoder enc = Encoder.SaveFlag;

                EncoderParameters encoderParams = new EncoderParameters(2);
                
                encoderParams.Param[0] = new EncoderParameter(enc, (long)EncoderValue.MultiFrame);

                encoderParams.Param[1] = new EncoderParameter(Encoder.Compression, (long)compressEncoder);
                

                int frame = 0;
                foreach (string tiffImageName in imageFiles)
                {
                    if (frame == 0)
                    {
                    	
                    	// The first page is read through a FileStream, and the stream is closed
                    	// only after the page has been handed to the writer.
                    	System.IO.FileStream fs = new FileStream(tiffImageName,FileMode.Open,FileAccess.Read);
                        MultiTiffBitmap = (Bitmap)Image.FromStream(fs);
                        

                        // With isResize, the page is replaced by the bitmap ResizeTiffImage
                        // returns, and the reassigned MultiTiffBitmap is what finally disposes.
                        if(isResize)
                        {
                        	MultiTiffBitmap = ResizeTiffImage(MultiTiffBitmap,compressEncoder);
                        }
                        // The writer is created once, on the first page, for outFile. Every page
                        // then goes through Add with the same compressEncoder.
                        writer = new TiffPageWriter(outFile);
                        writer.Add(MultiTiffBitmap, compressEncoder);
                        fs.Close();
                    }
                    else
                    {

                        //this one is different from Microsoft example
                        encoderParams.Param[0] = new EncoderParameter(enc, (long)EncoderValue.FrameDimensionPage);

                        // Read through a stream, as the first page is: GDI+ under Mono takes a file
                        // name as it is, without mapping the backslashes of the temporary paths.
                        currBitmap = (Bitmap)Image.FromStream(File.OpenRead(tiffImageName));
                        
                        if(isResize)
                        {
                        	currBitmap = ResizeTiffImage(currBitmap,compressEncoder);
                        }
                        // Later pages are added to the writer opened on the first pass. A list
                        // whose first page failed never gets this far, because the exception
                        // leaves the loop.
                        writer.Add(currBitmap, compressEncoder);

                    }
                    // The writer is disposed right after the last page has been added. A
                    // single-entry list creates, fills and disposes it in one pass.
                    if (frame == imageFiles.Count - 1)
                    {
                        //this one is different from Microsoft example
                        
                        encoderParams.Param[0] = new EncoderParameter(enc, (long)EncoderValue.Flush);
                        writer.Dispose();
                    }
                    if(showPreview)
                    {
                    	// The preview opens its own stream, so the PictureBox holds an image
                    	// separate from the one sent to the writer. The assignment is posted to
                    	// the control's thread.
                    	Image preview = Image.FromStream(File.OpenRead(tiffImageName));
                    	picShow.BeginInvoke(new MethodInvoker(delegate { picShow.Image = preview; }));
                    }
                    frame++;

                    //the new Progress
                    this.setCurrFrame = frame;
                    
                        // One step per page. Since Maximum was posted as total before the loop,
                        // the posted increments bring Value to exactly total.
                        Progress.BeginInvoke(new MethodInvoker(delegate { Progress.Value += 1; }));

                }

            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
                
                if (MultiTiffBitmap != null) MultiTiffBitmap.Dispose();
                // Dispose releases this manager's source image, not just the bitmaps of this join,
                // so image is unusable after the call.
                Dispose();
            }
            GlobalVar.IsRegionCritical = false;
        }

        /// <summary>
        /// Plain join used by RemoveAPage. It follows the same MultiFrame, FrameDimensionPage and
        /// Flush sequence, with no UI.
        /// </summary>
        public void JoinTiffImages(ArrayList imageFiles, string outFile, EncoderValue compressEncoder)
        {
            try
            {
                Encoder enc = Encoder.SaveFlag;
                
                EncoderParameters encoderParams = new EncoderParameters(2);
                
                encoderParams.Param[0] = new EncoderParameter(enc, (long)EncoderValue.MultiFrame);

                encoderParams.Param[1] = new EncoderParameter(Encoder.Compression, (long)compressEncoder);
                
                Bitmap MultiTiffBitmap = null;
                int frame = 0;
				ImageCodecInfo info = GetEncoderInfo("image/tiff");
                foreach (string tiffImageName in imageFiles)
                {
                    if (frame == 0)
                    {

                        MultiTiffBitmap = (Bitmap)Image.FromFile(tiffImageName);

                        MultiTiffBitmap.Save(outFile, info, encoderParams);
                    }
                    else
                    {

                        //this one is different from Microsoft example
                        encoderParams.Param[0] = new EncoderParameter(enc, (long)EncoderValue.FrameDimensionPage);

                        Bitmap bm1to11 = (Bitmap)Image.FromFile(tiffImageName);
                        

                        MultiTiffBitmap.SaveAdd(bm1to11, encoderParams);
                        // Each appended page is released once SaveAdd has encoded it, so the
                        // source file is not held for the rest of the join.
                        bm1to11.Dispose();

                    }
                    if (frame == imageFiles.Count - 1)
                    {
                        //this one is different from Microsoft example
                        
                        encoderParams.Param[0] = new EncoderParameter(enc, (long)EncoderValue.Flush);
                        MultiTiffBitmap.SaveAdd(encoderParams);
                    }
                    frame++;

                    //the new Progress
                    this.setCurrFrame = frame;

                }

            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
                // Disposes this manager's source image. Callers such as RemoveAPage have already
                // split it by this point.
                Dispose();
            }
        }

        /// <summary>
        /// FileInfo.Extension includes the dot, so a.tif gives .tif, and a name without an
        /// extension gives an empty string.
        /// </summary>
        private string getExtensionFromFilename(string fullName)
        {
                    FileInfo fi =new FileInfo(fullName);
                    return fi.Extension;
        }

        /// <summary>
        /// Scales a page to ratio percent of its pixel size. The percentage is chosen by pixel
        /// format and GlobalVar.FileSizeLevel, and the Custom level reads it from GlobalVar.TiffOpz
        /// for the matching colour mode.
        /// </summary>
        private Bitmap ResizeTiffImage(Bitmap bmp,EncoderValue compressEncoder)
        {
            //The interpolation method	
            InterpolationMethod interpMethod = InterpolationMethod.Bilinear;
            //The resize ratio
            PixelFormat pFormat = bmp.PixelFormat;
            // 100 means no resize. It stays in force for pixel formats outside the three cases and
            // for levels not matched below.
            float ratio = 100;
            //check the pixelformat for resize ratio
            switch (pFormat)
            {
                // Colour pages shrink the most: Low keeps 20 percent, Medium 40 and High 60.
                case PixelFormat.Format24bppRgb:
                    if (GlobalVar.FileSizeLevel == MultiDocManType.FileSizeLevel.Low)
                    {
                        ratio = 20;
                    }
                    else if (GlobalVar.FileSizeLevel == MultiDocManType.FileSizeLevel.Medium)
                    {
                        ratio = 40;
                    }
                    else if (GlobalVar.FileSizeLevel == MultiDocManType.FileSizeLevel.High)
                    {
                        ratio = 60;
                    }
                    else if (GlobalVar.FileSizeLevel == MultiDocManType.FileSizeLevel.Custom)
                    {
                        ratio = GlobalVar.TiffOpz.color.ReducePaperSize;
                    }
                    break;
                // Grayscale pages keep 60, 80 or 100 percent, and High leaves them at full size.
                case PixelFormat.Format8bppIndexed:
                    if (GlobalVar.FileSizeLevel == MultiDocManType.FileSizeLevel.Low)
                    {
                        ratio = 60;
                    }
                    else if (GlobalVar.FileSizeLevel == MultiDocManType.FileSizeLevel.Medium)
                    {
                        ratio = 80;
                    }
                    else if (GlobalVar.FileSizeLevel == MultiDocManType.FileSizeLevel.High)
                    {
                        ratio = 100;
                    }
                    else if (GlobalVar.FileSizeLevel == MultiDocManType.FileSizeLevel.Custom)
                    {
                        ratio = GlobalVar.TiffOpz.grayscale.ReducePaperSize;
                    }
                    break;
                case PixelFormat.Format1bppIndexed:
                    if (GlobalVar.FileSizeLevel == MultiDocManType.FileSizeLevel.Low)
                    {
                        ratio = 60;
                    }
                    else if (GlobalVar.FileSizeLevel == MultiDocManType.FileSizeLevel.Medium)
                    {
                        ratio = 80;
                    }
                    else if (GlobalVar.FileSizeLevel == MultiDocManType.FileSizeLevel.High)
                    {
                        ratio = 100;
                    }
                    else if (GlobalVar.FileSizeLevel == MultiDocManType.FileSizeLevel.Custom)
                    {
                        ratio = GlobalVar.TiffOpz.monochrome.ReducePaperSize;
                    }
                    // Every 1bpp page goes through BwToGray here, before the ratio is checked, so
                    // a 1bpp page comes back filtered even when ratio stays 100.
                    BwToGray gray = new BwToGray();
                    bmp = gray.Apply((Bitmap)bmp);
                    break;
            }

            int newWidth = bmp.Width;
            int newHeight = bmp.Height;
            //if the resize ratio is less than 100, will resize
            if (ratio < 100)
            {

                //get the dpi
                float width = bmp.Width / bmp.HorizontalResolution;
                float height = bmp.Height / bmp.VerticalResolution;

                // scale is the fraction removed. Ratio 40 gives 0.6, and subtracting 0.6 of the
                // size leaves 0.4 of it.
                float scale = (100f - ratio) * 0.01f;
                newWidth = (int)((width - (width * scale)) * bmp.HorizontalResolution);
                newHeight = (int)((height - (height * scale)) * bmp.VerticalResolution);
                //new Resize filter
                Resize resize = new Resize(newWidth, newHeight, interpMethod);
                //resize image
                bmp = resize.Apply(bmp);
                //check the PixelFormat for new bitmap
                if (pFormat == PixelFormat.Format1bppIndexed)
                {
                    // Pages that started as 1bpp go back through BlackAndWhite with a fixed
                    // threshold of 128 after scaling.
                    BlackAndWhite f1 = new BlackAndWhite(128, ThresholdMethod.Fixed);
                    bmp = f1.Apply(bmp);
                }
            }
            return bmp;
        }


        /// <summary>
        /// Saves one bitmap as JPEG or TIFF. An 8bpp JPEG is handed to SaveAsJpegGray, and a 24bpp
        /// JPEG uses the JPEG codec with the given quality and a colour depth of 24. Any other
        /// pixel format in the JPEG branch writes nothing.
        /// </summary>
        private void saveImage(string path, Bitmap image, int quality, EncoderValue encoderValue, ImageFormat format)
        {
            try
            {
                if (format == ImageFormat.Jpeg)
                {
                    if (image.PixelFormat == PixelFormat.Format8bppIndexed)
                    {
                        SaveAsJpegGray gray = new SaveAsJpegGray((Bitmap)image, path, quality);
                    }
                    else if (image.PixelFormat == PixelFormat.Format24bppRgb)
                    {
                        ImageCodecInfo myImageCodecInfo;
                        EncoderParameters myEncoderParameters;
                        myImageCodecInfo = GetEncoderInfo("image/jpeg");
                        myEncoderParameters = new EncoderParameters(2);
                        myEncoderParameters.Param[0] = new EncoderParameter(Encoder.Quality, (long)quality);
                        myEncoderParameters.Param[1] = new EncoderParameter(Encoder.ColorDepth, 24L);
                        image.Save(path, myImageCodecInfo, myEncoderParameters);
                    }
                }
                // Checked separately from the JPEG branch. It applies only the compression
                // parameter through the TIFF codec.
                if (format == ImageFormat.Tiff)
                {
                    ImageCodecInfo myImageCodecInfo;
                    Encoder myEncoder;
                    EncoderParameter myEncoderParameter;
                    EncoderParameters myEncoderParameters;
                    myImageCodecInfo = GetEncoderInfo("image/tiff");
                    myEncoder = Encoder.Compression;
                    myEncoderParameter = new EncoderParameter(myEncoder, (long)encoderValue);
                    myEncoderParameters = new EncoderParameters(1);
                    myEncoderParameters.Param[0] = myEncoderParameter;
                    image.Save(path, myImageCodecInfo, myEncoderParameters);
                }

            }
            catch
            {

            }
        }
        /// <summary>
        /// Same array join as the first overload, and it also counts a ProgressBar down by one per
        /// page. It does not go below 0, so a bar at 5 reaches 0 after five of eight pages and
        /// stays there.
        /// </summary>
        public void JoinTiffImagesStop(string[] imageFiles, string outFile, EncoderValue compressEncoder,ProgressBar Progress)
        {
            Bitmap MultiTiffBitmap = null;

            try
            {
                Progress.Step = 1;
                Encoder enc = Encoder.SaveFlag;
                
                EncoderParameters encoderParams = new EncoderParameters(2);
                
                encoderParams.Param[0] = new EncoderParameter(enc, (long)EncoderValue.MultiFrame);
                encoderParams.Param[1] = new EncoderParameter(Encoder.Compression, (long)compressEncoder);
                int frame = 0;
				ImageCodecInfo info = GetEncoderInfo("image/tiff");
                foreach (string tiffImageName in imageFiles)
                {
                    if (frame == 0)
                    {

                        MultiTiffBitmap = (Bitmap)Image.FromFile(tiffImageName);

                        MultiTiffBitmap.Save(outFile, info, encoderParams);
                    }
                    else
                    {

                        //this one is different from Microsoft example
                        encoderParams.Param[0] = new EncoderParameter(enc, (long)EncoderValue.FrameDimensionPage);

                        Bitmap bm1to11 = (Bitmap)Image.FromFile(tiffImageName);

                        MultiTiffBitmap.SaveAdd(bm1to11, encoderParams);



                    }
                    if (frame == imageFiles.Length - 1)
                    {
                        //this one is different from Microsoft example
                        encoderParams.Param[0] = new EncoderParameter(enc, (long)EncoderValue.Flush);
                        MultiTiffBitmap.SaveAdd(encoderParams);
                    }
                    frame++;

                    //the new Progress
                    this.setCurrFrame = frame;

                    if(Progress.Value != 0)
                    {
                    	Progress.Value -= 1;
                    }
                }

            }
            catch
            {
                throw;
            }
            finally
            {
                
                if (MultiTiffBitmap != null) MultiTiffBitmap.Dispose();
                // Besides the host bitmap, this releases this manager's source image.
                Dispose();
            }
        }
        #endregion

        #region Tiff Function
        /// <summary>
        /// Removes one page by splitting the source into _TempWorkingDir, which must be set first,
        /// then rebuilding the name the first SplitTiffImage overload gives that page. pageNumber
        /// is zero-based, like the split loop index. For C:\tmp and D:\in\scan.tif, page 2 becomes
        /// C:\tmp\scanpageNumber_2.bmp.
        /// </summary>
        public void RemoveAPage(int pageNumber,EncoderValue compressEncoder,string strFileName)
        {
            try
            {
                ArrayList list = SplitTiffImage(_TempWorkingDir,compressEncoder);
				string thisFile = string.Format("{0}\\{1}pageNumber_{2}.bmp",_TempWorkingDir,GetFileNameStartString(_ImageFileName),pageNumber);

                // ArrayList.Remove compares with string equality and removes the first match. If
                // no entry matches, nothing is removed and every page is rejoined.
                list.Remove(thisFile);
                // The split has already disposed image, and the join's finally disposes it again.
                JoinTiffImages(list,strFileName,compressEncoder);
            }
            catch (Exception)
            {
                throw;
            }
        }
         #endregion

        #region GetEncoder

        /// <summary>
        /// Linear search over the installed encoders for an exact, case-sensitive MIME string
        /// match. It returns the first match or null.
        /// </summary>
        public ImageCodecInfo GetEncoderInfo(String mimeType)
        {
            ImageCodecInfo[] encoders;
            encoders = ImageCodecInfo.GetImageEncoders();
            for (int j = 0; j < encoders.Length; ++j)
            {
                if (encoders[j].MimeType == mimeType)
                    return encoders[j];
            }
            return null;
        }
        #endregion

        //GetSpecificPage(x) goes to position x in the multi image tiff file and returns it
        public Image GetSpecificPage(int pageNumber)
        {
            // Copies one zero-based page by saving the active frame as BMP into memory and
            // reloading it, which gives a single-frame image apart from the multi-page source. The
            // stream stays open on success because Image.FromStream needs it for the returned
            // image's lifetime. An out-of-range page throws from SelectActiveFrame.
            MemoryStream ms = null;
            Image NotSlowImage = null;
            try
            {
                ms = new MemoryStream();
            

                Guid objGuid = image.FrameDimensionsList[0];

                //We can process a multi-page TIFF file one page at a time. Once we load an image, the ActiveFrame is always set to the first image
                FrameDimension objDimension = new FrameDimension(objGuid);

                //SelectActiveFrame clears any changes made by RotateFlip()
                image.SelectActiveFrame(objDimension, pageNumber);
            
                image.Save(ms, ImageFormat.Bmp);
                NotSlowImage = Image.FromStream(ms);

                return NotSlowImage;
            }
            catch(Exception)
            {
                ms.Close();
                if (NotSlowImage != null)
                {
                    NotSlowImage.Dispose();
                }
                throw;
            }



        }
    

        /// <summary>
        /// Writes each page as its own TIFF-encoded file named base plus pageNumber_ plus index
        /// plus .bmp, and returns the paths in page order. For C:\tmp and scan.tif with 3 pages,
        /// that is C:\tmp\scanpageNumber_0.bmp to scanpageNumber_2.bmp.
        /// </summary>
        public ArrayList SplitTiffImage(string outPutDirectory,EncoderValue format)
        {
            string strNewFileName = outPutDirectory+"\\"+GetFileNameStartString(_ImageFileName);
            
            ArrayList ArrFileList = new ArrayList();

            try
            {
                Guid objGuid = image.FrameDimensionsList[0];
                FrameDimension objDimension = new FrameDimension(objGuid);

                
                Encoder enc = Encoder.Compression;
                
                //Save each frame as a separate file - This code works.
                int i = 0;
                for (i = 0; i < _PageNumber; i++)
                {

                    //SelectActiveFrame clears any changes made by RotateFlip()
                    image.SelectActiveFrame(objDimension, i);

                    // Rebuilt for every page with the same compression value.
                    EncoderParameters encoderParams = new EncoderParameters(1);
                    encoderParams.Param[0] = new EncoderParameter(enc, (long)format);


                    ImageCodecInfo info = GetEncoderInfo("image/tiff");

                    string tifFilename = string.Format("{0}pageNumber_{1}.bmp", strNewFileName, i.ToString());
                    image.Save(tifFilename, info, encoderParams);	    
                    ArrFileList.Add(tifFilename);
                }

                // Disposing here ends the instance's use of the source. A second split or a
                // GetSpecificPage call on it fails.
                image.Dispose();
            }
            catch
            {
                throw;
            }
            return ArrFileList;
        }

        /// <summary>
        /// Names pages PageNumber_ plus startSuffixNo plus i under outPutDirectory, with no
        /// extension. A start of 5 with 2 pages gives PageNumber_5 and PageNumber_6. The capital P
        /// and the missing extension mean RemoveAPage's name never matches these.
        /// </summary>
        public ArrayList SplitTiffImage(string outPutDirectory,EncoderValue format,int startSuffixNo)
        {
            string strPrefix = "PageNumber_";
            
            string strIndex;
            ArrayList ArrFileList = new ArrayList();

            try
            {
                Guid objGuid = image.FrameDimensionsList[0];
                FrameDimension objDimension = new FrameDimension(objGuid);

                
                Encoder enc = Encoder.Compression;
                
                //Save each frame as a separate file - This code works.
                int i = 0;
                for (i = 0; i < _PageNumber; i++)
                {

                    //SelectActiveFrame clears any changes made by RotateFlip()
                    image.SelectActiveFrame(objDimension, i);

                    EncoderParameters encoderParams = new EncoderParameters(1);
                    encoderParams.Param[0] = new EncoderParameter(enc, (long)format);


                    ImageCodecInfo info = GetEncoderInfo("image/tiff");


                    strIndex = Convert.ToString(startSuffixNo + i);

                    // A backslash is inserted between the directory and the prefix.
                    string tifFilename = string.Format("{0}\\{1}{2}",outPutDirectory,strPrefix,strIndex);

                    image.Save(tifFilename, info, encoderParams);	    
                    ArrFileList.Add(tifFilename);
                }

                image.Dispose();
            }
            catch
            {
                throw;
            }
            return ArrFileList;
        }
        

        /// <summary>
        /// Joins outPutDirectory, prefix and the index with nothing between them, so a separator
        /// has to come from the caller. C:\tmp\ with pg and start 1 gives C:\tmp\pg1.
        /// </summary>
        public ArrayList SplitTiffImage(string outPutDirectory,EncoderValue format,int startSuffixNo,string prefix)
        {
            string strIndex;
            ArrayList ArrFileList = new ArrayList();

            try
            {
                Guid objGuid = image.FrameDimensionsList[0];
                FrameDimension objDimension = new FrameDimension(objGuid);

                
                Encoder enc = Encoder.Compression;
                
                //Save each frame as a separate file - This code works.
                int i = 0;
                for (i = 0; i < _PageNumber; i++)
                {

                    //SelectActiveFrame clears any changes made by RotateFlip()
                    image.SelectActiveFrame(objDimension, i);

                    EncoderParameters encoderParams = new EncoderParameters(1);
                    encoderParams.Param[0] = new EncoderParameter(enc, (long)format);


                    ImageCodecInfo info = GetEncoderInfo("image/tiff");


                    strIndex = Convert.ToString(startSuffixNo + i);

                    string tifFilename = string.Format("{0}{1}{2}",outPutDirectory,prefix,strIndex);

                    image.Save(tifFilename, info, encoderParams);	    

                    ArrFileList.Add(tifFilename);
                }

                image.Dispose();
            }
            catch
            {
                throw;
            }
            return ArrFileList;
        }
        
         #region Convert the tiff format
        /// <summary>
        /// Acts only for CCITT3 or CCITT4 and only when the constructor-loaded image is not already
        /// 1bpp. Every other compression, or an already 1-bit source, returns without writing.
        /// </summary>
        public void ConvertTiffFormat(string sourceFile,string strNewImageFileName, EncoderValue compressEncoder, int threshold)
        {
            if (compressEncoder == EncoderValue.CompressionCCITT3 || compressEncoder == EncoderValue.CompressionCCITT4)
            {
                if (m_pixelFormat != PixelFormat.Format1bppIndexed)
                {
                    ConvertImage1bit(sourceFile,strNewImageFileName,compressEncoder, threshold);
                }
            }
        }


        /// <summary>
        /// Builds a bitonal version of _ImageFileName in memory by converting to RGB first and then
        /// thresholding. The result comes back through bitBitmap, which the caller owns and must
        /// dispose. Both intermediate bitmaps are released here.
        /// </summary>
        public void ConvertImage1bitPreview(EncoderValue compressEncoder, int threshold, ref Bitmap bitBitmap)
        {
            // Opens the file a second time, alongside the image the constructor holds.
            Bitmap bmp = new Bitmap(_ImageFileName);
            Bitmap bmpRBG = BitonalConverter.Converter.ConvertToRGB(bmp);
            bitBitmap = BitonalConverter.Converter.ConvertToBitonal(bmpRBG,threshold);
            bmp.Dispose();
            bmpRBG.Dispose();
        }


        /// <summary>
        /// Converts sourceFile to a bitonal bitmap with the given threshold and writes it with
        /// TiffPageWriter.Save using compressEncoder. The three bitmaps are released after the
        /// save.
        /// </summary>
        public void ConvertImage1bit(string sourceFile,string strNewImageFileName, EncoderValue compressEncoder, int threshold)
        {
            Bitmap bmp = new Bitmap(sourceFile);
            Bitmap bmpRBG = BitonalConverter.Converter.ConvertToRGB(bmp);

            Bitmap bmpBiTonal = BitonalConverter.Converter.ConvertToBitonal(bmpRBG,threshold);

            ImageCodecInfo myImageCodecInfo;
            Encoder myEncoder;
            EncoderParameter myEncoderParameter;
            EncoderParameters myEncoderParameters;
            myImageCodecInfo = GetEncoderInfo("image/jpeg");
            myEncoder = Encoder.Compression;
            myEncoderParameters = new EncoderParameters(1);
            myEncoderParameter = new EncoderParameter(myEncoder, (long)compressEncoder);
            myEncoderParameters.Param[0] = myEncoderParameter;
            TiffPageWriter.Save(bmpBiTonal, strNewImageFileName, compressEncoder);
            bmp.Dispose();
            bmpRBG.Dispose();
            bmpBiTonal.Dispose();
        }
        /// <summary>
        /// Same conversion, with _ImageFileName as the source, wrapped in the
        /// GlobalVar.IsRegionCritical flag.
        /// </summary>
        public void ConvertImage1bit(string outputFileName, EncoderValue compressEncoder, int threshold)
        {
            GlobalVar.IsRegionCritical = true;
            Bitmap bmp = new Bitmap(_ImageFileName);
            Bitmap bmpRBG = BitonalConverter.Converter.ConvertToRGB(bmp);
            Bitmap bmpBiTonal = BitonalConverter.Converter.ConvertToBitonal(bmpRBG,threshold);

            ImageCodecInfo myImageCodecInfo;
            Encoder myEncoder;
            EncoderParameter myEncoderParameter;
            EncoderParameters myEncoderParameters;
            myImageCodecInfo = GetEncoderInfo("image/jpeg");
            myEncoder = Encoder.Compression;
            myEncoderParameters = new EncoderParameters(1);
            myEncoderParameter = new EncoderParameter(myEncoder, (long)compressEncoder);
            myEncoderParameters.Param[0] = myEncoderParameter;
            TiffPageWriter.Save(bmpBiTonal, outputFileName, compressEncoder);
            bmp.Dispose();
            bmpRBG.Dispose();
            bmpBiTonal.Dispose();
            GlobalVar.IsRegionCritical = false;
        }



        /// <summary>
        /// Same checks as the sourceFile overload, but it converts _ImageFileName. A modal message
        /// box blocks the call until the user closes it, and only then does the conversion run.
        /// </summary>
        public void ConvertTiffFormat(string strNewImageFileName, EncoderValue compressEncoder, int threshold)
        {
            if (compressEncoder == EncoderValue.CompressionCCITT3 || compressEncoder == EncoderValue.CompressionCCITT4)
            {
                if (m_pixelFormat != PixelFormat.Format1bppIndexed)
                {
                    MessageBox.Show("This kind file must be converted to black and white format!");
                    ConvertImage1bit(strNewImageFileName,compressEncoder, threshold);
                }
            }
        }
        #endregion
        #region Others
        #region Define Properties
        public string ImageFileName
        {
            get{ return _ImageFileName;}
            set{ _ImageFileName = value;}
        }

        public string TempWorkingDir
        {
            get{ return _TempWorkingDir;}
            set{_TempWorkingDir = value;}
        }
        /// <summary>
        /// Read-only, because the value always comes from the loaded image's frame count.
        /// </summary>
        public int PageNumber
        {
            get{ return _PageNumber;}
        }
        #endregion
        /// <summary>
        /// Releases the source image when there is one. The field is not set to null, so later
        /// calls dispose the same image again, which the join methods and RemoveAPage rely on.
        /// </summary>
        public void Dispose()
        {
            // Releases the source file loaded by the constructor, when one was.
            if (image != null) image.Dispose();
            GC.SuppressFinalize(this);
        }
        #endregion
    }
}
