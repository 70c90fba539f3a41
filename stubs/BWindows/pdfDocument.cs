// Stand-in for BWindows.pdfDocument of the BWindows PDF library: only the members the ebook maker
// calls. The pages are built with PDFsharp and written by createPDF.
namespace BWindows
{
    using PdfSharp.Pdf;

    /// <summary>
    /// A PDF document built in memory, one page per addPage.
    /// </summary>
    public class pdfDocument
    {
        private readonly PdfDocument document = new PdfDocument();

        /// <summary>
        /// Creates an empty document with the given title and author.
        /// </summary>
        public pdfDocument(string title, string author)
        {
            document.Info.Title = title;
            document.Info.Author = author;
        }

        /// <summary>
        /// Adds a page of the given size in points (1/72 inch).
        /// </summary>
        public pdfPage addPage(int height, int width)
        {
            PdfPage page = document.AddPage();
            page.Width = PdfSharp.Drawing.XUnit.FromPoint(width);
            page.Height = PdfSharp.Drawing.XUnit.FromPoint(height);
            return new pdfPage(page);
        }

        /// <summary>
        /// Writes the document to a file.
        /// </summary>
        public void createPDF(string outFile)
        {
            document.Save(outFile);
        }
    }
}
