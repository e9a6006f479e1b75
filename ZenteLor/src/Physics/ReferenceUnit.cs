using System.Collections.Generic;

namespace ZenteLor.Physics
{
    /// <summary>
    /// Reference units (per item rather than per physical quantity). UnitAggregate compares them by identity; UserDefined goes with a text of the user's.
    /// </summary>
    [Measure(Name = "ReferenceUnit")]
    [System.Runtime.InteropServices.Guid("28903EF6-8F70-4781-9D0E-C24164C20EEF")]
    public sealed class ReferenceUnit : Measure
    {
        /// <summary>
        /// The base unit.
        /// </summary>
        public static readonly Unit UserDefined = new Unit("UserDefined", "{{UserDefined}}", 1.0);

        public static readonly IEnumerable<Unit> Units = new Unit[]{
            UserDefined
        };

        public static readonly Unit BaseUnit = UserDefined;

        public class Unit : LinearUnit
        {
            internal Unit(string name, string caption, double factor)
                : base(typeof(ReferenceUnit), name, caption, factor)
            {
            }

            public static ReferenceUnit operator *(double left, Unit right)
            {
                return new ReferenceUnit(left, right);
            }
            public static ReferenceUnit operator *(Unit left, double right)
            {
                return new ReferenceUnit(right, left);
            }
        }

        public static readonly ReferenceUnit Zero = new ReferenceUnit(0);

        /// <summary>
        /// The value is read in the base unit.
        /// </summary>
        public ReferenceUnit(double value)
            : base(value)
        {
        }

        public ReferenceUnit(double value, Unit unit)
            : base(value, unit)
        {
        }

        public double ToUserDefined
        {
            get { return Get(UserDefined); }
        }
    }
}
