using System.Collections.Generic;

namespace ZenteLor.Physics
{
    /// <summary>
    /// A length of time; the base unit is the second. Unit names are saved in project files ("Duration.Hour", "Duration.Day").
    /// </summary>
    [Measure(Name = "Duration")]
    [System.Runtime.InteropServices.Guid("6954B850-A855-4846-B54B-1629303F0841")]
    public sealed class Duration : Measure
    {
        /// <summary>
        /// The base unit; a factor is how many of a unit make one second.
        /// </summary>
        public static readonly Unit Second = new Unit("Second", "{{xSecondSymbol}}", 1.0);
        /// <summary>
        /// 1 s is 1/3600 h.
        /// </summary>
        public static readonly Unit Hour = new Unit("Hour", "{{xHourSymbol}}", 1.0 / 3600);
        /// <summary>
        /// 1 s is 1/86400 day, so 2 days are 172800 s.
        /// </summary>
        public static readonly Unit Day = new Unit("Day", "{{xDaySymbol}}", 1.0 / 86400);

        public static readonly IEnumerable<Unit> Units = new Unit[]{
            Second, Hour, Day
        };

        public static readonly Unit BaseUnit = Second;

        public class Unit : LinearUnit
        {
            internal Unit(string name, string caption, double factor)
                : base(typeof(Duration), name, caption, factor)
            {
            }

            public static Duration operator *(double left, Unit right)
            {
                return new Duration(left, right);
            }
            public static Duration operator *(Unit left, double right)
            {
                return new Duration(right, left);
            }
        }

        public static readonly Duration Zero = new Duration(0);

        /// <summary>
        /// The value is read in the base unit.
        /// </summary>
        public Duration(double value)
            : base(value)
        {
        }

        public Duration(double value, Unit unit)
            : base(value, unit)
        {
        }

        public double ToSeconds
        {
            get { return Get(Second); }
        }

        public double ToHours
        {
            get { return Get(Hour); }
        }

        public double ToDays
        {
            get { return Get(Day); }
        }
    }
}
