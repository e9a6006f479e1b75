using System.Collections.Generic;

namespace ZenteLor.Physics
{
    /// <summary>
    /// Degree-days: a temperature difference summed over days; the base unit is the Celsius degree-day.
    /// </summary>
    [Measure(Name = "DegreeDay")]
    [System.Runtime.InteropServices.Guid("967E84C5-308A-4388-B303-66C8DC19AC08")]
    public sealed class DegreeDay : Measure
    {
        /// <summary>
        /// The base unit.
        /// </summary>
        public static readonly Unit CelsiusDay = new Unit("CelsiusDay", "{{xDegreeDayCelsiusSymbol}}", 1.0);

        public static readonly IEnumerable<Unit> Units = new Unit[]{
            CelsiusDay
        };

        public static readonly Unit BaseUnit = CelsiusDay;

        public class Unit : LinearUnit
        {
            internal Unit(string name, string caption, double factor)
                : base(typeof(DegreeDay), name, caption, factor)
            {
            }

            public static DegreeDay operator *(double left, Unit right)
            {
                return new DegreeDay(left, right);
            }
            public static DegreeDay operator *(Unit left, double right)
            {
                return new DegreeDay(right, left);
            }
        }

        public static readonly DegreeDay Zero = new DegreeDay(0);

        /// <summary>
        /// The value is read in the base unit.
        /// </summary>
        public DegreeDay(double value)
            : base(value)
        {
        }

        public DegreeDay(double value, Unit unit)
            : base(value, unit)
        {
        }

        public double ToCelsiusDays
        {
            get { return Get(CelsiusDay); }
        }
    }
}
