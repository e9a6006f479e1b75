/*
 * Checks that measures compare by their value in the base unit, whatever unit built them. It
 * covers how comparison treats another measure type or a null, and that Add, Subtract, MultiplyBy
 * and DivideBy return the same measure type and deal with null operands.
 */
using System;
using System.Linq;
using Xunit;

namespace ZenteLor.Physics.Tests
{
    public class ComparisonArithmeticTests
    {
        [Fact]
        public void Measures_compare_by_their_value_whatever_the_unit()
        {
            Assert.True(1 * Duration.Day > 23 * Duration.Hour);
            Assert.True(1 * Duration.Hour <= 3600 * Duration.Second);
            Assert.Equal(new Density(2), new Density(2, Density.Kgm3));
            // The three durations are 48 h, 1 h and 90000 s (25 h), so ordering by value gives 1,
            // 25, 48 hours.
            var sorted = new[] { 2 * Duration.Day, 1 * Duration.Hour, 90000 * Duration.Second }.OrderBy(d => d).ToArray();
            // Rounding to 9 places absorbs floating-point error from the unit conversions.
            Assert.Equal(new[] { 1.0, 25, 48 }, sorted.Select(d => Math.Round(d.ToHours, 9)));
        }

        [Fact]
        public void Comparison_rules_for_other_types_and_nulls()
        {
            Assert.False(new Density(1).Equals(new SpecificVolume(1)));
            Assert.Throws<Exception>(() => new Density(1) < new SpecificVolume(2));
            Assert.Throws<Exception>(() => new Density(1).CompareTo(new SpecificVolume(2)));
            // With a null operand the ordering operators give false, even for two nulls, while ==
            // below treats two nulls as equal.
            Assert.False((Density)null <= (Density)null);
            Assert.False(new Density(1) > null);
            Assert.True((Density)null == (Density)null);
            // A value sorts after null, so CompareTo(null) gives 1.
            Assert.Equal(1, new Density(1).CompareTo(null));
            // Min with a null operand gives null rather than the other value.
            Assert.Null(PhysicsExtensionMethods.Min(new Density(1), null));
        }

        [Fact]
        public void Add_subtract_multiply_divide_keep_the_measure_type()
        {
            Duration sum = (1 * Duration.Day).Add(1 * Duration.Hour);
            Assert.Equal(25, sum.ToHours, 9);
            Assert.Equal(23, (1 * Duration.Day).Subtract(1 * Duration.Hour).ToHours, 9);
            Assert.Equal(6, (3 * Duration.Hour).MultiplyBy(2).ToHours, 9);
            Assert.Equal(125, new Density(500).DivideBy(4).ToKgm3, 12);
        }

        [Fact]
        public void Arithmetic_treats_a_null_measure_as_zero_and_a_null_number_as_missing()
        {
            var hour = 1 * Duration.Hour;
            Assert.Same(hour, ((Duration)null).Add(hour));
            // A null measure acts as zero here: 0 − 1 h gives −1 h.
            Assert.Equal(-1, ((Duration)null).Subtract(hour).ToHours, 9);
            Assert.Same(hour, hour.Subtract(null));
            Assert.Null(((Duration)null).Add(null));
            // A null factor or divisor gives no result at all instead of treating it as zero.
            Assert.Null(hour.MultiplyBy((double?)null));
            Assert.Null(hour.DivideBy((double?)null));
        }
    }
}
