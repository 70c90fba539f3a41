/*
 * Hosts the main window of an image viewer that loads a source bitmap, shows it in a picture view
 * with a histogram, and runs imaging filters over it. The source bitmap is held in one field.
 * Opening, cloning and closing replace or release it, rotations change it in place, and filters
 * work on a copy so only the displayed result changes. Camera raw files are decoded through a RAW
 * converter whose SDK is started when the form loads and stopped when it closes. The displayed
 * image can be written out as JPEG.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Threading;
using System.Windows.Forms;

namespace BravoLio
{
    public partial class FormMain : Form
    {
        /// <summary>
        /// Source image the form owns. It is null until a file is opened and goes back to null
        /// after closing, and the rotation, deskew and filter handlers check for null before using
        /// it.
        /// </summary>
        private Bitmap bmpSrc;
        /// <summary>
        /// Converter used only for .CR2 and .CRW files. Its SDK has to be running when LoadBitmap
        /// is called, and FormMain_Load and FormMain_FormClosing start and stop it around the
        /// form's lifetime.
        /// </summary>
        private CanonSDK.RAW.RAWtoBMP raw;
        private IContainer components = null;
        private MenuStrip menuMain;
        private ToolStripMenuItem fileToolStripMenuItem;
        private ToolStripMenuItem openToolStripMenuItem;
        private StatusStrip statusBar;
        private TableLayoutPanel tableLayoutPanel1;
        private PictureControl.PicViewControl picView;
        private OpenFileDialog openFileDlg;
        private ToolStripMenuItem closeImageToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripMenuItem exitToolStripMenuItem;
        private ToolStripMenuItem imageProcessingToolStripMenuItem;
        private ToolStripMenuItem rotateToolStripMenuItem;
        private ToolStripMenuItem rotate90ToolStripMenuItem;
        private ToolStripMenuItem rotate180ToolStripMenuItem;
        private TableLayoutPanel tableLayoutPanel2;
        private BravoLio.HistogramControl histogram;
        private ToolStripMenuItem rotate270ToolStripMenuItem;
        private ToolStripMenuItem deskewToolStripMenuItem;
        private ToolStripMenuItem brightnessContrastToolStripMenuItem;
        private ToolStripMenuItem sharpenToolStripMenuItem;
        private ToolStripMenuItem cropToolStripMenuItem;
        private ToolStripMenuItem blackBorderRemovalToolStripMenuItem;
        private ToolStripMenuItem despeckleToolStripMenuItem;
        private ToolStripMenuItem backgroundRemovalToolStripMenuItem;
        private ToolStripMenuItem resizeToolStripMenuItem;
        private ToolStripMenuItem imageConvertorToolStripMenuItem;
        private ToolStripMenuItem grayscaleToolStripMenuItem;
        private ToolStripMenuItem blackWhiteToolStripMenuItem;
        private ToolStripMenuItem levelToolStripMenuItem;
        private ToolStripMenuItem editToolStripMenuItem;
        private ToolStripMenuItem cloneImageToolStripMenuItem;
        private ToolStripMenuItem reloadImageToolStripMenuItem;
        private Panel panel1;
        private ToolStripMenuItem labToolStripMenuItem;
        private ToolStripMenuItem runToolStripMenuItem;
        private ToolStripMenuItem viewToolStripMenuItem;
        private ToolStripMenuItem showGridToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripMenuItem egdeDetectionToolStripMenuItem;
        private ToolStripMenuItem cannyToolStripMenuItem;
        private ToolStripMenuItem differenceToolStripMenuItem;
        private ToolStripMenuItem homogenityToolStripMenuItem;
        private ToolStripMenuItem sobelToolStripMenuItem;
        private ToolStripStatusLabel stbStatus;
        private ToolStripMenuItem segmentationToolStripMenuItem;
        private ToolStrip toolStrip1;
        private ToolStripButton toolStripBtRotateLeft;
        private ToolStripButton toolStripBtRotateRight;
        private ToolStripButton toolStripBtOpen;
        private ToolStripSeparator toolStripSeparator3;
        private ToolStripButton toolStripBtRun;
        private ListBox listLog;
        private ToolStripMenuItem saveToolStripMenuItem;
        private ToolStripMenuItem saveAsToolStripMenuItem;
        private SaveFileDialog saveFileDlg;
        private ToolStripMenuItem localizedToolStripMenuItem;

        public FormMain()
        {
            // The converter is only constructed here; its SDK is started later, in FormMain_Load.
            this.raw = new CanonSDK.RAW.RAWtoBMP();
            InitializeComponent();
        }

        private void FormMain_Load(object sender, EventArgs e)
        {
            raw.InitializeSDK();
        }
        private void FormMain_FormClosing(object sender, FormClosingEventArgs e)
        {
            raw.StopSDK();
        }
        
        private void openToolStripMenuItem_Click(object sender, EventArgs e)
        {
            openFileDlg.Filter = "Todos los tipos de imágenes (undeclared.jpg,*.jpg,*.tif,*.tiff,*.raw)|*.bmp;*.png;*.gif;*.jpg;*.crw;*.cr2|BMP|*.bmp|PNG (*.png)|*.png|GIF (*.gif) | *.gif | JPG (*.jpg)|*.jpg|CR2|*.cr2";
            openFileDlg.FilterIndex = 1;
            if (openFileDlg.ShowDialog() == DialogResult.OK)
            {
                FileInfo fi = new FileInfo(openFileDlg.FileName);
                // The previous source is released once the new one is loaded.
                Bitmap old = bmpSrc;
                // The extension is compared upper-cased, so ".cr2", ".Cr2" and ".CR2" all take the
                // raw path, which asks for the full raw view.
                if (fi.Extension.ToUpper() == ".CR2" || fi.Extension.ToUpper() == ".CRW")
                {
                    bmpSrc = raw.LoadBitmap(openFileDlg.FileName, CanonSDK.EDSDK.EdsImageSource.RAWFullView);
                }
                else {
                    // If the file cannot be read, this constructor throws before bmpSrc is
                    // assigned, so the previous image stays as the source and is not disposed.
                    bmpSrc = new Bitmap(openFileDlg.FileName);
                }
                if (old != null) old.Dispose();
                picView.ClearImage = true;
                picView.LoadImage(bmpSrc);
            }  
        }

        private void reloadImageToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Shows the source again and drops whatever filter result is on screen, since
            // ApplyFilter never writes back into bmpSrc.
            picView.LoadImage(bmpSrc);
        }
        private void closeImageToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The view is cleared only when it shows something. The source is then disposed and
            // set to null so later handlers treat the form as having no image.
            if (picView.ImageBitmap != null)
            {
                picView.ClearImage = true;
            }
            if (bmpSrc != null)
            {
                bmpSrc.Dispose();
                bmpSrc = null;
            }
        }
        private void exitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Application.Exit();
        }
        private void rotate90ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (bmpSrc != null)
            {
                // Rotation changes the source bitmap itself, so unlike a filter it carries into
                // every later filter run and reload.
                bmpSrc.RotateFlip(RotateFlipType.Rotate90FlipNone);
                picView.LoadImage(bmpSrc);
            }
        }
        private void rotate180ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (bmpSrc != null)
            {
                bmpSrc.RotateFlip(RotateFlipType.Rotate180FlipNone);
                picView.LoadImage(bmpSrc);
            }
        }
        private void rotate270ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (bmpSrc != null)
            {
                bmpSrc.RotateFlip(RotateFlipType.Rotate270FlipNone);
                picView.LoadImage(bmpSrc);
            }
        }
        private void deskewToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (bmpSrc == null) return;
            // Deskew is not routed through ApplyFilter. It is applied to bmpSrc directly with
            // bilinear interpolation, and the detected angle read from its skew field is shown in
            // the status bar.
            var deskew = new Process.Imaging.Filters.AutoDeskew(Process.Imaging.InterpolationMethod.Bilinear);
            picView.LoadImage(deskew.Apply(bmpSrc));
            stbStatus.Text = "Ángulo=" + deskew.skew.ToString();
        }
        private void levelToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ApplyFilter(new Process.Imaging.Filters.AutoLevel());
        }
        private void brightnessContrastToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Brightness and contrast get fixed arguments of 20 and 20; no dialog asks for values.
            ApplyFilter(new Process.Imaging.Filters.BrightnessContrast(20, 20));
        }
        private void sharpenToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ApplyFilter(new Process.Imaging.Filters.Sharpen());
        }
        private void cropToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }
        private void blackBorderRemovalToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ApplyFilter(new Process.Imaging.Filters.BlackBorderRemoval());
        }
        
        private void despeckleToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The noise filter gets a fixed argument of 10.
            ApplyFilter(new Process.Imaging.Filters.NoiseRemoveWithColor(10));
        }
        private void backgroundRemovalToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ApplyFilter(new Process.Imaging.Filters.BackgroundRemoval());
        }
        private void resizeToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }
        private void cloneImageToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Copies what the view currently shows into the source, so a filter result becomes the
            // base for later filters, rotations and reloads. The old source is disposed only after
            // the copy exists.
            Bitmap old = bmpSrc;
            bmpSrc = Process.Imaging.Image.Clone(picView.ImageBitmap);
            if (old != null) old.Dispose();
        }
        /// <summary>
        /// Runs one filter on a clone of the source and shows only the result, so bmpSrc keeps its
        /// pixels and filters do not stack unless Clone Image is used in between. Each run adds the
        /// filter's ToString and a start and end time to listLog. For example, a filter taking two
        /// seconds logs Inicio:10: 15: 03 and then Fin:10: 15: 05, with the spaces coming from the
        /// format string.
        /// </summary>
        private void ApplyFilter(Process.Imaging.Filters.IFilter filter)
        {
            // With no image open there is nothing to filter.
            if (bmpSrc == null) return;
            listLog.Items.Add(filter.ToString());
            listLog.Items.Add("Inicio:" + DateTime.Now.ToString("HH: mm: ss"));
            picView.LoadImage(filter.Apply(Process.Imaging.Image.Clone(bmpSrc)));
            ClearMemory();
            listLog.Items.Add("Fin:" + DateTime.Now.ToString("HH: mm: ss"));
        }

        private void picView_ImageChanged(object sender, EventArgs e)
        {
            // Keeps the histogram in step with whatever the view shows, including filter results,
            // not only the source.
            histogram.ImageSource = picView.ImageBitmap;
        }

        private void btnProcess_Click(object sender, EventArgs e)
        {
            runToolStripMenuItem_Click(sender, e);
        }
        /// <summary>
        /// After each filter run, pauses 10 ms and then sends the Control key through the Keyboard
        /// helper.
        /// </summary>
        private void ClearMemory()
        {
            Thread.Sleep(10);
            Keyboard keyb = new Keyboard();
            keyb.SendKeyboard(Keyboard.Keybs.CONTROL);
        }

        private void showGridToolStripMenuItem_Click(object sender, EventArgs e)
        {            
            // The check mark is toggled here by hand and then copied to the view, so the menu
            // state and the grid always match.
            showGridToolStripMenuItem.Checked = !showGridToolStripMenuItem.Checked;
            
            picView.ShowGrid = showGridToolStripMenuItem.Checked;
        }
        private void cannyToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ApplyFilter(new Process.Imaging.Filters.CannyEdgeDetector());
        }
        private void differenceToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ApplyFilter(new Process.Imaging.Filters.DifferenceEdgeDetector());
        }
        private void homogenityToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ApplyFilter(new Process.Imaging.Filters.HomogenityEdgeDetector());
        }
        private void sobelToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ApplyFilter(new Process.Imaging.Filters.SobelEdgeDetector());
        }

        /// <summary>
        /// Run, its toolbar button and btnProcess all end up here, applying SegmentDetect through
        /// ApplyFilter.
        /// </summary>
        private void runToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ApplyFilter(new Process.Imaging.Filters.SegmentDetect());
        }
        private void segmentationToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Toolbar buttons reuse the menu handlers: left rotates 270 degrees and right rotates 90,
        /// so both paths behave the same.
        /// </summary>
        private void toolStripBtRotateLeft_Click(object sender, EventArgs e)
        {
            rotate270ToolStripMenuItem_Click(sender, e);
        }
        private void toolStripBtRotateRight_Click(object sender, EventArgs e)
        {
            rotate90ToolStripMenuItem_Click(sender, e);
        }
        private void toolStripBtOpen_Click(object sender, EventArgs e)
        {
            openToolStripMenuItem_Click(sender, e);
        }

        private void toolStripBtRun_Click(object sender, EventArgs e)
        {
            runToolStripMenuItem_Click(sender, e);
        }

        private void saveToolStripMenuItem_Click(object sender, EventArgs e)
        {
            
        }

        private void saveAsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Saves the displayed image rather than bmpSrc, so a filter result is what reaches the
            // disk. saveImage writes it as JPEG whatever extension is chosen.
            if (saveFileDlg.ShowDialog() == DialogResult.OK)
            {
                saveImage(saveFileDlg.FileName, picView.ImageBitmap);
            }
        }
        /// <summary>
        /// Writes JPEG at quality 99. 8-bit indexed images go to SaveAsJpegGray. Every other pixel
        /// format goes through the GDI+ JPEG encoder with a quality parameter and a 24-bit color
        /// depth parameter.
        /// </summary>
        private void saveImage(string path, Bitmap image)
        {
            ImageFormat tipo = ImageFormat.Jpeg;

            if (tipo == ImageFormat.Jpeg)
            {
                long quality = 99;
                if (quality < 0 || quality > 100)
                {
                    quality = 100;
                }
                if (image.PixelFormat == PixelFormat.Format8bppIndexed)
                {
                    Process.Imaging.SaveAsJpegGray jpg = new Process.Imaging.SaveAsJpegGray(image, path, (int)quality);
                    jpg.Save();
                }
                else 
                {
                    ImageCodecInfo encoder = GetEncoderInfo("image/jpeg");
                    EncoderParameters encoderParameters = new EncoderParameters(2);
                    encoderParameters.Param[0] = new EncoderParameter(System.Drawing.Imaging.Encoder.Quality, quality);
                    encoderParameters.Param[1] = new EncoderParameter(System.Drawing.Imaging.Encoder.ColorDepth, 24L);
                    image.Save(path, encoder, encoderParameters);
                }
            }
            if (tipo == ImageFormat.Tiff)
            {
                ImageCodecInfo encoder = GetEncoderInfo("image/tiff");
                System.Drawing.Imaging.Encoder myEncoder = System.Drawing.Imaging.Encoder.Compression;
                EncoderParameter myEncoderParameter = new EncoderParameter(myEncoder, (byte)255);
                EncoderParameters myEncoderParameters = new EncoderParameters(1);
                myEncoderParameters.Param[0] = myEncoderParameter;
                image.Save(path, encoder, myEncoderParameters);
            }
        }
        /// <summary>
        /// Does a linear search of the installed GDI+ encoders by MIME type and returns the first
        /// match, or null when none matches.
        /// </summary>
        private ImageCodecInfo GetEncoderInfo(string mineType)
        {
            ImageCodecInfo[] codecs = ImageCodecInfo.GetImageEncoders();
            for (int j = 0; j < codecs.Length; j++)
            {
                if (codecs[j].MimeType == mineType)
                {
                    return codecs[j];
                }
            }
            return null;
        }
    
        private void localizedToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ApplyFilter(new Process.Imaging.Filters.LocalThresholdColor());
        }

        /// <summary>
        /// Releases only the designer container. bmpSrc is released by the open, clone and close
        /// handlers instead.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
