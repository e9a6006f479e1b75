/*
 * Checks plug-in discovery. Plugins.Initialize scans the given assemblies for types of each
 * metadata kind, here the test kind built by TestPluginMetadata.Create. All lists a kind's
 * entries, and Find looks one up by GUID, by alias or by full type name. A Plugins instance is
 * initialized once.
 */
using System;
using System.Linq;
using System.Runtime.InteropServices;
using Xunit;
using ZenteLor.Plugin;

namespace ZenteLor.Tests
{
    /// <summary>
    /// Marks a type as a test plug-in; its Name gives the plug-in name.
    /// </summary>
    public class TestPluginAttribute : PluginAttribute
    {
    }

    /// <summary>A plug-in kind of the tests: every type marked [TestPlugin].</summary>
    public class TestPluginMetadata : PluginMetadata
    {
        /// <summary>
        /// The plug-in name comes from the type's plug-in attribute.
        /// </summary>
        private TestPluginMetadata(Type type) : base(PluginAttribute.GetName(type), type)
        {
        }

        /// <summary>
        /// Metadata is made only for a type with exactly one TestPlugin attribute declared on
        /// itself; any other type gives null and false.
        /// </summary>
        public static bool Create(out PluginMetadata occurrence, Type fromType)
        {
            occurrence = fromType.GetCustomAttributes(typeof(TestPluginAttribute), false).Length == 1 ? new TestPluginMetadata(fromType) : null;
            return occurrence != null;
        }
    }

    [TestPlugin(Name = "First"), Guid("6f1f3f7e-0c55-4b52-9a3e-1a2b3c4d5e01")]
    public class FirstPlugin
    {
    }

    // Its alias repeats FirstPlugin's GUID, so that query matches twice.
    [TestPlugin(Name = "Second"), Guid("6f1f3f7e-0c55-4b52-9a3e-1a2b3c4d5e02")]
    [Alias("6f1f3f7e-0c55-4b52-9a3e-1a2b3c4d5e01"), Alias("6f1f3f7e-0c55-4b52-9a3e-1a2b3c4d5e03")]
    public class SecondPlugin
    {
    }

    public class PluginTests
    {
        [Fact]
        public void InitializeFindsPluginsAndFindLooksThemUp()
        {
            var plugins = new Plugins();
            // Both assemblies are scanned: the platform one and this test assembly, which holds
            // the two test plug-ins.
            plugins.Initialize(new[] { typeof(IApplication).Assembly, typeof(PluginTests).Assembly });

            // Names are sorted because All's order is not what is checked here.
            Assert.Equal(new[] { "First", "Second" }, plugins.All(typeof(TestPluginMetadata)).Select(p => p.Name).OrderBy(n => n));
            // A type that is no metadata kind gives no entries rather than an error.
            Assert.Empty(plugins.All(typeof(string)));
            // DebugInfo reports each kind with its entry count.
            Assert.Contains("TestPluginMetadata : 2", plugins.DebugInfo());

            // By the type's GUID: the first match wins, the alias that repeats it is not a second entry.
            Assert.Equal(typeof(FirstPlugin), plugins.Find("6f1f3f7e-0c55-4b52-9a3e-1a2b3c4d5e01").ElementType);
            // A repeated lookup gives the same result.
            Assert.Equal(typeof(FirstPlugin), plugins.Find("6f1f3f7e-0c55-4b52-9a3e-1a2b3c4d5e01").ElementType);
            // A GUID that only an alias carries finds the aliased type.
            Assert.Equal(typeof(SecondPlugin), plugins.Find("6f1f3f7e-0c55-4b52-9a3e-1a2b3c4d5e03").ElementType);
            // The full type name is a key as well.
            Assert.Equal(typeof(SecondPlugin), plugins.Find(typeof(SecondPlugin).FullName).ElementType);
            Assert.Null(plugins.Find("NoSuchPlugin"));
            // Initializing an already initialized instance throws.
            Assert.Throws<Exception>(() => plugins.Initialize(new[] { typeof(PluginTests).Assembly }));
        }
    }
}
