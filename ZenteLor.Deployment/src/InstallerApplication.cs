using Microsoft.Tools.WindowsInstallerXml.Bootstrapper;
using Microsoft.Win32;
using ZenteLor.Deployment.Properties;
using System;
using System.Diagnostics;
using System.IO;
using System.IO.Packaging;
using System.Security;
using System.Threading;
using System.Windows.Threading;

namespace ZenteLor.Deployment {
    /// ***********************************************************************
    /// <summary>
    ///
    /// class InstallerApplication
    ///
    /// This class replaces the default "bootstrapper application" provided by wix.
    /// It initializes the UI and monitors install progress
    ///
    /// In this class we hook some events and we run our custom GUI.
    /// "WIX bootstrapper" raises events in various point during installation, we monitor those
    /// events and direct install progress.
    ///
    /// Note: Wix doesn't hand over the control to us while installing bundle packages( products).
    ///       So can't monitor progress while installing bundled products.
    ///       We can only start the process and execute any setup after bundle package installations are complete.
    ///       Because we can't start installs and monitor status at the same time, there is a timer on the screen
    ///       switching bufferimages while the installation is in progress.
    ///       When Product Install Status packects are complete, the timer is stopped.
    ///
    /// Install can be run in different modes;
    /// Full, HiddenSilent, EmbeddedSilent and Uninstall. See Bootstrapper Command Line Options
    ///
    /// created 2017-01-21
    /// </summary>
    /// ***********************************************************************
    public class InstallerApplication : BootstrapperApplication, IBootstrapper
    {
        /// <summary>
        /// Assigned only in UI mode. It stays null for silent runs.
        /// </summary>
        private MainWindow _mainWindow = null;

        /// <summary>
        /// Starts here
        /// called by bootstrapper application.
        /// </summary>
        protected override void Run()
        {
            try {
                var listener = LogListener.Create(Engine);
                LogUtil.LogStartupInformation();
                if (!UriParser.IsKnownScheme("pack")) {
                    // Reading this static field registers the "pack" URI scheme as a side effect.
                    // No WPF Application object is created here to register it, and WPF resource
                    // URIs in the windows would not parse without it.
                    var _ = PackUriHelper.UriSchemePack;
                }

                //if the log path is not null, remember it for opening log from the msgbox
                try {
                    // Reading the variable throws when it is not defined. LogLocation then stays
                    // null, and the error windows get a null log path.
                    LogLocation = Engine.StringVariables["WixBundleLog"];
                }
                catch (Exception) {
                    //ignore missing log location
                }

                var model = new MainModel(this, Thread.CurrentThread);

                if (this.IsSilent)
                    this.RunSilence(model);
                else
                    this.RunWithUI(model);

                listener.Close();
                Engine.Quit(0);
            }
            catch (Exception ex) {
                // Any failure that escapes either mode ends the bundle with exit code -1.
                LogUtil.LogException("InstallerApplication.Run", ex);
                ErrorReportWindow.Show(ex, LogLocation);
                Engine.Quit(-1);
            }
        }

        private void RunSilence(MainModel model)
        {
            System.Diagnostics.Trace.WriteLine("Running in silent or embedded mode");
            // Detection decides the planned action, or blocks the run (Completed), so the install
            // starts only once it is done.
            while (model.State == ModelState.Init)
                Thread.Sleep(50);
            if (model.State == ModelState.Edit)
                model.RunInstaller();

            // Polls every 50 ms and blocks until the model reports Completed, so Run cannot reach
            // Engine.Quit while the install is still going. It never returns if the model never
            // completes.
            while (model.State != ModelState.Completed)
                Thread.Sleep(50);

        }

        private void RunWithUI(MainModel model)
        {
            var viewModel = new MainWindowVM(model, Dispatcher.CurrentDispatcher, LogLocation);
            try {
                _mainWindow = new MainWindow() { DataContext = viewModel };
                _mainWindow.Show();
                // Shutting down the dispatcher makes Dispatcher.Run return, so Run can go on to
                // Engine.Quit once the window closes.
                _mainWindow.Closed += (sender, e) => Dispatcher.CurrentDispatcher.InvokeShutdown();
                // Blocks here, pumping window messages, until InvokeShutdown is called.
                Dispatcher.Run();
            }
            catch (Exception ex) {
                LogUtil.LogException("_mainWindow.Show()", ex);
                ErrorReportWindow.Show(ex, LogLocation);
                // Exit code -3 marks a failure to build or show the window, which is separate from
                // the -1 used in Run.
                Engine.Quit(-3);
            }
        }

        public string LogLocation { get; private set; }
        public LaunchAction Action => Command.Action;

        public void SetVariable(string name, string value)
        {
            System.Diagnostics.Trace.WriteLine("Set StringVariables key=[" + name + "] Value='" + value + "'");
            Engine.StringVariables[name] = value;
        }

        /// <summary>
        /// returns true if the install needs to happen silently.
        /// </summary>
        public bool IsSilent {
            get {
                // Repair and Uninstall are always silent, whatever display mode was asked for.
                // Otherwise only the None and Embedded display modes are silent.
                return (Action == LaunchAction.Repair || Action == LaunchAction.Uninstall ||
                        Command.Display == Display.None || Command.Display == Display.Embedded);
            }
        }

        /// <summary>
        /// Builds a list of actions for the bundle.
        /// </summary>
        public void Plan(LaunchAction action)
        {
            Engine.Plan(action);
        }

        /// <summary>
        /// Read the value of a given a variable.
        /// </summary>
        public string GetVariable(string name)
        {
            System.Diagnostics.Trace.WriteLine("GetVariable key=" + name);
            try {
                // Checking Contains first avoids the exception for an undefined name. Callers get
                // null both for a missing name and for a failed read.
                if (Engine.StringVariables.Contains(name)) {
                    var result = Engine.StringVariables[name];
                    Trace.WriteLine($"GetVariable, key='{name}' Read value={result}");
                    return result;
                }

                Trace.WriteLine($"GetVariable, key is missing. key='{name}' ");
                return null;
            }
            catch (Exception ex) {
                Trace.WriteLine($"GetVariable, key='{name}' , Error={ex.Message}");
                return null;
            }
        }

        public void Detect()
        {
            Engine.Detect();
        }

        /// <summary>
        /// This is never assigned, so Apply always passes IntPtr.Zero and the engine gets no parent
        /// window handle.
        /// </summary>
        private readonly IntPtr _hwnd = IntPtr.Zero;

        /// <summary>
        /// Tells the engine to start installing.
        /// Wix engine will raise events after install process completes (or installs fail ).
        /// You can't monitor install progress. That is why we are updating GUI automatically
        /// while installation is in progress .
        /// Limitation of WiX bootstrap app
        /// </summary>
        public void Apply()
        {
            Engine.Apply(_hwnd);
        }

        /// <summary>
        /// Reads present ZenteLor Expert install version from registry
        /// </summary>
        /// <returns>present ZenteLor version or null</returns>
        public Version GetPresentProductVersion()
        {
            Version version;

            //read 32 bit registry
            RegistryKey localKey1 = RegistryKey.OpenBaseKey(RegistryHive.LocalMachine, RegistryView.Registry32);

            try {
                // The null-conditional yields null when the key is missing, and TryParse then
                // fails and leaves version null. A missing value makes ToString throw, which the
                // catch turns into null. The 32-bit view is read first, then the 64-bit view.
                var versionStr = localKey1.OpenSubKey("SOFTWARE\\ZenteLor\\ZenteLorExpert")?.GetValue("InstallVersion").ToString();

                // When TryParse fails, version is set to null, so the 64-bit read below still
                // runs.
                if (Version.TryParse(versionStr, out version))
                    System.Diagnostics.Trace.WriteLine($"Read ZenteLor Expert InstallVersion from Registry : {version}");
                else
                    System.Diagnostics.Trace.WriteLine($"Failed to parse InstallVersion : {versionStr}");
            }
            catch (Exception) {
                version = null;
                System.Diagnostics.Trace.WriteLine("Failed to read InstallVersion, ");
            }

            //try read 64 bit installed version
            if (version == null) {
                //read 64 bit registry
                RegistryKey localKey2 = RegistryKey.OpenBaseKey(RegistryHive.LocalMachine, RegistryView.Registry64);

                try {
                    var versionStr = localKey2.OpenSubKey("SOFTWARE\\ZenteLor\\ZenteLorExpert")?.GetValue("InstallVersion").ToString();

                    if (Version.TryParse(versionStr, out version))
                        System.Diagnostics.Trace.WriteLine($"Read ZenteLor Expert InstallVersion from Registry : {version}");
                    else
                        System.Diagnostics.Trace.WriteLine($"Failed to parse InstallVersion : {versionStr}");

                }
                catch (Exception) {
                    version = null;
                    System.Diagnostics.Trace.WriteLine("Failed to read InstallVersion, ");
                }
            }

            return version;
        }

        /// <summary>
        /// Reads the installed language from the 32-bit registry view, then from the 64-bit view
        /// when that gives null, empty or whitespace. Returns null when both reads fail.
        /// </summary>
        public string GetPresentProductLanguage()
        {
            //read 32 bit registry
            string lang;
            RegistryKey localKey1 = RegistryKey.OpenBaseKey(RegistryHive.LocalMachine, RegistryView.Registry32);

            try {
                lang = localKey1.OpenSubKey("SOFTWARE\\ZenteLor\\ZenteLorExpert")?.GetValue("InstallLanguage").ToString();
                System.Diagnostics.Trace.WriteLine("Read ZenteLor Expert InstallLanguage from Registry : " + lang);
            }
            catch (Exception) {
                lang = null;
                System.Diagnostics.Trace.WriteLine("Failed to read ZenteLor Expert Install Language.");
            }

            //try read 64 bit installed version
            if (string.IsNullOrWhiteSpace(lang)) {
                //read 64 bit registry
                RegistryKey localKey2 = RegistryKey.OpenBaseKey(RegistryHive.LocalMachine, RegistryView.Registry64);

                try {
                    lang = localKey2.OpenSubKey("SOFTWARE\\ZenteLor\\ZenteLorExpert")?.GetValue("InstallLanguage").ToString();
                    System.Diagnostics.Trace.WriteLine("Read ZenteLor Expert InstallLanguage from Registry : " + lang);
                }
                catch (Exception) {
                    lang = null;
                    System.Diagnostics.Trace.WriteLine("Failed to read ZenteLor Expert Install Language.");
                }
            }

            return lang;
        }

        /// <summary>
        /// Returns the install path from the 32-bit view, or from the 64-bit view when the first is
        /// null or whitespace. Returns null when neither has a value.
        /// </summary>
        public string GetPresentProductInstallPath()
        {
            //read 32 bit registry
            string path = null;
            RegistryKey localKey1 = RegistryKey.OpenBaseKey(RegistryHive.LocalMachine, RegistryView.Registry32);

            try {
                path = localKey1.OpenSubKey("SOFTWARE\\ZenteLor\\ZenteLorExpert")?.GetValue("InstallPath").ToString();
                System.Diagnostics.Trace.WriteLine("Read ZenteLor Expert InstallPath from Registry : " + path);
            }
            catch (Exception) {
                System.Diagnostics.Trace.WriteLine("Failed to read ZenteLor Expert Install Path from registry");
            }

            //try read 64 bit installed path
            if (string.IsNullOrWhiteSpace(path)) {
                //read 64 bit registry
                RegistryKey localKey2 = RegistryKey.OpenBaseKey(RegistryHive.LocalMachine, RegistryView.Registry64);

                try {
                    path = localKey2.OpenSubKey("SOFTWARE\\ZenteLor\\ZenteLorExpert")?.GetValue("InstallPath").ToString();
                    System.Diagnostics.Trace.WriteLine("Read ZenteLor Expert InstallPath from Registry : " + path);
                }
                catch (Exception) {
                    System.Diagnostics.Trace.WriteLine("Failed to read ZenteLor Expert Install Path from registry");
                }
                return path;
            }

            return path;
        }
    }
}
