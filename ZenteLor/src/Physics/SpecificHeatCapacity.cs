using System.Collections.Generic;

namespace ZenteLor.Physics
{
    /// <summary>
    /// Heat per mass and per degree; the base unit is the joule per kilogram kelvin.
    /// </summary>
    [Measure(Name = "SpecificHeatCapacity")]
    [System.Runtime.InteropServices.Guid("207F508E-6CF6-4177-B000-9A40752C918D")]
    public sealed class SpecificHeatCapacity : Measure
    {
        /// <summary>
        /// The base unit.
        /// </summary>
        public static readonly Unit JkgK = new Unit("JkgK", "{{xJoulePerKilogramKelvinSymbol}}", 1.0);

        public static readonly IEnumerable<Unit> Units = new Unit[]{
            JkgK
        };

        public static readonly Unit BaseUnit = JkgK;

        public class Unit : LinearUnit
        {
            internal Unit(string name, string caption, double factor)
                : base(typeof(SpecificHeatCapacity), name, caption, factor)
            {
            }

            public static SpecificHeatCapacity operator *(double left, Unit right)
            {
                return new SpecificHeatCapacity(left, right);
            }
            public static SpecificHeatCapacity operator *(Unit left, double right)
            {
                return new SpecificHeatCapacity(right, left);
            }
        }

        public static readonly SpecificHeatCapacity Zero = new SpecificHeatCapacity(0);

        /// <summary>
        /// The value is read in the base unit.
        /// </summary>
        public SpecificHeatCapacity(double value)
            : base(value)
        {
        }

        public SpecificHeatCapacity(double value, Unit unit)
            : base(value, unit)
        {
        }

        public double ToJkgK
        {
            get { return Get(JkgK); }
        }
    }
}
