namespace ZenteLor.Plugin
{
    #region using directives

    using System;

    #endregion

    /// <summary>
    ///   The exception that is thrown when a plugin is missing.
    /// </summary>
    [Serializable]
    internal class PluginMissingException : PluginAccessException
    {
        /// <summary>
        /// The message names the missing plugin and lists what to check: the ZenteLorPlugin
        /// attribute spelling, and a compatible DLL in the Plugin folder.
        /// </summary>
        public PluginMissingException(string plugin) :
            base(string.Format(
"The plugin '{0}' is not found. Verify:{1}" +
" - The spelling of the ZenteLorPlugin Attribute in the AssemblyInfo class{1}" +
" - The plugin code must be warp in a compatible .Net dll file and be present in the Plugin folder",
plugin, Environment.NewLine))
        {
        }
    }
}
