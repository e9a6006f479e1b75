namespace ZenteLor.Deployment.Properties
{
    /// <summary>
    /// Strongly typed access to Resources.resx.
    /// </summary>
    internal class Resources
    {
        private static global::System.Resources.ResourceManager resourceMan;

        internal static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                    resourceMan = new global::System.Resources.ResourceManager("ZenteLor.Deployment.Properties.Resources", typeof(Resources).Assembly);
                return resourceMan;
            }
        }

        internal static global::System.Globalization.CultureInfo Culture { get; set; }

        /// <summary>
        /// The installer's languages and sentences (Language.xml): &lt;root&gt;&lt;languages&gt;&lt;l id short long/&gt;...
        /// &lt;sentences&gt;&lt;s code&gt;&lt;{short}&gt;text&lt;/{short}&gt;...
        /// </summary>
        internal static string Language => ResourceManager.GetString("Language", Culture);
    }
}
