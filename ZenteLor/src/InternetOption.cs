/*
 * Image quality levels, license validation codes, and an internet option whose members carry
 * Caption attributes.
 */
using ZenteLor.Globalization;

namespace ZenteLor;
/// <summary>
/// Underlying values follow declaration order, so Highest is 3 and Lowest is 4. Comparing members
/// numerically therefore does not rank quality.
/// </summary>
public enum ImageQuality
{
	High,
	Medium,
	Low,
	Highest,
	Lowest,
}

public enum InvalidCode
{
	Valid,
	NotExist,
	ExpiredLocally,
	ExpiredRemotely,
	InvalidSignature,
	InvalidUniqueId,
	Unknown
}

public enum InternetOption
{
	[Caption("{{Enable}}")]
	Enabled,

	[Caption("{{Disable}}")]
	Disabled,

	[Caption("NASA | Bing | {{PelleRia}}")]
	NasaBingPelleRia
}
