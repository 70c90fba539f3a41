namespace Process.Imaging.Filters
{
    /// <summary>
    /// Grey conversion with the ITU-R BT.709 weights.
    /// </summary>
    public class GrayscaleBT709 : Grayscale
    {
        public GrayscaleBT709() : base(0.2125, 0.7154, 0.0721)
        {
        }
    }
}
