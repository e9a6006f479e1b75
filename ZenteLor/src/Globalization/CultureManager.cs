using System;
using System.Globalization;

namespace ZenteLor.Globalization
{
    /// <summary>
    /// Formats numbers for display in the current culture.
    /// </summary>
    public static class CultureManager
    {
        /// <summary>
        /// Up to ten decimals, without trailing zeros; groups thousands when asked.
        /// </summary>
        public static string DefaultToString(double value, bool useGroupSeparator)
        {
            return value.ToString(useGroupSeparator ? "#,0.##########" : "0.##########", CultureInfo.CurrentCulture);
        }
    }
}
