/*
 * Provides a dialog that removes the background from up to two bitmaps, a left and a right one,
 * shown side by side, and lets the user tune each result. On load, each non-null, non-1bpp image
 * gets automatic thresholds from BackgroundThreshold, one BGremoveScan pass, and a saved copy of
 * that result. Clicks in eye-drop mode lower the thresholds through growing offsets and filter
 * again. The Auto and Reset buttons bring back the saved result or the untouched source. The
 * public fields finalImg and finalImg2 always track what each view shows, and they are left alive
 * when the form closes.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Imaging;
using System.ComponentModel;
using PictureControl;

namespace Process.Imaging.Filters
{
    /// <summary>
    /// Summary description for BackgroundRemove.
    /// </summary>
    public partial class BackgroundRemove : System.Windows.Forms.Form
    {
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.PictureBox picLeftColor;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Button btnLeftAuto;
        private System.Windows.Forms.ToolStripSplitButton toolStripDropDownButton1;
        private System.Windows.Forms.Button btnLeftReset;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Button btnRightReset;
        private System.Windows.Forms.PictureBox picRightColor;
        private System.Windows.Forms.Button btnRightAuto;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel4;
        private System.Windows.Forms.Button btnLeftChangeCur;
        private System.Windows.Forms.Button btnRightChangeCur;
        private System.Windows.Forms.Label lblGuide;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.PictureBox pictureBox14;
        private System.Windows.Forms.PictureBox pictureBox15;
        private PictureControl.PicViewControl picViewLeft;
        private System.Windows.Forms.ToolStripMenuItem fitSizeToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem fitWidthToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem fitHeightToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem actualSizeToolStripMenuItem;
        private PictureControl.PicViewControl picViewRight;
        /// <summary>
        /// Source bitmaps passed to the constructor; they stay null with the parameterless
        /// constructor, and this form does not dispose them.
        /// </summary>
        private Bitmap imgLeft = null;
        private Bitmap imgRight = null;
        /// <summary>
        /// Clones of the first automatic filter result for each side, taken once in Load so the
        /// Auto buttons can restore it without filtering again; disposed in FormClosed.
        /// </summary>
        private Bitmap imgLeftAuto = null;
        private Bitmap imgRightAuto = null;
        /// <summary>
        /// Eye-drop toggle state per side; each button click flips it and mirrors it into the
        /// view's ShowEyeDrop.
        /// </summary>
        private bool userLeftMode = false;
        private bool userRightMode = false;
        private Cursor eyeDropCur = Cursors.Default;

        /// <summary>
        /// Results per side, set by every filter run, Auto and Reset. FormClosed does not dispose
        /// them, so they outlive the form.
        /// </summary>
        public Bitmap finalImg = null;
        public Bitmap finalImg2 = null;

        /// <summary>
        /// Per-channel offsets subtracted from the thresholds; the effective threshold is thd minus
        /// const. They are 0 after Auto and -255 after Reset.
        /// </summary>
        private int constLeftGray = 0;
        private int constLeftRed = 0;
        private int constLeftGreen = 0;
        private int constLeftBlue = 0;
        /// <summary>
        /// Starting thresholds, overwritten by SetColorLeftAuto in Load whenever the left image can
        /// be filtered.
        /// </summary>
        private int thdLeftGray = 128;
        private int thdLeftRed = 255;
        private int thdLeftGreen = 255;
        private int thdLeftBlue = 255;

        /// <summary>
        /// The right side's offsets and thresholds, with the same roles and rules as the left set.
        /// </summary>
        private int constRightGray = 0;
        private int constRightRed = 0;
        private int constRightGreen = 0;
        private int constRightBlue = 0;
        private int thdRightGray = 128;
        private int thdRightRed = 255;
        private int thdRightGreen = 255;
        private int thdRightBlue = 255;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Properties ============================================
        /// <summary>
        /// Each property reads or writes its backing field directly; setting one does not refilter
        /// the view or update the swatch.
        /// </summary>
        public int BackLeftConstT
        {
            get { return constLeftGray; }
            set { constLeftGray = value; }
        }
        public int BackLeftConstR
        {
            get { return constLeftRed; }
            set { constLeftRed = value; }
        }
        public int BackLeftConstG
        {
            get { return constLeftGreen; }
            set { constLeftGreen = value; }
        }
        public int BackLeftConstB
        {
            get { return constLeftBlue; }
            set { constLeftBlue = value; }
        }
        /// <summary>
        /// The names without Const map to the thresholds; the T pair maps to the gray values that
        /// 8bpp images use.
        /// </summary>
        public int BackLeftT
        {
            get { return thdLeftGray; }
            set { thdLeftGray = value; }
        }
        public int BackLeftR
        {
            get { return thdLeftRed; }
            set { thdLeftRed = value; }
        }
        public int BackLeftG
        {
            get { return thdLeftGreen; }
            set { thdLeftGreen = value; }
        }
        public int BackLeftB
        {
            get { return thdLeftBlue; }
            set { thdLeftBlue = value; }
        }

        public int BackRightConstT
        {
            get { return constRightGray; }
            set { constRightGray = value; }
        }
        public int BackRightConstR
        {
            get { return constRightRed; }
            set { constRightRed = value; }
        }
        public int BackRightConstG
        {
            get { return constRightGreen; }
            set { constRightGreen = value; }
        }
        public int BackRightConstB
        {
            get { return constRightBlue; }
            set { constRightBlue = value; }
        }
        public int BackRightT
        {
            get { return thdRightGray; }
            set { thdRightGray = value; }
        }
        public int BackRightR
        {
            get { return thdRightRed; }
            set { thdRightRed = value; }
        }
        public int BackRightG
        {
            get { return thdRightGreen; }
            set { thdRightGreen = value; }
        }
        public int BackRightB
        {
            get { return thdRightBlue; }
            set { thdRightBlue = value; }
        }
        #endregion

        /// <summary>
        /// With no images, Load finds both sources null and disables every side button.
        /// </summary>
        public BackgroundRemove()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
        }

        /// <summary>
        /// 背景改變
        /// </summary>
        /// <param name="srcLeftImg"></param>
        /// <param name="srcRightImg"></param>
        public BackgroundRemove(Bitmap srcLeftImg, Bitmap srcRightImg)
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
            // The caller's bitmaps are stored by reference, not copied.
            imgLeft = srcLeftImg;
            imgRight = srcRightImg;
        }

        /// <summary>
        /// Each side runs on its own: a null or 1bpp image disables that side's tools; any other
        /// format gets auto thresholds, one filter pass and a saved clone.
        /// </summary>
        private void BackgroundRemove_Load(object sender, System.EventArgs e)
        {
            //先處理左邊
            if (imgLeft != null)
            {
                picViewLeft.LoadImage(imgLeft);
                //如果是黑白點陣圖，不能使用
                if (imgLeft.PixelFormat == PixelFormat.Format1bppIndexed)
                {
                    // 1bpp images are still loaded for viewing, but with these buttons off there
                    // is no filtering, eye-drop or Auto for them.
                    btnLeftChangeCur.Enabled = false;
                    btnLeftAuto.Enabled = false;
                    btnLeftReset.Enabled = false;
                }
                else
                {
                    // The thresholds must be computed before the filter below, which reads them.
                    SetColorLeftAuto();
                    // 8bpp indexed images use the single gray threshold; every other format uses
                    // the three RGB thresholds.
                    if (imgLeft.PixelFormat == PixelFormat.Format8bppIndexed)
                    {
                        ApplyFilterLeft(new BGremoveScan(thdLeftGray));
                    }
                    else
                    {
                        ApplyFilterLeft(new BGremoveScan(thdLeftRed, thdLeftGreen, thdLeftBlue));
                    }
                    // ApplyFilterLeft has already set finalImg to this result. The clone is kept
                    // apart so later clicks cannot change what Auto restores.
                    imgLeftAuto = (Bitmap)picViewLeft.ImageBitmap.Clone(); ;
                }
            }
            else
            {
                // A missing left image leaves the view empty and turns off all left tools.
                btnLeftChangeCur.Enabled = false;
                btnLeftAuto.Enabled = false;
                btnLeftReset.Enabled = false;
            }

            //再處理右邊
            if (imgRight != null)
            {
                // Same flow as the left side, writing to imgRightAuto and finalImg2.
                picViewRight.LoadImage(imgRight);
                //如果是黑白點陣圖，不能使用
                if (imgRight.PixelFormat == PixelFormat.Format1bppIndexed)
                {
                    btnRightChangeCur.Enabled = false;
                    btnRightAuto.Enabled = false;
                    btnRightReset.Enabled = false;
                }
                else
                {
                    SetColorRightAuto();

                    if (imgRight.PixelFormat == PixelFormat.Format8bppIndexed)
                    {
                        ApplyFilterRight(new BGremoveScan(thdRightGray));
                    }
                    else
                    {
                        ApplyFilterRight(new BGremoveScan(thdRightRed, thdRightGreen, thdRightBlue));
                    }
                    
                    // Taken after ApplyFilterRight, so it holds the filtered image. If the filter
                    // threw ArgumentException, it holds the loaded source instead.
                    imgRightAuto = (Bitmap)picViewRight.ImageBitmap.Clone();
                }
            }
            else
            {
                btnRightChangeCur.Enabled = false;
                btnRightAuto.Enabled = false;
                btnRightReset.Enabled = false;
            }
        }
        /// <summary>
        /// Each zoom command is applied to both views so they stay at the same scale.
        /// </summary>
        private void fitSizeToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            picViewLeft.ViewDisplay(PicViewControl.ViewType.FitPage);
            picViewRight.ViewDisplay(PicViewControl.ViewType.FitPage);
        }

        private void fitWidthToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            picViewLeft.ViewDisplay(PicViewControl.ViewType.FitWidth);
            picViewRight.ViewDisplay(PicViewControl.ViewType.FitWidth);
        }

        private void fitHeightToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            picViewLeft.ViewDisplay(PicViewControl.ViewType.FitHeight);
            picViewRight.ViewDisplay(PicViewControl.ViewType.FitHeight);
        }

        private void actualSizeToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            picViewLeft.ViewDisplay(PicViewControl.ViewType.Actual);
            picViewRight.ViewDisplay(PicViewControl.ViewType.Actual);
        }

        /// <summary>
        /// Only sets the dialog result. The outputs are already in finalImg and finalImg2.
        /// </summary>
        private void btnOk_Click(object sender, System.EventArgs e)
        {
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void btnCancel_Click(object sender, System.EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        #region 左邊的事件 ===================================================
        /// <summary>
        /// 左邊設定自動
        /// </summary>
        private void SetColorLeftAuto()
        {
            // Thresholds come from the whole original source, not from the image the view now
            // shows.
            BackgroundThreshold bt = new BackgroundThreshold(imgLeft);

            thdLeftRed = bt.ThresholdRed;
            thdLeftGreen = bt.ThresholdGreen;
            thdLeftBlue = bt.ThresholdBlue;
            thdLeftGray = bt.ThresholdGray;
            ShowColorLeft();
        }

        /// <summary>
        /// Runs the filter on the image the left view now shows, so repeated calls build on each
        /// other. On ArgumentException, the view and finalImg stay as they were and a message is
        /// shown. The finally block restores the cursor either way.
        /// </summary>
        private void ApplyFilterLeft(IFilter filter)
        {
            this.Cursor = Cursors.WaitCursor;
            try
            {
                Bitmap src = picViewLeft.ImageBitmap;
                // Apply returns a separate bitmap; finalImg gets its own clone, and dst goes to
                // the view.
                Bitmap dst = filter.Apply(src);
                // finalImg holds what the view shows: the last filter result here, the auto or
                // source image after Auto and Reset.
                if (finalImg != null) finalImg.Dispose();
                finalImg=(Bitmap)dst.Clone();
                picViewLeft.LoadImage(dst);
            }
            catch (ArgumentException)
            {
                MessageBox.Show("Image should have Gray, 8 bpp Indexed or 32 bpp RGB format",
                    "Invalid Format", MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// 滑鼠點擊事件
        /// </summary>
        /// <param name="xx">位置</param>
        /// <param name="yy">位置</param>
        private void SetColorLeftValue(int xx, int yy)
        {
            // Reached only through eye-drop clicks, which Load has disabled for 1bpp images; this
            // check covers a 1bpp image that reaches the view some other way.
            if (picViewLeft.ImageBitmap.PixelFormat != PixelFormat.Format1bppIndexed)
            {
                // This overload gets thresholds for the clicked point (xx, yy) of the image now
                // shown.
                BackgroundThreshold bt = new BackgroundThreshold(picViewLeft.ImageBitmap, xx, yy);
                // A click is ignored if any colour threshold there is 255. Nothing is refiltered
                // and the offsets stay the same.
                if (bt.ThresholdRed < 255 && bt.ThresholdGreen < 255 && bt.ThresholdBlue < 255)
                {
                    // Each offset grows only, so the effective threshold falls to the lowest
                    // clicked value. Example: auto red 200; a click giving 150 makes the offset 50
                    // and the threshold 150. A later click giving 170 yields 30, which is smaller,
                    // so it is dropped. After Reset the offset is -255, so a click giving 220 sets
                    // it to -20 and the threshold rises to 220.
                    int tmp = thdLeftRed - bt.ThresholdRed;
                    if (tmp > constLeftRed)
                        constLeftRed = tmp;

                    tmp = thdLeftGreen - bt.ThresholdGreen;
                    if (tmp > constLeftGreen)
                        constLeftGreen = tmp;

                    tmp = thdLeftBlue - bt.ThresholdBlue;
                    if (tmp > constLeftBlue)
                        constLeftBlue = tmp;

                    tmp = thdLeftGray - bt.ThresholdGray;
                    if (tmp > constLeftGray)
                        constLeftGray = tmp;

                    // The gray path sets the view's Image back to the source before filtering,
                    // using only the gray offset. The colour path filters whatever the view now
                    // holds.
                    if (picViewLeft.ImageBitmap.PixelFormat == PixelFormat.Format8bppIndexed)
                    {
                        picViewLeft.Image = imgLeft;
                        ApplyFilterLeft(new BGremoveScan(thdLeftGray - constLeftGray));
                    }
                    else
                    {
                        // The three RGB thresholds are lowered by their offsets. For example, 200
                        // - 50 = 150 for red.
                        ApplyFilterLeft(new BGremoveScan(thdLeftRed - constLeftRed, thdLeftGreen - constLeftGreen, thdLeftBlue - constLeftBlue));
                    }

                    // The swatch is updated only after the offsets change, so it shows the
                    // threshold just used.
                    ShowColorLeft();
                }
            }
            else
            {
                MessageBox.Show("Image should have Gray or Color format",
                    "Invalid Format", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }
        /// <summary>
        /// 左邊顯示顏色
        /// </summary>
        private void ShowColorLeft()
        {
            // Shows the effective RGB threshold as a colour. Color.FromArgb throws if a component
            // falls outside 0 to 255.
            picLeftColor.BackColor = Color.FromArgb((thdLeftRed - constLeftRed), (thdLeftGreen - constLeftGreen), (thdLeftBlue - constLeftBlue));
        }

        /// <summary>
        /// 左邊自動
        /// </summary>
        private void btnLeftAuto_Click(object sender, System.EventArgs e)
        {
            // Clearing the offsets puts the effective thresholds back to the automatic values that
            // built imgLeftAuto, so the swatch and image match again.
            constLeftRed = constLeftGreen = constLeftBlue = constLeftGray =0;
            // imgLeftAuto was set in Load, and this button is enabled only when that happened.
            picViewLeft.LoadImage(imgLeftAuto);
            if (finalImg != null) finalImg.Dispose();
            finalImg = (Bitmap)picViewLeft.ImageBitmap.Clone();
            ShowColorLeft();
        }

        /// <summary>
        /// 左邊重加
        /// </summary>
        private void btnLeftReset_Click(object sender, System.EventArgs e)
        {
            // An offset of -255 lets the first later click replace it, since any difference from a
            // click is greater. The swatch is not refreshed here.
            constLeftRed = constLeftGreen = constLeftBlue = constLeftGray =  -255;
            // The untouched source is shown again, and finalImg follows it.
            picViewLeft.LoadImage(imgLeft);
            if (finalImg != null) finalImg.Dispose();
            finalImg = (Bitmap)picViewLeft.ImageBitmap.Clone();
        }

        /// <summary>
        /// 左邊改變游標
        /// </summary>
        private void btnLeftChangeCur_Click(object sender, System.EventArgs e)
        {
            // A chained assignment, so the field and the view's eye-drop mode cannot drift apart.
            picViewLeft.ShowEyeDrop = userLeftMode = !userLeftMode;
        }

        private void picViewLeft_Point_Change(object sender, System.EventArgs e)
        {
            // The view raises this event with the clicked Point boxed as the sender, not with the
            // control; any other sender type makes this cast throw.
            Point xy = (Point)sender;
            SetColorLeftValue(xy.X, xy.Y);
        }
        #endregion

        #region 右邊事件 =====================================================
        /// <summary>
        /// 右邊設定自動
        /// </summary>
        private void SetColorRightAuto()
        {
            // The same as SetColorLeftAuto, computed from the original right source.
            BackgroundThreshold bt = new BackgroundThreshold(imgRight);

            thdRightRed = bt.ThresholdRed;
            thdRightGreen = bt.ThresholdGreen;
            thdRightBlue = bt.ThresholdBlue;
            thdRightGray = bt.ThresholdGray;

            ShowColorRight();
        }
        /// <summary>
        /// Mirrors ApplyFilterLeft for the right view, with the same behaviour on failure.
        /// </summary>
        private void ApplyFilterRight(IFilter filter)
        {
            this.Cursor = Cursors.WaitCursor;
            try
            {
                Bitmap src = picViewRight.ImageBitmap;
                Bitmap dst = filter.Apply(src);
                // finalImg2 holds what the view shows, as finalImg does on the left.
                if (finalImg2 != null) finalImg2.Dispose();
                finalImg2 = (Bitmap)dst.Clone();
                picViewRight.LoadImage(dst);
            }
            catch (ArgumentException)
            {
                MessageBox.Show("Image should have Gray, 8 bpp Indexed or 32 bpp RGB format",
                    "Invalid Format", MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// 滑鼠點擊事件
        /// </summary>
        /// <param name="xx">位置</param>
        /// <param name="yy">位置</param>
        private void SetColorRightValue(int xx, int yy)
        {
            // Mirrors SetColorLeftValue, including the 255 guard and the offsets that only grow.
            if (picViewRight.ImageBitmap.PixelFormat != PixelFormat.Format1bppIndexed)
            {
                BackgroundThreshold bt = new BackgroundThreshold(picViewRight.ImageBitmap, xx, yy);
                // If any colour threshold at the clicked point is 255, the click changes nothing.
                if (bt.ThresholdRed < 255 && bt.ThresholdGreen < 255 && bt.ThresholdBlue < 255)
                {
                    int tmp = thdRightRed - bt.ThresholdRed;
                    if (tmp > constRightRed)
                        constRightRed = tmp;

                    tmp = thdRightGreen - bt.ThresholdGreen;
                    if (tmp > constRightGreen)
                        constRightGreen = tmp;

                    tmp = thdRightBlue - bt.ThresholdBlue;
                    if (tmp > constRightBlue)
                        constRightBlue = tmp;

                    tmp = thdRightGray - bt.ThresholdGray;
                    if (tmp > constRightGray)
                        constRightGray = tmp;

                    // For 8bpp, the view's Image is set back to imgRight before the gray filter.
                    // Other formats filter the image shown now.
                    if (picViewRight.ImageBitmap.PixelFormat == PixelFormat.Format8bppIndexed)
                    {
                        picViewRight.Image = imgRight;
                        ApplyFilterRight(new BGremoveScan(thdRightGray - constRightGray));
                    }
                    else
                    {
                        ApplyFilterRight(new BGremoveScan(thdRightRed - constRightRed, thdRightGreen - constRightGreen, thdRightBlue - constRightBlue));
                    }
                    ShowColorRight();
                }
            }
            else
            {
                MessageBox.Show("Image should have Gray or Color format",
                    "Invalid Format", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// 右邊顯示顏色
        /// </summary>
        private void ShowColorRight()
        {
            // Color.FromArgb throws if any difference leaves the 0 to 255 range.
            picRightColor.BackColor = Color.FromArgb((thdRightRed - constRightRed), (thdRightGreen - constRightGreen), (thdRightBlue - constRightBlue));
        }

        /// <summary>
        /// 右邊自動
        /// </summary>
        private void btnRightAuto_Click(object sender, System.EventArgs e)
        {
            // Clearing the offsets matches the thresholds that produced imgRightAuto.
            constRightRed = constRightGreen = constRightBlue = constRightGray= 0;
            picViewRight.LoadImage(imgRightAuto);
            if (finalImg2 != null) finalImg2.Dispose();
            finalImg2 = (Bitmap)picViewRight.ImageBitmap.Clone();
            ShowColorRight();
        }

        /// <summary>
        /// 右邊重加
        /// </summary>
        private void btnRightReset_Click(object sender, System.EventArgs e)
        {
            // Same reset as the left side: the offsets go to -255 and the source is shown again,
            // without a swatch update.
            constRightRed = constRightGreen = constRightBlue = constRightGray = - 255;
            picViewRight.LoadImage(imgRight);
            if (finalImg2 != null) finalImg2.Dispose();
            finalImg2 = (Bitmap)picViewRight.ImageBitmap.Clone();
        }

        /// <summary>
        /// 右邊改變游標
        /// </summary>
        private void btnRightChangeCur_Click(object sender, System.EventArgs e)
        {
            // One toggle keeps userRightMode and the view's eye-drop display in step.
            picViewRight.ShowEyeDrop = userRightMode = !userRightMode;
        }

        private void picViewRight_Point_Change(object sender, System.EventArgs e)
        {
            // The clicked coordinates arrive as a boxed Point in sender.
            Point xy = (Point)sender;
            SetColorRightValue(xy.X, xy.Y);
        }
        #endregion

        private void BackgroundRemove_FormClosed(object sender, System.Windows.Forms.FormClosedEventArgs e)
        {
            // Frees what the views hold. finalImg and finalImg2 are not touched, so the caller can
            // still read them.
            picViewLeft.DisposeAll();
            picViewRight.DisposeAll();
            // Each auto copy is set to null after disposal, so a second pass through here skips
            // it.
            if (imgLeftAuto != null)
            {
                imgLeftAuto.Dispose();
                imgLeftAuto = null;
                GC.Collect();
            }
            if (imgRightAuto != null)
            {
                imgRightAuto.Dispose();
                imgRightAuto = null;
                GC.Collect();
            }
        }

    }
}
