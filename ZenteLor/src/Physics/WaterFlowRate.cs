/*
 * A water consumption measure whose units fall into three families: volume per time, per cycle and
 * per flush. The static lists name those families. WaterFlowRateExtensions uses them to decide
 * which units convert into each other, which volume unit a rate unit is based on and whether the
 * unit involves time. Convert rescales only within a family and returns other values untouched.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;

namespace ZenteLor.Physics
{
    [Measure(Name = "WaterFlowRate")]
    [Guid("2BAF6ED8-EC88-4337-BFFD-5E78C1416016")]
    public class WaterFlowRate : Measure
    {
        /// <summary>
        /// Factors are relative to CubicMeterHour at 1: 1 m³/h = 1000 L/h = 60/3.6 ≈ 16.67 L/min =
        /// 1/3.6 ≈ 0.278 L/s, or 264.17 US gallons per hour.
        /// </summary>
        public static readonly Unit CubicMeterHour = new Unit("CubicMeterHour", "{{xCubicMetreSymbol}}/{{xHourSymbol}}", 1);
        public static readonly Unit GalHour = new Unit("GalHour", "{{xGallonSymbol}}/{{xHourSymbol}}", 264.1720523581484);
        public static readonly Unit LiterHour = new Unit("LiterHour", "{{xLiterSymbol}}/{{xHourSymbol}}", 1000);
        public static readonly Unit LiterMin = new Unit("LiterMin", "{{xLiterSymbol}}/{{xMinuteAbbreviation}}", 60.0/3.6);
        public static readonly Unit LiterSec = new Unit("LiterSec", "{{xLiterSymbol}}/{{xSegondAbbreviation}}", 1.0/3.6);
        
        /// <summary>
        /// Cycle and flush units reuse the same volume factors, so a conversion inside each family
        /// is only a change of volume unit.
        /// </summary>
        public static readonly Unit CubicMeterCycle = new Unit("CubicMeterCycle", "{{xCubicMetreSymbol}}/{{flc:Cycle}}", 1);
        public static readonly Unit LiterCycle = new Unit("LiterCycle", "{{xLiterSymbol}}/{{flc:Cycle}}", 1000);
        public static readonly Unit GalCycle = new Unit("GalCycle", "{{xGallonSymbol}}/{{flc:Cycle}}", 264.1720523581484);

        public static readonly Unit CubicMeterFlush = new Unit("CubicFlush", "{{xCubicMetreSymbol}}/{{flc:Flush}}", 1);
        public static readonly Unit LiterFlush = new Unit("LiterFlush", "{{xLiterSymbol}}/{{flc:Flush}}", 1000);
        public static readonly Unit GalFlush = new Unit("GalFlush", "{{xGallonSymbol}}/{{flc:Flush}}", 264.1720523581484);

        /// <summary>
        /// All eleven units: per-time first, then per-cycle, then per-flush.
        /// </summary>
        public static readonly IEnumerable<Unit> Units = new[] {
            LiterSec,
            LiterMin,
            LiterHour,
            CubicMeterHour,
            GalHour,


            LiterCycle,
            CubicMeterCycle,
            GalCycle,

            LiterFlush,
            CubicMeterFlush,
            GalFlush
        };

        /// <summary>
        /// IsCompatibleUnit compares the three family lists by reference, so each must remain a
        /// single static array.
        /// </summary>
        public static readonly IEnumerable<Unit> PerTimeUnits = new[] {
            CubicMeterHour,
            LiterSec,
            LiterMin,
            LiterHour,
            GalHour
        };

        public static readonly IEnumerable<Unit> PerCycleUnits = new[] {
            CubicMeterCycle,
            LiterCycle,
            GalCycle
        };

        public static readonly IEnumerable<Unit> PerFlushUnits = new[] {
            CubicMeterFlush,
            LiterFlush,
            GalFlush
        };


        public static readonly Unit BaseUnit = LiterMin;

        public WaterFlowRate(double value) : base(value, null)
        {
        }

        public WaterFlowRate(double value, Unit unit) : base(value, unit)
        {
        }

        public static readonly WaterFlowRate Zero = new WaterFlowRate(0);

        public class Unit : LinearUnit
        {
            /// <summary>
            /// Public, unlike the VolumeFlow and VolumeRate unit constructors, so outside code can
            /// create units; such a unit belongs to no family list.
            /// </summary>
            public Unit(string name, string caption, double slope) : base(typeof(WaterFlowRate), name, caption, slope, 0)
            {
            }

            public static WaterFlowRate operator *(double left, Unit right)
            {
                return new WaterFlowRate(left, right);
            }

            public static WaterFlowRate operator *(Unit left, double right)
            {
                return new WaterFlowRate(right, left);
            }
        }

        public override string ToString()
        {
            return Get() + BaseUnit.Name;
        }
    }

    public static class WaterFlowRateExtensions
    {
        /// <summary>
        /// Checks per-cycle, then per-flush, then per-time membership. A unit in none of them,
        /// including null, gets the full Units list.
        /// </summary>
        public static IEnumerable<WaterFlowRate.Unit> GetCompatibleUnits(this WaterFlowRate.Unit unit)
        {
            if (WaterFlowRate.PerCycleUnits.Contains(unit))
            {
                return WaterFlowRate.PerCycleUnits;
            }
            if (WaterFlowRate.PerFlushUnits .Contains(unit))
            {
                return WaterFlowRate.PerFlushUnits;
            }
            if (WaterFlowRate.PerTimeUnits.Contains(unit))
            {
                return WaterFlowRate.PerTimeUnits;
            }

            return WaterFlowRate.Units;
        }
        /// <summary>
        /// Arrays do not override Equals, so this is true only when both units map to the same
        /// static list. Two units outside every family both map to Units and count as compatible.
        /// </summary>
        public static bool IsCompatibleUnit(WaterFlowRate.Unit baseUnit, WaterFlowRate.Unit destinationUnit)
        {
            return Object.Equals(baseUnit.GetCompatibleUnits(), destinationUnit.GetCompatibleUnits());
        }
        
        /// <summary>
        /// Null stays null, and an incompatible pair returns the input unchanged. Otherwise the
        /// value is built in baseUnit and read in destinationUnit. Factors 1 and 60/3.6 relate 2
        /// CubicMeterHour to about 33.3 LiterMin, while 6 LiterCycle asked for as LiterMin stays 6.
        /// </summary>
        public static double? Convert(double? value, WaterFlowRate.Unit baseUnit, WaterFlowRate.Unit destinationUnit)
        {
            if (!value.HasValue)
            {
                return null;
            }
            
            if (!IsCompatibleUnit(baseUnit, destinationUnit))
            {
                return value;
            }

            return (value.Value * baseUnit).Get(destinationUnit);
        }

        /// <summary>
        /// Maps a rate unit to its volume part. Gallon units map to Volume.USGallon, and any unit
        /// not listed falls back to Volume.Liter.
        /// </summary>
        public static Volume.Unit GetVolumeUnit(this WaterFlowRate.Unit unit)
        {
            if (unit == WaterFlowRate.LiterSec || unit == WaterFlowRate.LiterMin ||
                unit == WaterFlowRate.LiterHour || unit == WaterFlowRate.LiterCycle || unit == WaterFlowRate.LiterFlush)
            {
                return Volume.Liter;
            }

            if (unit == WaterFlowRate.CubicMeterHour || unit == WaterFlowRate.CubicMeterCycle || unit == WaterFlowRate.CubicMeterFlush)
            {
                return Volume.CubicMeters;
            }
            if (unit == WaterFlowRate.GalHour || unit == WaterFlowRate.GalCycle || unit == WaterFlowRate.GalFlush)
            {
                return Volume.USGallon;
            }

            return Volume.Liter;
        }

        /// <summary>
        /// True exactly for the five units in PerTimeUnits; cycle units, flush units and any other
        /// unit give false.
        /// </summary>
        public static bool HasTime(this WaterFlowRate.Unit unit)
        {
            return unit == WaterFlowRate.LiterSec || unit == WaterFlowRate.LiterMin || unit == WaterFlowRate.LiterHour ||
                   unit == WaterFlowRate.CubicMeterHour || unit == WaterFlowRate.GalHour;
        }
    }
}
