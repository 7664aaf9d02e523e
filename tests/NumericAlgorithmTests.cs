/*
 * xUnit facts pin down NumericAlgorithm's results on small lists, its null and empty handling, and
 * that Median keeps the caller's order.
 */
using System;
using System.Collections.Generic;
using Xunit;

namespace PelvoBex.Tests
{
    public class NumericAlgorithmTests
    {
        private readonly NumericAlgorithm algorithm = new NumericAlgorithm();

        [Fact]
        public void SumAddsTheValues()
        {
            Assert.Equal(8.5, algorithm.Sum(new List<double> { 7, -1.5, 3 }));
        }

        [Fact]
        public void MeanDividesTheSumByTheCount()
        {
            Assert.Equal(2.5, algorithm.Mean(new List<double> { 4, 1, 3, 2 }));
        }

        [Fact]
        public void MedianTakesTheMiddleValueOfAnOddCount()
        {
            // Sorted, the list is -1.5, 3, 7, so the middle value is 3.
            Assert.Equal(3, algorithm.Median(new List<double> { 7, -1.5, 3 }));
        }

        [Fact]
        public void MedianAveragesTheTwoMiddleValuesOfAnEvenCountAndLeavesTheListInItsOrder()
        {
            var sequence = new List<double> { 4, 1, 3, 2 };
            // Sorted 1, 2, 3, 4 has middle pair 2 and 3, averaged to 2.5.
            Assert.Equal(2.5, algorithm.Median(sequence));
            // The caller's list must keep its original order after Median.
            Assert.Equal(new List<double> { 4, 1, 3, 2 }, sequence);
        }

        [Fact]
        public void VarianceAveragesTheSquaredDifferencesFromTheMean()
        {
            // Mean 5; squared differences sum to 32, and 32 / 8 = 4, so the count, not count minus
            // one, divides.
            Assert.Equal(4, algorithm.Variance(new List<double> { 2, 4, 4, 4, 5, 5, 7, 9 }));
        }

        [Fact]
        public void NullListThrowsArgumentNullException()
        {
            // The first argument is the expected parameter name.
            Assert.Throws<ArgumentNullException>("sequence", () => algorithm.Sum(null));
            Assert.Throws<ArgumentNullException>("sequence", () => algorithm.Mean(null));
            Assert.Throws<ArgumentNullException>("sequence", () => algorithm.Median(null));
            Assert.Throws<ArgumentNullException>("sequence", () => algorithm.Variance(null));
        }

        [Fact]
        public void EmptyListGivesZero()
        {
            var empty = new List<double>();
            // Expects 0, not the NaN that dividing by a zero count gives.
            Assert.Equal(0, algorithm.Mean(empty));
            Assert.Equal(0, algorithm.Median(empty));
            Assert.Equal(0, algorithm.Variance(empty));
        }
    }
}
