using System;
using System.Drawing;

namespace Process.Imaging.Filters
{
    /// <summary>
    /// Crop choices of the crop preview: one crop for the book, or per page its detected border or
    /// its content.
    /// </summary>
    public enum CropOptional
    {
        Global,
        LocalBorder,
        LocalContent
    }

    /// <summary>
    /// Finds the page (paper brighter than the ground it lies on) and the content printed on it,
    /// from the black and white masks of rgb2bin. The page spans the columns and rows that hold at
    /// least half as many white pixels as the fullest one.
    /// </summary>
    public class pageDetector
    {
        private bool[,] white;
        private bool[,] dark;
        private int width;
        private int height;

        public pageDetector(Bitmap image)
        {
            width = image.Width;
            height = image.Height;
            // rgb2bin disposes what it is given, so it gets a copy.
            rgb2bin bin = new rgb2bin(Image.Clone(image));
            white = bin.getData();
            dark = bin.getDataInvert();
        }

        /// <summary>
        /// The page, counted over the whole picture; the whole picture when nothing is white.
        /// </summary>
        public Rectangle getPageArea()
        {
            Rectangle page = Span(white, new Rectangle(0, 0, width, height), 0);
            return page.IsEmpty ? new Rectangle(0, 0, width, height) : page;
        }

        /// <summary>
        /// The page counted again inside the first page area, so bright things beside the page no
        /// longer add to its columns and rows.
        /// </summary>
        public Rectangle reGetPageArea()
        {
            Rectangle page = getPageArea();
            Rectangle again = Span(white, page, 0);
            return again.IsEmpty ? page : again;
        }

        /// <summary>
        /// The box of the columns and rows of the page that hold at least 2 dark pixels; a margin
        /// of 2% of the page is left out, where edge shadows lie. With no content, the page area.
        /// </summary>
        public Rectangle getContent()
        {
            Rectangle page = reGetPageArea();
            Rectangle inner = Rectangle.Inflate(page, -page.Width / 50, -page.Height / 50);
            Rectangle content = Span(dark, inner, 2);
            return content.IsEmpty ? page : content;
        }

        /// <summary>
        /// Columns and rows of area with at least limit true pixels; limit 0 means half of the
        /// fullest column or row. Empty when none qualifies.
        /// </summary>
        private static Rectangle Span(bool[,] mask, Rectangle area, int limit)
        {
            int[] cols = new int[area.Width];
            int[] rows = new int[area.Height];
            for (int x = area.Left; x < area.Right; x++)
                for (int y = area.Top; y < area.Bottom; y++)
                    if (mask[x, y])
                    {
                        cols[x - area.Left]++;
                        rows[y - area.Top]++;
                    }
            int left, right, top, bottom;
            if (!Range(cols, limit, out left, out right) || !Range(rows, limit, out top, out bottom))
                return Rectangle.Empty;
            return Rectangle.FromLTRB(area.Left + left, area.Top + top, area.Left + right + 1, area.Top + bottom + 1);
        }

        private static bool Range(int[] counts, int limit, out int first, out int last)
        {
            if (limit == 0)
            {
                foreach (int c in counts)
                    limit = System.Math.Max(limit, (c + 1) / 2);
            }
            first = 0;
            last = counts.Length - 1;
            while (first <= last && (counts[first] < limit || counts[first] == 0))
                first++;
            while (last >= first && (counts[last] < limit || counts[last] == 0))
                last--;
            return first <= last;
        }
    }

    /// <summary>
    /// Page border for the auto crop: Left and Top are the first page column and row, Width and
    /// Height the size of the page (the page area of pageDetector).
    /// </summary>
    public class BorderDetect
    {
        public struct Border
        {
            public int Left;
            public int Top;
            public int Width;
            public int Height;
        }

        public Border GetBorder(Bitmap image)
        {
            Rectangle page = new pageDetector(image).getPageArea();
            Border border = new Border();
            border.Left = page.Left;
            border.Top = page.Top;
            border.Width = page.Width;
            border.Height = page.Height;
            return border;
        }
    }
}
