/*
 * Builds plain-text diagnostic reports in StringBuilders and writes handled exceptions to the log.
 * Each Print method appends one section. Dash title lines frame blocks, PrintInfo writes indented
 * "name : value" lines, and the string-returning methods wrap a fresh builder around the matching
 * Print method. Exception reports nest inner exceptions with growing indentation. System reports
 * gather the framework release, culture, environment values and a temp-file test, and most blocks
 * catch their own exceptions and append them to the same report so earlier output survives.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Text;
using log4net;
using Microsoft.Win32;

namespace System.Diagnostics
{
    public static class TraceEx
    {
        private static readonly ILog Log = LogManager.GetLogger("ZenteLor");

        public static string DebugInfo(this DirectoryInfo di)
        {
            var sb = new StringBuilder();
            PrintDirectoryContent(sb, di);

            return sb.ToString();
        }

        /// <summary>
        /// Lists each file in di. A .dll whose name lacks "Interop" gets its assembly name, and any
        /// other file gets its size in whole KB by integer division, so 1500 bytes prints as 1KB. A
        /// .dll whose assembly name cannot be read falls back to its size. A failure to list the
        /// directory is appended as a handled exception.
        /// </summary>
        public static void PrintDirectoryContent(this StringBuilder sb, DirectoryInfo di)
        {
            if (sb == null)
            {
                return;
            }

            sb.AppendLine();
            PrintDashTitle(sb, "PrintDirectoryContent");
            sb.AppendLine(di.FullName);

            try
            {
                var files = di.GetFiles("*");

                foreach (var fi in files)
                {
                    if (fi.Name.EndsWith(".dll", StringComparison.InvariantCultureIgnoreCase) && !fi.Name.Contains("Interop"))
                    {
                        try
                        {
                            var assemblyName = AssemblyName.GetAssemblyName(fi.FullName);
                            PrintInfo(sb, fi.Name, assemblyName);
                        }
                        catch (Exception)
                        {
                            PrintInfo(sb, fi.Name, (fi.Length / 1024) + "KB");
                        }
                    }
                    else
                    {
                        PrintInfo(sb, fi.Name, (fi.Length / 1024) + "KB");
                    }
                }
            }
            catch (Exception exception)
            {
                PrintHandledException(sb, exception);
            }
        }

        /// <summary>
        /// Writes one line indented by three spaces, such as "   Name : value", with value appended
        /// in its string form.
        /// </summary>
        public static void PrintInfo(this StringBuilder sb, string info, object value)
        {
            if (sb == null)
            {
                return;
            }
            sb.Append("   ");
            sb.Append(info);
            sb.Append(" : ");
            sb.Append(value);
            sb.AppendLine();
        }

        public static void PrintDashTitle(this StringBuilder sb, string title)
        {
            if (sb == null)
            {
                return;
            }
            sb.AppendLine("--- " + title + " ----------------------------------------------");

        }

        /// <summary>
        /// Logs the location and the full exception report as two separate error entries.
        /// </summary>
        public static void TraceHandledException(string location, Exception exception)
        {
            Log.Error(location);
            Log.Error(exception.DebugInfo());
        }

        public static string DebugInfo(this Exception exception)
        {
            var sb = new StringBuilder();
            PrintHandledException(sb, exception);

            return sb.ToString();
        }

        /// <summary>
        /// Appends the stack trace of the current call, which is where this report is made rather
        /// than where the exception was thrown, followed by the exception chain without its own
        /// titles. The finally block writes the closing title even if printing fails part way.
        /// </summary>
        public static void PrintHandledException(this StringBuilder sb, Exception exception)
        {
            if (sb == null)
            {
                return;
            }
            try
            {
                PrintDashTitle(sb, "Begin TraceHandledException");
                sb.AppendLine("StackTrace :");
                sb.AppendLine(Environment.StackTrace);
                PrintException(sb, exception, false);
            }
            catch (Exception ex)
            {
                sb.AppendLine("Unexpected exception in TraceHandledException");
                sb.AppendLine(ex.GetType().Name + " " + ex.Message);
            }
            finally
            {
                PrintDashTitle(sb, "End TraceHandledException");
            }
        }

        public static void PrintException(this StringBuilder sb, Exception ex, bool withTitle = true)
        {
            if (sb == null)
            {
                return;
            }

            if (withTitle)
            {
                PrintDashTitle(sb, "Begin PrintException");
            }

            string indent = "";
            // Local recursive function: prints one exception, then descends into its
            // InnerException. The recursion stops at a null inner exception.
            void LogEx(Exception e)
            {
                if (e == null)
                {
                    return;
                }

                sb.AppendLine($"{indent}Type       : {e.GetType()}");
                sb.AppendLine(indent + "Message    : " + e.Message);
                sb.AppendLine(indent + "Source     : " + e.Source);
                sb.AppendLine(indent + "HelpLink   : " + e.HelpLink);
                sb.AppendLine(indent + "StackTrace : ");
                sb.AppendLine(indent + e.StackTrace);

                if (e.InnerException != null)
                {
                    sb.AppendLine(indent + "InnerException : ");
                    // indent is captured by the closure and only grows, so each nested level
                    // prints three spaces deeper than its parent.
                    indent += "   ";
                    LogEx(e.InnerException);
                }
            }

            LogEx(ex);

            if (withTitle)
            {
                PrintDashTitle(sb, "End PrintException");
            }
        }

        public static string SystemDetails()
        {
            var sb = new StringBuilder();
            PrintSystemDetails(sb);

            return sb.ToString();
        }

        /// <summary>
        /// The environment and temp-path probes each run in their own try, so a failure in one is
        /// appended to the report and the following probes still run.
        /// </summary>
        public static void PrintSystemDetails(this StringBuilder sb)
        {
            // Opens path for writing and writes a single zero byte. It returns "ok" or the
            // exception message, so the report shows why a write failed instead of throwing.
            string FileWriteTest(string path)
            {
                try
                {
                    using (var fs = File.OpenWrite(path))
                    {
                        fs.Write(new byte[1], 0, 1);
                    }
                    return "ok";
                }
                catch (Exception exception)
                {
                    return exception.Message;
                }
            }

            // Returns "ok" or the delete failure's message for the report.
            string FileDeleteTest(string path)
            {
                try
                {
                    File.Delete(path);
                    return "ok";
                }
                catch (Exception exception)
                {
                    return exception.Message;
                }
            }

            sb.AppendLine();
            PrintDashTitle(sb, "Begin PrintSystemDetails");

            PrintDotNet45Version(sb);

            sb.AppendLine("DeploymentVariables");
            PrintInfo(sb, "ProductName", "ZenteLor Expert");
            PrintInfo(sb, "ProductSupportEmail", "support@product.example");
            PrintInfo(sb, "ProductRegistryRoot", @"SOFTWARE\ZenteLor\ZenteLorExpert");

            sb.AppendLine("Thread.CurrentThread");
            var currentThread = Threading.Thread.CurrentThread;
            PrintInfo(sb, "Calendar", currentThread.CurrentCulture.Calendar);
            PrintInfo(sb, "KeyboardLayoutId", currentThread.CurrentCulture.KeyboardLayoutId);
            PrintInfo(sb, "LCID", currentThread.CurrentCulture.LCID);
            PrintInfo(sb, "Name", currentThread.CurrentCulture.Name);


            try
            {
                sb.AppendLine("System.Environment");
                PrintInfo(sb, "OSVersion.Platform", Environment.OSVersion.Platform);
                PrintInfo(sb, "OSVersion.ServicePack", Environment.OSVersion.ServicePack);
                PrintInfo(sb, "OSVersion.Version", Environment.OSVersion.Version);
                PrintInfo(sb, "OSVersion.VersionString", Environment.OSVersion.VersionString);
                PrintInfo(sb, "CurrentDirectory", Environment.CurrentDirectory);
                PrintInfo(sb, "HasShutdownStarted", Environment.HasShutdownStarted);
                PrintInfo(sb, "ProcessorCount", Environment.ProcessorCount);
                PrintInfo(sb, "SystemDirectory", Environment.SystemDirectory);
                PrintInfo(sb, "UserInteractive", Environment.UserInteractive);
                PrintInfo(sb, "UserName", Environment.UserName);
                PrintInfo(sb, "Version", Environment.Version);
                PrintInfo(sb, "WorkingSet", Environment.WorkingSet);
            }
            catch (Exception exception)
            {
                PrintHandledException(sb, exception);
            }

            try
            {
                sb.AppendLine("System paths");
                PrintInfo(sb, "GetTempPath()", Path.GetTempPath());
                // GetTempFileName creates an empty file. The write test then writes to it and the
                // delete test removes it.
                string filePath = Path.GetTempFileName();
                PrintInfo(sb, "GetTempFileName()", filePath);
                PrintInfo(sb, "Temp File writing", FileWriteTest(filePath));
                PrintInfo(sb, "Temp File deleting", FileDeleteTest(filePath));
            }
            catch (Exception exception)
            {
                PrintHandledException(sb, exception);
            }
        }

        private static void PrintDotNet45Version(this StringBuilder sb)
        {
            if (sb == null)
            {
                return;
            }
            try
            {
                // Opens the v4 Full setup key through the 32-bit view of the local machine
                // registry. A missing key or a missing Release value produces the not-detected
                // line.
                using (RegistryKey ndpKey = RegistryKey.OpenBaseKey(RegistryHive.LocalMachine, RegistryView.Registry32).OpenSubKey(@"SOFTWARE\Microsoft\NET Framework Setup\NDP\v4\Full\")) {
                if (ndpKey != null && ndpKey.GetValue("Release") != null)
                {
                    sb.AppendLine(".NET Framework Version : " + CheckFor45PlusVersion((int)ndpKey.GetValue("Release")));
                }
                else
                {
                    sb.AppendLine(".NET Framework Version 4.5 or later is not detected.");
                }
            }
            }
            catch (Exception exception)
            {
                PrintHandledException(sb, exception);
            }
        }

        /// <summary>
        /// Checks thresholds from highest to lowest, so the first one not exceeding releaseKey
        /// decides the result. For example, 461000 is below 461308 but at least 460798, which gives
        /// "4.7".
        /// </summary>
        private static string CheckFor45PlusVersion(int releaseKey)
        {
            if (releaseKey >= 528040)
                return "4.8 or later";
            if (releaseKey >= 461808)
                return "4.7.2";
            if (releaseKey >= 461308)
                return "4.7.1";
            if (releaseKey >= 460798)
                return "4.7";
            if (releaseKey >= 394802)
                return "4.6.2";
            if (releaseKey >= 394254)
                return "4.6.1";
            if (releaseKey >= 393295)
                return "4.6";
            if (releaseKey >= 379893)
                return "4.5.2";
            if (releaseKey >= 378675)
                return "4.5.1";
            if (releaseKey >= 378389)
                return "4.5";
            // This code should never execute. A non-null release key should mean
            // that 4.5 or later is installed.
            return "No 4.5 or later version detected";
        }
    }
}
