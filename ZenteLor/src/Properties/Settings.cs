namespace ZenteLor.Properties {
    
    /// <summary>
    /// The program's settings, read from its .config file (applicationSettings section); a
    /// missing entry gives the default written here.
    /// </summary>
    public sealed partial class Settings : global::System.Configuration.ApplicationSettingsBase {
        
        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));
        
        public static Settings Default {
            get {
                return defaultInstance;
            }
        }
        
        /// <summary>
        /// Where UpdateManager downloads the latest version file from.
        /// </summary>
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute(global::ZenteLor.UpdateManager.LAST_EXPERT_VERSION_FILE_MAIN_SERVER)]
        public string UpdateVersionFileUrl {
            get {
                return ((string)(this["UpdateVersionFileUrl"]));
            }
        }
    }
}
