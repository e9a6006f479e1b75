/*
 * Extension methods that turn an exception into a readable text dump for logging, and map a
 * UserCommunity value to its short code. DebugInfo creates a builder and hands it to
 * PrintHandledException, which wraps the current call stack and the exception chain between Begin
 * and End title lines. PrintException walks the chain of inner exceptions, and PrintDashTitle
 * writes the separator lines.
 */
using System;
using System.Text;

namespace ZenteLor.NasaPower
{
    internal static class InternalUtils
    {
        /// <summary>
        /// Always returns a string, since the builder it passes is never null; for a null exception
        /// it holds only the titles and the stack trace.
        /// </summary>
        public static string DebugInfo(this Exception exception)
        {
            var sb = new StringBuilder();
            PrintHandledException(sb, exception);
            return sb.ToString();
        }

        public static void PrintHandledException(this StringBuilder sb, Exception exception)
        {
            // A null builder is ignored silently rather than throwing, and the same holds for the
            // other builder methods.
            if (sb == null) return;

            try
            {
                PrintDashTitle(sb, "Begin PrintHandledException");

                sb.AppendLine("StackTrace :");
                // Environment.StackTrace is the stack at the point where the dump is made, which
                // differs from the exception's own StackTrace printed later.
                sb.AppendLine(Environment.StackTrace);

                // withTitle is false so the output has only the outer Begin/End pair.
                PrintException(sb, exception, false);
            }
            catch (Exception unexpectedException)
            {
                sb.AppendLine("Unexpected exception in PrintHandledException");
                sb.AppendLine(unexpectedException.GetType().Name + " " + unexpectedException.Message);
            }
            finally
            {
                // In finally, so the End title is written even after an unexpected failure was
                // caught above.
                PrintDashTitle(sb, "End PrintHandledException");
            }
        }

        public static void PrintDashTitle(this StringBuilder sb, string title)
        {
            if (sb == null) return;
            sb.AppendLine("--- " + title + " ----------------------------------------------");
        }

        public static void PrintException(this StringBuilder sb, Exception ex, bool withTitle = true)
        {
            if (sb == null) return;

            if (withTitle) PrintDashTitle(sb, "Begin PrintException");

            // The local function captures indent, which grows by three spaces per inner level: the
            // first inner exception gets 3 spaces, the second 6.
            var indent = "";
            void LogEx(Exception e)
            {
                if (e == null)
                    return;

                sb.AppendLine(string.Format("{0}Type       : {1}", indent, e.GetType()));
                sb.AppendLine(indent + "Message    : " + e.Message);
                sb.AppendLine(indent + "Source     : " + e.Source);
                sb.AppendLine(indent + "HelpLink   : " + e.HelpLink);
                sb.AppendLine(indent + "StackTrace : ");
                sb.AppendLine(indent + e.StackTrace);

                if (e.InnerException != null)
                {
                    sb.AppendLine(indent + "InnerException : ");
                    indent = indent + "   ";
                    LogEx(e.InnerException);
                }
            }

            LogEx(ex);

            if (withTitle) PrintDashTitle(sb, "End PrintException");
        }

        internal static string GetCommunityParameter(this UserCommunity value)
        {
            switch (value)
            {
                case UserCommunity.SurfaceMeteorologyAndSolarEnergy:
                    return "SSE";
                case UserCommunity.SustainableBuildings:
                    return "SB";
                case UserCommunity.Agroclimatology:
                    return "AG";
                case UserCommunity.RenewableEnergy:
                    return "RE";
                default:
                    // Any other enum value throws a plain Exception.
                    throw new Exception("Invalid");
            }
        }
    }
}
