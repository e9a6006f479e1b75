using System;
using System.Collections.Generic;

namespace ZenteLor.Physics;

// ReSharper disable once CheckNamespace

/// <summary>
///     Measure for LuminousFlux
/// </summary>
[Measure(Name = "LuminousFlux")]
[System.Runtime.InteropServices.Guid("77971624-F498-40DE-91F7-7E18CA8E4FEA")]
public sealed class LuminousFlux : Measure
{
    /// <summary>
    ///     Constructor for a new instance
    /// </summary>
    /// <param name="value">Value measured in base unit</param>
    public LuminousFlux(double value)
        : base(value)
    {
    }

    /// <summary>
    ///     Constructor for a new instance
    /// </summary>
    /// <param name="value">Value measured</param>
    /// <param name="unit">Unit corresponding to given value</param>
    public LuminousFlux(double value, Unit unit)
        : base(value, unit)
    {
    }

    /// <summary>
    ///     Get this instance, as a value in Lumen
    /// </summary>
    public double ToLumen
    {
        get
        {
            return Get(Lumen);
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

    public static Illumination operator /(LuminousFlux left, Area right)
    {
        // Both operands are read in base units, so the quotient is in lux: 900 lm / 3 m² = 300
        // lux.
        return new Illumination(left.ToLumen / right.ToSquareMeters, Illumination.Lux);
    }

    /// <summary>
    /// The only unit: every LuminousFlux is in lumens.
    /// </summary>
    public static readonly Unit Lumen = new Unit
        (
         "Lumen",
         "{{lm}}",
         1
        );

    /// <summary>
    ///     Collection of units available
    /// </summary>
    public static readonly IEnumerable<Unit> Units = new[]
                                                     {
                                                         Lumen
                                                     };

    /// <summary>
    ///     Base unit
    /// </summary>
    public static readonly Unit BaseUnit = Lumen;

    /// <summary>
    ///     Zero value
    /// </summary>
    public static readonly LuminousFlux Zero = new LuminousFlux
        (
         0,
         Lumen
        );

    public class Unit : LinearUnit
    {
        internal Unit(string name, string caption, double factor)
            : base(typeof(LuminousFlux), name, caption, factor)
        {
        }

        /// <summary>
        ///     From value
        /// </summary>
        /// <param name="left">The factor</param>
        /// <param name="right">The unit to be affected</param>
        public static LuminousFlux operator *(double left, Unit right)
        {
            return new LuminousFlux(left, right);
        }

        /// <summary>
        ///     From value
        /// </summary>
        /// <param name="left">The unit to be affected</param>
        /// <param name="right">The factor</param>
        public static LuminousFlux operator *(Unit left, double right)
        {
            return new LuminousFlux(right, left);
        }
    }
}
