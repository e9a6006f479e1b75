/*
 * Holds a heat or cooling load per unit floor area, with watts per square metre as the reference
 * unit. Each getter calls Get with one of the predefined units. Three of the units scale linearly
 * through the LinearUnit base. The square-feet-per-ton unit is inverse: its conversions divide the
 * factor by the value. Sum and difference convert both operands to W/m² first, so mixed units can
 * be combined.
 */
using System;
using System.Collections.Generic;

namespace ZenteLor.Physics
{
    /// <summary>
    /// Represents quantity of heat or cooling per unit area of conditioned space.
    /// </summary>
    [Measure(Name = "BuildingEnergyLoad")]
    [System.Runtime.InteropServices.Guid("46F043E3-8B8C-42C5-9190-102956F2CDBE")]
    public sealed class BuildingEnergyLoad : Measure
    {
        #region Construction
        /// <summary>
        /// Passes a null unit to the base.
        /// </summary>
        public BuildingEnergyLoad(double value)
            : base(value, null)
        {
        }

        public BuildingEnergyLoad(double value, Unit unit)
            : base(value, unit)
        {
        }
        #endregion

        #region Gets
        public double ToWattPerSquareMeter
        {
            get { return Get(WattPerSquareMeter); }
        }

        public double ToBtuPerHourPerSquareFeet
        {
            get { return Get(BtuPerHourPerSquareFeet); }
        }

        /// <summary>
        /// Goes through the inverse unit: 4 W/m² reads as 37855.09 / 4 = 9463.77 ft² per ton.
        /// </summary>
        public double ToSquareFeetPerRt
        {
            get { return Get(SquareFeetPerRt); }
        }

        /// <summary>
        /// 100 W/m² reads as 2.64 tons per 1000 ft².
        /// </summary>
        public double ToRtPerThousandSquareFeet
        {
            get { return Get(RtPerThousandSquareFeet); }
        }


        #endregion

        #region Operators

        /// <summary>
        /// The result is computed in W/m² and returned in that unit.
        /// </summary>
        public static BuildingEnergyLoad operator +(BuildingEnergyLoad left, BuildingEnergyLoad right)
        {
            return new BuildingEnergyLoad(left.ToWattPerSquareMeter + right.ToWattPerSquareMeter, WattPerSquareMeter);
        }

        public static BuildingEnergyLoad operator -(BuildingEnergyLoad left, BuildingEnergyLoad right)
        {
            // The difference can be negative: 3 W/m² minus 5 W/m² gives −2 W/m².
            return new BuildingEnergyLoad(left.ToWattPerSquareMeter - right.ToWattPerSquareMeter, WattPerSquareMeter);
        }
        #endregion

        #region Unit definition

        public class Unit : LinearUnit
        {
            /// <summary>
            /// Chooses between the base's linear conversion and the reciprocal formula in every
            /// override below.
            /// </summary>
            private readonly bool _isInverse;
            /// <summary>
            /// The raw factor is kept here because the reciprocal formula needs it.
            /// </summary>
            private readonly double _factor;

            /// <summary>
            /// An inverse unit (area per load) converts by factor / x in both directions.
            /// </summary>
            internal Unit(string name, string caption, double factor, bool isInverse = false)
                : base(typeof(BuildingEnergyLoad), name, caption, factor, 0)
            {
                _isInverse = isInverse;
                _factor = factor;
            }

            /// <summary>
            /// factor / x is its own inverse, so the same formula serves both directions: 75710.18
            /// ft²/RT becomes 0.5 W/m², and 0.5 W/m² becomes 75710.18 again. A zero value divides
            /// to infinity.
            /// </summary>
            public override double FromBaseUnit(double x) => _isInverse ? _factor / x : base.FromBaseUnit(x);
            /// <summary>
            /// The float overloads divide in double precision and then cast the result to float.
            /// </summary>
            public override float FromBaseUnit(float x) => _isInverse ? (float)(_factor / x) : base.FromBaseUnit(x);
            public override double ToBaseUnit(double x) => _isInverse ? _factor / x : base.ToBaseUnit(x);
            public override float ToBaseUnit(float x) => _isInverse ? (float)(_factor / x) : base.ToBaseUnit(x);

            /// <summary>
            /// 5 * WattPerSquareMeter gives a load of 5 W/m².
            /// </summary>
            public static BuildingEnergyLoad operator *(double left, Unit right)
            {
                return new BuildingEnergyLoad(left, right);
            }

            /// <summary>
            /// The operands are swapped into the constructor's value-first order.
            /// </summary>
            public static BuildingEnergyLoad operator *(Unit left, double right)
            {
                return new BuildingEnergyLoad(right, left);
            }
        }

        #endregion

		#region Pre-defined units of measure

		public static readonly Unit WattPerSquareMeter = new Unit("WattPerSquareMeter", "{{xWattPerSquareMetreSymbol}}", 1);

		/// <summary>
		/// 1 W/m² = 0.317 Btu/h·ft², so 10 W/m² reads as 3.17.
		/// </summary>
		public static readonly Unit BtuPerHourPerSquareFeet = new Unit("BtuPerHourPerSquareFeet", "{{xBtuPerHourPerSquareFeetSymbol}}", 0.31699833100000);

		/// <summary>
		/// An inverse measure (area per load): 1 W/m² is 37855 ft² per refrigeration ton, 2 W/m² half of it.
		/// </summary>
		public static readonly Unit SquareFeetPerRt = new Unit("SquareFeetPerRt", "{{xCubicFeetPerRtSymbol}}", 37855.08894000000000000000, true);

		/// <summary>
		/// 1 W/m² = 0.0264 refrigeration tons per 1000 ft².
		/// </summary>
		public static readonly Unit RtPerThousandSquareFeet = new Unit("RtPerThousandSquareFeet", "{{xRtPerThousandSquareFeetSymbol}}", 0.02641652800000);

		#endregion

        #region Members

		/// <summary>
		/// Lists the four predefined units in declaration order. A unit declared above appears here
		/// only if it is added to this array.
		/// </summary>
		public static readonly IEnumerable<Unit> Units = new[] { WattPerSquareMeter, BtuPerHourPerSquareFeet, SquareFeetPerRt, RtPerThousandSquareFeet};

        #endregion
    }
}
