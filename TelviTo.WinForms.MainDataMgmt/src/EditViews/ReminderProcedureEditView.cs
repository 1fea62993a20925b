/*
 * Edits dunning procedures together with their levels. The constructor first adds the procedure
 * editors, then points editorDataManager and editorBindingContext at the detail manager and the
 * detail binding context, so every Add call after that binds a level editor. The detail manager
 * gets a level repository in the procedure's session and is attached to the main manager. Ribbon
 * commands create and delete levels, and the Saving event adds a new level to the procedure's
 * collection. SetDataBindingsCore shows the current procedure's levels in the grid.
 */
using System;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraGrid.Views.Grid;
using Lorsanix.Business.Entities.MasterDataMgmt;
using Lorsanix.Data.Contracts.MasterDataMgmt;
using Lorsanix.Data.Contracts.TableMgmt;
using Lorsanix.Framework;
using Lorsanix.Framework.UI.WinForms.Components;
using Lorsanix.Framework.UI.WinForms.Controls;
using Lorsanix.Framework.UI.WinForms.Forms;

using BindingContext = Lorsanix.Framework.UI.WinForms.BindingContext;

namespace TelviTo.WinForms.MainDataMgmt.EditViews
{
    /// <summary>
    /// Dunning procedures with their levels as master and detail, as TaxEditView edits a VAT
    /// group's rates: the levels in a grid, the chosen level in the editors below it. A new level
    /// joins the procedure when the procedure is saved.
    /// </summary>
    public class ReminderProcedureEditView : MasterDataEditView
    {
        /// <summary>
        /// Drives the level editors and the detail grid, separately from the procedure's own data
        /// manager.
        /// </summary>
        private readonly XpoDetailDataManager xpoDetailDataManager = new XpoDetailDataManager();
        private readonly BindingContext bindingContextDetail = new BindingContext();
        private readonly DetailGridControl gridControlDetail = new DetailGridControl { Name = "gridControlDetail", Height = 120 };
        private readonly BarButtonItem barButtonDetailNew = new BarButtonItem { Caption = "Neue Mahnstufe", Name = "barButtonDetailNew" };
        private readonly BarButtonItem barButtonDetailDelete = new BarButtonItem { Caption = "Mahnstufe löschen", Name = "barButtonDetailDelete" };
        /// <summary>
        /// Commands couple the detail buttons to DoCommandDetail and are enabled or disabled in
        /// DataStateChanged.
        /// </summary>
        private readonly Command commandDetailNew;
        private readonly Command commandDetailDelete;

        public ReminderProcedureEditView()
        {
            AddTextEdit("Name", Mahnverfahren.Fields.Name);
            AddNumberEdit("Mahnabstand (Tage)", Mahnverfahren.Fields.MahnabstandTage);
            AddCheckEdit("Letzte Mahnstufe endlos wiederholen", Mahnverfahren.Fields.LetzteMahnstufeEndlos);

            // Mahnstufen
            var gridViewDetail = new GridView();
            this.gridControlDetail.MainView = gridViewDetail;
            // The grid is read-only; a level is changed only in the editors below it.
            gridViewDetail.OptionsBehavior.Editable = false;
            gridViewDetail.Columns.AddVisible("Stufe", "Stufe");
            // A nested path, so the column shows the name of the level's Mahnart.
            gridViewDetail.Columns.AddVisible("Mahnart.Name", "Mahnart");
            gridViewDetail.Columns.AddVisible("KarenzTage", "Karenz (Tage)");
            gridViewDetail.Columns.AddVisible("Einschreiben", "Einschreiben");
            this.layoutControlMain.AddItem("Mahnstufen", this.gridControlDetail);

            // This switch must come before the four level editors and stays in effect, so any
            // editor added later in this view would bind to the level too.
            this.editorDataManager = this.xpoDetailDataManager;
            this.editorBindingContext = this.bindingContextDetail;
            AddNumberEdit("Stufe", Mahnstufe.Fields.Stufe, mandatory: true);
            AddLookup<IReminderTypeRepository>("Mahnart", Mahnstufe.Fields.Mahnart, "[Name]", mandatory: true);
            AddNumberEdit("Karenz (Tage)", Mahnstufe.Fields.KarenzTage);
            AddCheckEdit("Einschreiben", Mahnstufe.Fields.Einschreiben);

            var ribbonPageGroupDetail = new RibbonPageGroup("Mahnstufe");
            this.ribbon.Items.AddRange(new BarItem[] { this.barButtonDetailNew, this.barButtonDetailDelete });
            ribbonPageGroupDetail.ItemLinks.Add(this.barButtonDetailNew);
            ribbonPageGroupDetail.ItemLinks.Add(this.barButtonDetailDelete);
            // Inserting at index 1 puts the level group right after the first group of the home
            // page.
            this.ribbonPageHome.Groups.Insert(1, ribbonPageGroupDetail);

            var blList = IoC.Resolve<ITableRepository>();
            Init<IReminderProcedureRepository>("Mahnverfahren - Stammdaten", "Mahnverfahren:", "[Name]", "[Name]", () => blList.GetReminderProcedureTable(), hasInactiveFlag: false);

            // The levels share the procedure's session, so they are saved and undone with it.
            this.xpoDetailDataManager.Repository = IoC.Resolve<IReminderLevelRepository>(this.Session);
            // The grid is the container the detail manager takes its current level from.
            this.xpoDetailDataManager.DetailDataContainer = this.gridControlDetail;
            this.xpoDataManager.AttachDetailDataManager(this.xpoDetailDataManager);

            // Created after the detail manager is configured, because each command runs a command
            // on that manager.
            this.commandDetailNew = new Command(() => DoCommandDetail(XpoDatamanagerCommands.New), this.barButtonDetailNew);
            this.commandDetailDelete = new Command(() => DoCommandDetail(XpoDatamanagerCommands.Delete), this.barButtonDetailDelete);

            // Saving adds a new level to the procedure before the save; Saved refreshes the grid
            // so the stored level appears in it.
            this.xpoDataManager.Saving += (sender, e) => SavingMahnstufe();
            this.xpoDataManager.Saved += (sender, e) => this.gridControlDetail.RefreshDataSource();
            this.xpoDetailDataManager.CurrentObjectChanged += (sender, e) =>
            {
                // Any other object leaves the level editors bound to the previous level.
                if (e.BusinessObject is Mahnstufe mahnstufe)
                    this.bindingContextDetail.BusinessObject = mahnstufe;
            };
            this.xpoDetailDataManager.DataStateChanged += (sender, e) =>
            {
                // Only a stored level can be deleted; without a procedure no level can be made.
                this.commandDetailDelete.Enabled = e.CurrentDataState == DataState.Exists;
                this.commandDetailNew.Enabled = e.CurrentDataState != DataState.Undefined;
            };
        }

        /// <summary>
        /// An error from a detail command is shown in a dialog instead of escaping from the button
        /// click.
        /// </summary>
        private void DoCommandDetail(XpoDatamanagerCommands command)
        {
            try
            {
                this.xpoDetailDataManager.DataProcessing(command);
            }
            catch (Exception ex)
            {
                ExceptionDialog.ShowException(ex);
            }
        }

        /// <summary>
        /// A level made through the detail manager joins the procedure's levels just before the
        /// procedure is saved.
        /// </summary>
        private void SavingMahnstufe()
        {
            var mahnstufe = this.xpoDetailDataManager.CurrentObject as Mahnstufe;
            // All three checks must hold, so an existing level, or a level that is already stored,
            // is never added a second time.
            if (this.xpoDetailDataManager.DataState == DataState.New && mahnstufe != null && mahnstufe.IsNew())
            {
                ((Mahnverfahren)this.xpoDataManager.CurrentObject).Mahnstufen.Add(mahnstufe);
            }
        }

        protected override void SetDataBindingsCore()
        {
            base.SetDataBindingsCore();

            var mahnverfahren = this.DataManager.CurrentObject as Mahnverfahren;
            // When no procedure is current, the grid keeps the data source it had before.
            if (mahnverfahren != null)
            {
                this.gridControlDetail.DataSource = mahnverfahren.Mahnstufen;
            }
        }

        protected override void RemoveDataBindingsCore()
        {
            base.RemoveDataBindingsCore();
            // Unbinding the procedure also detaches the level editors from their level.
            this.bindingContextDetail.BusinessObject = null;
        }
    }
}
