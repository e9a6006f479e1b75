using System.Reflection;
using ZenteLor.Plugin;

namespace ZenteLor.Physics.Tests
{
    /// <summary>
    /// The caller's part of CoreInit.Init: a non front-end application whose plug-in manager
    /// scanned no assembly, so Init registers the units and binds no mediator.
    /// </summary>
    internal sealed class TestApplication : IApplication
    {
        private TestApplication()
        {
            var plugins = new Plugins();
            plugins.Initialize(new Assembly[0]);
            Plugins = plugins;
        }

        public ApplicationEnvironment Environment => null;
        public IPluginManager Plugins { get; }
        public bool IsDeployed => false;

        public static void InitCore() => CoreInit.Init(new TestApplication());
    }
}
