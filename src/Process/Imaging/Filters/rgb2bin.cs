/*
 * Turns a bitmap into two boolean masks indexed [x, y]. It converts the image to BT.709 grayscale,
 * takes the midpoint of its darkest and brightest levels as the threshold, and marks pixels above
 * it true, with the second mask holding the inverse. The constructors that take a bitmap load it
 * at once, and loading disposes that bitmap. GetLocalThreshold derives a clamped threshold from a
 * small window's histogram instead.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
  

namespace Process.Imaging.Filters
{
    /* Chuyển ảnh RGB sang ảnh đen trắng 2 màu có cả độ sáng thông thường
     * và dạng ma trận đảo
     */
    public class rgb2bin
    {
        /// <summary>
        /// These are the bounds applied to every local threshold after it is scaled.
        /// </summary>
        const int TMAX = 190;
        const int TMIN = 60;
        /// <summary>
        /// binImage is true where the gray level is above Threshold, and binImageInvert holds the
        /// negation of every cell.
        /// </summary>
        bool[,] binImage;
        bool[,] binImageInvert;
        int Threshold;
        int LocalSize;
        ThresholdMethod thresholdMethod;

        public rgb2bin()
        {
            this.Threshold = 128;
            LocalSize = 10;
        }

        public rgb2bin(Bitmap picGet)
        {
            this.Threshold = 128;
            LocalSize = 10;
            // This loads at once, so getData returns filled arrays; the bitmap passed in is
            // disposed during loading.
            loadPictureSpeed(picGet);
        }

        public rgb2bin(Bitmap picGet, bool isSpeed)
        {
            this.Threshold = 128;
            LocalSize = 10;
            loadPictureSpeed(picGet);
        }

        /// <summary>
        /// Both return null until loadPictureSpeed has run, because the parameterless constructor
        /// leaves the arrays unset.
        /// </summary>
        public bool[,] getData() { return binImage; }
        public bool[,] getDataInvert() { return binImageInvert; }

        // Xử lý chuyển ảnh RGB sang trạng thái tuyến tính - TICK
        public unsafe void loadPictureSpeed(Bitmap picGet)
        {
            // convert image to grayscale
            Grayscale filter = new GrayscaleBT709();
            Bitmap picModified = filter.Apply(picGet);
            int width = picModified.Width;
            int height = picModified.Height;
            
            this.binImage = new bool[width, height];
            this.binImageInvert = new bool[width, height];

            // lock image
            BitmapData imageData = picModified.LockBits(
                new Rectangle(0, 0, width, height),
                ImageLockMode.ReadOnly,
                PixelFormat.Format8bppIndexed);

            // get image statistics
            ImageStatistics statisticsImg = new ImageStatistics(imageData);
            
            // Khởi tạo giá trị đầu 
            // 1. Ngưỡng đen trắng để chuyển ảnh sang dạng đen trắng là gì
            this.Threshold = GetGlobalThreshold(statisticsImg);
            
            // Số lượng byte để bù đắp khoảng cách padding nếu có
            int offset = imageData.Stride - width;
            // pointers to image data
            byte* dataPointer = (byte*)imageData.Scan0.ToPointer();
            // Walks the pixels one byte each, rows top to bottom, and offset skips row padding;
            // for example, width 10 with stride 12 skips 2 bytes.
            for (int y = 0; y < height; y++)
            {
                for (int x = 0; x < width; x++, dataPointer++)
                {
                    // The comparison is strict, so a pixel exactly at the threshold counts as dark
                    // (false).
                    if (*dataPointer > Threshold)
                        this.binImage[x, y] = true;
                    else
                        this.binImage[x, y] = false;
                    this.binImageInvert[x, y] = !this.binImage[x, y];
                }
                // Điều chỉnh datapointer ko phải là thể hiện thực tại
                dataPointer += offset;
            }
            // release image
            picModified.UnlockBits(imageData);
            picModified.Dispose();
            // This disposes the caller's bitmap too, so it cannot be used after loading.
            picGet.Dispose();
        }


        #region Support Methods
        private int GetGlobalThreshold(ImageStatistics imgStat)
        {
            // This is the midpoint of the lowest and highest gray levels present; for example, min
            // 20 and max 220 give 120.
            return (imgStat.Gray.MaxLevel + imgStat.Gray.MinLevel) >> 1;
        }

        /// <summary>
        /// Builds a histogram of a LocalSize-square window around (x, y), shifted inward at the
        /// edges, and turns one of its statistics into a threshold.
        /// </summary>
        private unsafe int GetLocalThreshold(BitmapData imgData, int x, int y)
        {
            const int TWICE_MEDIAN = 128;
            int localThreshold = TWICE_MEDIAN;
            int halfLocalSize = LocalSize >> 1;
            int widthImg = imgData.Width;
            int heightImg = imgData.Height;
            int startX = x - halfLocalSize;
            int startY = y - halfLocalSize;
            if (startX < 0) startX = 0;
            if (startY < 0) startY = 0;
            // This pulls the window back from the far edge: with width 100 and LocalSize 10, x 95
            // gives startX 90, so columns 90 to 99 are read.
            if (startX + halfLocalSize > widthImg - LocalSize) startX = widthImg - LocalSize;
            if (startY + halfLocalSize > heightImg - LocalSize) startY = heightImg - LocalSize;
            int[] histogramm256 = new int[256];
            for (int i = startY; i < startY + LocalSize; i++)
            {
                for (int j = startX; j < startX + LocalSize; j++)
                {
                    // pointer calculation
                    int p = i * imgData.Stride + j;
                    // Reads one byte per pixel, so imgData must hold 8-bit data.
                    histogramm256[((byte*)imgData.Scan0.ToPointer())[p]]++;
                }
            }
            Process.Math.Histogram hist = new Process.Math.Histogram(histogramm256);
            switch (thresholdMethod)
            {
                case ThresholdMethod.LocalMedian:
                    localThreshold = hist.Median;
                    break;
                case ThresholdMethod.LocalMean:
                    localThreshold = (int)hist.Mean;
                    break;
                case ThresholdMethod.LocalMaxMin:
                    localThreshold = (hist.Max + hist.Min) >> 1;
                    break;
            }

            // Scales the value down by 0.925 and then clamps it to 60..190. A median of 200 gives
            // 185, a mean of 208 gives 192 and then 190, and a median of 50 gives 46 and then 60.
            localThreshold = (int)(localThreshold * 0.925f);
            if (localThreshold < TMIN) localThreshold = TMIN;
            if (localThreshold > TMAX) localThreshold = TMAX;
            return localThreshold;
        }

        #endregion

    }
}
