// Stand-in for Gios.Pdf.SplitMerge.PdfSplitterMerger of the Gios PDF Splitter and Merger: only
// the members the ebook maker calls. The pages are copied with PDFsharp's import mode.
namespace Gios.Pdf.SplitMerge
{
    using System.IO;
    using PdfSharp.Pdf;
    using PdfSharp.Pdf.IO;

    /// <summary>
    /// Concatenates chosen pages of several PDF streams into one output stream.
    /// </summary>
    public class PdfSplitterMerger
    {
        private readonly Stream output;
        private readonly PdfDocument merged = new PdfDocument();

        public PdfSplitterMerger(Stream output)
        {
            this.output = output;
        }

        /// <summary>
        /// Appends the given pages (0-based) of a PDF, in the given order, and closes the stream.
        /// </summary>
        public void Add(Stream pdf, int[] pages)
        {
            using (pdf)
            using (PdfDocument doc = PdfReader.Open(pdf, PdfDocumentOpenMode.Import))
            {
                foreach (int p in pages)
                {
                    merged.AddPage(doc.Pages[p]);
                }
            }
        }

        /// <summary>
        /// Writes the merged document to the output stream (left open for the caller).
        /// </summary>
        public void Finish()
        {
            merged.Save(output, false);
        }
    }
}
