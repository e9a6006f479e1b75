namespace ZenteLor.NasaPower.Properties {
    
    
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "16.10.0.0")]
    internal sealed partial class Settings : global::System.Configuration.ApplicationSettingsBase {
        
        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));
        
        public static Settings Default {
            get {
                return defaultInstance;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("https://metadata.example/zentelor/zentelor.nasapower/v2/met" +
            "adata.json")]
        public string MetadataUrl {
            get {
                return ((string)(this["MetadataUrl"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("{\r\n  \"api\": [\r\n    {\r\n      \"version\": 1,\r\n      \"dailyUrl\": \"https://power.la" +
            "rc.nasa.gov/cgi-bin/v1/DataAccess.py?\"\r\n    },\r\n    {\r\n      \"MinLatency\": 1,\r\n     " +
            " \"version\": 2,\r\n      \"dailyUrl\": \"https://power.larc.nasa.gov/api/temporal/daily/poin" +
            "t?\",\r\n      \"hourlyUrl\": \"https://power.larc.nasa.gov/api/temporal/hourly/point?\",\r\n    " +
            "  \"dailyHealthcheckUrl\": \"https://power.larc.nasa.gov/api/temporal/daily/healthcheck\",\r\n  " +
            "    \"hourlyHealthcheckUrl\": \"https://power.larc.nasa.gov/api/temporal/hourly/healthchec" +
            "k\"" +
            "\r\n    }\r\n  ],\r\n\r\n  \"defaultApiVersion\": 2\r\n}")]
        public string FallbackValue {
            get {
                return ((string)(this["FallbackValue"]));
            }
            set {
                this["FallbackValue"] = value;
            }
        }
    }
}
