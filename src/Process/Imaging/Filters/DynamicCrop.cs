using System;
using System.Drawing;

namespace Process.Imaging.Filters
{
    /// <summary>
    /// Crop that follows a page moving under the camera through a book. On the first page where
    /// the page edges are found, a reference corner of the page is chosen (one whose two edges lie
    /// inside the picture) and the gap from that corner to the same corner of rect is kept. On
    /// later pages rect, with its size, is placed at that gap from the page's corner. When the
    /// page is not found, the last crop is used again. The padding is applied as Crop does.
    /// </summary>
    public class DynamicCrop
    {
        /// <summary>
        /// Distance from the reference corner of the page to the same corner of the crop.
        /// </summary>
        public struct SizeGap
        {
            public int Width;
            public int Height;
        }

        public enum RefPoint
        {
            None,
            LeftTop,
            RightTop,
            LeftBottom,
            RightBottom
        }

        private Rectangle rect;
        private Crop.Padding padding;
        public Rectangle lastCrop;
        public SizeGap sizeGapRef;
        public RefPoint refPoint;

        public DynamicCrop(Rectangle rect, Rectangle lastCrop, SizeGap sizeGap, RefPoint refPoint, Crop.Padding padding)
        {
            this.rect = rect;
            this.lastCrop = lastCrop;
            this.sizeGapRef = sizeGap;
            this.refPoint = refPoint;
            this.padding = padding;
        }

        public Bitmap Apply(Bitmap image)
        {
            Rectangle page = new pageDetector(image).getPageArea();
            if (refPoint == RefPoint.None)
            {
                bool left = page.Left > 0;
                bool top = page.Top > 0;
                if ((left || page.Right < image.Width) && (top || page.Bottom < image.Height))
                {
                    refPoint = left ? (top ? RefPoint.LeftTop : RefPoint.LeftBottom) : (top ? RefPoint.RightTop : RefPoint.RightBottom);
                    Point pageCorner = Corner(page);
                    Point cropCorner = Corner(rect);
                    sizeGapRef.Width = cropCorner.X - pageCorner.X;
                    sizeGapRef.Height = cropCorner.Y - pageCorner.Y;
                    lastCrop = rect;
                }
            }
            else if (page.Size != image.Size)
            {
                Point pageCorner = Corner(page);
                Point cropCorner = Corner(rect);
                lastCrop = rect;
                lastCrop.Offset(pageCorner.X + sizeGapRef.Width - cropCorner.X, pageCorner.Y + sizeGapRef.Height - cropCorner.Y);
            }
            // Crop disposes what it is given, so it gets a copy.
            return new Crop(lastCrop, padding).Apply(Image.Clone(image));
        }

        private Point Corner(Rectangle r)
        {
            bool right = refPoint == RefPoint.RightTop || refPoint == RefPoint.RightBottom;
            bool bottom = refPoint == RefPoint.LeftBottom || refPoint == RefPoint.RightBottom;
            return new Point(right ? r.Right : r.Left, bottom ? r.Bottom : r.Top);
        }
    }
}
