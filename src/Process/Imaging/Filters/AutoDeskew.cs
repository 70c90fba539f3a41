using System.Collections.Generic;
using System.Drawing;

namespace Process.Imaging.Filters
{
    /// <summary>
    /// Finds the skew of the text lines of a page and turns the page back. The angle is found
    /// where the lower edges of the ink, projected onto rows, pile up most sharply.
    /// </summary>
    public class AutoDeskew : IFilter
    {
        /// <summary>
        /// The skew found by the last Apply, in degrees: positive when the lines rise to the
        /// right. The page was turned clockwise by this angle (as Rotate takes it).
        /// </summary>
        public float skew;

        private InterpolationMethod method;
        private float startSkew;

        /// <summary>Largest skew searched, in degrees either side of the start angle.</summary>
        private const double Range = 15.0;

        public AutoDeskew(InterpolationMethod method) : this(method, 0f)
        {
        }

        /// <summary>
        /// startSkew (the previous page's angle) is the centre of the search.
        /// </summary>
        public AutoDeskew(InterpolationMethod method, float startSkew)
        {
            this.method = method;
            this.startSkew = startSkew;
        }

        public Bitmap Apply(Bitmap image)
        {
            skew = FindSkew(image);
            return new Rotate(skew, method).Apply(image);
        }

        private float FindSkew(Bitmap image)
        {
            PixelData pixels = PixelData.Read(image);
            byte[] gray = pixels.Gray();
            int w = pixels.Width, h = pixels.Height;

            // Work on a copy about 1200 pixels across; a block keeps its darkest pixel so that
            // thin strokes survive.
            int step = System.Math.Max(1, System.Math.Max(w, h) / 1200);
            int sw = w / step, sh = h / step;
            byte[] small = new byte[sw * sh];
            for (int y = 0; y < sh; y++)
            {
                for (int x = 0; x < sw; x++)
                {
                    byte min = 255;
                    for (int by = 0; by < step; by++)
                        for (int bx = 0; bx < step; bx++)
                        {
                            byte v = gray[(y * step + by) * w + x * step + bx];
                            if (v < min) min = v;
                        }
                    small[y * sw + x] = min;
                }
            }

            // Lower edges of the ink: dark pixels with paper below them.
            int threshold = PixelData.Otsu(small);
            List<int> xs = new List<int>(), ys = new List<int>();
            for (int y = 0; y < sh - 1; y++)
            {
                for (int x = 0; x < sw; x++)
                {
                    if (small[y * sw + x] <= threshold && small[(y + 1) * sw + x] > threshold)
                    {
                        xs.Add(x);
                        ys.Add(y);
                    }
                }
            }
            if (xs.Count == 0) return 0f;

            double best = startSkew;
            double bestScore = -1;
            for (double a = startSkew - Range; a <= startSkew + Range + 1e-9; a += 0.5)
            {
                double score = Score(xs, ys, sw, sh, a);
                if (score > bestScore) { bestScore = score; best = a; }
            }
            double coarse = best;
            for (double a = coarse - 0.5; a <= coarse + 0.5 + 1e-9; a += 0.05)
            {
                double score = Score(xs, ys, sw, sh, a);
                if (score > bestScore) { bestScore = score; best = a; }
            }
            return (float)System.Math.Round(best, 2);
        }

        /// <summary>
        /// Sum of the squared row counts of the points once turned clockwise by angle degrees.
        /// </summary>
        private static double Score(List<int> xs, List<int> ys, int w, int h, double angle)
        {
            double rad = angle * System.Math.PI / 180.0;
            double sin = System.Math.Sin(rad), cos = System.Math.Cos(rad);
            int offset = w + 1;
            int[] rows = new int[w + h + 2 * offset];
            for (int i = 0; i < xs.Count; i++)
            {
                int row = (int)System.Math.Round(xs[i] * sin + ys[i] * cos) + offset;
                rows[row]++;
            }
            double score = 0;
            for (int i = 0; i < rows.Length; i++) score += (double)rows[i] * rows[i];
            return score;
        }
    }
}
