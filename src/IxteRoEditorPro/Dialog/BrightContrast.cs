/*
 * Dialog that previews a brightness and contrast adjustment of a bitmap. Each setting has a number
 * box and a track bar kept in step. A change stores the value and enables tmTrick, and its tick
 * runs processImage once the values have settled and no preview is running. processImage filters
 * the source into picView, and picView's ImageChanged redraws the histogram. Closing the form
 * disposes the view and the source bitmap.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace IxteRoEditorPro.Dialog
{
	public partial class BrightContrast : Form
	{
		/// <summary>
		/// The dialog owns this bitmap and disposes it when the form closes.
		/// </summary>
		private Bitmap imgSrc;

		private int brightness;

		private int contrast;

		/// <summary>
		/// True while no preview is running; processImage clears it for the length of a pass.
		/// </summary>
		private bool processed;

		public string filePath;

		private IContainer components;

		private TableLayoutPanel tableLayoutPanel1;

		private TableLayoutPanel tableLayoutPanel2;

		private Panel panel2;

		private NumericUpDown numBrightness;

		private Panel panel3;

		private Button btnOK;

		private Panel pnMain;

		private PictureControl.PicViewControl picView;

		private ToolStripDropDownButton toolStripDropDownButton1;

		private ToolStripMenuItem fitWindowToolStripMenuItem;

		private ToolStripMenuItem fitWidthToolStripMenuItem;

		private ToolStripMenuItem fitHeightToolStripMenuItem;

		private ToolStripMenuItem actualSizeToolStripMenuItem;

		private ToolStrip toolMain;

		private TrackBar trackBrightness;

		private TrackBar trackContrast;

		private NumericUpDown numContrast;

		private PictureBox pictureBox2;

		private PictureBox pictureBox1;

		private Label label1;

		private Label label3;

		private Label label2;

		private BravoLio.HistogramControl histogramControl;

		private Button btnCancel;

		private Timer tmTrick;

		private Button btnReset;

		/// <summary>
		/// Leaves imgSrc null and both values at 0 before setting and processImage run.
		/// </summary>
		public BrightContrast()
		{
			processed = true;
			InitializeComponent();
			setting();
			processImage();
		}

		public BrightContrast(int Brightness, int Contrast, Bitmap img)
		{
			processed = true;
			InitializeComponent();
			imgSrc = img;
			brightness = Brightness;
			contrast = Contrast;
			setting();
			processImage();
		}

		private void setting()
		{
			picView.LoadImage(imgSrc);
			// Assigning Value raises ValueChanged when the value differs, which moves the track
			// bar and enables the timer. A value outside the box's Minimum to Maximum range throws
			// ArgumentOutOfRangeException.
			numBrightness.Value = brightness;
			numContrast.Value = contrast;
		}

		public Bitmap ImgSrc
		{
			get
			{
				return imgSrc;
			}
			set
			{
				imgSrc = value;
			}
		}

		public int Brightness
		{
			get
			{
				return brightness;
			}
			set
			{
				brightness = value;
			}
		}

		public int Contrast
		{
			get
			{
				return contrast;
			}
			set
			{
				contrast = value;
			}
		}

		/// <summary>
		/// The number box is where values are stored and the timer is started; the track bar's
		/// Scroll handler only passes its value on to the box.
		/// </summary>
		private void numBrightness_ValueChanged(object sender, EventArgs e)
		{
			trackBrightness.Value = (int)numBrightness.Value;
			brightness = trackBrightness.Value;
			tmTrick.Enabled = true;
		}

		private void trackBrightness_Scroll(object sender, EventArgs e)
		{
			numBrightness.Value = trackBrightness.Value;
		}

		private void numContrast_ValueChanged(object sender, EventArgs e)
		{
			trackContrast.Value = (int)numContrast.Value;
			contrast = trackContrast.Value;
			tmTrick.Enabled = true;
		}

		private void trackContrast_Scroll(object sender, EventArgs e)
		{
			numContrast.Value = trackContrast.Value;
		}

		/// <summary>
		/// If a value changed after the timer started, or a pass is still running, the timer stays
		/// on and tries again on the next tick.
		/// </summary>
		private void tmTrick_Tick(object sender, EventArgs e)
		{
			if (brightness == trackBrightness.Value && contrast == trackContrast.Value && processed)
			{
				tmTrick.Enabled = false;
				processImage();
			}
		}

		private void processImage()
		{
			// processed acts as a busy flag. It is set again when Apply or LoadImage throws, so
			// later calls still preview.
			if (!processed)
			{
				return;
			}
			try
			{
				processed = false;
				Process.Imaging.Filters.BrightnessContrast brightnessContrast = new Process.Imaging.Filters.BrightnessContrast(brightness, contrast);
				// Each preview starts from imgSrc, not from the last result, so repeated changes
				// do not stack effects.
				Bitmap bitmap = brightnessContrast.Apply(Process.Imaging.Image.Clone(imgSrc));
				picView.LoadImage(bitmap);
				bitmap.Dispose();
				processed = true;
			}
			catch
			{
				processed = true;
			}
		}

		private void fitWindowToolStripMenuItem_Click(object sender, EventArgs e)
		{
			picView.ViewDisplay(PictureControl.PicViewControl.ViewType.FitPage);
		}

		private void fitWidthToolStripMenuItem_Click(object sender, EventArgs e)
		{
			picView.ViewDisplay(PictureControl.PicViewControl.ViewType.FitWidth);
		}

		private void fitHeightToolStripMenuItem_Click(object sender, EventArgs e)
		{
			picView.ViewDisplay(PictureControl.PicViewControl.ViewType.FitHeight);
		}

		private void actualSizeToolStripMenuItem_Click(object sender, EventArgs e)
		{
			picView.ViewDisplay(PictureControl.PicViewControl.ViewType.Actual);
		}

		/// <summary>
		/// Setting DialogResult closes a modal form, and the caller then reads Brightness and
		/// Contrast.
		/// </summary>
		private void btnOK_Click(object sender, EventArgs e)
		{
			DialogResult = DialogResult.OK;
		}

		/// <summary>
		/// imgSrc is disposed even when the dialog closes with OK, so ImgSrc is not usable after
		/// closing.
		/// </summary>
		private void BrightContrast_FormClosing(object sender, FormClosingEventArgs e)
		{
			picView.DisposeAll();
			if (imgSrc != null)
			{
				imgSrc.Dispose();
			}
		}

		private void BrightContrast_Load(object sender, EventArgs e)
		{
		}

		/// <summary>
		/// Setting the boxes goes through their ValueChanged handlers, which move the bars and
		/// schedule a preview; if a value is already 0, nothing happens for it.
		/// </summary>
		private void btnReset_Click(object sender, EventArgs e)
		{
			numBrightness.Value = 0;
			numContrast.Value = 0;
		}

		/// <summary>
		/// Histogram errors are swallowed, so a failed redraw does not stop the preview.
		/// </summary>
		private void picView_ImageChanged(object sender, EventArgs e)
		{
			try
			{
				histogramControl.DrawHistogram(picView.ImageBitmap);
			}
			catch
			{
			}
		}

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
