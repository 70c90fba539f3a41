/*
 * Holds process-wide option state as static fields: a volatile flag for worker threads, and PDF
 * and TIFF optimizer settings, each split into color, grayscale and monochrome parts. The structs
 * are value types, so copying PdfOpz or TiffOpz into a local and changing it leaves the shared
 * field unchanged.
 */
namespace VelvoVia
{
    /// <summary>
    /// Settings shared by the ebook forms and the worker threads.
    /// </summary>
    public static class GlobalVar
    {
        /// <summary>
        /// Set by a worker while it writes or merges files; a cancel then waits.
        /// </summary>
        public static volatile bool IsRegionCritical;

        /// <summary>
        /// Stored apart from the fileSizeLevel fields inside PdfOpz and TiffOpz; setting one does
        /// not change the others.
        /// </summary>
        public static MultiDocManType.FileSizeLevel FileSizeLevel;

        /// <summary>
        /// Until assigned, every member is zero: compress None, fileSizeLevel Low, and quality 0,
        /// which matches none of the Quality values.
        /// </summary>
        public static PdfOptimizer PdfOpz;

        public static TiffOptimizer TiffOpz;

        public struct PdfOptimizer
        {
            public PdfColor color;
            public PdfGrayscale grayscale;
            public PdfMonochrome monochrome;
            public MultiDocManType.FileSizeLevel fileSizeLevel;
        }

        public struct PdfColor
        {
            public MultiDocManType.PdfColorCompress colorCompress;
            /// <summary>
            /// Holds a JPEG quality number (40, 60, 80 or 100), not a combo box index like the
            /// compress fields.
            /// </summary>
            public MultiDocManType.Quality quality;
            public int ReducePaperSize;
        }

        public struct PdfGrayscale
        {
            public MultiDocManType.PdfGrayscaleCompress grayscaleCompress;
            public MultiDocManType.Quality quality;
            public int ReducePaperSize;
        }

        public struct PdfMonochrome
        {
            public MultiDocManType.PdfMonochromeCompress monochromeCompress;
            public int ReducePaperSize;
        }

        public struct TiffOptimizer
        {
            public TiffColor color;
            public TiffGrayscale grayscale;
            public TiffMonochrome monochrome;
            public MultiDocManType.FileSizeLevel fileSizeLevel;
        }

        public struct TiffColor
        {
            /// <summary>
            /// Unlike PdfColor there is no quality field, though TiffColorCompress offers JPEG.
            /// </summary>
            public MultiDocManType.TiffColorCompress colorCompress;
            public int ReducePaperSize;
        }

        public struct TiffGrayscale
        {
            public MultiDocManType.TiffGrayscaleCompress grayscaleCompress;
            public int ReducePaperSize;
        }

        public struct TiffMonochrome
        {
            public MultiDocManType.TiffMonochromeCompress monochromeCompress;
            public int ReducePaperSize;
        }
    }
}
