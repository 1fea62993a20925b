namespace TelviTo.Reports.Properties
{
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    ///   The images have no art here: an absent image reads as null.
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
            get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("CH_Kreuz_7mm1", resourceCulture); }
        }

        /// <summary>Looks up a localized resource of type System.Drawing.Bitmap.</summary>
        internal static global::System.Drawing.Bitmap Scissors_Horizontal {
            get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("Scissors_Horizontal", resourceCulture); }
        }

        /// <summary>Looks up a localized resource of type System.Drawing.Bitmap.</summary>
        internal static global::System.Drawing.Bitmap Scissors_Vertical {
            get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("Scissors_Vertical", resourceCulture); }
        }
    }
}
