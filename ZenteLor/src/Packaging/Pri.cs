using System;

namespace ZenteLor.Packaging
{
    /// <summary>
    /// The address of a part inside a package (its part URI). It is kept in one form: forward
    /// slashes and a leading slash, so "zentelor\content.xml" and "/zentelor/content.xml" are the
    /// same part. The package root is "/".
    /// </summary>
    public sealed class Pri : IEquatable<Pri>
    {
        public static readonly Pri Root = new Pri("/");

        private readonly string _value;

        public Pri(string value)
        {
            value = (value ?? string.Empty).Replace('\\', '/');
            _value = value.StartsWith("/") ? value : "/" + value;
        }

        /// <summary>
        /// The folder of the part, e.g. "/zentelor/content0" for "/zentelor/content0/project.xml".
        /// </summary>
        public string Directory
        {
            get
            {
                var index = _value.LastIndexOf('/');
                return index <= 0 ? "/" : _value.Substring(0, index);
            }
        }

        /// <summary>
        /// The extension without its dot ("xml"), or an empty string.
        /// </summary>
        public string FileExtension
        {
            get
            {
                var name = _value.Substring(_value.LastIndexOf('/') + 1);
                var index = name.LastIndexOf('.');
                return index < 0 ? string.Empty : name.Substring(index + 1);
            }
        }

        /// <summary>
        /// Keeps only the characters a part name may hold unescaped (letters, digits, '-', '.',
        /// '_', '~'); a name can therefore come back empty.
        /// </summary>
        public static string Clean(string name)
        {
            if (name == null)
            {
                return null;
            }

            var chars = new System.Text.StringBuilder();
            foreach (var c in name)
            {
                if ((c >= 'a' && c <= 'z') || (c >= 'A' && c <= 'Z') || (c >= '0' && c <= '9') || c == '-' || c == '.' || c == '_' || c == '~')
                {
                    chars.Append(c);
                }
            }

            return chars.ToString().TrimEnd('.');
        }

        public static implicit operator Pri(string value) => value == null ? null : new Pri(value);

        public static implicit operator string(Pri pri) => pri?._value;

        public static explicit operator Uri(Pri pri) => pri == null ? null : new Uri(pri._value, UriKind.Relative);

        public static bool operator ==(Pri a, Pri b) => ReferenceEquals(a, b) || (!(a is null) && a.Equals(b));

        public static bool operator !=(Pri a, Pri b) => !(a == b);

        public bool Equals(Pri other) => !(other is null) && string.Equals(_value, other._value, StringComparison.Ordinal);

        public override bool Equals(object obj) => Equals(obj as Pri);

        public override int GetHashCode() => StringComparer.Ordinal.GetHashCode(_value);

        public override string ToString() => _value;
    }
}
