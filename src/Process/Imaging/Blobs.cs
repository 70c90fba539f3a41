using System.Collections.Generic;
using System.Drawing;

namespace Process.Imaging
{
    /// <summary>
    /// Connected parts (8-neighbour) of a mask, for the filters that find or remove blobs.
    /// </summary>
    internal static class Blobs
    {
        /// <summary>
        /// Gives every set pixel the number of its part (1, 2, ...) and returns the bounding box
        /// of each part; box i belongs to label i + 1.
        /// </summary>
        public static List<Rectangle> Label(bool[] mask, int w, int h, int[] labels)
        {
            List<Rectangle> boxes = new List<Rectangle>();
            int[] queue = new int[w * h];
            for (int start = 0; start < mask.Length; start++)
            {
                if (!mask[start] || labels[start] != 0) continue;
                int label = boxes.Count + 1;
                int head = 0, tail = 0;
                queue[tail++] = start;
                labels[start] = label;
                int left = w, top = h, right = -1, bottom = -1;
                while (head < tail)
                {
                    int p = queue[head++];
                    int x = p % w, y = p / w;
                    if (x < left) left = x;
                    if (x > right) right = x;
                    if (y < top) top = y;
                    if (y > bottom) bottom = y;
                    for (int dy = -1; dy <= 1; dy++)
                    {
                        int ny = y + dy;
                        if (ny < 0 || ny >= h) continue;
                        for (int dx = -1; dx <= 1; dx++)
                        {
                            int nx = x + dx;
                            if (nx < 0 || nx >= w) continue;
                            int n = ny * w + nx;
                            if (mask[n] && labels[n] == 0)
                            {
                                labels[n] = label;
                                queue[tail++] = n;
                            }
                        }
                    }
                }
                boxes.Add(Rectangle.FromLTRB(left, top, right + 1, bottom + 1));
            }
            return boxes;
        }

        /// <summary>Pixels at or below Otsu's threshold: the ink, or any dark part.</summary>
        public static bool[] Dark(byte[] gray)
        {
            int threshold = PixelData.Otsu(gray);
            bool[] mask = new bool[gray.Length];
            for (int i = 0; i < gray.Length; i++) mask[i] = gray[i] <= threshold;
            return mask;
        }
    }
}
