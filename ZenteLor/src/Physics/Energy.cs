/*
 * Models energy as a measure with a fixed set of units and the arithmetic that turns energies into
 * related quantities. Each unit's factor is the amount of that unit equal to one joule, so joules
 * act as the common scale. The operators read values out in joules or kilojoules, combine the
 * plain numbers, and wrap the result in a new measure. Values are built either through the
 * constructors or by multiplying a number by a unit, for example 5 * KiloJoule. Operators that
 * take nullable or reference inputs mostly return null for a null input instead of computing.
 */
using System;
using System.Collections.Generic;

namespace ZenteLor.Physics
{
    [Measure(Name = "Energy")]
    [System.Runtime.InteropServices.GuidAttribute("C462598A-2D67-4770-893C-829B6859E1F5")]

    public sealed class Energy : Measure
    {
        /// <summary>
        /// The reference unit has factor 1, and the other factors below are counted against it:
        /// KiloJoule's 1.0E-3 means one joule is 0.001 kJ.
        /// </summary>
        public static readonly Unit Joule = new Unit( "Joule", "J", "{{J}}", 1.0);
        public static readonly Unit KiloJoule = new Unit( "KiloJoule", "kJ", "{{KJ}}", 1.0E-3);
        public static readonly Unit MegaJoule = new Unit( "MegaJoule", "MJ", "{{MJ}}", 1.0E-6);
        public static readonly Unit GigaJoule = new Unit( "GigaJoule", "GJ", "{{GJ}}", 1.0E-9);
        /// <summary>
        /// One watt-hour is 3600 J, so one joule is 1/3600 Wh; the kilo, mega, giga and tera
        /// variants divide that further by 1e3, 1e6, 1e9 and 1e12.
        /// </summary>
        public static readonly Unit WattHour = new Unit( "WattHour", "Wh", "{{Wh}}", 1.0 / (60.0 * 60));
        public static readonly Unit KiloWattHour = new Unit( "KiloWattHour", "kWh", "{{kWh}}", 1.0 / (1000.0 * 60 * 60));
        public static readonly Unit MegaWattHour = new Unit( "MegaWattHour", "MWh", "{{xMegaWattHourSymbol}}", 1.0 / (1000000.0 * 60 * 60));
        public static readonly Unit GigaWattHour = new Unit( "GigaWattHour", "GWh", "{{xGigaWattHourSymbol}}", 1.0 / (1.0e9 * 60 * 60));
        public static readonly Unit TeraWattHour = new Unit( "TeraWattHour", "TWh", "{{TWh}}", 1.0 / (1.0e12 * 60 * 60));
        /// <summary>
        /// Uses a year of 365.25 days, so one kW-year is 365.25 * 86400 * 1e3 J, about 3.156e10 J.
        /// </summary>
        public static readonly Unit KiloWattYear = new Unit( "KiloWattYear", "kW-year", "{{xkWyear}}", 1.0 / (1.0 * 365.25 * 24 * 60 * 60 * 1e3));
        /// <summary>
        /// One joule is about 9.478e-4 Btu, so one Btu is about 1055.06 J, the same figure
        /// EnergyRate.PerBtu uses; the thousand, million and therm factors scale it by 1e-3, 1e-6
        /// and 1e-5.
        /// </summary>
        public static readonly Unit Btu = new Unit( "Btu", "Btu", "{{xBritishThermalUnitSymbol}}", 9.4781712e-4);
        public static readonly Unit ThousandBtu = new Unit( "kBtu", "kBtu", "{{ThousandBtu}}", 9.4781712e-7);
        public static readonly Unit MillionBtu = new Unit( "MillionBtu", "MBtu", "{{MillionBtu}}", 9.4781712e-10);
        public static readonly Unit Therm = new Unit( "Therm", "Therm", "{{Therm}}", 9.4781712e-9);
        public static readonly Unit KiloCalorie = new Unit( "KiloCalorie", "KCal", "{{xKiloCalorieSymbol}}", 2.3900573614e-4);
        /// <summary>
        /// One ton-hour is about 1.266e7 J, the reciprocal of this factor and the value
        /// EnergyRate.PerTonHour uses.
        /// </summary>
        public static readonly Unit TonHour = new Unit( "TonHour", "RTh", "{{xRtHourSymbol}}", 7.89847614699696E-8);
        /// <summary>
        /// Its factor equals 1/3.6e6, the same as KiloWattHour; only the name and captions differ.
        /// </summary>
        public static readonly Unit KiloWattHourITE = new Unit("KiloWattHourIT", "{{kWh}}-{{IT}}", "{{kWh}}-{{IT}}", 2.777777777777778e-7);

        /// <summary>
        /// Only ToString reads this, while the arithmetic works in joules. Static readonly fields
        /// initialize in textual order, so this must stay below MegaWattHour or it would be null.
        /// </summary>
        public static readonly Unit BaseUnit = MegaWattHour;

        public static readonly Energy Zero = new Energy(0);

        /// <summary>
        /// Adds a Symbol to the linear unit and lets a number times a unit produce an Energy in
        /// that unit.
        /// </summary>
        public class Unit : LinearUnit
        {

            public string Symbol { get; private set; }


            /// <summary>
            /// The symbol is kept here, and the name, caption and factor go to LinearUnit; being
            /// internal, new energy units can only be created inside this assembly.
            /// </summary>
            internal Unit(string name, string symbol, string caption, double factor)
                : base(typeof(Energy), name, caption, factor)
            {
                Symbol = symbol;
            }

            /// <summary>
            /// Either order of operands gives the same result: 2.5 * MegaWattHour and MegaWattHour
            /// * 2.5 both build an Energy of 2.5 in MegaWattHour.
            /// </summary>
            public static Energy operator *(double left, Unit right)
            {
                return new Energy(left, right);
            }
            public static Energy operator *(Unit left, double right)
            {
                return new Energy(right, left);
            }

        }

        public Energy(double value)
            : base(value)
        {
            // no unit
        }

        public Energy(double value, Unit unit)
            : base(value, unit)
        {
        }

        /// <summary>
        /// Sixteen units in a fixed order. It must stay below the unit fields, because static
        /// initializers run top to bottom and an earlier placement would fill it with nulls.
        /// </summary>
        public static readonly IEnumerable<Unit> Units = new Unit[]{
            Joule, KiloJoule, MegaJoule, GigaJoule, 
            WattHour, KiloWattHour, MegaWattHour, GigaWattHour, TeraWattHour,
            Btu, ThousandBtu, MillionBtu, Therm,
            KiloCalorie,TonHour, KiloWattHourITE
        };
        /// <summary>
        /// A nine-unit subset of Units in its own order, with the same placement rule.
        /// </summary>
        public static readonly IEnumerable<Unit> DefaultUnits = new Unit[]{
            KiloJoule, MegaJoule, GigaJoule, Btu, ThousandBtu, MillionBtu, KiloWattHour, MegaWattHour, GigaWattHour
        };

        /// <summary>
        /// Each To property reads the value out in one unit through Get; an Energy of 1 kWh gives
        /// 3.6e6 here and 1 from ToKiloWattHour.
        /// </summary>
        public double ToJoules
        {
            get { return Get(Joule); }
        }

        public double ToKiloJoules
        {
            get { return Get(KiloJoule); }
        }

        public double ToMegaJoules
        {
            get { return Get(MegaJoule); }
        }

        public double ToGigaJoules
        {
            get { return Get(GigaJoule); }
        }

        public double ToWattHour
        {
            get { return Get(WattHour); }
        }

        public double ToKiloWattHour
        {
            get { return Get(KiloWattHour); }
        }

        public double ToMegaWattHour
        {
            get { return Get(MegaWattHour); }
        }

        public double ToGigaWattHour
        {
            get { return Get(GigaWattHour); }
        }

        public double ToBtu
        {
            get { return Get(Btu); }
        }

        public double ToThousandBtu
        {
            get { return Get(ThousandBtu); }
        }

        public double ToMillionBtu
        {
            get { return Get(MillionBtu); }
        }

        public double ToTherm
        {
            get { return Get(Therm); }
        }

        public double ToTonHour
        {
            get { return Get(TonHour); }
        }

        /// <summary>
        /// Prints the value in MegaWattHour followed directly by the unit name with no space, so
        /// 2.5 MWh gives "2.5MegaWattHour", with the number formatted by the current culture.
        /// </summary>
        public override string ToString()
        {
            return Get(BaseUnit).ToString() + BaseUnit.Name;
        }

        

        #region Operators

        /// <summary>
        /// Dividing by 0 follows double rules and yields infinity or NaN rather than throwing.
        /// </summary>
        public static Energy operator /(Energy left, double right)
        {
            // Joules are the stored unit (factor 1), so the unitless constructor keeps the joule
            // figure as it is.
            return new Energy(left.ToJoules / right); // losing precision, okay?
        }

        /// <summary>
        /// Nullable form of division: a null energy or a divisor without a value returns null
        /// instead of a measure.
        /// </summary>
        public static Energy Divide(Energy dividend, double? divisor)
        {
            if (dividend == null || !divisor.HasValue) return null;
            return new Energy(dividend.ToJoules / divisor.Value); // losing precision, okay?
        }

        /// <summary>
        /// Energy per cubic metre: 100 J over 2 m³ gives 50 J/m³, stored in EnergyVolume.Jm3.
        /// </summary>
        public static EnergyVolume operator /(Energy left, Volume right)
        {
            return new EnergyVolume(left.ToJoules / right.ToCubicMeters, EnergyVolume.Jm3); // losing precision, okay?
        }

        /// <summary>
        /// Joules per kilogram, built by multiplying the number by the SpecificEnergy.Jkg unit.
        /// </summary>
        public static SpecificEnergy operator /(Energy left, Mass right)
        {
            return left.ToJoules / right.ToKilograms * SpecificEnergy.Jkg;
        }

        /// <summary>
        /// Reverses the division by mass: the joule figure divided by the J/kg figure, so 100 J at
        /// 50 J/kg gives the number 2, passed to Mass's unitless constructor.
        /// </summary>
        public static Mass operator /(Energy left, SpecificEnergy right) // navigational
        {
            return new Mass(left.ToJoules / right.ToJkg);
        }

        /// <summary>
        /// Kilojoules per second are kilowatts, so 3600 kJ over a one-hour TimeSpan gives 1 kW; a
        /// zero TimeSpan divides by zero seconds.
        /// </summary>
        public static Power operator /(Energy left, TimeSpan right)
        {
            return new Power(left.ToKiloJoules / right.TotalSeconds, Power.KiloWatt); // losing precision, okay?
        }

        /// <summary>
        /// The units cancel, so reading both sides in kilojoules gives the same ratio as any shared
        /// unit: 2 kWh / 500 Wh = 4.
        /// </summary>
        public static double operator /(Energy left, Energy right) // cancelling
        {
            return left.ToKiloJoules / right.ToKiloJoules; // losing precision, okay?
        }

        /// <summary>
        /// Builds a per-joule rate: 10 / (5 J) gives 2 per joule.
        /// </summary>
        public static EnergyRate operator /(double left, Energy right) // inversing
        {
            return left / right.ToJoules * EnergyRate.PerJoule; // losing precision, okay?
        }

        /// <summary>
        /// A null numerator returns null; otherwise the result matches the non-nullable form.
        /// </summary>
        public static EnergyRate operator /(double? left, Energy right)
        {
            if (left == null) return null;
            return left.Value / right.ToJoules * EnergyRate.PerJoule; // losing precision, okay?
        }

        /// <summary>
        /// Null on either side yields null; the sum is expressed in joules whatever units the
        /// operands used, so 1 kJ + 500 J gives 1500 J.
        /// </summary>
        public static Energy operator +(Energy left, Energy right)
        {
            if (left == null || right == null) return null;
            return new Energy(left.ToJoules + right.ToJoules, Energy.Joule); // losing precision, okay?
        }

        /// <summary>
        /// Same rules as addition, and the result may be negative.
        /// </summary>
        public static Energy operator -(Energy left, Energy right)
        {
            if (left == null || right == null) return null;
            return new Energy(left.ToJoules - right.ToJoules, Energy.Joule); // losing precision, okay?
        }

        /// <summary>
        /// Scaling multiplies the joule figure and returns it in Joule; a null energy yields null.
        /// </summary>
        public static Energy operator *(Energy left, double right)
        {
            if (left == null) return null;
            return new Energy(left.ToJoules * right, Energy.Joule);
        }

        public static Energy operator *(double left, Energy right)
        {
            if (right == null) return null;
            return new Energy(right.ToJoules * left, Energy.Joule);
        }

        /// <summary>
        /// The nullable factor goes through Unit's operator *, which builds Energy(value, Joule),
        /// the same result as the plain scaling operators.
        /// </summary>
        public static Energy operator *(Energy energy, double? factor)
        {
            if (energy == null || factor == null) return null;
            return factor.Value * energy.ToJoules * Joule;
        }

        public static Energy operator *(double? factor, Energy energy)
        {
            if (energy == null || factor == null) return null;
            return factor.Value * energy.ToJoules * Joule;
        }

        /// <summary>
        /// Multiplies the two joule figures and labels the product as joules, so 2 J * 3 J gives an
        /// Energy of 6 J.
        /// </summary>
        public static Energy operator *(Energy left, Energy right) // dubious, squaring
        {
            if (left == null || right == null) return null;
            return new Energy(left.ToJoules * right.ToJoules, Energy.Joule); // losing precision, okay?
        }

        #endregion
    }
}
