/*
 * Configures the contact list and its toolbar, the main customer editors and the layout items of
 * the first tab page. The contact grid is read-only, with explicit columns and a fixed ascending
 * sort on Name. Its toolbar sits in a standalone dock control managed by barManager1, whose items
 * Init later binds to the contact controller and the new-contact command. Editors are created with
 * null Repository or BusinessLogic and null values, and Init supplies and fills them afterwards.
 * This method must therefore run before Init, or it would null what Init set. The layout places
 * editors in a 577-pixel column with 134-pixel labels.
 */
using Lorsanix.Framework.UI.WinForms.Forms;
using System.Windows.Forms;

namespace TelviTo.WinForms.CustomerMgmt.EditViews
{
	/// <summary>
	/// Die Stellverteter Klasse für die Bearbeitung der Adresse
	/// </summary>
	public partial class CustomerEditView : FormXpoRibbonData
	{
        /// <summary>
        /// Sets up a read-only contact grid, always sorted by Name, and the contact toolbar.
        /// </summary>
        private void InitializeComponentMainPage()
        {
            // Used only to load the SVG image of barButtonItemNewContact from the form's
            // resources, by the key string given there.
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CustomerEditView));
            // 
            // gridViewContacts
            // 
            this.gridViewContacts.GridControl = this.gridControlContacts;
            // gridViewContacts renders gridControlContacts. Init passes this view to the contact
            // table controller, so the options below decide how the contacts table appears.
            this.gridViewContacts.Name = "gridViewContacts";
            // With auto-population off, only the explicitly configured gridColumn fields appear. A
            // new contact property shows in the grid only once a column for it is configured here.
            this.gridViewContacts.OptionsBehavior.AutoPopulateColumns = false;
            // Cells cannot be edited in place. New contacts go through barButtonItemNewContact,
            // which Init binds to the command that opens the contact edit view.
            this.gridViewContacts.OptionsBehavior.Editable = false;
            // Column moving, filtering, grouping and sorting by the user are all off. As a result,
            // the column order and the SortInfo set below are the only ones the grid ever shows.
            this.gridViewContacts.OptionsCustomization.AllowColumnMoving = false;
            this.gridViewContacts.OptionsCustomization.AllowFilter = false;
            this.gridViewContacts.OptionsCustomization.AllowGroup = false;
            this.gridViewContacts.OptionsCustomization.AllowSort = false;
            // These three detail options turn off master-detail zooming, detail tabs and smart
            // expansion, so the contact grid stays a flat list.
            this.gridViewContacts.OptionsDetail.AllowZoomDetail = false;
            this.gridViewContacts.OptionsDetail.ShowDetailTabs = false;
            this.gridViewContacts.OptionsDetail.SmartDetailExpand = false;
            // Column, footer and group panel menus are disabled, which removes the header menus
            // that would otherwise offer sorting, grouping or column choice.
            this.gridViewContacts.OptionsMenu.EnableColumnMenu = false;
            this.gridViewContacts.OptionsMenu.EnableFooterMenu = false;
            this.gridViewContacts.OptionsMenu.EnableGroupPanelMenu = false;
            // The focused cell gets no separate highlight and the row indicator is not used to
            // show selection; the indicator itself is hidden further down.
            this.gridViewContacts.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridViewContacts.OptionsSelection.UseIndicatorForSelection = false;
            // Without auto width, each column keeps its set pixel width of 144, 86, 58 and 67, 355
            // in all. The grid scrolls horizontally when the control is narrower than that.
            this.gridViewContacts.OptionsView.ColumnAutoWidth = false;
            // Even rows get their own appearance, and horizontal grid lines are turned off further
            // down.
            this.gridViewContacts.OptionsView.EnableAppearanceEvenRow = true;
            this.gridViewContacts.OptionsView.ShowDetailButtons = false;
            // The filter panel never appears. Together with AllowFilter off, the user has no
            // filter interface on this grid.
            this.gridViewContacts.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.gridViewContacts.OptionsView.ShowGroupPanel = false;
            // ShowHorizontalLines and ShowPreviewRowLines are both False, so no separator lines
            // are drawn between rows or preview rows.
            this.gridViewContacts.OptionsView.ShowHorizontalLines = DevExpress.Utils.DefaultBoolean.False;
            // With the indicator column hidden, the grid starts directly with the Name column.
            this.gridViewContacts.OptionsView.ShowIndicator = false;
            this.gridViewContacts.OptionsView.ShowPreviewRowLines = DevExpress.Utils.DefaultBoolean.False;
            // Sorts ascending by gridColumnName. Because the user cannot sort, this is the fixed
            // order of the contact list whatever order the table delivers.
            this.gridViewContacts.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] { new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.gridColumnName, DevExpress.Data.ColumnSortOrder.Ascending) });
            // 
            // gridColumnName
            // 
            this.gridColumnName.Caption = "Name";
            // FieldName must match the contact property exactly. Here Name is both the caption and
            // the bound field.
            this.gridColumnName.FieldName = "Name";
            this.gridColumnName.Name = "gridColumnName";
            this.gridColumnName.Visible = true;
            // VisibleIndex sets the left-to-right order: Name 0, Vorname 1, Telefon 2, Mail 4.
            this.gridColumnName.VisibleIndex = 0;
            // Widest column at 144 pixels. Since auto width is off, this width is not recomputed
            // when the grid is resized.
            this.gridColumnName.Width = 144;
            // 
            // gridColumnVorname
            // 
            this.gridColumnVorname.Caption = "Vorname";
            // Vorname and Telefon bind fields named the same as their captions, 86 and 58 pixels
            // wide.
            this.gridColumnVorname.FieldName = "Vorname";
            this.gridColumnVorname.Name = "gridColumnVorname";
            this.gridColumnVorname.Visible = true;
            this.gridColumnVorname.VisibleIndex = 1;
            this.gridColumnVorname.Width = 86;
            // 
            // gridColumnTelefon
            // 
            this.gridColumnTelefon.Caption = "Telefon";
            this.gridColumnTelefon.FieldName = "Telefon";
            this.gridColumnTelefon.Name = "gridColumnTelefon";
            this.gridColumnTelefon.Visible = true;
            this.gridColumnTelefon.VisibleIndex = 2;
            this.gridColumnTelefon.Width = 58;
            // 
            // gridColumnMail
            // 
            this.gridColumnMail.Caption = "Mail";
            // The only column whose FieldName differs from its caption: it shows Mail but binds
            // the contact's Email property. Renaming that property means updating this string.
            this.gridColumnMail.FieldName = "Email";
            this.gridColumnMail.Name = "gridColumnMail";
            this.gridColumnMail.Visible = true;
            this.gridColumnMail.VisibleIndex = 4;
            this.gridColumnMail.Width = 67;
            // 
            // standaloneBarDockControl1
            // 
            this.standaloneBarDockControl1.CausesValidation = false;
            // Docked to the top of its parent, so its width follows the parent and only the
            // 26-pixel height matters. CausesValidation off above means clicking the toolbar does
            // not raise validation on the focused editor.
            this.standaloneBarDockControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.standaloneBarDockControl1.Location = new System.Drawing.Point(2, 2);
            // Manager ties this dock control to barManager1, the same manager that owns bar1.
            this.standaloneBarDockControl1.Manager = this.barManager1;
            this.standaloneBarDockControl1.Name = "standaloneBarDockControl1";
            this.standaloneBarDockControl1.Size = new System.Drawing.Size(623, 26);
            this.standaloneBarDockControl1.Text = "standaloneBarDockControl1";
            // 
            // barManager1
            // 
            this.barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar1});
            // The four edge dock controls stay empty, with zero thickness below, because the only
            // bar docks in the standalone control.
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            // Registering standaloneBarDockControl1 with the manager is what lets bar1 be placed
            // in it.
            this.barManager1.DockControls.Add(this.standaloneBarDockControl1);
            // barManager1 is bound to this form. Init also passes it to the data-selector and
            // table edit-view controllers for their context menus.
            this.barManager1.Form = this;
            // Three items with Ids 0 to 2: the layout picker, the new-contact button and the
            // show-inactive check item.
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barEditItemContactLayouts,
            this.barButtonItemNewContact,
            this.barCheckItemShowInactiveContacts});
            // MaxItemId is the next Id the manager hands out. It is 3 because the items use 0, 1
            // and 2, so a new item takes Id 3 and this value then rises to 4.
            this.barManager1.MaxItemId = 3;
            // The layout lookup is registered as a repository item of the manager so
            // barEditItemContactLayouts can use it as its Edit.
            this.barManager1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemLookUpEditContactLayouts});
            // 
            // bar1
            // 
            this.bar1.BarName = "Tools";
            // DockCol and DockRow 0 make it the first and only bar in the standalone control.
            this.bar1.DockCol = 0;
            this.bar1.DockRow = 0;
            // The Standalone dock style, together with StandaloneBarDockControl below, places the
            // bar inside standaloneBarDockControl1. FloatLocation only applies if the bar is ever
            // floated.
            this.bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Standalone;
            this.bar1.FloatLocation = new System.Drawing.Point(561, 396);
            // The link order gives the toolbar layout: layout picker, show-inactive check, then
            // the new-contact button. The true argument starts a new group, so a separator is
            // drawn before the button.
            this.bar1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barEditItemContactLayouts),
            new DevExpress.XtraBars.LinkPersistInfo(this.barCheckItemShowInactiveContacts),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemNewContact, true)});
            // These four options stop the user from quick-customizing, closing, customizing or
            // dragging the bar, so it stays fixed above the contacts.
            this.bar1.OptionsBar.AllowQuickCustomization = false;
            this.bar1.OptionsBar.DisableClose = true;
            this.bar1.OptionsBar.DisableCustomization = true;
            this.bar1.OptionsBar.DrawDragBorder = false;
            this.bar1.StandaloneBarDockControl = this.standaloneBarDockControl1;
            this.bar1.Text = "Tools";
            // 
            // barEditItemContactLayouts
            // 
            this.barEditItemContactLayouts.Caption = "Layout";
            // The lookup repository item is the editor this bar item shows, 260 pixels wide. Init
            // passes this item, together with gridViewContacts, to
            // contactListTableController.Connect.
            this.barEditItemContactLayouts.Edit = this.repositoryItemLookUpEditContactLayouts;
            this.barEditItemContactLayouts.EditWidth = 260;
            this.barEditItemContactLayouts.Id = 0;
            this.barEditItemContactLayouts.Name = "barEditItemContactLayouts";
            this.barEditItemContactLayouts.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.Caption;
            // 
            // repositoryItemLookUpEditContactLayouts
            // 
            this.repositoryItemLookUpEditContactLayouts.AutoHeight = false;
            // AutoHeight off above keeps the lookup from sizing its own height inside the bar. A
            // single combo button opens the list.
            this.repositoryItemLookUpEditContactLayouts.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            // The dropdown shows one column bound to Bezeichnung, with the header ReportLayout.
            this.repositoryItemLookUpEditContactLayouts.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Bezeichnung", "ReportLayout")});
            // Bezeichnung is both the listed column and the text shown in the closed editor.
            this.repositoryItemLookUpEditContactLayouts.DisplayMember = "Bezeichnung";
            this.repositoryItemLookUpEditContactLayouts.Name = "repositoryItemLookUpEditContactLayouts";
            // With ValueMember This, the editor's value is whatever the row's This member returns,
            // which for XPO objects is the row object itself. Code reading the value therefore
            // gets a layout object, not a key.
            this.repositoryItemLookUpEditContactLayouts.ValueMember = "This";
            // 
            // barCheckItemShowInactiveContacts
            // 
            this.barCheckItemShowInactiveContacts.Caption = "Inaktive anzeigen";
            // Id 2, placed second on bar1 between the layout picker and the new-contact button.
            this.barCheckItemShowInactiveContacts.Id = 2;
            this.barCheckItemShowInactiveContacts.Name = "barCheckItemShowInactiveContacts";
            // 
            // barButtonItemNewContact
            // 
            this.barButtonItemNewContact.Caption = "Neu...";
            // Id 1. Init binds this item to cmdNewContact, which runs DoShowContactEditView.
            this.barButtonItemNewContact.Id = 1;
            // Loaded by its literal key from CustomerEditView's resources and cast to SvgImage;
            // the cast throws if that entry holds another type.
            this.barButtonItemNewContact.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItemNewContact.ImageOptions.SvgImage")));
            this.barButtonItemNewContact.Name = "barButtonItemNewContact";
            // CaptionGlyph shows both the caption Neu... and the SVG image.
            this.barButtonItemNewContact.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            // The edge dock controls are 0 high at top and bottom and 0 wide at the sides, since
            // no bar docks at a form edge. Their lengths of 1016 and 767 span the form.
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Manager = this.barManager1;
            this.barDockControlTop.Size = new System.Drawing.Size(1016, 0);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            // Bottom dock at y 767, the same figure as the 767-pixel length of the side dock
            // controls.
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 767);
            this.barDockControlBottom.Manager = this.barManager1;
            this.barDockControlBottom.Size = new System.Drawing.Size(1016, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 0);
            this.barDockControlLeft.Manager = this.barManager1;
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 767);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(1016, 0);
            this.barDockControlRight.Manager = this.barManager1;
            this.barDockControlRight.Size = new System.Drawing.Size(0, 767);
            // 
            // comboBoxMiscellaneousTour
            // 
            this.comboBoxMiscellaneousTour.DisplayFormat = "";
            // The Tour combo and the form-of-organization combo carry identical settings apart
            // from position and TableDefinition.
            this.comboBoxMiscellaneousTour.DisplayLabel = null;
            this.comboBoxMiscellaneousTour.DisplayLabelFormat = "";
            // Filter and Repository start null. Init replaces the Repository with the shared
            // lookup table value repository and calls Fill.
            this.comboBoxMiscellaneousTour.Filter = null;
            // InactiveProperty names the Inactive property of the listed records. The language and
            // salutation combos name the same property.
            this.comboBoxMiscellaneousTour.InactiveProperty = "Inactive";
            this.comboBoxMiscellaneousTour.LinkedLabel = null;
            this.comboBoxMiscellaneousTour.Location = new System.Drawing.Point(153, 82);
            this.comboBoxMiscellaneousTour.Name = "comboBoxMiscellaneousTour";
            // Combos and pickers use the Office2003 border and the plain text editors UltraFlat;
            // textEditMainNr is the one text editor that also uses Office2003.
            this.comboBoxMiscellaneousTour.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            this.comboBoxMiscellaneousTour.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxMiscellaneousTour.Properties.HighlightedItemStyle = DevExpress.XtraEditors.HighlightStyle.Skinned;
            // DisableTextEditor lets the user only pick from the list, not type. The salutation
            // combo does not set this and keeps the default text style.
            this.comboBoxMiscellaneousTour.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboBoxMiscellaneousTour.Repository = null;
            // ShowEmptyEntry is on for both lookup-table combos, and both have
            // Validation.Mandatory false.
            this.comboBoxMiscellaneousTour.ShowEmptyEntry = true;
            this.comboBoxMiscellaneousTour.Size = new System.Drawing.Size(281, 20);
            this.comboBoxMiscellaneousTour.StyleController = this.layoutControlMain;
            this.comboBoxMiscellaneousTour.TabIndex = 1;
            // TableDefinition.Tour selects which table of the shared lookup repository this combo
            // lists. The form-of-organization combo uses Rechtsformen with the same repository.
            this.comboBoxMiscellaneousTour.TableDefinition = Lorsanix.Business.Entities.MasterDataMgmt.TableDefinition.Tour;
            this.comboBoxMiscellaneousTour.UseGlobalStyleController = false;
            this.comboBoxMiscellaneousTour.Validation.Mandatory = false;
            this.comboBoxMiscellaneousTour.Value = null;
            // 
            // textEditCommunicationsBusinessPhoneDirect
            // 
            this.textEditCommunicationsBusinessPhoneDirect.FireRequestSelection = true;
            // FireRequestSelection, set just above, is true on the phone fields, number, names,
            // name addition, salutation name and address lines. textEditMainTitle does not set it.
            this.textEditCommunicationsBusinessPhoneDirect.Location = new System.Drawing.Point(153, 105);
            this.textEditCommunicationsBusinessPhoneDirect.Name = "textEditCommunicationsBusinessPhoneDirect";
            this.textEditCommunicationsBusinessPhoneDirect.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.textEditCommunicationsBusinessPhoneDirect.Size = new System.Drawing.Size(226, 20);
            this.textEditCommunicationsBusinessPhoneDirect.StyleController = this.layoutControlMain;
            this.textEditCommunicationsBusinessPhoneDirect.TabIndex = 1;
            this.textEditCommunicationsBusinessPhoneDirect.Validation.Mandatory = false;
            this.textEditCommunicationsBusinessPhoneDirect.Value = null;
            // 
            // spinEditDataSupportMainCity
            // 
            this.spinEditDataSupportMainCity.BusinessLogic = null;
            // BusinessLogic above and BusinessObject here start null. Init sets BusinessLogic to a
            // city repository, not BusinessObject.
            this.spinEditDataSupportMainCity.BusinessObject = null;
            this.spinEditDataSupportMainCity.DisplayLabel = null;
            this.spinEditDataSupportMainCity.DisplayLabelPattern = "";
            // The city editor shows the Ort member of the selected record. The postal code editor,
            // backed by the same repository type, shows Plz.
            this.spinEditDataSupportMainCity.DisplayMember = "Ort";
            // EditValue starts as an empty string while Value starts null. The postal code and
            // country editors do the same.
            this.spinEditDataSupportMainCity.EditValue = "";
            this.spinEditDataSupportMainCity.Filter = null;
            // Its x of 379 sits right of the postal code editor at x 153 on the same y of 218, the
            // same side-by-side pairing as the Plz and Ort layout items.
            this.spinEditDataSupportMainCity.Location = new System.Drawing.Point(379, 218);
            this.spinEditDataSupportMainCity.Name = "spinEditDataSupportMainCity";
            this.spinEditDataSupportMainCity.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            this.spinEditDataSupportMainCity.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEditDataSupportMainCity.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.spinEditDataSupportMainCity.Size = new System.Drawing.Size(212, 20);
            this.spinEditDataSupportMainCity.StyleController = this.layoutControlMain;
            this.spinEditDataSupportMainCity.TabIndex = 4;
            // Neither postal code nor city is mandatory. Of the three pickers, only the country
            // editor sets Mandatory true.
            this.spinEditDataSupportMainCity.Validation.Mandatory = false;
            this.spinEditDataSupportMainCity.Value = null;
            // 
            // comboBoxMiscellaneousFormOfOrganization
            // 
            this.comboBoxMiscellaneousFormOfOrganization.DisplayFormat = "";
            this.comboBoxMiscellaneousFormOfOrganization.DisplayLabel = null;
            this.comboBoxMiscellaneousFormOfOrganization.DisplayLabelFormat = "";
            this.comboBoxMiscellaneousFormOfOrganization.Filter = null;
            this.comboBoxMiscellaneousFormOfOrganization.InactiveProperty = "Inactive";
            this.comboBoxMiscellaneousFormOfOrganization.LinkedLabel = null;
            this.comboBoxMiscellaneousFormOfOrganization.Location = new System.Drawing.Point(153, 59);
            this.comboBoxMiscellaneousFormOfOrganization.Name = "comboBoxMiscellaneousFormOfOrganization";
            this.comboBoxMiscellaneousFormOfOrganization.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            this.comboBoxMiscellaneousFormOfOrganization.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxMiscellaneousFormOfOrganization.Properties.HighlightedItemStyle = DevExpress.XtraEditors.HighlightStyle.Skinned;
            this.comboBoxMiscellaneousFormOfOrganization.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboBoxMiscellaneousFormOfOrganization.Repository = null;
            this.comboBoxMiscellaneousFormOfOrganization.ShowEmptyEntry = true;
            this.comboBoxMiscellaneousFormOfOrganization.Size = new System.Drawing.Size(281, 20);
            this.comboBoxMiscellaneousFormOfOrganization.StyleController = this.layoutControlMain;
            this.comboBoxMiscellaneousFormOfOrganization.TabIndex = 1;
            // TableDefinition.Rechtsformen makes this combo list that lookup table from the shared
            // repository. Init registers ResolveLookupEditView1 for it, matching the first entry
            // of its lookup array.
            this.comboBoxMiscellaneousFormOfOrganization.TableDefinition = Lorsanix.Business.Entities.MasterDataMgmt.TableDefinition.Rechtsformen;
            this.comboBoxMiscellaneousFormOfOrganization.UseGlobalStyleController = false;
            this.comboBoxMiscellaneousFormOfOrganization.Validation.Mandatory = false;
            this.comboBoxMiscellaneousFormOfOrganization.Value = null;
            // 
            // textEditMainTitle
            // 
            this.textEditMainTitle.Location = new System.Drawing.Point(153, 127);
            // Init attaches the text brick selector for CustomerTitleId to this editor.
            this.textEditMainTitle.Name = "textEditMainTitle";
            this.textEditMainTitle.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.textEditMainTitle.Size = new System.Drawing.Size(215, 20);
            this.textEditMainTitle.StyleController = this.layoutControlMain;
            this.textEditMainTitle.TabIndex = 5;
            this.textEditMainTitle.Validation.Mandatory = false;
            this.textEditMainTitle.Value = null;
            // 
            // textEditCommunicationsBusinessPhone1
            // 
            this.textEditCommunicationsBusinessPhone1.FireRequestSelection = true;
            // Location and Size of controls inside layoutControlMain are set by their layout items
            // at run time. That is why several editors on different pages share the point (153,
            // 59).
            this.textEditCommunicationsBusinessPhone1.Location = new System.Drawing.Point(153, 59);
            this.textEditCommunicationsBusinessPhone1.Name = "textEditCommunicationsBusinessPhone1";
            this.textEditCommunicationsBusinessPhone1.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.textEditCommunicationsBusinessPhone1.Size = new System.Drawing.Size(226, 20);
            this.textEditCommunicationsBusinessPhone1.StyleController = this.layoutControlMain;
            this.textEditCommunicationsBusinessPhone1.TabIndex = 1;
            this.textEditCommunicationsBusinessPhone1.Validation.Mandatory = false;
            this.textEditCommunicationsBusinessPhone1.Value = null;
            // 
            // checkEditMainInactive
            // 
            this.checkEditMainInactive.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
            // Value false here rather than null: the check editors start unchecked, while text and
            // lookup editors start with no value.
            this.checkEditMainInactive.Location = new System.Drawing.Point(495, 59);
            this.checkEditMainInactive.Name = "checkEditMainInactive";
            // The check editor carries its own caption, Inaktiv.
            this.checkEditMainInactive.Properties.Caption = "Inaktiv";
            this.checkEditMainInactive.Size = new System.Drawing.Size(96, 18);
            this.checkEditMainInactive.StyleController = this.layoutControlMain;
            this.checkEditMainInactive.TabIndex = 5;
            this.checkEditMainInactive.Validation.Mandatory = false;
            this.checkEditMainInactive.Value = false;
            // 
            // textEditMainSalutationName
            // 
            this.textEditMainSalutationName.FireRequestSelection = true;
            this.textEditMainSalutationName.Location = new System.Drawing.Point(153, 307);
            this.textEditMainSalutationName.Name = "textEditMainSalutationName";
            this.textEditMainSalutationName.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.textEditMainSalutationName.Size = new System.Drawing.Size(438, 20);
            this.textEditMainSalutationName.StyleController = this.layoutControlMain;
            this.textEditMainSalutationName.TabIndex = 6;
            this.textEditMainSalutationName.Validation.Mandatory = false;
            this.textEditMainSalutationName.Value = null;
            // 
            // spinEditMainCountry
            // 
            this.spinEditMainCountry.BusinessLogic = null;
            this.spinEditMainCountry.DisplayLabel = null;
            this.spinEditMainCountry.DisplayLabelPattern = "";
            // Shows the Bezeichnung member of the selected country. Init supplies the country
            // repository, a selection controller and an edit-view controller for it.
            this.spinEditMainCountry.DisplayMember = "Bezeichnung";
            this.spinEditMainCountry.EditValue = "";
            this.spinEditMainCountry.Filter = null;
            this.spinEditMainCountry.IgnoreClearValue = false;
            this.spinEditMainCountry.Location = new System.Drawing.Point(153, 240);
            this.spinEditMainCountry.Name = "spinEditMainCountry";
            // This ARGB back color is shared by exactly three editors: country, textEditMainNr and
            // comboBoxEditMainLanguage. They are also the three with Validation.Mandatory true in
            // this method.
            this.spinEditMainCountry.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(252)))), ((int)(((byte)(224)))));
            this.spinEditMainCountry.Properties.Appearance.Options.UseBackColor = true;
            this.spinEditMainCountry.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            this.spinEditMainCountry.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEditMainCountry.RightToLeft = System.Windows.Forms.RightToLeft.No;
            // 149 wide, the same as the postal code editor, both sitting in 288-wide layout items.
            this.spinEditMainCountry.Size = new System.Drawing.Size(149, 20);
            this.spinEditMainCountry.StyleController = this.layoutControlMain;
            this.spinEditMainCountry.TabIndex = 7;
            this.spinEditMainCountry.Validation.Mandatory = true;
            this.spinEditMainCountry.Value = null;
            // 
            // checkEditPrivatePerson
            // 
            this.checkEditPrivatePerson.Location = new System.Drawing.Point(335, 59);
            this.checkEditPrivatePerson.Name = "checkEditPrivatePerson";
            this.checkEditPrivatePerson.Properties.Caption = "Privatperson";
            this.checkEditPrivatePerson.Size = new System.Drawing.Size(84, 18);
            this.checkEditPrivatePerson.StyleController = this.layoutControlMain;
            this.checkEditPrivatePerson.TabIndex = 4;
            this.checkEditPrivatePerson.Validation.Mandatory = false;
            this.checkEditPrivatePerson.Value = false;
            // 
            // textEditMainNr
            // 
            this.textEditMainNr.FireRequestSelection = true;
            this.textEditMainNr.Location = new System.Drawing.Point(153, 59);
            this.textEditMainNr.Name = "textEditMainNr";
            this.textEditMainNr.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(252)))), ((int)(((byte)(224)))));
            this.textEditMainNr.Properties.Appearance.Options.UseBackColor = true;
            this.textEditMainNr.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            // The numeric mask d0 accepts whole numbers only, with no decimal places. With
            // UseMaskAsDisplayFormat, the same format also applies when the editor is not focused.
            this.textEditMainNr.Properties.Mask.EditMask = "d0";
            this.textEditMainNr.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.textEditMainNr.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.textEditMainNr.Size = new System.Drawing.Size(126, 20);
            this.textEditMainNr.StyleController = this.layoutControlMain;
            this.textEditMainNr.TabIndex = 1;
            // The customer number is mandatory, and Init registers this editor for title refresh
            // alongside the last name.
            this.textEditMainNr.Validation.Mandatory = true;
            this.textEditMainNr.Value = null;
            // 
            // comboBoxEditMainSalutation
            // 
            this.comboBoxEditMainSalutation.DisplayFormat = "[Nr]: [Adresse1], [Brief1]";
            // The DisplayFormat above names Nr, Adresse1 and Brief1 in brackets, the same three
            // fields offered as dropdown columns below.
            this.comboBoxEditMainSalutation.DisplayLabel = null;
            this.comboBoxEditMainSalutation.DisplayLabelFormat = "";
            this.comboBoxEditMainSalutation.Filter = null;
            this.comboBoxEditMainSalutation.InactiveProperty = "Inactive";
            this.comboBoxEditMainSalutation.Location = new System.Drawing.Point(153, 284);
            this.comboBoxEditMainSalutation.Name = "comboBoxEditMainSalutation";
            // AllowNullInput True lets the user clear the salutation to null, which fits
            // Validation.Mandatory false.
            this.comboBoxEditMainSalutation.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.comboBoxEditMainSalutation.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            this.comboBoxEditMainSalutation.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            // Three dropdown columns, 20, 180 and 120 pixels wide. Nr is the only one with an
            // ascending sort, so salutations are listed by number.
            this.comboBoxEditMainSalutation.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Nr", "Nr", 20, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.Ascending, DevExpress.Utils.DefaultBoolean.Default),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Brief1", "Brief Anrede", 180, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Adresse1", "Adress Anrede", 120, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)});
            this.comboBoxEditMainSalutation.Properties.HighlightedItemStyle = DevExpress.XtraEditors.HighlightStyle.Skinned;
            this.comboBoxEditMainSalutation.Repository = null;
            this.comboBoxEditMainSalutation.Size = new System.Drawing.Size(438, 20);
            this.comboBoxEditMainSalutation.StyleController = this.layoutControlMain;
            this.comboBoxEditMainSalutation.TabIndex = 5;
            this.comboBoxEditMainSalutation.UseGlobalStyleController = false;
            this.comboBoxEditMainSalutation.Validation.Mandatory = false;
            this.comboBoxEditMainSalutation.Value = null;
            // 
            // comboBoxEditMainLanguage
            // 
            this.comboBoxEditMainLanguage.DisplayFormat = "[Bezeichnung]";
            // The DisplayFormat above shows only the Bezeichnung field of the selected language.
            this.comboBoxEditMainLanguage.DisplayLabel = null;
            this.comboBoxEditMainLanguage.DisplayLabelFormat = "";
            this.comboBoxEditMainLanguage.Filter = null;
            this.comboBoxEditMainLanguage.InactiveProperty = "Inactive";
            this.comboBoxEditMainLanguage.LinkedLabel = null;
            this.comboBoxEditMainLanguage.Location = new System.Drawing.Point(153, 262);
            this.comboBoxEditMainLanguage.Name = "comboBoxEditMainLanguage";
            this.comboBoxEditMainLanguage.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(252)))), ((int)(((byte)(224)))));
            this.comboBoxEditMainLanguage.Properties.Appearance.Options.UseBackColor = true;
            this.comboBoxEditMainLanguage.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            this.comboBoxEditMainLanguage.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxEditMainLanguage.Properties.HighlightedItemStyle = DevExpress.XtraEditors.HighlightStyle.Skinned;
            // Like the lookup-table combos, the language combo cannot be typed into. Unlike
            // salutation, it is also mandatory.
            this.comboBoxEditMainLanguage.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboBoxEditMainLanguage.Repository = null;
            this.comboBoxEditMainLanguage.Size = new System.Drawing.Size(438, 20);
            this.comboBoxEditMainLanguage.StyleController = this.layoutControlMain;
            this.comboBoxEditMainLanguage.TabIndex = 5;
            this.comboBoxEditMainLanguage.UseGlobalStyleController = false;
            this.comboBoxEditMainLanguage.Validation.Mandatory = true;
            this.comboBoxEditMainLanguage.Value = null;
            // 
            // textEditMainFirstname
            // 
            this.textEditMainFirstname.FireRequestSelection = true;
            // First name, name addition and both address lines are optional plain text editors
            // with FireRequestSelection on. They differ only in position and tab index.
            this.textEditMainFirstname.Location = new System.Drawing.Point(153, 104);
            this.textEditMainFirstname.Name = "textEditMainFirstname";
            this.textEditMainFirstname.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.textEditMainFirstname.Size = new System.Drawing.Size(438, 20);
            this.textEditMainFirstname.StyleController = this.layoutControlMain;
            this.textEditMainFirstname.TabIndex = 5;
            this.textEditMainFirstname.Validation.Mandatory = false;
            this.textEditMainFirstname.Value = null;
            // 
            // textEditMainNameAddition
            // 
            this.textEditMainNameAddition.FireRequestSelection = true;
            this.textEditMainNameAddition.Location = new System.Drawing.Point(153, 149);
            this.textEditMainNameAddition.Name = "textEditMainNameAddition";
            this.textEditMainNameAddition.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.textEditMainNameAddition.Size = new System.Drawing.Size(438, 20);
            this.textEditMainNameAddition.StyleController = this.layoutControlMain;
            this.textEditMainNameAddition.TabIndex = 5;
            this.textEditMainNameAddition.Validation.Mandatory = false;
            this.textEditMainNameAddition.Value = null;
            // 
            // textEditMainAddressLine1
            // 
            this.textEditMainAddressLine1.FireRequestSelection = true;
            this.textEditMainAddressLine1.Location = new System.Drawing.Point(153, 172);
            this.textEditMainAddressLine1.Name = "textEditMainAddressLine1";
            this.textEditMainAddressLine1.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.textEditMainAddressLine1.Size = new System.Drawing.Size(438, 20);
            this.textEditMainAddressLine1.StyleController = this.layoutControlMain;
            this.textEditMainAddressLine1.TabIndex = 1;
            this.textEditMainAddressLine1.Validation.Mandatory = false;
            this.textEditMainAddressLine1.Value = null;
            // 
            // textEditMainAddressLine2
            // 
            this.textEditMainAddressLine2.FireRequestSelection = true;
            this.textEditMainAddressLine2.Location = new System.Drawing.Point(153, 195);
            this.textEditMainAddressLine2.Name = "textEditMainAddressLine2";
            this.textEditMainAddressLine2.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.textEditMainAddressLine2.Size = new System.Drawing.Size(438, 20);
            this.textEditMainAddressLine2.StyleController = this.layoutControlMain;
            this.textEditMainAddressLine2.TabIndex = 2;
            this.textEditMainAddressLine2.Validation.Mandatory = false;
            this.textEditMainAddressLine2.Value = null;
            // 
            // spinEditDataSupportMainPostalCode
            // 
            this.spinEditDataSupportMainPostalCode.BusinessLogic = null;
            this.spinEditDataSupportMainPostalCode.BusinessObject = null;
            this.spinEditDataSupportMainPostalCode.DisplayLabel = null;
            this.spinEditDataSupportMainPostalCode.DisplayLabelPattern = "";
            // Displays Plz from the city repository that Init assigns, while the city editor shows
            // Ort of the same kind of record.
            this.spinEditDataSupportMainPostalCode.DisplayMember = "Plz";
            this.spinEditDataSupportMainPostalCode.EditValue = "";
            this.spinEditDataSupportMainPostalCode.Filter = null;
            this.spinEditDataSupportMainPostalCode.Location = new System.Drawing.Point(153, 218);
            this.spinEditDataSupportMainPostalCode.Name = "spinEditDataSupportMainPostalCode";
            this.spinEditDataSupportMainPostalCode.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            this.spinEditDataSupportMainPostalCode.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEditDataSupportMainPostalCode.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.spinEditDataSupportMainPostalCode.Size = new System.Drawing.Size(149, 20);
            this.spinEditDataSupportMainPostalCode.StyleController = this.layoutControlMain;
            this.spinEditDataSupportMainPostalCode.TabIndex = 3;
            this.spinEditDataSupportMainPostalCode.Validation.Mandatory = false;
            this.spinEditDataSupportMainPostalCode.Value = null;
            // 
            // layoutControlItem16
            // 
            this.layoutControlItem16.AppearanceItemCaption.Options.UseTextOptions = true;
            // The memo item shows no label, since TextVisible is false and TextSize is 0 by 0.
            // Infos is therefore seen only as the customization-form text, and the top alignment
            // matters only if the label is turned on.
            this.layoutControlItem16.AppearanceItemCaption.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.layoutControlItem16.Control = this.memoEditMainCustomerInfo;
            this.layoutControlItem16.CustomizationFormText = "Infos";
            this.layoutControlItem16.Location = new System.Drawing.Point(0, 240);
            // With Custom constraints and only MinSize set, the memo can shrink to 145 by 27 but
            // has no maximum. Its recorded size is 618 by 241.
            this.layoutControlItem16.MinSize = new System.Drawing.Size(145, 27);
            this.layoutControlItem16.Name = "layoutControlItem16";
            this.layoutControlItem16.Size = new System.Drawing.Size(618, 241);
            this.layoutControlItem16.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem16.Text = "Infos";
            this.layoutControlItem16.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem16.TextVisible = false;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = "Root";
            // The root group hides its borders and holds only the tab group, which fills it at the
            // same 661 by 554.
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.tabbedControlGroup1});
            this.layoutControlGroup1.Name = "Root";
            this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.layoutControlGroup1.Size = new System.Drawing.Size(661, 554);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // tabbedControlGroup1
            // 
            this.tabbedControlGroup1.CustomizationFormText = "tabbedControlGroup1";
            this.tabbedControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.tabbedControlGroup1.Name = "tabbedControlGroup1";
            // The tab group adds 5 pixels of padding per side inside the root's 2-pixel padding.
            this.tabbedControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            // layoutControlGroup2, the Hauptseite page, is the tab shown when the form opens.
            this.tabbedControlGroup1.SelectedTabPage = this.layoutControlGroup2;
            this.tabbedControlGroup1.Size = new System.Drawing.Size(661, 554);
            // Six pages in tab order; of these, only layoutControlGroup2 is configured in this
            // method.
            this.tabbedControlGroup1.TabPages.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup2,
            this.layoutControlGroup7,
            this.layoutControlGroup4,
            this.layoutControlGroup5,
            this.layoutControlGroup6,
            this.layoutControlGroup9});
            // 
            // layoutControlGroup2
            // 
            this.layoutControlGroup2.CustomizationFormText = "Hauptseite";
            // The main page holds the Kunde group and two further groups, with two splitter items
            // that let the user resize neighbouring groups.
            this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup3,
            this.layoutControlGroup8,
            this.layoutControlGroup17,
            this.splitterItem1,
            this.splitterItem2});
            this.layoutControlGroup2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup2.Name = "layoutControlGroup2";
            this.layoutControlGroup2.Size = new System.Drawing.Size(645, 517);
            this.layoutControlGroup2.Text = "Hauptseite";
            // 
            // layoutControlGroup3
            // 
            this.layoutControlGroup3.CustomizationFormText = "Kunde";
            // Inverted expand button mode, a visible expand button and ExpandOnDoubleClick let the
            // user collapse the Kunde group by its button or by double-clicking its caption.
            this.layoutControlGroup3.ExpandButtonMode = DevExpress.Utils.Controls.ExpandButtonMode.Inverted;
            this.layoutControlGroup3.ExpandButtonVisible = true;
            this.layoutControlGroup3.ExpandOnDoubleClick = true;
            // Order in this list does not place the items; each item's Location does, as the
            // traced rows below show.
            this.layoutControlGroup3.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemNr,
            this.layoutControlItem4,
            this.layoutControlItem5,
            this.layoutControlItem6,
            this.layoutControlItem7,
            this.layoutControlItem8,
            this.layoutControlItem9,
            this.layoutControlItem11,
            this.layoutControlItem10,
            this.layoutControlItem13,
            this.layoutControlItem14,
            this.emptySpaceItem4,
            this.layoutControlItem15,
            this.layoutControlItem17,
            this.emptySpaceItem3,
            this.emptySpaceItem11,
            this.layoutControlItem35,
            this.emptySpaceItem1,
            this.layoutControlItemTitle,
            this.layoutControlItem12,
            this.layoutControlItem41});
            this.layoutControlGroup3.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup3.Name = "layoutControlGroup3";
            this.layoutControlGroup3.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            // The group is 645 wide. Its editors span 577 pixels, and the empty space item at x
            // 577 fills the right side.
            this.layoutControlGroup3.Size = new System.Drawing.Size(645, 329);
            this.layoutControlGroup3.Text = "Kunde";
            // 
            // layoutControlItemNr
            // 
            this.layoutControlItemNr.Control = this.textEditMainNr;
            this.layoutControlItemNr.CustomizationFormText = "Nr";
            this.layoutControlItemNr.Location = new System.Drawing.Point(0, 0);
            // MinSize, MaxSize and Size are all 265 by 23 with Custom constraints, so the number
            // item never stretches. The private-person check sits further along the same row at x
            // 319.
            this.layoutControlItemNr.MaxSize = new System.Drawing.Size(265, 23);
            this.layoutControlItemNr.MinSize = new System.Drawing.Size(265, 23);
            this.layoutControlItemNr.Name = "layoutControlItemNr";
            this.layoutControlItemNr.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.layoutControlItemNr.Size = new System.Drawing.Size(265, 23);
            this.layoutControlItemNr.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItemNr.Text = "Nr";
            // Every label-bearing item in this group except Ort uses TextSize 134 by 13, so the
            // editors start at the same x and line up in one column.
            this.layoutControlItemNr.TextSize = new System.Drawing.Size(134, 13);
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.textEditMainLastname;
            // Label Firma/Name, customization text Name. Init registers textEditMainLastname for
            // title refresh together with the number.
            this.layoutControlItem4.CustomizationFormText = "Name";
            this.layoutControlItem4.Location = new System.Drawing.Point(0, 23);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            // Unlike Nr and Vorname, this item sets no size constraints, so its 577 by 22 can
            // change with the group.
            this.layoutControlItem4.Size = new System.Drawing.Size(577, 22);
            this.layoutControlItem4.Text = "Firma/Name";
            this.layoutControlItem4.TextSize = new System.Drawing.Size(134, 13);
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.textEditMainFirstname;
            this.layoutControlItem5.CustomizationFormText = "Vorname";
            // Rows stack by y: Nr at 0 plus 23 gives 23 for Firma/Name, plus 22 gives 45 for
            // Vorname, plus 23 gives 68 where the next row begins.
            this.layoutControlItem5.Location = new System.Drawing.Point(0, 45);
            this.layoutControlItem5.MaxSize = new System.Drawing.Size(577, 23);
            this.layoutControlItem5.MinSize = new System.Drawing.Size(577, 23);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.layoutControlItem5.Size = new System.Drawing.Size(577, 23);
            this.layoutControlItem5.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem5.Text = "Vorname";
            this.layoutControlItem5.TextSize = new System.Drawing.Size(134, 13);
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this.textEditMainNameAddition;
            this.layoutControlItem6.CustomizationFormText = "Zusatz";
            // Zusatz at y 90, then Anschrift 1 at 90 + 23 = 113 and Anschrift 2 at 113 + 23 = 136,
            // all fixed at 577 by 23.
            this.layoutControlItem6.Location = new System.Drawing.Point(0, 90);
            this.layoutControlItem6.MaxSize = new System.Drawing.Size(577, 23);
            this.layoutControlItem6.MinSize = new System.Drawing.Size(577, 23);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.layoutControlItem6.Size = new System.Drawing.Size(577, 23);
            this.layoutControlItem6.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem6.Text = "Zusatz";
            this.layoutControlItem6.TextSize = new System.Drawing.Size(134, 13);
            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.Control = this.textEditMainAddressLine1;
            this.layoutControlItem7.CustomizationFormText = "Anschrift 1";
            this.layoutControlItem7.Location = new System.Drawing.Point(0, 113);
            this.layoutControlItem7.MaxSize = new System.Drawing.Size(577, 23);
            this.layoutControlItem7.MinSize = new System.Drawing.Size(577, 23);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.layoutControlItem7.Size = new System.Drawing.Size(577, 23);
            this.layoutControlItem7.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem7.Text = "Anschrift 1";
            this.layoutControlItem7.TextSize = new System.Drawing.Size(134, 13);
            // 
            // layoutControlItem8
            // 
            this.layoutControlItem8.Control = this.textEditMainAddressLine2;
            this.layoutControlItem8.CustomizationFormText = "Anschrift 2";
            this.layoutControlItem8.Location = new System.Drawing.Point(0, 136);
            this.layoutControlItem8.MaxSize = new System.Drawing.Size(577, 23);
            this.layoutControlItem8.MinSize = new System.Drawing.Size(577, 23);
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlItem8.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.layoutControlItem8.Size = new System.Drawing.Size(577, 23);
            this.layoutControlItem8.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem8.Text = "Anschrift 2";
            this.layoutControlItem8.TextSize = new System.Drawing.Size(134, 13);
            // 
            // layoutControlItem9
            // 
            this.layoutControlItem9.Control = this.spinEditDataSupportMainPostalCode;
            this.layoutControlItem9.CustomizationFormText = "Plz";
            // Plz takes the left 288 pixels of the row at y 159 and Ort the remaining 289 from x
            // 288. That gives 288 + 289 = 577, the same width as the full-row items.
            this.layoutControlItem9.Location = new System.Drawing.Point(0, 159);
            this.layoutControlItem9.Name = "layoutControlItem9";
            this.layoutControlItem9.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.layoutControlItem9.Size = new System.Drawing.Size(288, 22);
            // Plz, Ort and Land are 22 high with no size constraints, while the single-field rows
            // around them are fixed at 23.
            this.layoutControlItem9.Text = "Plz";
            this.layoutControlItem9.TextSize = new System.Drawing.Size(134, 13);
            // 
            // layoutControlItem11
            // 
            this.layoutControlItem11.Control = this.spinEditDataSupportMainCity;
            this.layoutControlItem11.CustomizationFormText = "Ort";
            this.layoutControlItem11.Location = new System.Drawing.Point(288, 159);
            this.layoutControlItem11.Name = "layoutControlItem11";
            this.layoutControlItem11.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.layoutControlItem11.Size = new System.Drawing.Size(289, 22);
            this.layoutControlItem11.Text = "Ort";
            // Ort uses AutoSize text alignment with a 5-pixel gap to its editor instead of the
            // shared 134-pixel label column. Its label is sized to its own text rather than lined
            // up with Plz.
            this.layoutControlItem11.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem11.TextSize = new System.Drawing.Size(70, 0);
            this.layoutControlItem11.TextToControlDistance = 5;
            // 
            // layoutControlItem10
            // 
            this.layoutControlItem10.Control = this.spinEditMainCountry;
            this.layoutControlItem10.CustomizationFormText = "Land";
            // Land sits at y 181 = 159 + 22, directly below Plz and the same 288 wide.
            this.layoutControlItem10.Location = new System.Drawing.Point(0, 181);
            this.layoutControlItem10.Name = "layoutControlItem10";
            this.layoutControlItem10.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.layoutControlItem10.Size = new System.Drawing.Size(288, 22);
            this.layoutControlItem10.Text = "Land";
            this.layoutControlItem10.TextSize = new System.Drawing.Size(134, 13);
            // 
            // layoutControlItem13
            // 
            this.layoutControlItem13.Control = this.comboBoxEditMainSalutation;
            this.layoutControlItem13.CustomizationFormText = "Anrede";
            // Anrede sits at y 225 and Anredename at 225 + 23 = 248, both fixed at 577 by 23.
            this.layoutControlItem13.Location = new System.Drawing.Point(0, 225);
            this.layoutControlItem13.MaxSize = new System.Drawing.Size(577, 23);
            this.layoutControlItem13.MinSize = new System.Drawing.Size(577, 23);
            this.layoutControlItem13.Name = "layoutControlItem13";
            this.layoutControlItem13.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.layoutControlItem13.Size = new System.Drawing.Size(577, 23);
            this.layoutControlItem13.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem13.Text = "Anrede";
            this.layoutControlItem13.TextSize = new System.Drawing.Size(134, 13);
            // 
            // layoutControlItem14
            // 
            this.layoutControlItem14.Control = this.textEditMainSalutationName;
            this.layoutControlItem14.CustomizationFormText = "Anredename";
            this.layoutControlItem14.Location = new System.Drawing.Point(0, 248);
            this.layoutControlItem14.MaxSize = new System.Drawing.Size(577, 23);
            this.layoutControlItem14.MinSize = new System.Drawing.Size(577, 23);
            this.layoutControlItem14.Name = "layoutControlItem14";
            this.layoutControlItem14.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.layoutControlItem14.Size = new System.Drawing.Size(577, 23);
            this.layoutControlItem14.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem14.Text = "Anredename";
            this.layoutControlItem14.TextSize = new System.Drawing.Size(134, 13);
            // 
            // emptySpaceItem4
            // 
            this.emptySpaceItem4.AllowHotTrack = false;
            this.emptySpaceItem4.CustomizationFormText = "emptySpaceItem4";
            // The empty space starts at x 577, right of the editor column, and is 293 high. A
            // MaxSize height of 0 leaves its height unconstrained.
            this.emptySpaceItem4.Location = new System.Drawing.Point(577, 0);
            this.emptySpaceItem4.MaxSize = new System.Drawing.Size(31, 0);
            this.emptySpaceItem4.MinSize = new System.Drawing.Size(31, 10);
            this.emptySpaceItem4.Name = "emptySpaceItem4";
            this.emptySpaceItem4.Size = new System.Drawing.Size(54, 293);
            this.emptySpaceItem4.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItem4.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem15
            // 
            this.layoutControlItem15.Control = this.checkEditPrivatePerson;
            // The private-person item sits at x 319 on row 0 of the Kunde group.
            this.layoutControlItem15.CustomizationFormText = "Privatperson";
            this.layoutControlItem15.Location = new System.Drawing.Point(319, 0);
            this.layoutControlItem15.Name = "layoutControlItem15";
            this.layoutControlItem15.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.layoutControlItem15.Size = new System.Drawing.Size(86, 23);
            this.layoutControlItem15.Text = "Privatperson";
            // Its label size is 0 by 0; the check editor's own Privatperson caption identifies the
            // field.
            this.layoutControlItem15.TextSize = new System.Drawing.Size(0, 0);
        }
    }
}
