using System;
using System.Windows.Forms;
using System.ComponentModel;

using Lorsanix.Framework.Xpo;
using Lorsanix.Framework.Utilities;
using Lorsanix.Framework.UI.WinForms.Forms;
using Lorsanix.Framework.UI.WinForms.Components;

using DevExpress.Xpo;

namespace Lorsanix.Framework.UI.WinForms.Forms
{
    /// <summary>
    /// Represents a form to display business objects from a database.
    /// </summary>
    /// <remarks>
    /// The look of the form is implemented with the use of a RibbonControl and two RibbonPages.
    /// One RibbonPage displays the commands to manage data. The other RibbonPage displays the commands
    /// to manage the form itself.
    /// </remarks>
    public class FormXpoRibbonData : Lorsanix.Framework.UI.WinForms.Forms.FormXpoRibbonBase, IFormXpoData, IFormXpoBase, DevExpress.LookAndFeel.ISupportLookAndFeel, IEditView
    {

        #region Private Fields

        private bool isDisposed;
        private BusinessEntityValueInterpreter interpreter = new BusinessEntityValueInterpreter(string.Empty);
        private string titlePrefix = string.Empty;
        private IXpoDataManager dataManager;

        /// <summary>
        /// Contains the components created by the designer.
        /// </summary>
        private System.ComponentModel.IContainer components;
        
        #endregion


        #region Protected Fields 

        protected DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroupStandard;
        protected DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroupNavigatin;
        protected DevExpress.XtraEditors.PanelControl panelSearch;
        protected System.Windows.Forms.Label labelSearch;
        protected Lorsanix.Framework.UI.WinForms.Controls.SpinEditDataNavigator spinEditDataNavigator1;
        protected Lorsanix.Framework.UI.WinForms.Controls.LinkLabel linkLabelSearch2;
        protected Lorsanix.Framework.UI.WinForms.Controls.LinkLabel linkLabelSearch1;
        protected Lorsanix.Framework.UI.WinForms.Controls.SpinEditDataNavigator spinEditDataNavigator2;
        protected System.Windows.Forms.Label labelTitle;
        protected DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroupPrint;
        protected DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroupForm;
        protected DevExpress.XtraEditors.PanelControl panelHeader;
        protected DevExpress.XtraBars.BarButtonItem barButtonItemCloseForm;
        protected DevExpress.XtraBars.BarButtonItem barButtonItemHelpContent;
        protected DevExpress.XtraBars.BarStaticItem statusBarDatastate;
        protected DevExpress.XtraBars.BarButtonItem barButtonItemNew;
        protected DevExpress.XtraBars.BarButtonItem barButtonItemUndo;
        protected DevExpress.XtraBars.BarButtonItem barButtonItemDelete;
        protected DevExpress.XtraBars.BarButtonItem barButtonItemSave;
        protected DevExpress.XtraBars.BarButtonItem barButtonItemCopy;
        protected DevExpress.XtraBars.BarButtonItem barButtonItemFirst;
        protected DevExpress.XtraBars.BarButtonItem barButtonItemPrevious;
        protected DevExpress.XtraBars.BarButtonItem barButtonItemNext;
        protected DevExpress.XtraBars.BarButtonItem barButtonItemLast;
        protected DevExpress.XtraBars.BarButtonItem barButtonItemSearch;
        protected DevExpress.XtraBars.BarButtonItem barButtonItemRefresh;
        protected DevExpress.XtraBars.Ribbon.ApplicationMenu applicationMenuMain;
        protected DevExpress.XtraBars.BarSubItem barSubItemNavigation;
        protected DevExpress.XtraBars.BarButtonGroup barButtonGroupNavigation;

        #endregion


        #region Public Constructors And Destructors

        /// <summary>
        /// Initializes a new instance of the <see cref="FormXpoRibbonData"/> class.
        /// </summary>
        public FormXpoRibbonData()
        {
            this.InitializeComponent();
            this.Init();
        }

        #endregion


        #region Protected XpoRibbonDataForm Commands

        /// <summary>
        /// Gets or sets the command on form 'New'
        /// </summary>
        protected internal Command CommandNew { get; set; }

        /// <summary>
        /// Gets or sets the command on form 'Undo'
        /// </summary>
        protected internal Command CommandUndo { get; set; }

        /// <summary>
        /// Gets or sets the command on form 'Save'
        /// </summary>
        protected internal Command CommandSave { get; set; }

        /// <summary>
        /// Gets or sets the command on form 'Delete'
        /// </summary>
        protected internal Command CommandDelete { get; set; }

        /// <summary>
        /// Gets or sets the command on form 'Copy'
        /// </summary>
        protected internal Command CommandDataCopy { get; set; }

        /// <summary>
        /// Gets or sets the command on form 'First'
        /// </summary>
        protected internal Command CommandFirst { get; set; }

        /// <summary>
        /// Gets or sets the command on form 'Previous'
        /// </summary>
        protected internal Command CommandPrevious { get; set; }

        /// <summary>
        /// Gets or sets the command on form 'Next'
        /// </summary>
        protected internal Command CommandNext { get; set; }

        /// <summary>
        /// Gets or sets the command on form 'Last'
        /// </summary>
        protected internal Command CommandLast { get; set; }


        /// <summary>
        /// Gets or sets the command on form 'Search'
        /// </summary>
        protected internal Command CommandSearch { get; set; }

        /// <summary>
        /// Gets or sets the command on form 'Close'
        /// </summary>
        protected internal Command CommandCloseForm { get; set; }

        /// <summary>
        /// Gets or sets the command on form 'Refresh'
        /// </summary>
        protected internal Command CommandRefresh { get; set; }

        #endregion


        #region Public Properties

        /// <summary>
        /// Gets/sets the Titelprefix
        /// </summary>
        [System.ComponentModel.Category("Lorsanix 01 Data")]
        [System.ComponentModel.Description("Titelprefix")]
        public string TitlePrefix
        {
            get
            {
                return this.titlePrefix;
            }

            set
            {
                this.titlePrefix = value;
            }
        }

        /// <summary>
        /// Gets/sets the title pattern
        /// </summary>
        [System.ComponentModel.Category("Lorsanix 01 Data")]
        [System.ComponentModel.Description("TitlePattern, e.g.: [Nr], [Bez]")]
        public string TitlePattern
        {
            get
            {
                return this.interpreter.DisplayFormat;
            }

            set
            {
                this.interpreter.DisplayFormat = value;
            }
        }

        /// <summary>
        /// Gets/sets the DataManager
        /// </summary>
        [System.ComponentModel.Category("Lorsanix 01 Data")]
        [System.ComponentModel.Description("Datenmanager komponente auf dem Windows Form!")]
        public IXpoDataManager DataManager
        {
            get
            {
                return this.dataManager;
            }

            set
            {
                // Register and unregister events in this class that belong to the DataManager.
                // The unregistering must be done before the current DataManager is changed.

                IXpoDataManager previousDataManager = this.dataManager;
                // The new manager is stored before RegisterDataManagerEvents runs because that
                // method subscribes to this.DataManager; the old one is passed in so its handlers
                // can still be removed. Assigning the same manager again unsubscribes and
                // resubscribes it, so handlers are never attached twice.
                this.dataManager = value;
                this.RegisterDataManagerEvents(previousDataManager);
                // Pushes the current UserActions through the handlers at once, so the ribbon
                // matches the new manager without waiting for its next UserActionsChanged event.
                this.RefreshUserActions();
            }
        }

        /// <summary>
        /// Gets value of property Session
        /// </summary>
        public Session Session { get; protected set; }

        #endregion

        #region Protected methods

        /// <summary>
        /// Initialize object data.
        /// </summary>
        private void Init()
        {
            this.CommandNew = new Command(this.DoCommandNew, this.barButtonItemNew);
            this.CommandUndo = new Command(this.DoCommandUndo, this.barButtonItemUndo);
            this.CommandSave = new Command(this.DoCommandSave, this.barButtonItemSave);
            this.CommandDelete = new Command(this.DoCommandDelete, this.barButtonItemDelete);
            this.CommandDataCopy = new Command(this.DoCommandDataCopy, this.barButtonItemCopy);
            this.CommandFirst = new Command(this.DoCommandFirstDataset, this.barButtonItemFirst);
            this.CommandPrevious = new Command(this.DoCommandPreviousDataset, this.barButtonItemPrevious);
            this.CommandNext = new Command(this.DoCommandNextDataset, this.barButtonItemNext);
            this.CommandLast = new Command(this.DoCommandLastDataset, this.barButtonItemLast);
            this.CommandSearch = new Command(this.DoCommandSearch, this.barButtonItemSearch);
            this.CommandCloseForm = new Command(this.DoCommandCloseForm, this.barButtonItemCloseForm);
            this.CommandRefresh = new Command(this.DoCommandRefresh, this.barButtonItemRefresh);
            this.SetTitleForeColor();
        }

        /// <summary>
        /// Set the title foreground color to the skin color.
        /// </summary>
        private void SetTitleForeColor()
        {
            string skinName = DevExpress.LookAndFeel.UserLookAndFeel.Default.SkinName;

            // Dark skins need a white title; for any other skin name the label keeps whatever
            // color it already has, it is not reset.
            if(skinName.Equals("Black", StringComparison.CurrentCultureIgnoreCase))
            {
                this.labelTitle.ForeColor = System.Drawing.Color.White;
                return;
            }

            if(skinName.Equals("Blue", StringComparison.CurrentCultureIgnoreCase))
            {
                this.labelTitle.ForeColor = System.Drawing.Color.White;
            }
        }

        /// <summary>
        /// Register all events to the DataManager.        
        /// </summary>
        /// <param name="previousDataManager">The previous DataManager.</param>
        private void RegisterDataManagerEvents(IXpoDataManager previousDataManager)
        {
            if(previousDataManager != null)
            {
                previousDataManager.DataStateChanged -= this.DataManager_DataStateChanged;
                previousDataManager.Saved -= this.DataManager_Saved;
                previousDataManager.Reloaded -= this.DataManager_Reloaded;
                previousDataManager.CurrentObjectChanged -= this.DataManager_CurrentObjectChanged;
                previousDataManager.RequestEndCurrentEdit -= this.DataManager_RequestEndCurrentEdit;
                previousDataManager.RequestClearingControlValues  -= this.DataManager_RequestClearingControlValues;
                previousDataManager.RequestTitleRefresh -= this.DataManager_RequestTitleRefresh;
                previousDataManager.RequestShowControl -= this.DataManager_RequestShowControl;
                previousDataManager.RequestShowValidationError -= this.DataManager_RequestShowValidationError;
                previousDataManager.RequestSaveCurrentData -= this.DataManager_RequestSaveCurrentData;
                previousDataManager.RequestDeleteCurrentData -= this.DataManager_RequestDeleteCurrentData;
                previousDataManager.RequestUndoCurrentData -= this.DataManager_RequestUndoCurrentData;
                previousDataManager.RequestUndoMessage -= this.DataManager_RequestUndoMessage;
                previousDataManager.RequestDeleteMessage -= this.DataManager_RequestDeleteMessage;
                previousDataManager.RequestSaveMessage -= this.DataManager_RequestSaveMessage;
                previousDataManager.UserActionsChanged -= this.DataManager_UserActionsChanged;

                // Detail managers attached to the old master carry this form's handlers; they are
                // removed here together with the attach and detach subscriptions, so a replaced
                // master no longer reaches this form.
                if(previousDataManager is XpoMasterDetailDataManager xpoMasterDetailDataManager)
                {
                    foreach(XpoDetailDataManager xpoDetailDataManager in xpoMasterDetailDataManager.DetailManagers)
                    {
                        xpoDetailDataManager.RequestSaveCurrentData -= this.detailDataManager_RequestSaveCurrentData;
                        xpoDetailDataManager.RequestDeleteCurrentData -= this.detailDataManager_RequestDeleteCurrentData;
                        xpoDetailDataManager.RequestUndoCurrentData -= this.detailDataManager_RequestUndoCurrentData;
                        xpoDetailDataManager.RequestSaveMessage -= this.detailDataManager_RequestSaveMessage;
                        xpoDetailDataManager.RequestDeleteMessage -= this.detailDataManager_RequestDeleteMessage;
                        xpoDetailDataManager.RequestUndoMessage -= this.detailDataManager_RequestUndoMessage;
                        xpoDetailDataManager.UserActionsChanged -= this.detailDataManager_UserActionsChanged;
                    }

                    xpoMasterDetailDataManager.DetailDataManagerAttached -= this.masterDetailDataManager_DetailDataManagerAttached;
                    xpoMasterDetailDataManager.DetailDataManagerDetached -= this.masterDetailDataManager_DetailDataManagerDetached;
                }
            }

            // Reads the property, which already holds the new value; with null the form is left
            // with no subscriptions and the commands keep their last state.
            if(this.DataManager != null)
            {
                this.DataManager.DataStateChanged += DataManager_DataStateChanged;
                this.DataManager.Saved += DataManager_Saved;
                this.DataManager.Reloaded += DataManager_Reloaded;
                this.DataManager.CurrentObjectChanged += DataManager_CurrentObjectChanged;
                this.DataManager.RequestEndCurrentEdit += DataManager_RequestEndCurrentEdit;
                this.DataManager.RequestClearingControlValues += DataManager_RequestClearingControlValues;
                this.DataManager.RequestTitleRefresh += DataManager_RequestTitleRefresh;
                this.DataManager.RequestShowControl += DataManager_RequestShowControl;
                this.DataManager.RequestShowValidationError += DataManager_RequestShowValidationError;
                this.DataManager.RequestSaveCurrentData += DataManager_RequestSaveCurrentData;
                this.DataManager.RequestDeleteCurrentData += DataManager_RequestDeleteCurrentData;
                this.DataManager.RequestUndoCurrentData += DataManager_RequestUndoCurrentData;
                this.DataManager.RequestUndoMessage += DataManager_RequestUndoMessage;
                this.DataManager.RequestDeleteMessage += DataManager_RequestDeleteMessage;
                this.DataManager.RequestSaveMessage += DataManager_RequestSaveMessage;
                this.DataManager.UserActionsChanged += DataManager_UserActionsChanged;

                // Only attach and detach are subscribed here. Detail managers the master already
                // holds get no handlers from this method; they receive them only when
                // DetailDataManagerAttached is raised.
                if(this.DataManager is XpoMasterDetailDataManager xpoMasterDetailDataManager)
                {
                    xpoMasterDetailDataManager.DetailDataManagerAttached += masterDetailDataManager_DetailDataManagerAttached;
                    xpoMasterDetailDataManager.DetailDataManagerDetached += masterDetailDataManager_DetailDataManagerDetached;
                }
            }
        }

        /// <summary>
        /// Unregister all events to the DetailDataManager.
        /// </summary>
        /// <param name="detailDataManager">The detail datamanager.</param>
        private void UnRegisterDetailDataManagerEvents(XpoDetailDataManager detailDataManager)
        {
            if(detailDataManager == null)
            {
                return;
            }

            detailDataManager.RequestSaveCurrentData -= this.detailDataManager_RequestSaveCurrentData;
            detailDataManager.RequestDeleteCurrentData -= this.detailDataManager_RequestDeleteCurrentData;
            detailDataManager.RequestUndoCurrentData -= this.detailDataManager_RequestUndoCurrentData;
            detailDataManager.RequestSaveMessage -= this.detailDataManager_RequestSaveMessage;
            detailDataManager.RequestDeleteMessage -= this.detailDataManager_RequestDeleteMessage;
            detailDataManager.RequestUndoMessage -= this.detailDataManager_RequestUndoMessage;
            detailDataManager.UserActionsChanged -= this.detailDataManager_UserActionsChanged; 
        }

        /// <summary>
        /// Register all events to the DetailDataManager.
        /// </summary>
        /// <param name="detailDataManager">The detail datamanager.</param>
        private void RegisterDetailDataManagerEvents(XpoDetailDataManager detailDataManager)
        {
            if(detailDataManager == null)
            {
                return;
            }

            detailDataManager.RequestSaveCurrentData += detailDataManager_RequestSaveCurrentData;
            detailDataManager.RequestDeleteCurrentData += detailDataManager_RequestDeleteCurrentData;
            detailDataManager.RequestUndoCurrentData += detailDataManager_RequestUndoCurrentData;
            detailDataManager.RequestSaveMessage += detailDataManager_RequestSaveMessage;
            detailDataManager.RequestDeleteMessage += detailDataManager_RequestDeleteMessage;
            detailDataManager.RequestUndoMessage += detailDataManager_RequestUndoMessage;
            detailDataManager.UserActionsChanged += detailDataManager_UserActionsChanged;
        }

        /// <summary>
        /// Method to force update of form data state, count info, regardless of current datamanager state.
        /// </summary>
        private void RefreshUserActions()
        {
            if(this.DataManager != null)
            {
                this.DataManager_UserActionsChanged(this.DataManager, new DataEventArgs<UserActions>(
                    this.DataManager.UserActions));

                // The master is passed as sender, so the detail handler's "as
                // XpoDetailDataManager" cast yields null unless the master is itself a detail
                // manager; overrides of ShowDetailUserActionsCore must accept a null manager.
                if(this.DataManager is XpoMasterDetailDataManager dataManager)
                { 
                    this.detailDataManager_UserActionsChanged(dataManager, new DataEventArgs<UserActions>(
                    dataManager.UserActions));
                }
            }
        }
        
        #endregion
        
        
        #region Commands

        /// <summary>
        /// Do the command to see a new dataset.
        /// </summary>
        protected virtual void DoCommandNew()
        {
            if(this.DataManager != null)
            {
                try
                {
                    this.DataManager.DataProcessing(XpoDatamanagerCommands.New);
                }
                catch(Exception ex)
                {
                    ExceptionDialog.ShowException(ex);
                }
            }
        }

        /// <summary>
        /// Do the command to undo the changes of the current dataset.
        /// </summary>
        protected virtual void DoCommandUndo()
        {
            if(this.DataManager != null)
            {
                try
                {
                    this.DataManager.DataProcessing(XpoDatamanagerCommands.Undo);
                }
                catch(Exception ex)
                {
                    ExceptionDialog.ShowException(ex);
                }
            }
        }

        /// <summary>
        /// Do the command to save the current data.
        /// </summary>
        protected virtual void DoCommandSave()
        {
            if (this.DataManager != null)
            {
                try
                {
                    // Set the cursor to the wait cursor.
                    this.Cursor = Cursors.WaitCursor;

                    // Validate the controls of the form before saving.
                    this.Validate(false);

                    // Saving the data will result in setting the DataStateChanged.
                    this.DataManager.DataProcessing(XpoDatamanagerCommands.Save);
                }
                catch (Exception ex)
                {
                    ExceptionDialog.ShowException(ex);
                }
                finally
                {
                    // Always reset the cursor back to the default cursor.
                    this.Cursor = Cursors.Default;
                }
            }
        }

        /// <summary>
        /// Do the command to delete the current data.
        /// </summary>
        protected virtual void DoCommandDelete()
        {
            if (this.DataManager != null)
            {
                try
                {
                    // Set the cursor to the wait cursor.
                    this.Cursor = Cursors.WaitCursor;

                    // Deleting the data will result in setting the DataStateChanged.
                    this.DataManager.DataProcessing(XpoDatamanagerCommands.Delete);
                }
                catch (Exception ex)
                {
                    ExceptionDialog.ShowException(ex);
                }
                finally
                {
                    // Always reset the cursor back to the default cursor.
                    this.Cursor = Cursors.Default;
                }
            }
        }

        /// <summary>
        /// Do the command to copy the current data.
        /// </summary>
        protected virtual void DoCommandDataCopy()
        {
            if (this.DataManager != null)
            {
                try
                {
                    // Set the cursor to the wait cursor.
                    this.Cursor = Cursors.WaitCursor;

                    // The copy will result in setting the DataStateChanged.
                    this.DataManager.DataProcessing(XpoDatamanagerCommands.Copy);
                }
                catch (Exception ex)
                {
                    ExceptionDialog.ShowException(ex);
                }
                finally
                {
                    // Always reset the cursor back to the default cursor.
                    this.Cursor = Cursors.Default;
                }
            }
        }

        /// <summary>
        /// Do the command to the first dataset.
        /// </summary>
        protected virtual void DoCommandFirstDataset()
        {
            if (this.DataManager != null)
            {
                try
                {
                    // Set the cursor to the wait cursor.
                    this.Cursor = Cursors.WaitCursor;

                    // Navigate to the first dataset.
                    this.DataManager.LoadObject(DataLoadDirection.First);
                }
                catch (Exception ex)
                {
                    ExceptionDialog.ShowException(ex);
                }
                finally
                {
                    // Always reset the cursor back to the default cursor.
                    this.Cursor = Cursors.Default;
                }
            }
        }

        /// <summary>
        /// Do the command to the previous dataset.
        /// </summary>
        protected virtual void DoCommandPreviousDataset()
        {
            if (this.DataManager != null)
            {
                try
                {
                    // Set the cursor to the wait cursor.
                    this.Cursor = Cursors.WaitCursor;

                    // Navigate to the former dataset.
                    this.DataManager.LoadObject(DataLoadDirection.Previous);
                }
                catch (Exception ex)
                {
                    ExceptionDialog.ShowException(ex);
                }
                finally
                {
                    // Always reset the cursor back to the default cursor.
                    this.Cursor = Cursors.Default;
                }
            }
        }

        /// <summary>
        /// Do the command to the next dataset.
        /// </summary>
        protected virtual void DoCommandNextDataset()
        {
            if (this.DataManager != null)
            {
                try
                {
                    // Set the cursor to the wait cursor.
                    this.Cursor = Cursors.WaitCursor;

                    // Navigate to the next dataset.
                    this.DataManager.LoadObject(DataLoadDirection.Next);
                }
                catch (Exception ex)
                {
                    ExceptionDialog.ShowException(ex);
                }
                finally
                {
                    // Always reset the cursor back to the default cursor.
                    this.Cursor = Cursors.Default;
                }
            }
        }

        /// <summary>
        /// Do the command to the last dataset.
        /// </summary>
        protected virtual void DoCommandLastDataset()
        {
            if (this.DataManager != null)
            {
                try
                {
                    // Set the cursor to the wait cursor.
                    this.Cursor = Cursors.WaitCursor;

                    // Navigate to the last dataset.
                    this.DataManager.LoadObject(DataLoadDirection.Last);
                }
                catch (Exception ex)
                {
                    ExceptionDialog.ShowException(ex);
                }
                finally
                {
                    // Always reset the cursor back to the default cursor.
                    this.Cursor = Cursors.Default;
                }
            }
        }

        /// <summary>
        /// Do the command to raise the request selection event.
        /// </summary>
        protected virtual void DoCommandSearch()
        {
            try
            {
                // Set the cursor to the wait cursor.
                this.Cursor = Cursors.WaitCursor;

                // Request the selection.
                this.OnRequestSelection(new RequestSelectionEventArgs(this));
            }
            finally
            {
                // Always reset the cursor back to the default cursor.
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Do the command to close this form.
        /// </summary>
        protected virtual void DoCommandCloseForm()
        {
            this.Close();
        }

        /// <summary>
        /// Do the command to refresh the data.
        /// </summary>
        protected virtual void DoCommandRefresh()
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                // There is no null check on DataManager here, unlike the other commands; a null
                // manager throws and is shown through the exception dialog.
                this.DataManager.DataProcessing(XpoDatamanagerCommands.Reload);
            }
            catch (Exception ex)
            {
                ExceptionDialog.ShowException(ex);
            }
            finally
            {
                // Always reset the cursor back to the default cursor.
                this.Cursor = Cursors.Default;
            }
        }

        #endregion
        
        
        #region Helper Methods

        /// <summary>
        /// Virtual Method to actually show the DataState. Override to modify behaviour.
        /// </summary>
        /// <param name="e">The <see cref="DataStateChangedEventArgs"/> instance containing the event data.</param>
        protected virtual void ShowDataStateCore(DataStateChangedEventArgs e)
        {
            // DataState values not listed here leave the commands and status icon unchanged from
            // the previous state.
            switch (e.CurrentDataState)
            {
                // Without a record only New is offered; Refresh is disabled because there is
                // nothing to reload.
                case DataState.Empty:
                    this.CommandNew.Enable();
                    this.CommandSave.Disable();
                    this.CommandDataCopy.Disable();
                    this.CommandDelete.Disable();
                    this.CommandUndo.Disable();
                    this.CommandRefresh.Disable();
                    this.statusBarDatastate.ImageOptions.SvgImage = Core.Images.Default.DocumentEmpty;
                    this.statusBarDatastate.Hint = Properties.Resources.DataRecordEmpty;
                    break;

                case DataState.Exists:
                    this.CommandNew.Enable();
                    this.CommandSave.Disable();
                    this.CommandDataCopy.Enable();
                    this.CommandDelete.Enable();
                    this.CommandUndo.Disable();
                    this.CommandRefresh.Enable();
                    this.statusBarDatastate.ImageOptions.SvgImage = Core.Images.Default.DocumentText;
                    this.statusBarDatastate.Hint = Properties.Resources.DataRecordUnchanged;
                    break;

                // While a record has unsaved edits, Copy, Delete and Refresh are disabled so those
                // actions cannot act on half-edited data; Save and Undo are the only ways out
                // besides New.
                case DataState.Modified:
                    this.CommandNew.Enable();
                    this.CommandSave.Enable();
                    this.CommandDataCopy.Disable();
                    this.CommandDelete.Disable();
                    this.CommandUndo.Enable();
                    this.CommandRefresh.Disable();
                    this.statusBarDatastate.ImageOptions.SvgImage = Core.Images.Default.DocumentEdit;
                    this.statusBarDatastate.Hint = Properties.Resources.DataRecordChanged;
                    break;

                case DataState.New:
                    this.CommandNew.Enable();
                    this.CommandSave.Enable();
                    this.CommandDataCopy.Disable();
                    this.CommandDelete.Disable();
                    this.CommandUndo.Enable();
                    this.CommandRefresh.Disable();
                    this.statusBarDatastate.ImageOptions.SvgImage = Core.Images.Default.DocumentNew;
                    this.statusBarDatastate.Hint = Properties.Resources.DataRecordNew;
                    break;            
            }
        }

        /// <summary>
        /// Virtual Method to set DataBindings. Override to modify behaviour.
        /// </summary>
        protected virtual void SetDataBindingsCore()
        {
            // Do nothing here in general, because there is no information for bindings in this class.
        }

        /// <summary>
        /// Virtual Method to remove DataBindings. Override to modify behaviour.
        /// </summary>
        protected virtual void RemoveDataBindingsCore()
        {
            // Do nothing here in general, because base class Form has no controls.
        }

        /// <summary>
        /// End the current edit of the object binding to the controls.
        /// </summary>
        protected virtual void EndCurrentEdit()
        {
            try
            {
                // This code checks that the dataManager, the CurrentObject and the
                // linked BindingContainer exists.  Should any of these not exist 
                // then the code will stop.  Also added to simplify nested if's 
                if (this.DataManager != null
                    && this.DataManager.CurrentObject != null
                    && this.BindingContext.Contains(this.DataManager.CurrentObject))
                {
                    // Now we shall try to end all edits, but if at any moment we 
                    //run into an exception we shall stop because this likely 
                    //means that this form is no longer visible.
                   this.BindingContext[this.DataManager.CurrentObject].EndCurrentEdit();
                }
            }
            catch(Exception ex)
            {
                // Any failure while ending the edit is only logged, so a caller that goes on to
                // save proceeds with the values the binding had already pushed.
                this.Log().Warn("!!! Unspecified Warning !!!", ex);
            }
        }

        /// <summary>
        /// Set the title of a detail data form with the title pattern.
        /// </summary>
        protected virtual void SetTitle()
        {
            string fullTitle = string.Empty;

            // Any null current object, or an Empty state, falls back to the bare prefix so no
            // stale record values appear in the title.
            if(dataManager != null && dataManager.CurrentObject != null && dataManager.DataState != DataState.Empty)
            {
                // Prefix and interpreted values are joined by one space, e.g. prefix "Artikel" and
                // pattern "[Nr], [Bez]" could give "Artikel 12, Schraube"; with an empty prefix
                // the title starts with a space.
                fullTitle = string.Format("{0} {1}", titlePrefix, interpreter.Interpret(dataManager.CurrentObject));
            }
            else
            {
                fullTitle = titlePrefix;
            }

            // A single '&' in a Label marks the next character as a mnemonic and is not drawn;
            // doubling it shows record values such as "A & B" as written.
            fullTitle = fullTitle.Replace("&", "&&");
            this.labelTitle.Text = fullTitle;
        }

        /// <summary>
        /// Checks if the form can be closed, by checking changed data state.
        /// </summary>
        /// <returns></returns>
        protected virtual bool CheckForClosingForm()
        {
            bool closeForm = true;
            
            try
            {
                // Check if the current edit data must be saved
                if(this.DataManager != null)
                {
                    // Only Modified and New ask the question; Empty and Exists close without a
                    // prompt.
                    if (DataManager.DataState == DataState.Modified
                        || DataManager.DataState == DataState.New)
                    {
                        DialogResult dialogResult = MessageBox.ShowQuestionSaveCurrentData(this.Text);
                        
                        // Save current data if the user has answered yes.
                        if(dialogResult == DialogResult.Yes)
                        {
                            // Save data and exit if data is not saved and set the form closing to false.
                            if(!this.DataManager.DataProcessing(XpoDatamanagerCommands.Save))
                            {
                                closeForm = false;
                            }

                            //If error in savevalues, abort closing
                            if(DataManager.LastError != null)
                            {
                               closeForm = false;
                            }
                        }

                        //If click cancel, cancel closing
                        else if(dialogResult == DialogResult.Cancel)
                        {
                            closeForm = false;
                        }
                    }
                }
            }
            catch(Exception ex)
            {
                this.Log().Warn("!!! Unspecified Warning !!!", ex);
                closeForm = false;
            }
            
            return closeForm;
        }

        
        /// <summary>
        /// Retreive the message to be used on saving on masterdata.
        /// </summary>
        /// <returns></returns>
        protected virtual string GetSaveMessageCore()
        {
            return string.Empty;
        }

        /// <summary>
        /// Retreive the message to be used on saving on Detaildata.
        /// </summary>
        /// <param name="sender">XpoDetailDataManager.</param>
        /// <returns>Message.</returns>
        protected virtual string GetSaveDetailMessageCore(object sender)
        {
            return string.Empty;
        }

        /// <summary>
        /// Retreive the message to be used on deleting masterdata.
        /// </summary>
        /// <returns></returns>
        protected virtual string GetDeleteMessageCore()
        {
            return string.Empty;
        }

        /// <summary>
        /// Retreive the message to be used on deleting detaildata.
        /// </summary>
        /// <param name="sender">XpoDetailDataManager.</param>
        /// <returns>Message.</returns>
        protected virtual string GetDeleteDetailMessageCore(object sender)
        {
            return string.Empty;
        }

        /// <summary>
        /// Retreive the message to be used on undo masterdata.
        /// </summary>
        /// <returns></returns>
        protected virtual string GetUndoMessageCore()
        {
            return string.Empty;
        }

        /// <summary>
        /// Retreive the message to be used on undo detaildata.
        /// </summary>
        /// <param name="sender">XpoDetailDataManager.</param>
        /// <returns>Message.</returns>
        protected virtual string GetUndeDetailMessageCore(object sender)
        {
            return string.Empty;
        }

        /// <summary>
        /// Displays a question to undo the current data.
        /// </summary>
        /// <param name="e">The <see cref="PopUpQuestionEventArgs"/> instance containing the event data.</param>
        protected virtual void DisplayUndoCurrentDataQuestionCore(PopUpQuestionEventArgs e)
        {
            e.Result = MessageBox.ShowQuestionUndoCurrentData(string.Empty, e.Question);
        }

        /// <summary>
        /// Displays a question to undo the current detail data.
        /// </summary>
        /// <param name="sender">Detail datamanager.</param>
        /// <param name="e">The <see cref="PopUpQuestionEventArgs"/> instance containing the event data.</param>
        protected virtual void DisplayUndoCurrentDetailDataQuestionCore(object sender, PopUpQuestionEventArgs e)
        {
            e.Result = MessageBox.ShowQuestionUndoCurrentData(string.Empty, e.Question);
        }

        /// <summary>
        /// Displays a question to delete the current data.
        /// </summary>
        /// <param name="e">The <see cref="PopUpQuestionEventArgs"/> instance containing the event data.</param>
        protected virtual void DisplayDeleteCurrentDataQuestionCore(PopUpQuestionEventArgs e)
        {
            e.Result = MessageBox.ShowQuestionDeleteCurrentData(string.Empty, e.Question);
        }

        /// <summary>
        /// Displays a question to delete the current detail data.
        /// </summary>
        /// <param name="sender">Detail datamanager.</param>
        /// <param name="e">The <see cref="PopUpQuestionEventArgs"/> instance containing the event data.</param>
        protected virtual void DisplayDeleteCurrentDetailDataQuestionCore(object sender, PopUpQuestionEventArgs e)
        {
            e.Result = MessageBox.ShowQuestionDeleteCurrentData(string.Empty, e.Question);
        }

        /// <summary>
        /// Displays a question to save the current data.
        /// </summary>
        /// <param name="e">The <see cref="PopUpQuestionEventArgs"/> instance containing the event data.</param>
        protected virtual void DisplaySaveCurrentDataQuestionCore(PopUpQuestionEventArgs e)
        {
            e.Result = MessageBox.ShowQuestionSaveCurrentData(string.Empty, e.Question);
        }

        /// <summary>
        /// Displays a question to save the current detail data.
        /// </summary>
        /// <param name="sender">Detail datamanager.</param>
        /// <param name="e">The <see cref="PopUpQuestionEventArgs"/> instance containing the event data.</param>
        protected virtual void DisplaySaveCurrentDetailDataQuestionCore(object sender, PopUpQuestionEventArgs e)
        {
            e.Result = MessageBox.ShowQuestionSaveCurrentData(string.Empty, e.Question);
        }

        /// <summary>
        /// Displays the validation error message.
        /// </summary>
        /// <param name="errorMessage">The error message.</param>
        protected virtual void DisplayValidationErrorMessageCore(string errorMessage)
        {
            MessageBox.ShowValidationError(errorMessage);
        }

        /// <summary>
        /// Virtual Method to show the masterdata UserActions.
        /// </summary>
        /// <param name="userActions">The user actions.</param>
        protected virtual void ShowMasterUserActionsCore(UserActions userActions)
        {
            // Save is tied to AllowNew first and adjusted by AllowUpdate below, so it stays
            // visible when either right is granted. For AllowNew alone: New, Save, Copy and Undo
            // visible, Delete hidden.
            if((userActions & UserActions.AllowNew) == UserActions.AllowNew)
            {
                this.CommandNew.Visible = true;
                this.CommandSave.Visible = true;
                this.CommandDataCopy.Visible = true;
            }
            else
            {
                this.CommandNew.Visible = false;
                this.CommandSave.Visible = false;
                this.CommandDataCopy.Visible = false;
            }

            if((userActions & UserActions.AllowUpdate) == UserActions.AllowUpdate)
            {
                this.CommandSave.Visible = true;
            }
            else
            {
                // Save is hidden only when neither AllowNew nor AllowUpdate is set, so the first
                // block's result is not overridden for a new-only user.
                if((userActions & UserActions.AllowNew) != UserActions.AllowNew)
                {
                    this.CommandSave.Visible = false;
                }
            }

            if((userActions & UserActions.AllowDelete) == UserActions.AllowDelete)
            {
                this.CommandDelete.Visible = true;
            }
            else
            {
                this.CommandDelete.Visible = false;
            }

            // Undo is visible whenever the user may create or edit, because both produce changes
            // that can be undone.
            if(((userActions & UserActions.AllowUpdate) != UserActions.AllowUpdate) &&
                ((userActions & UserActions.AllowNew) != UserActions.AllowNew))
            {
                this.CommandUndo.Visible = false;
            }
            else
            {
                this.CommandUndo.Visible = true;
            }
        }

        /// <summary>
        /// Virtual Method to show the detaildata UserActions.
        /// </summary>
        /// <param name="xpoDetailDataManager">The XPO detail data manager.</param>
        /// <param name="userActions">The user actions.</param>
        protected virtual void ShowDetailUserActionsCore(XpoDetailDataManager xpoDetailDataManager, UserActions userActions)
        {
            // Do nothing here in general, because base class Form has no controls.
        }

        #endregion


        #region Event Handlers/Overrides
        
        /// <summary>
        /// Overriden <see cref="OnLoad"/> method resets the data manager if it has no current object and tracks the view.
        /// </summary>
        /// <param name="e">An <see cref="EventArgs"/> that contains the event data.</param>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            // If the current object of the bindingsource (DataManager) is null then the data 
            // manager can be reset (this because of the new design layout) 
            if(this.dataManager != null && this.dataManager.CurrentObject == null)
            {
                this.dataManager.Reset();
            }
            
            this.TrackView();
        }
        
        /// <summary>
        /// Track usage information using telemetry system.
        /// </summary>
        private void TrackView()
        {
            try
            {
                // Track view information with Telemetry service
                var tele = Framework.IoC.Resolve<Telemetry.ITelemetryService>();
                // The type name of the derived form is tracked, not this base class, so each
                // concrete data window is counted separately.
                string name = this.GetType().FullName ?? "";
                tele.TrackView(name);
            }
            catch(Exception ex)
            {
                this.Log().Debug("Error sending telemetry data", ex);
            }
        }

        /// <summary>
        /// overriden <see cref="OnFormClosing"/> method asks to save modified or new data.
        /// Closing is cancelled if the user cancels or the data could not be saved.
        /// </summary>
        /// <param name="e">Form Closing EventArgs.</param>
        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            base.OnFormClosing(e);

            // Overwrites any Cancel set by the base class or by FormClosing handlers, so only the
            // result of CheckForClosingForm decides whether the form closes.
            e.Cancel = !this.CheckForClosingForm();
        }
        
        /// <summary>
        /// Processes a control and links its request selection event.
        /// </summary>
        /// <param name="control">The control.</param>
        protected override void ProcessingControlCore(Control control)
        {
            base.ProcessingControlCore(control);

            if(control is IRequestSelection selection)
            { 
                // Every control that can request a selection is routed into this form's
                // RequestSelection handling, the same path the Search command uses.
                selection.RequestSelection += this.RaiseRequestSelection;
            }
        }

        /// <summary>
        /// Link look and feel events.
        /// </summary>
        protected override void RegisterEvents()
        {
            base.RegisterEvents();
            // The skin can change while the form is open; the title color is reapplied so it stays
            // readable on dark skins.
            DevExpress.LookAndFeel.UserLookAndFeel.Default.StyleChanged += this.Default_StyleChanged;
        }

        /// <summary>
        /// Unlink data manager events.
        /// </summary>
        protected override void UnregisterEvents()
        {
            base.UnregisterEvents();
            
            // Saved and Reloaded are not removed here, unlike in RegisterDataManagerEvents, and
            // the master's attach and detach handlers stay subscribed as well.
            if(this.DataManager != null)
            {
                this.DataManager.DataStateChanged -= this.DataManager_DataStateChanged;
                this.DataManager.CurrentObjectChanged -= this.DataManager_CurrentObjectChanged;
                this.DataManager.RequestEndCurrentEdit -= this.DataManager_RequestEndCurrentEdit;
                this.DataManager.RequestClearingControlValues  -= this.DataManager_RequestClearingControlValues;
                this.DataManager.RequestTitleRefresh -= this.DataManager_RequestTitleRefresh;
                this.DataManager.RequestShowControl -= this.DataManager_RequestShowControl;
                this.DataManager.RequestShowValidationError -= this.DataManager_RequestShowValidationError;
                this.DataManager.RequestSaveCurrentData -= this.DataManager_RequestSaveCurrentData;
                this.DataManager.RequestDeleteCurrentData -= this.DataManager_RequestDeleteCurrentData;
                this.DataManager.RequestUndoCurrentData -= this.DataManager_RequestUndoCurrentData;
                this.DataManager.RequestUndoMessage -= this.DataManager_RequestUndoMessage;
                this.DataManager.RequestDeleteMessage -= this.DataManager_RequestDeleteMessage;
                this.DataManager.RequestSaveMessage -= this.DataManager_RequestSaveMessage;
                this.DataManager.UserActionsChanged -= this.DataManager_UserActionsChanged;

                if(this.DataManager is XpoMasterDetailDataManager xpoMasterDetailDataManager)
                {
                    foreach(XpoDetailDataManager xpoDetailDataManager in xpoMasterDetailDataManager.DetailManagers)
                    {
                        xpoDetailDataManager.RequestSaveCurrentData -= this.detailDataManager_RequestSaveCurrentData;
                        xpoDetailDataManager.RequestDeleteCurrentData -= this.detailDataManager_RequestDeleteCurrentData;
                        xpoDetailDataManager.RequestUndoCurrentData -= this.detailDataManager_RequestUndoCurrentData;
                        xpoDetailDataManager.RequestSaveMessage -= this.detailDataManager_RequestSaveMessage;
                        xpoDetailDataManager.RequestDeleteMessage -= this.detailDataManager_RequestDeleteMessage;
                        xpoDetailDataManager.RequestUndoMessage -= this.detailDataManager_RequestUndoMessage;
                        xpoDetailDataManager.UserActionsChanged -= this.detailDataManager_UserActionsChanged;
                    }
                }
            }
        }

        /// <summary>
        /// Handles the DataStateChanged event of the dataManager control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="DataStateChangedEventArgs"/> instance containing the event data.</param>
        private void DataManager_DataStateChanged(object sender, DataStateChangedEventArgs e)
        {
           this.ShowDataStateCore(e);
        }

        /// <summary>
        /// Handles the Saved event of the dataManager control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="SuccessEventArgs"/> instance containing the event data.</param>
        private void DataManager_Saved(object sender, SuccessEventArgs e)
        {
            SetTitle();
        }

        /// <summary>
        /// Handles the Reloaded event of the dataManager control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="SuccessEventArgs"/> instance containing the event data.</param>
        private void DataManager_Reloaded(object sender, SuccessEventArgs e)
        {
            SetTitle();
        }

        /// <summary>
        /// Handles the CurrentObjectChanged event of the dataManager control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void DataManager_CurrentObjectChanged(object sender, EventArgs e)
        {
            try
            { 
                // Suppressed while the title and bindings are rebuilt so that binding the new
                // object is not itself counted as a change; ResumeAnyChange in finally keeps the
                // manager from staying suppressed after an exception.
                this.DataManager.SuppressAnyChange();

                // Set the screen title.
                this.SetTitle();

                // Call to bind the properties of the current data object with the screen.
                this.SetDataBindingsCore();
            }
            catch(Exception ex)
            {
                this.Log().Warn("!!! Unspecified Warning !!!", ex);
            }
            finally
            {
                // DataManager is read again here; if it were null the SuppressAnyChange call would
                // have thrown first and this line would throw from finally as well.
                this.DataManager.ResumeAnyChange();
            }
        }

        /// <summary>
        /// Handles the EndCurrentEdit event of the DataManager.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void DataManager_RequestEndCurrentEdit(object sender, EventArgs e)
        {
            this.EndCurrentEdit();
        }

        /// <summary>
        /// Handles the ClearControlValues event of the DataManager.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void DataManager_RequestClearingControlValues(object sender, EventArgs e)
        {
            try
            {
                // Call to remove all bindings with the screen for this data manager.
                this.RemoveDataBindingsCore();

                // Call to clear all control values.
                this.ClearControlsValue();
            }
            catch(Exception ex)
            {
                this.Log().Warn("!!! Unspecified Warning !!!", ex);
            }
        }

        /// <summary>
        /// Handles the TitleRefresh event of the DataManager.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void DataManager_RequestTitleRefresh(object sender, EventArgs e)
        {
            this.SetTitle();
        }

        /// <summary>
        /// Handles the ShowControl event of the DataManager.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="DataEventArgs{Control}"/> instance containing the event data.</param>
        private void DataManager_RequestShowControl(object sender, DataEventArgs<Control> e)
        {
            this.EnsureVisible(e.Data);
        }

        /// <summary>
        /// Default_s the style changed.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void Default_StyleChanged(object sender, EventArgs e)
        {
            this.SetTitleForeColor();
        }

        /// <summary>
        /// Data the manager_ request save message.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="DataEventArgs{string}"/> instance containing the event data.</param>
        private void DataManager_RequestSaveMessage(object sender, DataEventArgs<string> e)
        {
            e.Data = this.GetSaveMessageCore();
        }

        /// <summary>
        /// Data the manager_ request delete message.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="DataEventArgs{string}"/> instance containing the event data.</param>
        private void DataManager_RequestDeleteMessage(object sender, DataEventArgs<string> e)
        {
            e.Data = this.GetDeleteMessageCore();
        }

        /// <summary>
        /// Data the manager_ request undo message.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="DataEventArgs{string}"/> instance containing the event data.</param>
        private void DataManager_RequestUndoMessage(object sender, DataEventArgs<string> e)
        {
            e.Data = this.GetUndoMessageCore();
        }

        /// <summary>
        /// Handles the RequestUndoCurrentData event of the DataManager.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="PopUpQuestionEventArgs"/> instance containing the event data.</param>
        private void DataManager_RequestUndoCurrentData(object sender, PopUpQuestionEventArgs e)
        {
            this.DisplayUndoCurrentDataQuestionCore(e);
        }

        /// <summary>
        /// Handles the RequestDeleteCurrentData event of the DataManager.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="PopUpQuestionEventArgs"/> instance containing the event data.</param>
        private void DataManager_RequestDeleteCurrentData(object sender, PopUpQuestionEventArgs e)
        {
            this.DisplayDeleteCurrentDataQuestionCore(e);
        }

        /// <summary>
        /// Handles the RequestSaveCurrentData event of the DataManager.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="PopUpQuestionEventArgs"/> instance containing the event data.</param>
        private void DataManager_RequestSaveCurrentData(object sender, PopUpQuestionEventArgs e)
        {
            this.DisplaySaveCurrentDataQuestionCore(e);
        }

        /// <summary>
        /// Handles the RequestShowValidationError event of the DataManager.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="DataEventArgs{string}"/> instance containing the event data.</param>
        private void DataManager_RequestShowValidationError(object sender, DataEventArgs<string> e)
        {
            this.DisplayValidationErrorMessageCore(e.Data);
        }

        /// <summary>
        /// Datas the manager_ user actions changed.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="DataEventArgs{UserActions}"/> instance containing the event data.</param>
        private void DataManager_UserActionsChanged(object sender, DataEventArgs<UserActions> e)
        {
            this.ShowMasterUserActionsCore(e.Data);
        }

        /// <summary>
        /// Masters the_ detail data managee_ detail data manager detached.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="ReadOnlyDataEventArgs{XpoDetailDataManager}"/> instance containing the event data.</param>
        private void masterDetailDataManager_DetailDataManagerDetached(object sender, ReadOnlyDataEventArgs<XpoDetailDataManager> e)
        {
            // Detach removes exactly the handlers that the attach handler added, so a detail
            // manager moved to another master no longer reaches this form.
            this.UnRegisterDetailDataManagerEvents(e.Data);
        }

        /// <summary>
        /// Masters the_ detail data manager_ detail data manager attached.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="ReadOnlyDataEventArgs{XpoDetailDataManager}"/> instance containing the event data.</param>
        private void masterDetailDataManager_DetailDataManagerAttached(object sender, ReadOnlyDataEventArgs<XpoDetailDataManager> e)
        {
            this.RegisterDetailDataManagerEvents(e.Data);
        }

        /// <summary>
        /// Detail data manager_ user actions changed.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="DataEventArgs{UserActions}"/> instance containing the event data.</param>
        private void detailDataManager_UserActionsChanged(object sender, DataEventArgs<UserActions> e)
        {
            this.ShowDetailUserActionsCore(sender as XpoDetailDataManager, e.Data);
        }

        /// <summary>
        /// Detail data manager_ request undo message.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="DataEventArgs{string}"/> instance containing the event data.</param>
        private void detailDataManager_RequestUndoMessage(object sender, DataEventArgs<string> e)
        {
            // The detail message is assigned to e.Data, so the detail manager receives the text
            // from these overrides; the same holds for the delete and save message handlers
            // below.
            e.Data = this.GetUndeDetailMessageCore(sender);
        }

        /// <summary>
        /// Detail data manager_ request delete message.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="DataEventArgs{string}"/> instance containing the event data.</param>
        private void detailDataManager_RequestDeleteMessage(object sender, DataEventArgs<string> e)
        {
            e.Data = this.GetDeleteDetailMessageCore(sender);
        }

        /// <summary>
        /// Detail data manager_ request save message.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="DataEventArgs{string}"/> instance containing the event data.</param>
        private void detailDataManager_RequestSaveMessage(object sender, DataEventArgs<string> e)
        {
            e.Data = this.GetSaveDetailMessageCore(sender);
        }

        /// <summary>
        /// Detail data manager_ request undo current data.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="PopUpQuestionEventArgs"/> instance containing the event data.</param>
        private void detailDataManager_RequestUndoCurrentData(object sender, PopUpQuestionEventArgs e)
        {
            this.DisplayUndoCurrentDetailDataQuestionCore(sender, e);
        }

        /// <summary>
        /// Detail data manager_ request delete current data.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="PopUpQuestionEventArgs"/> instance containing the event data.</param>
        private void detailDataManager_RequestDeleteCurrentData(object sender, PopUpQuestionEventArgs e)
        {
            this.DisplayDeleteCurrentDetailDataQuestionCore(sender, e);
        }

        /// <summary>
        /// Detail data manager_ request save current data.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="PopUpQuestionEventArgs"/> instance containing the event data.</param>
        private void detailDataManager_RequestSaveCurrentData(object sender, PopUpQuestionEventArgs e)
        {
            this.DisplaySaveCurrentDetailDataQuestionCore(sender, e);
        }

        /// <summary>
        /// Loads the business entity.
        /// </summary>
        /// <param name="id">The id.</param>
        public virtual void LoadBusinessEntity(object id)
        {
            // Without a manager the request is silently ignored.
            if(this.DataManager == null)
            {
                return;
            }

            this.DataManager.LoadObject(id);
        } 

        /// <summary>
        /// Implements the Dispose method.
        /// </summary>
        /// <param name="disposing">True, if all objects are disposed.</param>
        protected override void Dispose(bool disposing)
        {
            // The flag makes a second Dispose call skip the cleanup and go straight to the base
            // class.
            if (!this.isDisposed)
            {
                if (disposing)
                {
                    // Unregister all events from this instance
                    EventHelper.UnregisterAllEvents(this);
                    DevExpress.LookAndFeel.UserLookAndFeel.Default.StyleChanged -= this.Default_StyleChanged;
                    if (Session != null)
                    {
                        // The form disposes the Session it exposes, so a Session assigned by a
                        // derived form must not be used by anything else after the form closes.
                        Session.Dispose();
                    }
                    
                    // unregister events from local components, to prevent memory leaks
                    if(this.DataManager != null)
                    {
                        EventHelper.UnregisterAllEvents(this.DataManager);

                        if(this.DataManager is XpoMasterDetailDataManager masterManager)
                        {
                            // Detail managers are cleaned one by one because the master's own
                            // unregister call does not reach their events.
                            foreach(XpoDetailDataManager detailManager in masterManager.DetailManagers)
                            {
                                EventHelper.UnregisterAllEvents(detailManager);
                            }
                        }
                    }
                }

                if (disposing && this.components != null)
                {
                    this.components.Dispose();
                }

                this.isDisposed = true;
            }

            base.Dispose(disposing);
        }
        
        #endregion
     
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormXpoRibbonData));
            this.panelSearch = new DevExpress.XtraEditors.PanelControl();
            this.spinEditDataNavigator2 = new Lorsanix.Framework.UI.WinForms.Controls.SpinEditDataNavigator();
            this.spinEditDataNavigator1 = new Lorsanix.Framework.UI.WinForms.Controls.SpinEditDataNavigator();
            this.linkLabelSearch2 = new Lorsanix.Framework.UI.WinForms.Controls.LinkLabel();
            this.linkLabelSearch1 = new Lorsanix.Framework.UI.WinForms.Controls.LinkLabel();
            this.labelSearch = new System.Windows.Forms.Label();
            this.labelTitle = new System.Windows.Forms.Label();
            this.ribbonPageGroupStandard = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.barButtonItemNew = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemSave = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemUndo = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemDelete = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemCopy = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemRefresh = new DevExpress.XtraBars.BarButtonItem();
            this.ribbonPageGroupNavigatin = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.barButtonItemSearch = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonGroupNavigation = new DevExpress.XtraBars.BarButtonGroup();
            this.barButtonItemFirst = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemPrevious = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemNext = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemLast = new DevExpress.XtraBars.BarButtonItem();
            this.statusBarDatastate = new DevExpress.XtraBars.BarStaticItem();
            this.barButtonItemHelpContent = new DevExpress.XtraBars.BarButtonItem();
            this.ribbonPageGroupPrint = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.barButtonItemCloseForm = new DevExpress.XtraBars.BarButtonItem();
            this.ribbonPageGroupForm = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.panelHeader = new DevExpress.XtraEditors.PanelControl();
            this.applicationMenuMain = new DevExpress.XtraBars.Ribbon.ApplicationMenu(this.components);
            this.barSubItemNavigation = new DevExpress.XtraBars.BarSubItem();
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelSearch)).BeginInit();
            this.panelSearch.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditDataNavigator2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditDataNavigator2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditDataNavigator1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditDataNavigator1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.linkLabelSearch2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.linkLabelSearch1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelHeader)).BeginInit();
            this.panelHeader.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.applicationMenuMain)).BeginInit();
            this.SuspendLayout();
            // 
            // ribbon
            // 
            this.ribbon.ApplicationButtonDropDownControl = this.applicationMenuMain;
            this.ribbon.ApplicationCaption = "RibbonDataForm";
            this.ribbon.Categories.AddRange(new DevExpress.XtraBars.BarManagerCategory[] {
            new DevExpress.XtraBars.BarManagerCategory("StatusBar", new System.Guid("d133fe6c-2cbb-47d4-94a1-2b34b5dc69fc")),
            new DevExpress.XtraBars.BarManagerCategory("Standard", new System.Guid("a26d6fe7-7156-415d-99a1-cf3a11697072")),
            new DevExpress.XtraBars.BarManagerCategory("Navigation", new System.Guid("f12917a7-8c89-49de-a24e-5ded43d8200a"))});
            this.ribbon.ExpandCollapseItem.Id = 0;
            this.ribbon.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.statusBarDatastate,
            this.barButtonItemNew,
            this.barButtonItemUndo,
            this.barButtonItemDelete,
            this.barButtonItemSave,
            this.barButtonItemCopy,
            this.barButtonItemFirst,
            this.barButtonItemPrevious,
            this.barButtonItemNext,
            this.barButtonItemLast,
            this.barButtonItemSearch,
            this.barButtonItemHelpContent,
            this.barButtonItemCloseForm,
            this.barSubItemNavigation,
            this.barButtonItemRefresh,
            this.barButtonGroupNavigation});
            this.ribbon.MaxItemId = 20;
            this.ribbon.QuickToolbarItemLinks.Add(this.barButtonItemSave);
            this.ribbon.SearchEditItem.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.ribbon.SearchEditItem.EditWidth = 150;
            this.ribbon.SearchEditItem.Id = -5000;
            this.ribbon.SearchEditItem.ImageOptions.AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.False;
            this.ribbon.SearchEditItem.UseEditorPadding = false;
            this.ribbon.ShowApplicationButton = DevExpress.Utils.DefaultBoolean.True;
            this.ribbon.Size = new System.Drawing.Size(1193, 131);
            this.ribbon.Toolbar.ShowCustomizeItem = false;
            this.ribbonPageHome.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroupStandard,
            this.ribbonPageGroupPrint,
            this.ribbonPageGroupNavigatin,
            this.ribbonPageGroupForm});
            this.ribbonStatusBar.ItemLinks.Add(this.statusBarDatastate);
            this.ribbonStatusBar.Location = new System.Drawing.Point(0, 408);
            this.ribbonStatusBar.Size = new System.Drawing.Size(1193, 22);
            // 
            // panelSearch
            // 
            this.panelSearch.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelSearch.Controls.Add(this.spinEditDataNavigator2);
            this.panelSearch.Controls.Add(this.spinEditDataNavigator1);
            this.panelSearch.Controls.Add(this.linkLabelSearch2);
            this.panelSearch.Controls.Add(this.linkLabelSearch1);
            this.panelSearch.Controls.Add(this.labelSearch);
            this.panelSearch.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelSearch.Location = new System.Drawing.Point(0, 0);
            this.panelSearch.Name = "panelSearch";
            this.panelSearch.Size = new System.Drawing.Size(1193, 28);
            this.panelSearch.TabIndex = 2;
            // 
            // spinEditDataNavigator2
            // 
            this.spinEditDataNavigator2.DataManager = null;
            this.spinEditDataNavigator2.EditValue = "spinEditDataNavigator2";
            this.spinEditDataNavigator2.LinkedEditField = null;
            this.spinEditDataNavigator2.LinkedLabel = null;
            this.spinEditDataNavigator2.Location = new System.Drawing.Point(296, 5);
            this.spinEditDataNavigator2.Name = "spinEditDataNavigator2";
            this.spinEditDataNavigator2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEditDataNavigator2.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.spinEditDataNavigator2.Size = new System.Drawing.Size(248, 20);
            this.spinEditDataNavigator2.TabIndex = 2;
            // 
            // spinEditDataNavigator1
            // 
            this.spinEditDataNavigator1.DataManager = null;
            this.spinEditDataNavigator1.EditValue = "spinEditDataNavigator1";
            this.spinEditDataNavigator1.LinkedEditField = null;
            this.spinEditDataNavigator1.LinkedLabel = null;
            this.spinEditDataNavigator1.Location = new System.Drawing.Point(94, 5);
            this.spinEditDataNavigator1.Name = "spinEditDataNavigator1";
            this.spinEditDataNavigator1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEditDataNavigator1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.spinEditDataNavigator1.Size = new System.Drawing.Size(123, 20);
            this.spinEditDataNavigator1.TabIndex = 1;
            // 
            // linkLabelSearch2
            // 
            this.linkLabelSearch2.AutoSize = true;
            this.linkLabelSearch2.LinkedEditControl = null;
            this.linkLabelSearch2.Location = new System.Drawing.Point(223, 8);
            this.linkLabelSearch2.Name = "linkLabelSearch2";
            this.linkLabelSearch2.RequestsSelection = false;
            this.linkLabelSearch2.Size = new System.Drawing.Size(67, 13);
            this.linkLabelSearch2.TabIndex = 0;
            this.linkLabelSearch2.TabStop = true;
            this.linkLabelSearch2.Text = "Bezeichnung";
            // 
            // linkLabelSearch1
            // 
            this.linkLabelSearch1.AutoSize = true;
            this.linkLabelSearch1.LinkedEditControl = null;
            this.linkLabelSearch1.Location = new System.Drawing.Point(70, 8);
            this.linkLabelSearch1.Name = "linkLabelSearch1";
            this.linkLabelSearch1.RequestsSelection = false;
            this.linkLabelSearch1.Size = new System.Drawing.Size(18, 13);
            this.linkLabelSearch1.TabIndex = 0;
            this.linkLabelSearch1.TabStop = true;
            this.linkLabelSearch1.Text = "Nr";
            // 
            // labelSearch
            // 
            this.labelSearch.AutoSize = true;
            this.labelSearch.Location = new System.Drawing.Point(4, 8);
            this.labelSearch.Name = "labelSearch";
            this.labelSearch.Size = new System.Drawing.Size(42, 13);
            this.labelSearch.TabIndex = 0;
            this.labelSearch.Text = "Suchen";
            // 
            // labelTitle
            // 
            this.labelTitle.BackColor = System.Drawing.Color.Transparent;
            this.labelTitle.Dock = System.Windows.Forms.DockStyle.Top;
            this.labelTitle.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelTitle.Location = new System.Drawing.Point(0, 28);
            this.labelTitle.Name = "labelTitle";
            this.labelTitle.Padding = new System.Windows.Forms.Padding(2, 0, 0, 0);
            this.labelTitle.Size = new System.Drawing.Size(1193, 18);
            this.labelTitle.TabIndex = 0;
            this.labelTitle.Text = "[Title]";
            this.labelTitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // ribbonPageGroupStandard
            // 
            this.ribbonPageGroupStandard.CaptionButtonVisible = DevExpress.Utils.DefaultBoolean.True;
            this.ribbonPageGroupStandard.ItemLinks.Add(this.barButtonItemNew);
            this.ribbonPageGroupStandard.ItemLinks.Add(this.barButtonItemSave);
            this.ribbonPageGroupStandard.ItemLinks.Add(this.barButtonItemUndo);
            this.ribbonPageGroupStandard.ItemLinks.Add(this.barButtonItemDelete);
            this.ribbonPageGroupStandard.ItemLinks.Add(this.barButtonItemCopy, true);
            this.ribbonPageGroupStandard.ItemLinks.Add(this.barButtonItemRefresh);
            this.ribbonPageGroupStandard.Name = "ribbonPageGroupStandard";
            this.ribbonPageGroupStandard.Text = "Daten";
            // 
            // barButtonItemNew
            // 
            this.barButtonItemNew.Caption = "Neu";
            this.barButtonItemNew.Hint = "Neuer Datensatz";
            this.barButtonItemNew.Id = 1;
            this.barButtonItemNew.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItemNew.ImageOptions.SvgImage")));
            this.barButtonItemNew.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.N));
            this.barButtonItemNew.Name = "barButtonItemNew";
            // 
            // barButtonItemSave
            // 
            this.barButtonItemSave.Caption = "Speichern";
            this.barButtonItemSave.Hint = "Speichert den aktuellen Datensatz";
            this.barButtonItemSave.Id = 4;
            this.barButtonItemSave.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItemSave.ImageOptions.SvgImage")));
            this.barButtonItemSave.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.S));
            this.barButtonItemSave.Name = "barButtonItemSave";
            // 
            // barButtonItemUndo
            // 
            this.barButtonItemUndo.Caption = "Rückgängig";
            this.barButtonItemUndo.Hint = "Alle Änderungen werden rückgängig gemacht";
            this.barButtonItemUndo.Id = 2;
            this.barButtonItemUndo.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItemUndo.ImageOptions.SvgImage")));
            this.barButtonItemUndo.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Z));
            this.barButtonItemUndo.Name = "barButtonItemUndo";
            // 
            // barButtonItemDelete
            // 
            this.barButtonItemDelete.Caption = "Löschen";
            this.barButtonItemDelete.Hint = "Löscht den aktuellen Datensatz";
            this.barButtonItemDelete.Id = 3;
            this.barButtonItemDelete.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItemDelete.ImageOptions.SvgImage")));
            this.barButtonItemDelete.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.RButton | System.Windows.Forms.Keys.MButton | System.Windows.Forms.Keys.Space | System.Windows.Forms.Keys.Back));
            this.barButtonItemDelete.Name = "barButtonItemDelete";
            // 
            // barButtonItemCopy
            // 
            this.barButtonItemCopy.Caption = "Kopieren";
            this.barButtonItemCopy.Hint = "Kopiert den aktuellen Datensatz";
            this.barButtonItemCopy.Id = 5;
            this.barButtonItemCopy.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItemCopy.ImageOptions.SvgImage")));
            this.barButtonItemCopy.Name = "barButtonItemCopy";
            // 
            // barButtonItemRefresh
            // 
            this.barButtonItemRefresh.Caption = "Aktualisieren";
            this.barButtonItemRefresh.Id = 18;
            this.barButtonItemRefresh.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItemRefresh.ImageOptions.SvgImage")));
            this.barButtonItemRefresh.ItemShortcut = new DevExpress.XtraBars.BarShortcut(System.Windows.Forms.Keys.F5);
            this.barButtonItemRefresh.Name = "barButtonItemRefresh";
            // 
            // ribbonPageGroupNavigatin
            // 
            this.ribbonPageGroupNavigatin.CaptionButtonVisible = DevExpress.Utils.DefaultBoolean.True;
            this.ribbonPageGroupNavigatin.ItemLinks.Add(this.barButtonItemSearch);
            this.ribbonPageGroupNavigatin.ItemLinks.Add(this.barButtonGroupNavigation);
            this.ribbonPageGroupNavigatin.Name = "ribbonPageGroupNavigatin";
            this.ribbonPageGroupNavigatin.Text = "Navigation";
            // 
            // barButtonItemSearch
            // 
            this.barButtonItemSearch.Caption = "Suchen";
            this.barButtonItemSearch.Hint = "Startet den Auswahl-Dialog";
            this.barButtonItemSearch.Id = 10;
            this.barButtonItemSearch.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItemSearch.ImageOptions.SvgImage")));
            this.barButtonItemSearch.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.F));
            this.barButtonItemSearch.Name = "barButtonItemSearch";
            // 
            // barButtonGroupNavigation
            // 
            this.barButtonGroupNavigation.Caption = "Navigation";
            this.barButtonGroupNavigation.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
            this.barButtonGroupNavigation.Id = 19;
            this.barButtonGroupNavigation.ItemLinks.Add(this.barButtonItemFirst);
            this.barButtonGroupNavigation.ItemLinks.Add(this.barButtonItemPrevious);
            this.barButtonGroupNavigation.ItemLinks.Add(this.barButtonItemNext);
            this.barButtonGroupNavigation.ItemLinks.Add(this.barButtonItemLast);
            this.barButtonGroupNavigation.Name = "barButtonGroupNavigation";
            // 
            // barButtonItemFirst
            // 
            this.barButtonItemFirst.Caption = "Erster Datensatz";
            this.barButtonItemFirst.Description = "Navigiert zum ersten Datensatz.";
            this.barButtonItemFirst.Hint = "Navigiert zum ersten Datensatz";
            this.barButtonItemFirst.Id = 6;
            this.barButtonItemFirst.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItemFirst.ImageOptions.SvgImage")));
            this.barButtonItemFirst.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Space | System.Windows.Forms.Keys.MButton));
            this.barButtonItemFirst.Name = "barButtonItemFirst";
            // 
            // barButtonItemPrevious
            // 
            this.barButtonItemPrevious.Caption = "Vorhergehender Datensatz";
            this.barButtonItemPrevious.Description = "Navigiert zum vorhergehenden Datensatz.";
            this.barButtonItemPrevious.Hint = "Navigiert zum vorhergehenden Datensatz";
            this.barButtonItemPrevious.Id = 7;
            this.barButtonItemPrevious.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItemPrevious.ImageOptions.SvgImage")));
            this.barButtonItemPrevious.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Space | System.Windows.Forms.Keys.RButton));
            this.barButtonItemPrevious.Name = "barButtonItemPrevious";
            // 
            // barButtonItemNext
            // 
            this.barButtonItemNext.Caption = "Nächster Datensatz";
            this.barButtonItemNext.Description = "Navigiert zum nächsten Datensatz.";
            this.barButtonItemNext.Hint = "Navigiert zum nächsten Datensatz";
            this.barButtonItemNext.Id = 8;
            this.barButtonItemNext.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItemNext.ImageOptions.SvgImage")));
            this.barButtonItemNext.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Space | System.Windows.Forms.Keys.LButton));
            this.barButtonItemNext.Name = "barButtonItemNext";
            // 
            // barButtonItemLast
            // 
            this.barButtonItemLast.Caption = "Letzter Datensatz";
            this.barButtonItemLast.Description = "Navigiert zum letzten Datensatz.";
            this.barButtonItemLast.Hint = "Navigiert zum letzten Datensatz";
            this.barButtonItemLast.Id = 9;
            this.barButtonItemLast.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItemLast.ImageOptions.SvgImage")));
            this.barButtonItemLast.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Space | System.Windows.Forms.Keys.RButton | System.Windows.Forms.Keys.LButton));
            this.barButtonItemLast.Name = "barButtonItemLast";
            // 
            // statusBarDatastate
            // 
            this.statusBarDatastate.CategoryGuid = new System.Guid("d133fe6c-2cbb-47d4-94a1-2b34b5dc69fc");
            this.statusBarDatastate.Id = 0;
            this.statusBarDatastate.Name = "statusBarDatastate";
            // 
            // barButtonItemHelpContent
            // 
            this.barButtonItemHelpContent.Caption = "Inhalt";
            this.barButtonItemHelpContent.Id = 11;
            this.barButtonItemHelpContent.ImageOptions.SvgImage = Core.Images.Default.Help;
            this.barButtonItemHelpContent.ItemShortcut = new DevExpress.XtraBars.BarShortcut(System.Windows.Forms.Keys.F1);
            this.barButtonItemHelpContent.Name = "barButtonItemHelpContent";
            // 
            // ribbonPageGroupPrint
            // 
            this.ribbonPageGroupPrint.CaptionButtonVisible = DevExpress.Utils.DefaultBoolean.True;
            this.ribbonPageGroupPrint.Name = "ribbonPageGroupPrint";
            this.ribbonPageGroupPrint.Text = "Drucken";
            this.ribbonPageGroupPrint.Visible = false;
            // 
            // barButtonItemCloseForm
            // 
            this.barButtonItemCloseForm.Caption = "Schliessen";
            this.barButtonItemCloseForm.Hint = "Schliesst das Formular";
            this.barButtonItemCloseForm.Id = 12;
            this.barButtonItemCloseForm.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItemCloseForm.ImageOptions.SvgImage")));
            this.barButtonItemCloseForm.Name = "barButtonItemCloseForm";
            // 
            // ribbonPageGroupForm
            // 
            this.ribbonPageGroupForm.CaptionButtonVisible = DevExpress.Utils.DefaultBoolean.True;
            this.ribbonPageGroupForm.ItemLinks.Add(this.barButtonItemCloseForm);
            this.ribbonPageGroupForm.Name = "ribbonPageGroupForm";
            this.ribbonPageGroupForm.Text = "Formular";
            // 
            // panelHeader
            // 
            this.panelHeader.AutoSize = true;
            this.panelHeader.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelHeader.Controls.Add(this.labelTitle);
            this.panelHeader.Controls.Add(this.panelSearch);
            this.panelHeader.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelHeader.Location = new System.Drawing.Point(0, 131);
            this.panelHeader.Name = "panelHeader";
            this.panelHeader.Size = new System.Drawing.Size(1193, 46);
            this.panelHeader.TabIndex = 4;
            // 
            // applicationMenuMain
            // 
            this.applicationMenuMain.ItemLinks.Add(this.barButtonItemNew);
            this.applicationMenuMain.ItemLinks.Add(this.barButtonItemCopy);
            this.applicationMenuMain.ItemLinks.Add(this.barButtonItemSave);
            this.applicationMenuMain.ItemLinks.Add(this.barButtonItemSearch, true);
            this.applicationMenuMain.ItemLinks.Add(this.barSubItemNavigation, true);
            this.applicationMenuMain.ItemLinks.Add(this.barButtonItemDelete, true);
            this.applicationMenuMain.ItemLinks.Add(this.barButtonItemCloseForm, true);
            this.applicationMenuMain.Name = "applicationMenuMain";
            this.applicationMenuMain.Ribbon = this.ribbon;
            this.applicationMenuMain.ShowRightPane = true;
            // 
            // barSubItemNavigation
            // 
            this.barSubItemNavigation.Caption = "Datensatz Navigation";
            this.barSubItemNavigation.Id = 17;
            this.barSubItemNavigation.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemFirst),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemPrevious),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemNext, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemLast)});
            this.barSubItemNavigation.Name = "barSubItemNavigation";
            // 
            // FormXpoRibbonData
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(1193, 430);
            this.Controls.Add(this.panelHeader);
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("FormXpoRibbonData.IconOptions.Icon")));
            this.Name = "FormXpoRibbonData";
            this.Text = "RibbonDataForm";
            this.WindowTitle = "RibbonDataForm";
            this.Controls.SetChildIndex(this.ribbon, 0);
            this.Controls.SetChildIndex(this.ribbonStatusBar, 0);
            this.Controls.SetChildIndex(this.panelHeader, 0);
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelSearch)).EndInit();
            this.panelSearch.ResumeLayout(false);
            this.panelSearch.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditDataNavigator2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditDataNavigator2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditDataNavigator1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditDataNavigator1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.linkLabelSearch2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.linkLabelSearch1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelHeader)).EndInit();
            this.panelHeader.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.applicationMenuMain)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
        
        #region IFormXpoBase Members

        void IFormXpoBase.Show()
        {
            base.Show();
        }

        DialogResult IFormXpoBase.ShowDialog()
        {
            return base.ShowDialog();
        }

        DialogResult IFormXpoBase.ShowDialog(IWin32Window owner)
        {
            return base.ShowDialog(owner);
        }

        #endregion
        DevExpress.LookAndFeel.UserLookAndFeel DevExpress.LookAndFeel.ISupportLookAndFeel.LookAndFeel => base.LookAndFeel;
        
        event EventHandler IView.Closed
        {
            add
            {
                // Forwards to the Form's Closed event so subscribers through IView get the normal
                // Form notification.
                Closed += value;
            }

            remove
            {
                Closed -= value;
            }
        }

        bool IView.IsDisposed => base.IsDisposed;
    }
}
