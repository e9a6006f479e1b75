/*
 * Pressure measure in pascals only. A nested Unit scaled by a double yields a Pressure, and
 * ToPascals reads the value through Get in that same unit.
 */
using System.Collections.Generic;

namespace ZenteLor.Physics
{
    /// <summary>
    /// Force per area; the base unit is the pascal.
    /// </summary>
    [Measure(Name = "Pressure")]
    [System.Runtime.InteropServices.Guid("6E5CE272-89B1-4D2C-9F35-A7FEF7384646")]
    public sealed class Pressure : Measure
    {
        /// <summary>
        /// The base unit.
        /// </summary>
        public static readonly Unit Pascal = new Unit("Pa", "{{xPascalSymbol}}", 1.0);

        /// <summary>
        /// Lists Pascal as the only choice; static initialisers run in text order, so Pascal is
        /// already set when this array reads it.
        /// </summary>
        public static readonly IEnumerable<Unit> Units = new Unit[]{
            Pascal
        };

        public static readonly Unit BaseUnit = Pascal;

        public class Unit : LinearUnit
        {
            /// <summary>
            /// Each unit passes a name, a caption placeholder and a factor; the pascal's name
            /// string is "Pa", not its field name.
            /// </summary>
            internal Unit(string name, string caption, double factor)
                : base(typeof(Pressure), name, caption, factor)
            {
            }

            /// <summary>
            /// Both operators give the same Pressure: 101325.0 * Pascal and Pascal * 101325.0 each
            /// call new Pressure(101325.0, Pascal).
            /// </summary>
            public static Pressure operator *(double left, Unit right)
            {
                return new Pressure(left, right);
            }
            public static Pressure operator *(Unit left, double right)
            {
                return new Pressure(right, left);
            }
        }

        public static readonly Pressure Zero = new Pressure(0);

        /// <summary>
        /// The value is read in the base unit.
        /// </summary>
        public Pressure(double value)
            : base(value)
        {
        }

        public Pressure(double value, Unit unit)
            : base(value, unit)
        {
        }

        public double ToPascals
        {
            get { return Get(Pascal); }
        }
    }
}
