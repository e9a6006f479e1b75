using System.Text.RegularExpressions;

namespace ZenteLor.Deployment
{
    // sentence codes are encoded within {{}} characters

    public class SentenceEncoding
    {
        public string Prefix { get; private set; }
        public string Suffix { get; private set; }
        public Regex Regex { get; private set; }

        public static readonly SentenceEncoding Default = new SentenceEncoding("{{", "}}");

        /// <summary>
        /// Special sentence to allows comments within ZenteLor.Deployment project xml files
        /// </summary>
        public static readonly SentenceEncoding Note = new SentenceEncoding("[[", "]]");

        /// <summary>
        /// Special sentence encoding to be used within xaml files
        /// </summary>
        public static readonly SentenceEncoding Xaml = new SentenceEncoding("@{", "}");

        /// <summary>
        /// Order matters: Default "{{x}}" is handled before Xaml "@{x}", so "@{{x}}" is consumed as
        /// Default and leaves a stray '@'.
        /// </summary>
        public static readonly SentenceEncoding[] All = new[] { Default, Xaml, Note };

        private SentenceEncoding(string prefix, string suffix)
        {
            Prefix = prefix;
            Suffix = suffix;
            // The code may hold only letters, digits, '_', '.', '-' and ':'; the ':' allows
            // presentation prefixes such as "cfw:code". The delimiters are matched literally.
            Regex = new Regex(Regex.Escape(Prefix) + @"[a-zA-Z0-9_\.\-\:]+" + Regex.Escape(Suffix));
        }

        public string Trim(string value)
        {
            // Strips the delimiters, e.g. "{{abc}}" has length 7, giving Substring(2, 3) = "abc".
            return value.Substring(Prefix.Length, value.Length - (Prefix.Length + Suffix.Length));
        }
    }
}
