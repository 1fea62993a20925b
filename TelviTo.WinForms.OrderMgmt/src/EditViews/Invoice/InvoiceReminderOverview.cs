/*
 * Shows the reminders of one invoice in a read-only grid with date, level, amount and fee columns.
 * The constructor builds the layout once, and each UpdateReminders call rebinds the grid to a new
 * invoice.
 */
namespace TelviTo.WinForms.OrderMgmt.EditViews.Invoice {

	using Lorsanix.Business.Entities.OrderMgmt;

	using System;
	using System.ComponentModel;
	using System.Drawing;
	using System.Windows.Forms;
	using DevExpress.XtraEditors.Controls;

	public class InvoiceReminderOverview : UserControl {

		#region properties

		#region properties

		private IContainer components;
		private DevExpress.XtraGrid.GridControl gridControlReminders;
		private DevExpress.XtraGrid.Views.Grid.GridView gridViewReminders;

		private DevExpress.XtraGrid.Columns.GridColumn colReminderDate;
		private DevExpress.XtraGrid.Columns.GridColumn colReminderLevel;
		private DevExpress.XtraGrid.Columns.GridColumn colReminderAmount;
		private DevExpress.XtraGrid.Columns.GridColumn colReminderTaxes;

		private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEditPrintPreview;
		#endregion

		#endregion


		#region constructors/destructors

		#region constructors

		public InvoiceReminderOverview() {
			InitializeComponent();
		}

		#endregion

		#endregion

		#region methods

		/// <summary>
		/// A null invoice makes the data source null, which empties the grid.
		/// </summary>
		public void UpdateReminders( Rechnung rechnung ) {
			gridControlReminders.DataSource = rechnung?.Mahnpositionen;
		}

		protected override void Dispose( bool disposing ) {

			if( disposing && ( components != null ) ) {
				components.Dispose();
			}

			base.Dispose( disposing );
		}

		/// <summary>
		/// Columns bind nested paths such as Mahnung.Mahndatum on each bound item. The
		/// BeginInit/EndInit pairs let the grid apply all settings together once they are set.
		/// </summary>
		private void InitializeComponent() {
			var resources = new System.ComponentModel.ComponentResourceManager(typeof(InvoiceReminderOverview));
			var serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
			this.gridControlReminders = new DevExpress.XtraGrid.GridControl();
			this.gridViewReminders = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.repositoryItemButtonEditPrintPreview = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
			this.colReminderDate = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colReminderLevel = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colReminderAmount = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colReminderTaxes = new DevExpress.XtraGrid.Columns.GridColumn();
			((System.ComponentModel.ISupportInitialize)(this.gridControlReminders)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gridViewReminders)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEditPrintPreview)).BeginInit();
			this.SuspendLayout();
			// 
			// gridControlReminders
			// 
			this.gridControlReminders.Dock = System.Windows.Forms.DockStyle.Fill;
			this.gridControlReminders.Location = new System.Drawing.Point(0, 0);
			this.gridControlReminders.MainView = this.gridViewReminders;
			this.gridControlReminders.Name = "gridControlReminders";
			this.gridControlReminders.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemButtonEditPrintPreview});
			this.gridControlReminders.Size = new System.Drawing.Size(470, 299);
			this.gridControlReminders.TabIndex = 9;
			this.gridControlReminders.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewReminders});
			// 
			// gridViewReminders
			// 
			this.gridViewReminders.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colReminderDate,
            this.colReminderLevel,
            this.colReminderAmount,
            this.colReminderTaxes});
			this.gridViewReminders.GridControl = this.gridControlReminders;
			this.gridViewReminders.Name = "gridViewReminders";
			this.gridViewReminders.OptionsBehavior.Editable = false;
			this.gridViewReminders.OptionsSelection.EnableAppearanceFocusedCell = false;
			this.gridViewReminders.OptionsSelection.MultiSelect = true;
			this.gridViewReminders.OptionsView.ColumnAutoWidth = false;
			this.gridViewReminders.OptionsView.EnableAppearanceOddRow = true;
			this.gridViewReminders.OptionsView.ShowDetailButtons = false;
			this.gridViewReminders.OptionsView.ShowGroupExpandCollapseButtons = false;
			this.gridViewReminders.OptionsView.ShowGroupPanel = false;
			this.gridViewReminders.OptionsView.ShowHorizontalLines = DevExpress.Utils.DefaultBoolean.False;
			this.gridViewReminders.OptionsView.ShowIndicator = false;
			this.gridViewReminders.OptionsView.ShowVerticalLines = DevExpress.Utils.DefaultBoolean.True;
			// 
			// repositoryItemButtonEditPrintPreview
			// 
			this.repositoryItemButtonEditPrintPreview.AutoHeight = false;
			this.repositoryItemButtonEditPrintPreview.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "Drucken", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, ((System.Drawing.Image)(resources.GetObject("repositoryItemButtonEditPrintPreview.Buttons"))), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, "", null, null, true)});
			this.repositoryItemButtonEditPrintPreview.Name = "repositoryItemButtonEditPrintPreview";
			this.repositoryItemButtonEditPrintPreview.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
			// 
			// colReminderDate
			// 
			this.colReminderDate.AppearanceCell.Options.UseTextOptions = true;
			this.colReminderDate.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.colReminderDate.AppearanceHeader.Options.UseTextOptions = true;
			this.colReminderDate.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.colReminderDate.Caption = "Mahn-Datum";
			this.colReminderDate.DisplayFormat.FormatString = "dd.MM.yyyy";
			this.colReminderDate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
			this.colReminderDate.FieldName = "Mahnung.Mahndatum";
			this.colReminderDate.Name = "colReminderDate";
			this.colReminderDate.Visible = true;
			this.colReminderDate.VisibleIndex = 0;
			this.colReminderDate.Width = 104;
			// 
			// colReminderLevel
			// 
			this.colReminderLevel.AppearanceCell.Options.UseTextOptions = true;
			this.colReminderLevel.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.colReminderLevel.AppearanceHeader.Options.UseTextOptions = true;
			this.colReminderLevel.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.colReminderLevel.Caption = "Stufe";
			this.colReminderLevel.DisplayFormat.FormatString = "f0";
			this.colReminderLevel.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.colReminderLevel.FieldName = "Mahnstufe.Stufe";
			this.colReminderLevel.Name = "colReminderLevel";
			this.colReminderLevel.Visible = true;
			this.colReminderLevel.VisibleIndex = 1;
			// 
			// colReminderAmount
			// 
			this.colReminderAmount.AppearanceCell.Options.UseTextOptions = true;
			this.colReminderAmount.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.colReminderAmount.AppearanceHeader.Options.UseTextOptions = true;
			this.colReminderAmount.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.colReminderAmount.Caption = "Mahnbetrag";
			this.colReminderAmount.DisplayFormat.FormatString = "n2";
			this.colReminderAmount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.colReminderAmount.FieldName = "Mahnbetrag";
			this.colReminderAmount.Name = "colReminderAmount";
			this.colReminderAmount.Visible = true;
			this.colReminderAmount.VisibleIndex = 2;
			this.colReminderAmount.Width = 96;
			// 
			// colReminderTaxes
			// 
			this.colReminderTaxes.AppearanceCell.Options.UseTextOptions = true;
			this.colReminderTaxes.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.colReminderTaxes.AppearanceHeader.Options.UseTextOptions = true;
			this.colReminderTaxes.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.colReminderTaxes.Caption = "Mahnspesen";
			this.colReminderTaxes.DisplayFormat.FormatString = "n2";
			this.colReminderTaxes.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.colReminderTaxes.FieldName = "Mahnung.Mahnspesen";
			this.colReminderTaxes.Name = "colReminderTaxes";
			this.colReminderTaxes.Visible = true;
			this.colReminderTaxes.VisibleIndex = 3;
			this.colReminderTaxes.Width = 101;
			// 
			// InvoiceReminderOverview
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.gridControlReminders);
			this.Name = "InvoiceReminderOverview";
			this.Size = new System.Drawing.Size(470, 299);
			((System.ComponentModel.ISupportInitialize)(this.gridControlReminders)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gridViewReminders)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEditPrintPreview)).EndInit();
			this.ResumeLayout(false);
		}

		#endregion
	}
}
