namespace CalraVo.Services.DataObjects.Properties {
    
    
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "10.0.0.0")]
    internal sealed class Settings : global::System.Configuration.ApplicationSettingsBase {
        static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));
        
        public static Settings Default {
            get {
                return defaultInstance;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("http://127.0.0.1:8080/CRM61RTM/eware.dll/WebServices/SOAP")]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.SpecialSetting(global::System.Configuration.SpecialSetting.WebServiceUrl)]
        public string Cyralia_WebServices_DataObjects_CRM_WebServices_WebService {
            get {
                return ((string)(this["Cyralia_WebServices_DataObjects_CRM_WebServices_WebService"]));
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("admin")]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        public string CRMAdminUserName {
            get {
                return ((string)(this["CRMAdminUserName"]));
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        public string CRMAdminPassword {
            get {
                return ((string)(this["CRMAdminPassword"]));
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("SynchronisationExtensions")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        public string SynchronisationExtensions {
            get {
                return ((string)(this["SynchronisationExtensions"]));
            }
            set {
                this["SynchronisationExtensions"] = value;
            }
        }
    }
}
