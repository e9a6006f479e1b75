/*
 * Caption helpers that return an empty string for null instead of throwing.
 */
namespace ZenteLor.Physics
{
	public static class UnitExtension
	{
		public static string ToCaption(this Unit unit)
		{
			return unit == null ? string.Empty : unit.Caption;
		}

		public static string ToCaption(this UnitAggregate unit)
		{
			return unit == null ? string.Empty : unit.ToString();
		}
	}
}
