using System;

namespace ZenteLor.Physics;

// ReSharper disable once CheckNamespace

/// <summary>
///     Class corresponding to a linear unit definition
/// </summary>
public class LinearUnit : Unit
{
    private readonly double _slope;
    private readonly double _yIntercept;
    private readonly float  _slopeF;
    private readonly float  _yInterceptF;

    /// <summary>
    ///     Unit definition for LinearUnits
    /// </summary>
    protected LinearUnit(Type measure, string name, string caption, double slope, double yIntercept = 0)
        : base(measure, name, caption)
    {
        _yIntercept = yIntercept;
        _yInterceptF = Convert.ToSingle(_yIntercept);
        _slope = slope;
        _slopeF = Convert.ToSingle(slope);
    }

    /// <summary>
    ///     Converts value from base unit to current unit
    /// </summary>
    /// <param name="x">Value to convert</param>
    /// <returns>Converted value</returns>
    public override double FromBaseUnit(double x)
    {
        // Base to unit is slope × x − intercept; ToBaseUnit below is its exact inverse.
        return x * _slope - _yIntercept;
    }

    /// <summary>
    ///     Converts value from base unit to current unit
    /// </summary>
    /// <param name="x">Value to convert</param>
    /// <returns>Converted value</returns>
    public override float FromBaseUnit(float x)
    {
        return (x * _slopeF) - _yInterceptF;
    }

    /// <summary>
    ///     Converts value from current unit to base unit
    /// </summary>
    /// <param name="x">Value to convert</param>
    /// <returns>Converted value</returns>
    public override double ToBaseUnit(double x)
    {
        // Inverse of FromBaseUnit: (x + b) / a. A slope of 0 divides by zero.
        return (x + _yIntercept) / _slope;
    }

    /// <summary>
    ///     Converts value from current unit to base unit
    /// </summary>
    /// <param name="x">Value to convert</param>
    /// <returns>Converted value</returns>
    public override float ToBaseUnit(float x)
    {
        return (x + _yInterceptF) / _slopeF;
    }

    /// <summary>
    ///     Converts value on a measure type from another unit to current unit
    /// </summary>
    /// <param name="value">Value to convert</param>
    /// <param name="unit">Unit that is currently associated to value to convert</param>
    /// <returns>Converted value</returns>
    public override double ConvertFrom(double value, Unit unit)
    {
        // Converts through the base unit, so two units of one measure need only their own slope
        // and intercept.
        return FromBaseUnit(unit.ToBaseUnit(value));
    }

    /// <summary>
    ///     Converts value on a measure type from another unit to current unit
    /// </summary>
    /// <param name="value">Value to convert</param>
    /// <param name="unit">Unit that is currently associated to value to convert</param>
    /// <returns>Converted value</returns>
    public override float ConvertFrom(float value, Unit unit)
    {
        return FromBaseUnit(unit.ToBaseUnit(value));
    }

    public static double? InvertedConversion(double? value, Unit originUnit, Unit targetUnit)
    {
        return InvertedConversion(value, originUnit as LinearUnit, targetUnit as LinearUnit);
    }

    public static double? InvertedConversion(double? value, LinearUnit originUnit, LinearUnit targetUnit)
    {
        // Null and zero are returned unchanged, since zero scales to zero.
        if (value is null or 0)
        {
            return value;
        }

        // Non-linear units arrive as null from the other overload and give null.
        if (targetUnit is null || originUnit is null)
        {
            return null;
        }

        // A unit with an offset is not a plain scale, so no ratio exists and null is returned.
        if (targetUnit._yIntercept != 0 || originUnit._yIntercept != 0)
        {
            return null;
        }

        // Scales by origin slope / target slope.
        var result = value * originUnit._slope / targetUnit._slope;
     
        return result;
    }

    /// <summary>
    /// Returns the factor that turns a value in this unit into one in the given unit: from m (1) to
    /// km (0.001) gives 0.001.
    /// </summary>
    public double To(LinearUnit unit)
    {
        if (unit == null)
        {
            return double.NaN;
        }

        // An offset makes the conversion affine, so no single multiplier exists and NaN is
        // returned.
        if (_yIntercept != 0 || unit._yIntercept != 0)
        {
            return double.NaN;
        }

        return unit._slope / _slope;
    }

    public double From(LinearUnit unit)
    {
        // The reverse ratio, with NaN for null just as To returns.
        return unit?.To(this) ?? double.NaN;
    }
}
