/*
 * Lazily created singleton that holds a language repository with its own session and decides
 * whether a translatable control's text is complete. IsTranslationComplete loads the languages and
 * shows the control's translate button only when more than one language exists. It then gets the
 * base property name from GetBoundObjectPropertyWithoutNumber and checks that the property base
 * name plus language Nr is filled for every language. Any exception during the check is logged and
 * reported as incomplete.
 */
using Lorsanix.Business.Entities.MasterDataMgmt;
using Lorsanix.Data.Contracts.MasterDataMgmt;
using Lorsanix.Framework;
using Lorsanix.Framework.UI.WinForms.Components;
using Lorsanix.Framework.UI.WinForms.Controls;
using DevExpress.Xpo;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using TranslateButtonTag = Lorsanix.Framework.UI.WinForms.Components.TranslationManager.TranslateButtonTag;
namespace Lorsanix.Common
{
    /// <summary>
    /// Einstellungen zum lokalen Client durch TranslationManager in Framework verwendet.
    /// </summary>
    public class TranslationManager
    {
        private static TranslationManager instance;
        private ILanguageRepository languageRepository;

        /// <summary>
        /// The repository session is created once here and reused by every later query through
        /// Instance.
        /// </summary>
        private TranslationManager()
        {
            languageRepository = IoC.Resolve<ILanguageRepository>();
            languageRepository.CreateSession();
        }

        public static TranslationManager Instance
        {
            get
            {
                // The instance is created on first access, so the repository is resolved only when
                // a translation check first needs it.
                if (instance == null)
                {
                    instance = new TranslationManager();
                }
                return instance;
            }
        }

        /// <summary>
        /// Prüft, ob Übersetzung für aktuelles Steuerelement verfügbar ist oder nicht. Gibt entsprechend entweder true oder false zurück.
        /// </summary>
        /// <param name="eventArgs">Aktuelle Übersetzungsinformation des Steuerelements</param>
        public bool IsTranslationComplete(TranslationCompletionInfoEventArgs eventArgs)
        {
            bool returnValue = true;
            bool multiLanguages = false;

            try
            {
                IEnumerable<Sprache> languages = languageRepository.GetEntities();

                // Zero or one language means no translation is needed, and the translate button is
                // hidden.
                if (languages.Count() <= 1)
                {
                    multiLanguages = false;
                }
                else if (languages.Count() > 1)
                {
                    multiLanguages = true;
                }

                // Show/Hide select language button
                var button = eventArgs.TranslateableControl.Tag as DevExpress.XtraEditors.SimpleButton;
                if (button != null)
                {
                    button.Visible = multiLanguages;
                }
                else
                {
                    var buttonEdit = eventArgs.TranslateableControl as DevExpress.XtraEditors.ButtonEdit;
                    if (buttonEdit != null)
                    {
                        TranslateButtonTag translateButtonTag = null;
                        foreach (var item in buttonEdit.Properties.Buttons)
                        {
                            translateButtonTag = (item as DevExpress.XtraEditors.Controls.EditorButton).Tag as TranslateButtonTag;
                            if (translateButtonTag != null) { break; }
                        }
                        if (translateButtonTag != null)
                        {
                            translateButtonTag.TranslateButton.Visible = multiLanguages;
                        }
                    }
                    // If the Tag is not a SimpleButton, the translate button of a ButtonEdit is
                    // toggled when present; the values are checked below as for any control.
                }

                // Wenn nur eine Sprache vorhanden ist, wird übersetzung nicht notwendig
                if (multiLanguages == false)
                {
                    // With a single language the result is true whatever the bound values are.
                    return true;
                }
                // Without a bound business object the control counts as not complete.
                if ((eventArgs).BusinessObject != null)
                {
                    string boundProperty = GetBoundObjectPropertyWithoutNumber(eventArgs.TranslateableControl);

                    // An empty base name skips the loop and leaves the result true. This happens
                    // when the control is not IXpoEditable, has no binding, or its property name
                    // is all digits.
                    if (languages.Count() > 1 && !String.IsNullOrEmpty(boundProperty))
                    {
                        foreach (var language in languages)
                        {
                            // For base "Text" and a language with Nr 2 this reads member "Text2".
                            // A null or empty value marks the control incomplete. A non-string
                            // member makes the cast throw, which the catch turns into false.
                            var languagePropertyValue = boundProperty + language.Nr.ToString();
                            if (String.IsNullOrEmpty((string)(eventArgs).BusinessObject.GetMemberValue(languagePropertyValue)))
                            {
                                returnValue = false;
                                break;
                            }
                        }
                    }
                }
                else
                {
                    returnValue = false;
                }

            }
            catch (Exception ex)
            {
                // Errors count as incomplete, so the control is treated as needing translation
                // rather than passing silently.
                returnValue = false;
                this.Log().Error("Error while checking if translation is complete!", ex);
            }
            return returnValue;
        }

        /// <summary>
        /// Gibt das gebundene Objekt-Wert ohne Nummer, bzw. Sprachparameter, falls vorhanden
        /// </summary>
        /// <returns>Wert der gebundenen Objekteigenschaft, z.B. "Text" in "Text1"</returns>
        public string GetBoundObjectPropertyWithoutNumber(Control translateableControl)
        {
            string returnValue = string.Empty;
            var xpoEditable = translateableControl as IXpoEditable;
            if (xpoEditable == null)
            {
                return returnValue;
            }

            try
            {
                // Without a binding the name is empty, the loop below does not run, and an empty
                // string is returned.
                string propertyName = xpoEditable.Binding != null ? xpoEditable.Binding.BusinessObjectProperty : string.Empty;

                // Sprachnummer von letztem Wert abschneiden
                char[] characters = propertyName.ToCharArray();
                // Scans from the last character backwards and cuts after the first non-digit. For
                // "Text12": i=1 is '2', i=2 is '1', i=3 is 't', giving Substring(0, 6-3+1) =
                // "Text". A name with no trailing digits is returned whole.
                for (int i = 1; i <= characters.Length; i++)
                {
                    if (!Char.IsDigit(characters[characters.Length - i]))
                    {
                        returnValue = propertyName.Substring(0, characters.Length - i + 1);
                        break;
                    }
                }
            }
            catch (Exception ex)
            {
                // On failure the error is logged and an empty string is returned, which makes
                // IsTranslationComplete skip the per-language check.
                this.Log().Error("Can't get property value for translateable control.", ex);
            }

            return returnValue;
        }
    }
}
