/*
 * Area measure with square meters as base unit and nine predefined units, each built through the
 * nested Unit type as value times unit. Most arithmetic with Length and with other Areas reads
 * operands in square meters and meters first, so the results come out in square meters, meters or
 * cubic meters.
 */
using System;
using System.Collections.Generic;

namespace ZenteLor.Physics
{
    [Measure(Name = "Area")]
    [System.Runtime.InteropServices.Guid("40B033F1-DC31-40AB-A46F-2141BF3D7F21")]
    public sealed class Area : Measure
    {
        #region Construction
        public Area(double value)
            : base(value, null)
        {
        }

        public Area(double value, Unit unit)
            : base(value, unit)
        {
        }
        #endregion

        #region Gets

        /// <summary>
        /// Each To… property is Get with one of the predefined units.
        /// </summary>
        public double ToSquareMeters
        {
            get { return Get(SquareMeter); }
        }

        public double ToSquareFeet
        {
            get { return Get(SquareFoot); }
        }

        public double ToSquareKilometers
        {
            get { return Get(SquareKilometer); }
        }

        public double ToSquareMiles
        {
            get { return Get(SquareMile); }
        }

        public double ToSquareCentimeters
        {
            get { return Get(SquareCentimeter); }
        }

        public double ToSquareMilimeters
        {
            get { return Get(SquareMilimeter); }
        }

        public double ToSquareInches
        {
            get { return Get(SquareInche); }
        }

        public double ToHectare
        {
            get { return Get(Hectare); }
        }

        public double ToAcres
        {
            get { return Get(Acre); }
        }

        #endregion

        #region System.Object methods

        public override string ToString()
        {
            return Get().ToString() + BaseUnit.Name;
        }
        #endregion

        #region Operators

        public static Volume operator *(Area left, Length right)
        {
            // Both operands are read in square meters and meters, so the product is a Volume in
            // CubicMeters whatever units the inputs carry.
            return new Volume(left.ToSquareMeters * right.ToMeters, Volume.CubicMeters);
        }

        public static Volume operator *(Length left, Area right)
        {
            // This overload multiplies the values from the parameterless Get and builds a Volume
            // without an explicit unit.
            return new Volume(left.Get() * right.Get());
        }

        public static Length operator /(Area left, Length right)
        {
            // Dividing by a zero length follows double rules and gives infinity or NaN rather than
            // throwing.
            return new Length(left.ToSquareMeters / right.ToMeters, Length.Meter);
        }

        public static Area operator +(Area left, Area right)
        {
            return new Area(left.ToSquareMeters + right.ToSquareMeters, Area.SquareMeter);
        }

        public static Area operator -(Area left, Area right)
        {
            // The difference may be negative; nothing here rejects it.
            return new Area(left.ToSquareMeters - right.ToSquareMeters, Area.SquareMeter);
        }
        #endregion

        #region Unit definition

        public class Unit : LinearUnit
        {
            /// <summary>
            /// Units can be made only inside this assembly; each one is linear with offset 0.
            /// </summary>
            internal Unit(string name, string symbol, string caption, double factor)
                : base(typeof(Area), name, caption, factor, 0)
            {
            }

            public static Area operator *(double left, Unit right)
            {
                return new Area(left, right);
            }

            public static Area operator *(Unit left, double right)
            {
                return new Area(right, left);
            }
        }

        #endregion

		#region Pre-defined units of measure

		/// <summary>
		/// Each factor is the amount of that unit in one square meter, for example 10000 for
		/// SquareCentimeter and 0.0001 for Hectare.
		/// </summary>
		public static readonly Unit SquareMeter = new Unit("SquareMeter", "m²", "{{xSquareMetreSymbol}}", 1.000000000);
		
		public static readonly Unit SquareFoot = new Unit("SquareFoot", "Ft²", "{{xSquareFeetSymbol}}", 10.763910416709722);

		public static readonly Unit SquareKilometer = new Unit("SquareKilometer", "km²", "{{xSquareKilometreSymbol}}", 0.000001000);
		
		public static readonly Unit SquareMile = new Unit("SquareMile", "mi²", "{{xSquareMileSymbol}}", 3.8610215854244587e-07);

		public static readonly Unit SquareCentimeter = new Unit("SquareCentimeter", "cm²", "{{xSquareCentimetreSymbol}}", 10000);

		public static readonly Unit SquareMilimeter = new Unit("SquareMilimeter", "mm²", "{{xSquareMillimetreSymbol}}", 1000000);

		public static readonly Unit SquareInche = new Unit("SquareInche", "in²", "{{xSquareInchSymbol}}", 1550.0031000062);

		public static readonly Unit Acre = new Unit("Acre", "acre", "{{xAcreUnitOfArea}}", 0.0002471053814671653);

		public static readonly Unit Hectare = new Unit("Hectare", "Ha", "{{xHectareSymbol}}", 0.0001000000000000);

		#endregion

        #region Members

		public static readonly IEnumerable<Unit> Units = new[] { SquareMeter, SquareFoot, SquareKilometer, SquareMile, 
		SquareCentimeter, SquareMilimeter, SquareInche, Acre, Hectare};

		public static readonly Unit BaseUnit = SquareMeter;
		/// <summary>
		/// Zero passes no unit, leaving that choice to the Measure constructor.
		/// </summary>
		public static readonly Area Zero = new Area(0);
     
        #endregion
		/// <summary>
		/// String constant equal to SquareMeter's Name.
		/// </summary>
		public const string SQUAREMETER = "SquareMeter";
    }
}
