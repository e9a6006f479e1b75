using System.Collections.Generic;

namespace ZenteLor.Physics;

// ReSharper disable once CheckNamespace

/// <summary>
///     Measure for Heat Transfer Coefficient
/// </summary>
[Measure(Name = "HeatTransferCoefficient")]
[System.Runtime.InteropServices.Guid("92741C0C-3FC5-4B8E-92B5-1C91C8FF0FF6")]
public sealed class HeatTransferCoefficient : Measure
{
    /// <summary>
    ///     Constructor for a new instance
    /// </summary>
    /// <param name="value">Value measured in base unit</param>
    public HeatTransferCoefficient(double value)
        : base(value)
    {
    }

    /// <summary>
    ///     Constructor for a new instance
    /// </summary>
    /// <param name="value">Value measured</param>
    /// <param name="unit">Unit corresponding to given value</param>
    public HeatTransferCoefficient(double value, Unit unit)
        : base(value, unit)
    {
    }

    /// <summary>
    ///     Get this instance, as a value in W/m²°C
    /// </summary>
    public double ToWm2C
    {
        get
        {
            return Get(Wm2C);
        }
    }

    /// <summary>
    ///     Get this instance, as a value in BTU/h ft²°F
    /// </summary>
    public double ToBTUhft2F
    {
        get
        {
            return Get(BTUhft2F);
        }
    }

    /// <summary>
    ///     Returns a string that represents the current object
    ///     The value of the current object, formatted according to the specified formatter info
    ///     and the specified format, followed by its unit's name or symbol, if any
    /// </summary>
    public override string ToString()
    {
        // The number is in W/m²°C, the base unit, whatever unit was used to build the instance.
        return Get() + BaseUnit.Name;
    }

    /// <summary>
    /// Base unit with factor 1.
    /// </summary>
    public static readonly Unit Wm2C = new Unit
        (
         "Wm2C",
         "{{xWattPerSquareMetrePerDegreeCelsiusSymbol}}",
         1
        );

    /// <summary>
    /// Linear: 10 W/m²°C × 0.176110184 ≈ 1.76 BTU/h ft²°F.
    /// </summary>
    public static readonly Unit BTUhft2F = new Unit
        (
         "BTUhft2F",
         "{{xBtuPerHourPerSquareFeetPerDegreeFahrenheitSymbol}}",
         0.176110184
        );

    /// <summary>
    ///     Collection of units available
    /// </summary>
    public static readonly IEnumerable<Unit> Units = new[]
                                                     {
                                                         Wm2C,
                                                         BTUhft2F
                                                     };

    /// <summary>
    ///     Base unit
    /// </summary>
    public static readonly Unit BaseUnit = Wm2C;

    /// <summary>
    ///     Zero value
    /// </summary>
    public static readonly HeatTransferCoefficient Zero = new HeatTransferCoefficient
        (
         0
        );

    public sealed class Unit : LinearUnit
    {
        /// <summary>
        /// Public constructor, so units of this measure can be created outside the assembly.
        /// </summary>
        public Unit(string name, string caption, double factor)
            : base(typeof(HeatTransferCoefficient), name, caption, factor)
        {
        }

        /// <summary>
        ///     From value
        /// </summary>
        /// <param name="left">The factor</param>
        /// <param name="right">The unit to be affected</param>
        public static HeatTransferCoefficient operator *(double left, Unit right)
        {
            // Reads the value as expressed in the right-hand unit.
            return new HeatTransferCoefficient(left, right);
        }

        /// <summary>
        ///     From value
        /// </summary>
        /// <param name="left">The unit to be affected</param>
        /// <param name="right">The factor</param>
        public static HeatTransferCoefficient operator *(Unit left, double right)
        {
            // Mirrors the other overload with the operand order swapped.
            return new HeatTransferCoefficient(right, left);
        }
    }
}
