using Microsoft.Tools.WindowsInstallerXml.Bootstrapper;
using ZenteLor.Deployment;

// Burn's managed host (BootstrapperApplicationFactory) loads the assembly named in
// BootstrapperCore.config and creates the type this attribute names.
[assembly: BootstrapperApplication(typeof(InstallerApplication))]
