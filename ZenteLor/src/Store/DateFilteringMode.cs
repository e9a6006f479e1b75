using ZenteLor.Globalization;

namespace ZenteLor.Store;
/// <summary>
/// How records are matched against a begin and end date range.
/// </summary>
public enum DateFilteringMode
{
	/// <summary>
	/// Filter the date on the beginning date.
	/// The records inside the begin/end date range will no be detected if they don't start inside the date range.
	/// </summary>
	OnBeginDate,

	/// <summary>
	/// Filter the date on the ending date.
	/// The records inside the begin/end date range will no be detected if they don't end inside the date range.
	/// </summary>
	OnEndDate,

	/// <summary>
	/// Filter all the dates that intersect with the date range.
	/// </summary>
	Intersect,

	/// <summary>
	/// Filter all the records that fall inside the date range.
	/// </summary>
	FullyIncluded
}
