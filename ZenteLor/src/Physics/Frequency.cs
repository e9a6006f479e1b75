/*
 * Holds a frequency in hertz or revolutions per minute, with hertz as the factor-1 reference. A
 * number times a unit builds a value, and ToHertz and ToRPM read it back.
 */
using System.Collections.Generic;

namespace ZenteLor.Physics
{
    [Measure(Name = "Frequency")]
    [System.Runtime.InteropServices.GuidAttribute("B4DDBC40-9B55-48A1-AD8C-BD86E38AF441")]
    public sealed class Frequency : Measure
    {
        public static readonly Unit Hertz= new Unit("Hz", "{{Code_9191}}", 1.0);
        /// <summary>
        /// One hertz is 60 revolutions per minute, so 50 Hz reads as 3000 RPM.
        /// </summary>
        public static readonly Unit RPM = new Unit("RPM", "{{xRevolutionPerMinuteSymbol}}", 60.0);

        /// <summary>
        /// The list must stay below Hertz and RPM, because static fields initialize in textual
        /// order and an earlier placement would hold nulls.
        /// </summary>
        public static readonly IEnumerable<Unit> Units = new Unit[]{
            Hertz, RPM
        };

        public class Unit : LinearUnit
        {
            internal Unit(string name, string caption, double factor)
                : base(typeof(Frequency), name, caption, factor)
            {
            }

            public static Frequency operator *(double left, Unit right)
            {
                return new Frequency(left, right);
            }
            public static Frequency operator *(Unit left, double right)
            {
                return new Frequency(right, left);
            }

        }
        public static readonly Frequency Zero = new Frequency(0);

        public Frequency(double value)
            : base(value)
        {
            // no unit
        }

        public Frequency(double value, Unit unit)
            : base(value, unit)
        {
        }

        public double ToHertz
        {
            get { return Get(Hertz); }
        }

        public double ToRPM
        {
            get { return Get(RPM); }
        }
    }
}
