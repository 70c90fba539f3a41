using System;
using Process.Math;

namespace Process.Imaging.Textures
{
    public class CloudsTexture: ITextureGenerator
    {
        private PerlinNoise noise;
        private Random rand;
        private int r;

        /// <summary>
        /// Inicializa una nueva instancia de <see cref="CloudsTexture"/> class.
        /// </summary>
        /// 
        public CloudsTexture( )
        {
            // One noise instance serves every Generate call. Each texture differs only through the
            // offset r.
            noise = new PerlinNoise( 0.03125, 1, 0.5, 8 );
            rand = new Random( );

            Reset( );
        }

        /// <summary>
        /// Genera la textura.
        /// </summary>
        /// 
        /// <param name="width">Generar el ancho de la textura.</param>
        /// <param name="height">Generar la altura de la textura.</param>
        /// 
        /// <returns>La matriz bidimensional, que representa texturas.</returns>
        /// 
        /// <remarks>Generar las texturas - la matriz bidimensional del generador mapea valores de intensidad normalizada.</remarks>
        /// 
        public float[,] Generate( int width, int height)
        {
            float[,] textura = new float[height, width];

            for ( int y = 0; y < height; y++ )
            {
                for ( int x = 0; x < width; x++ )
                {
                    // noise * 0.5 + 0.5 maps -1..1 onto 0..1; for example, -0.4 becomes 0.3.
                    // Anything that lands outside 0..1 is clipped by the clamp.
                    textura [y, x] = System.Math.Max (0f, System.Math.Min (1f, (float) noise.Function2D (x + r, y + r) * 0.5f + 0.5f));
                }
            }

            return textura;
        }

        /// <summary>
        /// Resetear el generador de la textura.
        /// </summary>
        /// 
        /// <remarks>Reinicia el generador de nuevas opciones aleatorias.</remarks>
        public void Reset( )
        {
            // r lies in 0..4999 and shifts where the noise is sampled, so calling Reset before
            // Generate gives a new cloud pattern.
            r = rand .Next ( 5000);
        }
    }
}
