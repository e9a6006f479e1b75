using System.Collections.Generic;

namespace ZenteLor.Physics;

// ReSharper disable once CheckNamespace
// ReSharper disable once InconsistentNaming
/// <summary>
///     Measure for FRULWindCorrection
/// </summary>
[Measure(Name = "FRULWindCorrection")]
[System.Runtime.InteropServices.Guid("CE28B4EB-169F-4BD2-AA49-2D6B7419827E")]
public sealed class FRULWindCorrection : Measure
{
    /// <summary>
    ///     Constructor for a new instance
    /// </summary>
    /// <param name="value">Value measured in base unit</param>
    public FRULWindCorrection(double value)
        : base(value)
    {
    }

    /// <summary>
    ///     Constructor for a new instance
    /// </summary>
    /// <param name="value">Value measured</param>
    /// <param name="unit">Unit corresponding to given value</param>
    public FRULWindCorrection(double value, Unit unit)
        : base(value, unit)
    {
    }

    /// <summary>
    ///     Get this instance, as a value in J/m³°C
    /// </summary>
    public double ToJm3C
    {
        get
        {
            return Get(Jm3C);
        }
    }

    /// <summary>
    ///     Get this instance, as a value in Btu/ft³°F
    /// </summary>
    public double ToBtuft3F
    {
        get
        {
            return Get(Btuft3F);
        }
    }

    /// <summary>
    ///     Returns a string that represents the current object
    ///     The value of the current object, formatted according to the specified formatter info
    ///     and the specified format, followed by its unit's name or symbol, if any
    /// </summary>
    public override string ToString()
    {
        // The number is expressed in the base unit, J/m³°C, so the unit name appended is always
        // the base unit's.
        return Get() + BaseUnit.Name;
    }

    /// <summary>
    /// Base unit with factor 1; every other unit's factor is how many of that unit make one J/m³°C.
    /// </summary>
    public static readonly Unit Jm3C = new Unit
        (
         "Jm3C",
         "{{xJoulePerCubicMetrePerDegreeCelsiusSymbol}}",
         1
        );

    /// <summary>
    /// A linear factor with no offset: 1000 J/m³°C converts to 1000 × 1.49135e-5 ≈ 0.0149
    /// Btu/ft³°F.
    /// </summary>
    public static readonly Unit Btuft3F = new Unit
        (
         "Btuft3F",
         "{{xBtuPerCubicFeetPerDegreeFahrenheitSymbol}}",
         1.49135e-5 // 0.0000149135;
        );

    /// <summary>
    ///     Collection of units available
    /// </summary>
    public static readonly IEnumerable<Unit> Units = new[]
                                                     {
                                                         Jm3C,
                                                         Btuft3F
                                                     };

    /// <summary>
    ///     Base unit
    /// </summary>
    public static readonly Unit BaseUnit = Jm3C;

    /// <summary>
    ///     Zero value
    /// </summary>
    public static readonly FRULWindCorrection Zero = new FRULWindCorrection
        (
         0
        );

    // ReSharper disable once InconsistentNaming
    public sealed class Unit : LinearUnit
    {
        /// <summary>
        /// Internal, so the set of units is fixed by the statics declared in this class.
        /// </summary>
        internal Unit(string name, string caption, double factor)
            : base(typeof(FRULWindCorrection), name, caption, factor)
        {
        }

        /// <summary>
        ///     From value
        /// </summary>
        /// <param name="left">The factor</param>
        /// <param name="right">The unit to be affected</param>
        public static FRULWindCorrection operator *(double left, Unit right)
        {
            // The value is read as being in the given unit, so 2 * Btuft3F is 2 Btu/ft³°F and not
            // 2 J/m³°C.
            return new FRULWindCorrection(left, right);
        }

        /// <summary>
        ///     From value
        /// </summary>
        /// <param name="left">The factor</param>
        /// <param name="right">The unit to be affected</param>
        public static FRULWindCorrection operator *(Unit left, double right)
        {
            // Same as the other overload with the operands swapped, so the unit may come on either
            // side.
            return new FRULWindCorrection(right, left);
        }
    }
}
