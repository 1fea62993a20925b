namespace TelviTo.WinForms.Properties {
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    public class Resources {
        private static global::System.Resources.ResourceManager resourceMan;
        private static global::System.Globalization.CultureInfo resourceCulture;

        internal Resources() {
        }

        public static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    resourceMan = new global::System.Resources.ResourceManager("TelviTo.WinForms.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }

        public static global::System.Globalization.CultureInfo Culture {
            get { return resourceCulture; }
            set { resourceCulture = value; }
        }

        /// <summary>The update alert's image (no art: null).</summary>
        public static global::System.Drawing.Bitmap ImageSetupLarge {
            get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("ImageSetupLarge", resourceCulture); }
        }

        /// <summary>Looks up a localized string similar to Geöffnete Fenster.</summary>
        public static string TextGeoeffneteFenster {
            get { return ResourceManager.GetString("TextGeoeffneteFenster", resourceCulture); }
        }

        /// <summary>Looks up a localized string similar to Keine Fenster offen.</summary>
        public static string TextKeineFensterOffen {
            get { return ResourceManager.GetString("TextKeineFensterOffen", resourceCulture); }
        }
    }
}
