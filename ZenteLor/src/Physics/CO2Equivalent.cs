/*
 * Measure whose base unit is tonnes of CO2, with mass units and comparison units. The factors of
 * the comparison units come from private constants computed at type initialization, and each To…
 * property reads the value through Get in one of these units.
 */
using System;
using System.Collections.Generic;

namespace ZenteLor.Physics
{
    /// <summary>
    /// <para>Mass of carbon dioxide emissions expressed in units of equivalent CO2</para>
    /// <para>CO2 is a non-corrosive, colourless and odourless gas.</para>
    /// <para>It occurs naturally in the atmosphere</para>
	/// <para>Definition: https://en.wikipedia.org/wiki/Carbon_dioxide</para>
    /// </summary>
    [Measure(Name = "CO2Equivalent")]
    [System.Runtime.InteropServices.Guid("F103AB28-CE63-4A92-8DE6-C1164DB59D4E")]
    public sealed class CO2Equivalent : Measure
    {
        #region Construction
        public CO2Equivalent(double value)
            : base(value, null)
        {

        }

        public CO2Equivalent(double value, Unit unit)
            : base(value, unit)
        {

        }
        #endregion

        #region System.Object methods

        public override string ToString()
        {
            // BaseUnit is TCO2, so its Name "TCO2" is appended directly after the number.
            return Get().ToString() + BaseUnit.Name;
        }
        #endregion

        #region Gets
        /// <summary>
        /// Each To… property is Get in the named unit.
        /// </summary>
        public double ToTCO2
        {
            get { return Get(TCO2); }
        }

        public double ToKTCO2
        {
            get { return Get(KTCO2); }
        }

        public double ToCarsTrucks
        {
            get { return Get(CarsTrucks); }
        }

        public double ToLitresGasoline
        {
            get { return Get(LitresGasoline); }
        }

        public double ToBarrelsOil
        {
            get { return Get(BarrelsOil); }
        }



        public double ToPeopleReducing
        {
            get { return Get(PeopleReducing); }
        }

        public double ToAcresForest
        {
            get { return Get(AcresForest); }
        }

        public double ToHectaresForest
        {
            get { return Get(HectaresForest); }
        }

        public double ToTonnesWaste
        {
            get { return Get(TonnesWaste); }
        }
        #endregion

        #region Unit definition

        public class Unit : LinearUnit
        {
            /// <summary>
            /// Unlike the Unit types of Angle and Area, this constructor is public, so other code
            /// can define further units.
            /// </summary>
            public Unit(string name, string caption, double factor)
                : base(typeof(CO2Equivalent), name, caption, factor, 0)
            {
            }

            public static CO2Equivalent operator *(double left, Unit right)
            {
                return new CO2Equivalent(left, right);
            }

            public static CO2Equivalent operator *(Unit left, double right)
            {
                return new CO2Equivalent(right, left);
            }
        }
        #endregion

        #region Pre-defined units of measure

		public static readonly Unit KgCO2 = new Unit("KGCO2", "{{xKilogramCO2Symbol}}", 1000);
		/// <summary>
		/// As base unit TCO2 has factor 1; KgCO2 at 1000 and KTCO2 at 0.001 give the number of
		/// kilograms and kilotonnes in one tonne.
		/// </summary>
		public static readonly Unit TCO2 = new Unit("TCO2", "{{xTonneCO2Symbol}}", 1d);

        public static readonly Unit KTCO2 = new Unit("KTCO2", "{{xKTonneCO2Symbol}}", 0.00100000000);

        /// <summary>
        /// These constants must stay above the units that use them: static initializers run in text
        /// order, and a unit declared earlier would read 0 from a constant not yet set.
        /// </summary>
        private static readonly double InchToMeters = 0.0254;
        private static readonly double GallonToCubicFeet = 231;
        /// <summary>
        /// Worked value: 231 × 0.0254³ × 1000 ≈ 3.7854, which feeds LGasoline.
        /// </summary>
        private static readonly double GallonToCubicMeters = GallonToCubicFeet * (InchToMeters * InchToMeters * InchToMeters) * 1000;
        private static readonly double Cars = 0.18315018315018314;
        /// <summary>
        /// Worked value: 113.5074 × 3.7854 ≈ 429.67.
        /// </summary>
        private static readonly double LGasoline = 113.50737797956867 * GallonToCubicMeters;
        /// <summary>
        /// Barrel ≈ 2.3256, AForest ≈ 0.2273 and TWaste ≈ 0.3448, each the reciprocal of its
        /// literal.
        /// </summary>
        private static readonly double Barrel = 1/0.43;
        private static readonly double AForest = 1/4.4;
		/// <summary>
		/// The divisor is 1 over 43560 × 0.3048², that is 1/4046.86, so HForest = 2.2727e-05 ×
		/// 4046.86 ≈ 0.09197.
		/// </summary>
		private static readonly double HForest = 2.2727272727272726e-05 / (1d / (43560d * (InchToMeters * 12d * (InchToMeters * 12d))));
        private static readonly double TWaste =  1/2.9;

        public static readonly Unit CarsTrucks = new Unit("Cars", "{{CarsLightTrucksNotUsed}}", Cars);

        public static readonly Unit LitresGasoline = new Unit("LitresGasoline", "{{LitresOfGasolineNotConsumed}}", LGasoline);

        public static readonly Unit BarrelsOil = new Unit("BarrelsOil", "{{BarrelsOfCrudeOilNotConsumed}}", Barrel);

		/// <summary>
		/// Shares factor 1 with the base unit TCO2.
		/// </summary>
		public static readonly Unit PeopleReducing = new Unit("PeopleReducing", "{{PeopleReducingEnergyUseBy20}}", 1d);

        public static readonly Unit AcresForest = new Unit("AcresForest", "{{AcresOfForestAbsorbingCarbon}}", AForest);

        public static readonly Unit HectaresForest = new Unit("HectaresForest", "{{HectaresOfForestAbsorbingCarbon}}", HForest);
        public static readonly Unit TonnesWaste = new Unit("TonnesWaste", "{{TonnesOfWasteRecycled}}", TWaste);

        #endregion

        #region Members

		public static readonly IEnumerable<Unit> Units = new[] { KgCO2, TCO2, KTCO2, CarsTrucks, LitresGasoline, BarrelsOil, PeopleReducing, AcresForest, TonnesWaste };

        public static readonly Unit BaseUnit = TCO2;
        /// <summary>
        /// Zero passes no unit, leaving that choice to the Measure constructor.
        /// </summary>
        public static readonly CO2Equivalent Zero = new CO2Equivalent(0d);
        #endregion
    }
}
