/*
 * Builds an error-report mail to the support address through MAPI and opens it for the user to
 * send. It attaches the local log file if it exists and the optional service log. If any step
 * fails, it tries to open the local log file itself instead, so the user still gets to see it.
 */
using System;
using System.Diagnostics;
using System.IO;
using log4net;
using ZenteLor.Logging;

namespace ZenteLor
{
    public static class ExceptionManager
    {
        public static string SOFTWARE_SUPPORT_EMAIL = "support@product.example";

        static readonly ILog Log = LogManager.GetLogger("ZenteLor");

        public static void SendErrorReportMail(string serviceLog = null, string titlePrefix = null)
        {
            try
            {
                Log.Error("SendErrorReportMail");
                // Waits up to 5000 ms for pending log output to be written, so the attached file
                // includes the error entry logged just above.
                log4net.LogManager.Flush(5000);

                var message = new MAPI();
                message.AddRecipientTo(SOFTWARE_SUPPORT_EMAIL);
                if (File.Exists(LocalFileLogging.Path))
                {
                    message.AddAttachment(LocalFileLogging.Path);
                }
                if (serviceLog != null)
                {
                    message.AddAttachment(serviceLog);
                }
                var title = "ZenteLor Expert Error Report";
                if (titlePrefix != null)
                {
                    title += " - " + titlePrefix;
                }
                message.SendMailPopup(title, string.Empty);
            }
            catch (Exception)
            {
                // Fallback path. Its own failure is swallowed as well, so neither path lets an
                // exception out of this method.
                try
                {
                    Process.Start(LocalFileLogging.Path);
                }
                catch
                {
                    // ignored
                }
            }
        }
    }
}
