/*
 * Builds mailto URLs and opens them through Process.Start. The support variant translates the
 * subject and body to French or English, and adds the subscriber name and license mode from
 * LicenseValidator, so LicenseValidator.Init must have run first.
 */
using ZenteLor.Globalization;
using ZenteLor.License;
using System.Diagnostics;

namespace ZenteLor.Utility
{
    public static class EmailUtils
    {
        /// <summary>
        /// Adds a query only for the parts given: subject "Hi" with no body gives "mailto:" + to +
        /// "?subject=" plus the encoded "Hi"; with both null, the bare address is returned.
        /// </summary>
        private static string GetMailToUrl(string to, string subject = null, string body = null)
        {
            var mailTo = "mailto:" + to;

            if (subject != null && body != null)
            {
                mailTo += "?subject=" + StringFormatting.MailToEncode(subject) + "&body=" + StringFormatting.MailToEncode(body);
            }
            else if (subject == null && body != null)
            {
                mailTo += "?body=" + StringFormatting.MailToEncode(body);
            }
            else if (subject != null && body == null)
            {
                mailTo += "?subject=" + StringFormatting.MailToEncode(subject);
            }

            return mailTo;
        }

        public static void OpenMailTo(string recipient, string subject, string body = null)
        {
            Process.Start(GetMailToUrl(recipient, subject, body));
        }

        public static string GetMailToZenteLorSupportUrl(string baseSubject, string body = null)
        {
            if (body != null)
            {
                // Translates the body before encoding; a null body stays null and gives a URL
                // without a body part.
                body = LanguageManager.Parse(body, SentencePresentations.Default, LanguageManager.GetFrenchOrEnglish(), false);
            }

            // The translated subject is followed directly by the subscriber name, with no
            // separator, then the license Type or the InvalidCode name in parentheses.
            var subject = "ZenteLor Expert - " +
                          LanguageManager.Parse(baseSubject, SentencePresentations.Default, LanguageManager.GetFrenchOrEnglish(), false) +
                          LicenseValidator.LicenseUser.SubscriberNameDisplay + " - (" + LicenseValidator.LicenseUser.GetLicenseMode() + ")";

            return GetMailToUrl("support@helpdesk.example", subject, body);
        }

        public static void OpenMailToZenteLorSupport(string baseSubject, string body = null)
        {
            Process.Start(GetMailToZenteLorSupportUrl(baseSubject, body));
        }
    }
}
