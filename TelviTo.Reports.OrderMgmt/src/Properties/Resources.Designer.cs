namespace TelviTo.Reports.Properties
{
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    ///   The images are PNG files embedded beside the .resx (Properties\Name.png).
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
                    resourceMan = new global::System.Resources.ResourceManager("TelviTo.Reports.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture {
            get { return resourceCulture; }
            set { resourceCulture = value; }
        }

        /// <summary>Looks up a localized resource of type System.Drawing.Bitmap.</summary>
        internal static global::System.Drawing.Bitmap CH_Kreuz_7mm1 {
            get { return GetImage("CH_Kreuz_7mm1"); }
        }

        /// <summary>Looks up a localized resource of type System.Drawing.Bitmap.</summary>
        internal static global::System.Drawing.Bitmap Scissors_Horizontal {
            get { return GetImage("Scissors_Horizontal"); }
        }

        /// <summary>Looks up a localized resource of type System.Drawing.Bitmap.</summary>
        internal static global::System.Drawing.Bitmap Scissors_Vertical {
            get { return GetImage("Scissors_Vertical"); }
        }

        private static global::System.Drawing.Bitmap GetImage(string name) {
            var stream = typeof(Resources).Assembly.GetManifestResourceStream("TelviTo.Reports.Properties." + name + ".png");
            return stream == null ? null : new global::System.Drawing.Bitmap(stream);
        }
    }
}
