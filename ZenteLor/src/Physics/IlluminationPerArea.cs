using System.Collections.Generic;

namespace ZenteLor.Physics;

// ReSharper disable once CheckNamespace

/// <summary>
///     Measure for IlluminationPerArea
/// </summary>
[Measure(Name = "Illumination")]
[System.Runtime.InteropServices.Guid("6E03C0B8-69FA-4BC5-82A4-4F12BC09103F")]
public sealed class IlluminationPerArea : Measure
{
    /// <summary>
    ///     Constructor for a new instance
    /// </summary>
    /// <param name="value">Value measured in base unit</param>
    public IlluminationPerArea(double value)
        : base(value)
    {
    }

    /// <summary>
    ///     Constructor for a new instance
    /// </summary>
    /// <param name="value">Value measured</param>
    /// <param name="unit">Unit corresponding to given value</param>
    public IlluminationPerArea(double value, Unit unit)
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

    /// <summary>
    /// The only unit, so every value of this measure is in lumens.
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
    public static readonly IlluminationPerArea Zero = new IlluminationPerArea(0);

    /// <summary>
    /// Internal: Lumen is the only unit of this measure.
    /// </summary>
    public class Unit : LinearUnit
    {
        internal Unit(string name, string caption, double factor)
            : base(typeof(IlluminationPerArea), name, caption, factor)
        {
        }

        /// <summary>
        ///     From value
        /// </summary>
        /// <param name="left">The factor</param>
        /// <param name="right">The unit to be affected</param>
        public static IlluminationPerArea operator *(double left, Unit right)
        {
            // Reads the value as expressed in the right-hand unit.
            return new IlluminationPerArea(left, right);
        }

        /// <summary>
        ///     From value
        /// </summary>
        /// <param name="left">The unit to be affected</param>
        /// <param name="right">The factor</param>
        public static IlluminationPerArea operator *(Unit left, double right)
        {
            return new IlluminationPerArea(right, left);
        }
    }
}
