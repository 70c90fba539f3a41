using System.Collections.Generic;
using System.Drawing;

namespace Process.Imaging.Filters
{
    /// <summary>
    /// Whitens the dark borders a scanner or camera leaves round a page: dark parts that touch
    /// the edge of the image. With a size, only their pixels within size pixels of the edge.
    /// </summary>
    public class BlackBorderRemoval : IFilter
    {
        private int size;

        public BlackBorderRemoval() : this(0)
        {
        }

        /// <summary>size &lt;= 0: no limit.</summary>
        public BlackBorderRemoval(int size)
        {
            this.size = size;
        }

        public Bitmap Apply(Bitmap image)
        {
            PixelData pixels = PixelData.Read(image);
            int w = pixels.Width, h = pixels.Height, ch = pixels.Channels;
            bool[] dark = Blobs.Dark(pixels.Gray());
            int[] labels = new int[w * h];
            List<Rectangle> boxes = Blobs.Label(dark, w, h, labels);
            for (int y = 0; y < h; y++)
            {
                for (int x = 0; x < w; x++)
                {
                    int label = labels[y * w + x];
                    if (label == 0) continue;
                    Rectangle box = boxes[label - 1];
                    bool touchesEdge = box.Left == 0 || box.Top == 0 || box.Right == w || box.Bottom == h;
                    int edgeDistance = System.Math.Min(System.Math.Min(x, y), System.Math.Min(w - 1 - x, h - 1 - y));
                    if (touchesEdge && (size <= 0 || edgeDistance < size))
                    {
                        for (int c = 0; c < ch; c++) pixels.Data[(y * w + x) * ch + c] = 255;
                    }
                }
            }
            return pixels.ToBitmap();
        }
    }
}
