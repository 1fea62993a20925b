namespace Lorsanix.Framework.Properties
{
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    ///   The images have no art here: an absent image or icon reads as null.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "15.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    public class Resources {
        private static global::System.Resources.ResourceManager resourceMan;
        private static global::System.Globalization.CultureInfo resourceCulture;

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal Resources() {
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    resourceMan = new global::System.Resources.ResourceManager("Lorsanix.Framework.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Globalization.CultureInfo Culture {
            get { return resourceCulture; }
            set { resourceCulture = value; }
        }

        /// <summary>Looks up a localized string similar to Der Datensatz wurde geändert..</summary>
        public static string DataRecordChanged {
            get { return ResourceManager.GetString("DataRecordChanged", resourceCulture); }
        }

        /// <summary>Looks up a localized string similar to Kein Datensatz geladen..</summary>
        public static string DataRecordEmpty {
            get { return ResourceManager.GetString("DataRecordEmpty", resourceCulture); }
        }

        /// <summary>Looks up a localized string similar to Neuer Datensatz..</summary>
        public static string DataRecordNew {
            get { return ResourceManager.GetString("DataRecordNew", resourceCulture); }
        }

        /// <summary>Looks up a localized string similar to Der Datensatz ist unverändert..</summary>
        public static string DataRecordUnchanged {
            get { return ResourceManager.GetString("DataRecordUnchanged", resourceCulture); }
        }

        /// <summary>Looks up a localized resource of type System.Drawing.Icon.</summary>
        public static global::System.Drawing.Icon IconMyLORSANIX {
            get { return (global::System.Drawing.Icon)ResourceManager.GetObject("IconMyLORSANIX", resourceCulture); }
        }

        /// <summary>Looks up a localized resource of type System.Drawing.Bitmap.</summary>
        public static global::System.Drawing.Bitmap ImageDefaultLanguageTranslation {
            get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("ImageDefaultLanguageTranslation", resourceCulture); }
        }

        /// <summary>Looks up a localized resource of type System.Drawing.Bitmap.</summary>
        public static global::System.Drawing.Bitmap ImageDefaultLanguageTranslationIncomplete {
            get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("ImageDefaultLanguageTranslationIncomplete", resourceCulture); }
        }

        /// <summary>Looks up a localized resource of type System.Drawing.Bitmap.</summary>
        public static global::System.Drawing.Bitmap ImageWizardLeft {
            get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("ImageWizardLeft", resourceCulture); }
        }

        /// <summary>Looks up a localized string similar to Liste aktualisieren.</summary>
        public static string ListeAktualisieren {
            get { return ResourceManager.GetString("ListeAktualisieren", resourceCulture); }
        }

        /// <summary>Looks up a localized string similar to Auswahl aktualisieren.</summary>
        public static string TextAuswahlAktualisieren {
            get { return ResourceManager.GetString("TextAuswahlAktualisieren", resourceCulture); }
        }

        /// <summary>Looks up a localized string similar to Bearbeiten.</summary>
        public static string TextBearbeiten {
            get { return ResourceManager.GetString("TextBearbeiten", resourceCulture); }
        }
    }
}
