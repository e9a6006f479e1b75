using System.Collections.Generic;

namespace ZenteLor.Physics
{
    /// <summary>
    /// Volume per mass, the inverse of Density; the base unit is the cubic metre per kilogram.
    /// </summary>
    [Measure(Name = "SpecificVolume")]
    [System.Runtime.InteropServices.Guid("5954A530-9E7A-440B-B7C9-A4FACC0E8FC9")]
    public sealed class SpecificVolume : Measure
    {
        /// <summary>
        /// The base unit.
        /// </summary>
        public static readonly Unit M3kg = new Unit("M3kg", "{{xCubicMetrePerKilogramSymbol}}", 1.0);

        public static readonly IEnumerable<Unit> Units = new Unit[]{
            M3kg
        };

        public static readonly Unit BaseUnit = M3kg;

        public class Unit : LinearUnit
        {
            internal Unit(string name, string caption, double factor)
                : base(typeof(SpecificVolume), name, caption, factor)
            {
            }

            public static SpecificVolume operator *(double left, Unit right)
            {
                return new SpecificVolume(left, right);
            }
            public static SpecificVolume operator *(Unit left, double right)
            {
                return new SpecificVolume(right, left);
            }
        }

        public static readonly SpecificVolume Zero = new SpecificVolume(0);

        /// <summary>
        /// The value is read in the base unit.
        /// </summary>
        public SpecificVolume(double value)
            : base(value)
        {
        }

        public SpecificVolume(double value, Unit unit)
            : base(value, unit)
        {
        }

        public double ToM3kg
        {
            get { return Get(M3kg); }
        }
    }
}
