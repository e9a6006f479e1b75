using System.Collections.Generic;

namespace ZenteLor.Physics
{
    /// <summary>
    /// Mass emitted per distance travelled, beside FuelEconomy and EnergyPerDistance; the base unit is the kilogram per kilometre.
    /// </summary>
    [Measure(Name = "Emission")]
    [System.Runtime.InteropServices.Guid("52E21386-17B1-4EAD-9DA4-DB9C4A9C2946")]
    public sealed class Emission : Measure
    {
        /// <summary>
        /// The base unit.
        /// </summary>
        public static readonly Unit KgPerKm = new Unit("KgPerKm", "{{xKilogramPerKilometer}}", 1.0);

        public static readonly IEnumerable<Unit> Units = new Unit[]{
            KgPerKm
        };

        public static readonly Unit BaseUnit = KgPerKm;

        public class Unit : LinearUnit
        {
            internal Unit(string name, string caption, double factor)
                : base(typeof(Emission), name, caption, factor)
            {
            }

            public static Emission operator *(double left, Unit right)
            {
                return new Emission(left, right);
            }
            public static Emission operator *(Unit left, double right)
            {
                return new Emission(right, left);
            }
        }

        public static readonly Emission Zero = new Emission(0);

        /// <summary>
        /// The value is read in the base unit.
        /// </summary>
        public Emission(double value)
            : base(value)
        {
        }

        public Emission(double value, Unit unit)
            : base(value, unit)
        {
        }

        public double ToKgPerKm
        {
            get { return Get(KgPerKm); }
        }
    }
}
