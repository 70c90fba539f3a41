using System.Drawing;

namespace Process.Imaging.Filters
{
    /// <summary>
    /// Turns a page clockwise by any angle in degrees (the direction of RotateFlip's Rotate90).
    /// The result is the bounding box of the turned page; the corners it uncovers are white.
    /// Quarter turns are exact and keep the pixel format; other angles give 24 bpp for colour,
    /// 8 bpp for grey and 1 bpp for 1 bpp input. Bicubic is read as bilinear.
    /// </summary>
    public class Rotate : IFilter
    {
        private float angle;
        private InterpolationMethod method;

        public Rotate(float angle, InterpolationMethod method)
        {
            this.angle = angle;
            this.method = method;
        }

        public Bitmap Apply(Bitmap image)
        {
            double turn = angle % 360.0;
            if (turn < 0) turn += 360.0;
            if (turn % 90.0 == 0)
            {
                Bitmap copy = Image.Clone(image);
                if (turn == 90) copy.RotateFlip(RotateFlipType.Rotate90FlipNone);
                if (turn == 180) copy.RotateFlip(RotateFlipType.Rotate180FlipNone);
                if (turn == 270) copy.RotateFlip(RotateFlipType.Rotate270FlipNone);
                return copy;
            }

            PixelData src = PixelData.Read(image);
            double rad = angle * System.Math.PI / 180.0;
            double cos = System.Math.Cos(rad), sin = System.Math.Sin(rad);
            int w = src.Width, h = src.Height, ch = src.Channels;
            int nw = (int)System.Math.Round(System.Math.Abs(w * cos) + System.Math.Abs(h * sin));
            int nh = (int)System.Math.Round(System.Math.Abs(w * sin) + System.Math.Abs(h * cos));
            PixelData dst = src.Blank(nw, nh);
            double cx = (w - 1) / 2.0, cy = (h - 1) / 2.0;
            double ncx = (nw - 1) / 2.0, ncy = (nh - 1) / 2.0;
            byte[] s = src.Data, d = dst.Data;

            for (int oy = 0; oy < nh; oy++)
            {
                for (int ox = 0; ox < nw; ox++)
                {
                    // Source point: the output point turned back by the angle.
                    double dx = ox - ncx, dy = oy - ncy;
                    double sx = cos * dx + sin * dy + cx;
                    double sy = -sin * dx + cos * dy + cy;
                    int o = (oy * nw + ox) * ch;
                    if (method == InterpolationMethod.NearestNeighbor)
                    {
                        int x = (int)System.Math.Round(sx), y = (int)System.Math.Round(sy);
                        for (int c = 0; c < ch; c++)
                        {
                            d[o + c] = (x < 0 || y < 0 || x >= w || y >= h) ? (byte)255 : s[(y * w + x) * ch + c];
                        }
                    }
                    else
                    {
                        int x0 = (int)System.Math.Floor(sx), y0 = (int)System.Math.Floor(sy);
                        double fx = sx - x0, fy = sy - y0;
                        if (x0 < -1 || y0 < -1 || x0 >= w || y0 >= h)
                        {
                            for (int c = 0; c < ch; c++) d[o + c] = 255;
                            continue;
                        }
                        for (int c = 0; c < ch; c++)
                        {
                            double top = Sample(s, w, h, ch, x0, y0, c) * (1 - fx) + Sample(s, w, h, ch, x0 + 1, y0, c) * fx;
                            double bottom = Sample(s, w, h, ch, x0, y0 + 1, c) * (1 - fx) + Sample(s, w, h, ch, x0 + 1, y0 + 1, c) * fx;
                            d[o + c] = (byte)(top * (1 - fy) + bottom * fy + 0.5);
                        }
                    }
                }
            }
            return dst.ToBitmap();
        }

        /// <summary>A source sample; outside the page it is white.</summary>
        private static int Sample(byte[] s, int w, int h, int ch, int x, int y, int c)
        {
            if (x < 0 || y < 0 || x >= w || y >= h) return 255;
            return s[(y * w + x) * ch + c];
        }
    }
}
