/*
 * Chooses between the interactive expert mode and a direct command run, then hands control to
 * Program.Main, whose return value becomes the exit code. If the first argument is not one of the
 * known switches, "-expert" is appended and a splash image is shown first.
 */
using System;
using System.Linq;

using System.Windows;

namespace ZenteLor
{
    public static class ZenteLorExpert
    {
        /// <summary>
        /// Only the first argument is compared against these switches, ignoring case.
        /// </summary>
        static private readonly string[] AllCommandsSwitches = new[]
        { 
            "-UR",
            "-UROWS",
            "-UTABLES",
            "-UWEATHERS",
            "-STH",
            "-CLEARTABLES",
            "-SHOWMESSAGE",
            "-OAS",
            "-CD",
            "-EXPORTTABLES",
            "-UWS"
        };

        [STAThread]
        public static int Main(string[] args)
        {
            var argsList = args.ToList();
            if (!IsCommand(args))
            {
                argsList.Add("-expert");

                ShowSplashScreen();
            }

            return Program.Main(argsList.ToArray());
        }

        static System.Windows.SplashScreen ShowSplashScreen()
        {
            var splashScreen = new SplashScreen("/Splash.png");

            // The splash closes on its own once the application has loaded, and it does not stay
            // on top of other windows.
            splashScreen.Show(true, false);
            return splashScreen;
        }

        static bool IsCommand(string[] args)
        {
            // With a null or empty argument array there is no command, so the expert UI starts.
            if (args is null || args.Length == 0)
            {
                return false;
            }

            foreach(var commandSwitch in AllCommandsSwitches)
            {
                if (string.Equals(args[0], commandSwitch, StringComparison.InvariantCultureIgnoreCase))
                {
                    return true;
                }
            }

            return false;
        }
    }
}
