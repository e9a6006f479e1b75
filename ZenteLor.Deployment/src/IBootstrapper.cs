/*
 * Lists the WiX Burn engine events and the calls into the engine that MainModel uses, with each
 * event typed by the argument classes BootstrapperApplication raises. The engine works in phases.
 * Detect raises the Detect events, and Plan raises the Plan events for the action passed to it.
 * Apply raises ApplyBegin, the Cache and Execute events, and ApplyComplete. Each phase is started
 * only after the previous one's Complete event has been raised.
 */
using System;
using Microsoft.Tools.WindowsInstallerXml.Bootstrapper;

namespace ZenteLor.Deployment
{
    /// <summary>
    /// What MainModel needs from the bootstrapper application: the engine's events (typed as
    /// BootstrapperApplication's own, which implement them) and the calls into the engine.
    /// </summary>
    public interface IBootstrapper
    {
        /// <summary>
        /// Between DetectBegin and DetectComplete, the engine reports the related bundles, packages
        /// and features it finds on the machine.
        /// </summary>
        event EventHandler<DetectBeginEventArgs> DetectBegin;
        event EventHandler<DetectRelatedBundleEventArgs> DetectRelatedBundle;
        event EventHandler<DetectRelatedMsiPackageEventArgs> DetectRelatedMsiPackage;
        event EventHandler<DetectTargetMsiPackageEventArgs> DetectTargetMsiPackage;
        event EventHandler<DetectMsiFeatureEventArgs> DetectMsiFeature;
        event EventHandler<DetectPackageCompleteEventArgs> DetectPackageComplete;
        event EventHandler<DetectCompleteEventArgs> DetectComplete;
        event EventHandler<DetectUpdateBeginEventArgs> DetectUpdateBegin;
        /// <summary>
        /// Raised by Plan for the action passed to it, and PlanComplete signals that Apply may be
        /// called.
        /// </summary>
        event EventHandler<PlanBeginEventArgs> PlanBegin;
        event EventHandler<PlanCompleteEventArgs> PlanComplete;
        event EventHandler<PlanPackageBeginEventArgs> PlanPackageBegin;
        event EventHandler<PlanPackageCompleteEventArgs> PlanPackageComplete;
        event EventHandler<PlanRelatedBundleEventArgs> PlanRelatedBundle;
        event EventHandler<PlanTargetMsiPackageEventArgs> PlanTargetMsiPackage;
        event EventHandler<ExecuteBeginEventArgs> ExecuteBegin;
        event EventHandler<ExecuteCompleteEventArgs> ExecuteComplete;
        event EventHandler<ExecutePackageBeginEventArgs> ExecutePackageBegin;
        event EventHandler<ExecutePackageCompleteEventArgs> ExecutePackageComplete;
        event EventHandler<ExecutePatchTargetEventArgs> ExecutePatchTarget;
        event EventHandler<ExecuteMsiMessageEventArgs> ExecuteMsiMessage;
        event EventHandler<CacheAcquireBeginEventArgs> CacheAcquireBegin;
        event EventHandler<CacheAcquireCompleteEventArgs> CacheAcquireComplete;
        event EventHandler<CacheAcquireProgressEventArgs> CacheAcquireProgress;
        event EventHandler<CacheBeginEventArgs> CacheBegin;
        event EventHandler<CacheCompleteEventArgs> CacheComplete;
        event EventHandler<CachePackageBeginEventArgs> CachePackageBegin;
        event EventHandler<CachePackageCompleteEventArgs> CachePackageComplete;
        event EventHandler<CacheVerifyBeginEventArgs> CacheVerifyBegin;
        event EventHandler<CacheVerifyCompleteEventArgs> CacheVerifyComplete;
        /// <summary>
        /// Error handlers can set the event's Result to choose how the engine continues.
        /// </summary>
        event EventHandler<ErrorEventArgs> Error;
        event EventHandler<ShutdownEventArgs> Shutdown;
        event EventHandler<ResolveSourceEventArgs> ResolveSource;
        event EventHandler<ProgressEventArgs> Progress;
        event EventHandler<ApplyBeginEventArgs> ApplyBegin;
        event EventHandler<ApplyCompleteEventArgs> ApplyComplete;

        /// <summary>
        /// Action is the LaunchAction the engine started the bundle with, such as Install or
        /// Uninstall.
        /// </summary>
        LaunchAction Action { get; }

        void Detect();
        void Plan(LaunchAction action);
        void Apply();
        /// <summary>
        /// Burn variables are read and written as strings through these two calls.
        /// </summary>
        string GetVariable(string name);
        void SetVariable(string name, string value);
        Version GetPresentProductVersion();
        string GetPresentProductLanguage();
        string GetPresentProductInstallPath();
    }
}
