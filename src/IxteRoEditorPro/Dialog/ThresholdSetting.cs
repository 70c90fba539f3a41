/*
 * Previews a black-and-white conversion of imgSrc and lets the user pick its threshold with a
 * track bar or a numeric box, which stay in step. The caller sets imgSrc and Threshold first and
 * reads Threshold after OK.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Diagnostics;


namespace IxteRoEditorPro.Dialog
{
    public partial class ThresholdSetting : Form
    {
        public Bitmap imgSrc;
        /// <summary>
        /// Starting value on entry and the chosen one on return; it must lie within the ranges of
        /// numThreshold and trackThreshold, or setting them throws.
        /// </summary>
        public int Threshold;
        public string filePath;

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.ToolStripMenuItem actualSizeToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem fitWidthToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem fitHeightToolStripMenuItem;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Panel panel3;
        private PictureControl.PicViewControl picView;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.NumericUpDown numThreshold;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private System.Windows.Forms.Panel pnMain;
        private System.Windows.Forms.ToolStripMenuItem fitWindowToolStripMenuItem;
        private System.Windows.Forms.ToolStripDropDownButton toolStripDropDownButton1;
        private System.Windows.Forms.ToolStrip toolMain;
        private System.Windows.Forms.TrackBar trackThreshold;

        public ThresholdSetting()
        {
            InitializeComponent();
        }

        private void ThresholdSetting_Load(object sender, EventArgs e)
        {
            if (imgSrc != null)
            {
                picView.LoadImage(imgSrc);

                // Setting the box fires ValueChanged only when the value differs, so the explicit
                // call after it makes sure the first preview is drawn.
                numThreshold.Value = (decimal)Threshold;
                trackThreshold_Scroll(sender, e);
            }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.OK;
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

        private void numThreshold_ValueChanged(object sender, EventArgs e)
        {
            trackThreshold.Value = (int)numThreshold.Value;
            // Setting Value in code raises no Scroll, so the threshold and preview follow here.
            trackThreshold_Scroll(sender, e);
        }

        /// <summary>
        /// Writing numThreshold here re-enters numThreshold_ValueChanged only if the value changed,
        /// and that call then finds the two controls equal, so the exchange ends after one round.
        /// </summary>
        private void trackThreshold_Scroll(object sender, EventArgs e)
        {
            numThreshold.Value = trackThreshold.Value;
            Threshold = trackThreshold.Value;
            picView.LoadImage(ApplyFilter(new Process.Imaging.Filters.BlackAndWhite(Threshold)));
        }

        /// <summary>
        /// Runs the given filter on the source bitmap imgSrc, not on the image shown in picView.
        /// </summary>
        private Bitmap ApplyFilter(Process.Imaging.Filters.IFilter filter)
        {
            return filter.Apply(imgSrc);
        }

        /// <summary>
        /// Only the view is released; imgSrc is not disposed here and stays with the caller.
        /// </summary>
        private void ThresholdSetting_FormClosing(object sender, FormClosingEventArgs e)
        {
            picView.DisposeAll();
        }

        /// <summary>
        /// Releases the designer's component container, then the base form.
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
