namespace ZenteLor.Deployment
{
	using System.Collections.Generic;
	using System.Diagnostics.CodeAnalysis;


	/// <summary>
	/// Text identified by a code and a BbId. Equality compares code, BbId and value, while the hash
	/// uses only the code, so equal sentences always hash alike.
	/// </summary>
	public struct Sentence
	{
		#region Fields

		internal static readonly char WHITESPACE = ' ';

		public static readonly Sentence Empty = new Sentence(string.Empty, 0, string.Empty);

		/// <summary>
		/// Maps a three-letter prefix to the presentation it selects. Default and Unbreakable have
		/// no prefix here.
		/// </summary>
		public static readonly Dictionary<string, SentencePresentations> PresentationPrefixes = new Dictionary<string, SentencePresentations>
		{
			{ "cfw", SentencePresentations.CapitalizeFirstWord },
			{ "caw", SentencePresentations.CapitalizeAllWords },
			{ "fuc", SentencePresentations.ForcedUpperCase },
			{ "flc", SentencePresentations.ForcedLowerCase }
		};

		private readonly int _dbId;
		private readonly string _code;
		private readonly string _value;

		#endregion

		#region Constructors

		/// <summary>
		/// Creates a new instance of the Sentence struct.
		/// </summary>
		/// <param name="code">Unique code of the sentence.</param>
		/// <param name="dbId">Is always zero except for multi-language sentences.</param>
		/// <param name="value">The actual text of the sentence.</param>
		internal Sentence(string code, int dbId, string value)
		{
			this._code = code;
			this._dbId = dbId;
			this._value = value;
		}

		#endregion

		#region Properties

		/// <summary>
		/// Gets the unique code of the sentence.
		/// </summary>
		public string Code
		{
			get { return this._code; }
		}

		/// <summary>
		/// Gets the unique identifier of the sentence in the database.
		/// </summary>
		public int BbId
		{
			get { return this._dbId; }
		}

		#endregion

		#region Methods

		public override string ToString()
		{
			return this.ToString(SentencePresentations.Default);
		}

		/// <summary>
		/// Apply string presentation to the sentence.
		/// </summary>
		/// <param name="option">Which presentation to apply to the sentence.</param>
		/// <returns>Sentence with the presentation applied.</returns>
		public string ToString(SentencePresentations option)
		{
			switch (option)
			{
				case SentencePresentations.Default:
					return this._value;
				case SentencePresentations.CapitalizeAllWords:
					return CapitalizeAllFirstLetter(this._value);
				case SentencePresentations.CapitalizeFirstWord:
					return CapitalizeFirstWord(this._value);
				case SentencePresentations.ForcedUpperCase:
					// ToUpper and ToLower follow the current culture's casing rules.
					return this._value.ToUpper();
				case SentencePresentations.ForcedLowerCase:
					return this._value.ToLower();
				case SentencePresentations.Unbreakable:
					// Only plain spaces become no-break spaces (U+00A0), so the text does not wrap
					// there. Tabs and other whitespace stay as they are.
					return this._value.Replace(WHITESPACE, '\u00A0');
				default:
					return this._value;
			}
		}

		/// <summary>
		/// Upper-cases the first character and every character after whitespace, leaving the rest
		/// unchanged. For example, "hello  big world" becomes "Hello  Big World". Returns null for
		/// null.
		/// </summary>
		private static string CapitalizeAllFirstLetter(string str)
		{
			if (str == null)
				return null;

			var result = new char[str.Length];

			for (int i = 0; i < str.Length; ++i)
			{
				result[i] = (i == 0 || char.IsWhiteSpace(str[i - 1])) ? char.ToUpper(str[i]) : str[i];
			}

			return new string(result);
		}

		/// <summary>
		/// Upper-cases the first word start and lower-cases every later word start; other letters
		/// are kept. For example, "the Big WORLD" becomes "The big wORLD". With leading whitespace,
		/// the upper-casing falls on that whitespace, so no letter is capitalised.
		/// </summary>
		private static string CapitalizeFirstWord(string str)
		{
			if (str == null)
				return null;

			bool first = true;
			char[] result = new char[str.Length];

			for (int i = 0; i < str.Length; ++i)
			{
				if (i == 0 || char.IsWhiteSpace(str[i - 1]))
				{
					if (first)
					{
						result[i] = char.ToUpper(str[i]);
						first = false;
					}
					else
					{
						result[i] = char.ToLower(str[i]);
					}
				}
				else
				{
					result[i] = str[i];
				}
			}

			return new string(result);
		}

		#endregion

		#region Structure Members

		public static bool operator ==(Sentence value1, Sentence value2)
		{
			return object.Equals(value1, value2);
		}

		public static bool operator !=(Sentence value1, Sentence value2)
		{
			return !object.Equals(value1, value2);
		}

		public override bool Equals(object obj)
		{
			return obj is Sentence
				&& _code == ((Sentence)obj)._code
				&& _dbId == ((Sentence)obj)._dbId
				&& _value == ((Sentence)obj)._value;
		}

		public override int GetHashCode()
		{
			return this._code.GetHashCode();
		}

		#endregion
	}
}
