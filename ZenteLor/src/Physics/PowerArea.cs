/*
 * Represents power per unit of area as a Measure with three units, with watts per square metre as
 * the base. Addition and subtraction convert both sides to W/m² and return the result in that
 * unit, so operands given in different units combine correctly. Values are built through the
 * constructors or the Unit multiplication operators.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace ZenteLor.Physics
{
    /// <summary>
    ///     Measure of power per area.
    /// </summary>
    /// <remarks>
    ///     Base unit is Watt per Square Meter
    /// </remarks>
    [Measure( Name = "PowerArea" )]
    [Guid( "18206B60-37EA-4D85-B919-231DC61BEDBD" )]
    public sealed class PowerArea : Measure
    {
        /// <summary>
        ///     Construct a new PowerArea
        /// </summary>
        /// <param name="value">Power per area value in units.</param>
        public PowerArea( double value ) : base( value )
        {
        }

        /// <summary>
        ///     Construct a new PowerArea
        /// </summary>
        /// <param name="value">Power per area value in units.</param>
        /// <param name="unit">The power per area unit.</param>
        public PowerArea( double value, Unit unit ) : base( value, unit )
        {
        }

        /// <summary>
        ///     Power value per Area
        /// </summary>
        public class Unit : LinearUnit
        {
            internal Unit( string name, string caption, double factor )
                : base( typeof ( PowerArea ), name, caption, factor, 0 )
            {
            }

            /// <summary>
            /// Builds a PowerArea from a number and a unit in either operand order, e.g. 50 *
            /// WattsSquareFoot.
            /// </summary>
            public static PowerArea operator *( double left, Unit right )
            {
                return new PowerArea( left, right );
            }

            public static PowerArea operator *( Unit left, double right )
            {
                return new PowerArea( right, left );
            }
        }

        /// <summary>
        /// Factors give how many of the unit make one W/m². Since there are 10.7639 ft² in a square
        /// metre, 1 W/m² ≈ 0.0929 W/ft², and 1 W/m² ≈ 0.317 Btu/h per square foot.
        /// </summary>
        public static readonly Unit WattsSquareMeter = new Unit("WattsSquareMeter", "{{xWattPerSquareMetreSymbol}}", 1);
        public static readonly Unit WattsSquareFoot = new Unit("WattsSquareFoot", "{{xWattPerSquareFeetSymbol}}", 1 / 10.763910416);
        public static readonly Unit BtuPerHourPerSquareFoot = new Unit("BtuPerHourPerSquareFeet", "{{xBtuPerHourPerSquareFeetSymbol}}", 1 / 3.1546653457480421455037909637832);
        /// <summary>
        /// Static initialisers run in textual order, so Units, BaseUnit and both zero values must
        /// stay below the unit fields they use.
        /// </summary>
        public static readonly IEnumerable<Unit> Units = new[] { WattsSquareFoot, WattsSquareMeter, BtuPerHourPerSquareFoot };
        /// <summary>
        /// ZeroWattSquareMeters names its unit explicitly, while Zero relies on the one-argument
        /// constructor.
        /// </summary>
        public static readonly PowerArea ZeroWattSquareMeters = new PowerArea(0, WattsSquareMeter);
        public static readonly Unit BaseUnit = WattsSquareMeter;
        public static readonly PowerArea Zero = new PowerArea(0);

        public double ToWattsPerSquareMeter => Get(WattsSquareMeter);
        public double ToWattsSquareFoot => Get(WattsSquareFoot);
        public double ToBtuPerHourPerSquareFoot => Get(BtuPerHourPerSquareFoot);

        public override string ToString() => Get() + BaseUnit.Name;

        /// <summary>
        /// Both sides are converted to W/m² first, so 1 W/m² plus 1 W/ft² (≈ 10.764 W/m²) gives
        /// about 11.764 W/m².
        /// </summary>
        public static PowerArea operator +(PowerArea left, PowerArea right) => new PowerArea(left.ToWattsPerSquareMeter + right.ToWattsPerSquareMeter, WattsSquareMeter );

        /// <summary>
        /// Uses the same conversion, so the result is negative when right is the larger power per
        /// area.
        /// </summary>
        public static PowerArea operator -(PowerArea left, PowerArea right) => new PowerArea(left.ToWattsPerSquareMeter - right.ToWattsPerSquareMeter, WattsSquareMeter );
    }
}
