namespace Lorsanix.Business.Entities.Properties
{
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
   
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "15.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Messages {
        private static global::System.Resources.ResourceManager resourceMan;
        private static global::System.Globalization.CultureInfo resourceCulture;
 
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal Messages() {
        }
        
        /// <summary>
        ///   Returns the cached ResourceManager instance used by this class.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("Lorsanix.Business.Entities.Properties.Messages", typeof(Messages).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   Overrides the current thread's CurrentUICulture property for all
        ///   resource lookups using this strongly typed resource class.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Der Betrag des Wechselkurses ist ungültig..
        /// </summary>
        internal static string CurrencyExchangeRateValidation {
            get {
                return ResourceManager.GetString("CurrencyExchangeRateValidation", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Der Betrag der Währungseinheit ist ungültig..
        /// </summary>
        internal static string CurrencyUnitValidation {
            get {
                return ResourceManager.GetString("CurrencyUnitValidation", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Die IBAN-Nummer ist ungültig..
        /// </summary>
        internal static string IbanValidationError {
            get {
                return ResourceManager.GetString("IbanValidationError", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Der Wert muss grösser oder gleich 0 sein..
        /// </summary>
        internal static string NonNegativeValue {
            get {
                return ResourceManager.GetString("NonNegativeValue", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Das Produkt muss angegeben werden..
        /// </summary>
        internal static string ProductCantBeNullErrorMessage {
            get {
                return ResourceManager.GetString("ProductCantBeNullErrorMessage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Die Anrede ist ungültig..
        /// </summary>
        internal static string SalutationValidation {
            get {
                return ResourceManager.GetString("SalutationValidation", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Es dürfen maximal {0} Sprachen zugewiesen werden..
        /// </summary>
        internal static string SprachenValidationMaxCount {
            get {
                return ResourceManager.GetString("SprachenValidationMaxCount", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Die MWStSatz-Gruppe ist ungültig..
        /// </summary>
        internal static string ValidierungMwstGruppe {
            get {
                return ResourceManager.GetString("ValidierungMwstGruppe", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to skonto ist ungleich 0 wenn skonto-Tage ungleich 0 ist.
        /// </summary>
        internal static string ZahlungskonditionenSkontoTageValidierung {
            get {
                return ResourceManager.GetString("ZahlungskonditionenSkontoTageValidierung", resourceCulture);
            }
        }
    }
}
