using System.Collections.Generic;

namespace ZenteLor.Physics;

// ReSharper disable once CheckNamespace

/// <summary>
///     Measure for IlluminationEfficiency
/// </summary>
[Measure(Name = "IlluminationEfficiency")]
[System.Runtime.InteropServices.Guid("2751A9AF-C776-428D-820E-ED492AF665A4")]
public sealed class IlluminationEfficiency : Measure
{
    /// <summary>
    ///     Constructor for a new instance
    /// </summary>
    /// <param name="value">Value measured in base unit</param>
    public IlluminationEfficiency(double value)
        : base(value)
    {
    }

    /// <summary>
    ///     Constructor for a new instance
    /// </summary>
    /// <param name="value">Value measured</param>
    /// <param name="unit">Unit corresponding to given value</param>
    public IlluminationEfficiency(double value, Unit unit)
        : base(value, unit)
    {
    }

    /// <summary>
    ///     Get this instance, as a value in Lum per watt
    /// </summary>
    public double ToLumPerWatt
    {
        get
        {
            return Get(LumPerWatt);
        }
    }

    /// <summary>
    /// The "lm/W" symbol argument is accepted by the constructor but not passed on to the base
    /// class.
    /// </summary>
    public static readonly Unit LumPerWatt = new Unit
        (
         "LumPerWatt",
         "lm/W",
         "{{lmW}}",
         1
        );

    /// <summary>
    ///     Collection of units available
    /// </summary>
    public static readonly IEnumerable<Unit> Units = new[]
                                                     {
                                                         LumPerWatt
                                                     };

    /// <summary>
    ///     Zero value
    /// </summary>
    public static readonly IlluminationEfficiency Zero = new IlluminationEfficiency(0);

    public class Unit : LinearUnit
    {
        /// <summary>
        /// The symbol parameter is not forwarded, so only name and caption reach the base class.
        /// </summary>
        internal Unit(string name, string symbol, string caption, double factor)
            : base(typeof(IlluminationEfficiency), name, caption, factor)
        {
        }

        /// <summary>
        ///     From value
        /// </summary>
        /// <param name="left">The factor</param>
        /// <param name="right">The unit to be affected</param>
        public static IlluminationEfficiency operator *(double left, Unit right)
        {
            return new IlluminationEfficiency(left, right);
        }

        /// <summary>
        ///     From value
        /// </summary>
        /// <param name="left">The unit to be affected</param>
        /// <param name="right">The factor</param>
        public static IlluminationEfficiency operator *(Unit left, double right)
        {
            return new IlluminationEfficiency(right, left);
        }
    }
}
