/*
 * Runs a modal dialog in which the user sets a crop rectangle and padding on a page bitmap, which
 * can be deskewed on load. The crop is held in three places that are kept in step: the corners
 * p_start and p_end, the four crop boxes, and the viewer's CropRect. Dragging in the viewer
 * updates the corners and the boxes. In manual mode, editing a box arms tmDelay, and its tick
 * pushes the box values to the viewer. Auto detect and Reset move the corners and redraw through
 * DrawCrop, while Preview shows a cropped copy. The caller sets Image and the public fields before
 * showing the form and reads them back after OK.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Diagnostics;
using IxteRoEditorPro.Properties;

namespace IxteRoEditorPro.Dialog
{
    public partial class CropSetting : Form
    {
        /// <summary>
        /// Top-left corner of the crop in image pixels. The caller sets it before showing the form
        /// and reads it back afterwards. Negative coordinates are clamped to 0 only in the boxes,
        /// not here.
        /// </summary>
        public Point p_start;
        /// <summary>
        /// Exclusive bottom-right corner, so width is p_end.X - p_start.X; for example, start
        /// (10,20) and end (110,70) give a 100 by 50 crop.
        /// </summary>
        public Point p_end;
        /// <summary>
        /// Every crop, preview and reset works from this page. The bitmap held here at close is
        /// disposed then; that is the caller's own bitmap unless deskew replaced it.
        /// </summary>
        private Bitmap imgSrc;

        /// <summary>
        /// Read only in Load: when true, the page is deskewed before the crop is shown, so the
        /// corners refer to the deskewed page.
        /// </summary>
        public bool deskew;
        public string filePath;
        /// <summary>
        /// Shared with the caller and with the preview filter; each padding box writes into it on
        /// every change.
        /// </summary>
        public Process.Imaging.Filters.Crop.Padding padding = new Process.Imaging.Filters.Crop.Padding();
        /// <summary>
        /// Mirrors chkPadding both ways: Load copies it into the checkbox, and the checkbox's
        /// handler copies it back.
        /// </summary>
        public bool chk_padding;

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Panel pnMain;
        private PictureControl.PicViewControl picView;
        private System.Windows.Forms.NumericUpDown numCropX;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.NumericUpDown numCropY;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.NumericUpDown numCropW;
        private System.Windows.Forms.NumericUpDown numCropH;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.ToolStrip toolMain;
        private System.Windows.Forms.ToolStripDropDownButton toolStripDropDownButton1;
        private System.Windows.Forms.ToolStripMenuItem fitWindowToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem fitWidthToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem fitHeightToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem actualSizeToolStripMenuItem;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Button btnAutoDetect;
        private System.Windows.Forms.Button btnReset;
        private System.Windows.Forms.GroupBox groupPadding;
        private System.Windows.Forms.NumericUpDown numPadLeft;
        private System.Windows.Forms.NumericUpDown numPadTop;
        private System.Windows.Forms.NumericUpDown numPadRight;
        private System.Windows.Forms.NumericUpDown numPadBottom;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.GroupBox groupCrop;
        private System.Windows.Forms.Button btnPreview;
        private System.Windows.Forms.CheckBox chkPadding;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.CheckBox chkManual;
        private System.Windows.Forms.Timer tmDelay;

        public CropSetting()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Write-only, and it must be set before the form loads, since Load does nothing while
        /// imgSrc is null.
        /// </summary>
        public Bitmap Image
        {
            set { imgSrc = value; }
        }

        private void CropSetting_Load(object sender, EventArgs e)
        {
            if (imgSrc != null)
            {
                picView.LoadImage(imgSrc);

                if (deskew)
                {
                    Process.Imaging.Filters.AutoDeskew deskewFlt = new Process.Imaging.Filters.AutoDeskew(Process.Imaging.InterpolationMethod.NearestNeighbor);
                    // imgSrc, used by the viewer, the limits below, Reset and Preview, is replaced
                    // by the page the batch crops.
                    imgSrc = deskewFlt.Apply(imgSrc);
                    picView.LoadImage(imgSrc);
                }

                // X can go up to the last pixel column, while W can cover the full width. Setting
                // a value past Maximum throws, and the catch below relies on that.
                numCropX.Maximum = imgSrc.Width - 1;
                numCropY.Maximum = imgSrc.Height - 1;
                numCropW.Maximum = imgSrc.Width;
                numCropH.Maximum = imgSrc.Height;

                // Setting these fires the padding handlers, which write the same values back into
                // padding.
                numPadLeft.Value = padding.Left;
                numPadRight.Value = padding.Right;
                numPadTop.Value = padding.Top;
                numPadBottom.Value = padding.Bottom;

                // Load always starts in drag mode, so the boxes are disabled and the viewer drives
                // the crop.
                chkManual.Checked = false;
                EnableNum(chkManual.Checked);

                if(!chkManual.Checked)
                {
                    try
                    {
                        // If a corner lies past the box limits, a box rejects the value, and the
                        // catch fills the boxes with the full page instead.
                        numCropX.Value = p_start.X < 0 ? 0 : p_start.X;
                        numCropY.Value = p_start.Y < 0 ? 0 : p_start.Y;
                        numCropW.Value = p_end.X - p_start.X;
                        numCropH.Value = p_end.Y - p_start.Y;
                    }
                    catch
                    {
                        numCropX.Value = 0;
                        numCropY.Value = 0;
                        numCropW.Value = imgSrc.Width;
                        numCropH.Value = imgSrc.Height;
                    }
                }

                // DrawCrop sets the boxes from the corners again; if that still fails, it resets
                // the corners to the full page.
                DrawCrop();
                chkPadding.Checked = chk_padding;
                groupPadding.Enabled = chk_padding;
            }
        }

        /// <summary>
        /// Pushes the corners into the boxes (in drag mode only) and into the viewer's frame. When
        /// a box throws, btnReset_Click sets the corners to the whole page and calls back in. Those
        /// values fit the Maximum limits set in Load, so the recursion ends there, and the outer
        /// call then draws the reset frame.
        /// </summary>
        private void DrawCrop()
        {
            if (!chkManual.Checked)
            {
                try
                {
                    numCropX.Value = p_start.X < 0 ? 0 : p_start.X;
                    numCropY.Value = p_start.Y < 0 ? 0 : p_start.Y;
                    numCropW.Value = p_end.X - p_start.X;
                    numCropH.Value = p_end.Y - p_start.Y;
                }
                catch { btnReset_Click(this, null); }
            }
            // The frame uses the raw corners, not the clamped box values.
            picView.CropRect = new Rectangle(p_start.X, p_start.Y, p_end.X - p_start.X, p_end.Y - p_start.Y);
            picView.ShowCrop = true;
        }

        /// <summary>
        /// Moves the corners to the border the filter finds on imgSrc, then redraws the frame and
        /// boxes.
        /// </summary>
        private void borderDetect()
        {
            Process.Imaging.Filters.BorderDetect filter = new Process.Imaging.Filters.BorderDetect();
            Process.Imaging.Filters.BorderDetect.Border border = new Process.Imaging.Filters.BorderDetect.Border();
            // Detection runs on imgSrc, and the viewer shows it again in place of a cropped
            // preview, so the frame is drawn over the page it was detected on.
            picView.LoadImage(imgSrc);
            border = filter.GetBorder(imgSrc);
            p_start.X = border.Left;
            p_start.Y = border.Top;
            // Border.Width and Border.Height are the size of the page, so the end corner is the
            // start plus that size.
            p_end.X = border.Left + border.Width;
            p_end.Y = border.Top + border.Height;

            DrawCrop();
        }

        /// <summary>
        /// Closing runs FormClosing, which disposes imgSrc, so the caller reads the result from
        /// p_start, p_end, padding and chk_padding.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.OK;
            this.Close();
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
        /// DrawCrop also uses this as its fallback when the corners don't fit the boxes. Reloading
        /// imgSrc replaces any preview in the viewer.
        /// </summary>
        private void btnReset_Click(object sender, EventArgs e)
        {
            if (imgSrc != null)
            {
                picView.LoadImage(imgSrc);

                p_start.X = 0; p_start.Y = 0;
                p_end.X = imgSrc.Width; p_end.Y = imgSrc.Height;

                DrawCrop();
            }
        }

        private void btnAutoDetect_Click(object sender, EventArgs e)
        {
            if (imgSrc != null)
            {
                borderDetect();
            }
        }

        /// <summary>
        /// Reads the boxes rather than the corners and crops a clone, so imgSrc stays whole for
        /// later previews, Reset and auto detect. The frame is hidden because the viewer now shows
        /// the cropped result.
        /// </summary>
        private void btnPreview_Click(object sender, EventArgs e)
        {
            int x = (int)numCropX.Value;
            int y = (int)numCropY.Value;
            int w = (int)numCropW.Value;
            int h = (int)numCropH.Value;

            picView.ShowCrop = false;
            Process.Imaging.Filters.IFilter crop_filter = new Process.Imaging.Filters.Crop(x, y, w, h, padding);
            picView.LoadImage(crop_filter.Apply(Process.Imaging.Image.Clone(imgSrc)));
        }

        private void numPadLeft_ValueChanged(object sender, EventArgs e)
        {
            padding.Left = (int)numPadLeft.Value;
        }

        private void numPadRight_ValueChanged(object sender, EventArgs e)
        {
            padding.Right = (int)numPadRight.Value;
        }

        private void numPadTop_ValueChanged(object sender, EventArgs e)
        {
            padding.Top = (int)numPadTop.Value;
        }

        private void numPadBottom_ValueChanged(object sender, EventArgs e)
        {
            padding.Bottom = (int)numPadBottom.Value;
        }

        private void chkPadding_CheckedChanged(object sender, EventArgs e)
        {
            chk_padding = chkPadding.Checked;
            groupPadding.Enabled = chk_padding;
        }

        /// <summary>
        /// Runs on every close, whether or not OK was pressed, releasing the viewer's images and
        /// imgSrc.
        /// </summary>
        private void CropSetting_FormClosing(object sender, FormClosingEventArgs e)
        {
            picView.DisposeAll();
            if (imgSrc != null) imgSrc.Dispose();
        }

        /// <summary>
        /// The viewer passes the new frame as the sender, so the cast throws if any other object is
        /// sent. The boxes follow the frame only in drag mode, but the corners always do; for
        /// example, (10,20,100,50) gives p_start (10,20) and p_end (110,70).
        /// </summary>
        private void picView_CropPointChange(object sender, EventArgs e)
        {
            Rectangle r = (Rectangle)sender;

            if(!chkManual.Checked)
            {
                numCropX.Value = r.X;
                numCropY.Value = r.Y;
                numCropW.Value = r.Width;
                numCropH.Value = r.Height;
            }

            p_start.X = r.Left;
            p_start.Y = r.Top;
            p_end.X = r.Right;
            p_end.Y = r.Bottom;
        }

        /// <summary>
        /// True only in manual mode. It gates tmDelay_Tick, so box values set by code in drag mode
        /// are not written back to the viewer.
        /// </summary>
        private bool CanChange;
        private void EnableNum(bool val)
        {
            CanChange = val;
            numCropX.Enabled = val;
            numCropY.Enabled = val;
            numCropW.Enabled = val;
            numCropH.Enabled = val;
        }

        /// <summary>
        /// Each box change only arms tmDelay; the tick then reads all four boxes together.
        /// </summary>
        private void numCropX_ValueChanged(object sender, EventArgs e)
        {
            tmDelay.Enabled = true;
        }

        private void numCropY_ValueChanged(object sender, EventArgs e)
        {
            tmDelay.Enabled = true;
        }

        private void numCropW_ValueChanged(object sender, EventArgs e)
        {
            tmDelay.Enabled = true;
        }

        private void numCropH_ValueChanged(object sender, EventArgs e)
        {
            tmDelay.Enabled = true;
        }

        /// <summary>
        /// The viewer is disabled in manual mode, so dragging cannot overwrite typed values.
        /// </summary>
        private void chkManual_CheckedChanged(object sender, EventArgs e)
        {
            EnableNum(chkManual.Checked);
            picView.Enabled = !chkManual.Checked;
        }

        /// <summary>
        /// Disarms itself first, so it runs once per arming. It keeps the viewer's current
        /// rectangle, replaces all four parts with the box values, then sets the corners from it,
        /// with Right and Bottom being X+Width and Y+Height.
        /// </summary>
        private void tmDelay_Tick(object sender, EventArgs e)
        {
            tmDelay.Enabled = false;

            if (CanChange)
            {
                Rectangle rect = picView.CropRect;
                rect.X = (int)numCropX.Value;
                rect.Y = (int)numCropY.Value;
                rect.Width = (int)numCropW.Value;
                rect.Height = (int)numCropH.Value;
                picView.CropRect = rect;
                picView.ShowCrop = true;
                p_start = rect.Location;
                p_end = new Point(rect.Right, rect.Bottom);
            }
        }

        /// <summary>
        /// Designer disposal of the component container only; imgSrc is released in FormClosing
        /// instead.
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
