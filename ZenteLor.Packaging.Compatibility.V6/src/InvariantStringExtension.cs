using System.Globalization;

namespace ZenteLor.Packaging.Compatibility
{
    internal static class InvariantStringExtension
    {
        /// <summary>
        /// The number with '.' as decimal separator whatever the machine culture; null stays null.
        /// </summary>
        public static string ToInvariantString(this double? value)
        {
            return value?.ToString(CultureInfo.InvariantCulture);
        }
    }
}
