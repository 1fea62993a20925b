/*
 * Edits the values that belong to one text-block definition. A grid lists the values, and the tab
 * below shows an editor for the focused value's text, picked by the definition's type: single-line
 * memo, multiline memo or RTF. Setting TextbausteinDefinition rebuilds the grid column and the
 * visible tab, then resets edit state and rebinds the editor. Each later focus change in the grid
 * rebinds only the editor that matches the type. Editor changes and grid cell edits are passed on
 * as AnyChange. Adding creates a value through BusinessLogic and focuses it, deleting ends with a
 * Datamanager reload, and Validate checks names, texts and single-line lengths.
 */
using Framework = Lorsanix.Framework;
using System;
using System.ComponentModel;
using System.Linq;

using Lorsanix.Framework.UI.WinForms;
using Lorsanix.Framework.UI.WinForms.Components;
using Lorsanix.Framework.UI.WinForms.Forms;
using Lorsanix.Framework.UI.WinForms.Controls;

using Lorsanix.Business.Entities.MasterDataMgmt;
using Lorsanix.Data.Contracts.MasterDataMgmt;
using Lorsanix.Business.Entities.OrderMgmt;

using DevExpress.Utils;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraEditors;

namespace TelviTo.WinForms.MainDataMgmt.EditViews
{
    public partial class TextBrickValueEditControl :
        DevExpress.XtraEditors.XtraUserControl,
        IXpoEditable,
        IXpoDatabinding
    {
        #region private Members

        /// <summary>
        /// One binding context per editor, all bound to the same Text field; UpdateTextBrickValue
        /// clears all three and then gives a BusinessObject to just the one that matches the
        /// definition type.
        /// </summary>
        private BindingContext bindingContextSingleline = new BindingContext();
        private BindingContext bindingContextMultiline = new BindingContext();
        private BindingContext bindingContextMultilineRtf = new BindingContext();

        /// <summary>
        /// Backing field for TextbausteinDefinition; it is assigned only through the property so
        /// that the grid and editors are rebuilt on every change.
        /// </summary>
        private TextbausteinDefinition textbausteinDefinition;

        #endregion private Members

        
        #region Constructor/Destructor
        
        public TextBrickValueEditControl()
        {
            // InitializeComponent has to run first, because Init uses the controls that the
            // designer code creates.
            this.InitializeComponent();
            this.Init();
        }

        #endregion Constructor/Destructor

        #region Public Properties

        /// <summary>
        /// Dereferenced in the finally block of DoDeleteTextBrickValue, so it must be set before a
        /// delete is triggered.
        /// </summary>
        public XpoDataManager Datamanager { get; set; }

        /// <summary>
        /// Supplies new values in DoAddTextBrickValue and deletes persisted ones in
        /// DoDeleteTextBrickValue; it must be set before either command runs.
        /// </summary>
        public ITextBrickValueRepository BusinessLogic { get; set; }

        /// <summary>
        /// Ties the add and delete handlers to the bar buttons; UpdateEditState switches their
        /// Enabled state together with the grid's editability.
        /// </summary>
        public Command commandAddTextBrickValue { get; private set; }
        public Command commandDeleteTextBrickValue { get; private set; }

        #endregion Public Properties

        #region Methods

        private void Init()
        {
            this.commandAddTextBrickValue = new Command(this.DoAddTextBrickValue, this.barButtonItemAddPosition);
            this.commandDeleteTextBrickValue = new Command(this.DoDeleteTextBrickValue, barButtonItemDeletePosition);

            this.repositoryItemImageComboBoxRabattType.Items.AddEnum(typeof(RabattType));

            // With the tab headers hidden the user cannot switch editors;
            // UpdateTextBrickDefinition shows only the page that matches the definition type.
            this.xtraTabControlEditValues.ShowTabHeader = DefaultBoolean.False;

            this.bindingContextSingleline.Add(this.memoEditSinglelineEdit, "EditValue", TextbausteinWert.Fields.Text);
            this.bindingContextMultiline.Add(this.memoEditMultilineEdit, "EditValue", TextbausteinWert.Fields.Text);
            // The memos bind through EditValue but the RTF editor through its Value property,
            // while all three write the same Text field.
            this.bindingContextMultilineRtf.Add(this.rtfEdit, "Value", TextbausteinWert.Fields.Text);
        }

        /// <summary>
        /// Must be paired with UnregisterEvents; UpdateTextBrickValue unregisters first and
        /// re-registers in finally so that handlers are not attached twice.
        /// </summary>
        private void RegisterEvents()
        {
            this.gridViewTextBrickValue.CellValueChanging += this.gridViewTextBrickValue_CellValueChanging;

            this.memoEditMultilineEdit.AnyChange += this.OnAnyChange;
            this.memoEditSinglelineEdit.AnyChange += this.OnAnyChange;
            this.rtfEdit.AnyChange += this.OnAnyChange;
        }

        private void UnregisterEvents()
        {
            this.gridViewTextBrickValue.CellValueChanging -= this.gridViewTextBrickValue_CellValueChanging;

            this.memoEditMultilineEdit.AnyChange -= this.OnAnyChange;
            this.memoEditSinglelineEdit.AnyChange -= this.OnAnyChange;
            this.rtfEdit.AnyChange -= this.OnAnyChange;
        }

        private void UpdateTextBrickDefinition()
        {
            try
            {
                // Detached during the rebuild so that replacing the DataSource and columns does
                // not call UpdateTextBrickValue part way through; the finally block re-attaches it
                // even after the early return.
                this.gridViewTextBrickValue.FocusedRowChanged -= this.gridViewTextBrickValue_FocusedRowChanged;

                // All pages are hidden first and the switch below shows just one; if Typ matches
                // none of the cases, no editor page is visible.
                this.xtraTabControlEditValues.TabPages.ToList().ForEach(x =>
                {
                    x.PageVisible = false;
                });

                this.gridViewTextBrickValue.Columns.Clear();

                // With no definition, or one still in state New, only the grid panel stays
                // visible, disabled and empty, so values can be edited only for an already
                // existing definition.
                if (this.TextbausteinDefinition == null || this.TextbausteinDefinition.State == Framework.Xpo.BusinessEntityState.New)
                {
                    this.splitContainerControl1.PanelVisibility = DevExpress.XtraEditors.SplitPanelVisibility.Panel1;
                    this.gridControlTextBrickValue.Enabled = false;
                    this.gridControlTextBrickValue.DataSource = null;

                    return;
                }

                this.splitContainerControl1.PanelVisibility = DevExpress.XtraEditors.SplitPanelVisibility.Both;
                this.gridControlTextBrickValue.Enabled = true;
                // The grid is bound straight to the collection, so a value added in
                // DoAddTextBrickValue appears as a row without any rebinding.
                this.gridControlTextBrickValue.DataSource = this.TextbausteinDefinition.TextbausteinWerte;

                // Columns were cleared above and the designer turns AutoPopulateColumns off, so
                // this name column, sorted ascending, is the only one shown.
                GridColumn nameColumn = this.gridViewTextBrickValue.Columns.AddField(TextbausteinWert.Fields.Bezeichnung.PropertyName);
                nameColumn.VisibleIndex = 1;
                nameColumn.Width = 400;
                nameColumn.SortOrder = DevExpress.Data.ColumnSortOrder.Ascending;

                switch (this.TextbausteinDefinition.Typ)
                {
                    case TextbausteinTyp.Einzeilig:
                        this.xtraTabPageSingleLine.PageVisible = true;
                        // For single-line definitions each value holds a group of lines, which is
                        // why the name column is captioned as a grouping there.
                        nameColumn.Caption = "Gruppierung";
                        break;
                    case TextbausteinTyp.Mehrzeilig:
                        this.xtraTabPageMultiline.PageVisible = true;
                        nameColumn.Caption = "Bezeichnung";
                        break;
                    case TextbausteinTyp.MehrzeiligRtf:
                        this.xtraTabPageMultilineRtf.PageVisible = true;
                        nameColumn.Caption = "Bezeichnung";
                        break;
                }
            }
            finally
            {
                // Runs on the early return as well, so clearing the definition also makes the
                // editors read-only and drops their bindings; UpdateTextBrickValue comes after
                // UpdateEditState to narrow read-only by focused row.
                this.UpdateEditState();
                this.UpdateTextBrickValue();

                this.gridViewTextBrickValue.FocusedRowChanged += this.gridViewTextBrickValue_FocusedRowChanged;
            }
        }

        private void UpdateTextBrickValue()
        {
            try
            {
                // Events are detached and AnyChange is muted on all editors while bindings change,
                // so loading a value into an editor is not reported as a user edit.
                this.UnregisterEvents();

                this.memoEditSinglelineEdit.RaiseAnyChangeEvent = false;
                this.memoEditMultilineEdit.RaiseAnyChangeEvent = false;
                this.rtfEdit.RaiseAnyChangeEvent = false;

                this.bindingContextMultiline.BusinessObject = null;
                this.bindingContextMultilineRtf.BusinessObject = null;
                this.bindingContextSingleline.BusinessObject = null;

                // First pass: every editor is read-only when there is no definition; the line
                // after the focused-row lookup narrows this further.
                this.memoEditMultilineEdit.ReadOnly = this.rtfEdit.ReadOnly = this.memoEditSinglelineEdit.ReadOnly = this.TextbausteinDefinition == null;

                if (this.TextbausteinDefinition == null)
                {
                    return;
                }

                TextbausteinWert textBrickValue = this.gridViewTextBrickValue.GetFocusedRow() as TextbausteinWert;

                // Editors also stay read-only when no row is focused or the control is ReadOnly;
                // editors not bound below keep RaiseAnyChangeEvent off.
                this.memoEditMultilineEdit.ReadOnly = this.rtfEdit.ReadOnly = this.memoEditSinglelineEdit.ReadOnly = textBrickValue == null || this.ReadOnly;

                if (textBrickValue == null)
                {
                    return;
                }

                switch (this.TextbausteinDefinition.Typ)
                {
                    case TextbausteinTyp.Einzeilig:
                        this.bindingContextSingleline.BusinessObject = textBrickValue;
                        this.memoEditSinglelineEdit.RaiseAnyChangeEvent = true;


                        break;
                    case TextbausteinTyp.Mehrzeilig:
                        this.bindingContextMultiline.BusinessObject = textBrickValue;
                        this.memoEditMultilineEdit.RaiseAnyChangeEvent = true;

                        break;
                    case TextbausteinTyp.MehrzeiligRtf:
                        this.bindingContextMultilineRtf.BusinessObject = textBrickValue;
                        this.rtfEdit.RaiseAnyChangeEvent = true;

                        break;
                }


            }
            catch (Exception ex)
            {
                // Errors are logged rather than rethrown; the finally block still re-registers the
                // event handlers.
                this.Log().Error("Error while updating text brick value.", ex);
            }
            finally
            {
                this.RegisterEvents();
            }
        }

        private void UpdateEditState()
        {
            // A single flag drives the editors, both commands and grid editing; for example a
            // definition with ReadOnly false enables all of them, and no definition disables all
            // of them.
            bool readOnly = this.TextbausteinDefinition == null || this.ReadOnly;

            this.memoEditMultilineEdit.ReadOnly = this.rtfEdit.ReadOnly = this.memoEditSinglelineEdit.ReadOnly = readOnly;

            this.commandAddTextBrickValue.Enabled = this.commandDeleteTextBrickValue.Enabled = this.gridViewTextBrickValue.OptionsBehavior.Editable = !readOnly;
        }

        private void DoAddTextBrickValue()
        {
            TextbausteinWert textbausteinWert = null;

            try
            {
                // Handlers are detached so that adding to the bound collection does not rebind
                // editors midway; OnAnyChange is raised once, explicitly, after the add.
                this.UnregisterEvents();
                this.gridViewTextBrickValue.FocusedRowChanged -= this.gridViewTextBrickValue_FocusedRowChanged;

                if (this.TextbausteinDefinition == null)
                {
                    return;
                }

                textbausteinWert = this.BusinessLogic.Create();

                if (this.TextbausteinDefinition.Typ == TextbausteinTyp.Einzeilig)
                {
                    // Naming example: the first value is called "Standard"; with 2 values already
                    // present the new one is called "Gruppe 3".
                    if (this.TextbausteinDefinition.TextbausteinWerte.Count <= 0)
                    {
                        textbausteinWert.Bezeichnung = "Standard";
                    }
                    else
                    {
                        textbausteinWert.Bezeichnung = string.Format("Gruppe {0}", this.TextbausteinDefinition.TextbausteinWerte.Count + 1);
                    }
                    
                    // Ten lines "Wert 1" to "Wert 10" joined by Environment.NewLine, the same
                    // separator Validate splits on.
                    textbausteinWert.Text = string.Join(Environment.NewLine, Enumerable.Range(1, 10).Select(x => string.Format("Wert {0}", x)));
                }
                else
                {
                    // With 2 values already present this gives "Textbaustein 3".
                    textbausteinWert.Bezeichnung = string.Format("Textbaustein {0}", this.TextbausteinDefinition.TextbausteinWerte.Count + 1);
                    textbausteinWert.Text = "Das ist ein mehrzeiliger \r\n\r\nTextbaustein!";
                }

                this.TextbausteinDefinition.TextbausteinWerte.Add(textbausteinWert);

                this.OnAnyChange(this, EventArgs.Empty);
            }
            finally
            {
                this.RegisterEvents();
                // Re-attached before SetFocusedRow so that the focus change rebinds the editor;
                // the explicit UpdateTextBrickValue call then also covers a row that was already
                // focused.
                this.gridViewTextBrickValue.FocusedRowChanged += this.gridViewTextBrickValue_FocusedRowChanged;

                if (textbausteinWert != null)
                {
                    this.SetFocusedRow(textbausteinWert);
                }
                this.UpdateTextBrickValue();
            }
        }

        private void SetFocusedRow(TextbausteinWert textBrickValue)
        {
            // Scans the view's row handles, which follow the name sort rather than collection
            // order, and compares by reference; if nothing matches, focus stays where it was.
            for (int rowHandle = 0; rowHandle < this.gridViewTextBrickValue.RowCount; rowHandle++)
            {
                if (this.gridViewTextBrickValue.GetRow(rowHandle) as TextbausteinWert == textBrickValue)
                {
                    this.gridViewTextBrickValue.FocusedRowHandle = rowHandle;
                    break;
                }
            }
        }

        private void DoDeleteTextBrickValue()
        {
            try
            {
                TextbausteinWert textBrickValue = this.gridViewTextBrickValue.GetFocusedRow() as TextbausteinWert;

                if (textBrickValue == null)
                {
                    return;
                }

                // A value that was never saved is removed through its own Delete; a persisted one
                // goes through BusinessLogic.
                if (textBrickValue.State == Framework.Xpo.BusinessEntityState.New)
                {
                    textBrickValue.Delete();
                }
                else
                {
                    this.BusinessLogic.Delete(textBrickValue);
                }

            }
            catch (Exception ex)
            {
                // Exceptions are shown to the user and not rethrown.
                Framework.ExceptionDialog.ShowException(ex);
            }
            finally
            {
                // The reload also runs after the early return when no row is focused.
                this.Datamanager.DataProcessing(XpoDatamanagerCommands.Reload);
            }
        }

        #endregion Methods

        #region Events

        protected virtual void OnAnyChange(object sender, EventArgs e)
        {
            // Passes on the original sender (an editor or the grid view) rather than this control.
            AnyChange?.Invoke(sender, EventArgs.Empty);
        }

        protected virtual void OnValueChanged()
        {
            ValueChanged?.Invoke(this, EventArgs.Empty);
        }

        private void gridViewTextBrickValue_CellValueChanging(object sender, CellValueChangedEventArgs e)
        {
            // CellValueChanging fires while a cell is still being edited, so grid edits report a
            // change before the value is committed.
            this.OnAnyChange(sender, e);
        }

        private void gridViewTextBrickValue_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            // Each focus move rebinds the editor to the newly focused value.
            this.UpdateTextBrickValue();
        }

        #endregion Events

        #region IXpoEditable Implementation
        public event Framework.UI.AnyChangeHandler AnyChange;
        public event EventHandler ValueChanged;

        public bool RaiseAnyChangeEvent { get; set; }

        private bool readOnly = false;
        public bool ReadOnly
        {
            get { return this.readOnly; }
            set
            {
                this.readOnly = value;
                // The new flag is applied at once to the editors, the commands and the grid.
                this.UpdateEditState();
            }
        }

        public bool IgnoreReadOnly { get; set; }

        public TextbausteinDefinition TextbausteinDefinition
        {
            get { return this.textbausteinDefinition; }
            set
            {
                this.textbausteinDefinition = value;
                // Rebuilds on every assignment, even when the same definition is set again.
                this.UpdateTextBrickDefinition();
            }
        }

        /// <summary>
        /// Both Value and Binding throw NotSupportedException; content is supplied through
        /// TextbausteinDefinition instead, and Hidden keeps the designer from serializing these
        /// properties.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public object Value { get => throw new NotSupportedException(); set => throw new NotSupportedException(); }

        public bool IgnoreClearValue { get; set; }

        public Validation Validation
        {
            get
            {
                return null;
            }
        }

        public void ClearValue()
        {
            // Goes through the property setter, so the grid is emptied and the editors become
            // read-only.
            this.TextbausteinDefinition = null;
        }

        public bool Validate(ValidationSummaryEventArgs summary)
        {
            // Not reset per value, so the break below also fires on the value after any
            // line-length error once that value's name and text have been checked.
            bool isValid = true;

            if (this.TextbausteinDefinition != null)
            {
                foreach (TextbausteinWert textbausteinWert in this.TextbausteinDefinition.TextbausteinWerte)
                {
                    if (string.IsNullOrWhiteSpace(textbausteinWert.Bezeichnung))
                    {
                        summary.Errors.Add(this,
                            string.Format("Die Bezeichnung eines Textbaustein-Wertes darf nicht leer sein."));
                        isValid = false;
                    }

                    if (string.IsNullOrWhiteSpace(textbausteinWert.Text))
                    {
                        summary.Errors.Add(this,
                           string.Format("Der Inhalt dest Textbausteins '{0}' darf nicht leer sein.", textbausteinWert.Bezeichnung));
                        isValid = false;
                    }

                    // The line checks run only when name and text are filled, because they split
                    // the text.
                    if (!isValid)
                    {
                        break;
                    }

                    if (this.TextbausteinDefinition.Typ == TextbausteinTyp.Einzeilig)
                    {
                        // Line checks apply only to single-line definitions that set
                        // MaxTextLaenge.
                        if (this.TextbausteinDefinition.MaxTextLaenge.HasValue)
                        {
                            // StringSplitOptions.None keeps empty lines, so they are reported as
                            // errors; text separated only by "\n" counts as one line.
                            string[] lines = textbausteinWert.Text.Split(new string[] { Environment.NewLine }, StringSplitOptions.None);

                            // The counter starts at 1 because it is used in the user-facing
                            // messages.
                            for (int i = 1; i <= lines.Length; i++)
                            {
                                string line = lines[i - 1];
                                // {255311-0015289} Berücksichtigung des Trennzeichens
                                string lineText = line;
                                if (!string.IsNullOrWhiteSpace(this.TextbausteinDefinition.Trennzeichen))
                                {
                                    // Example with Trennzeichen ";": "A;Hello" gives ["A","Hello"]
                                    // and lineText "Hello" (length 5); "A;B;C" gives "BC"; "A;"
                                    // leaves one entry, so lineText stays "A;".
                                    string[] lineAsArray = line.Split(new string[] { this.TextbausteinDefinition.Trennzeichen }, StringSplitOptions.RemoveEmptyEntries);
                                    if (lineAsArray.Count() > 1)
                                    {
                                        lineText = string.Join(string.Empty, lineAsArray.Skip(1));
                                    }
                                }

                                // A whitespace-only line is reported here, and the length check
                                // below still runs for it.
                                if (string.IsNullOrWhiteSpace(lineText))
                                {
                                    summary.Errors.Add(this,
                                        string.Format("Die Zeile {0} in der Gruppe {1} darf nicht leer sein.", i, textbausteinWert.Bezeichnung));
                                    isValid = false;
                                }

                                // Compares the length after the separator prefix is dropped; for
                                // example a maximum of 3 with "A;Hello" reports length 5.
                                if (lineText.Length > this.TextbausteinDefinition.MaxTextLaenge.Value)
                                {
                                    summary.Errors.Add(this,
                                        string.Format("Die Zeile {0} in der Gruppe {1} ist zu lang. Aktuelle Länge = {2}, Erlaubt = {3}.\r\nWert: '{4}'",
                                        i, textbausteinWert.Bezeichnung, lineText.Length, this.TextbausteinDefinition.MaxTextLaenge.Value, lineText));
                                    isValid = false;
                                }
                            }

                        }
                    }
                    
                }
            }

            return isValid;
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Binding Binding { get => throw new NotSupportedException(); set => throw new NotSupportedException(); }

        #endregion IXpoEditable Implementation

    }
}
