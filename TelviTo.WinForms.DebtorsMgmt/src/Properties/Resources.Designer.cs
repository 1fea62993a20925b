namespace TelviTo.WinForms.DebtorsMgmt.Properties
{
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "15.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Resources {
        private static global::System.Resources.ResourceManager resourceMan;
        private static global::System.Globalization.CultureInfo resourceCulture;

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal Resources() {
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    resourceMan = new global::System.Resources.ResourceManager("TelviTo.WinForms.DebtorsMgmt.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture {
            get { return resourceCulture; }
            set { resourceCulture = value; }
        }

        /// <summary>Looks up a localized resource of type System.Drawing.Bitmap (no art: null).</summary>
        internal static global::System.Drawing.Bitmap check_box_checked {
            get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("check_box_checked", resourceCulture); }
        }

        /// <summary>Looks up a localized string similar to Die Datenschnittstelle ist mit Ihrer Lizenz nicht freigeschaltet.</summary>
        internal static string DataInterfaceNotAllowedMessage {
            get { return ResourceManager.GetString("DataInterfaceNotAllowedMessage", resourceCulture); }
        }

        /// <summary>Looks up a localized string similar to Datenschnittstelle nicht verfügbar.</summary>
        internal static string DataInterfaceNotAllowedTitle {
            get { return ResourceManager.GetString("DataInterfaceNotAllowedTitle", resourceCulture); }
        }
    }
}
