namespace TelviTo.WinForms.OrderMgmt.EditViews.Offer
{
    partial class OfferEditView
    {
        /// <summary>
        /// Erforderliche Methode für die Designerunterstützung.
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        void InitializeComponentPositionDetailTabs()
        { 
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(OfferEditView));
            DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem1 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem1 = new DevExpress.Utils.ToolTipItem();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions1 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SuperToolTip superToolTip2 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem2 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem2 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip3 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem3 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem3 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip4 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem4 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem4 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip5 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem5 = new DevExpress.Utils.ToolTipTitleItem();
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.gridLookUpEditOfferPosMwstSatz.Properties)).BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            ((DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit)(this.gridLookUpEditOfferPosMwstSatz.Properties)).Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            ((DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEditBase)(this.gridLookUpEditOfferPosMwstSatz.Properties)).PopupView = this.gridLookUpEditMwstSatzView;
            this.gridLookUpEditOfferPosMwstSatz.Repository = null;
            this.gridLookUpEditOfferPosMwstSatz.Size = new System.Drawing.Size(106, 20);
            this.gridLookUpEditOfferPosMwstSatz.TabIndex = 1;
            this.gridLookUpEditOfferPosMwstSatz.Validation.Mandatory = true;
            this.gridLookUpEditOfferPosMwstSatz.Value = null;
            // 
            // gridLookUpEditMwstSatzView
            // 
            this.gridLookUpEditMwstSatzView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colBezeichnung,
            this.colSatz,
            this.colGueltigAb,
            this.colGruppenBezeichnung});
            this.gridLookUpEditMwstSatzView.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridLookUpEditMwstSatzView.GroupCount = 1;
            this.gridLookUpEditMwstSatzView.Name = "gridLookUpEditMwstSatzView";
            this.gridLookUpEditMwstSatzView.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridLookUpEditMwstSatzView.OptionsView.ShowGroupPanel = false;
            this.gridLookUpEditMwstSatzView.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] { new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colGruppenBezeichnung, DevExpress.Data.ColumnSortOrder.Ascending) });
            // 
            // colBezeichnung
            // 
            this.colBezeichnung.Caption = "Bezeichnung";
            this.colBezeichnung.CustomizationCaption = "Bezeichnung";
            this.colBezeichnung.FieldName = "Bezeichnung1";
            this.colBezeichnung.Name = "colBezeichnung";
            this.colBezeichnung.Visible = true;
            this.colBezeichnung.VisibleIndex = 0;
            // 
            // colSatz
            // 
            this.colSatz.Caption = "Satz";
            this.colSatz.CustomizationCaption = "Satz";
            this.colSatz.DisplayFormat.FormatString = "0.00";
            this.colSatz.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colSatz.FieldName = "Satz";
            this.colSatz.Name = "colSatz";
            this.colSatz.Visible = true;
            this.colSatz.VisibleIndex = 1;
            // 
            // colGueltigAb
            // 
            this.colGueltigAb.Caption = "GueltigAb";
            this.colGueltigAb.CustomizationCaption = "GueltigAb";
            this.colGueltigAb.FieldName = "GueltigAb";
            this.colGueltigAb.Name = "colGueltigAb";
            this.colGueltigAb.Visible = true;
            this.colGueltigAb.VisibleIndex = 2;
            // 
            // colGruppenBezeichnung
            // 
            this.colGruppenBezeichnung.Caption = "Mwst-Gruppe";
            this.colGruppenBezeichnung.CustomizationCaption = "Mwst-Gruppe";
            this.colGruppenBezeichnung.FieldName = "MwstGruppe.Bezeichnung1";
            this.colGruppenBezeichnung.Name = "colGruppenBezeichnung";
            this.colGruppenBezeichnung.Visible = true;
            this.colGruppenBezeichnung.VisibleIndex = 3;
            // 
            // labelOfferPosMwst
            // 
            this.labelOfferPosMwst.AutoSize = true;
            this.labelOfferPosMwst.LinkedEditControl = null;
            this.labelOfferPosMwst.Location = new System.Drawing.Point(30, 8);
            this.labelOfferPosMwst.Name = "labelOfferPosMwst";
            this.labelOfferPosMwst.Size = new System.Drawing.Size(32, 13);
            this.labelOfferPosMwst.TabIndex = 0;
            this.labelOfferPosMwst.Text = "Mwst";
            // 
            // dateEditOfferPosLieferdatum
            // 
            this.dateEditOfferPosLieferdatum.EditValue = null;
            this.dateEditOfferPosLieferdatum.Location = new System.Drawing.Point(330, 5);
            this.dateEditOfferPosLieferdatum.Name = "dateEditOfferPosLieferdatum";
            ((DevExpress.XtraEditors.Repository.RepositoryItemTextEdit)(this.dateEditOfferPosLieferdatum.Properties)).AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.dateEditOfferPosLieferdatum.Properties)).BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            ((DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit)(this.dateEditOfferPosLieferdatum.Properties)).Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            ((DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit)(this.dateEditOfferPosLieferdatum.Properties.CalendarTimeProperties)).Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dateEditOfferPosLieferdatum.Properties.ShowWeekNumbers = true;
            this.dateEditOfferPosLieferdatum.Size = new System.Drawing.Size(106, 20);
            this.dateEditOfferPosLieferdatum.TabIndex = 2;
            this.dateEditOfferPosLieferdatum.Validation.Mandatory = false;
            this.dateEditOfferPosLieferdatum.Value = null;
            // 
            // labelOfferPosDeliveryDate
            // 
            this.labelOfferPosDeliveryDate.AutoSize = true;
            this.labelOfferPosDeliveryDate.LinkedEditControl = null;
            this.labelOfferPosDeliveryDate.Location = new System.Drawing.Point(252, 8);
            this.labelOfferPosDeliveryDate.Name = "labelOfferPosDeliveryDate";
            this.labelOfferPosDeliveryDate.Size = new System.Drawing.Size(64, 13);
            this.labelOfferPosDeliveryDate.TabIndex = 0;
            this.labelOfferPosDeliveryDate.Text = "Lieferdatum";
            // 
            // labelOfferPosText
            // 
            this.labelOfferPosText.AutoEllipsis = true;
            this.labelOfferPosText.LinkedEditControl = null;
            this.labelOfferPosText.Location = new System.Drawing.Point(30, 33);
            this.labelOfferPosText.Name = "labelOfferPosText";
            this.labelOfferPosText.Size = new System.Drawing.Size(70, 24);
            this.labelOfferPosText.TabIndex = 0;
            this.labelOfferPosText.Text = "Positionstext";
            // 
            // labelOfferPosDeliveryWeek
            // 
            this.labelOfferPosDeliveryWeek.AutoSize = true;
            this.labelOfferPosDeliveryWeek.LinkedEditControl = null;
            this.labelOfferPosDeliveryWeek.Location = new System.Drawing.Point(490, 8);
            this.labelOfferPosDeliveryWeek.Name = "labelOfferPosDeliveryWeek";
            this.labelOfferPosDeliveryWeek.Size = new System.Drawing.Size(65, 13);
            this.labelOfferPosDeliveryWeek.TabIndex = 0;
            this.labelOfferPosDeliveryWeek.Text = "Lieferwoche";
            // 
            // groupControlPositionPreise
            // 
            this.groupControlPositionPreise.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 7F);
            this.groupControlPositionPreise.AppearanceCaption.Options.UseFont = true;
            this.groupControlPositionPreise.AppearanceCaption.Options.UseTextOptions = true;
            this.groupControlPositionPreise.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.groupControlPositionPreise.CaptionLocation = DevExpress.Utils.Locations.Left;
            this.groupControlPositionPreise.Controls.Add(this.checkEditOfferPosDokumentenRabattAktiv);
            this.groupControlPositionPreise.Controls.Add(this.textEditOfferPosMenge);
            this.groupControlPositionPreise.Controls.Add(this.labelOfferPosQuantity);
            this.groupControlPositionPreise.Controls.Add(this.textEditOfferPosTotal);
            this.groupControlPositionPreise.Controls.Add(this.textEditOfferPosRabatt);
            this.groupControlPositionPreise.Controls.Add(this.labelOfferPosUnitText);
            this.groupControlPositionPreise.Controls.Add(this.textEditOfferPosBetrag);
            this.groupControlPositionPreise.Controls.Add(this.textEditOfferPosTotalDeckungsbeitrag);
            this.groupControlPositionPreise.Controls.Add(this.textEditOfferPosDeckungsbeitragProEht);
            this.groupControlPositionPreise.Controls.Add(this.textEditOfferPosEinstandspreis);
            this.groupControlPositionPreise.Controls.Add(this.label14);
            this.groupControlPositionPreise.Controls.Add(this.textEditOfferPosVerkaufspreis);
            this.groupControlPositionPreise.Controls.Add(this.label13);
            this.groupControlPositionPreise.Controls.Add(this.label9);
            this.groupControlPositionPreise.Controls.Add(this.labelOfferPosDiscountAmount);
            this.groupControlPositionPreise.Controls.Add(this.labelOfferPosPrice);
            this.groupControlPositionPreise.Controls.Add(this.labelOfferPosTotal);
            this.groupControlPositionPreise.Controls.Add(this.labelOfferPosDiscountPercent);
            this.groupControlPositionPreise.Controls.Add(this.labelControl5);
            this.groupControlPositionPreise.Location = new System.Drawing.Point(4, 89);
            this.groupControlPositionPreise.Name = "groupControlPositionPreise";
            this.groupControlPositionPreise.Size = new System.Drawing.Size(692, 85);
            this.groupControlPositionPreise.TabIndex = 0;
            this.groupControlPositionPreise.Text = "Preise";
            // 
            // checkEditOfferPosDokumentenRabattAktiv
            // 
            this.checkEditOfferPosDokumentenRabattAktiv.Location = new System.Drawing.Point(97, 59);
            this.checkEditOfferPosDokumentenRabattAktiv.MenuManager = this.ribbon;
            this.checkEditOfferPosDokumentenRabattAktiv.Name = "checkEditOfferPosDokumentenRabattAktiv";
            ((DevExpress.XtraEditors.Repository.BaseRepositoryItemCheckEdit)(this.checkEditOfferPosDokumentenRabattAktiv.Properties)).Caption = "Dok.-Rabatt";
            this.checkEditOfferPosDokumentenRabattAktiv.Size = new System.Drawing.Size(89, 18);
            toolTipTitleItem1.Text = "Dokumenten Rabatt aktiv";
            toolTipItem1.LeftIndent = 6;
            toolTipItem1.Text = "Position bei der Berechnung des Dokumenten-Rabattes berücksichtigen.";
            superToolTip1.Items.Add(toolTipTitleItem1);
            superToolTip1.Items.Add(toolTipItem1);
            this.checkEditOfferPosDokumentenRabattAktiv.SuperTip = superToolTip1;
            this.checkEditOfferPosDokumentenRabattAktiv.TabIndex = 9;
            this.checkEditOfferPosDokumentenRabattAktiv.Validation.Mandatory = false;
            this.checkEditOfferPosDokumentenRabattAktiv.Value = false;
            // 
            // textEditOfferPosMenge
            // 
            this.textEditOfferPosMenge.FireRequestSelection = true;
            this.textEditOfferPosMenge.Location = new System.Drawing.Point(99, 5);
            this.textEditOfferPosMenge.Name = "textEditOfferPosMenge";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.textEditOfferPosMenge.Properties)).Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(252)))), ((int)(((byte)(224)))));
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.textEditOfferPosMenge.Properties)).Appearance.Options.UseBackColor = true;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.textEditOfferPosMenge.Properties)).Appearance.Options.UseTextOptions = true;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.textEditOfferPosMenge.Properties)).Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.textEditOfferPosMenge.Properties)).BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            ((DevExpress.XtraEditors.Repository.RepositoryItemTextEdit)(this.textEditOfferPosMenge.Properties)).Mask.EditMask = "f4";
            ((DevExpress.XtraEditors.Repository.RepositoryItemTextEdit)(this.textEditOfferPosMenge.Properties)).Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            ((DevExpress.XtraEditors.Repository.RepositoryItemTextEdit)(this.textEditOfferPosMenge.Properties)).Mask.UseMaskAsDisplayFormat = true;
            this.textEditOfferPosMenge.Size = new System.Drawing.Size(106, 20);
            this.textEditOfferPosMenge.StyleMode = Lorsanix.Framework.UI.WinForms.Controls.StyleMode.Default;
            this.textEditOfferPosMenge.TabIndex = 5;
            this.textEditOfferPosMenge.Validation.Mandatory = true;
            this.textEditOfferPosMenge.Value = null;
            // 
            // labelOfferPosQuantity
            // 
            this.labelOfferPosQuantity.AutoSize = true;
            this.labelOfferPosQuantity.LinkedEditControl = null;
            this.labelOfferPosQuantity.Location = new System.Drawing.Point(30, 8);
            this.labelOfferPosQuantity.Name = "labelOfferPosQuantity";
            this.labelOfferPosQuantity.Size = new System.Drawing.Size(39, 13);
            this.labelOfferPosQuantity.TabIndex = 0;
            this.labelOfferPosQuantity.Text = "Menge";
            // 
            // textEditOfferPosTotal
            // 
            this.textEditOfferPosTotal.AllowNegativeValues = true;
            this.textEditOfferPosTotal.FireRequestSelection = true;
            this.textEditOfferPosTotal.Location = new System.Drawing.Point(562, 31);
            this.textEditOfferPosTotal.Name = "textEditOfferPosTotal";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.textEditOfferPosTotal.Properties)).Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(252)))), ((int)(((byte)(224)))));
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.textEditOfferPosTotal.Properties)).Appearance.Options.UseBackColor = true;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.textEditOfferPosTotal.Properties)).Appearance.Options.UseTextOptions = true;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.textEditOfferPosTotal.Properties)).Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.textEditOfferPosTotal.Properties)).BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.textEditOfferPosTotal.Properties)).DisplayFormat.FormatString = "#,##0.00";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.textEditOfferPosTotal.Properties)).DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            ((DevExpress.XtraEditors.Repository.RepositoryItemTextEdit)(this.textEditOfferPosTotal.Properties)).Mask.EditMask = "n2";
            ((DevExpress.XtraEditors.Repository.RepositoryItemTextEdit)(this.textEditOfferPosTotal.Properties)).ValidateOnEnterKey = true;
            this.textEditOfferPosTotal.Size = new System.Drawing.Size(124, 20);
            this.textEditOfferPosTotal.StyleMode = Lorsanix.Framework.UI.WinForms.Controls.StyleMode.Default;
            this.textEditOfferPosTotal.TabIndex = 7;
            this.textEditOfferPosTotal.Validation.Mandatory = true;
            this.textEditOfferPosTotal.Value = null;
            // 
            // textEditOfferPosRabatt
            // 
            this.textEditOfferPosRabatt.FireRequestSelection = true;
            this.textEditOfferPosRabatt.Location = new System.Drawing.Point(99, 31);
            this.textEditOfferPosRabatt.Name = "textEditOfferPosRabatt";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.textEditOfferPosRabatt.Properties)).BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.textEditOfferPosRabatt.Properties)).DisplayFormat.FormatString = "#,##0.00##";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.textEditOfferPosRabatt.Properties)).DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            ((DevExpress.XtraEditors.Repository.RepositoryItemTextEdit)(this.textEditOfferPosRabatt.Properties)).Mask.EditMask = "n4";
            ((DevExpress.XtraEditors.Repository.RepositoryItemTextEdit)(this.textEditOfferPosRabatt.Properties)).Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.textEditOfferPosRabatt.Size = new System.Drawing.Size(106, 20);
            this.textEditOfferPosRabatt.StyleMode = Lorsanix.Framework.UI.WinForms.Controls.StyleMode.Default;
            this.textEditOfferPosRabatt.TabIndex = 7;
            this.textEditOfferPosRabatt.Validation.Mandatory = false;
            this.textEditOfferPosRabatt.Value = null;
            // 
            // labelOfferPosUnitText
            // 
            this.labelOfferPosUnitText.AutoSize = true;
            this.labelOfferPosUnitText.LinkedEditControl = null;
            this.labelOfferPosUnitText.Location = new System.Drawing.Point(210, 8);
            this.labelOfferPosUnitText.Name = "labelOfferPosUnitText";
            this.labelOfferPosUnitText.Size = new System.Drawing.Size(31, 13);
            this.labelOfferPosUnitText.TabIndex = 0;
            this.labelOfferPosUnitText.Text = "[Eht]";
            // 
            // textEditOfferPosBetrag
            // 
            this.textEditOfferPosBetrag.AllowNegativeValues = true;
            this.textEditOfferPosBetrag.FireRequestSelection = true;
            this.textEditOfferPosBetrag.IgnoreReadOnly = true;
            this.textEditOfferPosBetrag.Location = new System.Drawing.Point(562, 7);
            this.textEditOfferPosBetrag.Name = "textEditOfferPosBetrag";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.textEditOfferPosBetrag.Properties)).AllowFocused = false;
            ((DevExpress.XtraEditors.Repository.RepositoryItemTextEdit)(this.textEditOfferPosBetrag.Properties)).AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.textEditOfferPosBetrag.Properties)).BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.textEditOfferPosBetrag.Properties)).DisplayFormat.FormatString = "#,##0.00##";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.textEditOfferPosBetrag.Properties)).DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            ((DevExpress.XtraEditors.Repository.RepositoryItemTextEdit)(this.textEditOfferPosBetrag.Properties)).Mask.EditMask = "n4";
            ((DevExpress.XtraEditors.Repository.RepositoryItemTextEdit)(this.textEditOfferPosBetrag.Properties)).Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.textEditOfferPosBetrag.Properties)).ReadOnly = true;
            this.textEditOfferPosBetrag.Size = new System.Drawing.Size(124, 18);
            this.textEditOfferPosBetrag.StyleMode = Lorsanix.Framework.UI.WinForms.Controls.StyleMode.Default;
            this.textEditOfferPosBetrag.TabIndex = 7;
            this.textEditOfferPosBetrag.TabStop = false;
            this.textEditOfferPosBetrag.Validation.Mandatory = false;
            this.textEditOfferPosBetrag.Value = null;
            // 
            // textEditOfferPosTotalDeckungsbeitrag
            // 
            this.textEditOfferPosTotalDeckungsbeitrag.AllowNegativeValues = true;
            this.textEditOfferPosTotalDeckungsbeitrag.FireRequestSelection = true;
            this.textEditOfferPosTotalDeckungsbeitrag.IgnoreReadOnly = true;
            this.textEditOfferPosTotalDeckungsbeitrag.Location = new System.Drawing.Point(562, 60);
            this.textEditOfferPosTotalDeckungsbeitrag.Name = "textEditOfferPosTotalDeckungsbeitrag";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.textEditOfferPosTotalDeckungsbeitrag.Properties)).AllowFocused = false;
            ((DevExpress.XtraEditors.Repository.RepositoryItemTextEdit)(this.textEditOfferPosTotalDeckungsbeitrag.Properties)).AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.textEditOfferPosTotalDeckungsbeitrag.Properties)).BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.textEditOfferPosTotalDeckungsbeitrag.Properties)).DisplayFormat.FormatString = "#,##0.00##";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.textEditOfferPosTotalDeckungsbeitrag.Properties)).DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            ((DevExpress.XtraEditors.Repository.RepositoryItemTextEdit)(this.textEditOfferPosTotalDeckungsbeitrag.Properties)).Mask.EditMask = "n4";
            ((DevExpress.XtraEditors.Repository.RepositoryItemTextEdit)(this.textEditOfferPosTotalDeckungsbeitrag.Properties)).Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.textEditOfferPosTotalDeckungsbeitrag.Properties)).ReadOnly = true;
            this.textEditOfferPosTotalDeckungsbeitrag.Size = new System.Drawing.Size(124, 18);
            this.textEditOfferPosTotalDeckungsbeitrag.StyleMode = Lorsanix.Framework.UI.WinForms.Controls.StyleMode.Default;
            this.textEditOfferPosTotalDeckungsbeitrag.TabIndex = 7;
            this.textEditOfferPosTotalDeckungsbeitrag.TabStop = false;
            this.textEditOfferPosTotalDeckungsbeitrag.Validation.Mandatory = false;
            this.textEditOfferPosTotalDeckungsbeitrag.Value = null;
            // 
            // textEditOfferPosDeckungsbeitragProEht
            // 
            this.textEditOfferPosDeckungsbeitragProEht.AllowNegativeValues = true;
            this.textEditOfferPosDeckungsbeitragProEht.FireRequestSelection = true;
            this.textEditOfferPosDeckungsbeitragProEht.IgnoreReadOnly = true;
            this.textEditOfferPosDeckungsbeitragProEht.Location = new System.Drawing.Point(330, 60);
            this.textEditOfferPosDeckungsbeitragProEht.Name = "textEditOfferPosDeckungsbeitragProEht";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.textEditOfferPosDeckungsbeitragProEht.Properties)).AllowFocused = false;
            ((DevExpress.XtraEditors.Repository.RepositoryItemTextEdit)(this.textEditOfferPosDeckungsbeitragProEht.Properties)).AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.textEditOfferPosDeckungsbeitragProEht.Properties)).BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.textEditOfferPosDeckungsbeitragProEht.Properties)).DisplayFormat.FormatString = "#,##0.00##";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.textEditOfferPosDeckungsbeitragProEht.Properties)).DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            ((DevExpress.XtraEditors.Repository.RepositoryItemTextEdit)(this.textEditOfferPosDeckungsbeitragProEht.Properties)).Mask.EditMask = "n4";
            ((DevExpress.XtraEditors.Repository.RepositoryItemTextEdit)(this.textEditOfferPosDeckungsbeitragProEht.Properties)).Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.textEditOfferPosDeckungsbeitragProEht.Properties)).ReadOnly = true;
            this.textEditOfferPosDeckungsbeitragProEht.Size = new System.Drawing.Size(106, 18);
            this.textEditOfferPosDeckungsbeitragProEht.StyleMode = Lorsanix.Framework.UI.WinForms.Controls.StyleMode.Default;
            this.textEditOfferPosDeckungsbeitragProEht.TabIndex = 7;
            this.textEditOfferPosDeckungsbeitragProEht.TabStop = false;
            this.textEditOfferPosDeckungsbeitragProEht.Validation.Mandatory = false;
            this.textEditOfferPosDeckungsbeitragProEht.Value = null;
            // 
            // textEditOfferPosEinstandspreis
            // 
            this.textEditOfferPosEinstandspreis.AllowNegativeValues = true;
            this.textEditOfferPosEinstandspreis.FireRequestSelection = true;
            this.textEditOfferPosEinstandspreis.Location = new System.Drawing.Point(330, 31);
            this.textEditOfferPosEinstandspreis.Name = "textEditOfferPosEinstandspreis";
            ((DevExpress.XtraEditors.Repository.RepositoryItemTextEdit)(this.textEditOfferPosEinstandspreis.Properties)).AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.textEditOfferPosEinstandspreis.Properties)).BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.textEditOfferPosEinstandspreis.Properties)).DisplayFormat.FormatString = "#,##0.00##";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.textEditOfferPosEinstandspreis.Properties)).DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            ((DevExpress.XtraEditors.Repository.RepositoryItemTextEdit)(this.textEditOfferPosEinstandspreis.Properties)).Mask.EditMask = "n4";
            ((DevExpress.XtraEditors.Repository.RepositoryItemTextEdit)(this.textEditOfferPosEinstandspreis.Properties)).Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.textEditOfferPosEinstandspreis.Size = new System.Drawing.Size(106, 20);
            this.textEditOfferPosEinstandspreis.StyleMode = Lorsanix.Framework.UI.WinForms.Controls.StyleMode.Default;
            this.textEditOfferPosEinstandspreis.TabIndex = 7;
            this.textEditOfferPosEinstandspreis.Validation.Mandatory = false;
            this.textEditOfferPosEinstandspreis.Value = null;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.LinkedEditControl = null;
            this.label14.Location = new System.Drawing.Point(442, 62);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(114, 13);
            this.label14.TabIndex = 0;
            this.label14.Text = "Total Deckungsbeitrag";
            // 
            // textEditOfferPosVerkaufspreis
            // 
            this.textEditOfferPosVerkaufspreis.AllowNegativeValues = true;
            this.textEditOfferPosVerkaufspreis.FireRequestSelection = true;
            this.textEditOfferPosVerkaufspreis.Location = new System.Drawing.Point(330, 5);
            this.textEditOfferPosVerkaufspreis.Name = "textEditOfferPosVerkaufspreis";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.textEditOfferPosVerkaufspreis.Properties)).Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(252)))), ((int)(((byte)(224)))));
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.textEditOfferPosVerkaufspreis.Properties)).Appearance.Options.UseBackColor = true;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.textEditOfferPosVerkaufspreis.Properties)).Appearance.Options.UseTextOptions = true;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.textEditOfferPosVerkaufspreis.Properties)).Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.textEditOfferPosVerkaufspreis.Properties)).BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            editorButtonImageOptions1.EnableTransparency = false;
            toolTipTitleItem2.Text = "Preis aktualisieren";
            toolTipItem2.LeftIndent = 6;
            toolTipItem2.Text = "Übernimmt den aktuellen Preis des Artikels.";
            superToolTip2.Items.Add(toolTipTitleItem2);
            superToolTip2.Items.Add(toolTipItem2);
            ((DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit)(this.textEditOfferPosVerkaufspreis.Properties)).Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "Aktuellen Preis übernehmen", -1, true, true, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", "__PREIS__", superToolTip2, DevExpress.Utils.ToolTipAnchor.Default)});
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.textEditOfferPosVerkaufspreis.Properties)).DisplayFormat.FormatString = "#,##0.00##";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.textEditOfferPosVerkaufspreis.Properties)).DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            ((DevExpress.XtraEditors.Repository.RepositoryItemTextEdit)(this.textEditOfferPosVerkaufspreis.Properties)).Mask.EditMask = "n4";
            ((DevExpress.XtraEditors.Repository.RepositoryItemTextEdit)(this.textEditOfferPosVerkaufspreis.Properties)).Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.textEditOfferPosVerkaufspreis.Size = new System.Drawing.Size(106, 22);
            this.textEditOfferPosVerkaufspreis.StyleMode = Lorsanix.Framework.UI.WinForms.Controls.StyleMode.Default;
            this.textEditOfferPosVerkaufspreis.TabIndex = 7;
            this.textEditOfferPosVerkaufspreis.Validation.Mandatory = true;
            this.textEditOfferPosVerkaufspreis.Value = null;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.LinkedEditControl = null;
            this.label13.Location = new System.Drawing.Point(213, 63);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(111, 13);
            this.label13.TabIndex = 0;
            this.label13.Text = "Deckungsbeitrag/Eht.";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.LinkedEditControl = null;
            this.label9.Location = new System.Drawing.Point(248, 34);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(76, 13);
            this.label9.TabIndex = 0;
            this.label9.Text = "Einstandspreis";
            // 
            // labelOfferPosDiscountAmount
            // 
            this.labelOfferPosDiscountAmount.AutoSize = true;
            this.labelOfferPosDiscountAmount.LinkedEditControl = null;
            this.labelOfferPosDiscountAmount.Location = new System.Drawing.Point(517, 9);
            this.labelOfferPosDiscountAmount.Name = "labelOfferPosDiscountAmount";
            this.labelOfferPosDiscountAmount.Size = new System.Drawing.Size(39, 13);
            this.labelOfferPosDiscountAmount.TabIndex = 0;
            this.labelOfferPosDiscountAmount.Text = "Betrag";
            // 
            // labelOfferPosPrice
            // 
            this.labelOfferPosPrice.AutoSize = true;
            this.labelOfferPosPrice.LinkedEditControl = null;
            this.labelOfferPosPrice.Location = new System.Drawing.Point(252, 8);
            this.labelOfferPosPrice.Name = "labelOfferPosPrice";
            this.labelOfferPosPrice.Size = new System.Drawing.Size(72, 13);
            this.labelOfferPosPrice.TabIndex = 0;
            this.labelOfferPosPrice.Text = "Verkaufspreis";
            // 
            // labelOfferPosTotal
            // 
            this.labelOfferPosTotal.AutoSize = true;
            this.labelOfferPosTotal.LinkedEditControl = null;
            this.labelOfferPosTotal.Location = new System.Drawing.Point(525, 34);
            this.labelOfferPosTotal.Name = "labelOfferPosTotal";
            this.labelOfferPosTotal.Size = new System.Drawing.Size(31, 13);
            this.labelOfferPosTotal.TabIndex = 0;
            this.labelOfferPosTotal.Text = "Total";
            // 
            // labelOfferPosDiscountPercent
            // 
            this.labelOfferPosDiscountPercent.AutoSize = true;
            this.labelOfferPosDiscountPercent.LinkedEditControl = null;
            this.labelOfferPosDiscountPercent.Location = new System.Drawing.Point(30, 34);
            this.labelOfferPosDiscountPercent.Name = "labelOfferPosDiscountPercent";
            this.labelOfferPosDiscountPercent.Size = new System.Drawing.Size(54, 13);
            this.labelOfferPosDiscountPercent.TabIndex = 0;
            this.labelOfferPosDiscountPercent.Text = "Rabatt %";
            // 
            // labelControl5
            // 
            this.labelControl5.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl5.LineVisible = true;
            this.labelControl5.Location = new System.Drawing.Point(197, 49);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(489, 10);
            this.labelControl5.TabIndex = 10;
            // 
            // xtraTabPageProposalStructure
            // 
            this.xtraTabPageProposalStructure.AutoScroll = true;
            this.xtraTabPageProposalStructure.Controls.Add(this.memoEditOfferStructSchlusstext);
            this.xtraTabPageProposalStructure.Controls.Add(this.memoEditOfferStructAnfangstext);
            this.xtraTabPageProposalStructure.Controls.Add(this.memoEditOfferStructTitel);
            this.xtraTabPageProposalStructure.Controls.Add(this.checkEditSeitenUmbruch);
            this.xtraTabPageProposalStructure.Controls.Add(this.checkEditOfferStructVariante);
            this.xtraTabPageProposalStructure.Controls.Add(this.checkEditOfferStructTotalisiert);
            this.xtraTabPageProposalStructure.Controls.Add(this.labelOfferStructTextEnding);
            this.xtraTabPageProposalStructure.Controls.Add(this.labelOfferStructTextBeginning);
            this.xtraTabPageProposalStructure.Controls.Add(this.labelOfferStructTitle);
            this.xtraTabPageProposalStructure.ImageOptions.ImageIndex = 0;
            this.xtraTabPageProposalStructure.Name = "xtraTabPageProposalStructure";
            this.xtraTabPageProposalStructure.Size = new System.Drawing.Size(830, 308);
            this.xtraTabPageProposalStructure.Text = "Struktur";
            // 
            // memoEditOfferStructSchlusstext
            // 
            this.memoEditOfferStructSchlusstext.Location = new System.Drawing.Point(93, 139);
            this.memoEditOfferStructSchlusstext.Name = "memoEditOfferStructSchlusstext";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.memoEditOfferStructSchlusstext.Properties)).BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            this.memoEditOfferStructSchlusstext.RaiseAnyChangeEvent = true;
            this.memoEditOfferStructSchlusstext.Size = new System.Drawing.Size(681, 56);
            this.memoEditOfferStructSchlusstext.TabIndex = 2;
            this.memoEditOfferStructSchlusstext.Validation.Mandatory = false;
            this.memoEditOfferStructSchlusstext.Value = null;
            // 
            // memoEditOfferStructAnfangstext
            // 
            this.memoEditOfferStructAnfangstext.Location = new System.Drawing.Point(93, 75);
            this.memoEditOfferStructAnfangstext.Name = "memoEditOfferStructAnfangstext";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.memoEditOfferStructAnfangstext.Properties)).BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            this.memoEditOfferStructAnfangstext.RaiseAnyChangeEvent = true;
            this.memoEditOfferStructAnfangstext.Size = new System.Drawing.Size(681, 56);
            this.memoEditOfferStructAnfangstext.TabIndex = 2;
            this.memoEditOfferStructAnfangstext.Validation.Mandatory = false;
            this.memoEditOfferStructAnfangstext.Value = null;
            // 
            // memoEditOfferStructTitel
            // 
            this.memoEditOfferStructTitel.Location = new System.Drawing.Point(93, 13);
            this.memoEditOfferStructTitel.Name = "memoEditOfferStructTitel";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.memoEditOfferStructTitel.Properties)).Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(252)))), ((int)(((byte)(224)))));
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.memoEditOfferStructTitel.Properties)).Appearance.Options.UseBackColor = true;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.memoEditOfferStructTitel.Properties)).BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            this.memoEditOfferStructTitel.RaiseAnyChangeEvent = true;
            this.memoEditOfferStructTitel.Size = new System.Drawing.Size(681, 56);
            this.memoEditOfferStructTitel.TabIndex = 2;
            this.memoEditOfferStructTitel.Validation.Mandatory = true;
            this.memoEditOfferStructTitel.Value = null;
            // 
            // checkEditSeitenUmbruch
            // 
            this.checkEditSeitenUmbruch.Location = new System.Drawing.Point(138, 201);
            this.checkEditSeitenUmbruch.Name = "checkEditSeitenUmbruch";
            ((DevExpress.XtraEditors.Repository.BaseRepositoryItemCheckEdit)(this.checkEditSeitenUmbruch.Properties)).Caption = "Seitenumbruch";
            ((DevExpress.XtraEditors.Repository.BaseRepositoryItemCheckEdit)(this.checkEditSeitenUmbruch.Properties)).GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.checkEditSeitenUmbruch.Size = new System.Drawing.Size(103, 18);
            this.checkEditSeitenUmbruch.TabIndex = 1;
            this.checkEditSeitenUmbruch.Validation.Mandatory = false;
            this.checkEditSeitenUmbruch.Value = false;
            // 
            // checkEditOfferStructVariante
            // 
            this.checkEditOfferStructVariante.Location = new System.Drawing.Point(6, 226);
            this.checkEditOfferStructVariante.Name = "checkEditOfferStructVariante";
            ((DevExpress.XtraEditors.Repository.BaseRepositoryItemCheckEdit)(this.checkEditOfferStructVariante.Properties)).Caption = "Variante";
            ((DevExpress.XtraEditors.Repository.BaseRepositoryItemCheckEdit)(this.checkEditOfferStructVariante.Properties)).GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.checkEditOfferStructVariante.Size = new System.Drawing.Size(103, 18);
            this.checkEditOfferStructVariante.TabIndex = 1;
            this.checkEditOfferStructVariante.Validation.Mandatory = false;
            this.checkEditOfferStructVariante.Value = false;
            // 
            // checkEditOfferStructTotalisiert
            // 
            this.checkEditOfferStructTotalisiert.Location = new System.Drawing.Point(6, 201);
            this.checkEditOfferStructTotalisiert.Name = "checkEditOfferStructTotalisiert";
            ((DevExpress.XtraEditors.Repository.BaseRepositoryItemCheckEdit)(this.checkEditOfferStructTotalisiert.Properties)).Caption = "Totalisiert";
            ((DevExpress.XtraEditors.Repository.BaseRepositoryItemCheckEdit)(this.checkEditOfferStructTotalisiert.Properties)).GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.checkEditOfferStructTotalisiert.Size = new System.Drawing.Size(103, 18);
            this.checkEditOfferStructTotalisiert.TabIndex = 1;
            this.checkEditOfferStructTotalisiert.Validation.Mandatory = false;
            this.checkEditOfferStructTotalisiert.Value = false;
            // 
            // labelOfferStructTextEnding
            // 
            this.labelOfferStructTextEnding.AutoEllipsis = true;
            this.labelOfferStructTextEnding.LinkedEditControl = null;
            this.labelOfferStructTextEnding.Location = new System.Drawing.Point(3, 141);
            this.labelOfferStructTextEnding.Name = "labelOfferStructTextEnding";
            this.labelOfferStructTextEnding.Size = new System.Drawing.Size(84, 54);
            this.labelOfferStructTextEnding.TabIndex = 0;
            this.labelOfferStructTextEnding.Text = "Schlusstext";
            // 
            // labelOfferStructTextBeginning
            // 
            this.labelOfferStructTextBeginning.AutoEllipsis = true;
            this.labelOfferStructTextBeginning.LinkedEditControl = null;
            this.labelOfferStructTextBeginning.Location = new System.Drawing.Point(3, 77);
            this.labelOfferStructTextBeginning.Name = "labelOfferStructTextBeginning";
            this.labelOfferStructTextBeginning.Size = new System.Drawing.Size(84, 54);
            this.labelOfferStructTextBeginning.TabIndex = 0;
            this.labelOfferStructTextBeginning.Text = "Anfangstext";
            // 
            // labelOfferStructTitle
            // 
            this.labelOfferStructTitle.AutoEllipsis = true;
            this.labelOfferStructTitle.LinkedEditControl = null;
            this.labelOfferStructTitle.Location = new System.Drawing.Point(3, 15);
            this.labelOfferStructTitle.Name = "labelOfferStructTitle";
            this.labelOfferStructTitle.Size = new System.Drawing.Size(84, 54);
            this.labelOfferStructTitle.TabIndex = 0;
            this.labelOfferStructTitle.Text = "Titel";
            // 
            // xtraTabPageProposalTextposition
            // 
            this.xtraTabPageProposalTextposition.Controls.Add(this.rtfEditTextposition);
            this.xtraTabPageProposalTextposition.ImageOptions.ImageIndex = 3;
            this.xtraTabPageProposalTextposition.Name = "xtraTabPageProposalTextposition";
            this.xtraTabPageProposalTextposition.Size = new System.Drawing.Size(830, 308);
            this.xtraTabPageProposalTextposition.Text = "Textposition";
            // 
            // rtfEditTextposition
            // 
            this.rtfEditTextposition.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rtfEditTextposition.Location = new System.Drawing.Point(0, 0);
            this.rtfEditTextposition.Name = "rtfEditTextposition";
            this.rtfEditTextposition.ReadOnly = false;
            this.rtfEditTextposition.Size = new System.Drawing.Size(830, 308);
            this.rtfEditTextposition.TabIndex = 0;
            this.rtfEditTextposition.Validation.Mandatory = false;
            // 
            // standaloneBarDockControl1
            // 
            this.standaloneBarDockControl1.AutoSize = true;
            this.standaloneBarDockControl1.CausesValidation = false;
            this.standaloneBarDockControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.standaloneBarDockControl1.Location = new System.Drawing.Point(0, 0);
            this.standaloneBarDockControl1.Manager = this.barManagerDetail;
            this.standaloneBarDockControl1.Name = "standaloneBarDockControl1";
            this.standaloneBarDockControl1.Size = new System.Drawing.Size(832, 26);
            this.standaloneBarDockControl1.Text = "standaloneBarDockControl1";
            // 
            // barManagerDetail
            // 
            this.barManagerDetail.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.barDetail});
            this.barManagerDetail.DockControls.Add(this.barDockControl1);
            this.barManagerDetail.DockControls.Add(this.barDockControl2);
            this.barManagerDetail.DockControls.Add(this.barDockControl3);
            this.barManagerDetail.DockControls.Add(this.barDockControl4);
            this.barManagerDetail.DockControls.Add(this.standaloneBarDockControl1);
            this.barManagerDetail.Form = this;
            this.barManagerDetail.Images = this.svgImageCollectionPositions;
            this.barManagerDetail.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barButtonDetailNewPosition,
            this.barButtonDetailNewStructure,
            this.barButtonDetailUndo,
            this.barButtonDetailSave,
            this.barButtonDetailDelete,
            this.barButtonItemDetailNewTextposition,
            this.barButtonDetailCopy,
            this.barHeaderItem1});
            this.barManagerDetail.MaxItemId = 8;
            // 
            // barDetail
            // 
            this.barDetail.BarName = "Toolbar Detail";
            this.barDetail.DockCol = 0;
            this.barDetail.DockRow = 0;
            this.barDetail.DockStyle = DevExpress.XtraBars.BarDockStyle.Standalone;
            this.barDetail.FloatLocation = new System.Drawing.Point(490, 392);
            this.barDetail.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barHeaderItem1),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonDetailNewPosition),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonDetailNewStructure),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemDetailNewTextposition),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonDetailDelete, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonDetailCopy, true)});
            this.barDetail.OptionsBar.AllowQuickCustomization = false;
            this.barDetail.OptionsBar.DisableCustomization = true;
            this.barDetail.OptionsBar.DrawDragBorder = false;
            this.barDetail.OptionsBar.UseWholeRow = true;
            this.barDetail.StandaloneBarDockControl = this.standaloneBarDockControl1;
            this.barDetail.Text = "Toolbar Detail";
            // 
            // barHeaderItem1
            // 
            this.barHeaderItem1.Caption = "Neu:";
            this.barHeaderItem1.Id = 7;
            this.barHeaderItem1.Name = "barHeaderItem1";
            // 
            // barButtonDetailNewPosition
            // 
            this.barButtonDetailNewPosition.Caption = "Position";
            this.barButtonDetailNewPosition.Description = "Neue Position";
            this.barButtonDetailNewPosition.Id = 0;
            this.barButtonDetailNewPosition.ImageOptions.ImageIndex = 1;
            this.barButtonDetailNewPosition.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Shift | System.Windows.Forms.Keys.N));
            this.barButtonDetailNewPosition.Name = "barButtonDetailNewPosition";
            this.barButtonDetailNewPosition.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            toolTipTitleItem3.Text = "Neu";
            toolTipItem3.LeftIndent = 6;
            toolTipItem3.Text = "Position";
            superToolTip3.Items.Add(toolTipTitleItem3);
            superToolTip3.Items.Add(toolTipItem3);
            this.barButtonDetailNewPosition.SuperTip = superToolTip3;
            // 
            // barButtonDetailNewStructure
            // 
            this.barButtonDetailNewStructure.Caption = "Struktur";
            this.barButtonDetailNewStructure.Id = 1;
            this.barButtonDetailNewStructure.ImageOptions.ImageIndex = 0;
            this.barButtonDetailNewStructure.Name = "barButtonDetailNewStructure";
            this.barButtonDetailNewStructure.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            toolTipTitleItem4.Text = "Neu";
            toolTipItem4.LeftIndent = 6;
            toolTipItem4.Text = "Struktur-Text";
            superToolTip4.Items.Add(toolTipTitleItem4);
            superToolTip4.Items.Add(toolTipItem4);
            this.barButtonDetailNewStructure.SuperTip = superToolTip4;
            // 
            // barButtonItemDetailNewTextposition
            // 
            this.barButtonItemDetailNewTextposition.Caption = "Textposition";
            this.barButtonItemDetailNewTextposition.Id = 5;
            this.barButtonItemDetailNewTextposition.ImageOptions.ImageIndex = 3;
            this.barButtonItemDetailNewTextposition.Name = "barButtonItemDetailNewTextposition";
            this.barButtonItemDetailNewTextposition.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            // 
            // barButtonDetailDelete
            // 
            this.barButtonDetailDelete.Caption = "Position löschen";
            this.barButtonDetailDelete.Id = 4;
            this.barButtonDetailDelete.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonDetailDelete.ImageOptions.SvgImage")));
            this.barButtonDetailDelete.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Shift | System.Windows.Forms.Keys.Space | System.Windows.Forms.Keys.Back | System.Windows.Forms.Keys.MButton | System.Windows.Forms.Keys.RButton));
            this.barButtonDetailDelete.Name = "barButtonDetailDelete";
            this.barButtonDetailDelete.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            toolTipTitleItem5.Text = "Löschen";
            superToolTip5.Items.Add(toolTipTitleItem5);
            this.barButtonDetailDelete.SuperTip = superToolTip5;
            // 
            // barButtonDetailCopy
            // 
            this.barButtonDetailCopy.Caption = "Position kopieren";
            this.barButtonDetailCopy.Id = 6;
            this.barButtonDetailCopy.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonDetailCopy.ImageOptions.SvgImage")));
            this.barButtonDetailCopy.Name = "barButtonDetailCopy";
            this.barButtonDetailCopy.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            // 
            // barDockControl1
            // 
            this.barDockControl1.CausesValidation = false;
            this.barDockControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControl1.Location = new System.Drawing.Point(0, 0);
            this.barDockControl1.Manager = this.barManagerDetail;
            this.barDockControl1.Size = new System.Drawing.Size(1029, 0);
            // 
            // barDockControl2
            // 
            this.barDockControl2.CausesValidation = false;
            this.barDockControl2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControl2.Location = new System.Drawing.Point(0, 770);
            this.barDockControl2.Manager = this.barManagerDetail;
            this.barDockControl2.Size = new System.Drawing.Size(1029, 0);
            // 
            // barDockControl3
            // 
            this.barDockControl3.CausesValidation = false;
            this.barDockControl3.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControl3.Location = new System.Drawing.Point(0, 0);
            this.barDockControl3.Manager = this.barManagerDetail;
            this.barDockControl3.Size = new System.Drawing.Size(0, 770);
            // 
            // barDockControl4
            // 
            this.barDockControl4.CausesValidation = false;
            this.barDockControl4.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControl4.Location = new System.Drawing.Point(1029, 0);
            this.barDockControl4.Manager = this.barManagerDetail;
            this.barDockControl4.Size = new System.Drawing.Size(0, 770);
            // 
            // barButtonDetailUndo
            // 
            this.barButtonDetailUndo.Caption = "Rückgängig";
            this.barButtonDetailUndo.Id = 2;
            this.barButtonDetailUndo.ImageOptions.ImageIndex = 9;
            this.barButtonDetailUndo.Name = "barButtonDetailUndo";
        }
    }
} 
