/*
 * Runs the installer's bootstrapper application from start to end on the BurnEngine from
 * BurnStandIn, on a machine redirected into a temporary folder. A test either runs the bundle the
 * way Burn does (RunBundle: attach, start, wait for Quit), or builds a MainModel once detection is
 * done (Detect) and runs it to Completed (RunToEnd). It then checks what the engine recorded:
 * plans, quit codes, variables and the executed package action. It also checks the version left in
 * the product registry key. Installed and InstalledVersion write and read that key, and the
 * instance constructor deletes it, so each test starts with nothing installed.
 */
using System;
using System.IO;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using BurnStandIn;
using Microsoft.Tools.WindowsInstallerXml.Bootstrapper;
using Microsoft.Win32;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace ZenteLor.Deployment.Tests
{
    /// <summary>
    /// The installer's jobs through InstallerApplication and MainModel on the stand-in Burn engine.
    /// The machine is a temporary one: Mono's registry (MONO_REGISTRY_PATH), Program Files
    /// (ProgramW6432) and the local application data (XDG_DATA_HOME) point into a folder of the test.
    /// </summary>
    public class InstallerTests
    {
        /// <summary>
        /// The version that a successful install or repair leaves in the product key;
        /// Installed(BundleVersion) sets up the same-version cases.
        /// </summary>
        private const string BundleVersion = "9.1.0.98";
        /// <summary>
        /// Shared by every test and rebuilt once per process; tests run one at a time (the assembly
        /// attribute) because they share this folder, the registry and the process environment.
        /// </summary>
        private static readonly string Root = Path.Combine(Path.GetTempPath(), "zentelor-deployment-tests");
        private static readonly string ProgramFiles = Path.Combine(Root, "pf");
        /// <summary>
        /// The folder the DeleteUserSettings job clears, under the data folder that XDG_DATA_HOME
        /// points to.
        /// </summary>
        private static readonly string UserSettings = Path.Combine(Root, "data", @"ZenteLor\ZenteLor Expert");

        /// <summary>
        /// Runs before the first test, so the environment variables are in place before any
        /// registry key or folder is touched; deleting Root first removes what an earlier run left
        /// behind.
        /// </summary>
        static InstallerTests()
        {
            if (Directory.Exists(Root))
                Directory.Delete(Root, true);
            Directory.CreateDirectory(ProgramFiles);
            Environment.SetEnvironmentVariable("MONO_REGISTRY_PATH", Path.Combine(Root, "registry"));
            Environment.SetEnvironmentVariable("ProgramW6432", ProgramFiles);
            Environment.SetEnvironmentVariable("XDG_DATA_HOME", Path.Combine(Root, "data"));
        }

        public InstallerTests()
        {
            // xUnit builds a new instance for each test, so this runs before every test; with
            // throwOnMissingSubKey false, a key that is already absent is not an error.
            using (var machine = RegistryKey.OpenBaseKey(RegistryHive.LocalMachine, RegistryView.Registry64))
                machine.DeleteSubKeyTree(BurnEngine.ProductKey, false);
        }

        // ---------- helpers ----------

        private static void Installed(string version)
        {
            using (var machine = RegistryKey.OpenBaseKey(RegistryHive.LocalMachine, RegistryView.Registry64))
            using (var key = machine.CreateSubKey(BurnEngine.ProductKey))
            {
                // The two values detection reads: OlderVersionPresent_Upgrades gets them back as
                // PresentExpertVersion and PresentExpertLanguage.
                key.SetValue("InstallVersion", version);
                key.SetValue("InstallLanguage", "french");
            }
        }

        private static string InstalledVersion()
        {
            using (var machine = RegistryKey.OpenBaseKey(RegistryHive.LocalMachine, RegistryView.Registry64))
            using (var key = machine.OpenSubKey(BurnEngine.ProductKey))
                return key?.GetValue("InstallVersion") as string;
        }

        private static void WaitFor(Func<bool> condition)
        {
            // Polls every 10 ms for at most 20 seconds; on timeout the Assert fails the test
            // instead of letting it hang.
            var deadline = DateTime.UtcNow.AddSeconds(20);
            while (!condition())
            {
                Assert.True(DateTime.UtcNow < deadline, "timed out");
                Thread.Sleep(10);
            }
        }

        private static BurnEngine Engine(string productName = "ZenteLor Expert")
        {
            var engine = new BurnEngine();
            // Detection compares ProductName with the product the bundle was built for; any other
            // name blocks the bundle, as in the BlockedBundle tests.
            engine.SetVariable("ProductName", productName);
            return engine;
        }

        /// <summary>Burn's way in: the application gets the engine, starts, runs to Quit.</summary>
        private static BurnEngine RunBundle(LaunchAction action, Display display, BurnEngine engine = null)
        {
            engine = engine ?? Engine();
            engine.Attach(new InstallerApplication(), action, display);
            engine.Start();
            // Quit must come from the application itself, whether the job succeeded or was
            // blocked.
            Assert.True(engine.WaitForQuit(TimeSpan.FromSeconds(20)), "the application did not quit");
            return engine;
        }

        /// <summary>The model over the application, as Run builds it, once detection is done.</summary>
        private static MainModel Detect(LaunchAction action, BurnEngine engine)
        {
            var application = new InstallerApplication();
            // Unlike RunBundle, Start is not called here; the wait ends when State leaves Init,
            // and in the blocked cases State is already Completed at that point.
            engine.Attach(application, action, Display.None);
            var model = new MainModel(application, Thread.CurrentThread);
            WaitFor(() => model.State != ModelState.Init);
            return model;
        }

        private static void RunToEnd(MainModel model)
        {
            // Completed is reached on success, failure and cancel alike, so callers read
            // IsSuccess, IsCanceled and ErrorCode afterwards.
            model.RunInstaller();
            WaitFor(() => model.State == ModelState.Completed);
        }

        // ---------- jobs ----------

        [Fact]
        public void SilentInstall_NothingPresent_InstallsIntoProgramFilesAndQuits()
        {
            var engine = RunBundle(LaunchAction.Install, Display.None);

            // Assert.Single also proves that exactly one plan was made.
            Assert.Equal(LaunchAction.Install, Assert.Single(engine.Plans));
            Assert.Equal(ActionState.Install, engine.ExecutedPackageAction);
            Assert.Equal(0, Assert.Single(engine.QuitCodes));
            Assert.Equal(BundleVersion, InstalledVersion());
            Assert.Equal(Path.Combine(ProgramFiles, @"ZenteLor\ZenteLor Expert"), engine.GetVariable("InstallFolder"));
            // A fresh install leaves IsUninstall unset, while the same-version runs below set it
            // to "true" or "false".
            Assert.Null(engine.GetVariable("IsUninstall"));
            Assert.Contains(engine.LogLines, line => line.StartsWith("[UI] OnApplyComplete"));
        }

        [Fact]
        public void SameVersionPresent_QuietInstallLaunch_UninstallsAfterDetection()
        {
            Installed(BundleVersion);

            var engine = RunBundle(LaunchAction.Install, Display.None);

            // With the same version already present, a quiet Install launch is planned as an
            // Uninstall.
            Assert.Equal(LaunchAction.Uninstall, Assert.Single(engine.Plans));
            Assert.Equal("true", engine.GetVariable("IsUninstall"));
            Assert.Null(InstalledVersion());
            Assert.Equal(0, Assert.Single(engine.QuitCodes));
        }

        [Fact]
        public void SameVersionPresent_RepairLaunch_RunsSilentEvenWithFullDisplay()
        {
            Installed(BundleVersion);

            // Display.Full, yet the run still quits by itself with code 0 and no user step.
            var engine = RunBundle(LaunchAction.Repair, Display.Full);

            Assert.Equal(LaunchAction.Repair, Assert.Single(engine.Plans));
            Assert.Equal(ActionState.Repair, engine.ExecutedPackageAction);
            Assert.Equal("false", engine.GetVariable("IsUninstall"));
            Assert.Equal(0, Assert.Single(engine.QuitCodes));
        }

        [Fact]
        public void SameVersionPresent_RepairPickedInTheEditScreen_RunsARepair()
        {
            Installed(BundleVersion);
            var engine = Engine();

            var model = Detect(LaunchAction.Install, engine);
            // Detection proposes Uninstall; setting PlannedAction before RunInstaller changes what
            // gets planned.
            Assert.Equal(LaunchAction.Uninstall, model.PlannedAction);
            model.PlannedAction = LaunchAction.Repair;
            RunToEnd(model);

            Assert.Equal(LaunchAction.Repair, Assert.Single(engine.Plans));
            Assert.Equal(BundleVersion, InstalledVersion());
        }

        [Fact]
        public void SameVersionPresent_DeleteUserSettings_DeletesTheTopLevelFilesOnly()
        {
            Installed(BundleVersion);
            Directory.CreateDirectory(Path.Combine(UserSettings, "Sub"));
            File.WriteAllText(Path.Combine(UserSettings, "user.config"), "x");
            // The file in Sub must survive, which shows that only files directly in the folder are
            // deleted.
            File.WriteAllText(Path.Combine(UserSettings, "Sub", "kept.txt"), "x");

            var model = Detect(LaunchAction.Install, Engine());
            Assert.Equal(ExpertInstallationState.SameVersionInstalled, model.PresentExpertState);
            model.DeleteUserSettings = true;
            RunToEnd(model);

            Assert.True(model.IsSuccess);
            Assert.False(File.Exists(Path.Combine(UserSettings, "user.config")));
            Assert.True(File.Exists(Path.Combine(UserSettings, "Sub", "kept.txt")));
        }

        [Fact]
        public void OlderVersionPresent_Upgrades()
        {
            Installed("9.0.0.1");
            var engine = Engine();

            var model = Detect(LaunchAction.Install, engine);
            Assert.Equal(ExpertInstallationState.OlderVersionInstalled, model.PresentExpertState);
            Assert.Equal(new Version(9, 0, 0, 1), model.PresentExpertVersion);
            Assert.Equal("french", model.PresentExpertLanguage);
            RunToEnd(model);

            Assert.True(model.IsSuccess);
            Assert.Equal(LaunchAction.Install, Assert.Single(engine.Plans));
            // Absent is requested for the older related bundle, so the upgrade removes it while
            // installing this version.
            Assert.Equal(RequestState.Absent, engine.RequestedRelatedBundleState);
            Assert.Equal(BundleVersion, InstalledVersion());
        }

        [Theory]
        [InlineData("10.0.0.0", "ZenteLor Expert", "A newer version of ZenteLor Expert is already installed.\n\nUninstall it first to install this version.")]
        [InlineData(null, "Other Product", "Error : This installer try to install 'Other Product' but was build for 'ZenteLor Expert'")]
        public void BlockedBundle_CompletesFailedWithItsMessageAtDetection(string installed, string productName, string message)
        {
            // The null case covers a product-name mismatch with nothing installed.
            if (installed != null)
                Installed(installed);

            var model = Detect(LaunchAction.Install, Engine(productName));

            // Blocked bundles fail during detection, before any RunInstaller call.
            Assert.Equal(ModelState.Completed, model.State);
            Assert.False(model.IsSuccess);
            Assert.Equal(message, model.ErrorMessage);
        }

        [Theory]
        [InlineData("10.0.0.0", "ZenteLor Expert")]
        [InlineData("9.0.0.1", "Other Product")]
        public void BlockedBundle_SilentRunPlansNothing(string installed, string productName)
        {
            Installed(installed);

            var engine = RunBundle(LaunchAction.Install, Display.None, Engine(productName));

            // A blocked silent run plans nothing, keeps the installed version and still quits with
            // 0.
            Assert.Empty(engine.Plans);
            Assert.Equal(installed, InstalledVersion());
            Assert.Equal(0, Assert.Single(engine.QuitCodes));
        }

        [Fact]
        public void EngineError_FailsTheRunWithTheErrorAndLeavesTheMachine()
        {
            var engine = Engine();
            // The engine reports 1603 for the package, and the model shows it as "Error (code) : "
            // followed by the engine's own message.
            engine.FailWith = 1603;

            var model = Detect(LaunchAction.Install, engine);
            RunToEnd(model);

            Assert.False(model.IsSuccess);
            Assert.Equal(1603, model.ErrorCode);
            Assert.Equal("Error (1603) : Error 1603: the package ZenteLorExpert failed.", model.ErrorMessage);
            Assert.Null(InstalledVersion());
        }

        [Fact]
        public void Cancel_WhileTheEngineWaitsForTheUser_StopsTheInstall()
        {
            var engine = Engine();
            var model = Detect(LaunchAction.Install, engine);
            // At the first progress the user asks to cancel; the engine's callback waits until the
            // user confirms.
            model.ModelChanged += (sender, e) =>
            {
                // ModelChanged fires many times; the flags make sure the cancel is asked for only
                // once, at 25 percent.
                if (model.ProgressPercentage == 25 && !model.IsCanceling && !model.IsCanceled)
                {
                    model.IsCanceling = true;
                    // Cancel runs 100 ms later on another thread, while the engine's progress
                    // callback is waiting for the user.
                    Task.Delay(100).ContinueWith(t => model.Cancel());
                }
            };

            RunToEnd(model);

            Assert.True(model.IsCanceled);
            // A cancel counts as success: the engine ends with E_USEREXIT and nothing stays
            // installed.
            Assert.True(model.IsSuccess);
            Assert.Equal(BurnEngine.E_USEREXIT, engine.ApplyStatus);
            Assert.Null(InstalledVersion());
        }

        // ---------- sentences ----------

        [Fact]
        public void Parse_TranslatesOnlyCodesInsideWholeDelimiters()
        {
            // Detection runs first, before LanguageManager is used.
            Detect(LaunchAction.Install, Engine());
            LanguageManager.SetActiveLanguage(LanguageManager.GetLanguage("english"));

            // "[[Installing]]" becomes "Installing"; "xxInstalling]]" has no opening delimiter and
            // is kept; the fuc: prefix gives "UNINSTALL"; "{{Unknown}}" has no sentence and stays
            // as written.
            Assert.Equal("Installing xxInstalling]] UNINSTALL {{Unknown}}",
                LanguageManager.Parse("[[Installing]] xxInstalling]] {{fuc:Uninstall}} {{Unknown}}"));
        }

        [Fact]
        public void Parse_SentenceWithoutTextInTheLanguage_KeepsItsCode()
        {
            Detect(LaunchAction.Install, Engine());
            try
            {
                // A language built here has no texts, so every code is kept; finally restores
                // English so later tests see the usual language.
                LanguageManager.SetActiveLanguage(new LanguageManager.Language { Id = 9, ShortCode = "deu", LongCode = "german" });

                Assert.Equal("{{Installing}} {{fuc:Installing}}", LanguageManager.Parse("{{Installing}} {{fuc:Installing}}"));
            }
            finally
            {
                LanguageManager.SetActiveLanguage(LanguageManager.GetLanguage("english"));
            }
        }
    }
}
