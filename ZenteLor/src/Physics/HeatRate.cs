using System.Collections.Generic;

namespace ZenteLor.Physics;

// ReSharper disable once CheckNamespace

/// <summary>
///     Measure for Heat Rate
/// </summary>
[Measure(Name = "HeatRate")]
[System.Runtime.InteropServices.Guid("340CFD93-3273-4E38-9B3D-BB840992BDF6")]
public sealed class HeatRate : Measure
{
    /// <summary>
    ///     Constructor for a new instance
    /// </summary>
    /// <param name="value">Value measured in base unit</param>
    public HeatRate(double value)
        : base(value)
    {
    }

    /// <summary>
    ///     Constructor for a new instance
    /// </summary>
    /// <param name="value">Value measured</param>
    /// <param name="unit">Unit corresponding to given value</param>
    public HeatRate(double value, Unit unit)
        : base(value, unit)
    {
    }

    /// <summary>
    ///     Convert to KiloJoule per KiloWatt hour
    /// </summary>
    public double ToKJkWh
    {
        get
        {
            return Get(KJkWh);
        }
    }

    /// <summary>
    ///     Convert to BTU per KiloWatt hour
    /// </summary>
    public double ToBtukWh
    {
        get
        {
            return Get(BtukWh);
        }
    }

    /// <summary>
    ///     Returns a string that represents the current object
    ///     The value of the current object, formatted according to the specified formatter info
    ///     and the specified format, followed by its unit's name or symbol, if any
    /// </summary>
    public override string ToString()
    {
        // The unit shown is always the base unit, kJ/kWh.
        return Get() + BaseUnit.Name;
    }

    /// <summary>
    /// Base unit; BtukWh is derived by multiplying the kJ/kWh value by its factor.
    /// </summary>
    public static readonly Unit KJkWh = new Unit
        (
         "KJkWh",
         "{{xKiloJoulePerKiloWattHourSymbol}}",
         1
        );

    /// <summary>
    /// Linear with no offset: 10000 kJ/kWh × 0.94781712 ≈ 9478 Btu/kWh.
    /// </summary>
    public static readonly Unit BtukWh = new Unit
        (
         "BtukWh",
         "{{cBtuPerKiloWattHourSymbol}}",
         0.94781712
        );

    /// <summary>
    ///     Collection of all units
    /// </summary>
    public static readonly IEnumerable<Unit> Units = new[]
                                                     {
                                                         KJkWh,
                                                         BtukWh
                                                     };

    /// <summary>
    ///     Base unit
    /// </summary>
    public static readonly Unit BaseUnit = KJkWh;

    /// <summary>
    ///     Zero value
    /// </summary>
    public static readonly HeatRate Zero = new HeatRate(0);

    /// <summary>
    /// Public constructor, unlike most measures here, so callers outside this assembly can add
    /// HeatRate units.
    /// </summary>
    public sealed class Unit : LinearUnit
    {
        /// <summary>
        ///     Unit constructor
        /// </summary>
        public Unit(string name, string caption, double factor)
            : base(typeof(HeatRate), name, caption, factor)
        {
        }

        /// <summary>
        ///     From value
        /// </summary>
        /// <param name="left">The factor</param>
        /// <param name="right">The unit to be affected</param>
        public static HeatRate operator *(double left, Unit right)
        {
            // The value is read as being in the given unit and stored converted through the base.
            return new HeatRate(left, right);
        }

        /// <summary>
        ///     From value
        /// </summary>
        /// <param name="left">The unit to be affected</param>
        /// <param name="right">The factor</param>
        public static HeatRate operator *(Unit left, double right)
        {
            // Operand order is mirrored so the unit may be written on either side.
            return new HeatRate(right, left);
        }
    }
}
