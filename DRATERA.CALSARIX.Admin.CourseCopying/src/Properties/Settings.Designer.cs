namespace DRATERA.CALSARIX.Admin.CourseCopying.Properties
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "8.0.0.0")]
    internal sealed class Settings : global::System.Configuration.ApplicationSettingsBase
    {
        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));

        public static Settings Default
        {
            get
            {
                return defaultInstance;
            }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("tab")]
        public string EcollegeFileDelimiter
        {
            get
            {
                return ((string)(this["EcollegeFileDelimiter"]));
            }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("txt")]
        public string EcollegeFileExtention
        {
            get
            {
                return ((string)(this["EcollegeFileExtention"]));
            }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("\\\\fileshare.example\\tibcoint\\Internal\\ECollege\\CourseCopy\\input\\")]
        public string CourseCopyingFileSharePath
        {
            get
            {
                return ((string)(this["CourseCopyingFileSharePath"]));
            }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("northwind_")]
        public string EcollegeFileNamePrefix
        {
            get
            {
                return ((string)(this["EcollegeFileNamePrefix"]));
            }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string EcollegeFileStringsWrapper
        {
            get
            {
                return ((string)(this["EcollegeFileStringsWrapper"]));
            }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("northwind.")]
        public string SchoolCode
        {
            get
            {
                return ((string)(this["SchoolCode"]));
            }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("userName|password|domain")]
        public string ImpersonationCredentials
        {
            get
            {
                return ((string)(this["ImpersonationCredentials"]));
            }
        }
    }
}
