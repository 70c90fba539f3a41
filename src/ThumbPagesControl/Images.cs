using System.Drawing;

namespace ThumbPagesControl
{
	/// <summary>
	/// Image helpers for the thumbnails.
	/// </summary>
	public static class Images
	{
		/// <summary>
		/// Deep copy that keeps the pixel format (and the palette of indexed formats) and shares
		/// nothing with the source, so the source may be disposed afterwards: the imaging
		/// library's clone.
		/// </summary>
		public static Bitmap Clone(Bitmap source)
		{
			return Process.Imaging.Image.Clone(source);
		}
	}
}
