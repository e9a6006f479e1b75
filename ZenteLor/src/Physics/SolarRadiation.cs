using System.Collections.Generic;

namespace ZenteLor.Physics
{
    /// <summary>
    /// Solar power received per area (irradiance); the base unit is the watt per square metre.
    /// </summary>
    [Measure(Name = "SolarRadiation")]
    [System.Runtime.InteropServices.Guid("C4776858-1248-4149-A05F-20F34ACBE4A8")]
    public sealed class SolarRadiation : Measure
    {
        /// <summary>
        /// The base unit.
        /// </summary>
        public static readonly Unit Wm2 = new Unit("Wm2", "{{xWattPerSquareMetreSymbol}}", 1.0);

        public static readonly IEnumerable<Unit> Units = new Unit[]{
            Wm2
        };

        public static readonly Unit BaseUnit = Wm2;

        public class Unit : LinearUnit
        {
            internal Unit(string name, string caption, double factor)
                : base(typeof(SolarRadiation), name, caption, factor)
            {
            }

            public static SolarRadiation operator *(double left, Unit right)
            {
                return new SolarRadiation(left, right);
            }
            public static SolarRadiation operator *(Unit left, double right)
            {
                return new SolarRadiation(right, left);
            }
        }

        public static readonly SolarRadiation Zero = new SolarRadiation(0);

        /// <summary>
        /// The value is read in the base unit.
        /// </summary>
        public SolarRadiation(double value)
            : base(value)
        {
        }

        public SolarRadiation(double value, Unit unit)
            : base(value, unit)
        {
        }

        public double ToWm2
        {
            get { return Get(Wm2); }
        }
    }
}
