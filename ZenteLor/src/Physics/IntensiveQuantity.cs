namespace ZenteLor.Physics;

// ReSharper disable once CheckNamespace

/// <summary>
///     Base class for an intensive quantity measure.
///     (An intensive quantity is a dividend of 2 extensive quantities.)
///     Ex.: MassPerVolume where extensive quantities are Mass and Volume
/// </summary>
public class IntensiveQuantity : Measure
{
    /// <summary>
    /// The unit defaults to null, so derived types may pass only a value.
    /// </summary>
    protected IntensiveQuantity(double value, Unit unit = null)
        : base(value, unit)
    {
    }
}
