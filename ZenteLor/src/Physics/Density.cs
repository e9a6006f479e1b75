/*
 * Density measure with a single unit, kg/m³. A double times the nested Unit builds a Density, and
 * ToKgm3 reads the stored value back through the inherited Get in that same unit. Static fields
 * initialise in text order, so Kgm3 must stay above Units and BaseUnit.
 */
using System.Collections.Generic;

namespace ZenteLor.Physics
{
    /// <summary>
    /// Mass per volume; the base unit is the kilogram per cubic metre.
    /// </summary>
    [Measure(Name = "Density")]
    [System.Runtime.InteropServices.Guid("1B41DA71-1B99-4219-ADE7-609E6ED30EE9")]
    public sealed class Density : Measure
    {
        /// <summary>
        /// The base unit.
        /// </summary>
        public static readonly Unit Kgm3 = new Unit("Kgm3", "{{xKilogramPerCubicMetreSymbol}}", 1.0);

        /// <summary>
        /// Holds only Kgm3, and because it is filled after Kgm3 is assigned, it never holds null.
        /// </summary>
        public static readonly IEnumerable<Unit> Units = new Unit[]{
            Kgm3
        };

        public static readonly Unit BaseUnit = Kgm3;

        public class Unit : LinearUnit
        {
            internal Unit(string name, string caption, double factor)
                : base(typeof(Density), name, caption, factor)
            {
            }

            /// <summary>
            /// Lets 1000.0 * Density.Kgm3 build new Density(1000.0, Kgm3), the same value the
            /// unit-first operator gives.
            /// </summary>
            public static Density operator *(double left, Unit right)
            {
                return new Density(left, right);
            }
            public static Density operator *(Unit left, double right)
            {
                return new Density(right, left);
            }
        }

        public static readonly Density Zero = new Density(0);

        /// <summary>
        /// The value is read in the base unit.
        /// </summary>
        public Density(double value)
            : base(value)
        {
        }

        public Density(double value, Unit unit)
            : base(value, unit)
        {
        }

        public double ToKgm3
        {
            get { return Get(Kgm3); }
        }
    }
}
