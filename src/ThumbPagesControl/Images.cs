using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Runtime.InteropServices;

namespace ThumbPagesControl
{
	/// <summary>
	/// Image helpers for the thumbnails.
	/// </summary>
	public static class Images
	{
		/// <summary>
		/// Deep copy that keeps the pixel format (and the palette of indexed formats) and shares
		/// nothing with the source, so the source may be disposed afterwards.
		/// </summary>
		public static Bitmap Clone(Bitmap source)
		{
			Rectangle rect = new Rectangle(0, 0, source.Width, source.Height);
			Bitmap copy = new Bitmap(source.Width, source.Height, source.PixelFormat);
			if ((source.PixelFormat & PixelFormat.Indexed) != 0)
				copy.Palette = source.Palette;
			BitmapData src = source.LockBits(rect, ImageLockMode.ReadOnly, source.PixelFormat);
			BitmapData dst = copy.LockBits(rect, ImageLockMode.WriteOnly, source.PixelFormat);
			byte[] row = new byte[Math.Abs(src.Stride)];
			for (int y = 0; y < source.Height; y++)
			{
				Marshal.Copy(new IntPtr(src.Scan0.ToInt64() + (long)y * src.Stride), row, 0, row.Length);
				Marshal.Copy(row, 0, new IntPtr(dst.Scan0.ToInt64() + (long)y * dst.Stride), Math.Min(row.Length, Math.Abs(dst.Stride)));
			}
			source.UnlockBits(src);
			copy.UnlockBits(dst);
			return copy;
		}
	}
}
