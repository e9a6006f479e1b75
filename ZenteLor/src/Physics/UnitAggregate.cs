/*
 * Pairs a unit with optional free text for user-defined units. Equality comes in two forms:
 * strict, with the same unit instance and the same text, and by measure, through a comparer.
 * ToString shows the caption for normal units and the text for user-defined ones.
 */
using System.Collections.Generic;

namespace ZenteLor.Physics
{

	public class UnitAggregate : InertComponent
	{		
		/// <summary>
		/// User-defined units match only with the same text. Units whose Measure is ReferenceUnit
		/// match only by reference. Any other unit matches any unit of the same measure type.
		/// </summary>
		private class MeasureTypeEqualityComparer : IEqualityComparer<UnitAggregate>
		{
			public bool Equals(UnitAggregate x, UnitAggregate y)
			{
				if (ReferenceEquals(x.Unit, ReferenceUnit.UserDefined))
					return ReferenceEquals(x.Unit, y.Unit) && string.Equals(x.UserDefinedUnit, y.UserDefinedUnit);

				// A null unit on y matches only a null unit on x.
				if (y.Unit == null) return x.Unit == null;

				return x.Unit?.Measure == typeof(ReferenceUnit) ?
					ReferenceEquals(x.Unit, y.Unit) : x.Unit?.Measure == y.Unit.Measure;
			}
			
			/// <summary>
			/// Consistent with Equals: every non-reference unit of the same aggregate class hashes
			/// alike, since only GetType() is used.
			/// </summary>
			public int GetHashCode(UnitAggregate obj)
			{
				if (obj.Unit == null) return 0;

				if (ReferenceEquals(obj.Unit, ReferenceUnit.UserDefined))
				    return (obj.UserDefinedUnit?.GetHashCode()).GetValueOrDefault() * 5233;
				
				return obj.Unit.Measure == typeof(ReferenceUnit) ? 
					obj.Unit.GetHashCode() : obj.GetType().GetHashCode() * 1557;
			}
		}

		public static readonly IEqualityComparer<UnitAggregate> MeasureTypeComparer =
			new MeasureTypeEqualityComparer();

		public UnitAggregate(Unit unit, string userDefinedUnit = null)
		{
			Unit = unit;
			UserDefinedUnit = userDefinedUnit;
		}

		public Unit Unit { get; }
		public string UserDefinedUnit { get; }
		
		public override bool Equals(object obj)
		{
			return obj is UnitAggregate unitAggregate && Equals(unitAggregate);
		}

		public bool Equals(UnitAggregate obj)
		{
			if (ReferenceEquals(null, obj))
				return false;

			// Like GetHashCode, this compares the user-defined text for every unit, user-defined or not.
			return ReferenceEquals(Unit, obj.Unit) && string.Equals(UserDefinedUnit, obj.UserDefinedUnit);
		}
		
		public bool SameMeasure(UnitAggregate obj)
		{
			return MeasureTypeComparer.Equals(this, obj);
		}

		public override int GetHashCode()
		{
			// Combines unit and text hashes, treating null as 0, to match the strict Equals.
			return (Unit?.GetHashCode() ?? 0) * 397 ^ (UserDefinedUnit?.GetHashCode() ?? 0);
		}

		public override string ToString()
		{
			// A null unit or the UserDefined unit falls back to the user text, which may be null.
			return Unit != null && !ReferenceEquals(Unit, ReferenceUnit.UserDefined) ? 
				Unit.Caption : UserDefinedUnit;
		}

		/// <summary>
		/// Wraps both units without text, so two user-defined units are compatible only if both
		/// texts are null.
		/// </summary>
		public static bool AreUnitCompatible(Unit unit1, Unit unit2)
		{
			return MeasureTypeComparer.Equals(new UnitAggregate(unit1), new UnitAggregate(unit2));
		}
	}
}
