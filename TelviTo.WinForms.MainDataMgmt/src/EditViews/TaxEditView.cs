/*
 * Edits tax groups (MwstGruppe) and their dated rates (MwstSatz) in one master-detail form. Init
 * creates a session, resolves the group, rate and tax-code repositories on it, attaches each
 * editor to the master or detail data manager and maps it to an entity field through one of two
 * binding contexts. When the current group changes, SetDataBindingsCore binds it and loads its
 * rate collection into the detail grid. The detail manager's events then rebind the rate editors
 * and switch the detail buttons and the rate field. Saving a group first adds a new, unsaved rate
 * to the group's collection, and a group for which the tax-code repository finds a match cannot be
 * deleted.
 */
using Framework = Lorsanix.Framework;
using System;
using System.Windows.Forms;
using DevExpress.Data.Filtering;
using DevExpress.XtraEditors.Repository;

using Lorsanix.Framework.UI.WinForms;
using Lorsanix.Framework.UI.WinForms.Forms;
using Lorsanix.Framework.UI.WinForms.Controllers;

using Lorsanix.Common;
using Lorsanix.Framework.Xpo;
using Lorsanix.Framework;
using Lorsanix.Data.Contracts.MasterDataMgmt;
using Lorsanix.Business.Entities.MasterDataMgmt;
using Lorsanix.Business.Entities;
using Lorsanix.Framework.UI.WinForms.Components;
using Lorsanix.Data.Contracts.TableMgmt;
using DevExpress.Xpo;
using Lorsanix.Data.Contracts;
using static TelviTo.WinForms.MainDataMgmt.Properties.Resources;

namespace TelviTo.WinForms.MainDataMgmt.EditViews
{
    public partial class TaxEditView : FormXpoRibbonData
    {
        /// <summary>
        /// Detail toolbar commands. Init attaches them to the standalone bar's New and Delete
        /// buttons, and SetDetailButtonState enables or disables them from the detail data state.
        /// </summary>
        Command commandDetailDelete;
        Command commandDetailNew;

        /// <summary>
        /// Resolved on the form's session and queried only in xpoDataManager_CurrentObjectChanged,
        /// to decide whether the current group may be deleted.
        /// </summary>
        ITaxCodeRepository blMwstCode;

        /// <summary>
        /// Group and rate editors use separate contexts, so each side can be bound or cleared on
        /// its own. SetDataBindingsCore fills the master one and SetDataBindingsMwstSatz fills the
        /// detail one.
        /// </summary>
        Lorsanix.Framework.UI.WinForms.BindingContext bindingContextMaster = new Lorsanix.Framework.UI.WinForms.BindingContext();
        Lorsanix.Framework.UI.WinForms.BindingContext bindingContextDetail = new Lorsanix.Framework.UI.WinForms.BindingContext();

        #region CTor, Init

        public TaxEditView()
        {
            // Must run first, because ProcessControls, Init and the tab-order controller all work
            // on the controls the designer creates.
            InitializeComponent();

            // load colors etc...
            this.ProcessControls();
            // set up...
            this.Init();

            // Applied last, once every editor exists and is attached.
            new TabOrderController(this).SetTabOrder(TabOrderController.TabScheme.EditFieldsOnly);
        }

        // init
        private void Init()
        {
            // session
            this.Session = IoC.Resolve<SessionManager>().ClientSessionStore.CreateSession();

            // persist manager
            this.DataManager.Repository = IoC.Resolve<ITaxGroupRepository>(this.Session);
            // Both repositories are resolved against the same session, so groups and their rates
            // are handled in one session.
            this.xpoDetailDataManager.Repository = IoC.Resolve<ITaxRateRepository>(this.Session);

            // special xpo repository
            this.blMwstCode = IoC.Resolve<ITaxCodeRepository>(this.Session);

            this.AttachControlsToDataManager();
            this.InitDataBindings();

            // Registers the navigator/editor splitter so its position can be restored.
            this.RegisterSplitContainerPositionSave(this.splitContainerMain);

            // Auswahlaktionen (start) --------------------
            /****MwSt-Code***/
            var blList = IoC.Resolve<ITableRepository>();
            // The lambda defers reading the VAT group table until the controller calls it. The two
            // nulls leave the remaining arguments unset.
            this.RegisterSelectionController(() => blList.GetVATGroupTable(), null, null);
            // Auswahlaktionen (end) ----------------------

            this.commandDetailDelete = new Command(DoCommandDetailDelete);
            this.commandDetailDelete.Attach(this.barButtonDetailDelete);
            this.barButtonDetailDelete.ImageOptions.SvgImage = Core.Images.SvgImages.Custom_Basics_Document_Delete;

            this.commandDetailNew = new Command(DoCommandDetailNew);
            this.commandDetailNew.Attach(this.barButtonDetailNew);
            this.barButtonDetailNew.ImageOptions.SvgImage = Core.Images.SvgImages.DevExpress_Actions_New;

            // The detail bar's Save and Undo reuse the form-level commands, so they act on the
            // same state as the matching ribbon buttons.
            this.CommandSave.Attach(this.barButtonDetailSave);
            this.barButtonDetailSave.ImageOptions.SvgImage = Core.Images.SvgImages.DevExpress_Save_Save;

            this.CommandUndo.Attach(this.barButtonDetailUndo);
            this.barButtonDetailUndo.ImageOptions.SvgImage = Core.Images.SvgImages.DevExpress_SvgIconPack_Actions_Undo;

            // Registers the detail manager with the master and points it back at the master as its
            // parent. The designer already sets the same Parent.
            xpoDataManager.AttachDetailDataManager(this.xpoDetailDataManager);
            this.xpoDetailDataManager.Parent = this.xpoDataManager;

            // Edits in the group name request a title refresh. The designer's TitlePattern shows
            // [Bezeichnung1] after the "Mwst-Gruppe:" prefix.
            this.xpoDataManager.AddRequestTitleRefreshControl(this.textEditMainBezeichnung);
        }

        // Attach
        private void AttachControlsToDataManager()
        {
            // MwstGruppe
            this.xpoDataManager.Attach(this.textEditMainBezeichnung);
            // Group editors go to the master manager and rate editors to the detail manager. Each
            // editor must also be given a binding in InitDataBindings.
            this.xpoDataManager.Attach(this.checkEditInaktiv);

            // MwstSatz
            this.xpoDetailDataManager.Attach(textEditDetailBezeichnung);
            this.xpoDetailDataManager.Attach(textEditDetailMwstSatz);
            this.xpoDetailDataManager.Attach(textEditDetailKonto);
            this.xpoDetailDataManager.Attach(textEditDetailKostenstelle);
            this.xpoDetailDataManager.Attach(textEditDetailBuchhaltungscode);
            this.xpoDetailDataManager.Attach(textEditDetailKurzbezeichnung);
            this.xpoDetailDataManager.Attach(textEditDetailRundung);
            this.xpoDetailDataManager.Attach(dateEditDetailGueltigAb);
        }

        // Data-Bindings
        private void InitDataBindings()
        {
            // MwstGruppe
            bindingContextMaster.Add(this.textEditMainBezeichnung, "EditValue", MwstGruppe.Fields.Bezeichnung1);
            // "EditValue" is the editor property each field is bound to. Every binding here pairs
            // with an Attach call above.
            bindingContextMaster.Add(this.checkEditInaktiv, "EditValue", MwstGruppe.Fields.Inactive);

            // MwstSatz
            bindingContextDetail.Add(this.textEditDetailBezeichnung, "EditValue", MwstSatz.Fields.Bezeichnung1);
            bindingContextDetail.Add(this.textEditDetailMwstSatz, "EditValue", MwstSatz.Fields.Satz);
            bindingContextDetail.Add(this.textEditDetailKonto, "EditValue", MwstSatz.Fields.Konto);
            bindingContextDetail.Add(this.textEditDetailKostenstelle, "EditValue", MwstSatz.Fields.Kostenstelle);
            bindingContextDetail.Add(this.textEditDetailBuchhaltungscode, "EditValue", MwstSatz.Fields.BuchhaltungsCode);
            bindingContextDetail.Add(this.textEditDetailKurzbezeichnung, "EditValue", MwstSatz.Fields.Kurzbezeichnung1);
            bindingContextDetail.Add(this.textEditDetailRundung, "EditValue", MwstSatz.Fields.Rundung);
            bindingContextDetail.Add(this.dateEditDetailGueltigAb, "EditValue", MwstSatz.Fields.GueltigAb);
        }

        #endregion CTor, Init


        #region Form Events

        protected override async void OnLoad(EventArgs e)
        {
            // The base load runs first. The await then hands control back to the message loop
            // while the navigator tree fills.
            base.OnLoad(e);

            await this.treeListDataNavigatorMain.FillAsync();
        }

        #endregion

        #region Events


        protected override void RegisterEvents()
        {
            base.RegisterEvents();

            // Every handler added here is removed in UnregisterEvents; keep both lists in step so
            // no handler is attached twice.
            this.xpoDataManager.Deleting += xpoDataManager_Deleting;
            this.xpoDataManager.Saving += xpoDataManager_Saving;
            this.xpoDataManager.Saved += xpoDataManager_Saved;
            this.xpoDataManager.CurrentObjectChanged += xpoDataManager_CurrentObjectChanged;

            this.xpoDetailDataManager.CurrentObjectChanged += xpoDetailDataManager_CurrentObjectChanged;
            this.xpoDetailDataManager.DataStateChanged += xpoDetailDataManager_DataStateChanged;
            this.xpoDetailDataManager.Deleted += xpoDetailDataManager_Deleted;

            // Supplies the confirmation text shown before a group is deleted, taken from the
            // statically imported resources.
            this.xpoDataManager.RequestDeleteMessage += (sender, e) => { e.Data = DeleteMwstGroup; };
        }

        protected override void UnregisterEvents()
        {
            base.UnregisterEvents();

            this.xpoDataManager.Deleting -= xpoDataManager_Deleting;
            this.xpoDataManager.Saving -= xpoDataManager_Saving;
            this.xpoDataManager.Saved -= xpoDataManager_Saved;
            this.xpoDataManager.CurrentObjectChanged -= xpoDataManager_CurrentObjectChanged;

            this.xpoDetailDataManager.CurrentObjectChanged -= xpoDetailDataManager_CurrentObjectChanged;
            this.xpoDetailDataManager.DataStateChanged -= xpoDetailDataManager_DataStateChanged;
            this.xpoDetailDataManager.Deleted -= xpoDetailDataManager_Deleted;
        }

        #region Xpo DataManager Events

        // SetDataBindingsCore
        protected override void SetDataBindingsCore()
        {
            var businessObject = this.DataManager.CurrentObject as MwstGruppe;
            // Any current object that is not a group, null included, leaves both the bindings and
            // the grid unchanged.
            if (businessObject != null)
            {
                this.bindingContextMaster.BusinessObject = businessObject;

                // The rates are loaded before the grid is given the collection, so it shows the
                // group's full set of rates.
                businessObject.MwstSaetze.Load();
                this.gridControlDetail.DataSource = businessObject.MwstSaetze;
            }
        }

        // RemoveDataBindingsCore
        protected override void RemoveDataBindingsCore()
        {
            // MwstGruppe
            this.bindingContextMaster.BusinessObject = null;

            // MwstSatz
            this.bindingContextDetail.BusinessObject = null;
        }

        // ShowDataStateCore
        protected override void ShowDataStateCore(DataStateChangedEventArgs e)
        {
            base.ShowDataStateCore(e);

            // Copy nicht moeglich da 2 Objekte
            this.CommandDataCopy.Visible = false;
            // Set after the base call, so the flag from xpoDataManager_CurrentObjectChanged
            // decides Delete's final state.
            this.CommandDelete.Enabled = this.CommandDelete.Visible = this.canDeleteMwstGroup;
        }

        /// <summary>
        /// Reset to true on every group change and set false when a tax code matches the group.
        /// </summary>
        bool canDeleteMwstGroup = true;

        #endregion


        protected override void OnKeyUp(KeyEventArgs e)
        {
            if (e.Shift && e.Control && e.KeyCode == Keys.N)
            {
                // Ctrl+Shift+N is also the New-rate button's shortcut. This brings the rate grid
                // into view.
                this.EnsureVisible(this.gridControlDetail);
            }
            base.OnKeyUp(e);
        }

        // xpoDataManager_Saving
        private void xpoDataManager_Saving(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Runs before the group is stored, so a new rate is already in the collection that
            // gets saved.
            SavingMwstDetail(e);
        }

        private void xpoDataManager_Saved(object sender, Framework.SuccessEventArgs e)
        {
            if (e.Success == true)
            {
                // After a successful save the grid re-reads its collection; a failed save leaves
                // the grid as it is.
                this.gridControlDetail.RefreshDataSource();
            }
        }

        private void xpoDataManager_Deleting(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // The grid is unbound before the group is deleted, so it no longer shows that group's
            // rates.
            this.gridControlDetail.DataSource = null;
        }

        // xpoDataManager_CurrentObjectChanged
        private void xpoDataManager_CurrentObjectChanged(object sender, Framework.Xpo.BusinessEntityEventArgs e)
        {
            this.canDeleteMwstGroup = true;
            this.CommandDelete.Enabled = this.CommandDelete.Visible = this.canDeleteMwstGroup;

            var mwstGruppe = e.BusinessObject as MwstGruppe;
            // New groups are skipped because they are not yet stored and so cannot be referenced.
            if (mwstGruppe != null && mwstGruppe.State != BusinessEntityState.New)
            {
                // Example: a group with a matching tax code gives a non-null result, which hides
                // and disables Delete. With no match, Delete stays enabled from the reset above.
                var mwstCode = this.blMwstCode.Find(MwstSatz.Fields.MwstGruppe == new OperandValue(mwstGruppe));
                if (mwstCode != null)
                {
                    this.canDeleteMwstGroup = false;
                    this.CommandDelete.Enabled = this.CommandDelete.Visible = this.canDeleteMwstGroup;
                }
            }

        }

        #region Command

        private void DoCommandDetailNew()
        {
            try
            {
                // Exceptions from the detail manager are shown in a dialog rather than leaving the
                // command handler.
                this.xpoDetailDataManager.DataProcessing(XpoDatamanagerCommands.New);
            }
            catch (Exception ex)
            {
                ExceptionDialog.ShowException(ex);
            }
        }

        private void DoCommandDetailDelete()
        {
            try
            {
                this.xpoDetailDataManager.DataProcessing(XpoDatamanagerCommands.Delete);
            }
            catch (Exception ex)
            {
                ExceptionDialog.ShowException(ex);
            }
        }

        #endregion Command

        #region Mwst

        /// <summary>
        /// Bindings MwstSatz
        /// </summary>
        private void SetDataBindingsMwstSatz(MwstSatz businessObject)
        {
            // Null leaves the detail context bound to the previous rate.
            if (businessObject != null)
            {
                this.bindingContextDetail.BusinessObject = businessObject;
            }
        }

        // SavingMwstDetail
        private void SavingMwstDetail(System.ComponentModel.CancelEventArgs e)
        {
            // Only a detail in state New is added here, since a stored rate is already in its
            // group's collection.
            if (this.xpoDetailDataManager != null
                && this.xpoDetailDataManager.CurrentObject != null
                && this.xpoDetailDataManager.Repository != null
                && this.xpoDetailDataManager.DataState == DataState.New)
            {
                var businessObject = this.xpoDetailDataManager.CurrentObject as MwstSatz;
                // The object's own IsNew check is needed as well, so the rate is added only while
                // it is actually unsaved.
                if (businessObject != null && businessObject.IsNew() == true)
                {
                    var mwstGruppe = this.xpoDataManager.CurrentObject as MwstGruppe;
                    mwstGruppe.MwstSaetze.Add(businessObject);
                }
            }
        }

        /// <summary>
        /// handle button states
        /// </summary>
        /// <param name="e"></param>
        private void SetDetailButtonState(DataStateChangedEventArgs e)
        {
            // Data states outside these four cases leave both buttons as they are.
            switch (e.CurrentDataState)
            {
                case DataState.Empty:
                    // A blank rate has nothing to delete, so Delete is off. Only a stored rate
                    // enables it, and Undefined disables both buttons.
                    this.commandDetailDelete.Disable();
                    this.commandDetailNew.Enable();
                    break;
                case DataState.Exists:
                    this.commandDetailDelete.Enable();
                    this.commandDetailNew.Enable();
                    break;
                case DataState.New:
                    this.commandDetailDelete.Disable();
                    this.commandDetailNew.Enable();
                    break;
                case DataState.Undefined:
                    this.commandDetailDelete.Disable();
                    this.commandDetailNew.Disable();
                    break;
            }
        }

        /// <summary>
        ///  allow edit MwSt-Code only when created new
        /// </summary>
        /// <param name="mwstSatz"></param>
        private void SetDetailEditMode(MwstSatz mwstSatz)
        {
            try
            {
                // Example: selecting a stored rate disables the rate field, and pressing New
                // enables it for the fresh rate.
                if (mwstSatz.IsNew() == true)
                {
                    this.textEditDetailMwstSatz.Enabled = true;
                }
                else
                {
                    this.textEditDetailMwstSatz.Enabled = false;
                }

            }
            catch (Exception ex)
            {
                // Any exception, for example when no rate object is passed in, is logged and
                // leaves the field's enabled state as it was.
                this.Log().Error("Error while setting detail edit mode.", ex);
            }

        }

        #endregion Mwst

        #region Detail Events

        // xpoDetailDataManager_CurrentObjectChanged
        private void xpoDetailDataManager_CurrentObjectChanged(object sender, Lorsanix.Framework.Xpo.BusinessEntityEventArgs e)
        {
            // Rebinds the editors, then sets the edit mode, both from the same event object.
            this.SetDataBindingsMwstSatz(e.BusinessObject as MwstSatz);
            this.SetDetailEditMode(e.BusinessObject as MwstSatz);
        }

        // xpoDetailDataManager_DataStateChanged
        private void xpoDetailDataManager_DataStateChanged(object sender, Framework.DataStateChangedEventArgs e)
        {
            this.SetDetailButtonState(e);
            // Rechecked on every state change, so the rate field can lock once a new rate has been
            // stored, even when the current object stays the same.
            this.SetDetailEditMode(this.xpoDetailDataManager.CurrentObject as MwstSatz);
        }


        // xpoDetailDataManager_Deleted
        private void xpoDetailDataManager_Deleted(object sender, Framework.SuccessEventArgs e)
        {
            if (e.Success == false)
            {
                var mwstGruppe = this.DataManager.CurrentObject as MwstGruppe;
                // After a failed delete the group's rates are reloaded, so the grid again lists
                // the rates that still exist.
                mwstGruppe.MwstSaetze.Reload();
            }
        }

        #endregion

        #endregion


    }
}
