/*
 * Counts how many pixels fall on each of the 256 levels of a bitmap and paints those counts as
 * line curves scaled to the control. DrawHistogram, or setting ImageSource, runs Count, stores the
 * table and the grey flag in fields, and invalidates. OnPaint later reads both fields to draw one
 * curve or three. A null image clears the table, so nothing is drawn.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Windows.Forms;

namespace BravoLio
{
    /// <summary>
    /// Draws the 256-level histogram of a bitmap: one grey curve for grey images (1 and 8 bpp
    /// grey palettes), red, green and blue curves for colour ones.
    /// </summary>
    public partial class HistogramControl : UserControl
    {
        // [channel, level]; channels are red, green, blue. A grey image fills only channel 0.
        private int[,] counts;
        /// <summary>
        /// Set by Count only for indexed images whose every palette entry has equal R, G and B;
        /// OnPaint then draws channel 0 alone.
        /// </summary>
        private bool gray;

        public HistogramControl()
        {
            InitializeComponent();
            // Curve coordinates depend on ClientSize, so a resize must repaint everything.
            SetStyle(ControlStyles.ResizeRedraw, true);
        }

        public Bitmap ImageSource
        {
            set { DrawHistogram(value); }
        }

        public void DrawHistogram(Bitmap image)
        {
            counts = image == null ? null : Count(image, out gray);
            Invalidate();
        }

        private static unsafe int[,] Count(Bitmap image, out bool gray)
        {
            int[,] c = new int[3, 256];
            PixelFormat pf = image.PixelFormat;
            bool indexed = (pf & PixelFormat.Indexed) != 0;
            int bits = System.Drawing.Image.GetPixelFormatSize(pf);
            Bitmap src = image;
            if (!indexed && bits != 24 && bits != 32)
            {
                // Other formats (16 bpp, 48 bpp...) are counted on a 24 bpp copy.
                src = new Bitmap(image.Width, image.Height, PixelFormat.Format24bppRgb);
                using (Graphics g = Graphics.FromImage(src)) g.DrawImage(image, 0, 0, image.Width, image.Height);
                pf = PixelFormat.Format24bppRgb;
                bits = 24;
            }
            Color[] pal = indexed ? image.Palette.Entries : null;
            gray = indexed && Array.TrueForAll(pal, p => p.R == p.G && p.G == p.B);
            BitmapData d = src.LockBits(new Rectangle(0, 0, src.Width, src.Height), ImageLockMode.ReadOnly, pf);
            for (int y = 0; y < src.Height; y++)
            {
                // Multiplying as long keeps y times stride from overflowing int on tall images.
                byte* row = (byte*)d.Scan0 + (long)y * d.Stride;
                for (int x = 0; x < src.Width; x++)
                {
                    if (indexed)
                    {
                        int bit = x * bits;
                        // Indices are packed from the high bit down: at 4 bpp, x = 3 gives bit 12,
                        // byte 1, shift 8 - 4 - 4 = 0 and mask 15, so the low nibble.
                        int index = (row[bit >> 3] >> (8 - bits - (bit & 7))) & ((1 << bits) - 1);
                        // An index past the palette's end counts as black.
                        Color p = index < pal.Length ? pal[index] : Color.Black;
                        if (gray)
                        {
                            c[0, p.R]++;
                            continue;
                        }
                        c[0, p.R]++;
                        c[1, p.G]++;
                        c[2, p.B]++;
                    }
                    else
                    {
                        // Pixels are stored blue, green, red (then alpha at 32 bpp), so byte 2 is
                        // red.
                        byte* px = row + x * (bits / 8);
                        c[0, px[2]]++;
                        c[1, px[1]]++;
                        c[2, px[0]]++;
                    }
                }
            }
            src.UnlockBits(d);
            if (src != image) src.Dispose();
            return c;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (counts == null) return;
            int channels = gray ? 1 : 3;
            // Starting at 1 avoids dividing by zero when all counts are 0; every channel shares
            // this scale.
            int max = 1;
            for (int ch = 0; ch < channels; ch++)
                for (int i = 0; i < 256; i++) max = System.Math.Max(max, counts[ch, i]);
            Color[] colors = gray ? new Color[] { Color.Black } : new Color[] { Color.Red, Color.Green, Color.Blue };
            int w = ClientSize.Width, h = ClientSize.Height;
            for (int ch = 0; ch < channels; ch++)
            {
                PointF[] line = new PointF[256];
                for (int i = 0; i < 256; i++)
                    line[i] = new PointF(i * (w - 1) / 255f, h - 1 - (float)counts[ch, i] * (h - 1) / max);
                using (Pen pen = new Pen(colors[ch]))
                    e.Graphics.DrawLines(pen, line);
            }
        }
    }
}
