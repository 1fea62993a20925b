namespace Lorsanix.Framework.Data.Validation
{
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    ///   The default message templates of the framework's validators: {0} is the value, {1} the
    ///   member name, {2} the tag; range templates add {3} the lower and {5} the upper bound.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "15.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    public class ValidationMessages {
        private static global::System.Resources.ResourceManager resourceMan;
        private static global::System.Globalization.CultureInfo resourceCulture;

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal ValidationMessages() {
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    resourceMan = new global::System.Resources.ResourceManager("Lorsanix.Framework.Data.Validation.ValidationMessages", typeof(ValidationMessages).Assembly);
                }
                return resourceMan;
            }
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Globalization.CultureInfo Culture {
            get { return resourceCulture; }
            set { resourceCulture = value; }
        }

        /// <summary>Looks up a localized string similar to Die Methode für die Selbstvalidierung muss void zurückgeben und genau einen Parameter vom Typ ValidationResults haben..</summary>
        public static string ExceptionSelfValidationMethodWithInvalidSignature {
            get { return ResourceManager.GetString("ExceptionSelfValidationMethodWithInvalidSignature", resourceCulture); }
        }

        /// <summary>Looks up a localized string similar to Der Wert muss leer sein..</summary>
        public static string NonNullNegatedValidatorDefaultMessageTemplate {
            get { return ResourceManager.GetString("NonNullNegatedValidatorDefaultMessageTemplate", resourceCulture); }
        }

        /// <summary>Looks up a localized string similar to Der Wert muss angegeben werden..</summary>
        public static string NonNullNonNegatedValidatorDefaultMessageTemplate {
            get { return ResourceManager.GetString("NonNullNonNegatedValidatorDefaultMessageTemplate", resourceCulture); }
        }

        /// <summary>Looks up a localized string similar to Der Wert '{0}' darf nicht zwischen {3} und {5} liegen..</summary>
        public static string RangeValidatorNegatedDefaultMessageTemplate {
            get { return ResourceManager.GetString("RangeValidatorNegatedDefaultMessageTemplate", resourceCulture); }
        }

        /// <summary>Looks up a localized string similar to Der Wert '{0}' muss zwischen {3} und {5} liegen..</summary>
        public static string RangeValidatorNonNegatedDefaultMessageTemplate {
            get { return ResourceManager.GetString("RangeValidatorNonNegatedDefaultMessageTemplate", resourceCulture); }
        }

        /// <summary>Looks up a localized string similar to Die Selbstvalidierung ist mit einem Fehler abgebrochen..</summary>
        public static string SelfValidationMethodThrownMessage {
            get { return ResourceManager.GetString("SelfValidationMethodThrownMessage", resourceCulture); }
        }

        /// <summary>Looks up a localized string similar to Das Objekt kann sich nicht selbst validieren..</summary>
        public static string SelfValidationValidatorMessage {
            get { return ResourceManager.GetString("SelfValidationValidatorMessage", resourceCulture); }
        }

        /// <summary>Looks up a localized string similar to Die Länge des Textes darf nicht zwischen {3} und {5} Zeichen liegen..</summary>
        public static string StringLengthValidatorNegatedDefaultMessageTemplate {
            get { return ResourceManager.GetString("StringLengthValidatorNegatedDefaultMessageTemplate", resourceCulture); }
        }

        /// <summary>Looks up a localized string similar to Der Text muss zwischen {3} und {5} Zeichen lang sein..</summary>
        public static string StringLengthValidatorNonNegatedDefaultMessageTemplate {
            get { return ResourceManager.GetString("StringLengthValidatorNonNegatedDefaultMessageTemplate", resourceCulture); }
        }
    }
}
