using System;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace IxteRoEditorPro
{
    public partial class ProgressLabel : UserControl
    {
        private System.ComponentModel.IContainer components;
        private ImageList imgSkin;
        private Bitmap imgBg;
        private Bitmap imgVal;
        private string caption;
        private int max;
        private int min;
        private int percent_value;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }
        public ProgressLabel()
        {
            caption = Language.lang.getString("status");
            max = 100;
            percent_value = 50;
            this.InitializeComponent();
            // Height follows the skin image height so the tiles fill the bar vertically.
            Height = imgSkin.ImageSize.Height;
            SetImagesPart();
            SetValue();
        }
        void ProgressLabel_Paint(object sender, PaintEventArgs e)
        {
           
        }
        #region Properties
        public int Maximum
        {
            get
            {
                return max;
            }
            set
            {
                max = value;
                SetValue();
            }
        }
        public int Minimum
        {
            get
            {
                return min;
            }
            set
            {
                min = value;
                SetValue();
            }
        }
        public int Value
        {
            get
            {
                return percent_value;
            }
            set
            {
                // Values above Maximum are ignored and leave the old value; no lower bound is
                // checked.
                if (value <= max)
                {
                    percent_value = value;
                    SetValue();
                }
            }
        }
        public string Caption
        {
            get
            {
                return caption;
            }
            set
            {
                caption = value;
                SetValue();
            }
        }
        private void SetValue()
        {
            // The batch sets the bar from its worker thread: the drawing is posted to the control's
            // own thread (GDI+ under Mono corrupts its heap when two threads draw text at once),
            // and the worker does not wait for it.
            if (IsHandleCreated && InvokeRequired)
            {
                BeginInvoke(new MethodInvoker(SetValue));
                return;
            }
            // The whole bar is rendered into a new bitmap and set as BackgroundImage on every
            // property change or resize.
            Bitmap bm = new Bitmap(this.Width, this.Height, System.Drawing.Imaging.PixelFormat.Format32bppArgb);
            Graphics g = Graphics.FromImage(bm);
            // Fill width spans the inner track, Width minus a 2-pixel cap on each side, scaled by
            // value over the range from Minimum to Maximum: Width 104, value 25, range 0..100
            // gives 25. A range of zero divides by zero.
            int val_width = (int)(((float)(Width - 4) * (percent_value - min))/(max - min));
            g.DrawImage(imgBg, new Point(0, 0));
            // At zero the fill is skipped; the stretched fill starts after the 2-pixel left cap.
            if(percent_value > 0)
                g.DrawImage(imgVal, 2, 0, val_width, bm.Height);
            
            Brush do_brush = new SolidBrush(Color.Black);
            Brush undo_brush = new SolidBrush(Color.White);            
            Font drawFont = new Font(System.Drawing.FontFamily.GenericSansSerif, 8, FontStyle.Regular);
            if (caption != null && caption != "")
            {
                // The caption is drawn twice: first in white over the whole bar, then in black
                // clipped to the fill plus 2 pixels, so text over the fill reads dark and the rest
                // light.
                g.DrawString(caption, drawFont, undo_brush, new PointF(3, 1));
                g.DrawString(caption, drawFont, do_brush, new RectangleF(3, 1, val_width + 2, g.MeasureString(caption, drawFont).Height));
            }
            do_brush.Dispose();
            undo_brush.Dispose();
            drawFont.Dispose();

            g.Dispose();
            Image old = BackgroundImage;
            BackgroundImage = bm;
            if (old != null) old.Dispose();
        }
        /// <summary>
        /// The batch refreshes the bar from its worker thread too: posted like SetValue, since two
        /// threads invalidating one window at once end the editor under Mono.
        /// </summary>
        public override void Refresh()
        {
            if (IsHandleCreated && InvokeRequired)
            {
                BeginInvoke(new MethodInvoker(Refresh));
                return;
            }
            base.Refresh();
        }
        private void ProgressLabel_Load(object sender, EventArgs e)
        {
            SetValue();
        }
        #endregion
        protected override void OnSizeChanged(EventArgs e)
        {
            base.OnSizeChanged(e);
            SetImagesPart();
            SetValue();
        }
        /// <summary>
        /// Rebuilds the track and fill bitmaps at the current size; skin images 0 and 3 are the
        /// left and right caps, 2 the track middle and 1 the fill, each tiled one pixel at a time.
        /// </summary>
        private void SetImagesPart()
        {
            if (imgBg != null) imgBg.Dispose();
            if (imgVal != null) imgVal.Dispose();
            imgBg = new Bitmap(Width, Height, System.Drawing.Imaging.PixelFormat.Format32bppArgb);
            imgVal = new Bitmap(Width, Height, System.Drawing.Imaging.PixelFormat.Format32bppArgb);
            Graphics gBg = Graphics.FromImage(imgBg);
            Graphics gVal = Graphics.FromImage(imgVal);
            gBg.DrawImage(imgSkin.Images[0], 0, 0);
            // The image list hands out a new copy on each read, so the two tiles are read once.
            Image fill = imgSkin.Images[1], track = imgSkin.Images[2];
            for (int i = 0; i < Width; i++)
            {
                gVal.DrawImage(fill, i, 0);
                gBg.DrawImage(track, i + 2, 0);
            }
            fill.Dispose();
            track.Dispose();
            // The right cap is drawn last so it covers the tiled middle that ran past Width - 2.
            gBg.DrawImage(imgSkin.Images[3], Width - 2, 0);
            gVal.Dispose();
            gBg.Dispose();
        }


    }
}
