/*
 * Static numeric helpers: trimmed and plain averages, exact integer and decimal powers, polynomial
 * evaluation, median and percentile, population variance, null- and NaN-tolerant aggregates over
 * nullable doubles, clamping and rounding extensions, and a tolerance-based equality comparer for
 * nullable doubles. The methods that sort work on a copy, unless the caller declares the list
 * already sorted, so the caller's arrays keep their order. The nullable aggregates (Sum, Avg, Max,
 * Min) share one rule: null and NaN entries are skipped or counted as zero.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace ZenteLor.Mathematics
{
	public static class AdvancedMath
	{
		/// <summary>
		/// Sorts a copy unless the caller says the list is already ascending, drops floor(Count *
		/// percent) values from each end and averages the rest with integer division. For example,
		/// 10 values at 0.2 drop the 2 lowest and the 2 highest and divide the sum of the middle 6
		/// by 6. A null or empty list gives 0.
		/// </summary>
		public static long TruncatedMean(IReadOnlyList<long> values, double percent = 0.2, bool alreadySorted = false)
		{
			if (values == null || values.Count == 0)
			{
				return 0;
			}
			IReadOnlyList<long> sorted;
			if (!alreadySorted)
			{
				var sorter = values.ToArray();
				Array.Sort(sorter);
				sorted = sorter;
			}
			else
			{
				sorted = values;
			}
			var checkN = (int)Math.Floor(sorted.Count * percent);
			long sum = 0;
			for (var i = checkN; i < sorted.Count - checkN; i++)
			{
				sum += sorted[i];
			}
			return sum / (sorted.Count - 2 * checkN);
		}

		/// <summary>
		/// Use this instead of Math.Pow(..) to avoid not precise enough results.
		/// </summary>
		public static decimal Pow(decimal @base, uint exponent)
		{
			// Multiplies exactly in decimal: starting from result = base, the loop multiplies
			// exponent - 1 more times, so Pow(1.1M, 3) gives exactly 1.331.
			if (exponent == 0) return 1.0M;
			if (exponent == 1) return @base;

			var result = @base;
			var i = 1.0M;
			while (i < exponent)
			{
				result *= @base;
				i += 1;
			}

			return result;
		}

		/// <summary>
		/// Use this instead of Math.Pow(..) to avoid not precise enough results.
		/// </summary>
		public static int Pow(int @base, uint exponent)
		{
			if (exponent == 0)
				return 1;
			if (exponent == 1)
				return (@base);

			// Same repeated multiplication as the decimal overload, in int arithmetic; for example
			// Pow(3, 4) = 3*3*3*3 = 81.
			var result = @base;
			var i = 1.0M;
			while (i < exponent)
			{
				result *= @base;
				i += 1;
			}

			return result;
		}

		/// <summary>
		/// Coefficients are in descending powers and the last one is the constant term. For x = 2
		/// with (3, 0, 1) it adds 3*2^2 and 0*2^1, then 1, giving 13. Null or no coefficients yield
		/// null.
		/// </summary>
		public static double? GetPolynomialValue(double x, params double[] coefficient)
		{
			if (coefficient == null || coefficient.Length == 0)
			{
				return null;
			}

			var decrease = coefficient.Length - 1;
			var max = decrease;
			double answer = 0;
			for (var i = 0; i < max; i++)
			{
				answer += coefficient[i] * Math.Pow(x, decrease--);
			}
			return answer + coefficient[max];
		}

		public static double Median(double[] values)
		{
			if (values == null)
			{
				throw new NullReferenceException("values");
			}
			var length = values.Length;
			switch (length)
			{
				case 0:
					throw new ArgumentException("Empty array");
				case 1:
					return values[0];
				case 2:
					return 0.5 * (values[0] + values[1]);
			}
			// Copies before sorting so the caller's array keeps its order. For even lengths it
			// averages the two middle values: {7, 1, 5, 3} sorts to {1, 3, 5, 7}, halfIndex is 1,
			// and the result is (3 + 5) / 2 = 4.
			var lhs = new double[length];
			Array.Copy(values, lhs, length);
			var isOdd = length % 2 != 0;
			var halfIndex = isOdd ? length / 2 : length / 2 - 1;
			Array.Sort(lhs);
			var middle = lhs[halfIndex];
			return isOdd ? middle : (0.5 * (lhs[halfIndex + 1] + middle));
		}

		public static double Percentile(double[] data, double n)
		{
			if (data == null)
			{
				throw new ArgumentNullException("data");
			}
			if (n < 0 || n > 1)
			{
				throw new ArgumentException("n");
			}
			if (n == 0) return data.Min();
			if (n == 1) return data.Max();
			var newData = (double[]) data.Clone();
			Array.Sort(newData);
			// Linear interpolation between the closest ranks: for {1, 2, 3, 4} and n = 0.5 the
			// index is 1.5, so the result is 2 + 0.5 * (3 - 2) = 2.5. n must lie in [0, 1]; 0 and
			// 1 short-cut to Min and Max.
			var index = n * (newData.Length - 1);
			var flored = (int) Math.Floor(index);
			var ceiled = (int) Math.Ceiling(index);
			return flored == ceiled ? newData[flored] : newData[flored] + (index - flored) * (newData[ceiled] - newData[flored]);
		}

		/// <summary>
		/// Numpy-style to avoid weird behavior
		/// </summary>
		public static double StandardDeviation(ICollection<double> data)
		{
			return Math.Sqrt(VarianceBiased(data));
		}

		/// <summary>
		/// Numpy-style to avoid weird behavior
		/// </summary>
		public static double VarianceBiased(ICollection<double> data)
		{
			return SumOfSquares(data) / data.Count;
		}

		/// <summary>
		/// Returns the sum of squared deviations from the mean, computed in one pass as sum(x^2) -
		/// (sum x)^2 / n. For {1, 2, 3} that is 14 - 36/3 = 2, so VarianceBiased returns 2/3,
		/// dividing by n rather than n - 1.
		/// </summary>
		private static double SumOfSquares(ICollection<double> values)
		{
			if (values == null)
				throw new ArgumentNullException("values");

			double acc = 0, acc2 = 0;
			foreach (var i in values)
			{
				acc += i * i;
				acc2 += i;
			}
			acc2 *= acc2;
			acc2 /= values.Count;
			return acc - acc2;
		}

		/// <summary>
		/// Any exception, such as one from an empty or null array, is turned into null instead of
		/// propagating.
		/// </summary>
		public static double? StdDev(double[] values)
		{
			try
			{
				var average = values.Average();
				return Math.Sqrt(
					values.Select(val => (val - average)*(val - average)).Sum()/values.Length);
			}
			catch (Exception)
			{
				return null;
			}
		}

		public static double Sum(params double?[] values)
		{
			// Null and NaN count as 0, so Sum(1, null, NaN, 2) is 3; a null array gives 0.
			var sum = 0.0;
			if (values == null)
				return sum;

			foreach (var item in values)
			{
				var value = item;
				if (value == null || double.IsNaN(value.Value))
					value = 0;
				sum += value.Value;
			}
			return sum;
		}

		/// <summary>
		/// Same as Max but ignore null and NaN values; return null if every value is null or NaN, and 0 if there are no values.
		/// </summary>
		public static double? Max(params double?[] values)
		{
			// Seeded with double.MinValue so the first usable value replaces it; hasvalues records
			// whether any value did.
			var max = double.MinValue;
			var hasvalues = false;

			if (values == null || !values.Any())
				return 0;

			foreach (var value in values)
			{
				if (value != null && !double.IsNaN(value.Value) && value > max)
				{
					hasvalues = true;
					max = value.Value;
				}
			}

			return hasvalues ? max : (double?) null;
		}

		/// <summary>
		/// Same as Min but ignore null and NaN values; return null if every value is null or NaN, and 0 if there are no values.
		/// </summary>
		public static double? Min(params double?[] values)
		{
			var min = double.MaxValue;
			var hasvalues = false;

			if (values == null || !values.Any())
				return 0;

			foreach (var value in values)
			{
				if (value != null && !double.IsNaN(value.Value) && value < min)
				{
					hasvalues = true;
					min = value.Value;
				}
			}

			return hasvalues ? min : (double?) null;
		}

		/// <summary>
		/// Avoid NaN in average
		/// </summary>
		public static double? Avg(params double?[] values)
		{
			// Divides by the full length, nulls and NaNs included, so Avg(2, null, 4) is 6 / 3 =
			// 2.
			if (values == null || !values.Any())
				return 0;
			return Sum(values) / values.Length;
		}

		public static int AssertInRange(this int value, int inclusiveMinimum, int inclusiveMaximum)
		{
			// Clamps value into the range. If the bounds are given in reverse they are swapped, so
			// AssertInRange(15, 10, 0) returns 10.
			return (inclusiveMinimum <= inclusiveMaximum) ? Math.Max(Math.Min(inclusiveMaximum, value), inclusiveMinimum) : Math.Max(Math.Min(inclusiveMinimum, value), inclusiveMaximum);
		}

		public static bool IsNearZero(this double value, double delta = 1e-10, Comparison comparison = Comparison.LessThan)
		{
			// LessThan makes the test strict (|value| < delta); EqualOrLessThan makes it
			// inclusive.
			return (comparison == Comparison.LessThan) ? Math.Abs(value) < delta : Math.Abs(value) <= delta;
		}

		public static double AssertInRange(this double value, double inclusiveMinimum, double inclusiveMaximum)
		{

			return (inclusiveMinimum <= inclusiveMaximum) ? Math.Max(Math.Min(inclusiveMaximum, value), inclusiveMinimum) : Math.Max(Math.Min(inclusiveMinimum, value), inclusiveMaximum); 
		}

		/// <summary>
		/// NaN maps to 0, and infinities or out-of-range values saturate at the int limits.
		/// Convert.ToInt32 rounds halves to even, so 2.5 gives 2 and 3.5 gives 4.
		/// </summary>
		public static int SafeRound(this double value)
		{
			if (Double.IsNaN(value)) return 0;
			if (Double.IsPositiveInfinity(value) || value >= Int32.MaxValue) return Int32.MaxValue;
			if (Double.IsNegativeInfinity(value) || value <= Int32.MinValue) return Int32.MinValue;

			return Convert.ToInt32(value);
		}

		/// <summary>
		/// Return the biggest of two double, handling null values.
		/// </summary>
		public static double? Max(double? val1, double? val2)
		{
			// Unlike the params overload, a single null operand makes the result null.
			if (val1 == null || val2 == null)
			{
				return null;
			}
			// ReSharper disable once PossibleInvalidOperationException
			return Math.Max(val1.Value, val2.Value);
		}

		/// <summary>
		/// Two nulls are equal, a null never equals a value, and two values are equal when they
		/// differ by less than _epsilon.
		/// </summary>
		private class DoubleComparer : IEqualityComparer<double?>
		{
			private readonly int _d;
			private readonly double _epsilon;

			public DoubleComparer(int d)
			{
				_d = d;

				// A negative d gives a tolerance of 10^d: GetSafeRoundComparer(8) passes -8, so
				// the tolerance is 1e-8. A positive d gives 10^d.
				var exp = Math.Pow(10, Math.Abs(d));
				_epsilon = d < 0 ? 1 / exp : 1 * exp;
			}

			public bool Equals(double? x, double? y)
			{
				if (!x.HasValue && !y.HasValue)
				{
					return true;
				}

				if (!x.HasValue || !y.HasValue)
				{
					return false;
				}

				// ReSharper disable once PossibleInvalidOperationException
				return (Math.Abs(y.Value - x.Value) < _epsilon);
			}

			/// <summary>
			/// Hashes the value rounded to |_d| decimals, capped at 15, the largest digit count
			/// Math.Round accepts; null hashes to 0.
			/// </summary>
			public int GetHashCode(double? obj)
			{
				if (!obj.HasValue)
				{
					return 0;
				}

				// ReSharper disable once PossibleInvalidOperationException
				return Math.Round(obj.Value, Math.Min(Math.Abs(_d), 15)).GetHashCode();
			}
		}

		/// <summary>
		/// Difference are acceptable if > Math.Pow(10, Math.Min(d, -d))). Same comparison could not be conserved between different d.
		/// </summary>
		/// <returns></returns>
		public static IEqualityComparer<double?> GetSafeRoundComparer(int d = 8)
		{
			return new DoubleComparer(-d);
		}

		public enum Comparison
		{
			LessThan,
			EqualOrLessThan
		}
	}
}
