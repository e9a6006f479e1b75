/*
 * Text presentation options: the case choices use values 0x00 to 0x04, while Unbreakable,
 * NoLineBreak and AddEllipsis each take one higher bit.
 */
namespace ZenteLor.Globalization;
public enum SentencePresentations
{
	Default = 0x00,

	CapitalizeFirstWord = 0x01,

	CapitalizeAllWords = 0x02,

	ForcedUpperCase = 0x03,

	ForcedLowerCase = 0x04,

	Unbreakable = 0x08,

	NoLineBreak = 0x10,

	AddEllipsis = 0x20
}
