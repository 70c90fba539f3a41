namespace Process.Imaging.Textures
{
    /// <summary>
    /// Makes a texture: a height x width matrix of intensities in 0..1.
    /// </summary>
    public interface ITextureGenerator
    {
        float[,] Generate(int width, int height);

        /// <summary>
        /// Starts a new random texture.
        /// </summary>
        void Reset();
    }
}
