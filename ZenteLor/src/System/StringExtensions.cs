// ReSharper disable once CheckNamespace
namespace System
{
    public static class StringExtensions
    {
        public static bool EqualsIgnoreCase(this string value, string other)
        {
            // Ordinal comparison that ignores case, so "-SERVICE" matches "-service"; two nulls
            // are equal, and null never equals a non-null string.
            return string.Equals(value, other, StringComparison.OrdinalIgnoreCase);
        }

        public static string ToBase64String(this byte[] bytes)
        {
            return Convert.ToBase64String(bytes);
        }
    }
}
