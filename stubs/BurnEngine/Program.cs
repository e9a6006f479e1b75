// Stand-in for the setup .exe (the Burn bundle): it starts the stand-in engine and loads ZenteLor.Deployment
// through Burn's managed host as Burn does (an AppDomain whose config is BootstrapperCore.config), with the
// launch action, the display and the bundle variables taken from a Burn-style command line.
using System;
using System.Collections.Generic;
using System.IO;
using Microsoft.Tools.WindowsInstallerXml.Bootstrapper;

namespace BurnStandIn
{
    public static class Program
    {
        private const string Usage =
            "usage: BurnEngine.exe [/install|/repair|/modify|/uninstall] [/quiet|/passive|/embedded] [/log <file>]\n" +
            "                      [/fail <msi error>] [Name=Value ...]\n" +
            "  Name=Value sets a bundle variable (ProductName, BundleVersion, InstallFolder, ChosenLanguage, ...).\n" +
            "  /fail makes the ZenteLorExpert package fail with that MSI error (e.g. 1603).";

        public static int Main(string[] args)
        {
            var action = LaunchAction.Install;
            var display = Display.Full;
            string logPath = Path.Combine(Path.GetTempPath(), $"ZenteLorExpert_{DateTime.Now:yyyyMMddHHmmss}.log");
            int fail = 0;
            var variables = new Dictionary<string, string>();
            var passThrough = new List<string>();

            for (int i = 0; i < args.Length; i++)
            {
                string arg = args[i];
                switch (arg.ToLowerInvariant())
                {
                    case "/install": action = LaunchAction.Install; break;
                    case "/repair": action = LaunchAction.Repair; break;
                    case "/modify": action = LaunchAction.Modify; break;
                    case "/uninstall": action = LaunchAction.Uninstall; break;
                    case "/q": case "/quiet": case "/s": case "/silent": display = Display.None; break;
                    case "/passive": display = Display.Passive; break;
                    case "/embedded": display = Display.Embedded; break;
                    case "/l": case "/log": logPath = args[++i]; break;
                    case "/fail": fail = int.Parse(args[++i]); break;
                    case "/?": case "/help": Console.WriteLine(Usage); return 0;
                    default:
                        int equals = arg.IndexOf('=');
                        if (equals > 0 && !arg.StartsWith("/"))
                            variables[arg.Substring(0, equals)] = arg.Substring(equals + 1);
                        else
                            passThrough.Add(arg);
                        break;
                }
            }

            // Burn's managed host: the application's folder, its BootstrapperCore.config as the domain's config.
            string folder = AppDomain.CurrentDomain.BaseDirectory;
            var domain = AppDomain.CreateDomain("ZenteLor.Deployment", null, new AppDomainSetup
            {
                ApplicationBase = folder,
                ConfigurationFile = Path.Combine(folder, "BootstrapperCore.config")
            });
            var engine = (BurnEngine)domain.CreateInstanceAndUnwrap(typeof(BurnEngine).Assembly.FullName, typeof(BurnEngine).FullName);
            engine.Echo = true;
            engine.LogPath = logPath;
            engine.FailWith = fail;
            foreach (var variable in variables)
                engine.SetVariable(variable.Key, variable.Value);

            int exitCode = engine.RunBundle(action, display, string.Join(" ", passThrough));

            Console.WriteLine($"Plan: {string.Join(", ", engine.Plans)}; package {BurnEngine.PackageId}: requested {engine.RequestedPackageState}, executed {engine.ExecutedPackageAction}; apply result 0x{engine.ApplyStatus:x8}");
            foreach (var name in new[] { "InstallFolder", "ChosenLanguage", "IsUninstall" })
                Console.WriteLine($"{name} = {engine.GetVariable(name) ?? "(unset)"}");
            Console.WriteLine($"Quit({string.Join(", ", engine.QuitCodes)}); log: {logPath}");
            return exitCode;
        }
    }
}
