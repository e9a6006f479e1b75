using System;
using System.Collections.Generic;

namespace ZenteLor.Physics;

// ReSharper disable once CheckNamespace

/// <summary>
///     Measure for Illumination
/// </summary>
[Measure(Name = "Illumination")]
[System.Runtime.InteropServices.Guid("9BE62D5A-D298-4898-AF82-77498706ACAB")]
public sealed class Illumination : Measure
{
    /// <summary>
    ///     Constructor for a new instance
    /// </summary>
    /// <param name="value">Value measured in base unit</param>
    public Illumination(double value)
        : base(value)
    {
    }

    /// <summary>
    ///     Constructor for a new instance
    /// </summary>
    /// <param name="value">Value measured</param>
    /// <param name="unit">Unit corresponding to given value</param>
    public Illumination(double value, Unit unit)
        : base(value, unit)
    {
    }

    /// <summary>
    ///     Get this instance, as a value in Lux
    /// </summary>
    public double ToLux
    {
        get
        {
            return Get(Lux);
        }
    }

    /// <summary>
    ///     Get this instance, as a value in Foot candle
    /// </summary>
    public double ToFootCandle
    {
        get
        {
            return Get(FootCandle);
        }
    }

    /// <summary>
    ///     Returns a string that represents the current object
    ///     The value of the current object, formatted according to the specified formatter info
    ///     and the specified format, followed by its unit's name or symbol, if any
    /// </summary>
    public override string ToString()
    {
        // Always reported in lux, the base unit.
        return Get() + BaseUnit.Name;
    }

    public static readonly Unit Lux = new Unit
        (
         "Lux",
         "{{Lux}}",
         1
        );

    /// <summary>
    /// Linear: 100 lux × 0.092903040144 ≈ 9.29 foot-candles.
    /// </summary>
    public static readonly Unit FootCandle = new Unit
        (
         "FootCandle",
         "{{FootCandle}}",
         0.092903040144
        );

    /// <summary>
    ///     Collection of units available
    /// </summary>
    public static readonly IEnumerable<Unit> Units = new[]
                                                     {
                                                         Lux,
                                                         FootCandle
                                                     };

    /// <summary>
    ///     Base unit
    /// </summary>
    public static readonly Unit BaseUnit = Lux;

    /// <summary>
    ///     Zero value
    /// </summary>
    public static readonly Illumination Zero = new Illumination(0);

    public class Unit : LinearUnit
    {
        /// <summary>
        /// Internal, so only the two units declared here exist.
        /// </summary>
        internal Unit(string name, string caption, double factor)
            : base(typeof(Illumination), name, caption, factor)
        {
        }

        /// <summary>
        ///     From value
        /// </summary>
        /// <param name="left">The factor</param>
        /// <param name="right">The unit to be affected</param>
        public static Illumination operator *(double left, Unit right)
        {
            return new Illumination(left, right);
        }

        /// <summary>
        ///     From value
        /// </summary>
        /// <param name="left">The unit to be affected</param>
        /// <param name="right">The factor</param>
        public static Illumination operator *(Unit left, double right)
        {
            return new Illumination(right, left);
        }
    }
}

/// <summary>
///     Extension methods for IlluminationEfficiency
/// </summary>
public static class IlluminationEfficiencyExtensionMethods
{
    /// <summary>
    /// Yields null when either operand is null instead of throwing.
    /// </summary>
    public static LuminousFlux MultiplyBy(this IlluminationEfficiency left, Power right)
    {
        if (left == null || right == null)
        {
            return null;
        }

        // Both operands are read in lm/W and W, so the product is already in lumens: 15 lm/W × 60
        // W = 900 lm.
        return new LuminousFlux(left.ToLumPerWatt * right.ToWatts, LuminousFlux.Lumen);
    }
}
