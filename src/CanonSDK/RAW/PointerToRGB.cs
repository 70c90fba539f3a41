using System;
using System.Drawing;
using System.Drawing.Imaging;

namespace CanonSDK.RAW
{
    class PointerToRGB
    {
        /// <summary>
        /// Convert pointer to RGB24.
        /// </summary>
        /// <param name="image">Pointer to the rgb24 data</param>
        /// <returns>Return bitmap</returns>
        public Bitmap Apply( IntPtr image/*unsigned char * bytes*/ )
        {
            // Default size when none is given. The input buffer must then hold at least 848 * 560
            // * 3 = 1,424,640 bytes.
            const int width = 848;
            const int height = 560;

            return Apply( image, width, height );
        }
        /// <summary>
        /// Method to convert the rgb into a bitmap for winform application. It doesn't work on WPF.
        /// </summary>
        /// <param name="image">Pointer to the byte</param>
        /// <param name="width">Image width</param>
        /// <param name="height">Imager height</param>
        /// <returns>Return Bitmap format to show up with Imagebox or Picture box</returns>
        public unsafe Bitmap Apply(IntPtr image/*unsigned char * bytes*/, Int32 width, Int32 height )
        {
            PixelFormat fmt = PixelFormat.Format24bppRgb;
            Bitmap bmp = new Bitmap(width, height, fmt);
            BitmapData bmpData = bmp.LockBits(new Rectangle(0, 0, width, height),
                                        ImageLockMode.ReadWrite, fmt);

            const int bytesPerPixel = 3;
            int stride = bmpData.Stride; 
            // Bitmap rows are padded to a multiple of 4 bytes. For example, width 850 gives 2550
            // bytes per row, stride 2552 and padding 2. The input is read as tightly packed, so
            // only the output pointer skips padding.
            int padding = bmpData.Stride - bytesPerPixel * width;

            // bytes
            byte* pixelsIn  = (byte*)image.ToPointer();
            byte* pixelsOut = (byte*)bmpData.Scan0.ToPointer();

            for (int y = 0; y < height; ++y)
            {
                for (int x = 0; x < width; ++x)
                {
                    // The input is read as R,G,B, while Format24bppRgb stores B,G,R in memory,
                    // hence the swap of bytes 0 and 2.
                    pixelsOut[2] = pixelsIn[0];
                    pixelsOut[1] = pixelsIn[1];
                    pixelsOut[0] = pixelsIn[2];

                    pixelsIn  += bytesPerPixel;
                    pixelsOut += bytesPerPixel;

                }
                pixelsOut += padding;
            }

            // The bitmap must be unlocked before it is drawn or returned.
            bmp.UnlockBits(bmpData);

            return bmp;
        }

    }
}
