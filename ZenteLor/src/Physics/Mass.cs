using System;
using System.Collections.Generic;

namespace ZenteLor.Physics;

// ReSharper disable once CheckNamespace

/// <summary>
///     Measure for Mass
/// </summary>
[Measure(Name = "Mass")]
[System.Runtime.InteropServices.Guid("BE59BA23-3692-4E01-ABB3-FDC397BB92F1")]
public sealed class Mass : Measure
{
    /// <summary>
    ///     Constructor for a new instance
    /// </summary>
    /// <param name="value">Value measured in base unit</param>
    public Mass(double value)
        : base(value)
    {
    }

    /// <summary>
    ///     Constructor for a new instance
    /// </summary>
    /// <param name="value">Value measured</param>
    /// <param name="unit">Unit corresponding to given value</param>
    public Mass(double value, Unit unit)
        : base(value, unit)
    {
    }

    /// <summary>
    ///     Get this instance, as a value in Kilogram
    /// </summary>
    public double ToKilograms
    {
        get
        {
            return Get(Kilogram);
        }
    }

    /// <summary>
    ///     Get this instance, as a value in Pound
    /// </summary>
    public double ToPounds
    {
        get
        {
            return Get(Pound);
        }
    }

    /// <summary>
    ///     Get this instance, as a value in Thousand Pound
    /// </summary>
    public double ToThousandPounds
    {
        get
        {
            return Get(ThousandPound);
        }
    }

    /// <summary>
    ///     Get this instance, as a value in Ton
    /// </summary>
    public double ToTons
    {
        get
        {
            return Get(Ton);
        }
    }

    /// <summary>
    ///     Get this instance, as a value in Us Ton
    /// </summary>
    public double ToTonsUS
    {
        get
        {
            return Get(TonUS);
        }
    }

    /// <summary>
    ///     Get this instance, as a value in CO2 Ton
    /// </summary>
    public double ToTonsCO2
    {
        get
        {
            return Get(TonCO2);
        }
    }

    /// <summary>
    ///     Returns a string that represents the current object
    ///     The value of the current object, formatted according to the specified formatter info
    ///     and the specified format, followed by its unit's name or symbol, if any
    /// </summary>
    public override string ToString()
    {
        return Get() + BaseUnit.Name;
    }

    public static Density operator /(Mass left, Volume right)
    {
        // Both operands are read in base units, so the quotient is in kg/m³.
        return new Density(left.ToKilograms / right.ToCubicMeters, Density.Kgm3);
    }

    public static Mass operator *(Mass left, double right)
    {
        // Scales through kilograms, so the result keeps the magnitude whatever the source unit.
        return new Mass(left.ToKilograms * right, Kilogram);
    }

    public static Mass operator *(double left, Mass right)
    {
        return new Mass(left * right.ToKilograms, Kilogram);
    }

    public static Volume operator /(Mass left, Density right)
    {
        // Uses the one-argument constructor, so the quotient is taken as already in the volume
        // base unit, expected to be m³.
        return new Volume(left.ToKilograms / right.ToKgm3);
    }

    public static Mass operator +(Mass left, Mass right)
    {
        // Both operands are converted to kilograms, so a Mass in pounds plus one in tonnes adds
        // correctly.
        return (left.ToKilograms + right.ToKilograms) * Kilogram;
    }
        
    public static Mass operator -(Mass left, Mass right)
    {
        return (left.ToKilograms - right.ToKilograms) * Kilogram;
    }

    // ReSharper disable once IntDivisionByZero
    public static Mass operator /(Mass left, int right)
    {
        // Integer zero divides a double, giving infinity or NaN rather than throwing.
        return (left.ToKilograms / right) * Kilogram;
    }

    /// <summary>
    /// The first argument is the symbol and the second the name, the reverse of Length's order.
    /// </summary>
    public static readonly Unit Kilogram = new Unit
        (
         "kg",
         "Kilogram",
         "{{xKilogramSymbol}}",
         1
        );

    /// <summary>
    /// 1 kg ≈ 2.204623 lb.
    /// </summary>
    public static readonly Unit Pound = new Unit
        (
         "lb",
         "pound",
         "{{xPoundSymbol}}",
         2.2046229999999999
        );

    /// <summary>
    /// Pound factor / 1000: 1000 kg ≈ 2.2046 Mlb.
    /// </summary>
    public static readonly Unit ThousandPound = new Unit
        (
         "Mlb",
         "Mlb",
         "{{xThousandPoundSymbol}}",
         0.0022046229999999999
        );

    public static readonly Unit Ton = new Unit
        (
         "Ton",
         "ton",
         "{{xTonneSymbol}}",
         0.001
        );

    public static readonly Unit TonUS = new Unit
        (
         "TonUS",
         "tonUS",
         "{{xTonUSSymbol}}",
         0.0011023099999999999
        );

    /// <summary>
    /// Same factor as Ton; it differs only in name and caption.
    /// </summary>
    public static readonly Unit TonCO2 = new Unit
        (
         "TonCO2",
         "TonCO2",
         "{{xTonneCO2Symbol}}",
         0.001
        );

    /// <summary>
    ///     Collection of units available
    /// </summary>
    public static readonly IEnumerable<Unit> Units = new[]
                                                     {
                                                         Kilogram,
                                                         Pound,
                                                         ThousandPound,
                                                         Ton,
                                                         TonUS,
                                                         TonCO2
                                                     };

    /// <summary>
    ///     Base unit
    /// </summary>
    public static readonly Unit BaseUnit = Kilogram;

    /// <summary>
    ///     Zero value
    /// </summary>
    public static readonly Mass Zero = 0.0 * Kilogram;

    public class Unit : LinearUnit
    {
        /// <summary>
        /// The symbol is not forwarded; only name, caption and factor reach LinearUnit.
        /// </summary>
        internal Unit(string symbol, string name, string caption, double factor)
            : base(typeof(Mass), name, caption, factor)
        {
        }

        /// <summary>
        ///     From value
        /// </summary>
        /// <param name="left">The factor</param>
        /// <param name="right">The unit to be affected</param>
        public static Mass operator *(double left, Unit right)
        {
            return new Mass(left, right);
        }

        /// <summary>
        ///     From value
        /// </summary>
        /// <param name="left">The unit to be affected</param>
        /// <param name="right">The factor</param>
        public static Mass operator *(Unit left, double right)
        {
            return new Mass(right, left);
        }
    }
}
