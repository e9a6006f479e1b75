/*
 * Checks Measure.Create, which builds the measure type that belongs to a unit from a value in that
 * unit, or from a value in the base unit when given a measure type. It also checks that a missing
 * value, a missing unit or the abstract Measure type gives null.
 */
using Xunit;

namespace ZenteLor.Physics.Tests
{
    public class CreateTests
    {
        [Fact]
        public void Create_builds_the_unit_s_measure_from_a_value_in_that_unit()
        {
            // 1.5 days comes back as a Duration of 36 hours.
            Measure measure = Measure.Create(1.5, Duration.Day);
            Assert.IsType<Duration>(measure);
            Assert.Equal(36, ((Duration)measure).ToHours, 9);

            Assert.Equal(0.25, ((RValue)Measure.Create(0.25, RValue.M2CW)).ToM2CW, 12);
        }

        [Fact]
        public void Create_gives_null_for_a_missing_value_unit_or_constructor()
        {
            Assert.Null(Measure.Create(1.0, (Unit)null));
            Assert.Null(Measure.Create((double?)null, Duration.Day));
            Assert.Null(Measure.Create(1.0, typeof(Measure)));
        }

        [Fact]
        public void Create_by_type_reads_the_value_in_the_base_unit()
        {
            Assert.Equal(3, Measure.Create<Density>(3).ToKgm3, 12);
            // 7200 is read in seconds, the base unit of Duration, giving 2 hours.
            Assert.Equal(2, Measure.Create<Duration>(7200).ToHours, 12);
        }
    }
}
