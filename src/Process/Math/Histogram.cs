namespace Process.Math
{
    /// <summary>
    /// Statistics of a histogram: values[i] is how many samples have level i.
    /// </summary>
    public class Histogram
    {
        private int min;
        private int max;
        private int median;
        private double mean;

        /// <summary>Lowest level that occurs.</summary>
        public int Min { get { return min; } }
        /// <summary>Highest level that occurs.</summary>
        public int Max { get { return max; } }
        /// <summary>Level at which half of the samples are reached.</summary>
        public int Median { get { return median; } }
        public double Mean { get { return mean; } }

        public Histogram(int[] values)
        {
            long total = 0, sum = 0;
            min = -1;
            for (int i = 0; i < values.Length; i++)
            {
                if (values[i] == 0) continue;
                if (min < 0) min = i;
                max = i;
                total += values[i];
                sum += (long)i * values[i];
            }
            if (min < 0) min = 0;
            mean = total == 0 ? 0 : (double)sum / total;

            long half = (total + 1) / 2, count = 0;
            for (int i = 0; i < values.Length; i++)
            {
                count += values[i];
                if (count >= half && total > 0)
                {
                    median = i;
                    break;
                }
            }
        }
    }
}
