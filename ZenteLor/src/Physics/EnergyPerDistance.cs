/*
 * Measures energy used per distance, with kWh per km as the base unit. Unlike the linear units
 * elsewhere, its Unit converts in up to three steps: a kilometre-to-mile switch, an energy factor
 * and a per-100 scale, each switched on by flags set at construction. ToBaseUnit applies them one
 * way and FromBaseUnit undoes them in reverse order. ConvertFrom joins the two so that any unit
 * converts through kWh/km. The double and float paths mirror each other with their own constants.
 */
using System;
using System.Collections.Generic;

namespace ZenteLor.Physics
{
    [Measure(Name = "EnergyPerDistance")]
    [System.Runtime.InteropServices.GuidAttribute("9F44C127-643B-4911-A45E-9C213976C0C3")]
    public class EnergyPerDistance : Measure
    {
        /// <summary>
        /// Both flags are off and the factor is 1, so its conversions return the input unchanged,
        /// which is why it serves as BaseUnit.
        /// </summary>
        public static readonly Unit kWhPerKm = new Unit("kWhPerKm", "{{xKwhPerKilometer}}", 1.0, false, false); // losing precision, okay?
        public static readonly Unit kWhPer100Km = new Unit("kWhPer100Km", "{{xKwhPer100Kilometers}}", 1.0, true, false);  // losing precision, okay?
        public static readonly Unit kWhPer100Miles = new Unit("kWhPer100Miles", "{{xKwhPer100Miles}}", 1.0, true, true);  // losing precision, okay?
        /// <summary>
        /// 3.6 MJ make one kWh, so the factor turns kWh into MJ: 20 kWh/100 km reads as 72 MJ/100
        /// km.
        /// </summary>
        public static readonly Unit MJPer100Km = new Unit("MJPer100Km", "{{xMJPer100Kilometers}}", 3.6, true, false);  // losing precision, okay?
        public static readonly Unit MJPer100Miles = new Unit("MJPer100Miles", "{{xMJPer100Miles}}", 3.6, true, true);  // losing precision, okay?

        /// <summary>
        /// Miles per kilometre; the float copy holds the same value rounded to single precision for
        /// the float overloads.
        /// </summary>
        private const double MILES_FACTOR = 0.62137119;
        private const float MILES_FACTOR_FLOAT = 0.6213712f;

        public class Unit : ZenteLor.Physics.Unit
        {
            private readonly bool _hasMiles;
            private readonly bool _hasFactorOfHundred;
            private readonly double _factor;
            private readonly float _factorF;

            internal Unit(string name, string caption, double factor, bool hasFactorOfHundred = false, bool hasMiles = false)
                : base(typeof(EnergyPerDistance), name, caption)
            {
                _hasMiles = hasMiles;
                _hasFactorOfHundred = hasFactorOfHundred;
                _factor = factor;
                // Converted once here so that the float overloads do not convert the factor on
                // every call.
                _factorF = Convert.ToSingle(_factor);
            }

            public static EnergyPerDistance operator *(double left, Unit right)
            {
                return new EnergyPerDistance(left, right);
            }

            public static EnergyPerDistance operator *(Unit left, double right)
            {
                return new EnergyPerDistance(right, left);
            }

            /// <summary>
            /// From kWh/km to this unit: divide by miles per km to get a per-mile figure, apply the
            /// energy factor, then multiply by 100. For kWhPer100Miles, 0.2 kWh/km becomes 0.2 /
            /// 0.62137119 ≈ 0.3219, then about 32.19.
            /// </summary>
            public override double FromBaseUnit(double x)
            {
                var result = x;

                if (_hasMiles)
                {
                    result /= MILES_FACTOR;
                }
                
                result *= _factor;

                if (_hasFactorOfHundred)
                {
                    result *= 100;
                }

                return result;
            }

            public override float FromBaseUnit(float x)
            {
                var result = x;

                if (_hasMiles)
                {
                    result /= MILES_FACTOR_FLOAT;
                }

                result *= _factorF;

                if (_hasFactorOfHundred)
                {
                    result *= 100;
                }

                return result;
            }

            /// <summary>
            /// Goes through kWh/km: the source unit's ToBaseUnit, then this unit's FromBaseUnit, so
            /// the source can be any Unit that implements ToBaseUnit.
            /// </summary>
            public override double ConvertFrom(double x, ZenteLor.Physics.Unit unit)
            {
                return FromBaseUnit(unit.ToBaseUnit(x));
            }

            public override float ConvertFrom(float x, ZenteLor.Physics.Unit unit)
            {
                return FromBaseUnit(unit.ToBaseUnit(x));
            }

            /// <summary>
            /// Reverse of FromBaseUnit: 20 kWh/100 mi becomes 20 × 0.62137119 ≈ 12.43, divided by 1
            /// and then by 100, giving about 0.1243 kWh/km.
            /// </summary>
            public override double ToBaseUnit(double x)
            {
                var result = x;

                if(_hasMiles)
                {
                    result *= MILES_FACTOR;
                }

                result /= _factor;

                if(_hasFactorOfHundred)
                {
                    result /= 100.0;
                }

                return result;
            }

            /// <summary>
            /// Same steps in single precision, so results can differ slightly from the double
            /// overload in the last digits.
            /// </summary>
            public override float ToBaseUnit(float x)
            {
                var result = x;

                if (_hasMiles)
                {
                    result *= MILES_FACTOR_FLOAT;
                }

                result /= _factorF;

                if (_hasFactorOfHundred)
                {
                    result /= 100f;
                }

                return result;
            }
        }

        //predefined units
        public static readonly IEnumerable<Unit> Units = new Unit[] { kWhPerKm, kWhPer100Km, kWhPer100Miles, MJPer100Km, MJPer100Miles };

        public static readonly Unit BaseUnit = kWhPerKm;

        public static readonly EnergyPerDistance Zero = new EnergyPerDistance(0);

        public EnergyPerDistance(double value)
            : base(value)
        {
            // no unit
        }

        public EnergyPerDistance(double value, Unit unit)
            : base(value, unit)
        {
        }

        public double TokWhPer100Km
        {
            get { return Get(kWhPer100Km); }
        }

        public double TokWhPer100Miles
        {
            get { return Get(kWhPer100Miles); }
        }

        public double ToMJPer100Km
        {
            get { return Get(MJPer100Km); }
        }

        public double ToMJPer100Miles
        {
            get { return Get(MJPer100Miles); }
        }

        /// <summary>
        /// Appends BaseUnit.Name ("kWhPerKm") directly after the number from Get(), with no space.
        /// </summary>
        public override string ToString()
        {
            return Get().ToString() + BaseUnit.Name;
        }
    }
}
