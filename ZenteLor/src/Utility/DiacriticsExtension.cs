/*
 * Turns accented letters into their plain base letters by splitting each character into its parts
 * and dropping the accent marks.
 */
using System.Globalization;
using System.Text;

namespace ZenteLor.Extensions
{
    public static class DiacriticsExtension
    {
        /// <summary>
        /// Strips accents: "é" becomes "e", "Ç" becomes "C". Null stays null.
        /// </summary>
        public static string RemoveDiacritics(this string value)
        {
            if (value == null)
            {
                return null;
            }

            var builder = new StringBuilder();
            // FormD splits "ñ" into "n" plus a combining tilde, a NonSpacingMark that the loop
            // then leaves out.
            foreach (var c in value.Normalize(NormalizationForm.FormD))
            {
                if (CharUnicodeInfo.GetUnicodeCategory(c) != UnicodeCategory.NonSpacingMark)
                {
                    builder.Append(c);
                }
            }

            return builder.ToString().Normalize(NormalizationForm.FormC);
        }
    }
}
