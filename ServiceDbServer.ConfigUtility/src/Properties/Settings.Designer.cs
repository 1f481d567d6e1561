namespace ServiceDbServer.ConfigUtility.Properties {
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "17.6.0.0")]
    internal sealed partial class Settings : global::System.Configuration.ApplicationSettingsBase {
        
        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));
        
        public static Settings Default {
            get {
                return defaultInstance;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("MFkwEwYHKoZIzj0CAQYIKoZIzj0DAQcDQgAE/gfK3/c7jf9op+5nNZ4RPBVhQJ7C/+VEfGLKUj3QTDO30" +
            "r+BDovIinoXangLzv+pRYxw09r1suY+SZPOQeEz1Q==")]
        public string pKey {
            get {
                return ((string)(this["pKey"]));
            }
            set {
                this["pKey"] = value;
            }
        }
    }
}
