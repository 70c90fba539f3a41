// Stand-in for Gios.Pdf.SplitMerge.ProjectPart of the Gios PDF Splitter and Merger: only the
// members the ebook maker calls. The page count is read with PDFsharp.
namespace Gios.Pdf.SplitMerge
{
    using PdfSharp.Pdf;
    using PdfSharp.Pdf.IO;

    /// <summary>
    /// A PDF file and the list of its pages (0-based) to take into a merge.
    /// </summary>
    public class ProjectPart
    {
        public string path;
        public int[] Pages;

        /// <summary>
        /// Opens the file and selects all its pages.
        /// </summary>
        public void Load(string path)
        {
            using (PdfDocument doc = PdfReader.Open(path, PdfDocumentOpenMode.Import))
            {
                Pages = new int[doc.PageCount];
            }
            for (int i = 0; i < Pages.Length; i++)
            {
                Pages[i] = i;
            }
            this.path = path;
        }
    }
}
