/*
 * Emission-factor measure with one unit, kg/GJ. Values enter either in the base unit or as a
 * number times the nested Unit, and ToKgPerGJ returns them in that unit through the inherited Get.
 * The Unit constructor is internal, so units can only be created inside this assembly.
 */
using System.Collections.Generic;

namespace ZenteLor.Physics
{
    /// <summary>
    /// Mass emitted per energy; the base unit is the kilogram per gigajoule.
    /// </summary>
    [Measure(Name = "EmissionFactor")]
    [System.Runtime.InteropServices.Guid("2B623029-EAA6-40B1-AD2D-F7BCB49AF59F")]
    public sealed class EmissionFactor : Measure
    {
        /// <summary>
        /// The base unit.
        /// </summary>
        public static readonly Unit KgPerGJ = new Unit("KgPerGJ", "{{xKilogramPerGigaJouleSymbol}}", 1.0);

        public static readonly IEnumerable<Unit> Units = new Unit[]{
            KgPerGJ
        };

        public static readonly Unit BaseUnit = KgPerGJ;

        public class Unit : LinearUnit
        {
            internal Unit(string name, string caption, double factor)
                : base(typeof(EmissionFactor), name, caption, factor)
            {
            }

            public static EmissionFactor operator *(double left, Unit right)
            {
                return new EmissionFactor(left, right);
            }
            /// <summary>
            /// Swaps the arguments because the constructor takes the value first, so KgPerGJ * 56.1
            /// gives the same EmissionFactor as 56.1 * KgPerGJ.
            /// </summary>
            public static EmissionFactor operator *(Unit left, double right)
            {
                return new EmissionFactor(right, left);
            }
        }

        /// <summary>
        /// One shared instance for a zero value, built with the base-unit constructor.
        /// </summary>
        public static readonly EmissionFactor Zero = new EmissionFactor(0);

        /// <summary>
        /// The value is read in the base unit.
        /// </summary>
        public EmissionFactor(double value)
            : base(value)
        {
        }

        public EmissionFactor(double value, Unit unit)
            : base(value, unit)
        {
        }

        public double ToKgPerGJ
        {
            get { return Get(KgPerGJ); }
        }
    }
}
