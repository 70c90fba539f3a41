namespace Process.Math
{
    /// <summary>
    /// Perlin (value) noise: a sum of octaves of smoothly interpolated lattice noise. Octave i
    /// samples at initFrequency * 2^i and weighs initAmplitude * persistance^i. One octave lies
    /// in -1..1.
    /// </summary>
    public class PerlinNoise
    {
        private double initFrequency;
        private double initAmplitude;
        private double persistance;
        private int octaves;

        public PerlinNoise(double initFrequency, double initAmplitude, double persistance, int octaves)
        {
            this.initFrequency = initFrequency;
            this.initAmplitude = initAmplitude;
            this.persistance = persistance;
            this.octaves = octaves;
        }

        public double Function2D(double x, double y)
        {
            double frequency = initFrequency;
            double amplitude = initAmplitude;
            double sum = 0;
            for (int i = 0; i < octaves; i++)
            {
                sum += Smooth(x * frequency, y * frequency) * amplitude;
                frequency *= 2;
                amplitude *= persistance;
            }
            return sum;
        }

        /// <summary>
        /// Lattice value in -1..1 from an integer hash of the point.
        /// </summary>
        private static double Lattice(int x, int y)
        {
            int n = x + y * 57;
            n = (n << 13) ^ n;
            return 1.0 - ((n * (n * n * 15731 + 789221) + 1376312589) & 0x7fffffff) / 1073741824.0;
        }

        /// <summary>
        /// Cosine interpolation between the four lattice values around (x, y).
        /// </summary>
        private static double Smooth(double x, double y)
        {
            int xi = (int)System.Math.Floor(x);
            int yi = (int)System.Math.Floor(y);
            double fx = (1 - System.Math.Cos((x - xi) * System.Math.PI)) * 0.5;
            double fy = (1 - System.Math.Cos((y - yi) * System.Math.PI)) * 0.5;
            double top = Lattice(xi, yi) * (1 - fx) + Lattice(xi + 1, yi) * fx;
            double bottom = Lattice(xi, yi + 1) * (1 - fx) + Lattice(xi + 1, yi + 1) * fx;
            return top * (1 - fy) + bottom * fy;
        }
    }
}
