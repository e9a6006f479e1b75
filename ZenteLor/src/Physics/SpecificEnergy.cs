/*
 * Specific-energy measure in J/kg, with one unit. The nested Unit, which can only be created
 * inside this assembly, turns a double into a SpecificEnergy, and ToJkg reads the stored value
 * back in that unit through Get.
 */
using System.Collections.Generic;

namespace ZenteLor.Physics
{
    /// <summary>
    /// Energy per mass; the base unit is the joule per kilogram.
    /// </summary>
    [Measure(Name = "SpecificEnergy")]
    [System.Runtime.InteropServices.Guid("1D085144-5DFD-40A4-8E91-4E5944F51895")]
    public sealed class SpecificEnergy : Measure
    {
        /// <summary>
        /// The base unit.
        /// </summary>
        public static readonly Unit Jkg = new Unit("Jkg", "{{xJoulePerKilogramSymbol}}", 1.0);

        /// <summary>
        /// Order matters: Jkg must be declared above this array and BaseUnit, because static fields
        /// initialise top to bottom and would otherwise read null.
        /// </summary>
        public static readonly IEnumerable<Unit> Units = new Unit[]{
            Jkg
        };

        public static readonly Unit BaseUnit = Jkg;

        public class Unit : LinearUnit
        {
            internal Unit(string name, string caption, double factor)
                : base(typeof(SpecificEnergy), name, caption, factor)
            {
            }

            public static SpecificEnergy operator *(double left, Unit right)
            {
                return new SpecificEnergy(left, right);
            }
            /// <summary>
            /// The unit-first form; the arguments are swapped into the constructor's
            /// value-then-unit order.
            /// </summary>
            public static SpecificEnergy operator *(Unit left, double right)
            {
                return new SpecificEnergy(right, left);
            }
        }

        /// <summary>
        /// A shared zero value built with the base-unit constructor.
        /// </summary>
        public static readonly SpecificEnergy Zero = new SpecificEnergy(0);

        /// <summary>
        /// The value is read in the base unit.
        /// </summary>
        public SpecificEnergy(double value)
            : base(value)
        {
        }

        public SpecificEnergy(double value, Unit unit)
            : base(value, unit)
        {
        }

        public double ToJkg
        {
            get { return Get(Jkg); }
        }
    }
}
