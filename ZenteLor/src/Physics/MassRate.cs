/*
 * Represents an amount per unit of mass as a Measure with four per-mass units. Multiplying it by a
 * Mass cancels the mass and returns a plain double. Addition and subtraction work in per-kilogram
 * terms and return a new MassRate built through the Unit operator.
 */
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace ZenteLor.Physics
{
    /// <summary>
    ///     Measure of a value per mass.
    /// </summary>
    /// <remarks>
    ///     Base unit is per kilogram
    /// </remarks>
    [Measure( Name = "MassRate" )]
    [Guid( "BEFF2149-6C13-4E32-9408-E4C502B68161" )]
    public sealed class MassRate : Measure
    {
        /// <summary>
        ///     Construct a new MassRate
        /// </summary>
        /// <param name="value">Value per mass in units.</param>
        public MassRate(double value ) : base( value )
        {
        }

        /// <summary>
        ///     Construct a new MassRate.
        /// </summary>
        /// <param name="value">Value per mass in units.</param>
        /// <param name="unit">The per mass unit.</param>
        public MassRate( double value, Unit unit ) : base( value, unit )
        {
        }

        /// <summary>
        ///     Mass rate Unit
        /// </summary>
        public class Unit : LinearUnit
        {
            internal Unit( string symbol, string name, string caption, double factor )
                : base( typeof( MassRate ), name, caption, factor, 0 )
            {

            }

            /// <summary>
            /// Builds a MassRate from a number and a unit in either operand order, e.g. 3 *
            /// PerPound.
            /// </summary>
            public static MassRate operator *( double left, Unit right )
            {
                return new MassRate( left, right );
            }

            public static MassRate operator *( Unit left, double right )
            {
                return new MassRate( right, left );
            }
        }

        /// <summary>
        /// Factors give how many of the unit make one per-kilogram: a value per pound is 0.4536
        /// times the per-kilogram value, and per tonne is 1000 times it, so 2 /kg reads as 2000 /t.
        /// PerTonCO2 shares PerTon's factor.
        /// </summary>
        public static readonly Unit PerKilogram = new Unit("/kg", "PerKilogram", "/{{xKilogramSymbol}}", 1d);
        public static readonly Unit PerPound = new Unit("/lb", "PerPound", "/{{xPoundSymbol}}", 0.4535922921968971);
        public static readonly Unit PerTon = new Unit("/Ton", "PerTon", "/{{xTonneSymbol}}", 1000d);
        public static readonly Unit PerTonCO2 = new Unit("/TonCO2", "PerTonCO2", "/{{xTonneCO2Symbol}}", 1000d);
        /// <summary>
        /// Static initialisers run in textual order, so Units, BaseUnit and Zero must stay below
        /// the unit fields they use.
        /// </summary>
        public static readonly IEnumerable<Unit> Units = new[] { PerKilogram, PerPound, PerTon, PerTonCO2 };
        public static readonly Unit BaseUnit = PerKilogram;
        /// <summary>
        /// Built through the Unit operator, so it equals new MassRate(0, PerKilogram).
        /// </summary>
        public static readonly MassRate Zero = 0d * PerKilogram;

        public double ToPerKilograms => Get(PerKilogram);
        public double ToPerPounds => Get(PerPound);
        public double ToPerTons => Get(PerTon);
        public double ToPerTonsCO2 => Get(PerTonCO2);

        public override string ToString() => Get() + BaseUnit.Name;

        /// <summary>
        /// Both sides are converted to kilograms and per-kilogram, so the unit cancels: 10 kg at 3
        /// /kg returns 30, whatever units the operands were given in.
        /// </summary>
        public static double operator *(Mass left, MassRate right) => left.ToKilograms * right.ToPerKilograms;
        public static double operator *(MassRate left, Mass right) => left.ToPerKilograms * right.ToKilograms;
        /// <summary>
        /// Results are rebuilt in PerKilogram, e.g. 1 /kg plus 1000 /t gives 2 /kg.
        /// </summary>
        public static MassRate operator +(MassRate left, MassRate right) => (left.ToPerKilograms + right.ToPerKilograms) * PerKilogram;
        public static MassRate operator -(MassRate left, MassRate right) => (left.ToPerKilograms - right.ToPerKilograms) * PerKilogram;
    }
}
