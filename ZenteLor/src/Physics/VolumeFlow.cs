/*
 * Defines volume flow and flow per area as Measure types with fixed linear unit tables. Each unit
 * is a static Unit whose factor counts how many of that unit make one base unit (1 m³/s = 60
 * m³/min = 1000 L/s), and each To... property reads the value through Get in one unit. Operators
 * link these to other measures: flow times a TimeSpan gives a Volume, and flow divided by an Area
 * gives VolumeFlowByArea in litres per second per square metre. That result times an Area gives
 * back a VolumeFlow in litres per second.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace ZenteLor.Physics
{
    [Measure(Name = "VolumeFlow")]
    [Guid("A0A85786-9B5B-4127-950C-5AF27933E038")]
    public sealed class VolumeFlow : Measure
    {
        /// <summary>
        /// Cubic-metre units: each factor is the number of seconds in its period, e.g. M3Hour is
        /// 3600 because one m³/s is 3600 m³/h.
        /// </summary>
        public static readonly Unit M3Sec = new Unit("M³/s",    "M3Sec",   "{{xCubicMetrePerSecondSymbol}}",      1.0);
        public static readonly Unit M3Min = new Unit("M³/min",  "M3Min",   "{{xM3MinSymbol}}",                    60.0);
        public static readonly Unit M3Hour= new Unit("M³/h",    "M3Hour",  "{{xCubicMetrePerHourSymbol}}",        3600.0);
        public static readonly Unit M3Day = new Unit("M³/day",  "M3Day",   "{{xCubicMetrePerDaySymbol}}",         86400.0);

        /// <summary>
        /// Litre units are the cubic-metre factors times 1000, so LHour = 3600 × 1000 = 3600000.
        /// </summary>
        public static readonly Unit LSec  = new Unit("L/s",     "LSec",    "{{xLiterPerSecondSymbol}}",           1000.0);
        public static readonly Unit LMin  = new Unit("L/min",   "LMin",    "{{xLiterPerMinuteSymbol}}",           60000.0);
        public static readonly Unit LHour = new Unit("L/h",     "LHour",   "{{xLiterPerHourSymbol}}",             3600000.0);
        public static readonly Unit LDay  = new Unit("L/day",   "LDay",    "{{xLiterPerDaySymbol}}",              86400000.0);

        /// <summary>
        /// Cubic-foot units start from 35.3146667 ft³ per m³ and scale by the period, e.g.
        /// 35.3146667 × 60 ≈ 2118.88 for Ft3Min.
        /// </summary>
        public static readonly Unit Ft3Sec  = new Unit("Ft³/s",    "Ft3Sec",   "{{xCubicFeetPerSecondSymbol}}",    35.3146667);
        public static readonly Unit Ft3Min  = new Unit("Ft³/min",  "Ft3Min",   "{{xCubicFeetPerMinuteSymbol}}",    2118.88);
        public static readonly Unit Ft3Hour = new Unit("Ft³/day",  "Ft3Hour",  "{{xCubicFeetPerHourSymbol}}",      127132.8);
        public static readonly Unit Ft3Day  = new Unit("",         "Ft3Day",   "{{xCubicFeetPerDaySymbol}}",       3051187.1608);

        /// <summary>
        /// US gallon units start from 264.172052 US gallons per m³ and scale by the seconds per
        /// period, like the other groups.
        /// </summary>
        public static readonly Unit USGalSec  = new Unit("USGal/s",     "USGalSec",   "{{xUSGalPerSecondSymbol}}",    264.172052);
        public static readonly Unit USGalMin  = new Unit("USGal/min",   "USGalMin",   "{{USGalMinute}}",              15850.3231);
        public static readonly Unit USGalHour = new Unit("USGal/h",     "USGalHour",  "{{xUSGalPerHourSymbol}}",      951019.388);
        public static readonly Unit USGalDay  = new Unit("USGal/day",   "USGalDay",   "{{USGalD}}",                   22824465.3);

        /// <summary>
        /// Gal units use 219.9692483 per m³, the imperial gallon count, so they are a different
        /// family from the USGal units.
        /// </summary>
        public static readonly Unit GalSec  = new Unit("Gal/s",   "GalSec",   "{{xGalPerSecondSymbol}}",      219.9692483);
        public static readonly Unit GalMin  = new Unit("Gal/min", "GalMin",   "{{xGallonPerMinuteSymbol}}",   13198.154898);
        public static readonly Unit GalHour = new Unit("Gal/h",   "GalHour",  "{{xGalPerHourSymbol}}",        791889.29386);
        public static readonly Unit GalDay  = new Unit("Gal/day", "GalDay",   "{{galD}}",                     19005343.053);

        /// <summary>
        /// M3Yr uses a 365-day year, 365 × 86400 = 31536000 seconds; Ft3Yr is that figure times the
        /// ft³ per m³.
        /// </summary>
        public static readonly Unit M3Yr    = new Unit("M³/yr",   "M3Yr",     "{{xCubicMetrePerYearSymbol}}",      31536000.0);
        public static readonly Unit Ft3Yr  = new Unit("Ft³/yr",   "Ft3Yr",   "{{XCubicFeetPerYearSymbol}}",     1113683328);

        /// <summary>
        /// Code that enumerates Units sees them in this order, grouped by volume unit rather than
        /// by size, with M3Yr and Ft3Yr at the end.
        /// </summary>
        public static readonly IEnumerable<Unit> Units = new[]
        {
            VolumeFlow.M3Sec,
            VolumeFlow.M3Min,
            VolumeFlow.M3Hour,
            VolumeFlow.M3Day,
            VolumeFlow.LSec,
            VolumeFlow.LMin,
            VolumeFlow.LHour,
            VolumeFlow.LDay,
            VolumeFlow.Ft3Sec,
            VolumeFlow.Ft3Min,
            VolumeFlow.Ft3Hour,
            VolumeFlow.Ft3Day,
            VolumeFlow.USGalSec,
            VolumeFlow.USGalMin,
            VolumeFlow.USGalHour,
            VolumeFlow.USGalDay,
            VolumeFlow.GalSec,
            VolumeFlow.GalMin,
            VolumeFlow.GalHour,
            VolumeFlow.GalDay,
            VolumeFlow.M3Yr,
            VolumeFlow.Ft3Yr
        };


        /// <summary>
        /// M3Sec has factor 1, which matches its role as the base unit.
        /// </summary>
        public static readonly Unit BaseUnit = VolumeFlow.M3Sec;

        /// <summary>
        /// Takes no unit and passes null to Measure; Zero below is built this way.
        /// </summary>
        public VolumeFlow(double value) : base(value, null)
        {
        }

        public VolumeFlow(double value, Unit unit) : base(value, unit)
        {
        }

        /// <summary>
        /// Each To... property is Get with one fixed unit. Adding a unit means adding its field,
        /// listing it in Units and, if needed, adding a property like this one.
        /// </summary>
        public double ToM3Sec
        {
            get { return Get(VolumeFlow.M3Sec); }
        }

        public double ToM3Min
        {
            get { return Get(VolumeFlow.M3Min); }
        }

        public double ToM3Hour
        {
            get { return Get(VolumeFlow.M3Hour); }
        }

        public double ToM3day
        {
            get { return Get(VolumeFlow.M3Day); }
        }
        
        public double ToM3Yr
        {
            get { return Get(VolumeFlow.M3Yr); }
        }

        public double ToLSec
        {
            get { return Get(VolumeFlow.LSec); }
        }

        public double ToLMin
        {
            get { return Get(VolumeFlow.LMin); }
        }

        public double ToLHour
        {
            get { return Get(VolumeFlow.LHour); }
        }

        public double ToLDay
        {
            get { return Get(VolumeFlow.LDay); }
        }
        
        public double ToFt3Sec
        {
            get { return Get(VolumeFlow.Ft3Sec); }
        }

        public double ToFt3Min
        {
            get { return Get(VolumeFlow.Ft3Min); }
        }

        public double ToFt3Hour
        {
            get { return Get(VolumeFlow.Ft3Hour); }
        }

        public double ToFt3Day
        {
            get { return Get(VolumeFlow.Ft3Day); }
        }

        public double ToFt3Year
        {
            get { return Get(VolumeFlow.Ft3Yr); }
        }

        public double ToUSGalSec
        {
            get { return Get(VolumeFlow.USGalSec); }
        }

        public double ToUSGalMin
        {
            get { return Get(VolumeFlow.USGalMin); }
        }

        public double ToUSGalHour
        {
            get { return Get(VolumeFlow.USGalHour); }
        }

        public double ToUSGalDay
        {
            get { return Get(VolumeFlow.USGalDay); }
        }
        
        public double ToGalSec
        {
            get { return Get(VolumeFlow.GalSec); }
        }

        public double ToGalMin
        {
            get { return Get(VolumeFlow.GalMin); }
        }

        public double ToGalHour
        {
            get { return Get(VolumeFlow.GalHour); }
        }

        public double ToGalDay
        {
            get { return Get(VolumeFlow.GalDay); }
        }
        
        /// <summary>
        /// A single static instance reused by every caller.
        /// </summary>
        public static readonly VolumeFlow Zero = new VolumeFlow(0);
        
        /// <summary>
        /// Joins Get() and BaseUnit.Name with no separator, so a value of 2 prints as 2 followed
        /// directly by that name.
        /// </summary>
        public override string ToString()
        {
            return Get() + BaseUnit.Name;
        }

        /// <summary>
        /// Multiplies Get() by the span's TotalSeconds and builds a Volume with no unit; 2 with a
        /// 30-second span gives Volume(60).
        /// </summary>
        public static Volume operator *(VolumeFlow left, TimeSpan right)
        {
            return new Volume(left.Get() * right.TotalSeconds);
        }
        /// <summary>
        /// Commutative form that defers to the operator above.
        /// </summary>
        public static Volume operator *(TimeSpan left, VolumeFlow right)
        {
            return right * left;
        }
        /// <summary>
        /// Subtracts the two Get() values and wraps the difference with no unit.
        /// </summary>
        public static VolumeFlow operator -(VolumeFlow left, VolumeFlow right)
        {
            return new VolumeFlow(left.Get() - right.Get());
        }
        /// <summary>
        /// Works through litres per second and square metres: 500 L/s over 10 m² gives 50 in
        /// LSecM2.
        /// </summary>
        public static VolumeFlowByArea operator /(VolumeFlow left, Area right)
        {
            return new VolumeFlowByArea(left.ToLSec / right.ToSquareMeters,VolumeFlowByArea.LSecM2);
        }

        /// <summary>
        /// Unit type for VolumeFlow; its multiplication operators let code write 2.5 *
        /// VolumeFlow.LSec to build a measure.
        /// </summary>
        public class Unit : LinearUnit
        {
             /// <summary>
             /// The constructor is internal, so units are created only inside this assembly. Name,
             /// caption and factor go to LinearUnit with an offset of 0.
             /// </summary>
             internal Unit( string symbol, string name, string caption, double factor) : base(typeof(VolumeFlow), name, caption, factor, 0)
             {
             }

             /// <summary>
             /// Both operand orders build the same VolumeFlow(value, unit).
             /// </summary>
             public static VolumeFlow operator *(double left, Unit right)
             {
                 return new VolumeFlow(left,right);
             }

             public static VolumeFlow operator *(Unit left, double right)
             {
                 return new VolumeFlow(right,left);
             }
        }
    }
    /// <summary>
    /// Flow per unit area, with M3SecM2 as its base; multiplying by an Area converts it back to
    /// VolumeFlow.
    /// </summary>
    [Measure(Name = "VolumeFlow")]
    [Guid("2AEBD114-C994-40B6-BE5C-865651B8A706")]
    public class VolumeFlowByArea : Measure
    {
        /// <summary>
        /// Per-square-foot factors are the per-square-metre factor times 0.09290304, the square
        /// metres in one square foot, e.g. 3600 × 0.09290304 = 334.450944 for M3HourFt2.
        /// </summary>
        public static readonly Unit LSecM2 = new Unit("L/s/m²", "LSecM2", "{{xLiterPerSecondPerSquareMetreSymbol}}", 1000.0);
        public static readonly Unit LSecFt2 = new Unit("L/s/ft²", "LSecFt2", "{{xLiterPerSecondSymbol}}/{{xSquareFeetSymbol}}", 92.90304);
        public static readonly Unit M3SecM2 = new Unit("m³/s/m²", "M3SecM2", "{{xCubicMetrePerSecondSymbol}}/{{xSquareMetreSymbol}}", 1.0);
        public static readonly Unit M3SecFt2 = new Unit("m³/s/ft²", "M3SecFt2", "{{xCubicMetrePerSecondSymbol}}/{{xSquareFeetSymbol}}", 0.09290304);
        public static readonly Unit M3HourM2 = new Unit("m³/h/m²", "M3HourM2", "{{xCubicMetrePerHourSymbol}}/{{xSquareMetreSymbol}}", 3600);
        public static readonly Unit M3HourFt2 = new Unit("m³/h/ft²", "M3HourFt2", "{{xCubicMetrePerHourSymbol}}/{{xSquareFeetSymbol}}", 334.450944);
        /// <summary>
        /// CfmM2 reuses the Ft3Min factor 2118.88, and CfmFt2 is 2118.88 × 0.09290304 ≈ 196.85.
        /// </summary>
        public static readonly Unit CfmM2 = new Unit("ft³/min/m²", "CfmM2", "{{xCubicFeetPerMinuteSymbol}}/{{xSquareMetreSymbol}}", 2118.88);
        public static readonly Unit CfmFt2 = new Unit("Ft³/min/Ft²", "CfmFt2", "{{Code_2632}}", 196.850393395200021);

        /// <summary>
        /// Lists all eight units in declaration order.
        /// </summary>
        public static readonly IEnumerable<Unit> Units = new[]
        {
            VolumeFlowByArea.LSecM2,
            VolumeFlowByArea.LSecFt2,
            VolumeFlowByArea.M3SecM2,
            VolumeFlowByArea.M3SecFt2,
            VolumeFlowByArea.M3HourM2,
            VolumeFlowByArea.M3HourFt2,
            VolumeFlowByArea.CfmM2,
            VolumeFlowByArea.CfmFt2
        };

        public static readonly Unit BaseUnit = VolumeFlowByArea.M3SecM2;

        public VolumeFlowByArea(double value) : base(value, null)
        {
        }

        public VolumeFlowByArea(double value, Unit unit) : base(value, unit)
        {
        }

        public double ToLSecM2
        {
            get { return Get(VolumeFlowByArea.LSecM2); }
        }

        public double ToLSecFt2
        {
            get { return Get(VolumeFlowByArea.LSecFt2); }
        }

        public double ToM3SecM2
        {
            get { return Get(VolumeFlowByArea.M3SecM2); }
        }

        public double ToM3SecFt2
        {
            get { return Get(VolumeFlowByArea.M3SecFt2); }
        }

        public double ToM3HourM2
        {
            get { return Get(VolumeFlowByArea.M3HourM2); }
        }

        public double ToM3HourFt2
        {
            get { return Get(VolumeFlowByArea.M3HourFt2); }
        }

        public double ToCfmM2
        {
            get { return Get(VolumeFlowByArea.CfmM2); }
        }

        public double ToCfmFt2
        {
            get { return Get(VolumeFlowByArea.CfmFt2); }
        }
        
        public static readonly VolumeFlowByArea Zero = new VolumeFlowByArea(0);
        
        /// <summary>
        /// Same format as VolumeFlow.ToString: the value, then the base unit name, with no
        /// separator.
        /// </summary>
        public override string ToString()
        {
            return Get() + BaseUnit.Name;
        }
        
        /// <summary>
        /// Reads the flow in L/s/m², multiplies by square metres and tags the result as LSec
        /// through the Unit operator. For example, 50 L/s/m² × 10 m² gives 500 LSec, the inverse of
        /// VolumeFlow / Area.
        /// </summary>
        public static VolumeFlow operator *(VolumeFlowByArea left, Area right)
        {
            return left.Get(VolumeFlowByArea.LSecM2) * right.ToSquareMeters * VolumeFlow.LSec;
        }
        
        /// <summary>
        /// Lets the Area come first.
        /// </summary>
        public static VolumeFlow operator *(Area left, VolumeFlowByArea right)
        {
            return right * left;
        }
        
        public class Unit : LinearUnit
        {
            internal Unit( string symbol, string name, string caption, double factor) : base(typeof(VolumeFlowByArea), name, caption, factor, 0)
            {
            }
            /// <summary>
            /// Number-times-unit shorthand, in either order, for VolumeFlowByArea(value, unit).
            /// </summary>
            public static VolumeFlowByArea operator *(double left, Unit right)
            {
                return new VolumeFlowByArea(left,right);
            }
            public static VolumeFlowByArea operator *(Unit left, double right)
            {
                return new VolumeFlowByArea(right,left);
            }
        }
    }
}
