/*
 * Holds a seconds-per-length quantity in two units, seconds per metre and seconds per foot. Values
 * are built by multiplying a number by a unit and read back through the To properties.
 */
using System.Collections.Generic;

namespace ZenteLor.Physics
{
    [Measure(Name = "FRTauWindCorrection")]
    [System.Runtime.InteropServices.GuidAttribute("EBFA5A1B-7678-4E92-81B1-48D6A16DA917")]
    public sealed class FRTauWindCorrection : Measure
    {
        public static readonly Unit SM = new Unit("SM", "{{xSecondPerMetreSymbol}}", 1);
        /// <summary>
        /// A foot is 0.3048 m, so a value per foot is 0.3048 of the same value per metre: 10 s/m
        /// reads as 3.048 s/ft.
        /// </summary>
        public static readonly Unit SFt = new Unit("SFt", "{{xSecondPerFeetSymbol}}", 0.3048);
        /// <summary>
        /// SM has factor 1, so it is the reference the SFt factor is counted against.
        /// </summary>
        public static readonly Unit BaseUnit = SM;
        public static readonly FRTauWindCorrection Zero = new FRTauWindCorrection(0);

        public sealed class Unit : LinearUnit
        {
            public Unit(string name, string caption, double factor)
                : base(typeof(FRTauWindCorrection), name, caption, factor)
            {
            }

            public static FRTauWindCorrection operator *(double left, Unit right)
            {
                return new FRTauWindCorrection(left, right);
            }

            public static FRTauWindCorrection operator *(Unit left, double right)
            {
                return new FRTauWindCorrection(right, left);
            }
        }

        //predefined units
        public static readonly IEnumerable<Unit> Units = new Unit[] { SM,SFt };

        public FRTauWindCorrection(double value)
            : base(value)
        {
            // no unit
        }

        public FRTauWindCorrection(double value, Unit unit)
            : base(value, unit)
        {
        }

        public double ToSecm
        {
            get { return Get(SM); }
        }

        public double ToSecft
        {
            get { return Get(SFt); }
        }
    }
}
