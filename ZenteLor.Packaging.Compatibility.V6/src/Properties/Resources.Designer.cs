// Accessor of Resources.resx (the class the resx designer generates).
namespace ZenteLor.Packaging.Compatibility.Properties
{
    using System.Globalization;
    using System.Resources;

    internal static class Resources
    {
        private static ResourceManager _resourceManager;

        internal static ResourceManager ResourceManager =>
            _resourceManager ?? (_resourceManager = new ResourceManager("ZenteLor.Packaging.Compatibility.Properties.Resources", typeof(Resources).Assembly));

        internal static CultureInfo Culture { get; set; }

        internal static string Milestone_6_2_0_47_BenchmarkPlacehoder => ResourceManager.GetString("Milestone_6_2_0_47_BenchmarkPlacehoder", Culture);

        internal static string Milestone_6_2_0_47_BenchmarkDefault => ResourceManager.GetString("Milestone_6_2_0_47_BenchmarkDefault", Culture);

        internal static string Milestone_6_2_0_52_BenchmarkInfoPlaceHolder => ResourceManager.GetString("Milestone_6_2_0_52_BenchmarkInfoPlaceHolder", Culture);
    }
}
