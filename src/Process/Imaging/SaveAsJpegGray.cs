/*
 * Saves a bitmap as a single-component grey JPEG through LibJpeg. The bitmap and settings are kept
 * until Save, which reads the pixels and turns them into Luma grey through PixelData. It then
 * builds one 8-bit sample row per image row and compresses them with the given quality.
 */
using System.Drawing;
using System.IO;
using BitMiracle.LibJpeg;

namespace Process.Imaging
{
    /// <summary>
    /// Writes a page as a one-channel (8-bit grey) JPEG, which GDI+ cannot do. Colour input is
    /// turned to grey first.
    /// </summary>
    public class SaveAsJpegGray
    {
        private Bitmap image;
        private string path;
        private int quality;

        public SaveAsJpegGray(Bitmap image, string path, int quality)
        {
            this.image = image;
            this.path = path;
            this.quality = quality;
        }

        public void Save()
        {
            // The bitmap is read at the time of Save, not when the object is built.
            PixelData pixels = PixelData.Read(image);
            byte[] gray = pixels.Gray();
            int w = pixels.Width;
            SampleRow[] rows = new SampleRow[pixels.Height];
            for (int y = 0; y < rows.Length; y++)
            {
                byte[] row = new byte[w];
                // Each row gets its own array, because Gray can return the pixel array itself.
                System.Array.Copy(gray, y * w, row, 0, w);
                rows[y] = new SampleRow(row, w, 8, 1);
            }
            CompressionParameters parameters = new CompressionParameters();
            parameters.Quality = quality;
            using (JpegImage jpeg = new JpegImage(rows, Colorspace.Grayscale))
            using (FileStream stream = File.Create(path))
            {
                jpeg.WriteJpeg(stream, parameters);
            }
        }
    }
}
