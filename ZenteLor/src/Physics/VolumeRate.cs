/*
 * An amount per unit of volume, with per-volume units and arithmetic carried out on the per-litre
 * value. Multiplying by a Volume cancels the volume and returns a plain number. Sums and
 * differences stay VolumeRate in PerLiter, and the ratio of two rates is a plain double.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace ZenteLor.Physics
{
    [Measure(Name = "VolumeRate")]
    [Guid("4A11A3B5-CB12-4132-BCB5-703DE6AD5C5E")]
    public sealed class VolumeRate : Measure
    {
        /// <summary>
        /// Each factor is the cubic metres in the named volume, since one per m³ equals that many
        /// per such volume, e.g. 2.8316846592 per 100 ft³.
        /// </summary>
        public static readonly Unit PerCubicMeters     = new Unit(@"CubicMeters"   ,        @"/{{xCubicMetreSymbol}}"  , 1.0);

        public static readonly Unit PerHundredCubicFeet     = new Unit(@"100CubitFeet"   ,        @"/{{x100CubicFeetSymbol}}"  , 2.8316846592); 

        public static readonly Unit PerThousandCubicFeet     = new Unit(@"1000CubitFeet"   ,        @"/{{x1000CubicFeetSymbol}}"  , 28.316846592);

        public static readonly Unit PerUSGallon     = new Unit(@"USGallon"   ,        @"/{{xGallonSymbol}}"  , 0.003785411784); 

        public static readonly Unit PerLiter     = new Unit(@"Liter"   ,        @"/{{xLiterSymbol}}"  , 0.001);

        /// <summary>
        /// PerLiter is listed first, although PerCubicMeters is the base unit.
        /// </summary>
        public static readonly IEnumerable<Unit> Units = new[]
        {
            VolumeRate.PerLiter,
            VolumeRate.PerCubicMeters,
            VolumeRate.PerHundredCubicFeet,
            VolumeRate.PerThousandCubicFeet,
            VolumeRate.PerUSGallon
        };

        public static readonly Unit BaseUnit = VolumeRate.PerCubicMeters;

        public VolumeRate(double value) : base(value, null)
        {
        }

        /// <summary>
        /// Unit defaults to null. A call with only a value binds to the one-argument constructor
        /// above, and both constructors pass null to Measure.
        /// </summary>
        public VolumeRate(double value, Unit unit = null) : base(value, unit)
        {
        }

        public double ToPerCubicMeters
        {
            get { return Get(VolumeRate.PerCubicMeters); }
        }
        
        public double ToPerHundredCubicFeet
        {
            get { return Get(VolumeRate.PerHundredCubicFeet); }
        }
        
        public double ToPerThousandCubicFeet
        {
            get { return Get(VolumeRate.PerThousandCubicFeet); }
        }
        
        public double ToPerUSGallon
        {
            get { return Get(VolumeRate.PerUSGallon); }
        }

        public double ToPerLiter
        {
            get { return Get(VolumeRate.PerLiter); }
        }
        
        public static readonly VolumeRate Zero = new VolumeRate(0);
        
        public override string ToString()
        {
            return Get() + BaseUnit.Name;
        }
        
        /// <summary>
        /// Litres times the per-litre value: 2000 L at 0.5 per litre gives 1000.
        /// </summary>
        public static double operator *(Volume left, VolumeRate right)
        {
            return left.ToLiter * right.ToPerLiter;
        }
        /// <summary>
        /// Unlike the Volume-first form, this one is nullable: a null operand on either side gives
        /// null rather than an exception.
        /// </summary>
        public static double? operator *(VolumeRate left, Volume right)
        {
            return left?.ToPerLiter * right?.ToLiter;
        }
        /// <summary>
        /// Returns null when either side is null; otherwise it adds the per-litre values, e.g. 0.25
        /// + 0.5 per litre gives 0.75 PerLiter.
        /// </summary>
        public static VolumeRate operator +(VolumeRate left , VolumeRate right)  
        {
            if (left == null || right == null)
            {
                return null;
            }

            return new VolumeRate(left.ToPerLiter + right.ToPerLiter,VolumeRate.PerLiter);
        }
        public static VolumeRate operator -(VolumeRate left , VolumeRate right)  
        {  
            if (left == null || right == null)
            {
                return null;
            }

            return new VolumeRate(left.ToPerLiter - right.ToPerLiter,VolumeRate.PerLiter);
        }
        
        /// <summary>
        /// A dimensionless ratio of the per-litre values; a zero right-hand rate yields infinity or
        /// NaN under double division.
        /// </summary>
        public static double operator /(VolumeRate left , VolumeRate right)  
        {
            return left.ToPerLiter / right.ToPerLiter;
        }

        /// <summary>
        /// Unit type for VolumeRate, with an internal constructor and an offset of 0.
        /// </summary>
        public class Unit : LinearUnit
        {
            internal Unit(string name, string caption, double factor) : base(typeof(VolumeRate), name, caption, factor, 0)
            {
            }
            public static VolumeRate operator *(double left, Unit right)
            {
                return new VolumeRate(left,right);
            }
            public static VolumeRate operator *(Unit left, double right)
            {
                return new VolumeRate(right,left);
            }
        }
    }
}
