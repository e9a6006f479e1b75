using System.Reflection;
using ZenteLor.Deployment;

// The front end's version (as ZenteLorExpert.exe's): project files record it.
[assembly: AssemblyVersion(DeploymentVariables.ProductVersion)]
