using System.Collections.Generic;

namespace ZenteLor.Physics
{
    /// <summary>
    /// Run-off flow per catchment area; the base unit is the cubic metre per second per square metre.
    /// </summary>
    [Measure(Name = "SpecificRunOff")]
    [System.Runtime.InteropServices.Guid("6D71463B-C5C2-40DE-8C60-37A378EDB4A4")]
    public sealed class SpecificRunOff : Measure
    {
        /// <summary>
        /// The base unit.
        /// </summary>
        public static readonly Unit M3SecM2 = new Unit("M3SecM2", "{{xCubicMetrePerSecondSymbol}}/{{xSquareMetreSymbol}}", 1.0);

        public static readonly IEnumerable<Unit> Units = new Unit[]{
            M3SecM2
        };

        public static readonly Unit BaseUnit = M3SecM2;

        public class Unit : LinearUnit
        {
            internal Unit(string name, string caption, double factor)
                : base(typeof(SpecificRunOff), name, caption, factor)
            {
            }

            public static SpecificRunOff operator *(double left, Unit right)
            {
                return new SpecificRunOff(left, right);
            }
            public static SpecificRunOff operator *(Unit left, double right)
            {
                return new SpecificRunOff(right, left);
            }
        }

        public static readonly SpecificRunOff Zero = new SpecificRunOff(0);

        /// <summary>
        /// The value is read in the base unit.
        /// </summary>
        public SpecificRunOff(double value)
            : base(value)
        {
        }

        public SpecificRunOff(double value, Unit unit)
            : base(value, unit)
        {
        }

        public double ToM3SecM2
        {
            get { return Get(M3SecM2); }
        }
    }
}
