/*
 * Edits one contact person tied to an address. The constructor opens its own session, resolves the
 * contact repository on it, and then creates or loads the contact in that session. It then adds
 * one editor per contact field to the layout and registers each with the binding context. The
 * contact is set as the bound object only after all editors exist. The OK handler validates and
 * saves; the finished contact is exposed through Contact.
 */
using System;
using System.Windows.Forms;
using DevExpress.Data.Filtering;
using DevExpress.Xpo;
using DevExpress.XtraEditors.Controls;
using Lorsanix.Business.Entities.CustomerMgmt;
using Lorsanix.Business.Entities.MasterDataMgmt;
using Lorsanix.Common.Controls;
using Lorsanix.Data.Contracts.CustomerMgmt;
using Lorsanix.Data.Contracts.MasterDataMgmt;
using Lorsanix.Framework;
using Lorsanix.Framework.UI.WinForms.Controls;
using Lorsanix.Framework.UI.WinForms.Forms;
using Lorsanix.Framework.Xpo;

namespace TelviTo.WinForms.CustomerMgmt.EditViews
{
    /// <summary>
    /// Dialog to edit one contact person of an address, or to enter a new one (contact null).
    /// The contact is edited in its own session and saved through the contact repository on OK;
    /// a validation error keeps the dialog open.
    /// </summary>
    public class ContactEditView : FormXpoOkCancel
    {
        private readonly Session session;
        private readonly IContactRepository contactRepository;
        private readonly Kontaktperson contact;
        private readonly Lorsanix.Framework.UI.WinForms.BindingContext bindingContext = new Lorsanix.Framework.UI.WinForms.BindingContext();
        private readonly LayoutControl layoutControlMain = new LayoutControl();

        public ContactEditView(Adresse address, Kontaktperson selectedContact)
        {
            // The contact, the linked address and every lookup repository below use this one
            // session, so all objects the editors touch belong to it.
            this.session = IoC.Resolve<SessionManager>().ClientSessionStore.CreateSession();
            this.contactRepository = IoC.Resolve<IContactRepository>(session);

            if (selectedContact == null)
            {
                this.contact = contactRepository.Create();
                // The caller's address object is fetched again by its Id so the new contact links
                // to an instance from this dialog's session.
                this.contact.LinkedAddress = session.GetObjectByKey<Adresse>(address.Id);
            }
            else
            {
                // The passed contact is not edited directly; it is reloaded by Id into this
                // session, so unsaved edits stay here.
                this.contact = contactRepository.Get(selectedContact.Id);
            }

            this.Text = $"Kontaktperson - {address.Name}";
            this.ClientSize = new System.Drawing.Size(460, 460);
            this.layoutControlMain.Dock = DockStyle.Fill;
            this.layoutControlMain.Name = "layoutControlMain";
            this.Controls.Add(this.layoutControlMain);
            this.layoutControlMain.BringToFront();

            var textEditName = AddEditor("Name", new TextEdit(), "EditValue", Kontaktperson.Fields.Name);
            // Name is the only field marked mandatory, so Validate in the OK handler checks it.
            textEditName.Validation.Mandatory = true;
            AddEditor("Vorname", new TextEdit(), "EditValue", Kontaktperson.Fields.Vorname);
            AddEditor("Titel", new TextEdit(), "EditValue", Kontaktperson.Fields.Titel);
            var function = AddEditor("Funktion", new ComboBoxEditTables { TableDefinition = TableDefinition.Funktionen, Repository = IoC.Resolve<ILookupTableValueRepository>(session) }, "Value", Kontaktperson.Fields.Funktion);
            // With the text editor disabled, only values from the filled Funktionen table can be
            // chosen.
            function.Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
            function.Fill();
            AddEditor("Anrede", NewLookup<ISalutationRepository>("[Nr]: [Adresse1], [Brief1]"), "Value", Kontaktperson.Fields.Anrede);
            AddEditor("Anredename", new TextEdit(), "EditValue", Kontaktperson.Fields.Anredename);
            AddEditor("Sprache", NewLookup<ILanguageRepository>("[Bezeichnung]"), "Value", Kontaktperson.Fields.Sprache);
            AddEditor("Telefon", new TextEdit(), "EditValue", Kontaktperson.Fields.Telefon);
            AddEditor("Mobiltelefon", new TextEdit(), "EditValue", Kontaktperson.Fields.MobilTelefon);
            AddEditor("E-Mail", new TextEdit(), "EditValue", Kontaktperson.Fields.Email);
            AddEditor("Geburtsdatum", new DateEdit(), "EditValue", Kontaktperson.Fields.Geburtsdatum);
            AddEditor("Info", new MemoEdit { Height = 60 }, "EditValue", Kontaktperson.Fields.Info);
            AddEditor(string.Empty, new CheckEdit { Text = "Inaktiv" }, "EditValue", Kontaktperson.Fields.Inactive);

            // Set after every editor is registered, so every binding added above is connected to
            // this object.
            this.bindingContext.BusinessObject = this.contact;
            this.buttonOk.Click += buttonOk_Click;
        }

        public Kontaktperson Contact => contact;

        /// <summary>
        /// Builds a pick-only combo filled from the repository of type TRepository, resolved on
        /// this dialog's session; displayFormat is an expression over the row, such as
        /// "[Bezeichnung]" for languages.
        /// </summary>
        private ComboBoxEditDataSelector NewLookup<TRepository>(string displayFormat) where TRepository : IRepository
        {
            var edit = new ComboBoxEditDataSelector();
            edit.DisplayFormat = displayFormat;
            edit.Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
            edit.Repository = IoC.Resolve<TRepository>(session);
            edit.Fill();
            return edit;
        }

        private T AddEditor<T>(string caption, T edit, string controlProperty, OperandProperty property) where T : Control
        {
            // The name is "edit" followed by the bound property's name.
            edit.Name = "edit" + property.PropertyName;
            var item = this.layoutControlMain.AddItem(caption, edit);
            // An empty caption hides the label, as for the Inaktiv check box, which shows its
            // caption as its own text.
            item.TextVisible = !String.IsNullOrEmpty(caption);
            // controlProperty names the editor property that is bound, EditValue for text editors
            // or Value for the combos.
            this.bindingContext.Add(edit, controlProperty, property);
            return edit;
        }

        private void buttonOk_Click(object sender, EventArgs e)
        {
            try
            {
                this.Validate();
                contactRepository.Save(contact);
            }
            catch (Exception ex)
            {
                ExceptionDialog.ShowException(ex);
                // Any exception from validation or saving is shown, and resetting DialogResult to
                // None cancels the close that OK would otherwise cause.
                this.DialogResult = DialogResult.None;
            }
        }
    }
}
