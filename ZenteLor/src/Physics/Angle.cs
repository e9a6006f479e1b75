/*
 * Angle measure with degrees as base unit and four predefined units, built through the nested Unit
 * type. Values come out in a requested unit through Get, and comparisons convert both sides to
 * degrees first.
 */
using System;
using System.Collections.Generic;

namespace ZenteLor.Physics
{
    [Measure(Name = "Angle")]
    [System.Runtime.InteropServices.Guid("F958BB62-B840-4DDD-9045-EEEAD0419D98")]
    public sealed class Angle : Measure
    {
        #region Construction
        public Angle(double value)
            : base(value, null)
        {
        }

        public Angle(double value, Unit unit)
            : base(value, unit)
        {
        }
        #endregion

        #region Gets
		public double ToDegree
        {
            get { return Get(Degree); }
        }

        public double ToRadian
        {
            get { return Get(Radian); }
        }
        #endregion

        #region System.Object methods

        public override string ToString()
        {
            // Appends the base unit's Name, "Degree", with no separator.
            return Get().ToString() + BaseUnit.Name;
        }
        #endregion

        #region Operators

        public static bool operator >(Angle left, Angle right)
        {
            // Both operands are read in degrees, so angles built in different units can be
            // compared; a null operand throws on the property access.
            return left.ToDegree > right.ToDegree;
        }

        public static bool operator >=(Angle left, Angle right)
        {
            return left.ToDegree >= right.ToDegree;
        }

        public static bool operator <(Angle left, Angle right)
        {
            return left.ToDegree < right.ToDegree;
        }

        public static bool operator <=(Angle left, Angle right)
        {
            return left.ToDegree <= right.ToDegree;
        }
        #endregion

        #region Unit definition

        public class Unit : LinearUnit
        {
            internal Unit(string name, string caption, double factor)
                : base(typeof(Angle), name, caption, factor, 0)
            {
            }

            /// <summary>
            /// Lets 30 * Angle.Degree build new Angle(30, Degree); the mirrored operator swaps the
            /// arguments into the same constructor order.
            /// </summary>
            public static Angle operator *(double left, Unit right)
            {
                return new Angle(left, right);
            }

            public static Angle operator *(Unit left, double right)
            {
                return new Angle(right, left);
            }
        }

        #endregion

		#region Pre-defined units of measure

		/// <summary>
		/// Degree, DegreeNorth and DegreeEast share factor 1 and differ only in name and caption.
		/// </summary>
		public static readonly Unit Degree = new Unit("Degree", "{{xDegreeSymbol}}", 1.000000);

		public static readonly Unit DegreeNorth = new Unit("DegreeNorth", "{{xDegreeNorthSymbol}}", 1.000000);
		
		public static readonly Unit DegreeEast = new Unit("DegreeEast", "{{xDegreeEastSymbol}}", 1.000000);

		/// <summary>
		/// The factor equals π/180.
		/// </summary>
		public static readonly Unit Radian = new Unit("Radian", "{{RadianSymbol}}", 0.01745329251994329500000000);

		#endregion

        #region Members

		public static readonly IEnumerable<Unit> Units = new[] { Degree, DegreeEast, DegreeNorth, Radian };
		public static readonly Unit BaseUnit = Degree;
        /// <summary>
        /// Zero is built in Radian rather than the base unit; zero is the same in either.
        /// </summary>
        public static readonly Angle Zero = new Angle(0, Radian);
        #endregion
    }
}
