/*
 * Writes one-line diagnostics to Trace: a startup banner with assembly version, OS, bitness,
 * runtime and cultures, plus exception reports tagged with a caller-given context.
 */
using System;
using System.Diagnostics;
using System.Globalization;

namespace ZenteLor.Deployment
{
    /// <summary>
    /// Writes to Trace, which LogListener sends to the Burn log.
    /// </summary>
    public static class LogUtil
    {
        public static void LogStartupInformation()
        {
            var name = typeof(LogUtil).Assembly.GetName();
            // The version comes from the assembly that holds LogUtil, not from the caller's
            // assembly.
            Trace.WriteLine($"{name.Name} {name.Version} started");
            Trace.WriteLine($"OS={Environment.OSVersion} 64BitOS={Environment.Is64BitOperatingSystem} 64BitProcess={Environment.Is64BitProcess} CLR={Environment.Version}");
            Trace.WriteLine($"Culture={CultureInfo.CurrentCulture.Name} UICulture={CultureInfo.CurrentUICulture.Name}");
        }

        public static void LogException(string context, Exception exception)
        {
            // The interpolation uses the exception's ToString, so the stack trace is logged too.
            Trace.WriteLine($"Exception in {context} : {exception}");
        }
    }
}
