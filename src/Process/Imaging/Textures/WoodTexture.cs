using System;
using Process.Math;

namespace Process.Imaging.Textures
{
    public class WoodTexture: ITextureGenerator
    {
        private PerlinNoise noise;
        private Random rand;
        private int r;

        // Anillas
        private double rings;    

        /// <summary>
        /// Inicializa una nueva instancia de <see cref="WoodTexture"/> class.
        /// </summary>
        /// 
        public WoodTexture()
            : this( 12 )
        {
        }

        /// <summary>
        /// Inicializa una nueva instancia de <see cref="WoodTexture"/> class.
        /// </summary>
        /// 
        /// <param name="rings">Cuantas anillas.</param>
        /// 
        public WoodTexture( double rings)
        {
            // One noise instance serves every Generate call. Variety between textures comes from
            // the offset r, not from new noise.
            noise = new PerlinNoise( 0.03125, 0.05, 0.5, 8 );
            rand = new Random( );

            this.rings = rings;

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
            // The array is indexed [y, x], so height is the first dimension.
            float[,] textura = new float[height, width];

            int w2 = width / 2;
            int h2 = height / 2;

            for ( int y = 0; y < height; y++ )
            {
                for ( int x = 0; x < width; x++ )
                {
                    // xx and yy are offsets from the centre as fractions of the size, roughly
                    // -0.5..0.5.
                    double xx = (double) ( x - w2 ) / width;
                    double yy = (double) ( y - h2 ) / height;

                    // Distance from the centre, shifted by noise, drives a sine with `rings`
                    // periods per unit. Abs folds it into 0..1. With the default 12, the 0.5 run
                    // from centre to edge spans 12π of argument, which gives 12 bright bands.
                    textura [y, x] = System.Math.Max (0f, System.Math.Min (1f, (float) System.Math.Abs (System.Math.Sin (( System.Math.Sqrt (xx * xx + yy * yy) + noise.Function2D (x + r, y + r)) * System.Math.PI * 2 * rings))));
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
            // r lies in 0..4999 and shifts the noise sample point, so each Reset gives a different
            // grain from the same noise.
            r = rand .Next ( 5000);
        }
    }
}
