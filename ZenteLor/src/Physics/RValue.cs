using System.Collections.Generic;

namespace ZenteLor.Physics
{
    /// <summary>
    /// Thermal resistance, the inverse of UValue; the base unit is the square metre degree Celsius per watt.
    /// </summary>
    [Measure(Name = "RValue")]
    [System.Runtime.InteropServices.Guid("5EEE44D7-5749-42C9-BB7E-855A76AF14F0")]
    public sealed class RValue : Measure
    {
        /// <summary>
        /// The base unit.
        /// </summary>
        public static readonly Unit M2CW = new Unit("M2CW", "{{xSquareMetreDegreeCelsiusPerWattSymbol}}", 1.0);

        public static readonly IEnumerable<Unit> Units = new Unit[]{
            M2CW
        };

        public static readonly Unit BaseUnit = M2CW;

        public class Unit : LinearUnit
        {
            internal Unit(string name, string caption, double factor)
                : base(typeof(RValue), name, caption, factor)
            {
            }

            public static RValue operator *(double left, Unit right)
            {
                return new RValue(left, right);
            }
            public static RValue operator *(Unit left, double right)
            {
                return new RValue(right, left);
            }
        }

        public static readonly RValue Zero = new RValue(0);

        /// <summary>
        /// The value is read in the base unit.
        /// </summary>
        public RValue(double value)
            : base(value)
        {
        }

        public RValue(double value, Unit unit)
            : base(value, unit)
        {
        }

        public double ToM2CW
        {
            get { return Get(M2CW); }
        }
    }
}
