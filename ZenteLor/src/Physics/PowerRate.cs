using System.Collections.Generic;

namespace ZenteLor.Physics
{
    /// <summary>
    /// A rate per power (for instance a demand charge); the base unit is per watt.
    /// </summary>
    [Measure(Name = "PowerRate")]
    [System.Runtime.InteropServices.Guid("D894F840-7060-4691-806D-3B1ADE7F6061")]
    public sealed class PowerRate : Measure
    {
        /// <summary>
        /// The base unit.
        /// </summary>
        public static readonly Unit PerWatt = new Unit("/Watt", "/{{xWattSymbol}}", 1.0);

        public static readonly IEnumerable<Unit> Units = new Unit[]{
            PerWatt
        };

        public static readonly Unit BaseUnit = PerWatt;

        public class Unit : LinearUnit
        {
            internal Unit(string name, string caption, double factor)
                : base(typeof(PowerRate), name, caption, factor)
            {
            }

            public static PowerRate operator *(double left, Unit right)
            {
                return new PowerRate(left, right);
            }
            public static PowerRate operator *(Unit left, double right)
            {
                return new PowerRate(right, left);
            }
        }

        public static readonly PowerRate Zero = new PowerRate(0);

        /// <summary>
        /// The value is read in the base unit.
        /// </summary>
        public PowerRate(double value)
            : base(value)
        {
        }

        public PowerRate(double value, Unit unit)
            : base(value, unit)
        {
        }

        public double ToPerWatt
        {
            get { return Get(PerWatt); }
        }
    }
}
