using System;
using System.Collections.Generic;

namespace ZenteLor.Physics;

// ReSharper disable once CheckNamespace

/// <summary>
///     Measure for FuelEconomy
/// </summary>
[Measure(Name = "FuelEconomy")]
[System.Runtime.InteropServices.Guid("96D7CB43-11C6-4AEA-B224-5D17FFFB90DE")]
public sealed class FuelEconomy : Measure
{
    /// <summary>
    ///     Constructor for a new instance
    /// </summary>
    /// <param name="value">Value measured in base unit</param>
    public FuelEconomy(double value)
        : base(value)
    {
    }

    /// <summary>
    ///     Constructor for a new instance
    /// </summary>
    /// <param name="value">Value measured</param>
    /// <param name="unit">Unit corresponding to given value</param>
    public FuelEconomy(double value, Unit unit)
        : base(value, unit)
    {
    }

    /// <summary>
    ///     Get this instance, as a value in liter per kilometre
    /// </summary>
    public double ToLPerKm
    {
        get
        {
            return Get(LPerKm);
        }
    }

    /// <summary>
    ///     Get this instance, as a value in liter per 100 kilometres
    /// </summary>
    public double ToLPer100Km
    {
        get
        {
            return Get(LPer100Km);
        }
    }

    /// <summary>
    ///     Get this instance, as a value in miles per US gallon
    /// </summary>
    public double ToMilesPerUsGallon
    {
        get
        {
            return Get(MilesPerUsGallon);
        }
    }

    /// <summary>
    ///     Get this instance, as a value in miles per imperial gallon
    /// </summary>
    public double ToMilesPerImperialGallon
    {
        get
        {
            return Get(MilesPerImperialGallon);
        }
    }

    /// <summary>
    ///     Get this instance, as a value in kilometre per liter
    /// </summary>
    public double ToKmPerL
    {
        get
        {
            return Get(KmPerL);
        }
    }

    /// <summary>
    ///     Returns a string that represents the current object
    ///     The value of the current object, formatted according to the specified formatter info
    ///     and the specified format, followed by its unit's name or symbol, if any
    /// </summary>
    public override string ToString()
    {
        // Reports the base-unit value, L/km, whatever unit the instance was built from.
        return Get() + BaseUnit.Name;
    }

    /// <summary>
    /// Base unit; the factors of the other linear units are multipliers from L/km.
    /// </summary>
    public static readonly Unit LPerKm = new Unit
        (
         "LPerKm",
         "{{xLiterPerKilometer}}",
         1,
         false
        );

    /// <summary>
    /// Linear: 0.08 L/km × 100 = 8 L/100 km.
    /// </summary>
    public static readonly Unit LPer100Km = new Unit
        (
         "LPer100Km",
         "{{xLiterPer100Kilometer}}",
         100.0,
         false
        );

    /// <summary>
    /// Reciprocal unit: the factor is divided by the L/km value, so 0.08 L/km gives 2.352145833 /
    /// 0.08 ≈ 29.4 mpg (US).
    /// </summary>
    public static readonly Unit MilesPerUsGallon = new Unit
        (
         "MilesPerUsGallon",
         "{{xMilesPerUSGallon}}",
         2.352145833,
         true
        );

    /// <summary>
    /// Reciprocal unit: 0.08 L/km gives 2.824809363 / 0.08 ≈ 35.3 mpg (imperial).
    /// </summary>
    public static readonly Unit MilesPerImperialGallon = new Unit
        (
         "MilesPerImperialGallon",
         "{{xMilesPerImperialGallon}}",
         2.824809363,
         true
        );

    /// <summary>
    /// Reciprocal with factor 1, so km/L is exactly 1 / (L/km): 0.08 L/km gives 12.5 km/L.
    /// </summary>
    public static readonly Unit KmPerL = new Unit
        (
         "KmPerL",
         "{{xKilometerPerLiter}}",
         1,
         true
        );

    /// <summary>
    ///     Collection of units available
    /// </summary>
    public static readonly IEnumerable<Unit> Units = new[]
                                                     {
                                                         LPerKm,
                                                         LPer100Km,
                                                         MilesPerUsGallon,
                                                         MilesPerImperialGallon,
                                                         KmPerL
                                                     };

    /// <summary>
    ///     Base unit
    /// </summary>
    public static readonly Unit BaseUnit = LPerKm;

    /// <summary>
    ///     Zero value
    /// </summary>
    public static readonly FuelEconomy Zero = new FuelEconomy(0);

    /// <summary>
    ///     Unit definition for FuelEconomy
    /// </summary>
    public class Unit : Physics.Unit
    {
        /// <summary>
        /// When true, conversions use factor / x in both directions instead of multiplying and
        /// dividing.
        /// </summary>
        private readonly bool _isAlternative;
        private readonly double _factor;
        /// <summary>
        /// A single-precision copy of the factor, made once, so the float overloads stay entirely
        /// in float.
        /// </summary>
        private readonly float _factorF;

        /// <summary>
        /// Derives straight from Physics.Unit and not LinearUnit, because the reciprocal units
        /// cannot be expressed as slope plus intercept.
        /// </summary>
        internal Unit(string name, string caption, double factor, bool isAlternative = false)
            : base(typeof(FuelEconomy), name, caption)
        {
            _isAlternative = isAlternative;
            _factor = factor;
            _factorF = Convert.ToSingle(_factor);
        }

        /// <summary>
        ///     Override operator * with a double
        /// </summary>
        /// <param name="left">Double value</param>
        /// <param name="right">Unit</param>
        /// <returns>Instance of current unit</returns>
        public static FuelEconomy operator *(double left, Unit right)
        {
            return new FuelEconomy(left, right);
        }

        /// <summary>
        ///     Override operator * with a double
        /// </summary>
        /// <param name="left">Unit</param>
        /// <param name="right">Double value</param>
        /// <returns>Instance of current unit</returns>
        public static FuelEconomy operator *(Unit left, double right)
        {
            return new FuelEconomy(right, left);
        }

        /// <summary>
        ///     Override operator * with a float
        /// </summary>
        /// <param name="left">Float value</param>
        /// <param name="right">Unit</param>
        /// <returns>Instance of current unit</returns>
        public static FuelEconomy operator *(float left, Unit right)
        {
            return new FuelEconomy(left, right);
        }

        /// <summary>
        ///     Override operator * with a float
        /// </summary>
        /// <param name="left">Unit</param>
        /// <param name="right">Float value</param>
        /// <returns>Instance of current unit</returns>
        public static FuelEconomy operator *(Unit left, float right)
        {
            return new FuelEconomy(right, left);
        }

        /// <summary>
        ///     Converts value from base unit to current unit
        /// </summary>
        /// <param name="x">Value to convert</param>
        /// <returns>Converted value</returns>
        public override double FromBaseUnit(double x)
        {
            // The reciprocal maps to itself, so this expression is identical to the one in
            // ToBaseUnit.
            if (_isAlternative)
            {
                // Zero is mapped to zero rather than dividing to infinity; zero therefore means
                // "no value" in every unit.
                if (x == 0)
                {
                    return 0;
                }
                    
                return _factor / x;
            }

            // For a linear unit, the base value multiplied by the factor gives the value in this
            // unit.
            return x * _factor;
        }

        /// <summary>
        ///     Converts value from base unit to current unit
        /// </summary>
        /// <param name="x">Value to convert</param>
        /// <returns>Converted value</returns>
        public override float FromBaseUnit(float x)
        {
            if (_isAlternative)
            {
                if (x == 0)
                {
                    return 0f;
                }

                return _factorF / x;
            }

            return x * _factorF;
        }

        /// <summary>
        ///     Converts value on a measure type from another unit to current unit
        /// </summary>
        /// <param name="x">Value to convert</param>
        /// <param name="unit">Unit that is currently associated to value to convert</param>
        /// <returns>Converted value</returns>
        public override double ConvertFrom(double x, Physics.Unit unit)
        {
            // Always goes through the base unit, so converting mpg to L/100 km takes two steps:
            // reciprocal, then multiply.
            return FromBaseUnit(unit.ToBaseUnit(x));
        }

        /// <summary>
        ///     Converts value on a measure type from another unit to current unit
        /// </summary>
        /// <param name="x">Value to convert</param>
        /// <param name="unit">Unit that is currently associated to value to convert</param>
        /// <returns>Converted value</returns>
        public override float ConvertFrom(float x, Physics.Unit unit)
        {
            return FromBaseUnit(unit.ToBaseUnit(x));
        }

        /// <summary>
        ///     Converts value from current unit to base unit
        /// </summary>
        /// <param name="x">Value to convert</param>
        /// <returns>Converted value</returns>
        public override double ToBaseUnit(double x)
        {
            // The reciprocal is its own inverse: 29.4 mpg (US) gives 2.352145833 / 29.4 ≈ 0.08
            // L/km.
            if (_isAlternative)
            {
                // Same zero rule as FromBaseUnit, so a zero in either direction round-trips to
                // zero.
                if (x == 0)
                {
                    return 0;
                }
                    
                return _factor / x;
            }

            // The inverse of FromBaseUnit: 8 L/100 km / 100 = 0.08 L/km.
            return x / _factor;
        }

        /// <summary>
        ///     Converts value from current unit to base unit
        /// </summary>
        /// <param name="x">Value to convert</param>
        /// <returns>Converted value</returns>
        public override float ToBaseUnit(float x)
        {
            if (_isAlternative)
            {
                if (x == 0)
                {
                    return 0f;
                }

                return _factorF / x;
            }
            return x / _factorF;
        }
    }
}
