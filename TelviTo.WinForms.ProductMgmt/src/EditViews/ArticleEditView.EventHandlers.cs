/*
 * Wires the article edit form's data-manager events and control events to handlers that keep the
 * category labels, the price grids, the price-entry mode and the price chart in step with the
 * current article. SetDataBindingsCore binds the current Artikel, loads its Ansaetze into both
 * price views and sets the mode radio group while its changing handler is detached. A successful
 * save stores the article's category and unit in fields, and CurrentObjectChanged applies them as
 * defaults to the next new article. Changing the price-entry mode on a modified article that has
 * prices asks the user, recalculates the prices and saves at once.
 */
#region Using Directives

using System;

using Lorsanix.Framework;
using Lorsanix.Framework.UI.WinForms;
using Lorsanix.Framework.UI.WinForms.Components;
using Lorsanix.Framework.UI.WinForms.Forms;
using Lorsanix.Framework.UI.WinForms.Controls;
using Lorsanix.Business.Entities.ProductMgmt;
using Lorsanix.Business.Entities.MasterDataMgmt;

using DevExpress.XtraBars;
using DevExpress.XtraCharts;
using DevExpress.XtraEditors.Controls;
#endregion

namespace TelviTo.WinForms.ProductMgmt.EditViews
{
	public partial class ArticleEditView : FormXpoRibbonData
	{
		#region Constructors

		#endregion

		#region Properties

		#endregion

		#region Control Event Handlers

		private void UpdateCategoryInfo()
		{
			// Null, empty or whitespace-only values become "-", so an unset account or cost center
			// shows a dash rather than a blank label; "  " gives "-", "4000" stays "4000".
			string getTextOrDefault(string value)
			{
				if (String.IsNullOrWhiteSpace(value))
				{
					return "-";
				}
				return value;
			}

			// Reads the category from the current object rather than from the lookup editor, so
			// the labels show whatever category the article holds after defaults or user edits.
			var article = DataManager.CurrentObject as Lorsanix.Business.Entities.ProductMgmt.Artikel;
			// A missing article and an article without a category both reset all five labels to
			// "-".
			if (article ==null || article.Kategorie==null)
			{
				// No category selected.
				labelErtragminderungsKontoKategorie.Text =
				labelAufwandkontoKategorie.Text =
				labelErtragskontoKategorie.Text =
				labelKostenstelleKategorie.Text =
				labelDokumentenRabattKategorie.Text = "-";
				return;
			}

			labelKostenstelleKategorie.Text    = getTextOrDefault(article.Kategorie.Kostenstelle2);
			labelErtragskontoKategorie.Text    = getTextOrDefault(article.Kategorie.ErtragsKonto2);
			labelErtragminderungsKontoKategorie.Text = getTextOrDefault(article.Kategorie.ErtragminderungsKonto2);
			labelAufwandkontoKategorie.Text    = getTextOrDefault(article.Kategorie.AufwandKonto2);

			// A nullable flag needs three outputs: true gives "ja", false gives "nein", null gives
			// "-".
			if (article.Kategorie.DokumentenRabattAktiv2.HasValue)
			{
				labelDokumentenRabattKategorie.Text    = article.Kategorie.DokumentenRabattAktiv2.Value ? "ja" : "nein";
			}
			else
			{
				labelDokumentenRabattKategorie.Text    = "-";
			}
		}

		private void LoadCustomization()
		{
			// Applies the stored layout customization for the product edit view to the main
			// layout, passing the data manager and binding context along.
			Lorsanix.Common.Customization.CustomizationManager.Instance.UpdateEditView(Lorsanix.Common.Customization.CustomizableEditViews.ProductEditView, layoutControlMain, xpoDataManager, bindingContextMaster);
		}

		/// <summary>
		/// Base loading and the customization run synchronously before the await, so the layout is
		/// in place before the navigator is filled.
		/// </summary>
		protected override async void OnLoad(EventArgs e)
		{
			base.OnLoad(e);

			LoadCustomization();

			await this.treeListDataNavigatorMain.FillAsync(false);
		}


		#endregion

		#region DataSource Handling

		protected override void SetDataBindingsCore()
		{
			// If the current object is not an Artikel, nothing here is bound or reset.
			var artikel = this.DataManager.CurrentObject as Artikel;
			if (artikel != null)
			{
				bindingContextMaster.BusinessObject = artikel;

				// Explizit laden, damit die Preisstaffeln auch schon verfügbar sind.
				artikel.Ansaetze.Load();
				
				// Both price views get the same Ansaetze collection, which was loaded just above
				// so the views start with data.
				masterViewPurchasePrices.SetDataSource(artikel.Ansaetze);
				masterViewSalesPrices.SetDataSource(artikel.Ansaetze);
				// The chart is refreshed only after the price collection is loaded and assigned.
				this.UpdateChart();

				// Reset without descktop event handler.
				this.radioGroupPreisErfassung.EditValueChanging -= new ChangingEventHandler(this.radioGroupPreisErfassung_EditValueChanging);
				this.radioGroupPreisErfassung.EditValue = artikel.AnsaetzeInklusiv;
				this.radioGroupPreisErfassung.EditValueChanging += new ChangingEventHandler(this.radioGroupPreisErfassung_EditValueChanging);
				// Called directly because EditValueChanged does not fire when the assigned value
				// equals the current one, and the mode must still match the article.
				this.SetPreisErfassungMode(artikel.AnsaetzeInklusiv);
			}
		}

		protected override void RemoveDataBindingsCore()
		{
			// Only the binding target is cleared; the price views keep their data source until
			// Deleting runs.
			bindingContextMaster.BusinessObject = null;
		}

		#endregion

		#region UI Management

		#endregion

		#region Event Registration

		protected override void RegisterEvents()
		{
			this.xpoDataManager.Deleting                   += new System.ComponentModel.CancelEventHandler(this.xpoDataManager_Deleting);
			// Saved and CurrentObjectChanged together carry the last-used category and unit from
			// one article to the next new one.
			this.xpoDataManager.Saved                      += new EventHandler<SuccessEventArgs>(this.xpoDataManager_Saved);
			this.xpoDataManager.DataStateChanged           += new EventHandler<DataStateChangedEventArgs>(this.xpoDataManager_DataStateChanged);
			this.xpoDataManager.CurrentObjectChanged       += new EventHandler<Lorsanix.Framework.Xpo.BusinessEntityEventArgs>(this.xpoDataManager_CurrentObjectChanged);

			this.textEditMainKurzBezeichnung.LostFocus     += new EventHandler(this.textEditMainKurzBezeichnung_LostFocus);
			this.tabbedControlGroupMain.SelectedPageChanged += new DevExpress.XtraLayout.LayoutTabPageChangedEventHandler(this.tabbedControlGroupMain_SelectedPageChanged);
			this.radioGroupPreisErfassung.EditValueChanged += new System.EventHandler(this.radioGroupPreisErfassung_EditValueChanged);

			lookUpEditCategory.ValueChanged               += lookUpEditCategory_ValueChanged;
		}

		protected override void UnregisterEvents()
		{
			// Removing through a new delegate instance works because delegates compare equal when
			// target and method match.
			this.xpoDataManager.Deleting                   -= new System.ComponentModel.CancelEventHandler(this.xpoDataManager_Deleting);
			this.xpoDataManager.DataStateChanged           -= new EventHandler<DataStateChangedEventArgs>(this.xpoDataManager_DataStateChanged);

			this.textEditMainKurzBezeichnung.LostFocus     -= new EventHandler(this.textEditMainKurzBezeichnung_LostFocus);
			this.tabbedControlGroupMain.SelectedPageChanged -= new DevExpress.XtraLayout.LayoutTabPageChangedEventHandler(this.tabbedControlGroupMain_SelectedPageChanged);
			this.radioGroupPreisErfassung.EditValueChanged -= new System.EventHandler(this.radioGroupPreisErfassung_EditValueChanged);

			lookUpEditCategory.ValueChanged               -= lookUpEditCategory_ValueChanged;
		}

		protected override void ShowDataStateCore(DataStateChangedEventArgs e)
		{
			base.ShowDataStateCore(e);
		}

		protected override void OnKeyUp(System.Windows.Forms.KeyEventArgs e)
		{
			// Ctrl+Shift+N brings the purchase price view into view; the key is then still passed
			// to the base handler.
			if (e.Shift && e.Control && e.KeyCode == System.Windows.Forms.Keys.N)
            {
				this.EnsureVisible(this.masterViewPurchasePrices);
			}
			base.OnKeyUp(e);
		}

		#endregion

		#region Event Handler

		private void xpoDataManager_DataStateChanged(object sender, DataStateChangedEventArgs e)
		{
			// The mode radio group is enabled only for New and Modified, the chart only for
			// Modified; any state not listed leaves both unchanged.
			switch (e.CurrentDataState)
			{
				case DataState.Exists:
					this.radioGroupPreisErfassung.Enabled = false;
					this.chartPreisentwicklung.Enabled = false;
					break;
				case DataState.New:
					this.radioGroupPreisErfassung.Enabled = true;
					this.chartPreisentwicklung.Enabled = false;
					break;
				case DataState.Modified:
					this.radioGroupPreisErfassung.Enabled = true;
					this.chartPreisentwicklung.Enabled = true;
					break;
				case DataState.Empty:
					this.radioGroupPreisErfassung.Enabled = false;
					this.chartPreisentwicklung.Enabled = false;
					break;
			}
		}

		private void xpoDataManager_CurrentObjectChanged(object sender, Lorsanix.Framework.Xpo.BusinessEntityEventArgs e)
		{
			// Defaults are applied only when the current object is a Produkt; anything else is
			// ignored.
			var article = e.BusinessObject as Produkt;
			if (article == null) return;

			// Only new objects receive defaults, so loading an existing article never overwrites
			// its category or unit.
			if (article.State == Lorsanix.Framework.Xpo.BusinessEntityState.New)
            {
				// Auf Vorschlag aus letzter Nutzung aktualisieren
				try
				{
					// Change tracking is suppressed while defaults are assigned, and finally
					// resumes it even if an assignment throws.
					DataManager.SuppressAnyChange();
					if (this.lastUsedCategory != null)
					{
						article.Kategorie = this.lastUsedCategory;
						// Category-derived values are refreshed before the labels that display the
						// category.
						UpdateCategoryInitialValues();
						UpdateCategoryInfo();
					}
					
					// The unit default is applied independently of whether a category default
					// exists.
					if (this.lastUsedUnit != null)
					{
						article.Einheit = this.lastUsedUnit;
					}
				}
				finally
				{
					DataManager.ResumeAnyChange();
				}
			}
		}

		private void xpoDataManager_Saved(object sender, Lorsanix.Framework.SuccessEventArgs e)
		{
			// Werte zur erneuten Anlage vorbelegen
			if (e.Success)
			{
				var article = this.DataManager.CurrentObject as Produkt;
				if (article != null)
				{
					this.lastUsedCategory = article.Kategorie;
					this.lastUsedUnit = article.Einheit;
				}
			}
		}

		private void xpoDataManager_Deleting(object sender, System.ComponentModel.CancelEventArgs e)
		{
			// Both price views drop their data source before the deletion goes ahead; the event is
			// never cancelled here.
			this.masterViewPurchasePrices.SetDataSource(null);
			this.masterViewSalesPrices.SetDataSource(null);
		}

		private void textEditMainKurzBezeichnung_LostFocus(object sender, EventArgs e)
		{
			// Wenn der Drucktest noch leer ist, aus Kurzbezeichnung füllen.
			if (string.IsNullOrWhiteSpace(this.textEditMainKurzBezeichnung.Text) == false && string.IsNullOrWhiteSpace(this.memoEditMainDrucktext.Text))
			{
				this.memoEditMainDrucktext.Text = this.textEditMainKurzBezeichnung.Text;
			}
		}

		private void tabbedControlGroupMain_SelectedPageChanged(object sender, DevExpress.XtraLayout.LayoutTabPageChangedEventArgs e)
		{
			// A null page changes nothing.
			if (e.Page == null)
			{
				return;
			}
			// Selecting the chart tab refreshes the chart, shows its ribbon category and selects
			// the customization page; any other tab hides that category.
			if (e.Page == this.layoutControlGroupChart)
			{
				this.UpdateChart();
				this.ribbonPageCategoryChart.Visible = true;
				ribbon.SelectedPage = ribbonPageChartCustomization;
			}
			else
			{
				this.ribbonPageCategoryChart.Visible = false;
			}
		}

		private void radioGroupPreisErfassung_EditValueChanging(object sender, ChangingEventArgs e)
		{
			/* Mit DevExpress RadioGroups ist es ein wenig knifflig, ein EditValueChanged Ereignis vom DataBinding-Manager
			 * zu unterscheiden.
			 * Wenn der DevExpress XsMemo eine EditValue zugewiesen bekommt, wird EditValueChanging und EditValueChanged gefeuert.
			 * Sofern sich dieser Wert nicht vom vorhandenen Value unterscheidet (dies ergibt sich aus der Initialisierung des
			 * RadioGroup, in der der Wert dafür im ChangedEventHande entfernt wird), wird das EditValueChanged-Event nicht gefeuert.
			 * Mithin kann nur die Reaktion auf EditValueChanging verwendet werden, um auf Änderungen durch den Nutzer zu reagieren.
			 * Da der Parameter des CancelEventArgs e nicht gemäß der Fehlervermeidung 'read-only' ist, wird der ihm übergebene
			 * Wert im EditValueChanged-Event auch dann zugewiesen, wenn der Wert im Datenmodell geändert wird. Eine entsprechende
			 * Unterscheidung ist daher im EditValueChanging-Event vorzunehmen.
			 */
			var article = this.DataManager.CurrentObject as Lorsanix.Business.Entities.ProductMgmt.Artikel;
			// A null new value counts as false.
			var newInclusiv = e.NewValue != null && (bool)e.NewValue;
			
			// The prompt appears only for a user change on an already modified article with at
			// least one price; a new article, or one with zero prices, skips it.
			if (article != null && this.DataManager.IsLoading == false && this.DataManager.DataState == DataState.Modified && article.Ansaetze.Count > 0)
			{
				// Ask to continue
				if (DevExpress.XtraEditors.XtraMessageBox.Show("Sie haben die Preiserfassung angepasst. Alle bereits erfassten Preise müssen neu gerechnet werden. Wollen Sie Fortfahren?", "Speicherung der Preise ändern?", System.Windows.Forms.MessageBoxButtons.OKCancel, System.Windows.Forms.MessageBoxIcon.Question, System.Windows.Forms.MessageBoxDefaultButton.Button1) == System.Windows.Forms.DialogResult.OK)
				{
					// Persist change
					article.AnsaetzeInklusiv = newInclusiv;
					// The flag is set before AdjustPrices so the recalculation uses the new mode.
					article.AdjustPrices();
					try
					{
						this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
						// The article is saved immediately rather than through the form's save
						// command, then reassigned as current object.
						DataManager.Repository.Save(article);
						DataManager.CurrentObject = article;
					}
					catch (Exception ex)
					{
						ExceptionDialog.ShowException(ex, "");
						// On a save error the message is shown and the edit is cancelled, so the
						// radio group returns to its previous value.
						e.Cancel = true;
					}
					finally
					{
						this.Cursor = System.Windows.Forms.Cursors.Default;
					}
				}
				else
				{
					// Discard edit
					e.Cancel = true;
				}
			}
			else
			{
				// A new article takes the flag directly without prompting; in any other state the
				// handler leaves the article untouched and lets the edit proceed.
				if (article != null && this.DataManager.IsLoading == false)
				{
					if (this.DataManager.DataState == DataState.New)
					{
						// Handle direct changes (without GroupBox Check/Update UI...)
						article.AnsaetzeInklusiv = newInclusiv;
					}
				}
			}
		}

		private void radioGroupPreisErfassung_EditValueChanged(object sender, System.EventArgs e)
		{
			// A null edit value switches to exclusive mode, matching how the changing handler
			// reads it.
			this.SetPreisErfassungMode(this.radioGroupPreisErfassung.EditValue != null && (bool)this.radioGroupPreisErfassung.EditValue);
		}

		private void lookUpEditCategory_ValueChanged(object sender, System.EventArgs e)
		{
			// Initial values are updated from the category first, then the labels are redrawn.
			UpdateCategoryInitialValues();
			UpdateCategoryInfo();
		}

		private void barEditItemChartType_EditValueChanged(object sender, System.EventArgs e)
		{
			DevExpress.XtraCharts.ViewType newType = ViewType.Line;
			string text = barEditItemChartType.EditValue.ToString();
			// The chosen text is mapped to a view type; the earlier Line assignment is always
			// replaced by this result.
			newType = GetViewType(text);

			// Every series is switched to the chosen view and then passed to UpdateSeries.
			foreach (Series series in this.chartPreisentwicklung.Series)
			{
				series.ChangeView(newType);
				this.UpdateSeries(series);
			}

			// Überhaupt das Diagram3D als solches zurecht spielen
			DevExpress.XtraCharts.Diagram3D diagram3D = this.chartPreisentwicklung.Diagram as DevExpress.XtraCharts.Diagram3D;
			// The diagram is checked after the views change; 3D diagrams get a zoom of 120 percent
			// with rotation, scrolling and zooming by the user enabled.
			if (diagram3D != null)
			{
				diagram3D.ZoomPercent = 120;
				diagram3D.RuntimeRotation = true;
				diagram3D.RuntimeScrolling = true;
				diagram3D.RuntimeZooming = true;

				DevExpress.XtraCharts.XYDiagram3D diagram3DXY = diagram3D as DevExpress.XtraCharts.XYDiagram3D;
				if (diagram3DXY != null)
				{
					// Axes are updated using the first series' view.
					this.UpdateAxes(diagram3DXY.AxisX, diagram3DXY.AxisY, this.chartPreisentwicklung.Series[0].View);
				}
			}
			else
			{
				DevExpress.XtraCharts.XYDiagram diagram2D = this.chartPreisentwicklung.Diagram as DevExpress.XtraCharts.XYDiagram;
				if (diagram2D != null)
				{
					this.UpdateAxes(diagram2D.AxisX, diagram2D.AxisY, this.chartPreisentwicklung.Series[0].View);
					// For 2D diagrams, scrolling and zooming are enabled on both axes.
					diagram2D.EnableAxisXScrolling = diagram2D.EnableAxisXZooming = true;
                    diagram2D.EnableAxisYScrolling = diagram2D.EnableAxisYZooming = true;
                }
			}
		}

		#endregion

		#region Business Methods
		/// <summary>
		/// Maps the chart-type text to a view type by exact match; any unknown text, including a
		/// different spelling or case, falls back to Line, and "Stacked Spline" gives
		/// StackedSplineArea.
		/// </summary>
		private DevExpress.XtraCharts.ViewType GetViewType(string name)
		{
			DevExpress.XtraCharts.ViewType newType = ViewType.Line;
			switch (name)
			{
				case "Lines":
					newType = DevExpress.XtraCharts.ViewType.Line;
					break;
				case "Step Lines":
					newType = DevExpress.XtraCharts.ViewType.StepLine;
					break;
				case "Areas":
					newType = DevExpress.XtraCharts.ViewType.Area;
					break;
				case "Stacked Areas":
					newType = DevExpress.XtraCharts.ViewType.StackedArea;
					break;
				case "Full-Stacked Areas":
					newType = DevExpress.XtraCharts.ViewType.FullStackedArea;
					break;
				case "3D Lines":
					newType = DevExpress.XtraCharts.ViewType.Line3D;
					break;
				case "3D Step Lines":
					newType = DevExpress.XtraCharts.ViewType.StepLine3D;
					break;
				case "3D Areas":
					newType = DevExpress.XtraCharts.ViewType.Area3D;
					break;
				case "3D Stacked Areas":
					newType = DevExpress.XtraCharts.ViewType.StackedArea3D;
					break;
				case "3D Full-Stacked Areas":
					newType = DevExpress.XtraCharts.ViewType.FullStackedArea3D;
					break;
				case "Spline":
					newType = DevExpress.XtraCharts.ViewType.Spline;
					break;
				case "Spline Area":
					newType = DevExpress.XtraCharts.ViewType.SplineArea;
					break;
				case "Stacked Spline":
					newType = DevExpress.XtraCharts.ViewType.StackedSplineArea;
					break;
				case "Full-Stacked Spline":
					newType = DevExpress.XtraCharts.ViewType.FullStackedSplineArea;
					break;
				case "Spline 3D":
					newType = DevExpress.XtraCharts.ViewType.Spline3D;
					break;
				case "Spline Area 3D":
					newType = DevExpress.XtraCharts.ViewType.SplineArea3D;
					break;
				case "Stacked Spline 3D":
					newType = DevExpress.XtraCharts.ViewType.StackedSplineArea3D;
					break;
				case "Full-Stacked Spline 3D":
					newType = DevExpress.XtraCharts.ViewType.FullStackedSplineArea3D;
					break;
			}
			return newType;
		}
		private void UpdateAxes(DevExpress.XtraCharts.AxisBase axisX, DevExpress.XtraCharts.AxisBase axisY, DevExpress.XtraCharts.SeriesViewBase view)
		{
		}
		private void UpdateSeries(DevExpress.XtraCharts.Series series)
		{
		}
		#endregion

		#region Hilfsfunktionen

		#endregion

		#region Disposing

		protected override void Dispose(bool disposing)
		{
			// Owned components are disposed only when disposing is true; the base class is always
			// called.
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#endregion
	}
}
