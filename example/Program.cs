/*
 * Parses each command-line argument as a double and prints four statistics of them.
 */
using System;
using System.Globalization;
using System.Linq;
using PelvoBex;

// Invariant culture makes parsing and printing use a dot for decimals on any locale.
CultureInfo.CurrentCulture = CultureInfo.InvariantCulture;
var sequence = args.Select(double.Parse).ToList();
var algorithm = new NumericAlgorithm();
Console.WriteLine($"Sum: {algorithm.Sum(sequence)}");
Console.WriteLine($"Mean: {algorithm.Mean(sequence)}");
Console.WriteLine($"Median: {algorithm.Median(sequence)}");
Console.WriteLine($"Variance: {algorithm.Variance(sequence)}");
