using System.Collections.Generic;
using System.Drawing;

namespace Process.Imaging.Filters
{
    /// <summary>
    /// Despeckle: isolated dark specks smaller than size x size pixels are painted over with the
    /// colour of the paper around them. A speck with other ink within size pixels (the dot
    /// of an i, a comma) stays. Works on colour, grey and 1 bpp pages.
    /// </summary>
    public class NoiseRemoveWithColor : IFilter
    {
        private int size;

        public NoiseRemoveWithColor(int size)
        {
            this.size = size;
        }

        public Bitmap Apply(Bitmap image)
        {
            PixelData pixels = PixelData.Read(image);
            int w = pixels.Width, h = pixels.Height, ch = pixels.Channels;
            byte[] data = pixels.Data;
            bool[] dark = Blobs.Dark(pixels.Gray());
            int[] labels = new int[w * h];
            List<Rectangle> boxes = Blobs.Label(dark, w, h, labels);
            for (int b = 0; b < boxes.Count; b++)
            {
                Rectangle box = boxes[b];
                if (box.Width >= size || box.Height >= size || !Isolated(labels, w, h, box, b + 1, System.Math.Max(2, size))) continue;

                // Paper colour: the mean of the light pixels on the ring just round the speck.
                Rectangle ring = Rectangle.Intersect(Rectangle.Inflate(box, 1, 1), new Rectangle(0, 0, w, h));
                double[] sum = new double[ch];
                int count = 0;
                for (int y = ring.Top; y < ring.Bottom; y++)
                {
                    for (int x = ring.Left; x < ring.Right; x++)
                    {
                        if (dark[y * w + x]) continue;
                        for (int c = 0; c < ch; c++) sum[c] += data[(y * w + x) * ch + c];
                        count++;
                    }
                }
                for (int y = box.Top; y < box.Bottom; y++)
                {
                    for (int x = box.Left; x < box.Right; x++)
                    {
                        if (labels[y * w + x] != b + 1) continue;
                        for (int c = 0; c < ch; c++)
                        {
                            data[(y * w + x) * ch + c] = count == 0 ? (byte)255 : (byte)(sum[c] / count + 0.5);
                        }
                    }
                }
            }
            return pixels.ToBitmap();
        }

        /// <summary>True when no other ink lies within distance of the speck's box.</summary>
        private static bool Isolated(int[] labels, int w, int h, Rectangle box, int label, int distance)
        {
            Rectangle around = Rectangle.Intersect(Rectangle.Inflate(box, distance, distance), new Rectangle(0, 0, w, h));
            for (int y = around.Top; y < around.Bottom; y++)
            {
                for (int x = around.Left; x < around.Right; x++)
                {
                    int l = labels[y * w + x];
                    if (l != 0 && l != label) return false;
                }
            }
            return true;
        }
    }
}
