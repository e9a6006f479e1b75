/*
 * Represents an amount per unit of energy, with units that mirror Energy's as reciprocals. Each
 * factor is how much one "per joule" amount is in that unit, so PerKiloWattHour's 3.6e6 means 1
 * per joule equals 3.6e6 per kWh. EnergyToRateUnits lets callers pick the rate unit that matches
 * an energy unit. Multiplying a rate by an energy cancels the units and returns a plain number,
 * while addition, subtraction and ratio work on per-joule figures.
 */
using System.Collections.Generic;

namespace ZenteLor.Physics
{
    [Measure(Name = "EnergyRate")]
    [System.Runtime.InteropServices.GuidAttribute("7D618938-36F6-4D2D-8CBA-391F0DBE1648")]
    public sealed class EnergyRate : Measure
    {

        /// <summary>
        /// The factors are reciprocals of Energy's: one kJ is 1e3 J, so 1 per joule is 1e3 per kJ,
        /// and the watt-hour units use 3600 J per Wh.
        /// </summary>
        public static readonly Unit PerJoule = new Unit("/Joule", "/J", "/{{J}}", 1.0);
        public static readonly Unit PerKiloJoule = new Unit("/KiloJoule", "/kJ", "/{{KJ}}", 1.0E3);
        public static readonly Unit PerMegaJoule = new Unit("/MegaJoule", "/MJ", "/{{MJ}}", 1.0E6);
        public static readonly Unit PerGigaJoule = new Unit("/GigaJoule", "/GJ", "/{{GJ}}", 1.0E9);
        public static readonly Unit PerWattHour = new Unit("/WattHour", "/Wh", "/{{Wh}}", 3600.0);
        public static readonly Unit PerKiloWattHour = new Unit("/KiloWattHour", "/kWh", "/{{kWh}}", 3.6e6);
        public static readonly Unit PerMegaWattHour = new Unit("/MegaWattHour", "/MWh", "/{{xMegaWattHourSymbol}}", 3.6e9);
        public static readonly Unit PerGigaWattHour = new Unit("/GigaWattHour", "/GWh", "/{{xGigaWattHourSymbol}}", 3.6e12);
        public static readonly Unit PerTeraWattHour = new Unit("/TeraWattHour", "/TWh", "/{{TWh}}", 3.6e15);
        /// <summary>
        /// Uses 1055.0558 J per Btu, matching Energy.Btu's 9.4781712e-4 within rounding; a therm is
        /// 1e5 Btu, hence PerTherm's 1.0550558e8.
        /// </summary>
        public static readonly Unit PerBtu = new Unit("/Btu", "/Btu", "/{{xBritishThermalUnitSymbol}}", 1055.0558);
        public static readonly Unit PerThousandBtu = new Unit("/ThousandBtu", "/kBtu", "/{{ThousandBtu}}", 1.0550558e6); 
        public static readonly Unit PerMillionBtu = new Unit("/MillionBtu", "/MBtu", "/{{MillionBtu}}", 1.0550558e9);
        public static readonly Unit PerTherm = new Unit("/Therm", "/Therm", "/{{Therm}}", 1.0550558e8);
        /// <summary>
        /// One ton-hour is taken as about 1.266067e7 J, the reciprocal of Energy.TonHour's factor.
        /// </summary>
        public static readonly Unit PerTonHour = new Unit("/RTh", "/RTh", "/{{xRtHourSymbol}}", 1.266067e7);

        public class Unit : LinearUnit
        {
            internal Unit(string name, string symbol, string caption, double factor)
                : base(typeof(EnergyRate), name, caption, factor)
            {
            }

            public static EnergyRate operator *(double left, Unit right)
            {
                return new EnergyRate(left, right);
            }

            public static EnergyRate operator *(Unit left, double right)
            {
                return new EnergyRate(right, left);
            }

        }
        /// <summary>
        /// Thirteen units, starting from PerKiloJoule, so PerJoule is not among them. The list must
        /// stay below the unit fields because static initializers run in textual order.
        /// </summary>
        public static readonly IEnumerable<Unit> Units = new Unit[]{PerKiloJoule, PerMegaJoule, PerGigaJoule,PerWattHour,
            PerKiloWattHour,PerMegaWattHour,PerGigaWattHour,PerTeraWattHour,
            PerBtu,PerThousandBtu,PerMillionBtu,PerTherm,PerTonHour};

        /// <summary>
        /// These match the Name strings of PerKiloWattHour and PerMegaWattHour, so code can compare
        /// a unit's name against them.
        /// </summary>
        public const string PERKILOWATTHOUR = "/KiloWattHour";
        public const string PERMEGAWATTHOUR = "/MegaWattHour";

        /// <summary>
        /// Maps 14 energy units to their reciprocal rate units, such as Energy.KiloWattHour to
        /// PerKiloWattHour. Looking up an energy unit with no entry through the indexer throws
        /// KeyNotFoundException, which TryGetValue avoids.
        /// </summary>
        public static Dictionary<Energy.Unit, Unit> EnergyToRateUnits =
            new Dictionary<Energy.Unit, Unit>()
            {
                {Energy.WattHour, PerWattHour},
                {Energy.MegaWattHour, PerMegaWattHour},
                {Energy.KiloWattHour, PerKiloWattHour},
                {Energy.GigaWattHour, PerGigaWattHour},
                {Energy.TeraWattHour, PerTeraWattHour},
                {Energy.Joule, PerJoule},
                {Energy.KiloJoule, PerKiloJoule},
                {Energy.MegaJoule, PerMegaJoule},
                {Energy.GigaJoule, PerGigaJoule},
                {Energy.Btu, PerBtu},
                {Energy.ThousandBtu, PerThousandBtu},
                {Energy.MillionBtu, PerMillionBtu},
                {Energy.Therm, PerTherm},
                {Energy.TonHour, PerTonHour}
            };

        /// <summary>
        /// The per-joule unit with factor 1; the arithmetic below works in this scale.
        /// </summary>
        public static readonly Unit BaseUnit = PerJoule;

        public static readonly EnergyRate Zero = new EnergyRate(0);

         public EnergyRate(double value)
            : base(value)
        {
            // no unit
        }

        public EnergyRate(double value, Unit unit)
            : base(value, unit)
        {
        }

        /// <summary>
        /// A rate of 0.1 per kWh reads here as 0.1 / 3.6e6 ≈ 2.78e-8 per joule.
        /// </summary>
        public double ToPerJoules
        {
            get { return Get(PerJoule); }
        }

        public double ToPerKiloJoules
        {
            get { return Get(PerKiloJoule); }
        }

        public double ToPerMegaJoules
        {
            get { return Get(PerMegaJoule); }
        }

        public double ToPerGigaJoules
        {
            get { return Get(PerGigaJoule); }
        }

        public double ToPerWattHour
        {
            get { return Get(PerWattHour); }
        }

        public double ToPerKiloWattHour
        {
            get { return Get(PerKiloWattHour); }
        }

        public double ToPerMegaWattHour
        {
            get { return Get(PerMegaWattHour); }
        }

        public double ToPerGigaWattHour
        {
            get { return Get(PerGigaWattHour); }
        }

        public double ToPerTeraWattHour
        {
            get { return Get(PerTeraWattHour); }
        }

        public double ToPerBtu
        {
            get { return Get(PerBtu); }
        }

        public double ToPerThousandBtu
        {
            get { return Get(PerThousandBtu); }
        }

        public double ToPerMillionBtu
        {
            get { return Get(PerMillionBtu); }
        }

        public double ToPerTherm
        {
            get { return Get(PerTherm); }
        }
        /// <summary>
        /// The number from Get() followed directly by "/Joule".
        /// </summary>
        public override string ToString()
        {
            return Get().ToString() + BaseUnit.Name;
        }

        /// <summary>
        /// The units cancel, so per-joule times joules is a plain number: 0.1 per kWh times 10 kWh
        /// gives 1.
        /// </summary>
        public static double operator *(Energy left, EnergyRate right) // cancelling
        {
            return left.ToJoules * right.ToPerJoules;
        }

        public static double operator *(EnergyRate left, Energy right)
        {
            return left.ToPerJoules * right.ToJoules;
        }

        /// <summary>
        /// Null on either side gives null; the sum is kept per joule, so 1 per kJ + 1 per J gives
        /// 1.001 per joule.
        /// </summary>
        public static EnergyRate operator +(EnergyRate left, EnergyRate right)
        {
            if (left == null || right == null) return null;
            return new EnergyRate(left.ToPerJoules + right.ToPerJoules, PerJoule); // losing precision, okay?
        }

        public static EnergyRate operator -(EnergyRate left, EnergyRate right)
        {
            if (left == null || right == null) return null;
            return new EnergyRate(left.ToPerJoules - right.ToPerJoules, PerJoule); // losing precision, okay?
        }

        /// <summary>
        /// Ratio of the per-joule figures, which is the same in any shared unit: 2 per kWh / 1 per
        /// kWh = 2.
        /// </summary>
        public static double operator /(EnergyRate left, EnergyRate right) // cancelling
        {
            return left.ToPerJoules / right.ToPerJoules; // losing precision, okay?
        }
    }
}
