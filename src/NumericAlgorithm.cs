using System;
using System.Collections.Generic;

namespace PelvoBex 
{
    public class NumericAlgorithm
    {
        /// <summary>
        /// Calculates the mean for a sequence of doubles.
        /// </summary>
        /// <param name="sequence">Sequence.</param>
        /// <returns>Mean of sequence.</returns>
        public double Mean(List<double> sequence)
        {
            // Sum throws ArgumentNullException for a null list, so Mean needs no null check of its
            // own.
            var total = Sum(sequence);
            // An empty list returns total, which is 0.0 from Sum, so the mean of an empty list is
            // zero instead of dividing by zero.
            return sequence.Count == 0 ? total : total / sequence.Count;
        }
        /// <summary>
        /// Calculates the median for a sequence of doubles.
        /// </summary>
        /// <param name="sequence">Sequence.</param>
        /// <returns>Median.</returns>
        public double Median(List<double> sequence)
        {
            if (sequence == null) throw new ArgumentNullException("sequence", "Sequence must not be null");

            if (sequence.Count == 0)
                return 0;

            // Sorting a copy leaves the caller's list in its original order.
            var sorted = new List<double>(sequence);
            sorted.Sort();
            // An even count averages the two middle values, e.g. {4, 1, 3, 2} sorts to {1, 2, 3,
            // 4} and gives (2 + 3) / 2 = 2.5.
            if (sorted.Count % 2 == 0)
                return (sorted[sorted.Count / 2 - 1] + sorted[sorted.Count / 2]) / 2;
            return sorted[sorted.Count / 2];
        }
        /// <summary>
        /// Calculates the variance for a sequence of doubles.
        /// </summary>
        /// <param name="sequence">Sequence.</param>
        /// <returns>Variance of sequence.</returns>
        public double Variance(List<double> sequence)
        {
            var mean = Mean(sequence);
            return Mean(sequence.ConvertAll((num) => (num - mean) * (num - mean)));
        }
        /// <summary>
        /// Returns the sum of the sequence.
        /// </summary>
        /// <param name="sequence">Sequence.</param>
        /// <returns>Sum total.</returns>
        public double Sum(List<double> sequence)
        {
            if (sequence == null) throw new ArgumentNullException("sequence", "Sequence must not be null");
            var total = 0.0;
            sequence.ForEach((num) => total += num);
            return total;
        }
    }
}
