namespace TelviTo.WinForms.OrderMgmt.EditViews.Offer
{
    partial class OfferEditView
    {
        private void InitializeComponentPositionsTab()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(OfferEditView));
            this.labelControl9.TabIndex = 45;
            this.labelControl9.Text = "<b>Kunde</b>";
            // 
            // memoEditMailAddressOverride
            // 
            this.memoEditMailAddressOverride.Location = new System.Drawing.Point(461, 81);
            this.memoEditMailAddressOverride.Name = "memoEditMailAddressOverride";
            this.memoEditMailAddressOverride.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            this.memoEditMailAddressOverride.Properties.WordWrap = false;
            this.memoEditMailAddressOverride.RaiseAnyChangeEvent = true;
            this.memoEditMailAddressOverride.Size = new System.Drawing.Size(193, 73);
            this.memoEditMailAddressOverride.TabIndex = 33;
            this.memoEditMailAddressOverride.Validation.Mandatory = false;
            this.memoEditMailAddressOverride.Value = null;
            // 
            // memoEditMailAddress
            // 
            this.memoEditMailAddress.IgnoreReadOnly = true;
            this.memoEditMailAddress.Location = new System.Drawing.Point(461, 81);
            this.memoEditMailAddress.Name = "memoEditMailAddress";
            this.memoEditMailAddress.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            this.memoEditMailAddress.Properties.ReadOnly = true;
            this.memoEditMailAddress.Properties.WordWrap = false;
            this.memoEditMailAddress.RaiseAnyChangeEvent = false;
            this.memoEditMailAddress.Size = new System.Drawing.Size(193, 73);
            this.memoEditMailAddress.TabIndex = 35;
            this.memoEditMailAddress.TabStop = false;
            this.memoEditMailAddress.Validation.Mandatory = false;
            this.memoEditMailAddress.Value = null;
            // 
            // comboBoxShippingAddressContact
            // 
            this.comboBoxShippingAddressContact.DisplayFormat = "[Name] [Vorname]";
            this.comboBoxShippingAddressContact.DisplayLabel = null;
            this.comboBoxShippingAddressContact.DisplayLabelFormat = "";
            this.comboBoxShippingAddressContact.Filter = null;
            this.comboBoxShippingAddressContact.InactiveProperty = null;
            this.comboBoxShippingAddressContact.LinkedLabel = null;
            this.comboBoxShippingAddressContact.Location = new System.Drawing.Point(219, 160);
            this.comboBoxShippingAddressContact.Name = "comboBoxShippingAddressContact";
            this.comboBoxShippingAddressContact.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.comboBoxShippingAddressContact.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            this.comboBoxShippingAddressContact.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxShippingAddressContact.Properties.HighlightedItemStyle = DevExpress.XtraEditors.HighlightStyle.Skinned;
            this.comboBoxShippingAddressContact.Properties.NullValuePrompt = "Kontaktperson";
            this.comboBoxShippingAddressContact.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboBoxShippingAddressContact.Repository = null;
            this.comboBoxShippingAddressContact.ShowEmptyEntry = true;
            this.comboBoxShippingAddressContact.Size = new System.Drawing.Size(193, 20);
            this.comboBoxShippingAddressContact.TabIndex = 44;
            this.comboBoxShippingAddressContact.UseGlobalStyleController = false;
            this.comboBoxShippingAddressContact.Validation.Mandatory = false;
            this.comboBoxShippingAddressContact.Value = null;
            // 
            // spinEditMailAddressNr
            // 
            this.spinEditMailAddressNr.BusinessLogic = null;
            this.spinEditMailAddressNr.DisplayLabel = null;
            this.spinEditMailAddressNr.DisplayLabelPattern = "";
            this.spinEditMailAddressNr.DisplayMember = "Nr";
            this.spinEditMailAddressNr.EditValue = "";
            this.spinEditMailAddressNr.Filter = null;
            this.spinEditMailAddressNr.IgnoreClearValue = false;
            this.spinEditMailAddressNr.Location = new System.Drawing.Point(525, 55);
            this.spinEditMailAddressNr.Name = "spinEditMailAddressNr";
            this.spinEditMailAddressNr.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            this.spinEditMailAddressNr.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEditMailAddressNr.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.spinEditMailAddressNr.Size = new System.Drawing.Size(129, 20);
            this.spinEditMailAddressNr.TabIndex = 39;
            this.spinEditMailAddressNr.Validation.Mandatory = false;
            this.spinEditMailAddressNr.Value = null;
            // 
            // comboBoxEditCustomerContact
            // 
            this.comboBoxEditCustomerContact.DisplayFormat = "[Name] [Vorname]";
            this.comboBoxEditCustomerContact.DisplayLabel = null;
            this.comboBoxEditCustomerContact.DisplayLabelFormat = "";
            this.comboBoxEditCustomerContact.Filter = null;
            this.comboBoxEditCustomerContact.InactiveProperty = null;
            this.comboBoxEditCustomerContact.LinkedLabel = null;
            this.comboBoxEditCustomerContact.Location = new System.Drawing.Point(7, 160);
            this.comboBoxEditCustomerContact.MenuManager = this.ribbon;
            this.comboBoxEditCustomerContact.Name = "comboBoxEditCustomerContact";
            this.comboBoxEditCustomerContact.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.comboBoxEditCustomerContact.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            this.comboBoxEditCustomerContact.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxEditCustomerContact.Properties.HighlightedItemStyle = DevExpress.XtraEditors.HighlightStyle.Skinned;
            this.comboBoxEditCustomerContact.Properties.NullValuePrompt = "Kontaktperson";
            this.comboBoxEditCustomerContact.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboBoxEditCustomerContact.Repository = null;
            this.comboBoxEditCustomerContact.ShowEmptyEntry = true;
            this.comboBoxEditCustomerContact.Size = new System.Drawing.Size(193, 20);
            this.comboBoxEditCustomerContact.TabIndex = 42;
            this.comboBoxEditCustomerContact.UseGlobalStyleController = false;
            this.comboBoxEditCustomerContact.Validation.Mandatory = false;
            this.comboBoxEditCustomerContact.Value = null;
            // 
            // memoEditShippingAddressOverride
            // 
            this.memoEditShippingAddressOverride.Location = new System.Drawing.Point(219, 81);
            this.memoEditShippingAddressOverride.Name = "memoEditShippingAddressOverride";
            this.memoEditShippingAddressOverride.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            this.memoEditShippingAddressOverride.Properties.WordWrap = false;
            this.memoEditShippingAddressOverride.RaiseAnyChangeEvent = true;
            this.memoEditShippingAddressOverride.Size = new System.Drawing.Size(193, 73);
            this.memoEditShippingAddressOverride.TabIndex = 32;
            this.memoEditShippingAddressOverride.Validation.Mandatory = false;
            this.memoEditShippingAddressOverride.Value = null;
            // 
            // memoEditShippingAddress
            // 
            this.memoEditShippingAddress.IgnoreReadOnly = true;
            this.memoEditShippingAddress.Location = new System.Drawing.Point(219, 81);
            this.memoEditShippingAddress.Name = "memoEditShippingAddress";
            this.memoEditShippingAddress.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            this.memoEditShippingAddress.Properties.ReadOnly = true;
            this.memoEditShippingAddress.Properties.WordWrap = false;
            this.memoEditShippingAddress.RaiseAnyChangeEvent = false;
            this.memoEditShippingAddress.Size = new System.Drawing.Size(193, 73);
            this.memoEditShippingAddress.TabIndex = 34;
            this.memoEditShippingAddress.TabStop = false;
            this.memoEditShippingAddress.Validation.Mandatory = false;
            this.memoEditShippingAddress.Value = null;
            // 
            // spinEditShippingAddressNr
            // 
            this.spinEditShippingAddressNr.BusinessLogic = null;
            this.spinEditShippingAddressNr.DisplayLabel = null;
            this.spinEditShippingAddressNr.DisplayLabelPattern = "";
            this.spinEditShippingAddressNr.DisplayMember = "Nr";
            this.spinEditShippingAddressNr.EditValue = "";
            this.spinEditShippingAddressNr.Filter = null;
            this.spinEditShippingAddressNr.IgnoreClearValue = false;
            this.spinEditShippingAddressNr.Location = new System.Drawing.Point(283, 55);
            this.spinEditShippingAddressNr.Name = "spinEditShippingAddressNr";
            this.spinEditShippingAddressNr.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            this.spinEditShippingAddressNr.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEditShippingAddressNr.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.spinEditShippingAddressNr.Size = new System.Drawing.Size(129, 20);
            this.spinEditShippingAddressNr.TabIndex = 41;
            this.spinEditShippingAddressNr.Validation.Mandatory = false;
            this.spinEditShippingAddressNr.Value = null;
            // 
            // memoEditCustomerAddress
            // 
            this.memoEditCustomerAddress.IgnoreReadOnly = true;
            this.memoEditCustomerAddress.Location = new System.Drawing.Point(7, 81);
            this.memoEditCustomerAddress.Name = "memoEditCustomerAddress";
            this.memoEditCustomerAddress.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            this.memoEditCustomerAddress.Properties.ReadOnly = true;
            this.memoEditCustomerAddress.Properties.WordWrap = false;
            this.memoEditCustomerAddress.RaiseAnyChangeEvent = false;
            this.memoEditCustomerAddress.Size = new System.Drawing.Size(193, 73);
            this.memoEditCustomerAddress.TabIndex = 37;
            this.memoEditCustomerAddress.TabStop = false;
            this.memoEditCustomerAddress.Validation.Mandatory = false;
            this.memoEditCustomerAddress.Value = null;
            // 
            // spinEditCustomerNr
            // 
            this.spinEditCustomerNr.BusinessLogic = null;
            this.spinEditCustomerNr.DisplayLabel = null;
            this.spinEditCustomerNr.DisplayLabelPattern = "";
            this.spinEditCustomerNr.DisplayMember = "Nr";
            this.spinEditCustomerNr.EditValue = "";
            this.spinEditCustomerNr.Filter = null;
            this.spinEditCustomerNr.IgnoreClearValue = false;
            this.spinEditCustomerNr.Location = new System.Drawing.Point(75, 55);
            this.spinEditCustomerNr.Name = "spinEditCustomerNr";
            this.spinEditCustomerNr.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            this.spinEditCustomerNr.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEditCustomerNr.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.spinEditCustomerNr.Size = new System.Drawing.Size(125, 20);
            this.spinEditCustomerNr.TabIndex = 40;
            this.spinEditCustomerNr.Validation.Mandatory = false;
            this.spinEditCustomerNr.Value = null;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.LinkedEditControl = null;
            this.label11.Location = new System.Drawing.Point(5, 57);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(62, 13);
            this.label11.TabIndex = 36;
            this.label11.Text = "Kunden-Nr.";
            // 
            // textEditMainNr
            // 
            this.textEditMainNr.FireRequestSelection = true;
            this.textEditMainNr.Location = new System.Drawing.Point(157, 55);
            this.textEditMainNr.Name = "textEditMainNr";
            this.textEditMainNr.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.textEditMainNr.Properties.Mask.EditMask = "d";
            this.textEditMainNr.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.textEditMainNr.Size = new System.Drawing.Size(43, 20);
            this.textEditMainNr.TabIndex = 38;
            this.textEditMainNr.TabStop = false;
            this.textEditMainNr.Validation.Mandatory = false;
            this.textEditMainNr.Value = null;
            // 
            // xtraTabPagePositions
            // 
            this.xtraTabPagePositions.AutoScroll = true;
            this.xtraTabPagePositions.Controls.Add(this.splitContainerStructures);
            this.xtraTabPagePositions.Controls.Add(this.standaloneBarDockControl1);
            this.xtraTabPagePositions.Name = "xtraTabPagePositions";
            this.xtraTabPagePositions.Size = new System.Drawing.Size(832, 536);
            this.xtraTabPagePositions.Text = "Positionen";
            // 
            // splitContainerStructures
            // 
            this.splitContainerStructures.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerStructures.FixedPanel = DevExpress.XtraEditors.SplitFixedPanel.Panel2;
            this.splitContainerStructures.Horizontal = false;
            this.splitContainerStructures.Location = new System.Drawing.Point(0, 26);
            this.splitContainerStructures.Name = "splitContainerStructures";
            // 
            // splitContainerStructures.Panel1
            // 
            this.splitContainerStructures.Panel1.Controls.Add(this.detailTreeListPositions);
            this.splitContainerStructures.Panel1.Controls.Add(this.panelControlDetailRight);
            this.splitContainerStructures.Panel1.Text = "splitContainerControl1_Panel1";
            // 
            // splitContainerStructures.Panel2
            // 
            this.splitContainerStructures.Panel2.AutoScroll = true;
            this.splitContainerStructures.Panel2.Controls.Add(this.xtraTabControlOfferPositions);
            this.splitContainerStructures.Panel2.Text = "splitContainerControl1_Panel2";
            this.splitContainerStructures.Size = new System.Drawing.Size(832, 510);
            this.splitContainerStructures.SplitterPosition = 334;
            this.splitContainerStructures.TabIndex = 1;
            this.splitContainerStructures.Text = "splitContainerControl1";
            // 
            // detailTreeListPositions
            // 
            this.detailTreeListPositions.Appearance.EvenRow.BackColor = System.Drawing.Color.WhiteSmoke;
            this.detailTreeListPositions.Appearance.EvenRow.Options.UseBackColor = true;
            this.detailTreeListPositions.Appearance.HideSelectionRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(238)))), ((int)(((byte)(247)))));
            this.detailTreeListPositions.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.detailTreeListPositions.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.treeListColumnStruktur,
            this.treeListColumnArtikelNr,
            this.treeListColumnMenge,
            this.treeListColumnEinheit,
            this.treeListColumnPreis,
            this.colEinstandspreis,
            this.treeListColumnRabatt,
            this.colDokumentenRabatt,
            this.colTotalDeckungsbeitrag,
            this.treeListColumnTotal});
            this.detailTreeListPositions.Cursor = System.Windows.Forms.Cursors.Default;
            this.detailTreeListPositions.Dock = System.Windows.Forms.DockStyle.Fill;
            this.detailTreeListPositions.Location = new System.Drawing.Point(0, 0);
            this.detailTreeListPositions.Name = "detailTreeListPositions";
            this.detailTreeListPositions.OptionsBehavior.Editable = false;
            this.detailTreeListPositions.OptionsBehavior.EditorShowMode = DevExpress.XtraTreeList.TreeListEditorShowMode.MouseDownFocused;
            this.detailTreeListPositions.OptionsDragAndDrop.DragNodesMode = DevExpress.XtraTreeList.DragNodesMode.Single;
            this.detailTreeListPositions.OptionsMenu.EnableColumnMenu = false;
            this.detailTreeListPositions.OptionsMenu.EnableFooterMenu = false;
            this.detailTreeListPositions.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.detailTreeListPositions.OptionsView.AllowHtmlDrawHeaders = true;
            this.detailTreeListPositions.OptionsView.AutoWidth = false;
            this.detailTreeListPositions.OptionsView.EnableAppearanceEvenRow = true;
            this.detailTreeListPositions.OptionsView.FocusRectStyle = DevExpress.XtraTreeList.DrawFocusRectStyle.None;
            this.detailTreeListPositions.OptionsView.ShowHorzLines = false;
            this.detailTreeListPositions.OptionsView.ShowIndicator = false;
            this.detailTreeListPositions.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemEmpty});
            this.detailTreeListPositions.SelectedBusinessObject = null;
            this.detailTreeListPositions.SelectImageList = this.svgImageCollectionPositions;
            this.detailTreeListPositions.Size = new System.Drawing.Size(801, 166);
            this.detailTreeListPositions.TabIndex = 0;
            // 
            // treeListColumnStruktur
            // 
            this.treeListColumnStruktur.Caption = "Position";
            this.treeListColumnStruktur.FieldName = "Struktur";
            this.treeListColumnStruktur.Fixed = DevExpress.XtraTreeList.Columns.FixedStyle.Left;
            this.treeListColumnStruktur.MinWidth = 34;
            this.treeListColumnStruktur.Name = "treeListColumnStruktur";
            this.treeListColumnStruktur.OptionsColumn.AllowEdit = false;
            this.treeListColumnStruktur.OptionsColumn.AllowMove = false;
            this.treeListColumnStruktur.OptionsColumn.AllowMoveToCustomizationForm = false;
            this.treeListColumnStruktur.OptionsColumn.AllowSort = false;
            this.treeListColumnStruktur.OptionsColumn.ReadOnly = true;
            this.treeListColumnStruktur.OptionsColumn.ShowInCustomizationForm = false;
            this.treeListColumnStruktur.Visible = true;
            this.treeListColumnStruktur.VisibleIndex = 0;
            this.treeListColumnStruktur.Width = 250;
            // 
            // treeListColumnArtikelNr
            // 
            this.treeListColumnArtikelNr.AppearanceHeader.Options.UseTextOptions = true;
            this.treeListColumnArtikelNr.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.treeListColumnArtikelNr.Caption = "Artikel Nr";
            this.treeListColumnArtikelNr.FieldName = "Produkt.Nr";
            this.treeListColumnArtikelNr.Format.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.treeListColumnArtikelNr.Name = "treeListColumnArtikelNr";
            this.treeListColumnArtikelNr.OptionsColumn.AllowEdit = false;
            this.treeListColumnArtikelNr.OptionsColumn.AllowMove = false;
            this.treeListColumnArtikelNr.OptionsColumn.AllowMoveToCustomizationForm = false;
            this.treeListColumnArtikelNr.OptionsColumn.AllowSort = false;
            this.treeListColumnArtikelNr.OptionsColumn.ReadOnly = true;
            this.treeListColumnArtikelNr.OptionsColumn.ShowInCustomizationForm = false;
            this.treeListColumnArtikelNr.UnboundType = DevExpress.XtraTreeList.Data.UnboundColumnType.Decimal;
            this.treeListColumnArtikelNr.Visible = true;
            this.treeListColumnArtikelNr.VisibleIndex = 1;
            this.treeListColumnArtikelNr.Width = 87;
            // 
            // treeListColumnMenge
            // 
            this.treeListColumnMenge.AppearanceHeader.Options.UseTextOptions = true;
            this.treeListColumnMenge.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.treeListColumnMenge.Caption = "Menge";
            this.treeListColumnMenge.FieldName = "Menge";
            this.treeListColumnMenge.Format.FormatString = "#,##0.0000";
            this.treeListColumnMenge.Format.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.treeListColumnMenge.Name = "treeListColumnMenge";
            this.treeListColumnMenge.OptionsColumn.AllowEdit = false;
            this.treeListColumnMenge.OptionsColumn.AllowMove = false;
            this.treeListColumnMenge.OptionsColumn.AllowMoveToCustomizationForm = false;
            this.treeListColumnMenge.OptionsColumn.AllowSort = false;
            this.treeListColumnMenge.OptionsColumn.ReadOnly = true;
            this.treeListColumnMenge.OptionsColumn.ShowInCustomizationForm = false;
            this.treeListColumnMenge.UnboundType = DevExpress.XtraTreeList.Data.UnboundColumnType.Decimal;
            this.treeListColumnMenge.Visible = true;
            this.treeListColumnMenge.VisibleIndex = 2;
            this.treeListColumnMenge.Width = 70;
            // 
            // treeListColumnEinheit
            // 
            this.treeListColumnEinheit.Caption = "Einheit";
            this.treeListColumnEinheit.FieldName = "Einheit.Kurzbezeichnung1";
            this.treeListColumnEinheit.Name = "treeListColumnEinheit";
            this.treeListColumnEinheit.OptionsColumn.AllowEdit = false;
            this.treeListColumnEinheit.OptionsColumn.AllowMove = false;
            this.treeListColumnEinheit.OptionsColumn.AllowMoveToCustomizationForm = false;
            this.treeListColumnEinheit.OptionsColumn.AllowSort = false;
            this.treeListColumnEinheit.OptionsColumn.ReadOnly = true;
            this.treeListColumnEinheit.OptionsColumn.ShowInCustomizationForm = false;
            this.treeListColumnEinheit.UnboundType = DevExpress.XtraTreeList.Data.UnboundColumnType.String;
            this.treeListColumnEinheit.Visible = true;
            this.treeListColumnEinheit.VisibleIndex = 3;
            this.treeListColumnEinheit.Width = 56;
            // 
            // treeListColumnPreis
            // 
            this.treeListColumnPreis.AppearanceHeader.Options.UseTextOptions = true;
            this.treeListColumnPreis.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.treeListColumnPreis.Caption = "Verkaufspreis";
            this.treeListColumnPreis.FieldName = "Preis";
            this.treeListColumnPreis.Format.FormatString = "#,##0.00##";
            this.treeListColumnPreis.Format.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.treeListColumnPreis.Name = "treeListColumnPreis";
            this.treeListColumnPreis.OptionsColumn.AllowEdit = false;
            this.treeListColumnPreis.OptionsColumn.AllowMove = false;
            this.treeListColumnPreis.OptionsColumn.AllowMoveToCustomizationForm = false;
            this.treeListColumnPreis.OptionsColumn.AllowSort = false;
            this.treeListColumnPreis.OptionsColumn.ReadOnly = true;
            this.treeListColumnPreis.OptionsColumn.ShowInCustomizationForm = false;
            this.treeListColumnPreis.UnboundType = DevExpress.XtraTreeList.Data.UnboundColumnType.Decimal;
            this.treeListColumnPreis.Visible = true;
            this.treeListColumnPreis.VisibleIndex = 4;
            this.treeListColumnPreis.Width = 85;
            // 
            // colEinstandspreis
            // 
            this.colEinstandspreis.AppearanceCell.Options.UseTextOptions = true;
            this.colEinstandspreis.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colEinstandspreis.AppearanceHeader.Options.UseTextOptions = true;
            this.colEinstandspreis.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colEinstandspreis.Caption = "Einstandspreis";
            this.colEinstandspreis.FieldName = "treeListColumn2";
            this.colEinstandspreis.Format.FormatString = "#,##0.00##";
            this.colEinstandspreis.Format.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colEinstandspreis.Name = "colEinstandspreis";
            this.colEinstandspreis.UnboundType = DevExpress.XtraTreeList.Data.UnboundColumnType.Decimal;
            this.colEinstandspreis.Visible = true;
            this.colEinstandspreis.VisibleIndex = 5;
            this.colEinstandspreis.Width = 81;
            // 
            // treeListColumnRabatt
            // 
            this.treeListColumnRabatt.AppearanceCell.Options.UseTextOptions = true;
            this.treeListColumnRabatt.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.treeListColumnRabatt.AppearanceHeader.Options.UseTextOptions = true;
            this.treeListColumnRabatt.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.treeListColumnRabatt.Caption = "Rabatt [%]";
            this.treeListColumnRabatt.FieldName = "Rabatt [%]";
            this.treeListColumnRabatt.Format.FormatString = "#,##0.00##";
            this.treeListColumnRabatt.Format.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.treeListColumnRabatt.Name = "treeListColumnRabatt";
            this.treeListColumnRabatt.Visible = true;
            this.treeListColumnRabatt.VisibleIndex = 6;
            // 
            // colDokumentenRabatt
            // 
            this.colDokumentenRabatt.AppearanceCell.Options.UseTextOptions = true;
            this.colDokumentenRabatt.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colDokumentenRabatt.AppearanceHeader.Options.UseTextOptions = true;
            this.colDokumentenRabatt.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colDokumentenRabatt.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.colDokumentenRabatt.Caption = "Dokumenten-<br>Rabatt";
            this.colDokumentenRabatt.FieldName = "treeListColumn1";
            this.colDokumentenRabatt.Name = "colDokumentenRabatt";
            this.colDokumentenRabatt.UnboundType = DevExpress.XtraTreeList.Data.UnboundColumnType.Boolean;
            this.colDokumentenRabatt.Visible = true;
            this.colDokumentenRabatt.VisibleIndex = 7;
            // 
            // colTotalDeckungsbeitrag
            // 
            this.colTotalDeckungsbeitrag.AppearanceCell.Options.UseTextOptions = true;
            this.colTotalDeckungsbeitrag.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colTotalDeckungsbeitrag.AppearanceHeader.Options.UseTextOptions = true;
            this.colTotalDeckungsbeitrag.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colTotalDeckungsbeitrag.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.colTotalDeckungsbeitrag.Caption = "Total<br>Deckungsbeitrag";
            this.colTotalDeckungsbeitrag.FieldName = "Total<br>Deckungsbeitrag";
            this.colTotalDeckungsbeitrag.Format.FormatString = "n2";
            this.colTotalDeckungsbeitrag.Format.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colTotalDeckungsbeitrag.Name = "colTotalDeckungsbeitrag";
            this.colTotalDeckungsbeitrag.UnboundType = DevExpress.XtraTreeList.Data.UnboundColumnType.Decimal;
            this.colTotalDeckungsbeitrag.Visible = true;
            this.colTotalDeckungsbeitrag.VisibleIndex = 8;
            this.colTotalDeckungsbeitrag.Width = 89;
            // 
            // treeListColumnTotal
            // 
            this.treeListColumnTotal.AppearanceHeader.Options.UseTextOptions = true;
            this.treeListColumnTotal.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.treeListColumnTotal.Caption = "<b><size=+2>Total</size></b>";
            this.treeListColumnTotal.FieldName = "Total";
            this.treeListColumnTotal.Fixed = DevExpress.XtraTreeList.Columns.FixedStyle.Right;
            this.treeListColumnTotal.Format.FormatString = "#,##0.00";
            this.treeListColumnTotal.Format.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.treeListColumnTotal.Name = "treeListColumnTotal";
            this.treeListColumnTotal.OptionsColumn.AllowEdit = false;
            this.treeListColumnTotal.OptionsColumn.AllowMove = false;
            this.treeListColumnTotal.OptionsColumn.AllowMoveToCustomizationForm = false;
            this.treeListColumnTotal.OptionsColumn.AllowSort = false;
            this.treeListColumnTotal.OptionsColumn.ReadOnly = true;
            this.treeListColumnTotal.OptionsColumn.ShowInCustomizationForm = false;
            this.treeListColumnTotal.UnboundType = DevExpress.XtraTreeList.Data.UnboundColumnType.Decimal;
            this.treeListColumnTotal.Visible = true;
            this.treeListColumnTotal.VisibleIndex = 9;
            this.treeListColumnTotal.Width = 100;
            // 
            // repositoryItemEmpty
            // 
            this.repositoryItemEmpty.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.repositoryItemEmpty.AutoHeight = false;
            this.repositoryItemEmpty.Name = "repositoryItemEmpty";
            this.repositoryItemEmpty.ReadOnly = true;
            // 
            // svgImageCollectionPositions
            // 
            this.svgImageCollectionPositions.Add("Folder_Closed", "image://svgimages/icon builder/actions_folderclose.svg");
            this.svgImageCollectionPositions.Add("Bullet_Ball_Green", ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("svgImageCollectionPositions.Bullet_Ball_Green"))));
            this.svgImageCollectionPositions.Add("Book_Blue", "Core.Images.SvgImages.Custom.Basics.Book_Blue.svg", "Core.Images, Version=4.3.0.0, Culture=neutral, PublicKeyToken=5389264fadf395d1");
            this.svgImageCollectionPositions.Add("Document_RTF", "image://svgimages/richedit/inserttextbox.svg");
            this.svgImageCollectionPositions.Add("FolderClosed_PageBreak", "Core.Images.SvgImages.Custom.Basics.FolderClosed_PageBreak.svg", "Core.Images, Version=4.3.0.0, Culture=neutral, PublicKeyToken=5389264fadf395d1");
            this.svgImageCollectionPositions.Add("Book_Blue_PageBreak", "Core.Images.SvgImages.Custom.Basics.Book_Blue_PageBreak.svg", "Core.Images, Version=4.3.0.0, Culture=neutral, PublicKeyToken=5389264fadf395d1");
            // 
            // panelControlDetailRight
            // 
            this.panelControlDetailRight.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControlDetailRight.Controls.Add(this.buttonMoveStructureLeft);
            this.panelControlDetailRight.Controls.Add(this.buttonMoveStructureDown);
            this.panelControlDetailRight.Controls.Add(this.buttonMoveStructureUp);
            this.panelControlDetailRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.panelControlDetailRight.Location = new System.Drawing.Point(801, 0);
            this.panelControlDetailRight.Name = "panelControlDetailRight";
            this.panelControlDetailRight.Size = new System.Drawing.Size(31, 166);
            this.panelControlDetailRight.TabIndex = 1;
            // 
            // buttonMoveStructureLeft
            // 
            this.buttonMoveStructureLeft.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.buttonMoveStructureLeft.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.TopLeft;
            this.buttonMoveStructureLeft.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("buttonMoveStructureLeft.ImageOptions.SvgImage")));
            this.buttonMoveStructureLeft.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.buttonMoveStructureLeft.Location = new System.Drawing.Point(6, 62);
            this.buttonMoveStructureLeft.Name = "buttonMoveStructureLeft";
            this.buttonMoveStructureLeft.Size = new System.Drawing.Size(21, 21);
            this.buttonMoveStructureLeft.TabIndex = 0;
            this.buttonMoveStructureLeft.ToolTip = "nach unten verschieben";
            // 
            // buttonMoveStructureDown
            // 
            this.buttonMoveStructureDown.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.buttonMoveStructureDown.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.TopLeft;
            this.buttonMoveStructureDown.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("buttonMoveStructureDown.ImageOptions.SvgImage")));
            this.buttonMoveStructureDown.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.buttonMoveStructureDown.Location = new System.Drawing.Point(6, 33);
            this.buttonMoveStructureDown.Name = "buttonMoveStructureDown";
            this.buttonMoveStructureDown.Size = new System.Drawing.Size(21, 21);
            this.buttonMoveStructureDown.TabIndex = 0;
            this.buttonMoveStructureDown.ToolTip = "nach unten verschieben";
            // 
            // buttonMoveStructureUp
            // 
            this.buttonMoveStructureUp.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.buttonMoveStructureUp.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.TopLeft;
            this.buttonMoveStructureUp.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("buttonMoveStructureUp.ImageOptions.SvgImage")));
            this.buttonMoveStructureUp.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.buttonMoveStructureUp.Location = new System.Drawing.Point(6, 4);
            this.buttonMoveStructureUp.Name = "buttonMoveStructureUp";
            this.buttonMoveStructureUp.Size = new System.Drawing.Size(21, 21);
            this.buttonMoveStructureUp.TabIndex = 0;
            this.buttonMoveStructureUp.ToolTip = "nach oben verschieben";
            // 
            // xtraTabControlOfferPositions
            // 
            this.xtraTabControlOfferPositions.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControlOfferPositions.Images = this.svgImageCollectionPositions;
            this.xtraTabControlOfferPositions.Location = new System.Drawing.Point(0, 0);
            this.xtraTabControlOfferPositions.Name = "xtraTabControlOfferPositions";
            this.xtraTabControlOfferPositions.SelectedTabPage = this.xtraTabPageProposalPosition;
            this.xtraTabControlOfferPositions.Size = new System.Drawing.Size(832, 334);
            this.xtraTabControlOfferPositions.TabIndex = 0;
            this.xtraTabControlOfferPositions.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPageProposalPosition,
            this.xtraTabPageProposalStructure,
            this.xtraTabPageProposalTextposition});
            // 
            // xtraTabPageProposalPosition
            // 
            this.xtraTabPageProposalPosition.AutoScroll = true;
            this.xtraTabPageProposalPosition.Controls.Add(this.xtraScrollableControl1);
            this.xtraTabPageProposalPosition.ImageOptions.ImageIndex = 1;
            this.xtraTabPageProposalPosition.Name = "xtraTabPageProposalPosition";
            this.xtraTabPageProposalPosition.Size = new System.Drawing.Size(830, 308);
            this.xtraTabPageProposalPosition.Text = "Position";
            // 
            // xtraScrollableControl1
            // 
            this.xtraScrollableControl1.AutoScrollMinSize = new System.Drawing.Size(0, 298);
            this.xtraScrollableControl1.Controls.Add(this.groupControl3);
            this.xtraScrollableControl1.Controls.Add(this.groupControlPositionArtikel);
            this.xtraScrollableControl1.Controls.Add(this.groupControlPositionText);
            this.xtraScrollableControl1.Controls.Add(this.groupControlPositionPreise);
            this.xtraScrollableControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraScrollableControl1.Location = new System.Drawing.Point(0, 0);
            this.xtraScrollableControl1.Name = "xtraScrollableControl1";
            this.xtraScrollableControl1.Size = new System.Drawing.Size(830, 308);
            this.xtraScrollableControl1.TabIndex = 10;
            // 
            // groupControl3
            // 
            this.groupControl3.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.groupControl3.Controls.Add(this.memoEditOfferPosArtikelBeschreibung);
            this.groupControl3.Location = new System.Drawing.Point(700, 3);
            this.groupControl3.MinimumSize = new System.Drawing.Size(100, 0);
            this.groupControl3.Name = "groupControl3";
            this.groupControl3.Size = new System.Drawing.Size(127, 300);
            this.groupControl3.TabIndex = 10;
            this.groupControl3.Text = "Artikel Beschreibung";
            // 
            // memoEditOfferPosArtikelBeschreibung
            // 
            this.memoEditOfferPosArtikelBeschreibung.Dock = System.Windows.Forms.DockStyle.Fill;
            this.memoEditOfferPosArtikelBeschreibung.IgnoreReadOnly = true;
            this.memoEditOfferPosArtikelBeschreibung.Location = new System.Drawing.Point(2, 23);
            this.memoEditOfferPosArtikelBeschreibung.Name = "memoEditOfferPosArtikelBeschreibung";
            this.memoEditOfferPosArtikelBeschreibung.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.memoEditOfferPosArtikelBeschreibung.Properties.ReadOnly = true;
            this.memoEditOfferPosArtikelBeschreibung.RaiseAnyChangeEvent = true;
            this.memoEditOfferPosArtikelBeschreibung.Size = new System.Drawing.Size(123, 275);
            this.memoEditOfferPosArtikelBeschreibung.TabIndex = 2;
            this.memoEditOfferPosArtikelBeschreibung.TabStop = false;
            this.memoEditOfferPosArtikelBeschreibung.Validation.Mandatory = false;
            this.memoEditOfferPosArtikelBeschreibung.Value = null;
            // 
            // groupControlPositionArtikel
            // 
            this.groupControlPositionArtikel.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 7F);
            this.groupControlPositionArtikel.AppearanceCaption.Options.UseFont = true;
            this.groupControlPositionArtikel.AppearanceCaption.Options.UseTextOptions = true;
            this.groupControlPositionArtikel.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.groupControlPositionArtikel.CaptionLocation = DevExpress.Utils.Locations.Left;
            this.groupControlPositionArtikel.Controls.Add(this.memoEditOfferPosDrucktext);
            this.groupControlPositionArtikel.Controls.Add(this.spinEditOfferPosArtikelBez);
            this.groupControlPositionArtikel.Controls.Add(this.label8);
            this.groupControlPositionArtikel.Controls.Add(this.label7);
            this.groupControlPositionArtikel.Controls.Add(this.labelOfferPosDrucktext);
            this.groupControlPositionArtikel.Controls.Add(this.spinEditOfferPosArtikelNr);
            this.groupControlPositionArtikel.Location = new System.Drawing.Point(4, 3);
            this.groupControlPositionArtikel.Name = "groupControlPositionArtikel";
            this.groupControlPositionArtikel.Size = new System.Drawing.Size(692, 84);
            this.groupControlPositionArtikel.TabIndex = 9;
            this.groupControlPositionArtikel.Text = "Artikel";
            // 
            // memoEditOfferPosDrucktext
            // 
            this.memoEditOfferPosDrucktext.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.memoEditOfferPosDrucktext.Location = new System.Drawing.Point(99, 31);
            this.memoEditOfferPosDrucktext.Name = "memoEditOfferPosDrucktext";
            this.memoEditOfferPosDrucktext.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(252)))), ((int)(((byte)(224)))));
            this.memoEditOfferPosDrucktext.Properties.Appearance.Options.UseBackColor = true;
            this.memoEditOfferPosDrucktext.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            this.memoEditOfferPosDrucktext.RaiseAnyChangeEvent = true;
            this.memoEditOfferPosDrucktext.Size = new System.Drawing.Size(588, 45);
            this.memoEditOfferPosDrucktext.TabIndex = 1;
            this.memoEditOfferPosDrucktext.Validation.Mandatory = true;
            this.memoEditOfferPosDrucktext.Value = null;
            // 
            // spinEditOfferPosArtikelBez
            // 
            this.spinEditOfferPosArtikelBez.BusinessLogic = null;
            this.spinEditOfferPosArtikelBez.DisplayLabel = null;
            this.spinEditOfferPosArtikelBez.DisplayLabelPattern = "";
            this.spinEditOfferPosArtikelBez.DisplayMember = "Kurzbezeichnung1";
            this.spinEditOfferPosArtikelBez.EditValue = "";
            this.spinEditOfferPosArtikelBez.Filter = null;
            this.spinEditOfferPosArtikelBez.IgnoreClearValue = false;
            this.spinEditOfferPosArtikelBez.Location = new System.Drawing.Point(330, 5);
            this.spinEditOfferPosArtikelBez.Name = "spinEditOfferPosArtikelBez";
            this.spinEditOfferPosArtikelBez.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            this.spinEditOfferPosArtikelBez.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEditOfferPosArtikelBez.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.spinEditOfferPosArtikelBez.Size = new System.Drawing.Size(357, 20);
            this.spinEditOfferPosArtikelBez.TabIndex = 0;
            this.spinEditOfferPosArtikelBez.Validation.Mandatory = false;
            this.spinEditOfferPosArtikelBez.Value = null;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.LinkedEditControl = null;
            this.label8.Location = new System.Drawing.Point(261, 8);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(67, 13);
            this.label8.TabIndex = 0;
            this.label8.Text = "Bezeichnung";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.LinkedEditControl = null;
            this.label7.Location = new System.Drawing.Point(30, 8);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(18, 13);
            this.label7.TabIndex = 0;
            this.label7.Text = "Nr";
            // 
            // labelOfferPosDrucktext
            // 
            this.labelOfferPosDrucktext.AutoSize = true;
            this.labelOfferPosDrucktext.LinkedEditControl = null;
            this.labelOfferPosDrucktext.Location = new System.Drawing.Point(30, 34);
            this.labelOfferPosDrucktext.Name = "labelOfferPosDrucktext";
            this.labelOfferPosDrucktext.Size = new System.Drawing.Size(54, 13);
            this.labelOfferPosDrucktext.TabIndex = 0;
            this.labelOfferPosDrucktext.Text = "Drucktext";
            // 
            // spinEditOfferPosArtikelNr
            // 
            this.spinEditOfferPosArtikelNr.BusinessLogic = null;
            this.spinEditOfferPosArtikelNr.DisplayLabel = null;
            this.spinEditOfferPosArtikelNr.DisplayLabelPattern = "";
            this.spinEditOfferPosArtikelNr.DisplayMember = "Nr";
            this.spinEditOfferPosArtikelNr.EditValue = "";
            this.spinEditOfferPosArtikelNr.Filter = null;
            this.spinEditOfferPosArtikelNr.IgnoreClearValue = false;
            this.spinEditOfferPosArtikelNr.Location = new System.Drawing.Point(99, 5);
            this.spinEditOfferPosArtikelNr.Name = "spinEditOfferPosArtikelNr";
            this.spinEditOfferPosArtikelNr.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(252)))), ((int)(((byte)(224)))));
            this.spinEditOfferPosArtikelNr.Properties.Appearance.Options.UseBackColor = true;
            this.spinEditOfferPosArtikelNr.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            this.spinEditOfferPosArtikelNr.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEditOfferPosArtikelNr.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.spinEditOfferPosArtikelNr.Size = new System.Drawing.Size(156, 20);
            this.spinEditOfferPosArtikelNr.TabIndex = 0;
            this.spinEditOfferPosArtikelNr.Validation.Mandatory = true;
            this.spinEditOfferPosArtikelNr.Value = null;
            // 
            // groupControlPositionText
            // 
            this.groupControlPositionText.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.groupControlPositionText.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 7F);
            this.groupControlPositionText.AppearanceCaption.Options.UseFont = true;
            this.groupControlPositionText.AppearanceCaption.Options.UseTextOptions = true;
            this.groupControlPositionText.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.groupControlPositionText.CaptionLocation = DevExpress.Utils.Locations.Left;
            this.groupControlPositionText.Controls.Add(this.spinEditOfferPosLieferwoche);
            this.groupControlPositionText.Controls.Add(this.labelOfferPosMwstSatzProzent);
            this.groupControlPositionText.Controls.Add(this.memoEditOfferPosText);
            this.groupControlPositionText.Controls.Add(this.gridLookUpEditOfferPosMwstSatz);
            this.groupControlPositionText.Controls.Add(this.labelOfferPosMwst);
            this.groupControlPositionText.Controls.Add(this.dateEditOfferPosLieferdatum);
            this.groupControlPositionText.Controls.Add(this.labelOfferPosDeliveryDate);
            this.groupControlPositionText.Controls.Add(this.labelOfferPosText);
            this.groupControlPositionText.Controls.Add(this.labelOfferPosDeliveryWeek);
            this.groupControlPositionText.Location = new System.Drawing.Point(4, 177);
            this.groupControlPositionText.MinimumSize = new System.Drawing.Size(0, 80);
            this.groupControlPositionText.Name = "groupControlPositionText";
            this.groupControlPositionText.Size = new System.Drawing.Size(692, 126);
            this.groupControlPositionText.TabIndex = 0;
            this.groupControlPositionText.Text = "Diverses";
            // 
            // spinEditOfferPosLieferwoche
            // 
            this.spinEditOfferPosLieferwoche.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.spinEditOfferPosLieferwoche.Location = new System.Drawing.Point(561, 5);
            this.spinEditOfferPosLieferwoche.Name = "spinEditOfferPosLieferwoche";
            this.spinEditOfferPosLieferwoche.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.spinEditOfferPosLieferwoche.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEditOfferPosLieferwoche.Properties.IsFloatValue = false;
            this.spinEditOfferPosLieferwoche.Properties.Mask.EditMask = "N00";
            this.spinEditOfferPosLieferwoche.Properties.MaxLength = 2;
            this.spinEditOfferPosLieferwoche.Properties.MaxValue = new decimal(new int[] {
            53,
            0,
            0,
            0});
            this.spinEditOfferPosLieferwoche.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.spinEditOfferPosLieferwoche.Size = new System.Drawing.Size(43, 20);
            this.spinEditOfferPosLieferwoche.TabIndex = 2;
            // 
            // labelOfferPosMwstSatzProzent
            // 
            this.labelOfferPosMwstSatzProzent.AutoSize = true;
            this.labelOfferPosMwstSatzProzent.LinkedEditControl = null;
            this.labelOfferPosMwstSatzProzent.Location = new System.Drawing.Point(210, 8);
            this.labelOfferPosMwstSatzProzent.Name = "labelOfferPosMwstSatzProzent";
            this.labelOfferPosMwstSatzProzent.Size = new System.Drawing.Size(0, 13);
            this.labelOfferPosMwstSatzProzent.TabIndex = 0;
            // 
            // memoEditOfferPosText
            // 
            this.memoEditOfferPosText.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.memoEditOfferPosText.Location = new System.Drawing.Point(99, 31);
            this.memoEditOfferPosText.Name = "memoEditOfferPosText";
            this.memoEditOfferPosText.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            this.memoEditOfferPosText.RaiseAnyChangeEvent = true;
            this.memoEditOfferPosText.Size = new System.Drawing.Size(589, 90);
            this.memoEditOfferPosText.TabIndex = 8;
            this.memoEditOfferPosText.Validation.Mandatory = false;
            this.memoEditOfferPosText.Value = null;
            // 
            // gridLookUpEditOfferPosMwstSatz
            // 
            this.gridLookUpEditOfferPosMwstSatz.DisplayFormat = "[Bezeichnung1] ";
            this.gridLookUpEditOfferPosMwstSatz.DisplayLabel = this.labelOfferPosMwstSatzProzent;
            this.gridLookUpEditOfferPosMwstSatz.DisplayLabelFormat = "[Satz] %";
            this.gridLookUpEditOfferPosMwstSatz.Filter = null;
            this.gridLookUpEditOfferPosMwstSatz.InactiveProperty = "Inactive";
            this.gridLookUpEditOfferPosMwstSatz.Location = new System.Drawing.Point(99, 5);
            this.gridLookUpEditOfferPosMwstSatz.Name = "gridLookUpEditOfferPosMwstSatz";
            this.gridLookUpEditOfferPosMwstSatz.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(252)))), ((int)(((byte)(224)))));
            this.gridLookUpEditOfferPosMwstSatz.Properties.Appearance.Options.UseBackColor = true;
        }
    }
}
