/*
 * Represents mass per unit of energy as a Measure with six fixed units, and supports adding,
 * subtracting and scaling values. Arithmetic converts each operand to kilograms per gigajoule
 * first and returns its result in that unit, so operands given in different units combine
 * correctly. Values are built through the constructors or through the Unit multiplication
 * operators, which the scaling operators themselves call.
 */
using System.Collections.Generic;
using System.Runtime.InteropServices;
using ZenteLor.Physics;

namespace ZenteLor.Physics
{
    /// <summary>
    ///     Measure of mass per energy.
    /// </summary>
    /// <remarks>
    ///     Base unit is a kilogram per GigaJoule
    /// </remarks>
    [Measure( Name = "MassPerEnergy" )]
    [Guid( "DE47F402-D4B2-4DEC-A138-9450D5A7855A" )]
    public sealed class MassPerEnergy : Measure
    {
        /// <summary>
        ///     Construct a new MassPerEnergy
        /// </summary>
        /// <param name="value">Mass Per Energy value in units.</param>
        public MassPerEnergy( double value ) : base( value )
        {
        }

        /// <summary>
        ///     Construct a new MassPerEnergy
        /// </summary>
        /// <param name="value">Mass Per value in units.</param>
        /// <param name="unit">The mass per energy per unit.</param>
        public MassPerEnergy( double value, Unit unit ) : base( value, unit )
        {
        }

        /// <summary>
        ///     Mass per energy Unit
        /// </summary>
        public class Unit : LinearUnit
        {
            internal Unit( string name, string caption, double factor )
                : base( typeof ( MassPerEnergy ), name, caption, factor, 0 )
            {
            }

            /// <summary>
            /// Builds a MassPerEnergy from a number and a unit in either operand order, e.g. 0.5 *
            /// KgPerKWh. The scaling operators below rely on this operator to wrap their double
            /// result.
            /// </summary>
            public static MassPerEnergy operator *( double left, Unit right )
			{
				return new MassPerEnergy( left, right );
			}

            public static MassPerEnergy operator *( Unit left, double right )
			{
				return new MassPerEnergy( right, left );
			}
        }

        /// <summary>
        /// Factors give how many of the unit make one kg/GJ. KgPerKWh and TonPerMWh share 0.0036
        /// because 1 kg/kWh equals 1 t/MWh, so both getters return the same number. PoundPerMWh is
        /// 1000 × PoundPerKWh.
        /// </summary>
        public static readonly Unit KgPerGJ = new Unit( "KgPerGJ", "{{xKilogramPerGigaJouleSymbol}}", 1 );
        public static readonly Unit KgPerKWh = new Unit( "KgPerKWh", "{{xKilogramPerKiloWattHourSymbol}}", 0.0036 );
        public static readonly Unit TonPerMWh = new Unit( "TonPerMWh", "{{xTonnePerMWhSymbol}}", 0.0036 );
        public static readonly Unit PoundPerKWh = new Unit( "PoundPerKWh", "{{xPoundPerKiloWattHourSymbol}}", 0.007936641439 );
        public static readonly Unit PoundPerMWh = new Unit( "PoundPerMWh", "{{xPoundPerMegaWattHourSymbol}}", 7.936641439 );
        public static readonly Unit PoundPerMillionBtu = new Unit( "PoundPerMillionBtu", "{{xPoundPerMillionBtuSymbol}}", 2.326 );
        public static readonly IEnumerable<Unit> Units = new[] { KgPerGJ, KgPerKWh, TonPerMWh, PoundPerKWh, PoundPerMWh, PoundPerMillionBtu };
        public static readonly Unit BaseUnit = KgPerGJ;
        public static readonly MassPerEnergy Zero = new MassPerEnergy( 0 );

        public double TokgPerGJ => Get( KgPerGJ );
        public double ToKgPerKWh => Get( KgPerKWh );
        public double ToTonPerMWh => Get( TonPerMWh );
        public double ToPoundPerKWh => Get( PoundPerKWh );
        public double ToPoundPerMWh => Get( PoundPerMWh );
        public double ToPoundPerMillionBtu => Get( PoundPerMillionBtu );

        public override string ToString() => Get() + BaseUnit.Name;

        /// <summary>
        /// Both sides are read in kg/GJ before adding, so 1 kg/GJ plus 0.0036 kg/kWh (which is 1
        /// kg/GJ) gives 2 kg/GJ.
        /// </summary>
        public static MassPerEnergy operator +( MassPerEnergy left, MassPerEnergy right ) => new MassPerEnergy( left.TokgPerGJ + right.TokgPerGJ, KgPerGJ );

        public static MassPerEnergy operator -( MassPerEnergy left, MassPerEnergy right ) => new MassPerEnergy( left.TokgPerGJ - right.TokgPerGJ, KgPerGJ );

        public static MassPerEnergy operator *( MassPerEnergy left, double right )
        {
            // Evaluated left to right: the two doubles are multiplied first, and the product then
            // meets the Unit operator, so 2 kg/GJ × 3 becomes 6 * KgPerGJ.
            return left.TokgPerGJ * right * KgPerGJ;
        }

        public static MassPerEnergy operator /( MassPerEnergy left, double right )
        {
            // Divides the kg/GJ value before wrapping it, so 6 kg/GJ / 3 gives 2 kg/GJ. Because
            // this is double division, right = 0 yields an infinite or NaN value rather than an
            // exception.
            return left.TokgPerGJ / right * KgPerGJ;
        }
    }
}
