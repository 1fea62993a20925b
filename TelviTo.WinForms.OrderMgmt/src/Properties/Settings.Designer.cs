namespace TelviTo.WinForms.OrderMgmt.Properties {
    
    
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "14.0.0.0")]
    internal sealed class Settings : global::System.Configuration.ApplicationSettingsBase {
        
        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));
        
        public static Settings Default {
            get {
                return defaultInstance;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public long ShippingCost_ProductNumber {
            get {
                return ((long)(this["ShippingCost_ProductNumber"]));
            }
            set {
                this["ShippingCost_ProductNumber"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public decimal ShippingCost_Percent {
            get {
                return ((decimal)(this["ShippingCost_Percent"]));
            }
            set {
                this["ShippingCost_Percent"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public decimal ShippingCost_Amount {
            get {
                return ((decimal)(this["ShippingCost_Amount"]));
            }
            set {
                this["ShippingCost_Amount"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("AccordingToProductDefinition_Sum")]
        public global::TelviTo.WinForms.OrderMgmt.ViewModels.ShippingCostCalculationType ShippingCostCalculationType {
            get {
                return ((global::TelviTo.WinForms.OrderMgmt.ViewModels.ShippingCostCalculationType)(this["ShippingCostCalculationType"]));
            }
            set {
                this["ShippingCostCalculationType"] = value;
            }
        }
    }
}
