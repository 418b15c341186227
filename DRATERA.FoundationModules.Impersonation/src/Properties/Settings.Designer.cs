namespace DRATERA.FoundationModules.Impersonation.Properties {
    
    
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "8.0.0.0")]
    internal sealed partial class Settings : global::System.Configuration.ApplicationSettingsBase {
        
        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));
        
        public static Settings Default {
            get {
                return defaultInstance;
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("LOGON32_LOGON_NEW_CREDENTIALS")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public string LogonType {
            get {
                return ((string)(this["LogonType"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("LOGON32_PROVIDER_WINNT50")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public string LogonProvider {
            get {
                return ((string)(this["LogonProvider"]));
            }
        }
    }
}
