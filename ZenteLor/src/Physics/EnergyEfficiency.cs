/*
 * Holds a ratio measure expressed either as kW/kW or in Btu per watt-hour, with kW/kW as the
 * factor-1 reference. A number times a unit builds a value, and the two To properties read it back
 * through Get.
 */
using System.Collections.Generic;

namespace ZenteLor.Physics
{
    [Measure(Name = "EnergyEfficiency")]

    [System.Runtime.InteropServices.GuidAttribute("85838FE9-FD0A-4934-B91C-ED3501327399")]
    public sealed class EnergyEfficiency : Measure
    {
        public static readonly Unit KwkW = new Unit("kWkW", "{{xKiloWattSymbol}}/{{xKiloWattSymbol}}", 1.0);
        /// <summary>
        /// One watt-hour is about 3.412 Btu, so a ratio of 1 kW/kW reads as 3.412141 in this unit,
        /// and 3 kW/kW gives about 10.24.
        /// </summary>
        public static readonly Unit BtuWh= new Unit("BtukW", "{{cBtuPerWattHourSymbol}}", 3.412141);

        public class Unit : LinearUnit
        {
            public Unit(string name, string caption, double factor)
                : base(typeof(EnergyEfficiency), name, caption, factor)
            {
            }

            public static EnergyEfficiency operator *(double left, Unit right)
            {
                return new EnergyEfficiency(left, right);
            }

            public static EnergyEfficiency operator *(Unit left, double right)
            {
                return new EnergyEfficiency(right, left);
            }

        }
        public static readonly IEnumerable<Unit> Units = new Unit[] { KwkW, BtuWh };

        public EnergyEfficiency(double value)
            : base(value)
        {
            // no unit
        }

        public EnergyEfficiency(double value, Unit unit)
            : base(value, unit)
        {
        }

        public double TokWkW
        {
            get { return Get(KwkW); }
        }

        public double ToBtuWh
        {
            get { return Get(BtuWh); }
        }
    }
}
