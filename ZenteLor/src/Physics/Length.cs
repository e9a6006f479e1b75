using System.Collections.Generic;

namespace ZenteLor.Physics;

// ReSharper disable once CheckNamespace

/// <summary>
///     Measure for Length
/// </summary>
[Measure(Name = "Length")]
[System.Runtime.InteropServices.Guid("86480B67-8960-4007-ACF0-D0C2477EC41B")]
public sealed class Length : Measure
{
    /// <summary>
    ///     The Kilometer unit of measure
    /// </summary>
    // ReSharper disable once InconsistentNaming
    public const string KILOMETER = "Kilometer";

    /// <summary>
    ///     Constructor for a new instance
    /// </summary>
    /// <param name="value">Value measured in base unit</param>
    public Length(double value)
        : base(value)
    {
    }

    /// <summary>
    ///     Constructor for a new instance
    /// </summary>
    /// <param name="value">Value measured</param>
    /// <param name="unit">Unit corresponding to given value</param>
    public Length(double value, Unit unit)
        : base(value, unit)
    {
    }

    /// <summary>
    ///     Get this instance, as a value in Meter
    /// </summary>
    public double ToMeters
    {
        get
        {
            return Get(Meter);
        }
    }

    /// <summary>
    ///     Get this instance, as a value in Kilometer
    /// </summary>
    public double ToKilometers
    {
        get
        {
            return Get(Kilometer);
        }
    }

    /// <summary>
    ///     Get this instance, as a value in Centimeter
    /// </summary>
    public double ToCentimeters
    {
        get
        {
            return Get(Centimeter);
        }
    }

    /// <summary>
    ///     Get this instance, as a value in Millimeter
    /// </summary>
    public double ToMillimeters
    {
        get
        {
            return Get(Millimeter);
        }
    }

    /// <summary>
    ///     Get this instance, as a value in Inch
    /// </summary>
    public double ToInches
    {
        get
        {
            return Get(Inch);
        }
    }

    /// <summary>
    ///     Get this instance, as a value in Feet
    /// </summary>
    public double ToFeet
    {
        get
        {
            return Get(Feet);
        }
    }

    /// <summary>
    ///     Get this instance, as a value in Yard
    /// </summary>
    public double ToYards
    {
        get
        {
            return Get(Yard);
        }
    }

    /// <summary>
    ///     Get this instance, as a value in Mile
    /// </summary>
    public double ToMiles
    {
        get
        {
            return Get(Mile);
        }
    }

    /// <summary>
    ///     Get this instance, as a value in Point
    /// </summary>
    public double ToPoints
    {
        get
        {
            return Get(Point);
        }
    }

    /// <summary>
    ///     Get this instance, as a value in Pica
    /// </summary>
    public double ToPicas
    {
        get
        {
            return Get(Pica);
        }
    }

    /// <summary>
    ///     Overload operateur *
    /// </summary>
    public static Area operator *(Length left, Length right)
    {
        // Get() with no argument returns the stored value, assumed here to be in metres, so the
        // product is labelled m²: 2 m × 3 m = 6 m².
        return new Area(left.Get() * right.Get(), Area.SquareMeter);
    }

    /// <summary>
    ///     Overload operateur +
    /// </summary>
    public static Length operator +(Length left, Length right)
    {
        // Adds in metres: 1 km + 500 m = 1500 m.
        return (left.ToMeters + right.ToMeters) * Meter;
    }

    public static readonly Unit Meter = new Unit
        (
         "Meter",
         "m",
         "{{xMetreSymbol}}",
         1
        );

    /// <summary>
    /// Factors are that many of the unit per metre: 1500 m × 0.001 = 1.5 km.
    /// </summary>
    public static readonly Unit Kilometer = new Unit
        (
         "Kilometer",
         "km",
         "{{xKilometreSymbol}}",
         0.001
        );

    public static readonly Unit Centimeter = new Unit
        (
         "Centimeter",
         "cm",
         "{{xCentimeterSymbol}}",
         100.0
        );

    public static readonly Unit Millimeter = new Unit
        (
         "Millimeter",
         "mm",
         "{{xMillimetreSymbol}}",
         1000
        );

    /// <summary>
    /// 1 / 0.0254, so 1 m ≈ 39.37 in.
    /// </summary>
    public static readonly Unit Inch = new Unit
        (
         "Inch",
         "in",
         "{{xInchSymbol}}",
         39.370078740157481
        );

    public static readonly Unit Feet = new Unit
        (
         "Feet",
         "ft",
         "{{xFeetSymbol}}",
         3.2808398950131232
        );

    public static readonly Unit Yard = new Unit
        (
         "Yard",
         "yd",
         "{{xYardSymbol}}",
         1.093613298337708
        );

    public static readonly Unit Mile = new Unit
        (
         "Mile",
         "mi",
         "{{xMileSymbol}}",
         0.00062137119223733403
        );

    /// <summary>
    /// 6 picas per inch: 39.37 × 6 ≈ 236.22.
    /// </summary>
    public static readonly Unit Pica = new Unit
        (
         "Pica",
         "pc",
         "{{xPicaSymbol}}",
         236.22047244094489
        );

    /// <summary>
    /// 12 points per pica, 72 per inch: 39.37 × 72 ≈ 2834.65.
    /// </summary>
    public static readonly Unit Point = new Unit
        (
         "Point",
         "pt",
         "{{xPointSymbol}}",
         2834.6456692913386
        );

    /// <summary>
    ///     Collection of units available
    /// </summary>
    public static readonly IEnumerable<Unit> Units = new[]
                                                     {
                                                         Meter,
                                                         Kilometer,
                                                         Centimeter,
                                                         Millimeter,
                                                         Inch,
                                                         Feet,
                                                         Yard,
                                                         Mile,
                                                         Pica,
                                                         Point
                                                     };

    /// <summary>
    ///     Zero value
    /// </summary>
    public static readonly Length Zero = new Length
        (
         0,
         Meter
        );

    /// <summary>
    /// Stored in the base unit, metres; converting to a unit with factor above 1 overflows to
    /// infinity.
    /// </summary>
    public static readonly Length MaxValue = new Length(double.MaxValue);

    public static readonly Length MinValue = new Length(double.MinValue);

    public class Unit : LinearUnit
    {
        /// <summary>
        /// The symbol argument is accepted but not passed to the base class.
        /// </summary>
        internal Unit(string name, string symbol, string caption, double factor)
            : base(typeof(Length), name, caption, factor)
        {
        }

        /// <summary>
        ///     From value
        /// </summary>
        /// <param name="left">The factor</param>
        /// <param name="right">The unit to be affected</param>
        public static Length operator *(double left, Unit right)
        {
            return new Length(left, right);
        }

        /// <summary>
        ///     From value
        /// </summary>
        /// <param name="left">The unit to be affected</param>
        /// <param name="right">The factor</param>
        public static Length operator *(Unit left, double right)
        {
            return new Length(right, left);
        }

        /// <summary>
        ///     From value
        /// </summary>
        /// <param name="left">The factor</param>
        /// <param name="right">The unit to be affected</param>
        public static Length operator *(double? left, Unit right)
        {
            // A null amount gives a null Length instead of throwing.
            if (left == null)
            {
                return null;
            }

            // Delegates to the non-nullable overload, so the value is read in the given unit.
            return left.Value * right;
        }

        /// <summary>
        ///     From value
        /// </summary>
        /// <param name="left">The unit to be affected</param>
        /// <param name="right">The factor</param>
        public static Length operator *(Unit left, double? right)
        {
            if (right == null)
            {
                return null;
            }

            // Same null rule as the other nullable overload, with the operands swapped.
            return right.Value * left;
        }
    }
}
