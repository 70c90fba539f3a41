namespace Process.Imaging
{
    /// <summary>
    /// How a geometric filter (Resize, Rotate, AutoDeskew) reads between source pixels.
    /// </summary>
    public enum InterpolationMethod
    {
        NearestNeighbor,
        Bilinear,
        Bicubic
    }
}
