// Stand-in for the WiX Burn engine: the native engine inside the setup .exe that hosts the bootstrapper
// application (ZenteLor.Deployment) through BootstrapperCore's IBootstrapperEngine. It holds the bundle's
// variables, answers Detect, Plan and Apply on its own thread by calling the application's callbacks in Burn's
// order, and records Quit. The bundle has one MSI package, "ZenteLorExpert": executing it writes (or, on
// uninstall, removes) the product's values under HKLM\SOFTWARE\ZenteLor\ZenteLorExpert as that MSI does, and
// detection reads them back (the package is Present when the installed version is the bundle's version).
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Text;
using System.Threading;
using Microsoft.Tools.WindowsInstallerXml.Bootstrapper;
using Microsoft.Win32;

namespace BurnStandIn
{
    public class BurnEngine : MarshalByRefObject, IBootstrapperEngine
    {
        public const string PackageId = "ZenteLorExpert";
        public const string ProductKey = @"SOFTWARE\ZenteLor\ZenteLorExpert";
        private const string RelatedBundleId = "{7E1B4A7C-0D5E-4F0B-9C55-3A0B1F6D2E11}";
        private const string ProductCode = "{3F1C9E52-6A7B-4C3D-8E2F-9B0A1D2C3E4F}";

        private const int S_OK = 0;
        private const int E_NOTFOUND = unchecked((int)0x80070490);
        private const int E_MOREDATA = unchecked((int)0x800700EA);
        /// <summary>HRESULT_FROM_WIN32(ERROR_INSTALL_USEREXIT): what Burn reports when a callback cancels.</summary>
        public const int E_USEREXIT = unchecked((int)0x80070642);

        private readonly Dictionary<string, string> _variables = new Dictionary<string, string>(StringComparer.Ordinal);
        private readonly BlockingCollection<Action> _queue = new BlockingCollection<Action>();
        private readonly ManualResetEvent _finished = new ManualResetEvent(false);
        private readonly List<string> _log = new List<string>();
        private IBootstrapperApplication _application;
        private PackageState _packageState;
        private ActionState _execute;
        private Version _relatedVersion;

        public BurnEngine()
        {
            // The bundle's own variables, as its authoring defines them.
            _variables["ProductName"] = "ZenteLor Expert";
            // A fixed version set in the constructor, whereas Burn fills its built-in
            // WixBundleVersion from the bundle's manifest; detection and planning below compare
            // the installed version against this value.
            _variables["BundleVersion"] = "9.1.0.98";
            new Thread(Loop) { IsBackground = true, Name = "Burn engine" }.Start();
        }

        public override object InitializeLifetimeService() => null;

        private void Loop()
        {
            foreach (var work in _queue.GetConsumingEnumerable())
            {
                try
                {
                    work();
                }
                catch (Exception e)
                {
                    // Across Burn's COM boundary a callback's exception comes back as a failed HRESULT,
                    // which the engine logs; it does not bring the engine down.
                    Log(LogLevel.Error, $"Error 0x{e.HResult:x8}: a callback of the bootstrapper application failed: {e}");
                }
            }
        }

        // What the engine went through, for the caller to look at.
        public List<int> QuitCodes { get; } = new List<int>();
        public int? ExitCode => QuitCodes.Count > 0 ? QuitCodes[0] : (int?)null;
        public List<LaunchAction> Plans { get; } = new List<LaunchAction>();
        public RequestState RequestedPackageState { get; private set; }
        public RequestState RequestedRelatedBundleState { get; private set; }
        public ActionState ExecutedPackageAction { get; private set; }
        public int ApplyStatus { get; private set; }
        public string[] LogLines { get { lock (_log) return _log.ToArray(); } }

        /// <summary>The MSI error the package fails with when executed (0: it succeeds).</summary>
        public int FailWith { get; set; }
        /// <summary>Also write the log to the console.</summary>
        public bool Echo { get; set; }

        /// <summary>The log file; Burn names it in the WixBundleLog variable.</summary>
        public string LogPath
        {
            get => GetVariable("WixBundleLog");
            set { SetVariable("WixBundleLog", value); File.WriteAllText(value, ""); }
        }

        public string GetVariable(string name)
        {
            lock (_variables) return _variables.TryGetValue(name, out var value) ? value : null;
        }

        public void SetVariable(string name, string value)
        {
            lock (_variables) { if (value == null) _variables.Remove(name); else _variables[name] = value; }
        }

        /// <summary>
        /// What BootstrapperApplicationFactory.Create does with the application it made: hands it the engine
        /// and the command line.
        /// </summary>
        public void Attach(BootstrapperApplication application, LaunchAction action, Display display, string commandLine = "")
        {
            var engine = Activator.CreateInstance(typeof(Engine), BindingFlags.Instance | BindingFlags.NonPublic, null, new object[] { this }, null);
            typeof(BootstrapperApplication).GetProperty("Engine").SetValue(application, engine);
            typeof(BootstrapperApplication).GetProperty("Command").SetValue(application, MakeCommand(action, display, commandLine));
            _application = application;
        }

        /// <summary>Burn's start: the application's OnStartup (BootstrapperCore starts Run on its UI thread).</summary>
        public void Start() => _application.OnStartup();

        public bool WaitForQuit(TimeSpan timeout) => _finished.WaitOne(timeout);

        /// <summary>
        /// As Burn's managed host does: BootstrapperApplicationFactory reads the host config of this AppDomain
        /// (BootstrapperCore.config), loads the assembly it names and creates the application its
        /// BootstrapperApplication attribute names. Then startup, and the exit code once it quits.
        /// </summary>
        public int RunBundle(LaunchAction action, Display display, string commandLine)
        {
            var command = (Command)MakeCommand(action, display, commandLine);
            _application = new BootstrapperApplicationFactory().Create(this, ref command);
            Start();
            _finished.WaitOne();
            return ExitCode ?? 0;
        }

        private static object MakeCommand(LaunchAction action, Display display, string commandLine)
        {
            object command = new Command();
            typeof(Command).GetField("action", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(command, action);
            typeof(Command).GetField("display", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(command, display);
            typeof(Command).GetField("wzCommandLine", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(command, commandLine ?? "");
            return command;
        }

        private void Trace(string message) => Log(LogLevel.Standard, message);

        private static Version ParseVersion(string value) => Version.TryParse(value, out var version) ? version : null;

        private static RegistryKey Machine() => RegistryKey.OpenBaseKey(RegistryHive.LocalMachine, RegistryView.Registry64);

        // ---------- detect, plan, apply: queued, answered on the engine thread ----------

        public void Detect(IntPtr hwndParent) => _queue.Add(RunDetect);

        public void Plan(LaunchAction action) => _queue.Add(() => RunPlan(action));

        public void Apply(IntPtr hwndParent) => _queue.Add(RunApply);

        private void RunDetect()
        {
            Trace("Detect begin");
            Version bundleVersion = ParseVersion(GetVariable("BundleVersion"));
            Version installed;
            using (var key = Machine().OpenSubKey(ProductKey))
                installed = ParseVersion(key?.GetValue("InstallVersion") as string);
            _packageState = installed != null && installed == bundleVersion ? PackageState.Present : PackageState.Absent;
            // Another version present means the bundle that installed it is related (same upgrade code).
            _relatedVersion = _packageState == PackageState.Absent ? installed : null;
            var operation = _relatedVersion != null && bundleVersion != null && _relatedVersion < bundleVersion ? RelatedOperation.MajorUpgrade : RelatedOperation.Downgrade;

            if (_application.OnDetectBegin(_packageState == PackageState.Present, 1) == Result.Cancel)
            {
                _application.OnDetectComplete(E_USEREXIT);
                return;
            }
            if (_relatedVersion != null)
                _application.OnDetectRelatedBundle(RelatedBundleId, RelationType.Upgrade, "", true, Engine.VersionToLong(_relatedVersion), operation);
            _application.OnDetectPackageBegin(PackageId);
            if (_relatedVersion != null)
                _application.OnDetectRelatedMsiPackage(PackageId, ProductCode, true, Engine.VersionToLong(_relatedVersion), operation);
            _application.OnDetectPackageComplete(PackageId, S_OK, _packageState);
            Trace($"Detect complete: package {PackageId} {_packageState}, installed version {installed?.ToString() ?? "none"}");
            _application.OnDetectComplete(S_OK);
        }

        private void RunPlan(LaunchAction action)
        {
            Trace("Plan begin: " + action);
            lock (Plans) Plans.Add(action);
            if (_application.OnPlanBegin(1) == Result.Cancel)
            {
                _application.OnPlanComplete(E_USEREXIT);
                return;
            }
            if (_relatedVersion != null)
            {
                // Burn removes an older bundle of the same upgrade code when installing, and leaves others.
                var bundleVersion = ParseVersion(GetVariable("BundleVersion"));
                var related = action != LaunchAction.Uninstall && bundleVersion != null && _relatedVersion < bundleVersion ? RequestState.Absent : RequestState.None;
                _application.OnPlanRelatedBundle(RelatedBundleId, ref related);
                RequestedRelatedBundleState = related;
            }
            var requested = action == LaunchAction.Uninstall ? RequestState.Absent
                : action == LaunchAction.Repair ? RequestState.Repair
                : action == LaunchAction.Install || action == LaunchAction.Modify ? RequestState.Present
                : RequestState.None;
            if (_application.OnPlanPackageBegin(PackageId, ref requested) == Result.Cancel)
            {
                _application.OnPlanComplete(E_USEREXIT);
                return;
            }
            bool present = _packageState == PackageState.Present;
            RequestedPackageState = requested;
            _execute = requested == RequestState.Present ? (present ? ActionState.None : ActionState.Install)
                : requested == RequestState.Repair ? (present ? ActionState.Repair : ActionState.Install)
                : requested == RequestState.Absent || requested == RequestState.ForceAbsent ? (present ? ActionState.Uninstall : ActionState.None)
                : ActionState.None;
            var rollback = _execute == ActionState.Install ? ActionState.Uninstall : _execute == ActionState.Uninstall ? ActionState.Install : ActionState.None;
            _application.OnPlanPackageComplete(PackageId, S_OK, _packageState, requested, _execute, rollback);
            Trace($"Plan complete: package {PackageId} requested {requested}, execute {_execute}");
            _application.OnPlanComplete(S_OK);
        }

        private void Call(ref int hr, Func<Result> callback)
        {
            if (hr == S_OK && callback() == Result.Cancel)
                hr = E_USEREXIT;
        }

        private void RunApply()
        {
            Trace("Apply begin");
            int hr = S_OK;
            Call(ref hr, _application.OnApplyBegin);

            // Only a package that is laid down needs its payload in the cache.
            if (hr == S_OK && (_execute == ActionState.Install || _execute == ActionState.Repair))
            {
                Call(ref hr, _application.OnCacheBegin);
                // The sizes and percentages are fixed numbers rather than those of a real payload,
                // and no file is copied or verified, unlike Burn's cache step.
                Call(ref hr, () => _application.OnCachePackageBegin(PackageId, 1, 1L << 20));
                Call(ref hr, () => _application.OnCacheAcquireBegin(PackageId, PackageId + ".msi", CacheOperation.Copy, PackageId + ".msi"));
                Call(ref hr, () => _application.OnCacheAcquireProgress(PackageId, PackageId + ".msi", 1L << 19, 1L << 20, 25));
                Call(ref hr, () => _application.OnCacheAcquireProgress(PackageId, PackageId + ".msi", 1L << 20, 1L << 20, 50));
                Call(ref hr, () => _application.OnCacheAcquireComplete(PackageId, PackageId + ".msi", S_OK, 0));
                Call(ref hr, () => _application.OnCacheVerifyBegin(PackageId, PackageId + ".msi"));
                Call(ref hr, () => _application.OnCacheVerifyComplete(PackageId, PackageId + ".msi", S_OK, 0));
                Call(ref hr, () => _application.OnCachePackageComplete(PackageId, S_OK, 0));
                _application.OnCacheComplete(hr);
            }

            if (hr == S_OK)
            {
                Call(ref hr, () => _application.OnExecuteBegin(1));
                Call(ref hr, () => _application.OnExecutePackageBegin(PackageId, _execute != ActionState.None));
                if (hr == S_OK && _execute != ActionState.None)
                {
                    if (FailWith != 0)
                    {
                        // Here a failure only reports OnError. Because Call skips its callback
                        // once hr is not S_OK, no later progress callbacks run. Unlike Burn, no
                        // rollback actions or rollback callbacks follow, and ExecutePackage never
                        // runs, so the machine is left untouched.
                        hr = unchecked((int)0x80070000) | FailWith;
                        _application.OnError(ErrorType.WindowsInstaller, PackageId, FailWith, $"Error {FailWith}: the package {PackageId} failed.", 0, 0, new string[0], 0);
                    }
                    for (int percent = 25; percent <= 100; percent += 25)
                    {
                        Call(ref hr, () => _application.OnExecuteMsiMessage(PackageId, InstallMessage.ActionStart, 0, $"{_execute} {PackageId}: {percent}%", 0, new string[0], 0));
                        Call(ref hr, () => _application.OnExecuteProgress(PackageId, percent, percent));
                        Call(ref hr, () => _application.OnProgress(percent, percent));
                    }
                }
                var result = _application.OnExecutePackageComplete(PackageId, hr, ApplyRestart.None, 0);
                if (hr == S_OK && result == Result.Cancel)
                    hr = E_USEREXIT;
                // A failed or canceled package is rolled back: the machine stays as it was.
                if (hr == S_OK && _execute != ActionState.None)
                    ExecutePackage();
                _application.OnExecuteComplete(hr);
            }

            ApplyStatus = hr;
            Trace($"Apply complete, result: 0x{hr:x8}");
            _application.OnApplyComplete(hr, ApplyRestart.None);
        }

        /// <summary>What the ZenteLorExpert MSI leaves on the machine.</summary>
        private void ExecutePackage()
        {
            using (var machine = Machine())
            {
                if (_execute == ActionState.Uninstall)
                {
                    machine.DeleteSubKeyTree(ProductKey, false);
                }
                else
                {
                    using (var key = machine.CreateSubKey(ProductKey))
                    {
                        key.SetValue("InstallVersion", GetVariable("BundleVersion"));
                        key.SetValue("InstallLanguage", GetVariable("ChosenLanguage") ?? "english");
                        key.SetValue("InstallPath", GetVariable("InstallFolder") ?? "");
                    }
                }
            }
            ExecutedPackageAction = _execute;
            _packageState = _execute == ActionState.Uninstall ? PackageState.Absent : PackageState.Present;
            Trace($"Executed package {PackageId}: {_execute}");
        }

        // ---------- the rest of IBootstrapperEngine that ZenteLor.Deployment calls ----------

        public void Quit(int dwExitCode)
        {
            bool first;
            lock (QuitCodes) { QuitCodes.Add(dwExitCode); first = QuitCodes.Count == 1; }
            Trace($"Quit({dwExitCode})");
            // Burn ends its message loop on the first quit and then lets the application shut down.
            if (first)
                _queue.Add(() => { _application.OnShutdown(); _queue.CompleteAdding(); _finished.Set(); });
        }

        public void Log(LogLevel level, string wzMessage)
        {
            string line = $"[{DateTime.Now:HH:mm:ss.fff}] {level}: {wzMessage}";
            lock (_log)
            {
                _log.Add(wzMessage);
                if (GetVariable("WixBundleLog") is string path)
                    File.AppendAllText(path, line + Environment.NewLine);
                if (Echo)
                    Console.WriteLine(line);
            }
        }

        public int GetVariableString(string wzVariable, IntPtr wzValue, ref int pcchValue)
        {
            string value = GetVariable(wzVariable);
            if (value == null)
                return E_NOTFOUND;
            if (wzValue == IntPtr.Zero || pcchValue <= value.Length)
            {
                pcchValue = value.Length + 1;
                return E_MOREDATA;
            }
            char[] chars = (value + "\0").ToCharArray();
            Marshal.Copy(chars, 0, wzValue, chars.Length);
            return S_OK;
        }

        public void SetVariableString(string wzVariable, IntPtr wzValue)
        {
            string value = wzValue == IntPtr.Zero ? null : Marshal.PtrToStringUni(wzValue);
            SetVariable(wzVariable, value);
            Trace($"Setting string variable '{wzVariable}' to value '{value}'");
        }

        // ---------- not called by ZenteLor.Deployment ----------

        private static Exception NotUsed() => new NotImplementedException("Not used by ZenteLor.Deployment: the stand-in engine does not offer it.");
        /// <summary>
        /// Each member from here down throws NotImplementedException, whereas Burn implements all
        /// of them. A call made inside a callback ends that callback, and Loop only logs it.
        /// </summary>
        public void GetPackageCount(out int pcPackages) => throw NotUsed();
        public int GetVariableNumeric(string wzVariable, out long pllValue) => throw NotUsed();
        public int GetVariableVersion(string wzVariable, out long pqwValue) => throw NotUsed();
        public int FormatString(string wzIn, StringBuilder wzOut, ref int pcchOut) => throw NotUsed();
        public int EscapeString(string wzIn, StringBuilder wzOut, ref int pcchOut) => throw NotUsed();
        public void EvaluateCondition(string wzCondition, out bool pf) => throw NotUsed();
        public void SetVariableNumeric(string wzVariable, long llValue) => throw NotUsed();
        public void SetVariableVersion(string wzVariable, long qwValue) => throw NotUsed();
        public void SendEmbeddedError(int dwErrorCode, string wzMessage, int dwUIHint, out int pnResult) => throw NotUsed();
        public void SendEmbeddedProgress(int dwProgressPercentage, int dwOverallProgressPercentage, out int pnResult) => throw NotUsed();
        public void CloseSplashScreen() => throw NotUsed();
        public int Elevate(IntPtr hwndParent) => throw NotUsed();
        public void SetUpdate(string wzLocalSource, string wzDownloadSource, long qwValue, UpdateHashType hashType, byte[] rgbHash, int cbHash) => throw NotUsed();
        public void SetLocalSource(string wzPackageOrContainerId, string wzPayloadId, string wzPath) => throw NotUsed();
        public void SetDownloadSource(string wzPackageOrContainerId, string wzPayloadId, string wzUrl, string wzUser, string wzPassword) => throw NotUsed();
        public void LaunchApprovedExe(IntPtr hwndParent, string wzApprovedExeForElevationId, string wzArguments, int dwWaitForInputIdleTimeout) => throw NotUsed();
    }
}
