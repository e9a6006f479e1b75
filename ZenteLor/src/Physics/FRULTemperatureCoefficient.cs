/*
 * Holds a coefficient of power per area per squared temperature difference, in an SI unit or a US
 * customary one. Values are built from a number and a unit and read back per unit through Get.
 * ToString prints the number followed by the base unit's name.
 */
using System.Collections.Generic;

namespace ZenteLor.Physics
{
    [Measure(Name = "FRULTemperatureCoefficient")]
    [System.Runtime.InteropServices.GuidAttribute("E5C5AFEE-67E6-40F8-8D3D-82CC454F7F94")]
    public sealed class FRULTemperatureCoefficient : Measure
    {
        public static readonly Unit Wm2C2 = new Unit("Wm2C2", "(W/m²)/°C²", "{{xWattPerSquareMetrePerSquareDegreeCelsiusSymbol}}", 1); 
        /// <summary>
        /// 1 W/m²/°C² counts as 0.097777778 (Btu/h)/ft²/°F², so a value of 10 in the SI unit reads
        /// as about 0.978 here.
        /// </summary>
        public static readonly Unit BtuhFt2F2 = new Unit("BtuhFt2F2", "(Btu/h)/ft²/°F²", "{{xBtuPerHourPerSquareFeetPerSquareDegreeFahrenheitSymbol}}", 0.097777778);

        //predefined units
        public static readonly IEnumerable<Unit> Units = new Unit[] { Wm2C2, BtuhFt2F2 };
        /// <summary>
        /// This field and the list just above read Wm2C2 and BtuhFt2F2, so both must stay below
        /// those declarations, because static fields initialize in textual order.
        /// </summary>
        public static readonly Unit BaseUnit = Wm2C2;
        public static readonly FRULTemperatureCoefficient Zero = new FRULTemperatureCoefficient(0);

        public sealed class Unit : LinearUnit
        {
            internal Unit(string name, string symbol, string caption, double factor)
                : base(typeof(FRULTemperatureCoefficient), name, caption, factor)
            {
            }

            public static FRULTemperatureCoefficient operator *(double left, Unit right)
            {
                return new FRULTemperatureCoefficient(left, right);
            }

            public static FRULTemperatureCoefficient operator *(Unit left, double right)
            {
                return new FRULTemperatureCoefficient(right, left);
            }
        }

        public FRULTemperatureCoefficient(double value)
            : base(value)
        {
            // no unit
        }

        public FRULTemperatureCoefficient(double value, Unit unit)
            : base(value, unit)
        {
        }

        public double ToWm2C2
        {
            get { return Get(Wm2C2); }
        }

        public double ToBtuhFt2F2
        {
            get { return Get(BtuhFt2F2); }
        }
        /// <summary>
        /// The number from Get() followed directly by "Wm2C2", with no space.
        /// </summary>
        public override string ToString()
        {
            return Get().ToString() + BaseUnit.Name;
        }
    }
}
