using System;

namespace ZenteLor.Physics
{
    public static class MeasureExtensionMethods
    {
        /// <summary>
        /// Values whose magnitude is under this threshold count as zero in IsNullOrZero.
        /// </summary>
        public const double DefaultEpsilon = 1e-30;

        /// <summary>
        ///     Get the double value or null, if this measure is null.
        /// </summary>
        /// <param name="unit">
        ///     The unit to use to get the double value.
        /// </param>
        public static double? ToNDouble( this Measure measure, Unit unit )
        {
            return measure == null
                ? null as double?
                : measure.Get( unit );
        }

        /// <summary>
        /// True for a null measure or one whose base-unit value has magnitude below DefaultEpsilon.
        /// </summary>
        public static bool IsNullOrZero(this Measure measure)
        {
            if (measure == null)
                return true;
            if (Math.Abs(measure.Get()) < DefaultEpsilon)
                return true;

            return false;
        }
    }
}
