namespace VelvoVia
{
    /// <summary>
    /// The option types of the ebook maker. The compress enums follow the item order of the
    /// option dialog's combo boxes (index = value); Quality holds the JPEG quality.
    /// </summary>
    public static class MultiDocManType
    {
        public enum FileSizeLevel { Low, Medium, High, Custom }

        public enum Quality { Highest = 40, Higher = 60, High = 80, Normal = 100 }

        public enum PdfColorCompress { None, JPEG, ZIP }

        public enum PdfGrayscaleCompress { None, JPEG, ZIP }

        public enum PdfMonochromeCompress { None, LWZ, CCITT_G3, CCITT_G4 }

        public enum TiffColorCompress { None, LZW, JPEG }

        public enum TiffGrayscaleCompress { None, LZW, JPEG }

        public enum TiffMonochromeCompress { None, LZW, CCITT_G3, CCITT_G4 }
    }
}
