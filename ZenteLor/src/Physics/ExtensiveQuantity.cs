namespace ZenteLor.Physics
{
    //
    // Measures that can be added up.
    // (Non dimensionless quantities)
    //
    public class ExtensiveQuantity<T> : Measure
    {
        /// <summary>
        /// The unit is optional; null means the value is already in the base unit.
        /// </summary>
        protected ExtensiveQuantity(double value, Unit unit = null) : base(value, unit) {}
    }
}
