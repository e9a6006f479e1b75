/*
 * Heating value basis, HHV or LHV, each member carrying a caption placeholder.
 */
using ZenteLor.Globalization;

namespace ZenteLor.Physics;
public enum HeatingValueType
{
	[Caption("{{HigherHeatingValueHHV}}")]
	HHV,

	[Caption("{{LowerHeatingValueLHV}}")]
	LHV
}
