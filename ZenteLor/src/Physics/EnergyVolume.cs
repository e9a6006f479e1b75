/*
 * Represents energy per volume, with J/m³ as the factor-1 base. The other units are linear factors
 * relative to J/m³. The operators move between energy, volume, density and specific energy by
 * reading joules, cubic metres and kg/m³ and wrapping the result.
 */
using System.Collections.Generic;

namespace ZenteLor.Physics
{
    [Measure(Name = "EnergyVolume")]
    [System.Runtime.InteropServices.GuidAttribute("1CF8D4B4-57A6-4285-A291-22F7DCE5659D")]
    public sealed class EnergyVolume : Measure
    {

        public static readonly Unit Jm3 = new Unit("Jm3", "{{xJoulePerCubicMetreSymbol}}", 1.0); // 1
        /// <summary>
        /// 1 J/m³ is 1e-6 MJ/m³, and per litre a further 1e-3 gives MJL's 1e-9; a US gallon of
        /// 3.78541 L gives MJgal's 3.78541e-9.
        /// </summary>
        public static readonly Unit MJm3 = new Unit("MJm3", "{{xMegaJoulePerCubicMetreSymbol}}", 1.0e-6);
        /// <summary>
        /// 1 J/m³ is about 2.6839e-5 Btu/ft³.
        /// </summary>
        public static readonly Unit BtuFt3 = new Unit("BtuFt3", "{{xBtuPerCubicFeetSymbol}}", 2.6839192e-5); // 2.6839e-5
        /// <summary>
        /// The Btu/ft³ factor scaled by 1e-6 for million Btu.
        /// </summary>
        public static readonly Unit mmBtuFt3 = new Unit("mmBtuFt3", "{{xMillionBtuPerCubicFeetSymbol}}", 2.6839192e-11);
        public static readonly Unit MJL = new Unit("MJL", "{{xMegaJoulePerLiterSymbol}}", 1e-9);
        public static readonly Unit MJgal = new Unit("MJgal", "{{xMegaJoulePerGalonSymbol}}", 3.78541e-9); // US gallon

        public sealed class Unit : LinearUnit
        {
            internal Unit(string name, string caption, double factor)
                : base(typeof(EnergyVolume), name, caption, factor)
            {
            }

            public static EnergyVolume operator *(double left, Unit right)
            {
                return new EnergyVolume(left, right);
            }

            public static EnergyVolume operator *(Unit left, double right)
            {
                return new EnergyVolume(right, left);
            }
        }

        public static readonly Unit BaseUnit = Jm3;

        public static readonly EnergyVolume Zero = new EnergyVolume(0);

        public static readonly IEnumerable<Unit> Units = new Unit[] { Jm3, MJm3, BtuFt3, mmBtuFt3, MJL, MJgal };
        
        public EnergyVolume(double value)
            : base(value)
        {
            // no unit
        }

        public EnergyVolume(double value, Unit unit)
            : base(value, unit)
        {
        }

        public double ToJm3
        {
            get { return Get(Jm3); }
        }

        public double ToMJm3
        {
            get { return Get(MJm3); }
        }

        public double ToBtuft3
        {
            get { return Get(BtuFt3); }
        }

        public double ToMillionBtuft3
        {
            get { return Get(mmBtuFt3); }
        }

        public double ToMJL
        {
            get { return Get(MJL); }
        }

        public double ToMJgal
        {
            get { return Get(MJgal); }
        }

        /// <summary>
        /// 50 J/m³ over 2 m³ gives 100 J.
        /// </summary>
        public static Energy operator *(EnergyVolume left, Volume right)
        {
            return new Energy(left.ToJm3 * right.ToCubicMeters, Energy.Joule); // losing precision, okay?
        }

        /// <summary>
        /// Dividing by density in kg/m³ cancels the volume: 800 J/m³ at 400 kg/m³ gives 2 J/kg.
        /// </summary>
        public static SpecificEnergy operator /(EnergyVolume left, Density right)
        {
            return new SpecificEnergy(left.ToJm3 / right.ToKgm3, SpecificEnergy.Jkg); // losing precision, okay?
        }

        public static Energy operator *(Volume left, EnergyVolume right)
        {
            return new Energy(left.ToCubicMeters * right.ToJm3, Energy.Joule); // losing precision, okay?
        }

        /// <summary>
        /// Despite the * sign this divides: energy over energy density gives volume, so 100 J at 50
        /// J/m³ gives 2 m³.
        /// </summary>
        public static Volume operator *(Energy left, EnergyVolume right)// navigational
        {
            return new Volume(left.ToJoules / right.ToJm3, Volume.CubicMeters); // losing precision, okay?
        }

        /// <summary>
        /// Delegates to the other operand order, so both orders give the same volume.
        /// </summary>
        public static Volume operator *(EnergyVolume left, Energy right)// navigational
        {
            return right*left;
        }

        /// <summary>
        /// Prints in MJ/m³ with the unit name "MJm3" appended, not in the J/m³ base.
        /// </summary>
        public override string ToString()
        {
            return ToMJm3.ToString() + MJm3.Name;
        }
    }
}
