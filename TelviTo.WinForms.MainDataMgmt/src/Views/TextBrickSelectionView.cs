/*
 * A dialog form that lets the user pick one text value from a stored snippet definition, or switch
 * to an edit page to change the definition's entries. A caller passes an id to
 * UpdateTextBrickDefinition. On the first call it creates a session and repositories, loads the
 * definition, sizes the window, and then calls UpdateUI. UpdateUI chooses one of three tab pages
 * from the edit flag and the definition type. For single-line definitions, the entry texts are
 * split into description/value pairs in a grid, with an optional filter tree of entries.
 * Multi-line definitions list their entries next to a plain or RTF preview. OK writes the chosen
 * text to SelectedTextBrickValue and closes, and Cancel empties it. In edit mode OK instead
 * returns to selection, first offering to save pending changes.
 */
using Lorsanix.Business.Entities.MasterDataMgmt;
using Lorsanix.Data.Contracts.MasterDataMgmt;
using Lorsanix.Framework;
using Lorsanix.Framework.UI.WinForms;
using Lorsanix.Framework.UI.WinForms.Controllers;
using Lorsanix.Framework.UI.WinForms.Forms;
using Lorsanix.Framework.Xpo;
using DevExpress.Utils;
using DevExpress.Utils.Animation;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraRichEdit;
using DevExpress.XtraTab;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using DevExpress.Xpo;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace TelviTo.WinForms.MainDataMgmt.Views
{
    /// <summary>
    /// Until UpdateTextBrickDefinition has set TextbausteinDefinition, most methods here return
    /// early: UpdateUI shows no toolbar, GetSelectedTextBrickValue returns empty and DoSave does
    /// nothing.
    /// </summary>
    public class TextBrickSelectionView : FormXpoBase
    {

        #region Properties

        /// <summary>
        /// Null until the first UpdateTextBrickDefinition call. That method uses the null check to
        /// tell the first load from later ones.
        /// </summary>
        public Session Session { get; private set; }

        /// <summary>
        /// Result for the caller once the dialog closes. OK in selection mode sets it from the
        /// focused row, and Cancel sets it to empty. Otherwise it keeps whatever was assigned from
        /// outside.
        /// </summary>
        public String SelectedTextBrickValue { get; set; }

        /// <summary>
        /// Resolved with Session on the first load. This form uses it to load, save and reload the
        /// definition.
        /// </summary>
        public ITextBrickDefinitionRepository BusinessTextBrickDefinition { get; private set; }

        /// <summary>
        /// The definition being shown. It is null before the first load, and also when the
        /// repository's Get returned nothing for the id.
        /// </summary>
        public TextbausteinDefinition TextbausteinDefinition { get; private set; }

        /// <summary>
        /// Written only by UpdateUI. It is true while the edit page and edit toolbar are shown.
        /// </summary>
        public Boolean IsInEditMode { get; private set; }

        /// <summary>
        /// True when any entry of the current definition is New or Modified; false when no
        /// definition is loaded.
        /// </summary>
        public Boolean HasChanges
        {
            get
            {
                var result = false;
                if (this.TextbausteinDefinition != null)
                {
                    // A single entry in state New or Changed is enough for the whole definition to
                    // count as changed and to trigger the save question in DoShowSelectionMode.
                    result = TextbausteinDefinition.TextbausteinWerte.Any(x => x.State == BusinessEntityState.New || x.State == BusinessEntityState.Changed);
                }

                return result;
            }
        }

        #endregion

        #region Members

        /// <summary>
        /// Int32.MinValue marks "no hovered row"; the setter and the mouse handler both rely on it
        /// never matching a real row handle.
        /// </summary>
        private Int32 hotTrackRow = Int32.MinValue;

        /// <summary>
        /// Each Command binds one action to one button or bar item. The fields hold these objects
        /// for the lifetime of the form.
        /// </summary>
        private Command commandOk;
        private Command commandCancel;
        private Command commandShowEditMode;
        private Command commandShowSelectionMode;
        private Command commandSave;
        private Command commandAdd;
        private Command commandDelete;

        #endregion

        #region Constructors

        public TextBrickSelectionView()
        {
            // InitializeComponent must run before Init, because Init wires up and restyles the
            // controls that the designer code creates.
            this.InitializeComponent();
            this.Init();
        }

        #endregion

        #region Properties

        /// <summary>
        /// Hovered row of the single-line grid, painted by
        /// gridViewSingleLineSelection_RowCellStyle.
        /// </summary>
        private Int32 HotTrackRow
        {
            get
            {
                return this.hotTrackRow;
            }

            // Both the previous and the new row are refreshed so the old highlight is removed and
            // the new one is drawn. Equal values skip the repaint.
            set
            {
                if (this.hotTrackRow != value)
                {
                    var oldHotTrackingRow = this.hotTrackRow;

                    this.hotTrackRow = value;

                    this.gridViewSingleLineSelection.RefreshRow(oldHotTrackingRow);
                    this.gridViewSingleLineSelection.RefreshRow(this.hotTrackRow);
                }
            }
        }

        #endregion

        #region Methods

        /// <summary>
        /// Connects buttons and toolbar items to their actions and hides the tab headers. Page
        /// changes happen only through UpdateUI.
        /// </summary>
        private void Init()
        {
            // Each Command is given a method to run. Edit mode needs UpdateUI(true), so that
            // command uses a lambda that supplies the argument.
            this.commandOk = new Lorsanix.Framework.UI.WinForms.Forms.Command(this.DoOkCommand, this.buttonOk);
            this.commandCancel = new Lorsanix.Framework.UI.WinForms.Forms.Command(this.DoCancelComamnd, this.buttonCancel);
            this.commandShowEditMode = new Lorsanix.Framework.UI.WinForms.Forms.Command(() => this.UpdateUI(true), this.barButtonItemEdit);
            this.commandShowSelectionMode = new Lorsanix.Framework.UI.WinForms.Forms.Command(this.DoShowSelectionMode, this.barButtonItemShowSelection);
            this.commandSave = new Lorsanix.Framework.UI.WinForms.Forms.Command(this.DoSave, this.barButtonItemSave);
            // Adding and deleting entries is handled by the edit control. This form only provides
            // the toolbar buttons.
            this.commandAdd = new Lorsanix.Framework.UI.WinForms.Forms.Command(this.textBrickSelectionViewEditControl1.DoAddTextBrickValue, this.barButtonItemNew);
            this.commandDelete = new Lorsanix.Framework.UI.WinForms.Forms.Command(this.textBrickSelectionViewEditControl1.DoDeleteTextBrickValue, this.barButtonItemDelete);

            this.xtraTabControlMain.ShowTabHeader = DefaultBoolean.False;
            this.xtraTabControlMultilineSelectionPreview.ShowTabHeader = DefaultBoolean.False;

            // The hover controller is only held in a local variable. It is created for the filter
            // tree and not referenced again in this class.
            var hoverController = new TreeListNodeHoverController(this.treeListSingleLineFilter);

            // The designer already gives these bar items images from resources, and they are
            // replaced here by the shared framework images. barButtonItemShowSelection keeps its
            // designer image.
            this.barButtonItemEdit.ImageOptions.SvgImage = Core.Images.Default.Edit;
            this.barButtonItemDelete.ImageOptions.SvgImage = Core.Images.Default.Delete;
            this.barButtonItemNew.ImageOptions.SvgImage = Core.Images.Default.New;
            this.barButtonItemSave.ImageOptions.SvgImage = Core.Images.Default.Save;

            // These two grid handlers are attached once here rather than in RegisterEvents, so
            // UnregisterEvents does not detach them.
            this.gridViewSingleLineSelection.RowCellStyle += this.gridViewSingleLineSelection_RowCellStyle;
            this.gridViewSingleLineSelection.MouseMove += this.gridViewSingleLineSelection_MouseMove;
        }

        /// <summary>
        /// Switches the visible tab page. A null page is ignored.
        /// </summary>
        private void ChangeView(XtraTabPage page, Boolean useTransition)
        {
            if (page == null)
            {
                return;
            }

            // Used on first load (UpdateTextBrickDefinition) so the dialog opens without an
            // animation.
            if (useTransition == false)
            {
                // The page's own TabControl is used, so the method works for any tab page,
                // whichever tab control holds it.
                page.TabControl.SelectedTabPage = page;
                return;
            }

            // Any running transition is ended first, so a new StartTransition does not overlap an
            // unfinished one.
            if (this.transitionManager.IsTransition)
            {
                this.transitionManager.EndTransition();
            }

            try
            {
                // StartTransition captures the control's current look before the page is changed.
                // That is why it must come before SelectedTabPage is set.
                this.transitionManager.StartTransition(page.TabControl);
                page.TabControl.SelectedTabPage = page;
                return;
            }
            catch (Exception)
            {

            }
            finally
            {
                // EndTransition runs in every case, including when starting the transition throws,
                // so the page switch is always completed.
                this.transitionManager.EndTransition();
            }
        }

        /// <summary>
        /// Returns the text that will be handed to the caller. It returns empty in edit mode,
        /// without a definition, or when no row is focused.
        /// </summary>
        private String GetSelectedTextBrickValue()
        {
            // The default is an empty string rather than null, so callers always receive a string.
            var result = String.Empty;

            if (this.IsInEditMode)
            {
                return result;
            }

            if (this.TextbausteinDefinition == null)
            {
                return result;
            }

            // Only Einzeilig reads the single-line grid. Every other type reads the focused entry
            // of the multi-line grid.
            if (this.TextbausteinDefinition.Typ == TextbausteinTyp.Einzeilig)
            {
                // For single-line definitions only the Value column is returned, never the
                // description part.
                var row = this.gridViewSingleLineSelection.GetFocusedRowCellValue(this.colValue);
                if (row != null)
                {
                    result = row.ToString();
                }
            }
            else
            {
                // The entry's raw Text is returned. For an RTF entry that is the full RTF markup,
                // not the rendered text shown in the preview.
                var row = this.gridViewMultilineSelection.GetFocusedRow() as TextbausteinWert;
                if (row != null)
                {
                    result = row.Text;
                }
            }

            return result;
        }

        /// <summary>
        /// Shows either the edit page or the selection page that matches the definition type.
        /// </summary>
        private void UpdateUI(Boolean showEditMode = false, Boolean useTransition = true)
        {
            // The mode is stored before the null check, so GetSelectedTextBrickValue returns an
            // empty string whenever edit mode is set.
            this.IsInEditMode = showEditMode;

            // Both toolbars are hidden first so that only the one for the current mode becomes
            // visible. Without a definition, both stay hidden.
            this.barEditView.Visible = false;
            this.barSelectionView.Visible = false;

            if (this.TextbausteinDefinition == null)
            {
                return;
            }

            if (this.IsInEditMode)
            {
                // The edit control receives the current definition each time edit mode is entered.
                this.textBrickSelectionViewEditControl1.TextbausteinDefinition = this.TextbausteinDefinition;

                this.barEditView.Visible = true;

                // useTransition is passed through so the first load can switch pages without
                // animation, while toolbar-driven switches animate.
                this.ChangeView(this.xtraTabPageEditView, useTransition);
            }
            else
            {
                this.barSelectionView.Visible = true;

                // The switch has no default, so a Typ outside these three shows the selection
                // toolbar but changes no page.
                switch (this.TextbausteinDefinition.Typ)
                {
                    case TextbausteinTyp.Einzeilig:
                        {
                            this.ChangeView(this.xtraTabPageSingleline, useTransition);
                            // The filter tree and grid are rebuilt from TextbausteinWerte each
                            // time selection mode is shown, so changes made on the edit page
                            // appear after returning.
                            this.UpdateSingleLineData();
                            // Keyboard focus goes to the grid, so arrow keys work at once.
                            // buttonOk is the form's AcceptButton, so Enter confirms the focused
                            // row.
                            this.ActiveControl = this.gridControlSingleLineSelection;
                            this.gridViewSingleLineSelection.Focus();
                            break;
                        }
                    case TextbausteinTyp.Mehrzeilig:
                    case TextbausteinTyp.MehrzeiligRtf:
                        {
                            // Plain and RTF multi-line definitions share one grid. Only the
                            // preview page differs.
                            this.gridControlMultilineSelection.DataSource = this.TextbausteinDefinition.TextbausteinWerte;

                            this.ChangeView(this.xtraTabPageMultiline, useTransition);

                            // Only the preview that fits the type is visible. The tab headers are
                            // hidden in Init, so the user cannot switch between them.
                            this.xtraTabPageMultilinePreview.PageVisible = this.TextbausteinDefinition.Typ == TextbausteinTyp.Mehrzeilig;
                            this.xtraTabPageMultilineRtfPreview.PageVisible = this.TextbausteinDefinition.Typ == TextbausteinTyp.MehrzeiligRtf;

                            this.ActiveControl = this.gridControlMultilineSelection;
                            // Called without an argument, the preview shows the focused row, or
                            // clears when there is none.
                            this.UpdateMultilinePreview();

                            break;
                        }
                }
            }
        }

        /// <summary>
        /// Builds the single-line selection. With several entries it shows a filter tree and lets
        /// UpdateListBox fill the grid. With exactly one entry it fills the grid directly from that
        /// entry's lines.
        /// </summary>
        private void UpdateSingleLineData()
        {
            // The filter tree is hidden by default and shown only when there are several entries
            // to filter by.
            this.splitContainerSinglelineSelection.PanelVisibility = DevExpress.XtraEditors.SplitPanelVisibility.Panel2;

            if (this.TextbausteinDefinition.TextbausteinWerte.Count < 0)
            {
                return;
            }

            // Two or more entries get the tree with an "Alle" root. A single entry goes straight
            // into the grid.
            if (this.TextbausteinDefinition.TextbausteinWerte.Count > 1)
            {
                this.splitContainerSinglelineSelection.PanelVisibility = DevExpress.XtraEditors.SplitPanelVisibility.Both;

                try
                {
                    // BeginUpdate and EndUpdate in try/finally stop the tree from repainting after
                    // each node. The finally block makes sure updates resume even if building a
                    // node throws.
                    this.treeListSingleLineFilter.BeginUpdate();
                    // Clearing is needed because this method runs every time selection mode is
                    // shown, and old nodes would otherwise stay.
                    this.treeListSingleLineFilter.Nodes.Clear();
                    // The root has no Tag, which UpdateListBox takes to mean "all entries". Each
                    // child node carries its entry in Tag.
                    var allItem = this.treeListSingleLineFilter.AppendNode(new object[] { "Alle" }, null);
                    // Index 0 for the root and 1 for the children pick images from the tree's
                    // image list, svgImageCollection1.
                    allItem.ImageIndex = allItem.SelectImageIndex = 0;

                    // Children are ordered by Bezeichnung, the same order UpdateListBox uses when
                    // it joins all entries for the root.
                    foreach (var value in this.TextbausteinDefinition.TextbausteinWerte.OrderBy(x => x.Bezeichnung))
                    {
                        var valueItem = this.treeListSingleLineFilter.AppendNode(new object[] { value.Bezeichnung }, allItem);
                        valueItem.Tag = value;
                        valueItem.ImageIndex = valueItem.SelectImageIndex = 1;
                    }

                    // The grid is filled explicitly below and does not depend on a focus-change
                    // event firing while updates are suspended.
                    this.treeListSingleLineFilter.FocusedNode = allItem;
                    // Expanding the root makes every entry node visible below "Alle" at once.
                    allItem.ExpandAll();

                    this.UpdateListBox(allItem);

                }
                finally
                {
                    this.treeListSingleLineFilter.EndUpdate();
                }

            }
            else if (this.TextbausteinDefinition.TextbausteinWerte.Count == 1)
            {
                // With exactly one entry, its text is the list itself. It is split on
                // Environment.NewLine ("\r\n"), empty lines are dropped and repeated lines appear
                // only once. Lines separated by a bare "\n" stay together as one line.
                var values = this.TextbausteinDefinition.TextbausteinWerte.First().Text.Split(
                    new String[] { Environment.NewLine },
                    StringSplitOptions.RemoveEmptyEntries).Distinct().Select(line => TextBrickDescirptionValuePair.CreateTextBrickValue(line, this.TextbausteinDefinition.Trennzeichen)).ToList();

                // The description column is shown only when a separator exists, because without
                // one CreateTextBrickValue never fills Description.
                this.gridControlSingleLineSelection.DataSource = values;
                // nur anzeigen, wenn ein Trennzeichnen definiert ist
                this.colDescription.Visible = !String.IsNullOrWhiteSpace(this.TextbausteinDefinition.Trennzeichen);

                // Columns are fitted after the description column's visibility is set, so a hidden
                // column takes no width.
                this.gridViewSingleLineSelection.BestFitColumns();
            }
        }


        /// <summary>
        /// Fills the single-line grid for a filter node: the node's own entry, or all entries
        /// ordered by Bezeichnung when the node has no entry.
        /// </summary>
        private void UpdateListBox(TreeListNode treeListNode)
        {
            if (treeListNode == null)
            {
                return;
            }

            var entries = new List<TextbausteinWert>();

            // The "Alle" root carries no Tag, so this cast gives null and the else branch takes
            // every entry.
            var item = treeListNode.Tag as TextbausteinWert;
            if (item != null)
            {
                entries.Add(item);
            }
            else
            {
                entries = this.TextbausteinDefinition.TextbausteinWerte.OrderBy(x => x.Bezeichnung).ToList();
            }

            // The selected entries are joined before splitting, so a line that occurs in several
            // entries appears once under "Alle". Two entries holding "x\r\ny" and "y" give the
            // rows x and y.
            var values = string.Join(Environment.NewLine, entries.Select(x => x.Text)).Split(
                    new String[] { Environment.NewLine },
                    StringSplitOptions.RemoveEmptyEntries).ToList().Distinct().Select(line => TextBrickDescirptionValuePair.CreateTextBrickValue(line, this.TextbausteinDefinition.Trennzeichen)).ToList();

            // Example with Trennzeichen ";" and one entry "A;1\r\nB;2": the grid gets two rows,
            // Description A with Value 1 and Description B with Value 2.
            this.gridControlSingleLineSelection.DataSource = values;
            this.colDescription.Visible = !String.IsNullOrWhiteSpace(this.TextbausteinDefinition.Trennzeichen);

            this.gridViewSingleLineSelection.BestFitColumns();

        }

        /// <summary>
        /// An explicit entry wins over the focused row. This lets FocusedRowChanged pass the new
        /// row directly.
        /// </summary>
        private void UpdateMultilinePreview(TextbausteinWert textBrickValue = null)
        {
            var entry = textBrickValue;
            if (entry == null)
            {
                // This path is used when UpdateUI calls the method without an argument, right
                // after binding the grid.
                entry = this.gridViewMultilineSelection.GetFocusedRow() as TextbausteinWert;
            }

            // With no entry, both previews are cleared so no stale text from an earlier row
            // remains.
            if (entry == null)
            {
                this.memoEditMultilinePreview.Text = String.Empty;
                this.richEditControlMultilineRtfPreview.Text = String.Empty;
                return;
            }

            // Only the control for the current type is written. The other keeps its old content,
            // but UpdateUI has hidden its page.
            if (this.TextbausteinDefinition.Typ == TextbausteinTyp.Mehrzeilig)
            {
                this.memoEditMultilinePreview.Text = entry.Text;
            }
            else if (this.TextbausteinDefinition.Typ == TextbausteinTyp.MehrzeiligRtf)
            {
                var text = entry.Text;
                // Text that begins with an RTF header is loaded as RTF. Any other text is shown as
                // plain text.
                if (text.StartsWith(@"{\rtf"))
                {
                    // Assigning RtfText loads the whole document, so this branch needs no separate
                    // reset.
                    this.richEditControlMultilineRtfPreview.RtfText = text;
                }
                else
                {
                    // A new document is created first, so formatting from a previously shown RTF
                    // entry does not carry over to plain text.
                    this.richEditControlMultilineRtfPreview.CreateNewDocument();
                    this.richEditControlMultilineRtfPreview.Text = text;
                }

            }
        }

        /// <summary>
        /// In edit mode, OK only leaves edit mode and does not close the dialog. In selection mode
        /// it stores the value and closes with OK.
        /// </summary>
        private void DoOkCommand()
        {
            if (this.IsInEditMode)
            {
                this.DoShowSelectionMode();
            }
            else
            {
                // The value is read before Close, while the grids still hold their focused rows.
                this.SelectedTextBrickValue = this.GetSelectedTextBrickValue();

                // DialogResult is set before Close, so a caller using ShowDialog receives OK.
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
        }

        private void DoCancelComamnd()
        {
            // Cancel always leaves an empty result, whatever was selected before.
            this.SelectedTextBrickValue = String.Empty;

            // This gives the caller DialogResult.Cancel. buttonCancel is also the form's
            // CancelButton, so Esc ends up here through the command.
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        /// <summary>
        /// Leaves edit mode. Only entries in state New or Modified count as changes.
        /// </summary>
        private void DoShowSelectionMode()
        {
            if (this.HasChanges)
            {
                // An answer other than Yes or No matches neither branch below. The form then stays
                // in edit mode and the edits are kept in memory.
                var result = Lorsanix.Framework.UI.WinForms.MessageBox.ShowQuestionSaveCurrentData();

                if (result == DialogResult.Yes)
                {
                    try
                    {
                        this.BusinessTextBrickDefinition.Save(this.TextbausteinDefinition);
                        // The view returns to selection only if saving succeeded. On failure the
                        // error is shown and edit mode stays.
                        this.UpdateUI(false);
                    }
                    catch (Exception ex)
                    {
                        ExceptionDialog.ShowException(ex);
                    }
                }
                else if (result == DialogResult.No)
                {
                    // "No" reloads the definition from the store, discarding the edits before the
                    // selection view is rebuilt.
                    this.BusinessTextBrickDefinition.Reload(this.TextbausteinDefinition);
                    this.UpdateUI(false);
                }

            }
            else
            {
                this.UpdateUI(false);
            }
        }

        /// <summary>
        /// Saves without leaving edit mode. A failure is shown in the exception dialog, and the
        /// in-memory edits are kept for another try.
        /// </summary>
        private void DoSave()
        {
            if (this.TextbausteinDefinition == null)
            {
                return;
            }

            try
            {
                this.BusinessTextBrickDefinition.Save(this.TextbausteinDefinition);
            }
            catch (Exception ex)
            {
                ExceptionDialog.ShowException(ex);
            }
        }

        #endregion

        #region ContentFormBase Member

        /// <summary>
        /// Loads the definition to show. The first call creates the session and both repositories,
        /// and ties the session's lifetime to the form. Later calls reuse them.
        /// </summary>
        public void UpdateTextBrickDefinition(Guid textBrickDefinitionId)
        {
            if (this.Session == null)
            {
                // The session manager is resolved without a session argument. The new session is
                // then passed to both repositories resolved below.
                var sessionManager = IoC.Resolve<SessionManager>(null);
                this.Session = sessionManager.ClientSessionStore.CreateSession();
                this.BusinessTextBrickDefinition = IoC.Resolve<ITextBrickDefinitionRepository>(this.Session);
                // The designer leaves BusinessLogic null, so the edit control receives its value
                // repository only on the first load.
                this.textBrickSelectionViewEditControl1.BusinessLogic = IoC.Resolve<ITextBrickValueRepository>(this.Session);
                this.RegisterDisposable(this.Session);

                // When Get returns null, the window size and title stay as they were. UpdateUI
                // then shows neither toolbar nor a page change.
                this.TextbausteinDefinition = this.BusinessTextBrickDefinition.Get(textBrickDefinitionId);
                if (this.TextbausteinDefinition != null)
                {
                    if (this.TextbausteinDefinition.Typ == TextbausteinTyp.Einzeilig)
                    {
                        // The window size is chosen by type only on the first load. Single-line
                        // lists get a narrow window, multi-line ones a larger window with room for
                        // the preview.
                        this.Size = new Size(320, 400);
                    }
                    else
                    {
                        this.Size = new Size(600, 800);
                    }
                }
            }
            else
            {
                // Later loads reuse the same session and repository and simply replace the
                // definition shown.
                this.TextbausteinDefinition = this.BusinessTextBrickDefinition.Get(textBrickDefinitionId);
            }

            if (this.TextbausteinDefinition != null)
            {
                // The title names the definition. It keeps the designer default when no definition
                // was found.
                this.HtmlText = String.Format("Auswahl Textbaustein - <b>{0}</b> ({1})", this.TextbausteinDefinition.Name, this.TextbausteinDefinition.AnzeigeName);
            }

            // The first display is shown without a transition.
            this.UpdateUI(false, false);
        }

        /// <summary>
        /// Each handler added here is removed again in UnregisterEvents, so the two methods must be
        /// kept in step when handlers change.
        /// </summary>
        protected override void RegisterEvents()
        {
            this.treeListSingleLineFilter.FocusedNodeChanged += this.treeListSingleLineFilter_FocusedNodeChanged;
            this.gridViewSingleLineSelection.DoubleClick += this.gridViewSingleLineSelection_DoubleClick;

            this.gridViewMultilineSelection.FocusedRowChanged += this.gridViewMultilineSelection_FocusedRowChanged;
            this.gridViewMultilineSelection.DoubleClick += this.gridViewMultilineSelection_DoubleClick;
        }

        protected override void UnregisterEvents()
        {
            this.treeListSingleLineFilter.FocusedNodeChanged -= this.treeListSingleLineFilter_FocusedNodeChanged;
            this.gridViewSingleLineSelection.DoubleClick -= this.gridViewSingleLineSelection_DoubleClick;

            this.gridViewMultilineSelection.FocusedRowChanged -= this.gridViewMultilineSelection_FocusedRowChanged;
            this.gridViewMultilineSelection.DoubleClick -= this.gridViewMultilineSelection_DoubleClick;
        }

        #endregion

        #region Dialog Member

        /// <summary>
        /// While a definition is loaded, the dialog id is that definition's id, so each definition
        /// is identified separately.
        /// </summary>
        public override String Id
        {
            get
            {
                var result = base.Id;

                if (this.TextbausteinDefinition != null)
                {
                    // Guid.ToString gives the hyphenated 32-digit form, so the id text is the same
                    // for the same definition every time.
                    result = this.TextbausteinDefinition.Id.ToString();
                }

                return result;
            }
        }

        #endregion

        #region Events

        private void treeListSingleLineFilter_FocusedNodeChanged(object sender, FocusedNodeChangedEventArgs e)
        {
            // The root node shows the lines of all entries, and a child node shows only the lines
            // of its own entry.
            this.UpdateListBox(e.Node);
        }

        private void gridViewSingleLineSelection_DoubleClick(object sender, EventArgs e)
        {
            // Only mouse double-clicks are handled, because the click position is needed for the
            // hit test.
            var mouseArgs = e as MouseEventArgs;
            if (mouseArgs == null)
            {
                return;
            }

            var hitInfo = this.gridViewSingleLineSelection.CalcHitInfo(mouseArgs.Location);
            var row = this.gridViewSingleLineSelection.GetRow(hitInfo.RowHandle);

            // The row type check makes a double-click confirm only when it hits a data row. Clicks
            // outside rows, where no pair is returned, are ignored.
            if (row is TextBrickDescirptionValuePair)
            {
                this.DoOkCommand();
            }
        }


        private void gridViewSingleLineSelection_MouseMove(object sender, MouseEventArgs e)
        {
            // The sender is cast to GridView. Init attaches this handler only to
            // gridViewSingleLineSelection.
            var hitInfo = (sender as GridView).CalcHitInfo(new Point(e.X, e.Y));
            // A position inside a row cell makes that row the hovered one. Anywhere else resets it
            // to Int32.MinValue, which matches no row, so the highlight goes away.
            if (hitInfo.InRowCell)
            {
                this.HotTrackRow = hitInfo.RowHandle;
            }
            else
            {
                this.HotTrackRow = Int32.MinValue;
            }
        }


        private void gridViewMultilineSelection_FocusedRowChanged(Object sender, FocusedRowChangedEventArgs e)
        {
            // A handle without a row gives null, which clears the preview.
            var levels = this.gridViewMultilineSelection.GetRow(e.FocusedRowHandle) as TextbausteinWert;
            // Passing the row from the event lets the preview show the new row directly rather
            // than querying the grid's focus.
            this.UpdateMultilinePreview(levels);
        }

        private void gridViewMultilineSelection_DoubleClick(Object sender, EventArgs e)
        {
            var mouseArgs = e as MouseEventArgs;
            if (mouseArgs == null)
            {
                return;
            }

            var hitInfo = this.gridViewMultilineSelection.CalcHitInfo(mouseArgs.Location);
            var row = this.gridViewMultilineSelection.GetRow(hitInfo.RowHandle);

            // As in the single-line grid, only a hit on a snippet row confirms the selection.
            if (row is TextbausteinWert)
            {
                this.DoOkCommand();
            }
        }

        private void gridViewSingleLineSelection_RowCellStyle(Object sender, RowCellStyleEventArgs e)
        {
            // The highlight is not applied to the focused row, so the focus appearance stays
            // visible on the row that OK would return.
            if (e.RowHandle == this.HotTrackRow && e.RowHandle != this.gridViewSingleLineSelection.FocusedRowHandle && e.RowHandle > 0)
            {
                // The hovered row gets a vertical gradient from Gold to LemonChiffon.
                e.Appearance.BackColor = Color.Gold;
                e.Appearance.BackColor2 = Color.LemonChiffon;
                e.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            }
        }

        #endregion

        /// <summary>
        /// The designer container holds barManager1, transitionManager and svgImageCollection1,
        /// which were created with it. It is disposed before the base form disposes the rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TextBrickSelectionView));
            DevExpress.Utils.Animation.Transition transition1 = new DevExpress.Utils.Animation.Transition();
            DevExpress.Utils.Animation.SlideFadeTransition slideFadeTransition1 = new DevExpress.Utils.Animation.SlideFadeTransition();
            this.xtraTabControlMain = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPageSingleline = new DevExpress.XtraTab.XtraTabPage();
            this.splitContainerSinglelineSelection = new DevExpress.XtraEditors.SplitContainerControl();
            this.treeListSingleLineFilter = new DevExpress.XtraTreeList.TreeList();
            this.treeListColumnBezeichnung = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.gridControlSingleLineSelection = new DevExpress.XtraGrid.GridControl();
            this.gridViewSingleLineSelection = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colDescription = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colValue = new DevExpress.XtraGrid.Columns.GridColumn();
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.barSelectionView = new DevExpress.XtraBars.Bar();
            this.barButtonItemEdit = new DevExpress.XtraBars.BarButtonItem();
            this.barEditView = new DevExpress.XtraBars.Bar();
            this.barButtonItemShowSelection = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemNew = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemDelete = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemSave = new DevExpress.XtraBars.BarButtonItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.xtraTabPageMultiline = new DevExpress.XtraTab.XtraTabPage();
            this.splitContainerMultilineSelection = new DevExpress.XtraEditors.SplitContainerControl();
            this.gridControlMultilineSelection = new DevExpress.XtraGrid.GridControl();
            this.gridViewMultilineSelection = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumnDescription = new DevExpress.XtraGrid.Columns.GridColumn();
            this.xtraTabControlMultilineSelectionPreview = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPageMultilinePreview = new DevExpress.XtraTab.XtraTabPage();
            this.memoEditMultilinePreview = new DevExpress.XtraEditors.MemoEdit();
            this.xtraTabPageMultilineRtfPreview = new DevExpress.XtraTab.XtraTabPage();
            this.richEditControlMultilineRtfPreview = new DevExpress.XtraRichEdit.RichEditControl();
            this.xtraTabPageEditView = new DevExpress.XtraTab.XtraTabPage();
            this.textBrickSelectionViewEditControl1 = new TelviTo.WinForms.MainDataMgmt.Views.TextBrickSelectionViewEditControl();
            this.buttonOk = new DevExpress.XtraEditors.SimpleButton();
            this.buttonCancel = new DevExpress.XtraEditors.SimpleButton();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.transitionManager = new DevExpress.Utils.Animation.TransitionManager(this.components);
            this.svgImageCollection1 = new DevExpress.Utils.SvgImageCollection(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControlMain)).BeginInit();
            this.xtraTabControlMain.SuspendLayout();
            this.xtraTabPageSingleline.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerSinglelineSelection)).BeginInit();
            this.splitContainerSinglelineSelection.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.treeListSingleLineFilter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlSingleLineSelection)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewSingleLineSelection)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            this.xtraTabPageMultiline.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerMultilineSelection)).BeginInit();
            this.splitContainerMultilineSelection.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlMultilineSelection)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewMultilineSelection)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControlMultilineSelectionPreview)).BeginInit();
            this.xtraTabControlMultilineSelectionPreview.SuspendLayout();
            this.xtraTabPageMultilinePreview.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.memoEditMultilinePreview.Properties)).BeginInit();
            this.xtraTabPageMultilineRtfPreview.SuspendLayout();
            this.xtraTabPageEditView.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.svgImageCollection1)).BeginInit();
            this.SuspendLayout();
            //
            // xtraTabControlMain
            //
            this.xtraTabControlMain.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.xtraTabControlMain.BorderStylePage = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.xtraTabControlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControlMain.Location = new System.Drawing.Point(0, 27);
            this.xtraTabControlMain.Name = "xtraTabControlMain";
            this.xtraTabControlMain.SelectedTabPage = this.xtraTabPageSingleline;
            this.xtraTabControlMain.Size = new System.Drawing.Size(774, 395);
            this.xtraTabControlMain.TabIndex = 2;
            this.xtraTabControlMain.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPageSingleline,
            this.xtraTabPageMultiline,
            this.xtraTabPageEditView});
            //
            // xtraTabPageSingleline
            //
            this.xtraTabPageSingleline.Controls.Add(this.splitContainerSinglelineSelection);
            this.xtraTabPageSingleline.Name = "xtraTabPageSingleline";
            this.xtraTabPageSingleline.Size = new System.Drawing.Size(772, 372);
            this.xtraTabPageSingleline.Text = "Einzeilig";
            //
            // splitContainerSinglelineSelection
            //
            this.splitContainerSinglelineSelection.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerSinglelineSelection.Location = new System.Drawing.Point(0, 0);
            this.splitContainerSinglelineSelection.Name = "splitContainerSinglelineSelection";
            this.splitContainerSinglelineSelection.Panel1.Controls.Add(this.treeListSingleLineFilter);
            this.splitContainerSinglelineSelection.Panel1.Text = "Panel1";
            this.splitContainerSinglelineSelection.Panel2.Controls.Add(this.gridControlSingleLineSelection);
            this.splitContainerSinglelineSelection.Panel2.Text = "Panel2";
            this.splitContainerSinglelineSelection.Size = new System.Drawing.Size(772, 372);
            this.splitContainerSinglelineSelection.SplitterPosition = 154;
            this.splitContainerSinglelineSelection.TabIndex = 0;
            this.splitContainerSinglelineSelection.Text = "splitContainerControl1";
            //
            // treeListSingleLineFilter
            //
            this.treeListSingleLineFilter.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.treeListColumnBezeichnung});
            this.treeListSingleLineFilter.Dock = System.Windows.Forms.DockStyle.Fill;
            this.treeListSingleLineFilter.Location = new System.Drawing.Point(0, 0);
            this.treeListSingleLineFilter.Name = "treeListSingleLineFilter";
            this.treeListSingleLineFilter.OptionsBehavior.Editable = false;
            this.treeListSingleLineFilter.OptionsMenu.EnableColumnMenu = false;
            this.treeListSingleLineFilter.OptionsMenu.EnableFooterMenu = false;
            this.treeListSingleLineFilter.OptionsMenu.ShowAutoFilterRowItem = false;
            this.treeListSingleLineFilter.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.treeListSingleLineFilter.OptionsView.FocusRectStyle = DevExpress.XtraTreeList.DrawFocusRectStyle.None;
            this.treeListSingleLineFilter.OptionsView.ShowColumns = false;
            this.treeListSingleLineFilter.OptionsView.ShowHorzLines = false;
            this.treeListSingleLineFilter.OptionsView.ShowIndicator = false;
            this.treeListSingleLineFilter.OptionsView.ShowVertLines = false;
            this.treeListSingleLineFilter.SelectImageList = this.svgImageCollection1;
            this.treeListSingleLineFilter.Size = new System.Drawing.Size(154, 372);
            this.treeListSingleLineFilter.TabIndex = 0;
            //
            // treeListColumnBezeichnung
            //
            this.treeListColumnBezeichnung.Caption = "treeListColumn1";
            this.treeListColumnBezeichnung.FieldName = "treeListColumn1";
            this.treeListColumnBezeichnung.MinWidth = 33;
            this.treeListColumnBezeichnung.Name = "treeListColumnBezeichnung";
            this.treeListColumnBezeichnung.Visible = true;
            this.treeListColumnBezeichnung.VisibleIndex = 0;
            //
            // gridControlSingleLineSelection
            //
            this.gridControlSingleLineSelection.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlSingleLineSelection.Location = new System.Drawing.Point(0, 0);
            this.gridControlSingleLineSelection.MainView = this.gridViewSingleLineSelection;
            this.gridControlSingleLineSelection.MenuManager = this.barManager1;
            this.gridControlSingleLineSelection.Name = "gridControlSingleLineSelection";
            this.gridControlSingleLineSelection.Size = new System.Drawing.Size(608, 372);
            this.gridControlSingleLineSelection.TabIndex = 0;
            this.gridControlSingleLineSelection.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewSingleLineSelection});
            //
            // gridViewSingleLineSelection
            //
            this.gridViewSingleLineSelection.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colDescription,
            this.colValue});
            this.gridViewSingleLineSelection.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.None;
            this.gridViewSingleLineSelection.GridControl = this.gridControlSingleLineSelection;
            this.gridViewSingleLineSelection.Name = "gridViewSingleLineSelection";
            this.gridViewSingleLineSelection.OptionsBehavior.Editable = false;
            this.gridViewSingleLineSelection.OptionsMenu.EnableColumnMenu = false;
            this.gridViewSingleLineSelection.OptionsMenu.EnableFooterMenu = false;
            this.gridViewSingleLineSelection.OptionsMenu.EnableGroupPanelMenu = false;
            this.gridViewSingleLineSelection.OptionsMenu.ShowAutoFilterRowItem = false;
            this.gridViewSingleLineSelection.OptionsMenu.ShowDateTimeGroupIntervalItems = false;
            this.gridViewSingleLineSelection.OptionsMenu.ShowGroupSortSummaryItems = false;
            this.gridViewSingleLineSelection.OptionsMenu.ShowSplitItem = false;
            this.gridViewSingleLineSelection.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridViewSingleLineSelection.OptionsView.ShowAutoFilterRow = true;
            this.gridViewSingleLineSelection.OptionsView.ShowDetailButtons = false;
            this.gridViewSingleLineSelection.OptionsView.ShowGroupExpandCollapseButtons = false;
            this.gridViewSingleLineSelection.OptionsView.ShowGroupPanel = false;
            this.gridViewSingleLineSelection.OptionsView.ShowHorizontalLines = DevExpress.Utils.DefaultBoolean.False;
            this.gridViewSingleLineSelection.OptionsView.ShowIndicator = false;
            //
            // colDescription
            //
            this.colDescription.Caption = "Bezeichnung";
            this.colDescription.FieldName = "Description";
            this.colDescription.Name = "colDescription";
            this.colDescription.Visible = true;
            this.colDescription.VisibleIndex = 0;
            //
            // colValue
            //
            this.colValue.Caption = "Wert";
            this.colValue.FieldName = "Value";
            this.colValue.Name = "colValue";
            this.colValue.Visible = true;
            this.colValue.VisibleIndex = 1;
            //
            // barManager1
            //
            this.barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.barSelectionView,
            this.barEditView});
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.Form = this;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barButtonItemEdit,
            this.barButtonItemSave,
            this.barButtonItemDelete,
            this.barButtonItemNew,
            this.barButtonItemShowSelection});
            this.barManager1.MaxItemId = 6;
            //
            // barSelectionView
            //
            this.barSelectionView.BarName = "Auswahl";
            this.barSelectionView.DockCol = 0;
            this.barSelectionView.DockRow = 0;
            this.barSelectionView.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.barSelectionView.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemEdit)});
            this.barSelectionView.OptionsBar.AllowQuickCustomization = false;
            this.barSelectionView.OptionsBar.DrawDragBorder = false;
            this.barSelectionView.Text = "Tools";
            //
            // barButtonItemEdit
            //
            this.barButtonItemEdit.Caption = "Textbaustein bearbeiten";
            this.barButtonItemEdit.Hint = "Textbaustein bearbeiten";
            this.barButtonItemEdit.Id = 0;
            this.barButtonItemEdit.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItemEdit.ImageOptions.SvgImage")));
            this.barButtonItemEdit.Name = "barButtonItemEdit";
            this.barButtonItemEdit.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            //
            // barEditView
            //
            this.barEditView.BarName = "Bearbeiten";
            this.barEditView.DockCol = 1;
            this.barEditView.DockRow = 0;
            this.barEditView.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.barEditView.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemShowSelection),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemNew, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemDelete),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemSave, true)});
            this.barEditView.OptionsBar.AllowQuickCustomization = false;
            this.barEditView.OptionsBar.DrawDragBorder = false;
            this.barEditView.Text = "Custom 3";
            //
            // barButtonItemShowSelection
            //
            this.barButtonItemShowSelection.Caption = "Zurück";
            this.barButtonItemShowSelection.Hint = "Zurück";
            this.barButtonItemShowSelection.Id = 5;
            this.barButtonItemShowSelection.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItemShowSelection.ImageOptions.SvgImage")));
            this.barButtonItemShowSelection.Name = "barButtonItemShowSelection";
            this.barButtonItemShowSelection.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            //
            // barButtonItemNew
            //
            this.barButtonItemNew.Caption = "Neuer Eintrag";
            this.barButtonItemNew.Hint = "Neu";
            this.barButtonItemNew.Id = 3;
            this.barButtonItemNew.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItemNew.ImageOptions.SvgImage")));
            this.barButtonItemNew.Name = "barButtonItemNew";
            this.barButtonItemNew.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            //
            // barButtonItemDelete
            //
            this.barButtonItemDelete.Caption = "Eintrag löschen";
            this.barButtonItemDelete.Hint = "Löschen";
            this.barButtonItemDelete.Id = 2;
            this.barButtonItemDelete.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItemDelete.ImageOptions.SvgImage")));
            this.barButtonItemDelete.Name = "barButtonItemDelete";
            this.barButtonItemDelete.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            //
            // barButtonItemSave
            //
            this.barButtonItemSave.Caption = "Speichern";
            this.barButtonItemSave.Hint = "Speichern";
            this.barButtonItemSave.Id = 1;
            this.barButtonItemSave.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItemSave.ImageOptions.SvgImage")));
            this.barButtonItemSave.Name = "barButtonItemSave";
            this.barButtonItemSave.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            //
            // barDockControlTop
            //
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Manager = this.barManager1;
            this.barDockControlTop.Size = new System.Drawing.Size(774, 27);
            //
            // barDockControlBottom
            //
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 454);
            this.barDockControlBottom.Manager = this.barManager1;
            this.barDockControlBottom.Size = new System.Drawing.Size(774, 0);
            //
            // barDockControlLeft
            //
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 27);
            this.barDockControlLeft.Manager = this.barManager1;
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 427);
            //
            // barDockControlRight
            //
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(774, 27);
            this.barDockControlRight.Manager = this.barManager1;
            this.barDockControlRight.Size = new System.Drawing.Size(0, 427);
            //
            // xtraTabPageMultiline
            //
            this.xtraTabPageMultiline.Controls.Add(this.splitContainerMultilineSelection);
            this.xtraTabPageMultiline.Name = "xtraTabPageMultiline";
            this.xtraTabPageMultiline.Size = new System.Drawing.Size(772, 372);
            this.xtraTabPageMultiline.Text = "Mehrzeilig";
            //
            // splitContainerMultilineSelection
            //
            this.splitContainerMultilineSelection.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Default;
            this.splitContainerMultilineSelection.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerMultilineSelection.FixedPanel = DevExpress.XtraEditors.SplitFixedPanel.Panel2;
            this.splitContainerMultilineSelection.Horizontal = false;
            this.splitContainerMultilineSelection.Location = new System.Drawing.Point(0, 0);
            this.splitContainerMultilineSelection.Name = "splitContainerMultilineSelection";
            this.splitContainerMultilineSelection.Panel1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Default;
            this.splitContainerMultilineSelection.Panel1.Controls.Add(this.gridControlMultilineSelection);
            this.splitContainerMultilineSelection.Panel1.ShowCaption = true;
            this.splitContainerMultilineSelection.Panel1.Text = "Textbausteine";
            this.splitContainerMultilineSelection.Panel2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.splitContainerMultilineSelection.Panel2.Controls.Add(this.xtraTabControlMultilineSelectionPreview);
            this.splitContainerMultilineSelection.Panel2.ShowCaption = true;
            this.splitContainerMultilineSelection.Panel2.Text = "Vorschau";
            this.splitContainerMultilineSelection.Size = new System.Drawing.Size(772, 372);
            this.splitContainerMultilineSelection.SplitterPosition = 131;
            this.splitContainerMultilineSelection.TabIndex = 0;
            this.splitContainerMultilineSelection.Text = "splitContainerControl2";
            //
            // gridControlMultilineSelection
            //
            this.gridControlMultilineSelection.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlMultilineSelection.Location = new System.Drawing.Point(0, 0);
            this.gridControlMultilineSelection.MainView = this.gridViewMultilineSelection;
            this.gridControlMultilineSelection.MenuManager = this.barManager1;
            this.gridControlMultilineSelection.Name = "gridControlMultilineSelection";
            this.gridControlMultilineSelection.Size = new System.Drawing.Size(764, 202);
            this.gridControlMultilineSelection.TabIndex = 0;
            this.gridControlMultilineSelection.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewMultilineSelection});
            //
            // gridViewMultilineSelection
            //
            this.gridViewMultilineSelection.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumnDescription});
            this.gridViewMultilineSelection.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.None;
            this.gridViewMultilineSelection.GridControl = this.gridControlMultilineSelection;
            this.gridViewMultilineSelection.Name = "gridViewMultilineSelection";
            this.gridViewMultilineSelection.OptionsBehavior.Editable = false;
            this.gridViewMultilineSelection.OptionsCustomization.AllowGroup = false;
            this.gridViewMultilineSelection.OptionsCustomization.AllowQuickHideColumns = false;
            this.gridViewMultilineSelection.OptionsDetail.AllowZoomDetail = false;
            this.gridViewMultilineSelection.OptionsMenu.EnableColumnMenu = false;
            this.gridViewMultilineSelection.OptionsMenu.EnableFooterMenu = false;
            this.gridViewMultilineSelection.OptionsMenu.EnableGroupPanelMenu = false;
            this.gridViewMultilineSelection.OptionsMenu.ShowAutoFilterRowItem = false;
            this.gridViewMultilineSelection.OptionsMenu.ShowDateTimeGroupIntervalItems = false;
            this.gridViewMultilineSelection.OptionsMenu.ShowGroupSortSummaryItems = false;
            this.gridViewMultilineSelection.OptionsMenu.ShowSplitItem = false;
            this.gridViewMultilineSelection.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridViewMultilineSelection.OptionsView.ColumnAutoWidth = false;
            this.gridViewMultilineSelection.OptionsView.EnableAppearanceEvenRow = true;
            this.gridViewMultilineSelection.OptionsView.ShowAutoFilterRow = true;
            this.gridViewMultilineSelection.OptionsView.ShowColumnHeaders = false;
            this.gridViewMultilineSelection.OptionsView.ShowDetailButtons = false;
            this.gridViewMultilineSelection.OptionsView.ShowGroupExpandCollapseButtons = false;
            this.gridViewMultilineSelection.OptionsView.ShowGroupPanel = false;
            this.gridViewMultilineSelection.OptionsView.ShowHorizontalLines = DevExpress.Utils.DefaultBoolean.False;
            this.gridViewMultilineSelection.OptionsView.ShowVerticalLines = DevExpress.Utils.DefaultBoolean.False;
            //
            // gridColumnDescription
            //
            this.gridColumnDescription.Caption = "Bezeichnung";
            this.gridColumnDescription.FieldName = "Bezeichnung";
            this.gridColumnDescription.Name = "gridColumnDescription";
            this.gridColumnDescription.Visible = true;
            this.gridColumnDescription.VisibleIndex = 0;
            this.gridColumnDescription.Width = 332;
            //
            // xtraTabControlMultilineSelectionPreview
            //
            this.xtraTabControlMultilineSelectionPreview.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.xtraTabControlMultilineSelectionPreview.BorderStylePage = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.xtraTabControlMultilineSelectionPreview.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControlMultilineSelectionPreview.Location = new System.Drawing.Point(0, 0);
            this.xtraTabControlMultilineSelectionPreview.Name = "xtraTabControlMultilineSelectionPreview";
            this.xtraTabControlMultilineSelectionPreview.SelectedTabPage = this.xtraTabPageMultilinePreview;
            this.xtraTabControlMultilineSelectionPreview.Size = new System.Drawing.Size(764, 106);
            this.xtraTabControlMultilineSelectionPreview.TabIndex = 0;
            this.xtraTabControlMultilineSelectionPreview.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPageMultilinePreview,
            this.xtraTabPageMultilineRtfPreview});
            //
            // xtraTabPageMultilinePreview
            //
            this.xtraTabPageMultilinePreview.Controls.Add(this.memoEditMultilinePreview);
            this.xtraTabPageMultilinePreview.Name = "xtraTabPageMultilinePreview";
            this.xtraTabPageMultilinePreview.Size = new System.Drawing.Size(762, 83);
            this.xtraTabPageMultilinePreview.Text = "Mehrzeilig";
            //
            // memoEditMultilinePreview
            //
            this.memoEditMultilinePreview.Dock = System.Windows.Forms.DockStyle.Fill;
            this.memoEditMultilinePreview.Location = new System.Drawing.Point(0, 0);
            this.memoEditMultilinePreview.MenuManager = this.barManager1;
            this.memoEditMultilinePreview.Name = "memoEditMultilinePreview";
            this.memoEditMultilinePreview.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.memoEditMultilinePreview.Properties.Appearance.Options.UseBackColor = true;
            this.memoEditMultilinePreview.Properties.ReadOnly = true;
            this.memoEditMultilinePreview.Size = new System.Drawing.Size(762, 83);
            this.memoEditMultilinePreview.TabIndex = 0;
            //
            // xtraTabPageMultilineRtfPreview
            //
            this.xtraTabPageMultilineRtfPreview.Controls.Add(this.richEditControlMultilineRtfPreview);
            this.xtraTabPageMultilineRtfPreview.Name = "xtraTabPageMultilineRtfPreview";
            this.xtraTabPageMultilineRtfPreview.Size = new System.Drawing.Size(762, 83);
            this.xtraTabPageMultilineRtfPreview.Text = "Mehrzeilig Rtf";
            //
            // richEditControlMultilineRtfPreview
            //
            this.richEditControlMultilineRtfPreview.ActiveViewType = DevExpress.XtraRichEdit.RichEditViewType.Simple;
            this.richEditControlMultilineRtfPreview.Dock = System.Windows.Forms.DockStyle.Fill;
            this.richEditControlMultilineRtfPreview.DocumentViewDirection = DevExpress.XtraRichEdit.DocumentViewDirection.Horizontal;
            this.richEditControlMultilineRtfPreview.LayoutUnit = DevExpress.XtraRichEdit.DocumentLayoutUnit.Pixel;
            this.richEditControlMultilineRtfPreview.Location = new System.Drawing.Point(0, 0);
            this.richEditControlMultilineRtfPreview.MenuManager = this.barManager1;
            this.richEditControlMultilineRtfPreview.Name = "richEditControlMultilineRtfPreview";
            this.richEditControlMultilineRtfPreview.ReadOnly = true;
            this.richEditControlMultilineRtfPreview.Size = new System.Drawing.Size(762, 83);
            this.richEditControlMultilineRtfPreview.TabIndex = 0;
            //
            // xtraTabPageEditView
            //
            this.xtraTabPageEditView.Controls.Add(this.textBrickSelectionViewEditControl1);
            this.xtraTabPageEditView.Name = "xtraTabPageEditView";
            this.xtraTabPageEditView.Size = new System.Drawing.Size(772, 372);
            this.xtraTabPageEditView.Text = "Bearbeiten";
            //
            // textBrickSelectionViewEditControl1
            //
            this.textBrickSelectionViewEditControl1.BusinessLogic = null;
            this.textBrickSelectionViewEditControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBrickSelectionViewEditControl1.IgnoreClearValue = false;
            this.textBrickSelectionViewEditControl1.IgnoreReadOnly = false;
            this.textBrickSelectionViewEditControl1.Location = new System.Drawing.Point(0, 0);
            this.textBrickSelectionViewEditControl1.Name = "textBrickSelectionViewEditControl1";
            this.textBrickSelectionViewEditControl1.RaiseAnyChangeEvent = false;
            this.textBrickSelectionViewEditControl1.ReadOnly = false;
            this.textBrickSelectionViewEditControl1.Size = new System.Drawing.Size(772, 372);
            this.textBrickSelectionViewEditControl1.TabIndex = 0;
            this.textBrickSelectionViewEditControl1.TextbausteinDefinition = null;
            //
            // buttonOk
            //
            this.buttonOk.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.buttonOk.Location = new System.Drawing.Point(615, 4);
            this.buttonOk.Name = "buttonOk";
            this.buttonOk.Size = new System.Drawing.Size(75, 23);
            this.buttonOk.TabIndex = 0;
            this.buttonOk.Text = "&Ok";
            //
            // buttonCancel
            //
            this.buttonCancel.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonCancel.Location = new System.Drawing.Point(696, 4);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(75, 23);
            this.buttonCancel.TabIndex = 1;
            this.buttonCancel.Text = "&Abbrechen";
            //
            // panelControl1
            //
            this.panelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl1.Controls.Add(this.buttonCancel);
            this.panelControl1.Controls.Add(this.buttonOk);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl1.Location = new System.Drawing.Point(0, 422);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(774, 32);
            this.panelControl1.TabIndex = 7;
            //
            // transitionManager
            //
            this.transitionManager.FrameInterval = 2000;
            this.transitionManager.ShowWaitingIndicator = false;
            transition1.Control = this.xtraTabControlMain;
            transition1.TransitionType = slideFadeTransition1;
            this.transitionManager.Transitions.Add(transition1);
            //
            // svgImageCollection1
            //
            this.svgImageCollection1.Add("open", "image://svgimages/actions/open.svg");
            this.svgImageCollection1.Add("new", "image://svgimages/dashboards/new.svg");
            //
            // TextBrickSelectionView
            //
            this.AcceptButton = this.buttonOk;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.CancelButton = this.buttonCancel;
            this.ClientSize = new System.Drawing.Size(774, 454);
            this.Controls.Add(this.xtraTabControlMain);
            this.Controls.Add(this.panelControl1);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.HtmlText = "<b>Textbausteine</b> - Auswahl";
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("TextBrickSelectionView.IconOptions.Icon")));
            this.Name = "TextBrickSelectionView";
            this.Text = "Textbausteine - Auswahl";
            this.WindowTitle = "Textbausteine - Auswahl";
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControlMain)).EndInit();
            this.xtraTabControlMain.ResumeLayout(false);
            this.xtraTabPageSingleline.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerSinglelineSelection)).EndInit();
            this.splitContainerSinglelineSelection.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.treeListSingleLineFilter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlSingleLineSelection)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewSingleLineSelection)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            this.xtraTabPageMultiline.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerMultilineSelection)).EndInit();
            this.splitContainerMultilineSelection.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlMultilineSelection)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewMultilineSelection)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControlMultilineSelectionPreview)).EndInit();
            this.xtraTabControlMultilineSelectionPreview.ResumeLayout(false);
            this.xtraTabPageMultilinePreview.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.memoEditMultilinePreview.Properties)).EndInit();
            this.xtraTabPageMultilineRtfPreview.ResumeLayout(false);
            this.xtraTabPageEditView.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.svgImageCollection1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        /// <summary>
        /// Owns the components that InitializeComponent creates with it. Dispose releases them.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraEditors.SimpleButton buttonOk;
        private DevExpress.XtraEditors.SimpleButton buttonCancel;
        private DevExpress.XtraTab.XtraTabControl xtraTabControlMain;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageSingleline;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerSinglelineSelection;
        private DevExpress.XtraTreeList.TreeList treeListSingleLineFilter;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageMultiline;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerMultilineSelection;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.Bar barSelectionView;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraBars.BarButtonItem barButtonItemEdit;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageEditView;
        private DevExpress.XtraBars.Bar barEditView;
        private DevExpress.XtraBars.BarButtonItem barButtonItemNew;
        private DevExpress.XtraBars.BarButtonItem barButtonItemSave;
        private DevExpress.XtraBars.BarButtonItem barButtonItemDelete;
        private DevExpress.XtraBars.BarButtonItem barButtonItemShowSelection;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumnBezeichnung;
        private DevExpress.XtraGrid.GridControl gridControlMultilineSelection;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewMultilineSelection;
        private DevExpress.XtraTab.XtraTabControl xtraTabControlMultilineSelectionPreview;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageMultilinePreview;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageMultilineRtfPreview;
        private DevExpress.XtraEditors.MemoEdit memoEditMultilinePreview;
        private DevExpress.XtraRichEdit.RichEditControl richEditControlMultilineRtfPreview;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnDescription;
        /// <summary>
        /// Edit page control. It gets the definition from UpdateUI and its value repository from
        /// UpdateTextBrickDefinition, and it carries out the New and Delete toolbar actions.
        /// </summary>
        private TextBrickSelectionViewEditControl textBrickSelectionViewEditControl1;
        private DevExpress.XtraGrid.GridControl gridControlSingleLineSelection;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewSingleLineSelection;
        /// <summary>
        /// Bound to Description. It is shown only when Trennzeichen is set, because only then can a
        /// line yield a description.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn colDescription;
        /// <summary>
        /// Bound to Value. For single-line definitions, this column's focused cell is the text
        /// GetSelectedTextBrickValue returns.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn colValue;
        /// <summary>
        /// Its single transition targets xtraTabControlMain. ChangeView starts and ends it around
        /// each animated page switch.
        /// </summary>
        private DevExpress.Utils.Animation.TransitionManager transitionManager;
        private DevExpress.Utils.SvgImageCollection svgImageCollection1;

        /// <summary>
        /// One line of a single-line snippet, split into an optional description and the value that
        /// is returned to the caller.
        /// </summary>
        public class TextBrickDescirptionValuePair
        {
            #region Properties

            /// <summary>
            /// Filled only when the line splits into two or more parts on the separator. Otherwise
            /// it stays null.
            /// </summary>
            public String Description { get; set; }

            /// <summary>
            /// The text handed back to the caller when this row is confirmed.
            /// </summary>
            public String Value { get; set; }

            #endregion

            #region Methods

            /// <summary>
            /// With no usable separator, or with only one non-empty part, the whole line becomes
            /// the value and the description stays null.
            /// </summary>
            public static TextBrickDescirptionValuePair CreateTextBrickValue(String line, String separator)
            {
                // A new pair starts with both properties null. Which of them gets set depends on
                // the branch taken below.
                var item = new TextBrickDescirptionValuePair();

                if (!String.IsNullOrWhiteSpace(separator))
                {
                    // Empty parts are dropped. For ";X" with separator ";", parts is ["X"], count
                    // is 1, and the value keeps the full line ";X".
                    var parts = line.Split(new string[] { separator }, StringSplitOptions.RemoveEmptyEntries);
                    var count = parts.Count();

                    // A line made only of separators, such as ";;" with ";", gives zero parts.
                    // Neither branch runs, so both Description and Value stay null.
                    if (count == 1)
                    {
                        item.Value = line;
                    }
                    else if (count > 1)
                    {
                        item.Description = parts.First();
                        // Every part after the first is joined with nothing in between, so the
                        // separator is lost inside the value. For "A;B;C" with ";", Description is
                        // "A" and Value is "BC".
                        item.Value = string.Join(string.Empty, parts.Skip(1));
                    }
                }
                else
                {
                    // Without a separator the whole line is the value. The views hide
                    // colDescription in this case, so the empty column is not shown.
                    item.Value = line;
                }

                return item;
            }

            #endregion
        }
    }
}
