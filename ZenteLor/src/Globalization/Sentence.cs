/*
 * Renders a wrapped string under presentation options and defines delimiter pairs for marking
 * sentence keys in text. Sentence.ToString(option, ...) applies at most one base option directly.
 * A combined option is split: its case part is applied first, then each layout flag in a fixed
 * order. SentenceEncoding builds, for each delimiter pair, a regex that captures the text between
 * the delimiters, and Trim strips those delimiters by length.
 */
using System;

using System.Collections.Generic;

using System.Text.RegularExpressions;

namespace ZenteLor.Globalization
{
	public readonly struct Sentence
	{
		static readonly char WHITESPACE = ' ';

		public readonly static Sentence Empty = new Sentence("");

		/// <summary>
		/// Maps three-letter codes to presentation options.
		/// </summary>
		public readonly static Dictionary<string, SentencePresentations> PresentationPrefixes = new Dictionary<string, SentencePresentations>
		{
			{ "cfw", SentencePresentations.CapitalizeFirstWord },
			{ "caw", SentencePresentations.CapitalizeAllWords },
			{ "fuc", SentencePresentations.ForcedUpperCase },
			{ "flc", SentencePresentations.ForcedLowerCase },
			{ "ell", SentencePresentations.AddEllipsis },
			{ "nlb", SentencePresentations.NoLineBreak },
		};

		internal readonly string _value;

		internal Sentence(string value)
		{
			_value = value;
		}

		public override string ToString()
		{
			return _value;
		}

		public string ToString(SentencePresentations option, bool isRightToLeft)
		{
			var flagMask = SentencePresentations.Unbreakable | SentencePresentations.NoLineBreak | SentencePresentations.AddEllipsis;
			// Splits only a combination. An option that is exactly one of the three flags falls
			// through to the switch instead of recursing forever.
			if ((option & flagMask) != 0 && option != SentencePresentations.Unbreakable
				&& option != SentencePresentations.NoLineBreak && option != SentencePresentations.AddEllipsis)
			{
				var result = new Sentence(ToString(option & ~flagMask, isRightToLeft));
				foreach (var flag in new[] { SentencePresentations.Unbreakable, SentencePresentations.NoLineBreak, SentencePresentations.AddEllipsis })
				{
					if ((option & flag) != 0)
						result = new Sentence(result.ToString(flag, isRightToLeft));
				}
				return result._value;
			}
			switch (option)
			{
				case SentencePresentations.Default:
					return _value;
				case SentencePresentations.CapitalizeAllWords:
					return CapitalizeAllFirstLetter(_value);
				case SentencePresentations.CapitalizeFirstWord:
					return CapitalizeFirstWord(_value);
				case SentencePresentations.ForcedUpperCase:
					return _value.ToUpper();
				case SentencePresentations.ForcedLowerCase:
					return _value.ToLower();
				case SentencePresentations.Unbreakable:
					// Replaces only the plain space; tabs and newlines are left as they are.
					return _value.Replace(WHITESPACE, '\u00A0');
				case SentencePresentations.NoLineBreak:
					return _value.Replace('\n', ' ');
				case SentencePresentations.AddEllipsis:
					if (!isRightToLeft)
						return _value + "…";
					else
						return "…" + _value;
			}
			// Any option not handled above returns the text unchanged.
			return _value;
		}

		static string CapitalizeAllFirstLetter(string str)
		{
			if (str == null)
				return null;

			var newStr = new char[str.Length];

			for (int i = 0; i < str.Length; ++i)
			{
				// Uppercases every character at index 0 or after whitespace and leaves the rest
				// alone, so "hello wORLD" becomes "Hello WORLD".
				if (i == 0 || Char.IsWhiteSpace(str[i - 1]))
					newStr[i] = Char.ToUpper(str[i]);
				else
					newStr[i] = str[i];
			}

			return new string(newStr);
		}

		static string CapitalizeFirstWord(string str)
		{
			if (str == null)
				return null;

			var isFound = true;
			var newStr = new char[str.Length];

			for (int i = 0; i < str.Length; ++i)
			{
				// Only the first word start is uppercased; later word starts are lowercased, so
				// "hello World" becomes "Hello world".
				if (i == 0 || Char.IsWhiteSpace(str[i - 1]))
				{
					if (isFound)
					{
						newStr[i] = Char.ToUpper(str[i]);
						isFound = false;
					}
					else
					{
						newStr[i] = Char.ToLower(str[i]);
					}
				}
				else
				{
					newStr[i] = str[i];
				}
			}

			return new string(newStr);
		}
	}

	public class SentenceEncoding
	{
		public readonly static SentenceEncoding Default = new SentenceEncoding("{{", "}}");
		public readonly static SentenceEncoding Note = new SentenceEncoding("[[", "]]");
		public readonly static SentenceEncoding Xaml = new SentenceEncoding("@{", "}");

		public readonly static SentenceEncoding[] All = new SentenceEncoding[]
		{
			Default,
			Xaml,
			Note
		};

		public string Prefix { get; }
		public string Suffix { get; }

		public Regex Regex { get; }

		SentenceEncoding(string prefix, string suffix)
		{
			Prefix = prefix;
			Suffix = suffix;

			// The captured group excludes braces and square brackets, so "{{name}}" yields "name"
			// and empty or nested markers don't match.
			Regex = new Regex(RegExEscape(prefix) + "([^{}\\[\\]]+)" + RegExEscape(suffix));
		}

		/// <summary>
		/// Escapes only square brackets and parentheses.
		/// </summary>
		string RegExEscape(string value)
		{
			return value
				.SafeReplace("[", "\\[")
				.SafeReplace("]", "\\]")
				.SafeReplace("(", "\\(")
				.SafeReplace(")", "\\)");
		}

		public string Trim(string value)
		{
			// Cuts by length without checking the delimiters, so "{{name}}" gives Substring(2, 8 -
			// 4) = "name". Input shorter than both delimiters throws.
			return value.Substring(Prefix.Length, value.Length - (Prefix.Length + Suffix.Length));
		}
	}
}
