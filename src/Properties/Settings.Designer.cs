namespace com.braretec.SoftInstaller.Properties {
    
    
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "9.0.0.0")]
    internal sealed partial class Settings : global::System.Configuration.ApplicationSettingsBase {
        
        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));
        
        public static Settings Default {
            get {
                return defaultInstance;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string SerialPortName {
            get {
                return ((string)(this["SerialPortName"]));
            }
            set {
                this["SerialPortName"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("model")]
        public string ConfigurationModelDirectory {
            get {
                return ((string)(this["ConfigurationModelDirectory"]));
            }
            set {
                this["ConfigurationModelDirectory"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("store")]
        public string ConfigurationStoreDirectory {
            get {
                return ((string)(this["ConfigurationStoreDirectory"]));
            }
            set {
                this["ConfigurationStoreDirectory"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("/data/CustomerBase.xml")]
        public string CustomerBaseFilePath {
            get {
                return ((string)(this["CustomerBaseFilePath"]));
            }
            set {
                this["CustomerBaseFilePath"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("120")]
        public int MODEM_MAX_CALLBACK_WAIT {
            get {
                return ((int)(this["MODEM_MAX_CALLBACK_WAIT"]));
            }
            set {
                this["MODEM_MAX_CALLBACK_WAIT"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("120")]
        public int MODEM_MAX_WAITING_ANSWER {
            get {
                return ((int)(this["MODEM_MAX_WAITING_ANSWER"]));
            }
            set {
                this["MODEM_MAX_WAITING_ANSWER"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("3")]
        public int MODEM_NUM_RINGS {
            get {
                return ((int)(this["MODEM_NUM_RINGS"]));
            }
            set {
                this["MODEM_NUM_RINGS"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("3")]
        public int MODEM_PACKET_TIMEOUT {
            get {
                return ((int)(this["MODEM_PACKET_TIMEOUT"]));
            }
            set {
                this["MODEM_PACKET_TIMEOUT"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("1")]
        public int CABLE_PACKET_TIMEOUT {
            get {
                return ((int)(this["CABLE_PACKET_TIMEOUT"]));
            }
            set {
                this["CABLE_PACKET_TIMEOUT"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("it-IT")]
        public string CULTUREINFO {
            get {
                return ((string)(this["CULTUREINFO"]));
            }
            set {
                this["CULTUREINFO"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("\\manual\\en\\S412_Manuale_Tecnico_v1.3_ENG.pdf")]
        public string MANUAL_EN_S412 {
            get {
                return ((string)(this["MANUAL_EN_S412"]));
            }
            set {
                this["MANUAL_EN_S412"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("\\manual\\en\\S8128_Manuale_Tecnico_v1.3_ENG.pdf")]
        public string MANUAL_EN_S8128 {
            get {
                return ((string)(this["MANUAL_EN_S8128"]));
            }
            set {
                this["MANUAL_EN_S8128"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("\\manual\\en\\S840_Manuale_Tecnico_v1.3_ENG.pdf")]
        public string MANUAL_EN_S840 {
            get {
                return ((string)(this["MANUAL_EN_S840"]));
            }
            set {
                this["MANUAL_EN_S840"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("\\manual\\it\\S412_Manuale_Tecnico_v1.3_ITA.pdf")]
        public string MANUAL_IT_S412 {
            get {
                return ((string)(this["MANUAL_IT_S412"]));
            }
            set {
                this["MANUAL_IT_S412"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("\\manual\\it\\S8128_Manuale_Tecnico_v1.3_ITA.pdf")]
        public string MANUAL_IT_S8128 {
            get {
                return ((string)(this["MANUAL_IT_S8128"]));
            }
            set {
                this["MANUAL_IT_S8128"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("\\manual\\it\\S840_Manuale_Tecnico_v1.3_ITA.pdf")]
        public string MANUAL_IT_S840 {
            get {
                return ((string)(this["MANUAL_IT_S840"]));
            }
            set {
                this["MANUAL_IT_S840"] = value;
            }
        }
    }
}
