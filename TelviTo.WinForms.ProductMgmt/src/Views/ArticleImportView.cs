/*
 * Runs an article import in two stages. The user picks an import plug-in discovered through MEF,
 * and the plug-in's own view fills the Import tab. Starting the import runs the plug-in on a
 * worker thread; the ProductMgmtDTO it returns is bound to the article and category grids. Saving
 * passes the same DTO either to the plug-in's own save or to the resolved IArticleDataInterface,
 * and both use the one repository session created in Init. IsDirty comes from whether the article
 * grid has rows and drives the Save command, the data tab and the close confirmation. The chosen
 * plug-in's Id is stored in settings on close and preselected on the next load.
 */
using Lorsanix.Business.Entities.MasterDataMgmt;
using Lorsanix.Business.Entities.ProductMgmt;
using Lorsanix.Data.Contracts.MasterDataMgmt;
using Lorsanix.Data.Contracts.ProductMgmt;
using Lorsanix.DataInterface.Contracts;
using Lorsanix.DataInterface.Contracts.ProductMgmt;
using Lorsanix.DataInterface.Contracts.ProductMgmt.DTO;
using Lorsanix.Framework;
using Lorsanix.Framework.Services;
using Lorsanix.Framework.UI.WinForms.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using System;
using System.Collections.Generic;
using System.ComponentModel.Composition;
using System.ComponentModel.Composition.Hosting;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using TelviTo.WinForms.ProductMgmt.Properties;
using Settings = TelviTo.WinForms.ProductMgmt.Properties.Settings;

namespace TelviTo.WinForms.ProductMgmt.Views
{  
    public partial class ArticleImportView : FormXpoRibbonBase
    {      
		/// <summary>
		/// Backing field for ArticleInterfaceImport. Assigning through the property also swaps the
		/// panel content, while SaveArticlesAsync reads this field directly.
		/// </summary>
		IArticleInterfaceImport articleImportInterface;

		/// <summary>
		/// Its Session is shared by the tax group and unit repositories, by the import and by the
		/// save, so the combo box entities and the entities on the DTO come from the same session.
		/// </summary>
		IArticleRepository businessArticle;
        Command cmdBeginImport, cmdSave, cmdCloseForm;

		/// <summary>
		/// Filled by MEF when ComposeParts runs in UpdateArticleImportInterfaceList. The same list
		/// object is the lookup editor's DataSource, so its contents are what the user can choose
		/// from.
		/// </summary>
		[ImportMany(typeof(IArticleInterfaceImport), AllowRecomposition = true)]
		List<IArticleInterfaceImport> articleImportInterfaceList = new List<IArticleInterfaceImport>();

		#region Ctor          

		public ArticleImportView()
        {
            // Must run before Init, because Init fills and binds controls and repository items
            // that the designer code creates.
            InitializeComponent();
			Init();
        }

		#endregion

		#region Properties

		public bool IsDirty { get; set; }

		public IArticleInterfaceImport ArticleInterfaceImport
		{
			get { return articleImportInterface; }
            // Returns early for the same plug-in, so the panel is not cleared and rebuilt when the
            // lookup reports an unchanged value.
            set { if (articleImportInterface == value) return;
                  articleImportInterface = value;
                  UpdateArticleImportInterfaceView();
            }
		}

		public ProductMgmtDTO ProductMgmtDTO { get; set; }

        /// <summary>
        /// Stored in the application settings; it is written in OnFormClosed and read in OnLoad.
        /// </summary>
        public Guid LastUsedInterfaceId
        {
            get { return Settings.Default.FormArticleImport_LastUsedInterfaceId; }
            set { Settings.Default.FormArticleImport_LastUsedInterfaceId = value; }        
        }

        #endregion

        #region Methoden

        private void Init()
        {
			// The session is created here, before FillLookupEditors resolves its repositories with
			// businessArticle.Session.
			businessArticle = IoC.Resolve<IArticleRepository>();
            businessArticle.CreateSession();
            FillLookupEditors();

			cmdCloseForm = new Command(new Action(Close), barButtonItemClose);
            // The async lambdas handle their own errors, because both methods catch every
            // exception inside their try blocks.
            cmdBeginImport = new Command(async () => { await ImportArticlesAsync(); }, barButtonItemStartImport);
            cmdSave = new Command(async () => { await SaveArticlesAsync(); }, barButtonItemSave);

            // The list is composed before it becomes the lookup's DataSource, so the editor starts
            // with the discovered plug-ins.
            UpdateArticleImportInterfaceList();			
            repositoryItemLookUpEditImportInterfaces.DataSource = articleImportInterfaceList;
			// At this point the article grid has no DataSource, so IsDirty is false, Save is
			// disabled and only the Import tab is shown.
			UpdateUIState();
		}

		private void UpdateUIState()
		{
			IEnumerable<ArticleDTO> articles = gridControlArticles.DataSource as IEnumerable<ArticleDTO>;
			// Only articles count. For example, 3 imported articles give true; 0 articles with 5
			// categories give false.
			IsDirty = ((articles != null) && (articles.Count() > 0));

            cmdSave.Enabled = IsDirty;
            // The data tab is hidden completely, not just unselected, until an import has produced
            // articles.
            layoutControlGroupData.Visibility = IsDirty == true ? DevExpress.XtraLayout.Utils.LayoutVisibility.Always : DevExpress.XtraLayout.Utils.LayoutVisibility.Never;

            if (!IsDirty)
				tabbedControlGroupMain.SelectedTabPage = layoutControlGroupImport;
			else
				tabbedControlGroupMain.SelectedTabPage = layoutControlGroupData;
		}

		private void FillLookupEditors()
        {
            gridControlArticles.ForceInitialize();
            gridControlCategories.ForceInitialize();

            // Both tax combo boxes get the same MwstGruppe instances as values. A grid cell shows
            // a caption only when its value matches one of these entities.
            ITaxGroupRepository repositoryMwstGruppe = IoC.Resolve<ITaxGroupRepository>(businessArticle.Session);
            repositoryItemMwstGruppen.Items.Clear();
            repositoryItemCategoryMwstGruppe.Items.Clear();

			foreach (MwstGruppe mwstGruppe in repositoryMwstGruppe.GetEntities())
			{
				repositoryItemMwstGruppen.Items.Add(new ImageComboBoxItem(mwstGruppe.Bezeichnung1, mwstGruppe));
				repositoryItemCategoryMwstGruppe.Items.Add(new ImageComboBoxItem(mwstGruppe.Bezeichnung1, mwstGruppe));
			}

			IUnitRepository repositoryEinheit = IoC.Resolve<IUnitRepository>(businessArticle.Session);

			repositoryItemEinheiten.Items.Clear();
			// Units are sorted by Kurzbezeichnung1; tax groups keep the order the repository
			// returns.
			foreach (Einheit einheit in repositoryEinheit.GetEntities().OrderBy(x => x.Kurzbezeichnung1))			
				repositoryItemEinheiten.Items.Add(new ImageComboBoxItem(einheit.Kurzbezeichnung1, einheit));

            // Articles editors

            repositoryItemPreiserfassung.Items.Clear();
            // Price entry is stored as the single-character codes "I" and "E". A cell holding any
            // other value shows no matching caption.
            repositoryItemPreiserfassung.Items.Add(new ImageComboBoxItem("Inklusiv Mwst", "I"));
            repositoryItemPreiserfassung.Items.Add(new ImageComboBoxItem("Eklusiv Mwst", "E"));

            // Category editors

            repositoryItemCategoryPreiserfassung.Items.Clear();
            repositoryItemCategoryPreiserfassung.Items.Add(new ImageComboBoxItem("Inklusiv Mwst", "I"));
            repositoryItemCategoryPreiserfassung.Items.Add(new ImageComboBoxItem("Eklusiv Mwst", "E"));
        }

		/// <summary>
		/// Discovers import plug-ins with MEF from the working folder, an optional bin folder
		/// (Lorsanix*.dll only) and an optional plugins folder (any dll), then fills
		/// articleImportInterfaceList through the ImportMany attribute.
		/// </summary>
		private void UpdateArticleImportInterfaceList()
		{
			// Emptied first, so the list reflects only the composition that follows.
			articleImportInterfaceList.Clear();

			AggregateCatalog aggregateCatalog = new AggregateCatalog();
			aggregateCatalog.Catalogs.Add(new DirectoryCatalog(AppDomain.CurrentDomain.BaseDirectory, "Lorsanix*.dll"));

			if (System.IO.Directory.Exists(System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "bin")))
			{
				aggregateCatalog.Catalogs.Add(new DirectoryCatalog(System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "bin"), "Lorsanix*.dll"));
			}

			if (System.IO.Directory.Exists(System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "plugins")))
			{
				aggregateCatalog.Catalogs.Add(new DirectoryCatalog(System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "plugins"), "*.dll"));
			}

			//Create the CompositionContainer with the parts in the catalog
			CompositionContainer container = new CompositionContainer(aggregateCatalog);

			//Fill the imports of this object
			container.ComposeParts(this);
		}

		private void UpdateArticleImportInterfaceView()
        {
			// The previous plug-in's view is removed but not disposed, so it can be added again
			// when that plug-in is reselected.
			panelImportInterfaceContent.Controls.Clear();
			
            // With no plug-in, or a plug-in without a View, the panel stays empty.
            if ((ArticleInterfaceImport != null) && (ArticleInterfaceImport.View != null))
			{
				panelImportInterfaceContent.Controls.Add(ArticleInterfaceImport.View);
				ArticleInterfaceImport.View.Dock = DockStyle.Fill;
			}
		}

		private async Task ImportArticlesAsync()
        {
			if (ArticleInterfaceImport == null)
			{
				DevExpress.XtraEditors.XtraMessageBox.Show("Wählen Sie eine Schnittstelle aus, bevor Sie die Schnittstelle generieren.", "Fehler", MessageBoxButtons.OK, MessageBoxIcon.Warning);
				return;
			}

			IProgressViewService progressViewService = null;
			try
			{
				string errorText;
				// The plug-in checks its own settings, and its error text is shown unchanged.
				if (!ArticleInterfaceImport.Validate(out errorText))
				{
					DevExpress.XtraEditors.XtraMessageBox.Show(errorText, "Fehler", MessageBoxButtons.OK, MessageBoxIcon.Warning);
					return;
				}

				this.Cursor = Cursors.WaitCursor;

				// The token source goes to the progress view, and the same token goes to both
				// Task.Run and Import, so a cancel there can stop the run before or during Import.
				CancellationTokenSource tokenSource = new CancellationTokenSource();
				CancellationToken cancellationToken = tokenSource.Token;

				progressViewService = IoC.Resolve<IProgressViewService>();
				progressViewService.ShowProgressView("Artikel Daten einlesen...", tokenSource, true, this);

				await Task.Run(() =>
				{
					// Runs on the thread pool. Controls are touched only after the await resumes
					// on the UI context.
					ProductMgmtDTO = ArticleInterfaceImport.Import(businessArticle.Session, progressViewService, cancellationToken);
				}, cancellationToken);

				progressViewService.NotifyFinished();

				this.gridControlArticles.BeginUpdate();
				this.gridControlCategories.BeginUpdate();
				this.bandedGridViewArticles.BeginUpdate();
				this.bandedGridViewCategories.BeginUpdate();

				// The grids are bound straight to the DTO collections. UpdateUIState later reads
				// gridControlArticles.DataSource as IEnumerable<ArticleDTO>.
				this.gridControlArticles.DataSource = ProductMgmtDTO.Articles;
				this.gridControlCategories.DataSource = ProductMgmtDTO.Categories;

				this.repositoryItemKategorien.Items.Clear();
				// Values are the EntityToDTO wrappers, so an article's KategorieBO shows a caption
				// only when it equals one of these items. Items are sorted by Description.
				foreach (EntityToDTO<Kategorie, ProductCategoryDTO> item in ProductMgmtDTO.CategoryLookup.OrderBy(x => x.Description))
					repositoryItemKategorien.Items.Add(new ImageComboBoxItem(item.Description, item));

				// Column widths are fitted inside the update block, so they are computed once
				// after both grids are bound.
				this.bandedGridViewArticles.BestFitColumns();
				this.bandedGridViewCategories.BestFitColumns();
				this.bandedGridViewArticles.EndUpdate();
				this.bandedGridViewCategories.EndUpdate();
                this.gridControlArticles.EndUpdate();
				this.gridControlCategories.EndUpdate();
				UpdateUIState();
            }
			catch (TaskCanceledException)
			{
                // TaskCanceledException derives from OperationCanceledException, so its catch has
                // to come first.
                progressViewService.NotifyCanceled();
			}
			catch (OperationCanceledException)
            {
                progressViewService.NotifyCanceled();
            }
			catch (Exception ex)
			{
				Lorsanix.Framework.ExceptionDialog.ShowException(ex);
                // progressViewService is still null if Validate or Resolve throws before the
                // progress view is shown.
                if (progressViewService != null)
                    progressViewService.NotifyFinishedWithErrors(new Exception[] { ex });
            }
            finally
            {
                // Runs on every exit, including the early return after a failed Validate, which
                // comes after the wait cursor is set.
                this.Cursor = Cursors.Default;
            }
        }

		private async Task SaveArticlesAsync()
		{
			IProgressViewService progressViewService = null;
			try
			{
				this.Cursor = Cursors.WaitCursor;

				CancellationTokenSource tokenSource = new CancellationTokenSource();
				CancellationToken cancellationToken = tokenSource.Token;

				progressViewService = IoC.Resolve<IProgressViewService>();
				progressViewService.ShowProgressView("Artikel & Kategorien in Datenbank speichern...", tokenSource, false, this);

                IArticleDataInterface articleDataInterface = IoC.Resolve<IArticleDataInterface>();
				
				// Commits a cell edit that is still open in the article grid into its DTO before
				// the DTO is saved.
				this.bandedGridViewArticles.CloseEditor();

				await Task.Run(() =>
				{
					// Uses the plug-in selected at save time. Its HasCustomSaveImplementation flag
					// decides between the plug-in's own save and the general data interface.
					if (articleImportInterface.HasCustomSaveImplementation)
						articleImportInterface.Save(ProductMgmtDTO, businessArticle.Session, progressViewService);
					else
						articleDataInterface.Save(ProductMgmtDTO, businessArticle.Session, progressViewService);
				}, cancellationToken);

				progressViewService.NotifyFinished();
				// Re-reads the article rows so the grid is redrawn from the saved DTOs.
				gridControlArticles.RefreshDataSource();
				// Clears the close confirmation. UpdateUIState is not called here, so the data tab
				// and the Save command keep their state.
				IsDirty = false;
			}
			catch (TaskCanceledException)
			{
                progressViewService.NotifyCanceled();
			}
			catch (OperationCanceledException)
			{
                progressViewService.NotifyCanceled();
			}
            catch (Exception ex)
            {
                Lorsanix.Framework.ExceptionDialog.ShowException(ex);
                progressViewService.NotifyFinishedWithErrors(new Exception[] { ex });
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        #endregion

        #region Events

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            // Looks for the plug-in whose Id matches the stored one and falls back to the first
            // discovered one. When nothing was discovered, no plug-in is selected and Import shows
            // the warning.
            IArticleInterfaceImport articleInterface = articleImportInterfaceList.Where(x => x.Id.Equals(LastUsedInterfaceId)).FirstOrDefault();
            if (articleInterface == null)
                articleInterface = articleImportInterfaceList.FirstOrDefault();

            if (articleInterface != null)
            {
                // The editor is set so it shows the choice, and the property is also set directly,
                // so the panel is filled whether or not the editor raises its change event.
                barEditItemImportInterface.EditValue = articleInterface;
                ArticleInterfaceImport = articleInterface;
            }
        }

        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            // Asks only while IsDirty; answering No cancels the close.
            if ((IsDirty) && (DevExpress.XtraEditors.XtraMessageBox.Show("Die importierten Artikel & Kategorien sind noch nicht gespeichert. Wollen Sie das Fenster wirklich schliessen?", "Fenster schliessen - bestätigen", MessageBoxButtons.YesNo, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1) == DialogResult.No))           
                e.Cancel = true;
            
            base.OnFormClosing(e);
        }

        protected override void OnFormClosed(FormClosedEventArgs e)
        {
            base.OnFormClosed(e);
            // The Id is stored only when a plug-in is selected, so the previous value is kept
            // otherwise.
            if (ArticleInterfaceImport != null)
                LastUsedInterfaceId = ArticleInterfaceImport.Id;
        }

        protected override void RegisterEvents()
		{
			base.RegisterEvents();

			// Each subscription here has a matching removal in UnregisterEvents; add any new
			// handler to both.
			repositoryItemLookUpEditImportInterfaces.EditValueChanged += repositoryItemLookUpEditExportInterfaces_EditValueChanged;
			bandedGridViewArticles.CustomUnboundColumnData += bandedGridViewArticles_CustomUnboundColumnData;
			bandedGridViewCategories.CustomUnboundColumnData += bandedGridViewCategories_CustomUnboundColumnData;
		}

		protected override void UnregisterEvents()
		{
			base.UnregisterEvents();

			repositoryItemLookUpEditImportInterfaces.EditValueChanged -= repositoryItemLookUpEditExportInterfaces_EditValueChanged;
			bandedGridViewArticles.CustomUnboundColumnData -= bandedGridViewArticles_CustomUnboundColumnData;
			bandedGridViewCategories.CustomUnboundColumnData -= bandedGridViewCategories_CustomUnboundColumnData;
		}

		void repositoryItemLookUpEditExportInterfaces_EditValueChanged(object sender, EventArgs e)
		{
			// The sender is the in-place LookUpEdit created from the repository item; any other
			// sender is ignored.
			var lookUpEdit = sender as DevExpress.XtraEditors.LookUpEdit;
			if (lookUpEdit == null)
				return;

			ArticleInterfaceImport = lookUpEdit.EditValue as IArticleInterfaceImport;
		}

		void bandedGridViewArticles_CustomUnboundColumnData(object sender, CustomColumnDataEventArgs e)
		{
			// Only answers read requests for the unbound "_ArtikelBO" column. That column is
			// read-only, so no writes arrive.
			if (e.IsGetData && e.Column.FieldName.Equals(colArtikelBO.FieldName))
			{
				ArticleDTO article = e.Row as ArticleDTO;
                // Shows "-" when no existing article is linked, otherwise "Nr, Kurzbezeichnung1",
                // for example Nr 1042 and "Kaffee" give "1042, Kaffee".
                string value = "-";
                if (article.ArtikelBO != null)
                    value = string.Format("{0}, {1}".Trim(), article.ArtikelBO.Nr, article.ArtikelBO.Kurzbezeichnung1);

                e.Value = value;
			}
		}

		void bandedGridViewCategories_CustomUnboundColumnData(object sender, CustomColumnDataEventArgs e)
		{
			if (e.IsGetData && e.Column.FieldName.Equals(colCategoryBO.FieldName))
			{
				ProductCategoryDTO category = e.Row as ProductCategoryDTO;
                string value = "-";
                // The "0" format writes a numeric Nr with no decimals, for example 12.0 and
                // "Getränke" give "12, Getränke"; without a linked category the cell shows "-".
                if (category.KategorieBO != null)
                    value = string.Format("{0:0}, {1}".Trim(), category.KategorieBO.Nr, category.KategorieBO.Name);

                e.Value = value;
			}
		}

		#endregion
	}
}
