using System.Collections.Generic;

namespace ZenteLor.Physics
{
    /// <summary>
    /// Solar energy received per area in one day; the base unit is the joule per square metre per day.
    /// </summary>
    [Measure(Name = "DailySolarRadiation")]
    [System.Runtime.InteropServices.Guid("18EF3E4B-26EA-4300-8940-15DBC5280E94")]
    public sealed class DailySolarRadiation : Measure
    {
        /// <summary>
        /// The base unit.
        /// </summary>
        public static readonly Unit Jm2Day = new Unit("Jm2Day", "{{xJoulePerSquareMetrePerDaySymbol}}", 1.0);

        public static readonly IEnumerable<Unit> Units = new Unit[]{
            Jm2Day
        };

        public static readonly Unit BaseUnit = Jm2Day;

        public class Unit : LinearUnit
        {
            internal Unit(string name, string caption, double factor)
                : base(typeof(DailySolarRadiation), name, caption, factor)
            {
            }

            public static DailySolarRadiation operator *(double left, Unit right)
            {
                return new DailySolarRadiation(left, right);
            }
            public static DailySolarRadiation operator *(Unit left, double right)
            {
                return new DailySolarRadiation(right, left);
            }
        }

        public static readonly DailySolarRadiation Zero = new DailySolarRadiation(0);

        /// <summary>
        /// The value is read in the base unit.
        /// </summary>
        public DailySolarRadiation(double value)
            : base(value)
        {
        }

        public DailySolarRadiation(double value, Unit unit)
            : base(value, unit)
        {
        }

        public double ToJm2Day
        {
            get { return Get(Jm2Day); }
        }
    }
}
