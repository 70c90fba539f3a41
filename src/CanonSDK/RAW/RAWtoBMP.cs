/*
 * Opens an image file as an SDK stream, reads its image info, develops the effective area into an
 * RGB memory stream at a chosen size and copies those pixels into a Bitmap. Both LoadBitmap
 * overloads go through Load, which runs each SDK call only if the one before succeeded and keeps
 * the first error code. The SDK is started and stopped through InitializeSDK and StopSDK, around
 * loads.
 */
using System;
using System.Drawing;
using EDSDK;
using CanonSDK.EDSDK;
using CanonSDK.EDSDKError;

namespace CanonSDK.RAW
{
    /// <summary>
    /// Develops a camera image file into a Bitmap through the SDK. A failing SDK call throws
    /// EDSDKException with the SDK's error code.
    /// </summary>
    public class RAWtoBMP
    {
        public void InitializeSDK()
        {
            EDSDK.EDSDK.EdsInitializeSDK();
        }

        public void StopSDK()
        {
            EDSDK.EDSDK.EdsTerminateSDK();
        }

        /// <summary>The whole image from the given source.</summary>
        public Bitmap LoadBitmap(string file, EdsImageSource src)
        {
            return Load(file, src, Size.Empty);
        }

        /// <summary>The image scaled down, keeping its proportions, to fit within size.</summary>
        public Bitmap LoadBitmap(string file, Size size)
        {
            return Load(file, EdsImageSource.RAWFullView, size);
        }

        Bitmap Load(string file, EdsImageSource src, Size fit)
        {
            IntPtr stream = IntPtr.Zero, image = IntPtr.Zero, memory = IntPtr.Zero, pixels = IntPtr.Zero;
            EdsImageInfo info = new EdsImageInfo();
            EdsSize size = new EdsSize();
            Bitmap bmp = null;
            uint err = EDSDK.EDSDK.EdsCreateFileStream(file, EdsFileCreateDisposition.OpenExisting, EdsAccess.Read, out stream);
            if (err == EDSDK.EDSDK.EDS_ERR_OK)
                err = EDSDK.EDSDK.EdsCreateImageRef(stream, out image);
            if (err == EDSDK.EDSDK.EDS_ERR_OK)
                err = EDSDK.EDSDK.EdsGetImageInfo(image, src, out info);
            if (err == EDSDK.EDSDK.EDS_ERR_OK)
            {
                // Scale never exceeds 1, so images are only shrunk, and the tighter axis decides
                // it. Fitting a 4000x3000 effect area into 800x800 gives min(0.2, 0.267) = 0.2, so
                // 800x600.
                double scale = fit.IsEmpty ? 1 : Math.Min(1, Math.Min((double)fit.Width / info.EffectRect.width, (double)fit.Height / info.EffectRect.height));
                // Truncation can reach zero on a very thin image, so each side is clamped to at
                // least 1.
                size.width = Math.Max(1, (int)(info.EffectRect.width * scale));
                size.height = Math.Max(1, (int)(info.EffectRect.height * scale));
                err = EDSDK.EDSDK.EdsCreateMemoryStream(0, out memory);
            }
            if (err == EDSDK.EDSDK.EDS_ERR_OK)
                err = EDSDK.EDSDK.EdsGetImage(image, src, EdsTargetImageType.RGB, info.EffectRect, size, memory);
            if (err == EDSDK.EDSDK.EDS_ERR_OK)
                err = EDSDK.EDSDK.EdsGetPointer(memory, out pixels);
            if (err == EDSDK.EDSDK.EDS_ERR_OK)
                bmp = new PointerToRGB().Apply(pixels, size.width, size.height);
            // Handles are released before any throw, so they are given back on success and failure
            // alike.
            EDSDK.EDSDK.EdsRelease(memory);
            EDSDK.EDSDK.EdsRelease(image);
            EDSDK.EDSDK.EdsRelease(stream);
            if (err != EDSDK.EDSDK.EDS_ERR_OK)
                throw new EDSDKException(err);
            return bmp;
        }
    }
}
