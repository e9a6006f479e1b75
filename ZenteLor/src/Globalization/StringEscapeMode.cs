/*
 * Chooses how strings are escaped: not at all, for RTF, or for XML.
 */
namespace ZenteLor.Globalization;
public enum StringEscapeMode
{
	None,

	Rtf,

	Xml,
}
