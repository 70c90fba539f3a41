using System.Drawing;

namespace Process.Imaging.Filters
{
    /// <summary>
    /// An image filter. Apply returns a new bitmap and leaves its input as it was.
    /// </summary>
    public interface IFilter
    {
        Bitmap Apply(Bitmap image);
    }
}
