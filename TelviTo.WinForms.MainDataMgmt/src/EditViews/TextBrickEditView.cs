/*
 * Builds a master-data edit view for text brick definitions. The constructor adds editors bound to
 * definition fields, places a value-editing control under "Werte" and ties that control to the
 * view's data manager. Two data-manager handlers keep the control's TextbausteinDefinition in step
 * with the record shown: one runs when the user moves to another record, the other after a save.
 * The handlers are added in RegisterEvents and removed in UnregisterEvents in matching pairs.
 */
using Lorsanix.Business.Entities.MasterDataMgmt;
using Lorsanix.Data.Contracts.MasterDataMgmt;
using Lorsanix.Framework;
using Lorsanix.Framework.Xpo;

namespace TelviTo.WinForms.MainDataMgmt.EditViews
{
    /// <summary>
    /// Text brick definitions with their values; the values are edited in the
    /// TextBrickValueEditControl and saved with the definition.
    /// </summary>
    public class TextBrickEditView : MasterDataEditView
    {
        private readonly TextBrickValueEditControl textBrickValueEditControl = new TextBrickValueEditControl();

        public TextBrickEditView()
        {
            AddTextEdit("Name", TextbausteinDefinition.Fields.Name, mandatory: true);
            AddTextEdit("Anzeigename", TextbausteinDefinition.Fields.AnzeigeName);
            AddLookup<ITextBrickCategoryRepository>("Kategorie", TextbausteinDefinition.Fields.Kategorie, "[Name]");
            AddEnumEdit("Typ", TextbausteinDefinition.Fields.Typ, typeof(TextbausteinTyp));
            AddNumberEdit("Maximale Textlänge", TextbausteinDefinition.Fields.MaxTextLaenge);
            AddTextEdit("Trennzeichen", TextbausteinDefinition.Fields.Trennzeichen);

            this.textBrickValueEditControl.Name = "textBrickValueEditControl";
            this.textBrickValueEditControl.Height = 300;
            this.layoutControlMain.AddItem("Werte", this.textBrickValueEditControl);
            // The control is laid out and attached to the data manager before Init runs, so it is
            // already in place when Init sets up the view.
            this.xpoDataManager.Attach(this.textBrickValueEditControl);

            Init<ITextBrickDefinitionRepository>("Textbausteine - Stammdaten", "Textbaustein:", "[Name]", "[Name]", null, hasInactiveFlag: false);

            // Datamanager and BusinessLogic are assigned only after Init, and the repository is
            // resolved against this.Session, the session the view itself uses.
            this.textBrickValueEditControl.Datamanager = this.xpoDataManager;
            this.textBrickValueEditControl.BusinessLogic = IoC.Resolve<ITextBrickValueRepository>(this.Session);
        }

        protected override void RegisterEvents()
        {
            base.RegisterEvents();
            // The same method references are removed in UnregisterEvents, and the two lists must
            // stay paired. A handler added here without its removal keeps the view subscribed to
            // the data manager.
            this.xpoDataManager.CurrentObjectChanged += this.xpoDataManager_CurrentObjectChanged;
            this.xpoDataManager.Saved += this.xpoDataManager_Saved;
        }

        protected override void UnregisterEvents()
        {
            base.UnregisterEvents();
            this.xpoDataManager.CurrentObjectChanged -= this.xpoDataManager_CurrentObjectChanged;
            this.xpoDataManager.Saved -= this.xpoDataManager_Saved;
        }

        private void xpoDataManager_CurrentObjectChanged(object sender, BusinessEntityEventArgs e)
        {
            // The `as` cast gives null when there is no current object or it is not a
            // TextbausteinDefinition, and the control receives that null.
            this.textBrickValueEditControl.TextbausteinDefinition = e.BusinessObject as TextbausteinDefinition;
        }

        /// <summary>The control shows the values only of a stored definition: set again once a new one is saved.</summary>
        private void xpoDataManager_Saved(object sender, SuccessEventArgs e)
        {
            // A failed save leaves the control bound to the definition it already had.
            if (e.Success) this.textBrickValueEditControl.TextbausteinDefinition = this.xpoDataManager.CurrentObject as TextbausteinDefinition;
        }
    }
}
