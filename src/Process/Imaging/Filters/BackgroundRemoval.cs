using System.Drawing;

namespace Process.Imaging.Filters
{
    /// <summary>
    /// Whitens the paper of a page. The paper level of each channel is the commonest level in
    /// its bright half; levels down to a margin below it become white and the rest are
    /// stretched in proportion. The margin grows with the mode; TextOnly also whitens
    /// everything lighter than the ink.
    /// </summary>
    public class BackgroundRemoval : IFilter
    {
        /// <summary>Same order as FilterProperties.BackgroundRemoveMode, which is cast to it.</summary>
        public enum RemoveMode
        {
            ImageCare,
            TextAndImage,
            TextOnly
        }

        private RemoveMode mode;

        public BackgroundRemoval() : this(RemoveMode.TextAndImage)
        {
        }

        public BackgroundRemoval(RemoveMode mode)
        {
            this.mode = mode;
        }

        public Bitmap Apply(Bitmap image)
        {
            PixelData pixels = PixelData.Read(image);
            byte[] data = pixels.Data;
            int ch = pixels.Channels;
            int margin = mode == RemoveMode.ImageCare ? 10 : 30;
            bool[] ink = null;
            if (mode == RemoveMode.TextOnly)
            {
                ink = Blobs.Dark(pixels.Gray());
            }
            for (int c = 0; c < ch; c++)
            {
                int[] hist = new int[256];
                for (int i = c; i < data.Length; i += ch) hist[data[i]]++;
                int paper = 128;
                for (int v = 128; v < 256; v++)
                {
                    if (hist[v] > hist[paper]) paper = v;
                }
                int white = System.Math.Max(1, paper - margin);
                byte[] lut = new byte[256];
                for (int v = 0; v < 256; v++)
                {
                    lut[v] = v >= white ? (byte)255 : (byte)(v * 255 / white);
                }
                for (int i = c, p = 0; i < data.Length; i += ch, p++)
                {
                    data[i] = (ink != null && !ink[p]) ? (byte)255 : lut[data[i]];
                }
            }
            return pixels.ToBitmap();
        }
    }
}
