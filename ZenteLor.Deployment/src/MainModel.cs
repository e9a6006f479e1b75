/*
 * Drives a WiX Burn bootstrapper through detection, planning and applying, and exposes the outcome
 * as observable state for a user interface. The constructor attaches handlers to the
 * bootstrapper's events and starts detection. The detection handlers read the present product
 * values and the Expert package state, choose the install path and the planned action, and then
 * move State to Edit. RunInstaller plans on a background task, OnPlanComplete calls Apply, and
 * OnApplyComplete records success and sets Completed. Cancellation works by polling: engine
 * callbacks answer Result.Cancel once Cancel has run. ModelChanged is raised from engine callbacks
 * and from a thread-pool task, not only from the UI thread.
 */
using Microsoft.Tools.WindowsInstallerXml.Bootstrapper;
using System;
using System.Diagnostics;
using System.IO;
using System.Threading;
using System.Threading.Tasks;

namespace ZenteLor.Deployment
{
   public class MainModel
    {
        /// <summary>
        /// Package id matched case-insensitively in OnDetectPackageComplete; only this package's
        /// detection sets the product name, path, installation state and planned action.
        /// </summary>
        public const string EXPERT_MSI_PACKAGE_ID = "ZenteLorExpert";

        /// <summary>
        /// Burn variable names written through SetVariable by SetTargetPath and SetUserLanguage
        /// respectively.
        /// </summary>
        public const string BundleVariable_InstallFolder = "InstallFolder";
        public const string BundleVariable_ChosenLanguage = "ChosenLanguage";

        /// <summary>
        /// _isCanceling marks a pending cancel request and makes engine callbacks wait in
        /// GetWaitCancel; _isCanceled is the final decision, set only by Cancel.
        /// </summary>
        private bool _isCanceling;
        private bool _isCanceled;
        /// <summary>
        /// Thread on which GetWaitCancel must not sleep, because blocking it would stall the loop
        /// that ends a pending cancel request.
        /// </summary>
        private readonly Thread _uiThread;
        private bool _deleteUserSettings;
        private int _progressPercentage;
        private int _errorCode;
        private ExpertInstallationState _presentExpertState;
        private Version _presentExpertVersion;
        private string _presentExpertLanguage;
        private LaunchAction _plannedAction;
        /// <summary>
        /// Action Burn was launched with; it is kept unchanged so detection can map Modify or
        /// Repair launches to a Repair plan even after _plannedAction has changed.
        /// </summary>
        private readonly LaunchAction _burnAction;
        private string _installPath;
        /// <summary>
        /// Starts true; errors, a failed plan or a non-zero apply status set it false unless the
        /// run was canceled.
        /// </summary>
        private bool _isSuccess = true;
        private string _errorMessage = "";

        public event EventHandler ModelChanged;

        public IBootstrapper Bootstrapper { get; }

        public string ProductName { get; private set; }
        public string InstallPath
        {
            get => _installPath;
        }


        /// <summary>
        /// Handlers are attached before Detect is called at the end, so the detection callbacks
        /// find their handlers; a null bootstrapper throws after State is already Init.
        /// </summary>
        public MainModel(IBootstrapper bootstrapper, Thread uiThread)
        {
            _uiThread = uiThread;
            State = ModelState.Init;

            if (bootstrapper == null)
            {
                throw new ArgumentNullException(nameof(bootstrapper));
            }

            Bootstrapper = bootstrapper;
            Bootstrapper.DetectBegin += OnDetectBegin;
            Bootstrapper.DetectRelatedBundle += OnDetectRelatedBundle;
            Bootstrapper.DetectRelatedMsiPackage += OnDetectRelatedMsiPackage;
            Bootstrapper.DetectTargetMsiPackage += OnDetectTargetMsiPackage;
            Bootstrapper.DetectMsiFeature += OnDetectMsiFeature;
            Bootstrapper.DetectPackageComplete += OnDetectPackageComplete;
            Bootstrapper.DetectComplete += OnDetectComplete;
            Bootstrapper.DetectUpdateBegin += OnDetectUpdateBegin;
            Bootstrapper.PlanBegin += OnPlanBegin;
            Bootstrapper.PlanComplete += OnPlanComplete;
            Bootstrapper.PlanPackageBegin += OnPlanPackageBegin;
            Bootstrapper.PlanPackageComplete += OnPlanPackageComplete;
            Bootstrapper.PlanRelatedBundle += OnPlanRelatedBundle;
            Bootstrapper.PlanTargetMsiPackage += OnPlanTargetMsiPackage;
            Bootstrapper.ExecuteBegin += OnExecuteBegin;
            Bootstrapper.ExecuteComplete += OnExecuteComplete;
            Bootstrapper.ExecutePackageBegin += OnExecutePackageBegin;
            Bootstrapper.ExecutePackageComplete += OnExecutePackageComplete;
            Bootstrapper.ExecutePatchTarget += OnExecutePatchTarget;
            Bootstrapper.ExecuteMsiMessage += OnExecuteMsiMessage;
            Bootstrapper.CacheAcquireBegin += OnCacheAcquireBegin;
            Bootstrapper.CacheAcquireComplete += OnCacheAcquireComplete;
            Bootstrapper.CacheAcquireProgress += OnCacheAcquireProgress;
            Bootstrapper.CacheBegin += OnCacheBegin;
            Bootstrapper.CacheComplete += OnCacheComplete;
            Bootstrapper.CachePackageBegin += OnCachePackageBegin;
            Bootstrapper.CachePackageComplete += OnCachePackageComplete;
            Bootstrapper.CacheVerifyBegin += OnCacheVerifyBegin;
            Bootstrapper.CacheVerifyComplete += OnCacheVerifyComplete;            
            Bootstrapper.Error += OnError;
            Bootstrapper.Shutdown += OnShutdown;
            Bootstrapper.ResolveSource += OnResolveSource;
            Bootstrapper.Progress += OnProgress;
            Bootstrapper.ApplyBegin += OnApplyBegin;
            Bootstrapper.ApplyComplete += OnApplyComplete;

            // Both start as the launch action; detection later replaces _plannedAction with
            // Install, Repair or Uninstall.
            _burnAction = Bootstrapper.Action;
            _plannedAction = Bootstrapper.Action;

            // The sentences are loaded before detection, whose callbacks may already parse one.
            LanguageManager.Init(this);
            Bootstrapper.Detect();
        }

        /// <summary>
        /// Runs at the start of detection so _presentExpertVersion is set before
        /// OnDetectPackageComplete compares versions; SetTargetPath ignores an invalid path,
        /// leaving _installPath as it was.
        /// </summary>
        private void ReadExpertRegistryValues()
        {
            _presentExpertVersion = Bootstrapper.GetPresentProductVersion();
            _presentExpertLanguage = Bootstrapper.GetPresentProductLanguage();
            SetTargetPath(Bootstrapper.GetPresentProductInstallPath());
        }

        /// <summary>
        /// Raised from engine and task threads as well as the UI thread, so listeners that touch UI
        /// objects have to marshal the call themselves.
        /// </summary>
        public void OnModelChanged()
        {
            ModelChanged?.Invoke(this, EventArgs.Empty);
        }


        public LaunchAction PlannedAction
        {
            get => _plannedAction;
            // The change is kept only for Repair or Uninstall, only in the Edit state, and only
            // when detection found this version installed. Otherwise the value is dropped, but listeners are
            // still notified.
            set
            {
                if (_presentExpertState == ExpertInstallationState.SameVersionInstalled && State == ModelState.Edit)
                {
                    if (value == LaunchAction.Repair || value == LaunchAction.Uninstall)
                    {
                        _plannedAction = value;
                    }
                }

                OnModelChanged();
            }
        }

        public int ProgressPercentage => _progressPercentage;
        public string PresentExpertLanguage => _presentExpertLanguage;

        /// <summary>
        /// On the UI thread it returns _isCanceled at once. On other threads it polls every 10 ms
        /// while IsCanceling is true, then returns the final decision. Example: IsCanceling is set
        /// true and a progress callback waits; Cancel then sets _isCanceled true and _isCanceling
        /// false, so the callback returns true and answers Cancel. If IsCanceling is simply set
        /// false instead, it returns false and the run goes on.
        /// </summary>
        private bool GetWaitCancel()
        {
            if (Thread.CurrentThread == _uiThread)
            {
                // Executing on same thread as message-loop.
                return _isCanceled;
            }

            while (IsCanceling)
            {
                Thread.Sleep(10);
            }

            return _isCanceled;
        }

        // ***********Callbacks************
        private void OnApplyBegin(object sender, ApplyBeginEventArgs e)
        {
            Trace.WriteLine("OnApplyBegin");
            State = ModelState.WorkingOnIt;
            OnModelChanged();
        }

        private void OnApplyComplete(object sender, ApplyCompleteEventArgs e)
        {
            Trace.WriteLine($"OnApplyComplete Result={e.Result}  Status={e.Status} Restart={e.Restart}");
            // A canceled run counts as a success so a user cancel is not reported as a failure; a
            // status of 0 means S_OK.
            _isSuccess = _isCanceled || e.Status == 0; // S_OK;
            State = ModelState.Completed;
            OnModelChanged();
        }

        private void OnCacheAcquireBegin(object sender, CacheAcquireBeginEventArgs e)
        {
            Trace.WriteLine("CacheAcquireBegin: PackageOrContainerId=" + e.PackageOrContainerId + ", PayloadId=" + e.PayloadId + ", Operation=" + e.Operation.ToString() + ", Source=" + e.Source);
        }

        private void OnCacheAcquireComplete(object sender, CacheAcquireCompleteEventArgs e)
        {
            Trace.WriteLine($"CacheAcquireComplete: Status={e.Status} PackageOrContainerId={e.PackageOrContainerId}, PayloadId={e.PayloadId}");
        }

        private void OnCacheAcquireProgress(object sender, CacheAcquireProgressEventArgs e)
        {
            Trace.WriteLine($"OnCacheAcquireProgress: OverallPercentage={e.OverallPercentage} PackageOrContainerId={e.PackageOrContainerId}, PayloadId={e.PayloadId}");

            // Answering Cancel here stops payload acquisition as soon as a cancel has been
            // decided.
            if (GetWaitCancel()) e.Result = Result.Cancel;
        }

        private void OnCacheBegin(object sender, CacheBeginEventArgs e)
        {
            Trace.WriteLine("OnCacheBegin");
        }

        private void OnCacheComplete(object sender, CacheCompleteEventArgs e)
        {
            Trace.WriteLine($"CacheComplete: status={e.Status}");
        }

        private void OnCachePackageBegin(object sender, CachePackageBeginEventArgs e)
        {
            Trace.WriteLine($"CachePackageBegin: PackageId={e.PackageId}, PackageCacheSize{e.PackageCacheSize}, NumPayloads={e.CachePayloads}");
        }

        private void OnCachePackageComplete(object sender, CachePackageCompleteEventArgs e)
        {
            Trace.WriteLine($"CachePackageComplete: status={e.Status}, PackageId={e.PackageId}");
        }

        private void OnCacheVerifyBegin(object sender, CacheVerifyBeginEventArgs e)
        {
            Trace.WriteLine("CacheVerifyBegin: PackageId=" + e.PackageId + ", PayloadId=" + e.PayloadId);
        }

        private void OnCacheVerifyComplete(object sender, CacheVerifyCompleteEventArgs e)
        {
            Trace.WriteLine("OnCacheVerifyComplete: PackageId=" + e.PackageId + ", PayloadId=" + e.PayloadId);
        }

        private void OnDetectBegin(object sender, DetectBeginEventArgs e)
        {
            Trace.WriteLine($"OnDetectBegin: Installed={e.Installed}");
            ReadExpertRegistryValues();
            OnModelChanged();
        }

        private void OnDetectComplete(object sender, DetectCompleteEventArgs e)
        {
            Trace.WriteLine($"OnDetectComplete");
            // OnDetectPackageComplete may already have set Completed for a wrong product name or a
            // newer installed version; that state is kept rather than reopened as Edit.
            if (State != ModelState.Completed)
            {
                State = ModelState.Edit;
            }

            OnModelChanged();
        }

        private void OnDetectMsiFeature(object sender, DetectMsiFeatureEventArgs e)
        {
            Trace.WriteLine($"OnDetectMsiFeature: FeatureId={e.FeatureId}, FeatureState={e.State}");
        }

        private void OnDetectPackageComplete(object sender, DetectPackageCompleteEventArgs e)
        {
            Trace.WriteLine($"DetectPackageComplete: PackageId={e.PackageId}, State={e.State}, Status={e.Status}");

            if (string.Equals(e.PackageId, EXPERT_MSI_PACKAGE_ID, StringComparison.InvariantCultureIgnoreCase))
            {
                // A bundle whose ProductName variable differs from the expected name records an
                // error, is marked Completed and canceled, and returns before any path or plan is
                // chosen.
                ProductName = Bootstrapper.GetVariable("ProductName");
                if (!string.Equals(ProductName, "ZenteLor Expert", StringComparison.InvariantCultureIgnoreCase))
                {
                    _errorMessage =  "Error : This installer try to install '" + ProductName + "' but was build for 'ZenteLor Expert'";
                    _isSuccess = false;
                    State = ModelState.Completed;
                    Cancel();
                    return;
                }

                // %ProgramW6432% points to the 64-bit Program Files folder even in a 32-bit
                // process; where it is undefined, ExpandEnvironmentVariables leaves the text
                // unchanged, Directory.Exists fails and the SpecialFolder value is used.
                string ProgramFilesPath;
                try
                {
                    ProgramFilesPath = Environment.ExpandEnvironmentVariables(@"%ProgramW6432%");
                    if (!Directory.Exists(ProgramFilesPath))
                    {
                        ProgramFilesPath = Environment.GetFolderPath(Environment.SpecialFolder.ProgramFiles);
                    }
                }
                catch (Exception)
                {
                    ProgramFilesPath = Environment.GetFolderPath(Environment.SpecialFolder.ProgramFiles);
                }

                // The default path set here replaces any path taken from ReadExpertRegistryValues
                // during OnDetectBegin; if it is not a valid local path, the bare Program Files
                // folder is used.
                string ExpertInstallPath = Path.Combine(ProgramFilesPath, @"ZenteLor\ZenteLor Expert");
                if (!IsValidLocalPath(ExpertInstallPath))
                {
                    ExpertInstallPath = Environment.GetFolderPath(Environment.SpecialFolder.ProgramFiles);
                }

                SetTargetPath(ExpertInstallPath);

                // Present means this version is installed. A Modify or Repair launch plans Repair,
                // and any other launch action, such as Install or Uninstall, plans Uninstall. The
                // choice is also written to the IsUninstall variable as "true" or "false".
                if (e.State == PackageState.Present)
                {
                    _presentExpertState = ExpertInstallationState.SameVersionInstalled;
                    _plannedAction = _burnAction == LaunchAction.Modify
                                     || _burnAction == LaunchAction.Repair
                        ? LaunchAction.Repair
                        : LaunchAction.Uninstall;

                    Bootstrapper.SetVariable("IsUninstall", _plannedAction == LaunchAction.Uninstall ? "true" : "false");
                }
                else
                {
                    // If no present version was read, the state is NotInstalled. Otherwise it
                    // compares BundleVersion with the present version: bundle 2.1 over present 2.0
                    // gives OlderVersionInstalled, while equal versions or an unparsable
                    // BundleVersion give NewerVersionInstalled, because the comparison is a strict
                    // greater-than.
                    if (_presentExpertVersion == null)
                    {
                        _presentExpertState = ExpertInstallationState.NotInstalled;
                    }
                    else
                    {
                        if (Version.TryParse(this.Bootstrapper.GetVariable("BundleVersion"), out Version expertVersion))
                        {
                            _presentExpertState = expertVersion > _presentExpertVersion
                            ? ExpertInstallationState.OlderVersionInstalled
                            : ExpertInstallationState.NewerVersionInstalled;
                        }
                        else
                        {
                            _presentExpertState = ExpertInstallationState.NewerVersionInstalled;
                        }
                    }

                    _plannedAction = LaunchAction.Install;
                }

                // A newer installed version ends the session with the error text built from
                // language sentences; _plannedAction stays Install but RunInstaller is expected
                // not to be reached from Completed.
                if (_presentExpertState == ExpertInstallationState.NewerVersionInstalled)
                {
                    State = ModelState.Completed;
                    _isSuccess = false;
                    _errorMessage = LanguageManager.Parse("{{NewerVersion}}\n\n{{UninstallZenteLor}}", SentencePresentations.Default);
                }
            }

            OnModelChanged();
        }

        public ExpertInstallationState PresentExpertState => _presentExpertState;

        private void OnDetectRelatedBundle(object sender, DetectRelatedBundleEventArgs e)
        {
            Trace.WriteLine($"DetectRelatedBundle: ProductCode={e.ProductCode} RelationType={e.RelationType}, Version={e.Version} Operation={e.Operation}");
        }

        public Version PresentExpertVersion => _presentExpertVersion;

        public ModelState State { get; private set; }

        /// <summary>
        /// While this is true, engine callbacks on non-UI threads are held in GetWaitCancel;
        /// setting it false without calling Cancel lets them continue.
        /// </summary>
        public bool IsCanceling
        {
            get => _isCanceling;
            set
            {
                _isCanceling = value;
                OnModelChanged();
            }
        }

        public bool IsCanceled => _isCanceled;

        public bool IsSuccess => _isSuccess;


        /// <summary>
        /// Only downgrades are logged; every other related-package operation is ignored.
        /// </summary>
        private void OnDetectRelatedMsiPackage(object sender, DetectRelatedMsiPackageEventArgs e)
        {
            if (e.Operation == RelatedOperation.Downgrade)
            {
                Trace.WriteLine("Downgrade detected for package: " + e.PackageId + " ProductCode=" + e.ProductCode);
            }
        }

        private void OnDetectTargetMsiPackage(object sender, DetectTargetMsiPackageEventArgs e)
        {
            Trace.WriteLine($"OnDetectTargetMsiPackage: PackageId={e.PackageId} ProductCode={e.ProductCode} State={e.State}");
        }

        private void OnDetectUpdateBegin(object sender, DetectUpdateBeginEventArgs e)
        {
            Trace.WriteLine("OnDetectUpdateBegin: UpdateLocation=" + e.UpdateLocation);
        }

        /// <summary>
        /// Each error is appended on its own line, so two errors give "Error (a) : first\nError (b)
        /// : second", while ErrorCode keeps only the last code. Success becomes false unless the
        /// run was already canceled.
        /// </summary>
        private void OnError(object sender, Microsoft.Tools.WindowsInstallerXml.Bootstrapper.ErrorEventArgs e)
        {
            Trace.WriteLine($"OnError : ErrorCode={e.ErrorCode} ErrorType={e.ErrorType} ErrorMessage='{e.ErrorMessage}' PackageId={e.PackageId}");
            _errorMessage += string.IsNullOrEmpty(_errorMessage) ? "" : "\n";
            _errorMessage += string.Format("Error ({0}) : {1}", e.ErrorCode, e.ErrorMessage);
            _errorCode = e.ErrorCode;
            _isSuccess = _isCanceled;
            OnModelChanged();
        }

        private void OnExecuteBegin(object sender, ExecuteBeginEventArgs e)
        {
            Trace.WriteLine($"OnExecuteBegin PackageCount={e.PackageCount}");
        }

        private void OnExecuteComplete(object sender, ExecuteCompleteEventArgs e)
        {
            Trace.WriteLine($"OnExecuteComplete Status={e.Status}");
        }

        private void OnExecuteMsiMessage(object sender, ExecuteMsiMessageEventArgs e)
        {
            Trace.WriteLine($"OnExecuteMsiMessage Message={e.Message} PackageId={e.PackageId} MessageType={e.MessageType}");
            if (GetWaitCancel()) e.Result = Result.Cancel;
        }

        private void OnExecutePackageBegin(object sender, ExecutePackageBeginEventArgs e)
        {
            Trace.WriteLine($"OnExecutePackageBegin PackageId={e.PackageId} ShouldExecute={e.ShouldExecute}");
            if (GetWaitCancel()) e.Result = Result.Cancel;
        }

        private void OnExecutePackageComplete(object sender, ExecutePackageCompleteEventArgs e)
        {
            Trace.WriteLine($"OnExecutePackageComplete PackageId={e.PackageId} Restart={e.Restart}");
            if (GetWaitCancel()) e.Result = Result.Cancel;
        }

        private void OnExecutePatchTarget(object sender, ExecutePatchTargetEventArgs e)
        {
            Trace.WriteLine("OnExecutePatchTarget PackageId=" + e.PackageId + " TargetProductCode=" + e.TargetProductCode);
        }

        private void OnPlanBegin(object sender, PlanBeginEventArgs e)
        {
            Trace.WriteLine($"OnPlanBegin PackageCount={e.PackageCount}");
            State = ModelState.WorkingOnIt;
            // Chooses the same progress text as RunInstaller, based on whether the planned action
            // is Uninstall.
            ProgressText = (_plannedAction != LaunchAction.Uninstall) ?
                                        "@{Installing} : [ProductName]" : "@{Uninstalling} : [ProductName]";
            OnModelChanged();
        }

        private void OnPlanComplete(object sender, PlanCompleteEventArgs e)
        {
            Trace.WriteLine($"OnPlanComplete : status={e.Status}");

            // Apply is called only here, and only after a plan with status 0. A failed plan ends
            // the session, and it counts as success only if it was canceled.
            if (e.Status == 0) // S_OK
            {
                Bootstrapper.Apply();
            }
            else
            {
                State = ModelState.Completed;
                _isSuccess = _isCanceled;
            }

            OnModelChanged();
        }

        private void OnPlanPackageBegin(object sender, PlanPackageBeginEventArgs e)
        {
            Trace.WriteLine($"OnPlanPackageBegin : PackageId={e.PackageId} State={e.State}");
            OnModelChanged();
        }

        private void OnPlanPackageComplete(object sender, PlanPackageCompleteEventArgs e)
        {
            Trace.WriteLine($"PlanPackageComplete: {e.PackageId}, Requested={e.Requested}, Rollback={e.Rollback}, State={e.State}, Status={e.Status}, Execute={e.Execute}");

            // The state is forced back to WorkingOnIt after each planned package.
            State = ModelState.WorkingOnIt;
        }

        private void OnPlanRelatedBundle(object sender, PlanRelatedBundleEventArgs e)
        {
            Trace.WriteLine($"OnPlanRelatedBundle : {e.BundleId}, State={e.State}");

            // Related bundles with no requested state are requested Absent, so the plan removes
            // them.
            if (e.State == RequestState.None)
            {
                e.State = RequestState.Absent;
            }
        }

        private void OnPlanTargetMsiPackage(object sender, PlanTargetMsiPackageEventArgs e)
        {
            Trace.WriteLine($"OnPlanTargetMsiPackage : PackageId={e.PackageId}, State={e.State} ProductCode={e.ProductCode}");
        }

        private void OnProgress(object sender, ProgressEventArgs e)
        {
            Trace.WriteLine($"OnProgress : OverallPercentage={e.OverallPercentage} ProgressPercentage={e.ProgressPercentage}");
            // Stores the per-package ProgressPercentage, not OverallPercentage, for the UI.
            _progressPercentage = e.ProgressPercentage;
            OnModelChanged();
            // Allow cancel.
            if (GetWaitCancel()) e.Result = Result.Cancel;
        }

        private void OnResolveSource(object sender, ResolveSourceEventArgs e)
        {
            Trace.WriteLine("OnResolveSource DownloadSource=" + e.DownloadSource + " LocalSource=" + e.LocalSource + " PackageOrContainerId=" + e.PackageOrContainerId + " PayloadId=" + e.PayloadId);

            if (GetWaitCancel()) e.Result = Result.Cancel;
        }

        private void OnShutdown(object sender, ShutdownEventArgs e)
        {
            Trace.WriteLine("OnShutdown");
        }
        // ***********Actions****************


        public void RunInstaller()
        {
            // Returns right after setting WorkingOnIt. Deleting files and calling Plan run on a
            // thread-pool task, so the caller's thread is not blocked. User settings are deleted
            // only for a Repair or Uninstall plan with DeleteUserSettings set.
            Trace.WriteLine($"Install executed. _plannedAction : {_plannedAction}");
            State = ModelState.WorkingOnIt;
            OnModelChanged();


            Task.Run(() =>
            {
                if (_plannedAction != LaunchAction.Install
                         && _deleteUserSettings)
                {
                    DeleteCurentUserSettings();
                }

                // A cancel decided before planning ends the session as a success without calling
                // Plan.
                if (_isCanceled)
                {
                    State = ModelState.Completed;
                    _isSuccess = true;
                    OnModelChanged();
                    return;
                }

                State = ModelState.WorkingOnIt;
                ProgressText = (_plannedAction != LaunchAction.Uninstall) ?
                    "@{Installing} : [ProductName]" : "@{Uninstalling} : [ProductName]";
                OnModelChanged();

                Bootstrapper.Plan(_plannedAction);
            });
        }

        /// <summary>
        /// Deletes only the files directly in the settings folder; subfolders and the folder itself
        /// remain. A file that fails is logged and skipped, and a missing folder makes GetFiles
        /// throw, which is caught and logged.
        /// </summary>
        private static void DeleteCurentUserSettings()
        {
            Trace.WriteLine("Deleting user settings folder ...");

            try
            {
                string appDataPath = GetUserDataPath();
                DirectoryInfo dirInfo = new DirectoryInfo(appDataPath);

                foreach (FileInfo file in dirInfo.GetFiles("*.*"))
                {
                    try
                    {
                        Trace.WriteLine("Deleting file '" + file.FullName + "' ...");
                        file.Delete();
                    }
                    catch (Exception ex)
                    {
                        Trace.WriteLine("Failed to delete file '" + file.FullName + "' Exception : " + ex.Message);
                    }
                }
            }
            catch (Exception e)
            {
                LogUtil.LogException("DeleteCurentUserSettings", e);
            }
        }

        private static string GetUserDataPath()
        {
            return Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), @"ZenteLor\ZenteLor Expert");
        }

        public void SetUserLanguage(LanguageManager.Language language)
        {
            // The language's LongCode goes into the ChosenLanguage Burn variable before the active
            // language switches.
            Bootstrapper.SetVariable(BundleVariable_ChosenLanguage, language.LongCode);
            LanguageManager.SetActiveLanguage(language);
        }

        /// <summary>
        /// An invalid path is dropped without error, but listeners are still notified; callers can
        /// only tell by InstallPath staying unchanged.
        /// </summary>
        public void SetTargetPath(string path)
        {
            if (IsValidLocalPath(path))
            {
                _installPath = path;
                Bootstrapper.SetVariable(BundleVariable_InstallFolder, path);
            }

            Trace.WriteLine($"SetTargetPath('{path}')");
            OnModelChanged();
        }

        /// <summary>
        /// Blank paths, UNC paths and paths on network drives are rejected. A relative path makes
        /// the Uri constructor throw, and any exception counts as invalid.
        /// </summary>
        private static bool IsValidLocalPath(string path)
        {
            try
            {
                if (string.IsNullOrWhiteSpace(path)) return false;
                if (new Uri(path).IsUnc) return false;
                if (new DriveInfo((new DirectoryInfo(path)).FullName).DriveType == DriveType.Network) return false;
                return true;
            }
            catch (Exception e)
            {
                Trace.WriteLine("IsValidLocalPath failed : Message=" + e.Message);
                return false;
            }
        }


        public string ErrorMessage => _errorMessage;

        public int ErrorCode => _errorCode;

        public bool DeleteUserSettings
        {
            get => _deleteUserSettings;
            set
            {
                _deleteUserSettings = value;
                OnModelChanged();
            }
        }

        /// <summary>
        /// Set before planning in both RunInstaller and OnPlanBegin.
        /// </summary>
        public string ProgressText { get; set; }

        /// <summary>
        /// Sets the final decision and clears the pending request at once, which releases any
        /// callback waiting in GetWaitCancel. From then on, callbacks answer Result.Cancel, and
        /// OnApplyComplete, OnPlanComplete and OnError count the run as a success.
        /// </summary>
        public void Cancel()
        {
            _isCanceled = true;
            _isCanceling = false;
            OnModelChanged();
        }
    }
}
