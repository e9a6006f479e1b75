/*
 * Represents a mass flow rate as a Measure, declares its fixed set of units, and lets a flow be
 * multiplied by a TimeSpan to get a Mass in kilograms. Values are built either from a number and a
 * Unit or through the Unit's multiplication operators, and are read back in a chosen unit through
 * Get.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace ZenteLor.Physics
{
    /// <summary>
    ///     Measure of a mass over a specific time.
    /// </summary>
    /// <remarks>Base unit is a kilogram/second</remarks>
    [Measure(Name = "MassFlow")]
    [Guid("2E228778-5522-4467-912C-EAD0B4C573F2")]
    public sealed class MassFlow : Measure
    {
        public MassFlow( double value ) : base( value )
        {
        }

        public MassFlow( double value, Unit unit ) : base( value, unit )
        {
        }


        public class Unit : LinearUnit
        {
            internal Unit( String name, String caption, double factor )
                : base( typeof( MassFlow ), name, caption, factor, 0 )
            {
            }

            /// <summary>
            /// Lets a flow be written as 5 * MassFlow.Kgh; both operand orders pass the number as
            /// the value and the unit as the unit.
            /// </summary>
            public static MassFlow operator *( double left, Unit right ) => new MassFlow( left, right );
            public static MassFlow operator *( Unit left, double right ) => new MassFlow( right, left );
        }

        /// <summary>
        /// Each factor gives how many of that unit make one kilogram per second: 60 for kg/min and
        /// 3600 for kg/h. The pound units scale the same way from 2.204623, so LbMin is 60 × LbSec
        /// and Lbh is 3600 × LbSec.
        /// </summary>
        public static readonly Unit KgSec = new Unit( "KgSec", "{{xKilogramPerSecondSymbol}}", 1 );
        public static readonly Unit KgMin = new Unit( "KgMin", "{{xKgMinSymbol}}", 60 );
        public static readonly Unit Kgh = new Unit( "Kgh", "{{xKilogramPerHourSymbol}}", 3600 );
        public static readonly Unit LbSec = new Unit( "LbSec", "{{xLbSSymbol}}", 2.204623 );
        public static readonly Unit LbMin = new Unit( "LbMin", "{{xLbMinSymbol}}", 132.27738 );
        public static readonly Unit Lbh = new Unit( "Lbh", "{{xPoundPerHourSymbol}}", 7936.6428 );
        /// <summary>
        /// The factor is integer arithmetic, 31536000 / 1000 = 31536, which is exact here.
        /// TonneCO2PerYear and TonnePerYear share it, so both read the same number.
        /// </summary>
        public static readonly Unit TonneCO2PerYear = new Unit( "TonneCO2PerYear", "{{xTonneCO2PerYearSymbol}}", 3600 * 24 * 365 / 1000 );
        public static readonly Unit TonnePerYear = new Unit( "TonnePerYear", "{{xTonnePerYearSymbol}}", 3600 * 24 * 365 / 1000 );
        /// <summary>
        /// Static fields initialise in textual order, so Units, BaseUnit and Zero must stay below
        /// the unit fields they refer to, or they would capture null.
        /// </summary>
        public static readonly IEnumerable<Unit> Units = new[] { KgSec, KgMin, Kgh, LbSec, LbMin, Lbh, TonneCO2PerYear, TonnePerYear };
        public static readonly Unit BaseUnit = KgSec;
        public static readonly MassFlow Zero = new MassFlow( 0 );

        public double ToKgSec => Get( KgSec );
        public double ToKgMin => Get( KgMin );
        public double ToKgh => Get( Kgh );
        public double ToLbSec => Get( LbSec );
        public double ToLbMin => Get( LbMin );
        public double ToLbh => Get( Lbh );
        public double ToTCO2PerYear => Get( TonneCO2PerYear );

        public override string ToString() => Get() + BaseUnit.Name;

        /// <summary>
        /// Converts the flow to kg/s and multiplies by the total seconds, so 2 kg/s over a TimeSpan
        /// of 90 s gives a Mass of 180 kg. The next operator computes the same product with the
        /// operands swapped.
        /// </summary>
        public static Mass operator *( MassFlow left, TimeSpan right ) => new Mass( left.ToKgSec * right.TotalSeconds, Mass.Kilogram );

        public static Mass operator *( TimeSpan left, MassFlow right ) => new Mass( left.TotalSeconds * right.ToKgSec, Mass.Kilogram );
    }
}
