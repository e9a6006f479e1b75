/*
 * Area-share measure held in percent, with one unit. A number times the nested Unit makes a value,
 * and ToPercent gives it back through Get. Its caption is the literal "%" rather than a {{...}}
 * placeholder like the other measures' captions.
 */
using System.Collections.Generic;

namespace ZenteLor.Physics
{
    /// <summary>
    /// A share of an area, in percent.
    /// </summary>
    [Measure(Name = "RelativeAreaUnit")]
    [System.Runtime.InteropServices.Guid("12E4B798-DA24-4B8D-A313-4BF76AC53E67")]
    public sealed class RelativeAreaUnit : Measure
    {
        /// <summary>
        /// The base unit.
        /// </summary>
        public static readonly Unit PercentUnit = new Unit("Percent", "%", 1.0);

        public static readonly IEnumerable<Unit> Units = new Unit[]{
            PercentUnit
        };

        /// <summary>
        /// Percent is also the base unit, so new RelativeAreaUnit(25) and 25 * PercentUnit both
        /// state a 25 percent share.
        /// </summary>
        public static readonly Unit BaseUnit = PercentUnit;

        public class Unit : LinearUnit
        {
            internal Unit(string name, string caption, double factor)
                : base(typeof(RelativeAreaUnit), name, caption, factor)
            {
            }

            public static RelativeAreaUnit operator *(double left, Unit right)
            {
                return new RelativeAreaUnit(left, right);
            }
            public static RelativeAreaUnit operator *(Unit left, double right)
            {
                return new RelativeAreaUnit(right, left);
            }
        }

        public static readonly RelativeAreaUnit Zero = new RelativeAreaUnit(0);

        /// <summary>
        /// The value is read in the base unit.
        /// </summary>
        public RelativeAreaUnit(double value)
            : base(value)
        {
        }

        public RelativeAreaUnit(double value, Unit unit)
            : base(value, unit)
        {
        }

        /// <summary>
        /// Values are in percent, not fractions: half an area reads as 50, not 0.5.
        /// </summary>
        public double ToPercent
        {
            get { return Get(PercentUnit); }
        }
    }
}
