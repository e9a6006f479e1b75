using System.Reflection;
using ZenteLor.Deployment;

// The installed version: ApplicationEnvironment compares it with the installer's InstallVersion, and project files
// record it to choose the format upgrades they need.
[assembly: AssemblyVersion(DeploymentVariables.ProductVersion)]
[assembly: AssemblyFileVersion(DeploymentVariables.ProductVersion)]
