// Stand-in for BWindows.pdfPage of the BWindows PDF library: only the members the ebook maker
// calls. The image is drawn with PDFsharp.
namespace BWindows
{
    using System.Drawing;
    using System.Drawing.Imaging;
    using System.IO;
    using PdfSharp.Drawing;
    using PdfSharp.Pdf;

    /// <summary>
    /// One page of a pdfDocument.
    /// </summary>
    public class pdfPage
    {
        private readonly PdfPage page;

        internal pdfPage(PdfPage page)
        {
            this.page = page;
        }

        /// <summary>
        /// Draws the image scaled to height x width points from the top left corner. The image is
        /// encoded at once (as PNG, which PDFsharp reads), so the caller may dispose it afterwards.
        /// </summary>
        public void addImage(Image img, int height, int width)
        {
            MemoryStream png = new MemoryStream();
            img.Save(png, ImageFormat.Png);
            png.Position = 0;
            using (XImage ximg = XImage.FromStream(png))
            using (XGraphics gfx = XGraphics.FromPdfPage(page))
            {
                gfx.DrawImage(ximg, 0, 0, width, height);
            }
        }
    }
}
