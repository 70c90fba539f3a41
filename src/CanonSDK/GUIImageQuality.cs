/*
 * Draws a small tile that shows an ImageQuality value as layered bitmaps: a background, then a raw
 * badge, a pair of list images, or both joined by a plus sign, then a selection or hover frame on
 * top. Changing the quality or the Selected flag, and hovering over or leaving the control, each
 * call DrawImage. DrawImage first runs SetImage to split the quality's bits into the flags and
 * indices that drive the drawing. The composed bitmap replaces BackgroundImage, and the previous
 * one is disposed. The first draw happens in OnLoad, after the constructor has loaded the bitmaps
 * and run the designer setup.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using EDSDK;
using CanonSDK.Properties;

namespace CanonSDK
{
    public class GUIImageQuality : UserControl
    {
        private IContainer components = null;
        private ImageList imgLMS;
        private ImageList imgSize;
        /// <summary>
        /// Set by OnMouseHover and cleared by OnMouseLeave; it only shows a frame while the tile is
        /// not selected.
        /// </summary>
        private bool onhover;
        private ImageQuality imgQ;
        private bool selected;

        /// <summary>
        /// SetImage sets these: ims indexes imgSize (0 or 1) and lms indexes imgLMS (0 to 2). A bit
        /// pattern that matches no case keeps the previous index.
        /// </summary>
        private int ims;
        private int lms;
        private bool isRawJpeg;
        /// <summary>
        /// Recomputed only when isRawJpeg is false, and DrawImage reads it only in that case.
        /// </summary>
        private bool isRaw;

        private Bitmap bg;
        private Bitmap border;
        private Bitmap select;
        private Bitmap raw;
        private Bitmap plus;

        /// <summary>
        /// Vertical offset in pixels for the overlay images; the plus sign sits two pixels lower.
        /// </summary>
        private int grid;
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container(); 
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(GUIImageQuality));
            this.imgLMS = new System.Windows.Forms.ImageList(this.components);
            this.imgSize = new System.Windows.Forms.ImageList(this.components);
            this.SuspendLayout();
            
            this.imgLMS.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imgLMS.ImageStream")));
            this.imgLMS.TransparentColor = System.Drawing.Color.Transparent;
            this.imgLMS.Images.SetKeyName(0, "img1");
            this.imgLMS.Images.SetKeyName(1, "img2");
            this.imgLMS.Images.SetKeyName(2, "img3");
            this.imgSize.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imgSize.ImageStream")));
            this.imgSize.TransparentColor = System.Drawing.Color.Transparent;
            this.imgSize.Images.SetKeyName(0, "4_3.png");
            this.imgSize.Images.SetKeyName(1, "3_2.png");
            // 
            // GUIImageQuality
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "GUIImageQuality";
            this.Size = new System.Drawing.Size(56, 15);
            this.ResumeLayout(false);

        }

        public GUIImageQuality()
        {
            imgQ = ImageQuality.EdsImageQuality_LJ;
            bg = Resources.bg;
            border = Resources.border;
            select = Resources.selected;
            raw = Resources.RAW;
            plus = Resources.plus;

            grid = 2;

            // The fields above are set before the designer setup, so the image lists and the 56 by
            // 15 size exist before OnLoad draws.
            InitializeComponent();
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            DrawImage();
        }

        protected override void OnMouseClick(MouseEventArgs e)
        {
            base.OnMouseClick(e);
        }

        protected override void OnMouseHover(EventArgs e)
        {
            base.OnMouseHover(e);
            onhover = true;
            DrawImage();
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            base.OnMouseLeave(e);
            onhover = false;
            DrawImage();
        }

        public ImageQuality imageQuality
        {
            get { return imgQ; }
            set {
                imgQ = value;
                DrawImage();
            }
        }

        public bool Selected
        {
            get { return selected; }
            set { selected = value; DrawImage(); }
        }

        private void SetImage()
        {
            uint q = (uint)imgQ;

            uint checkbit = q & 0xFFFF;

            // If the low 16 bits are exactly 0xFF0F, the value takes the single-format branch. Any
            // other low half is read as a pairing whose second format's fields are in those low 16
            // bits.
            isRawJpeg = checkbit == 0xFF0F ? false : true;

            if (isRawJpeg)
            {
                // This mask also chooses the raw badge in the single-format branch. Values not
                // listed keep the last badge, which starts as Resources.RAW.
                checkbit = q & 0xFFF0000;

                switch (checkbit)
                {
                    case 0x640000:
                        raw = Resources.RAW;
                        break;
                    case 0x1640000:
                        raw = Resources.SRAW1;
                        break;
                    case 0x2640000:
                        raw = Resources.SRAW2;
                        break;
                }

                checkbit = q & 0xF;

                // A low nibble of 3 picks image 0 and anything else picks image 1. Several of the
                // listed cases below share index 2.
                ims = checkbit == 0x3 ? 0 : 1;

                checkbit = q & 0xFF00;

                switch (checkbit)
                {
                    case 0x0:
                        lms = 0;
                        break;
                    case 0x100:
                        lms = 1;
                        break;
                    case 0x200:
                        lms = 2;
                        break;
                    case 0xE00:
                        lms = 2;
                        break;
                    case 0xF00:
                        lms = 2;
                        break;
                    case 0x1000:
                        lms = 2;
                        break;
                }
            }
            else 
            {
                checkbit = q & 0xF00000;
                // Worked example: q = 0x0113FF0F has low half 0xFF0F and bits 0x100000, so isRaw
                // is false. Bits 0xF0000 give 0x30000, so ims is 0, and the top byte is
                // 0x01000000, so lms is 1.
                isRaw = checkbit == 0x100000 ? false : true;

                if (!isRaw)
                {
                    checkbit = q & 0xF0000;
                    ims = checkbit == 0x30000 ? 0 : 1;
                    checkbit = q & 0xFF000000;
                    switch (checkbit)
                    {
                        case 0x0:
                            lms = 0;
                            break;
                        case 0x1000000:
                            lms = 1;
                            break;
                        case 0x2000000:
                            lms = 2;
                            break;
                        case 0xE000000:
                            lms = 2;
                            break;
                        case 0xF000000:
                            lms = 2;
                            break;
                        case 0x10000000:
                            lms = 2;
                            break;
                    }
                }
                else
                {
                    checkbit = q & 0xFFF0000;

                    switch (checkbit)
                    {
                        case 0x640000:
                            raw = Resources.RAW;
                            break;
                        case 0x1640000:
                            raw = Resources.SRAW1;
                            break;
                        case 0x2640000:
                            raw = Resources.SRAW2;
                            break;
                    }
                }
            }
            
        }

        private void DrawImage()
        {
            SetImage();
            // Sized to the control at draw time. The backgrounds and frames are drawn unscaled at
            // the origin.
            Bitmap finalBMP = new Bitmap(this.Width,this.Height,System.Drawing.Imaging.PixelFormat.Format32bppArgb);
            Graphics g = Graphics.FromImage(finalBMP);

            g.DrawImage(bg, new Point(0, 0));

            if (!isRawJpeg)
            {
                if (isRaw)
                {
                    // The badge is right-aligned so its right edge sits 27 pixels in from the
                    // control's edge.
                    g.DrawImage(raw, new Point(this.Width - raw.Width - 27, grid));

                }
                else
                {
                    // With the designer width of 56, the lms image starts at x 46 and the size
                    // image at x 39. In the combined layout the plus sign starts at x 34.
                    g.DrawImage(imgLMS.Images[lms], new Point(this.Width - 10, grid));
                    g.DrawImage(imgSize.Images[ims], new Point(this.Width - 17, grid));
                }
            }
            else
            {
                g.DrawImage(plus, new Point(this.Width - 22, grid + 2));
                g.DrawImage(raw, new Point(this.Width - raw.Width - 27, grid));
                g.DrawImage(imgLMS.Images[lms], new Point(this.Width - 10, grid));
                g.DrawImage(imgSize.Images[ims], new Point(this.Width - 17, grid));
            }

            // The selection frame takes precedence over the hover border.
            if (selected)
            {
                g.DrawImage(select, new Point(0, 0));
            }
            else if (onhover)
            {
                g.DrawImage(border, new Point(0, 0));
            }

            // The new bitmap is assigned before the old one is disposed, so the control never
            // holds a disposed image.
            Image old = this.BackgroundImage;
            this.BackgroundImage = finalBMP;
            if (old != null) old.Dispose();
            g.Dispose();
        }
    }
}
