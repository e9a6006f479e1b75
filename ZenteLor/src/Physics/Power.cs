/*
 * Represents power as a Measure and defines a broad set of metric, Btu-based and horsepower units
 * from a few conversion constants. Multiplying a power by a TimeSpan or a Duration yields Energy
 * in kilowatt-hours. Other operators add, subtract, scale or compare powers. Values are built
 * through the constructors or through the Unit multiplication operators, and are read back through
 * Get or the To properties.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace ZenteLor.Physics
{
    /// <summary>
    ///    Measure of the flow of work or energy per unit of time.
    /// </summary>
    /// <remarks>Base unit is Watts</remarks>
    [Measure(Name = "Power")]
    [Guid("6A847A11-E67F-4641-9585-8456DCB8070F")]
    public sealed class Power : Measure
    {
        /// <summary>
        /// Conversion constants used by the unit factors below: joules per Btu, and watts per
        /// electrical and per boiler horsepower. KILOWATT is a string that matches the KiloWatt
        /// unit's name.
        /// </summary>
        public const double BTU_IN_JOULE_ISO = 1055.056;
        public const double ELECTRICAL_HP_IN_WATT = 746d;
        public const double BOILER_HP_IN_WATT = 9809.5;
        public const string KILOWATT = "KiloWatt";

        public Power(double value)
            : base(value)
        {
        }

        public Power(double value, Unit unit)
            : base(value, unit)
        {
        }

        public class Unit : LinearUnit
        {
            internal Unit(String symbol, String name, String caption, double factor)
                : base(typeof(Power), name, caption, factor, 0)
            {
            }

            /// <summary>
            /// Builds a Power from a number and a unit in either operand order, e.g. 12 *
            /// Power.KiloWatt.
            /// </summary>
            public static Power operator *(double left, Unit right) => new Power(left, right);
            public static Power operator *(Unit left, double right) => new Power(right, left);
        }

        /// <summary>
        /// Factors give how many of the unit make one watt, e.g. 1e-3 for kW and 3.6 for kJ/h,
        /// since 1 W is 3.6 kJ per hour. LatentKiloWatt shares the kW factor, and HorsePower and
        /// HPElectric share 1/746.
        /// </summary>
        public static readonly Unit Watt = new Unit("W", "Watt", "{{xWattSymbol}}", 1);
        public static readonly Unit KiloWatt = new Unit("kW", "KiloWatt", "{{xKiloWattSymbol}}", 1e-3);
        public static readonly Unit LatentKiloWatt = new Unit("kWlatent", "LatentKilowWatt", "{{xLatentKiloWattSymbol}}", 1e-3);
        public static readonly Unit MegaWatt = new Unit("MW", "MegaWatt", "{{xMegaWattSymbol}}", 1e-6);
        public static readonly Unit GigaWatt = new Unit("GW", "GigaWatt", "{{xGigaWattSymbol}}", 1e-9);
        public static readonly Unit KJh = new Unit("kJ/h", "KJh", "{{xKiloJoulePerHourSymbol}}", 3.6);
        public static readonly Unit MJh = new Unit("MJ/h", "MJh", "{{xMegaJoulePerHourSymbol}}", 3.6e-3);
        public static readonly Unit GJh = new Unit("GJ/h", "GJh", "{{GigaJoulePerHourSymbol}}",  3.6e-6);
        /// <summary>
        /// Multiplies the GJ/h factor by 24 × 365 = 8760 hours, so 1 W reads as 0.031536 GJ/yr.
        /// mmBTUYr scales MBtuHour in the same way.
        /// </summary>
        public static readonly Unit GJYr = new Unit("GJ/yr", "GJYr", "{{XGigaJoulePerYearSymbol}}", 3.6e-6 * 24 * 365);
        public static readonly Unit HorsePower = new Unit("HP", "HorsePower", "{{xHorsepowerSymbol}}", 1 / ELECTRICAL_HP_IN_WATT);
        /// <summary>
        /// One RT is 12000 Btu/h, that is 1055.056 × 12000 / 3600 ≈ 3516.85 W, and the factor is
        /// the inverse of that.
        /// </summary>
        public static readonly Unit RT = new Unit("RT", "RT", "{{xRtSymbol}}", 1 / (BTU_IN_JOULE_ISO * 12000 / 3600));
        /// <summary>
        /// 3600 / 1055.056 ≈ 3.412 Btu/h per watt. The cooling unit's factor is a thousandth of
        /// that, and the MBtu/h factor a millionth.
        /// </summary>
        public static readonly Unit BtuPHour = new Unit("Btu/h", "BtuPHour", "{{xBtuPerHourSymbol}}", 3600 / BTU_IN_JOULE_ISO);
        public static readonly Unit BtuPHourCooling = new Unit("Btu/h Cooling", "BtuPHour Cooling", "{{xBtuPerHourSymbol}}", 3600 / BTU_IN_JOULE_ISO * 1e-3);
        public static readonly Unit MBtuHour = new Unit("MBtu/h", "MBtuHour", "{{xMillionBtuPerHourSymbol}}", 3600 / (BTU_IN_JOULE_ISO * 1e+6));
        public static readonly Unit mmBTUYr = new Unit("mmBTU/yr", "mmBTUYr", "{{xMillionBtuPerYearSymbol}}", 3600 / (BTU_IN_JOULE_ISO * 1e+6) * 24 * 365);
        public static readonly Unit HPElectric = new Unit("HP Elec", "HPElectric", "{{HpElectric}}", 1 / ELECTRICAL_HP_IN_WATT);
        public static readonly Unit HPBoiler = new Unit("HP Boiler", "HPBoiler", "{{HpBoiler}}", 1 / BOILER_HP_IN_WATT);

        /// <summary>
        /// Lists all the units declared above, in a different order. Static initialisers run in
        /// textual order, so this list, BaseUnit and Zero must stay below the unit fields, or they
        /// would hold null.
        /// </summary>
        public static readonly IEnumerable<Unit> Units = new[]
        {
            Watt, KiloWatt, LatentKiloWatt, MegaWatt, GigaWatt, HorsePower, RT, BtuPHour, MBtuHour, KJh, MJh, GJh, GJYr, mmBTUYr, HPElectric, HPBoiler, BtuPHourCooling
        };
        public static readonly Unit BaseUnit = Watt;
        public static readonly Power Zero = new Power(0, Watt);

        public double ToWatts => Get(Watt);
        public double ToKiloWatts => Get(KiloWatt);
        public double ToMegaWatts => Get(MegaWatt);
        public double ToHP => Get(HorsePower);
        public double ToRT => Get(RT);
        public double ToBtuHour => Get(BtuPHour);
        public double ToMBtuHour => Get(MBtuHour);
        public double ToKJh => Get(KJh);
        public double ToGJh => Get(GJh);
        public double ToGJYr => Get(GJYr);

        public override string ToString() => Get() + BaseUnit.Name;

        /// <summary>
        /// Reads the power in kW and the span in hours, so 2 kW for 90 minutes gives 1.5 × 2 = 3
        /// kWh. The three operators after it compute the same product for the other operand order
        /// and for Duration.
        /// </summary>
        public static Energy operator *( TimeSpan left, Power right ) => new Energy( left.TotalHours * right.ToKiloWatts, Energy.KiloWattHour );

        public static Energy operator *( Power left, TimeSpan right ) => new Energy( left.ToKiloWatts * right.TotalHours, Energy.KiloWattHour );

        public static Energy operator *( Duration left, Power right ) => new Energy( left.ToHours * right.ToKiloWatts, Energy.KiloWattHour );

        public static Energy operator *( Power left, Duration right ) => new Energy( left.ToKiloWatts * right.ToHours, Energy.KiloWattHour );

        /// <summary>
        /// Both sides are read in kW, so the units cancel: 500 W / 2 kW returns 0.25.
        /// </summary>
        public static double operator /( Power left, Power right ) => left.ToKiloWatts / right.ToKiloWatts;

        /// <summary>
        /// These pass the combined Get() values to the one-argument constructor, whereas the
        /// scaling by a double below reads watts explicitly.
        /// </summary>
        public static Power operator *(Power left, Power right) => new Power(left.Get() * right.Get());
        public static Power operator +(Power left, Power right) => new Power(left.Get() + right.Get());
        public static Power operator -(Power left, Power right) => new Power(left.Get() - right.Get());

        public static Power operator *(Power left, double right)
        {
            // The explicit check makes a null left raise ArgumentNullException instead of failing
            // on ToWatts.
            if (left == null)
                throw new ArgumentNullException("left");

            return new Power(left.ToWatts * right);
        }
        public static Power operator /(Power left, int right) => new Power( left.Get() / right );
        public static Power operator /(Power left, double right) => new Power( left.Get() / right );
    }
}
