namespace CanonSDK
{
    /// <summary>
    /// The camera's image-quality code, in the SDK's bit layout that GUIImageQuality decodes.
    /// </summary>
    public enum ImageQuality : uint
    {
        EdsImageQuality_LJ = 0x0010FF0F,
    }
}
