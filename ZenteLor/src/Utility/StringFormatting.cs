using System;

namespace ZenteLor.Utility
{
    public static class StringFormatting
    {
        /// <summary>
        /// Percent-encodes a value for the query of a mailto: link (RFC 6068), e.g. "a b&c" gives
        /// "a%20b%26c".
        /// </summary>
        public static string MailToEncode(string value)
        {
            return Uri.EscapeDataString(value ?? string.Empty);
        }
    }
}
