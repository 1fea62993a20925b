using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Data.Filtering;
using Lorsanix.Framework.UI.WinForms.Controls;
using Lorsanix.Framework.UI.WinForms.Forms;
using Lorsanix.Framework.Xpo;
using DevExpress.Xpo;
using DevExpress.Xpo.DB;

namespace Lorsanix.Framework.UI.WinForms.Components
{
    /// <summary>
    /// Provides data access and state management for the associated settable object and data-bound controls implementing IXpoEditable (i.e. FormXpoRibbonBase, XpoBaseForm.)
    /// The object provides methods for performing data state operations such as save, delete and undo.
    /// </summary>
    [ToolboxBitmap(typeof(XpoDataManager), "XpoDataManager.ico")]
    public class XpoDataManager : Component, IXpoDataManager, ISupportInitialize
    {
        //Holds a value indicating how often any_change has been suppressed.
        private int suppressAnyChangeCounter;
        protected DataState dataState;
        protected CriteriaOperator filter;
        protected BusinessEntity currentObject;
        protected Exception lastError;
        protected bool isLoading;
        protected bool isDataProcessing;
        protected Control firstEditControl;
        private System.ComponentModel.IContainer components;
        private UserActions userActions = UserActions.All;
        protected List<IXpoEditable> attachedControls = new List<IXpoEditable>();
        protected List<IXpoEditable> requestTitleRefreshControls = new List<IXpoEditable>();

        #region CTOR

        public XpoDataManager()
        {
            Sorting = new SortingCollection();
            InitializeComponent();
        }

    
        public XpoDataManager(System.ComponentModel.IContainer container)
        {
            ///
            /// Required for Windows.Forms Class Composition Designer support
            ///
            container.Add(this);
            Sorting = new SortingCollection();
            ///
            /// This call is required by the Windows.Forms Designer.
            ///
            InitializeComponent();
        }

        #endregion
        #region Event Handling

        /// <summary>
        /// XpoDataManagerByKeyMapper: Raises an event when the state of the current object changes.
        /// </summary>
        public event EventHandler<DataStateChangedEventArgs> DataStateChanged;

        /// <summary>
        /// XpoDataManagerByKeyMapper: Raises an event when there are data changes within the current object.
        /// </summary>
        public event AnyChangeHandler AnyChange;

        /// <summary>
        /// XpoDataManagerByKeyMapper: Raises an event when current object is about to change.
        /// </summary>
        public event EventHandler<BusinessObjectChangingEventArgs> CurrentObjectChanging;

        /// <summary>
        /// XpoDataManagerByKeyMapper: Raises an event when current object has been changed.
        /// </summary>
        public event EventHandler<BusinessEntityEventArgs> CurrentObjectChanged;

        /// <summary>
        /// XpoDataManagerByKeyMapper: Raises an event when the current object of the manager needs to conclude an outstanding transactions; i.e. an INotifyPropertyChanged.EndUpdate() method is called on the current business object.
        /// </summary>
        public event EventHandler<BusinessEntityEventArgs> RequestEndCurrentEdit;

        /// <summary>
        /// XpoDataManagerByKeyMapper: Raises an event when all databound controls must clear their respective values; i.e. when a new object is created and server generated values (i.e. Keys) will be assigned after persistence.
        /// </summary>
        public event EventHandler RequestClearingControlValues;

        /// <summary>
        /// XpoDataManagerByKeyMapper: Raises an event when a implementation of the IXpoDataManager interface needs to validate the data entered into a user interface.
        /// </summary>
        public event EventHandler<RequestControlValidationEventsArgs> RequestControlValidation;

        /// <summary>
        /// XpoDataManagerByKeyMapper: Raises an event when the title of a controls must be refreshed.
        /// </summary>
        public event EventHandler RequestTitleRefresh;

        /// <summary>
        /// XpoDataManagerByKeyMapper: Raises an event when the UserActions state has changed..
        /// </summary>
        public event EventHandler<DataEventArgs<UserActions>> UserActionsChanged;

        /// <summary>
        /// Raises an event when the save question is requested.
        /// </summary>
        public event EventHandler<DataEventArgs<string>> RequestSaveMessage;

        /// <summary>
        /// Raises an event when the delete question is requested.
        /// </summary>
        public event EventHandler<DataEventArgs<string>> RequestDeleteMessage;

        /// <summary>
        /// Raises an event when the undo question is requested.
        /// </summary>
        public event EventHandler<DataEventArgs<string>> RequestUndoMessage;

        /// <summary>
        /// Raises an event when Control has to be shown in a ... wherever this is implemented (i.e. tabbedformgroup with tabpages).
        /// </summary>
        public event EventHandler<DataEventArgs<Control>> RequestShowControl;

        /// <summary>
        /// Raises an event when the Question of the Savestate is requested.
        /// </summary>
        public event EventHandler<PopUpQuestionEventArgs> RequestSaveCurrentData;

        /// <summary>
        /// Raises an event when the Question of the Deletion is requested.
        /// </summary>
        public event EventHandler<PopUpQuestionEventArgs> RequestDeleteCurrentData;

        /// <summary>
        /// Raises an event when the Question of the Undoing is requested.
        /// </summary>
        public event EventHandler<PopUpQuestionEventArgs> RequestUndoCurrentData;

        /// <summary>
        /// Raises an event when a validation error is requested.
        /// </summary>
        public event EventHandler<DataEventArgs<string>> RequestShowValidationError;

        /// <summary>
        /// Raises an event before the current object is loaded.
        /// </summary>
        public event CancelEventHandler Loading;

        /// <summary>
        /// Raises an event after the current object has been loaded.
        /// </summary>
        public event EventHandler<SuccessEventArgs> Loaded;

        /// <summary>
        /// Raises an event before the current object is saved.
        /// </summary>
        public event CancelEventHandler Saving;

        /// <summary>
        /// Raises an event after the current object has been Saved.
        /// </summary>
        public event EventHandler<SuccessEventArgs> Saved;

        /// <summary>
        /// Raises an event before the current object is deleted.
        /// </summary>
        public event CancelEventHandler Deleting;

        /// <summary>
        /// Raises an event after the current object has been Deleted.
        /// </summary>
        public event EventHandler<SuccessEventArgs> Deleted;

        /// <summary>
        /// Raises an event before the current object is copied.
        /// </summary>
        public event CancelEventHandler Copying;

        /// <summary>
        /// Raises an event after the current object has been Copied.
        /// </summary>
        public event EventHandler<SuccessEventArgs> Copied;

        /// <summary>
        /// Raises an event before the current object is undone.
        /// </summary>
        public event CancelEventHandler Undoing;

        /// <summary>
        /// Raises an event after the current object has been Undone.
        /// </summary>
        public event EventHandler<SuccessEventArgs> Undone;

        /// <summary>
        /// Raises an event when the current object has been reloaded.
        /// </summary>
        public event EventHandler<SuccessEventArgs> Reloaded;

        #endregion
        #region Published Properties

        /// <summary>
        /// The DataState property determines the actions a user interface needs to perform in response to changes of data on screen or within the underlying data layer.
        /// </summary>
        [Category("Lorsanix 01 Data")]
        public DataState DataState
        {
            // The setter always raises DataStateChanged, even when the value does not change.
            get { return dataState; }
            protected set
            {
                var oldState = dataState;
                dataState = value;
                OnDataStateChanged(new DataStateChangedEventArgs(oldState, value));
            }
        }

        /// <summary>
        /// The UserActions specifies which actions are supported by the manager (NONE, ALL, AllowNew, AllowUpdate, AllowDelete).
        /// </summary>
        [Category("Lorsanix 01 Data")]
        [DefaultValue(UserActions.All)]
        [Editor(typeof(Design.EnumFlagEditor),typeof(System.Drawing.Design.UITypeEditor))]
        public UserActions UserActions
        {
            get { return userActions; }
            set
            {
                // UserActionsChanged is raised on every assignment, including the designer's
                // initial one.
                userActions = value;
                OnUserActionsChanged(new DataEventArgs<UserActions>(userActions));
            }
        }

        /// <summary>
        /// The Filter applies when the XpoDataManager is requested to perform a query.
        /// </summary>
        [Category("Lorsanix 01 Data")]
        public CriteriaOperator Filter
        {
            get { return filter; }
            set { filter = value; }
        }

        /// <summary>
        /// The Repository generates all generic access methods for the XpoDataManager.
        /// </summary>
        [Category("Lorsanix 01 Data")]
        public IRepository Repository { get; set; }

        /// <summary>
        /// The associated settable object is used to fully synchronize a XpoFormModalSettable or XpoFormModelessSettable with the XpoDataManagerByKeyMApper.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual BusinessEntity CurrentObject
        {
            get { return currentObject; }
            set
            {
                var result = true;
                // Outside a load or a command, replacing the current object first asks whether to
                // save pending edits. During LoadObject or DataProcessing that question has
                // already been asked, or must not be asked again.
                if (!isLoading && !isDataProcessing)
                    result = CheckForLoadingObject();
                if (result)
                {
                    try
                    {
                        // Setting a new object fires value changes in bound controls. Suppressing
                        // AnyChange keeps those changes from being read as user edits that would
                        // push the state to New or Modified.
                        SuppressAnyChange();
                        // Handlers see both the old object and the incoming object already mapped
                        // into this session, and they can veto the switch.
                        var e = new BusinessObjectChangingEventArgs(currentObject, GetBusinessObjectWithSameSession(value));
                        OnCurrentObjectChanging(e);
                        if(e.Cancel)
                            return;
                        // The mapping runs a second time because the handler may have changed
                        // session state. This is also the instance that is actually stored.
                        currentObject = GetBusinessObjectWithSameSession(value);
                        // When the setting is on, an existing object is always refreshed from the
                        // store on assignment. New objects are skipped because they have nothing
                        // to reload from.
                        if (Settings.Default.AllwaysReloadObjects && currentObject != null && !currentObject.IsNew())
                            Repository.Reload(currentObject);
                        DataState newDataState = DataState.Exists;
                        // currentObject may be null here. The resulting exception is caught and
                        // logged, and the state stays Exists.
                        try {
                            if( Repository != null && currentObject.IsNew() )
                                newDataState = DataState.Empty;
                        }
                        catch (Exception ex) {
                            this.Log().Warn("!!! Unspecified Warning !!!", ex);
                        }
                        // The field is written directly, not through the property, so
                        // DataStateChanged fires only once, below, after CurrentObjectChanged.
                        dataState = newDataState;
                        OnCurrentObjectChanged(new BusinessEntityEventArgs(currentObject));
                        // Undefined is passed as the old state, so listeners treat every object
                        // switch as a full state reset instead of comparing it with the previous
                        // state.
                        OnDataStateChanged(new DataStateChangedEventArgs(DataState.Undefined, DataState));
                        OnRequestTitleRefresh(this,EventArgs.Empty);
                    }
                    finally
                    {
                        // Runs even when a handler cancels the switch and the early return is
                        // taken, so the suppress counter stays balanced.
                        ResumeAnyChange();
                    }
                }
            }
        }

        /// <summary>
        /// The Exception resulting from the latest performed DataMethodState.
        /// </summary>
        [Category("Lorsanix 01 Data")]
        [Browsable(false)]
        public Exception LastError { get { return lastError; } }

        /// <summary>
        /// Is set to true when the XpoDataManager is loading a BusinessObject.
        /// </summary>
        [Category("Lorsanix 01 Data")]
        [Browsable(false)]
        public bool IsLoading { get { return isLoading; } }

        /// <summary>
        /// Is set to true when the XpoDataManager is processing a buttonclick (i.e. Save, Delete, Undo).
        /// </summary>
        [Category("Lorsanix 01 Data")]
        [Browsable(false)]
        public bool IsDataProcessing
        {
            get { return isDataProcessing; }
            internal set { isDataProcessing = value; }
        }

        [Category("Lorsanix 01 Data")]
        [Browsable(true)]
        public Control FirstEditControl
        {
            get { return firstEditControl; }
            set
            {
                firstEditControl = value;
            }
        }

        #endregion

        #region Properties

        /// <summary>
        /// Flags test: for example, with UserActions.All all three are true, and with None all
        /// three are false.
        /// </summary>
        protected bool AllowNew { get { return (userActions & UserActions.AllowNew) == UserActions.AllowNew; } }
        protected bool AllowUpdate { get { return (userActions & UserActions.AllowUpdate) == UserActions.AllowUpdate; } }
        protected bool AllowDelete { get { return (userActions & UserActions.AllowDelete) == UserActions.AllowDelete; } }

        /// <summary>
        /// The sorting objects collection.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        [Description("Gets or sets the SortingCollection that specifies sort order for the collection")]
        [MergableProperty(false)]//This means the designer will serialize the contents of the collection instead of serializing the collection object itself
        public SortingCollection Sorting { get; set; }

        #endregion


        #region Methods

        #region Methodstate Handler

        /// <summary>
        /// In Empty state the first user edit becomes New only if creating is allowed. Otherwise
        /// edits are ignored. Save, Undo, Delete and Copy are no-ops that report success.
        /// </summary>
        internal virtual bool ProcessStateEmpty(XpoDatamanagerCommands command)
        {
            var result = true;
            switch (command)
            {
                case XpoDatamanagerCommands.AnyChange:
                    if(AllowNew)
                        this.DataState = DataState.New;
                    break;
                case XpoDatamanagerCommands.New:
                    SetFocusOnFirstEditControl();
                    break;
                case XpoDatamanagerCommands.Save:
                    break;
                case XpoDatamanagerCommands.SaveUndo:
                    break;
                case XpoDatamanagerCommands.Undo:
                    break;
                case XpoDatamanagerCommands.Delete:
                    break;
                case XpoDatamanagerCommands.Deletenew:
                    break;
                case XpoDatamanagerCommands.Copy:
                    break;
                case XpoDatamanagerCommands.Reload:
                    break;
            }
            return result;
        }

        internal virtual bool ProcessStateExists(XpoDatamanagerCommands command)
        {
            var result = true;
            switch (command)
            {
                case XpoDatamanagerCommands.AnyChange:
                    // Property changes raised while loading must not mark a freshly loaded record
                    // as Modified.
                    if(!isLoading && AllowUpdate)
                        this.DataState = DataState.Modified;
                    break;
                case XpoDatamanagerCommands.Copy:
                    // A copy becomes a new unsaved record. A veto or failure leaves the state
                    // unchanged and reports false.
                    if (AllowNew && DoCopy())
                        this.DataState = DataState.New;
                    else
                        result = false;
                    break;
                case XpoDatamanagerCommands.Delete:
                    // Delete needs both permission and an explicit Yes. Afterwards Reset puts a
                    // fresh blank object in place and sets the state to Empty.
                    if (AllowDelete && ShowQuestionDeleteCurrentData() == DialogResult.Yes)
                    {
                        if (DoDelete())
                        {
                            Reset();
                        }
                        else
                            result = false;
                    }
                    else
                        result = false;
                    break;
                case XpoDatamanagerCommands.New:
                    if (AllowNew && DoNew())
                    {
                        // A freshly created object counts as Empty, not New, until the user edits
                        // it.
                        this.DataState = DataState.Empty;

                        SetFocusOnFirstEditControl();
                    }
                    else
                        result = false;

                    break;
                case XpoDatamanagerCommands.Reload:
                    // The result of the reload is ignored, so Reload in Exists always reports
                    // true.
                    DoReload();
                    break;
            }
            return result;
        }

        internal virtual bool ProcessStateModified(XpoDatamanagerCommands command)
        {
            var result = true;
            switch (command)
            {
                case XpoDatamanagerCommands.New:
                    if (AllowNew)
                    {
                        // Yes saves first and creates the new object only if the save succeeds. No
                        // discards edits. Cancel does nothing.
                        var resultQuestion = ShowQuestionSaveCurrentData();
                        if (resultQuestion == DialogResult.Yes)
                        {
                            if (DoSave())
                            {
                                // New() is called directly here, not DoNew, so no cancel events
                                // are involved. New() always returns true.
                                New();
                                this.DataState = DataState.Empty;
                                SetFocusOnFirstEditControl();
                            }
                            else
                                result = false;
                        }
                        else if (resultQuestion == DialogResult.No)
                        {
                            if (New())
                            {
                                this.DataState = DataState.Empty;
                                SetFocusOnFirstEditControl();
                            }
                            // The No branch reports false even though the new object was created.
                            result = false;
                        }
                        else
                            result = false;
                    }
                    break;
                case XpoDatamanagerCommands.Save:
                    // Saving a Modified record needs AllowUpdate. Saving a New record (in
                    // ProcessStateNew) needs AllowNew instead.
                    if (AllowUpdate && DoSave() ) 
                        this.DataState = DataState.Exists;
                    else
                        result = false;
                    break;

                case XpoDatamanagerCommands.Undo:
                    // Declining the undo question still reports true here, while in
                    // ProcessStateNew it reports false.
                    if (ShowQuestionUndoCurrentData() == DialogResult.Yes)
                    {
                        if (DoUndoModified())
                        {
                            this.DataState = DataState.Exists;
                        }
                        else
                            result = false;
                    }
                    break;
            }
            return result;
        }

        internal virtual bool ProcessStateNew(XpoDatamanagerCommands command)
        {
            var result = true;
            switch (command)
            {
                case XpoDatamanagerCommands.New:
                    if (AllowNew)
                    {
                        var resultQuestion = ShowQuestionSaveCurrentData();
                        if (resultQuestion == DialogResult.Yes)
                        {
                            if (DoSave())
                            {
                                if (DoNew())
                                {
                                    this.DataState = DataState.Empty;
                                    SetFocusOnFirstEditControl();
                                }
                                else
                                    result = false;
                            }
                            else
                                result = false;
                        }
                        else if (resultQuestion == DialogResult.No)
                        {
                            if (DoNew())
                            {
                                this.DataState = DataState.Empty;
                                SetFocusOnFirstEditControl();
                            }
                            else
                                result = false;
                        }
                        else
                            result = false;
                    }
                    break;
                case XpoDatamanagerCommands.Save:
                    if (AllowNew && DoSave())
                        this.DataState = DataState.Exists;
                    else
                        result = false;
                    break;
                case XpoDatamanagerCommands.Undo:
                    if (ShowQuestionUndoCurrentData() == DialogResult.Yes)
                    {
                        // Undoing a new record throws it away and starts a fresh blank object, so
                        // the state returns to Empty.
                        if (DoUndoNew())
                        {
                            this.DataState = DataState.Empty;
                        }
                        else
                            result = false;
                    }
                    else
                        result = false;
                    break;
            }
            return result;
        }

        #endregion
        #region Command helper methods

        /// <summary>
        /// The Do* wrappers raise the before and after events around the data-layer call. A veto
        /// skips the call and its after event and returns false. When the call throws, the after
        /// event still fires, with Success false, before the exception propagates.
        /// </summary>
        internal virtual bool DoSave()
        {
            var e = new SuccessEventArgs(false);
            var cancelEventArgs = new CancelEventArgs(false);
            OnSaving(cancelEventArgs);
            if (!cancelEventArgs.Cancel)
            {
                try
                {
                    e.Success = Save();
                }
                finally
                {
                    OnSaved(e);
                }
            }
            return e.Success;
        }

        internal virtual bool DoDelete()
        {
            var e = new SuccessEventArgs(false);
            var cancelEventArgs = new CancelEventArgs(false);
            OnDeleting(cancelEventArgs);
            if (!cancelEventArgs.Cancel)
            {
                try
                {
                    e.Success = Delete();
                }
                finally
                {
                    OnDeleted(e);
                }
            }
            return e.Success;
        }

        internal virtual bool DoNew()
        {
            var e = new SuccessEventArgs(false);
            var cancelEventArgs = new CancelEventArgs(false);
            // The cancel args are never handed to any handler, so this check always passes and
            // New() always runs.
            if (!cancelEventArgs.Cancel)
            {
                e.Success = New();
            }
            return e.Success;
        }

        internal virtual bool DoCopy()
        {
            var e = new SuccessEventArgs(false);
            var cancelEventArgs = new CancelEventArgs(false);
            OnCopying(cancelEventArgs);
            if (!cancelEventArgs.Cancel)
            {
                try
                {
                    e.Success = Copy();
                }
                finally
                {
                    OnCopied(e);
                }
            }
            return e.Success;
        }

        internal virtual bool DoUndoNew()
        {
            var e = new SuccessEventArgs(false);
            var cancelEventArgs = new CancelEventArgs(false);
            OnUndoing(cancelEventArgs);
            if (!cancelEventArgs.Cancel)
            {
                try
                {
                    e.Success = UndoNew();
                }
                finally
                {
                    OnUndone(e);
                }
            }
            return e.Success;
        }

        internal virtual bool DoUndoModified()
        {
            var e = new SuccessEventArgs(false);
            var cancelEventArgs = new CancelEventArgs(false);
            OnUndoing(cancelEventArgs);
            if (!cancelEventArgs.Cancel)
            {
                try
                {
                    e.Success = UndoModified();
                }
                finally
                {
                    OnUndone(e);
                }
            }
            return e.Success;
        }

        /// <summary>
        /// No cancelable before event exists for reload. Reloaded always fires.
        /// </summary>
        internal virtual bool DoReload()
        {
            var e = new SuccessEventArgs(false);
            try
            {
                e.Success = this.Reload();
            }
            finally
            {
                OnReloaded(e);
            }
            return e.Success;
        }

        #endregion
        #region Datalayer Methods

        /// <summary>
        /// Performances a Save Transaction for the current BusinessObject.
        /// </summary>
        internal bool Save()
        {
            var result = true;
            try
            {
                // Save reports true even when nothing was saved because there is no repository or
                // no object. SaveBusinessObjectCore may also skip the save because of permissions.
                // Callers only see false when Save throws.
                if (Repository != null && CurrentObject != null )
                {
                    // Bound controls must push pending editor values into the object before it is
                    // persisted, or the last edit would be lost.
                    OnRequestEndCurrentEdit(new BusinessEntityEventArgs(currentObject));
                        SaveBusinessObjectCore();
                    OnRequestTitleRefresh(this, EventArgs.Empty);
                }
            }
            catch
            {
                throw;
            }
            return result;
        }
    
        /// <summary>
        /// Performances a Delete Transaction for the current BusinessObject.
        /// </summary>
        internal bool Delete()
        {
            var result = true;
            try
            {
                SuppressAnyChange();
                if (Repository != null && CurrentObject != null )
                {
                    DeleteBusinessObjectCore();
                }
            }
            catch
            {
                throw;
            }
            finally
            {
                ResumeAnyChange();
            }
            return result;
        }

        /// <summary>
        /// Creates a new Instance for the current BusinessObject.
        /// </summary>
        internal bool New()
        {
            try
            {
                SuppressAnyChange();
                if (Repository != null)
                {
                    // Controls are cleared before the new object is bound, so old values, keys in
                    // particular, do not show for a record that has none yet.
                    OnRequestClearingControlValues(EventArgs.Empty);
                    CurrentObject = CreateNewBusinessObjectCore();
                }
            }
            catch
            {
                throw;
            }
            finally
            {
                ResumeAnyChange();
            }
            return true;
        }

        /// <summary>
        /// Copies the current BusinessObject.
        /// </summary>
        internal bool Copy()
        {
            var result = true;
            // The previous object is kept so a failed copy puts back the original reference. The
            // field is written directly to avoid another save prompt and more events.
            BusinessEntity previousObject = CurrentObject;
            try
            {
                SuppressAnyChange();
                if (Repository != null && CurrentObject != null )
                {
                    CurrentObject = CopyBusinessObjectCore();
                }
            }
            catch
            {
                currentObject = previousObject;
                throw;
            }
            finally
            {
                ResumeAnyChange();
            }
            return result;
        }

        /// <summary>
        /// Undoes any creation of new object.
        /// </summary>
        internal bool UndoNew()
        {
            var result = true;
            try
            {
                SuppressAnyChange();
                if (Repository != null)
                {
                    CurrentObject = CreateNewBusinessObjectCore();
                }
            }
            catch
            {
                throw;
            }
            finally
            {
                ResumeAnyChange();
            }
            return result;
        }

        /// <summary>
        /// Provides an undo mechanism to abandon all modifications performed to an existing object.
        /// </summary>
        internal bool UndoModified()
        {
            var result = true;
            // The state is forced to Exists before reassigning CurrentObject, so the setter's
            // CheckForLoadingObject does not ask to save the changes being undone. On failure the
            // earlier state is restored.
            var stateOld = dataState;
            dataState = DataState.Exists;
            try
            {
                if (Repository != null && CurrentObject != null )
                {
                    // Reloading first discards the in-memory edits. Assigning the same instance to
                    // itself then reruns the setter's events so bindings show the reloaded values.
                    ReloadBusinessObjectCore(CurrentObject);
                    CurrentObject = CurrentObject; //notify form of updated binding
                    OnRequestTitleRefresh(this, EventArgs.Empty);
                }
            }
            catch
            {
                dataState = stateOld;
                throw;
            }
            return result;
        }

        /// <summary>
        /// Normal reload by defauld used for any purpose such as re-querying
        /// from list restrictions etc.
        /// </summary>
        internal bool Reload()
        {
            if (Repository == null || CurrentObject == null)
                return true;
            var result = true;
          
            try
            {
                ReloadBusinessObjectCore(CurrentObject);
                CurrentObject = CurrentObject; //notify form of updated binding
                OnRequestTitleRefresh(this, EventArgs.Empty);
            }
            catch (DevExpress.Xpo.Exceptions.CannotLoadObjectsException e)
            {
                ExceptionDialog.ShowException(e);
                try {
                    New();
                }
                catch (Exception) {
                }
            }
            catch
            {
                throw;
            }
            return result;
        }

        #endregion
        #region OnEventMethods

        /// <summary>
        /// Raises an event when the state of the current object changes.
        /// </summary>
        protected internal virtual void OnDataStateChanged(DataStateChangedEventArgs e)
        {
            if (DataStateChanged != null)
                DataStateChanged(this, e);
        }

        /// <summary>
        /// Raises an event when there are data changes within the current object.
        /// </summary>
        protected internal virtual void OnAnyChange(object sender)
        {
            if (AnyChange != null)
                AnyChange(sender, EventArgs.Empty);
        }

        /// <summary>
        /// Raises an event when current object is about to change.
        /// </summary>
        protected internal virtual void OnCurrentObjectChanging(BusinessObjectChangingEventArgs e)
        {
            if (CurrentObjectChanging != null)
                CurrentObjectChanging(this, e);
        }

        /// <summary>
        /// Raises an event when current object has been changed.
        /// </summary>
        protected internal virtual void OnCurrentObjectChanged(BusinessEntityEventArgs e)
        {
            if (CurrentObjectChanged != null)
                CurrentObjectChanged(this, e);
        }

        /// <summary>
        /// Raises an event when the current object of the manager needs to conclude an
        /// outstanding transactions; i.e. an INotifyPropertyChanged.EndUpdate() method
        /// is called on the current business object.
        /// </summary>
        protected internal virtual void OnRequestEndCurrentEdit(BusinessEntityEventArgs e)
        {
            if (RequestEndCurrentEdit != null)
                RequestEndCurrentEdit(this, e);
        }

        /// <summary>
        /// Raises an event when all databound controls must clear their respective values; 
        ///i.e. when a new object is created and server generated values (i.e. Keys) will
        ///be assigned after persistance.
        /// </summary>
        protected internal virtual void OnRequestClearingControlValues(EventArgs e)
        {
            if (RequestClearingControlValues != null)
                RequestClearingControlValues(this, e);
        }

        /// <summary>
        /// Raises an event when a implementation of the IXpoDataManager interface needs
        /// to validate the data entered into a user interface.
        /// </summary>
        protected internal virtual void OnReqeustControlValidation(RequestControlValidationEventsArgs e)
        {
            if (RequestControlValidation != null)
                RequestControlValidation(this, e);
        }

        /// <summary>
        /// Raises an event when the title of a controls must be refreshed.
        /// </summary>
        protected internal virtual void OnRequestTitleRefresh(object sender, EventArgs e)
        {
            if (RequestTitleRefresh != null)
                RequestTitleRefresh(this, e);
        }

        /// <summary>
        /// Raises an event before the current object is loaded.
        /// </summary>
        protected internal virtual void OnLoading(CancelEventArgs e)
        {
            if (Loading != null)
                Loading(this, e);
        }

        /// <summary>
        /// Raises an event after the current object has been loaded.
        /// </summary>
        protected internal virtual void OnLoaded(SuccessEventArgs e)
        {
            if (Loaded != null)
                Loaded(this, e);
        }

        /// <summary>
        /// Raises an event before the current object is saved.
        /// </summary>
        protected internal virtual void OnSaving(CancelEventArgs e)
        {
            if (Saving != null)
                Saving(this, e);
        }

        /// <summary>
        /// Raises an event after the current object has been Saved.
        /// </summary>
        protected internal virtual void OnSaved(SuccessEventArgs e)
        {
            if (Saved != null)
                Saved(this, e);
        }

        /// <summary>
        /// Raises an event before the current object is deleted.
        /// </summary>
        protected internal virtual void OnDeleting(CancelEventArgs e)
        {
            if (Deleting != null)
                Deleting(this, e);
        }

        /// <summary>
        /// Raises an event after the current object has been Deleted.
        /// </summary>
        protected internal virtual void OnDeleted(SuccessEventArgs e)
        {
            if (Deleted != null)
                Deleted(this, e);
        }

        /// <summary>
        /// Raises an event before the current object is copied.
        /// </summary>
        protected internal virtual void OnCopying(CancelEventArgs e)
        {
            if (Copying != null)
                Copying(this, e);
        }

        /// <summary>
        /// Raises an event after the current object has been Copied.
        /// </summary>
        protected internal virtual void OnCopied(SuccessEventArgs e)
        {
            if (Copied != null)
                Copied(this, e);
        }

        /// <summary>
        /// Raises an event before the current object is undone.
        /// </summary>
        protected internal virtual void OnUndoing(CancelEventArgs e)
        {
            if (Undoing != null)
                Undoing(this, e);
        }

        /// <summary>
        /// Raises an event after the current object has been Undone.
        /// </summary>
        protected internal virtual void OnUndone(SuccessEventArgs e)
        {
            if (Undone != null)
                Undone(this, e);
        }

        /// <summary>
        /// Raises an event when the current object has been reloaded.
        /// </summary>
        protected internal virtual void OnReloaded(SuccessEventArgs e)
        {
            if (Reloaded != null)
                Reloaded(this, e);
        }

        /// <summary>
        /// Raises an event when the save question is requested.
        /// </summary>
        protected internal virtual void OnRequestSaveMessage(DataEventArgs<string> e)
        {
            if (RequestSaveMessage != null)
                RequestSaveMessage(this, e);
        }

        /// <summary>
        /// Raises an event when the delete question is requested.
        /// </summary>
        protected internal virtual void OnRequestDeleteMessage(DataEventArgs<string> e)
        {
            if (RequestDeleteMessage != null)
                RequestDeleteMessage(this, e);
        }

        /// <summary>
        /// Raises an event when the undo question is requested.
        /// </summary>
        protected internal virtual void OnRequestUndoMessage(DataEventArgs<string> e)
        {
            if (RequestUndoMessage != null)
                RequestUndoMessage(this, e);
        }

        /// <summary>
        /// Raises an event when a Control has to be shown.
        /// </summary>
        protected internal virtual void OnRequestShowControl(DataEventArgs<Control> e)
        {
            if (RequestShowControl != null)
                RequestShowControl(this, e);
        }

        /// <summary>
        /// Raises an event when the Question of the Savestate is requested.
        /// </summary>
        protected internal virtual void OnRequestSaveCurrentData(PopUpQuestionEventArgs e)
        {
            if (RequestSaveCurrentData != null)
                RequestSaveCurrentData(this, e);
        }

        /// <summary>
        /// Raises an event when the Question of the Deletion is requested.
        /// </summary>
        protected internal virtual void OnRequestDeleteCurrentData(PopUpQuestionEventArgs e)
        {
            if (RequestDeleteCurrentData != null)
                RequestDeleteCurrentData(this, e);
        }

        /// <summary>
        /// Raises an event when the Question of the Undoing is requested.
        /// </summary>
        protected internal virtual void OnRequestUndoCurrentData(PopUpQuestionEventArgs e)
        {
            if (RequestUndoCurrentData != null)
                RequestUndoCurrentData(this, e);
        }

        /// <summary>
        /// Raises an event when a validation error is requested.
        /// </summary>
        protected internal virtual void OnRequestShowValidationError(DataEventArgs<string> e)
        {
            if (RequestShowValidationError != null)
                RequestShowValidationError(this, e);
        }

        /// <summary>
        /// Raises an event when the UserActions has changed.
        /// </summary>
        protected internal virtual void OnUserActionsChanged(DataEventArgs<UserActions> e)
        {
            if (UserActionsChanged != null)
                UserActionsChanged(this, e);
        }

        #endregion
        #region helper methods ( Business Entity Layer Methods)

        /// <summary>
        /// Saves silently do nothing without permission. A new object needs AllowNew, and an
        /// existing object needs AllowUpdate.
        /// </summary>
        protected virtual void SaveBusinessObjectCore()
        {
            if (Repository == null || this.CurrentObject == null)
                return;
            if (this.CurrentObject.IsNew() && !this.AllowNew)
                return;
            if (!this.CurrentObject.IsNew() && !this.AllowUpdate)
                return;
            Repository.Save(CurrentObject);
        }

        protected virtual void DeleteBusinessObjectCore()
        {
            if (Repository == null || this.CurrentObject == null)
                return;
            if (!this.AllowDelete)
                return;
            Repository.Delete(CurrentObject);
        }

        protected virtual BusinessEntity CreateNewBusinessObjectCore()
        {
            if (Repository == null)
                return null;
            return Repository.Create();
        }

        protected virtual BusinessEntity CopyBusinessObjectCore()
        {
            // This guard returns null only when there is no repository and there is an object.
            // With no repository and no object, the Copy call runs on a null reference.
            if (Repository == null && this.CurrentObject != null)
                return null;
            return Repository.Copy(CurrentObject);
        }

        protected virtual void ReloadBusinessObjectCore(BusinessEntity businessObject)
        {
            if (Repository == null || businessObject == null)
                return;
            Repository.Reload(businessObject);
        }

        /// <summary>
        /// Moves an object loaded in another session into the repository's session by fetching it
        /// again by key, so saves and reloads act on one session. If the sessions already match, or
        /// the argument is null, the same reference is returned. Repository must be set whenever
        /// the argument is not null.
        /// </summary>
        protected virtual BusinessEntity GetBusinessObjectWithSameSession(BusinessEntity businessObject)
        {
            BusinessEntity result = businessObject;
            // The lookup uses the class's key property value. For example, an object with key 42
            // from another session becomes Repository.Get(42) in this session.
            if (result != null && Repository.Session != result.Session)
                result = (Repository.Get(result.ClassInfo.KeyProperty.GetValue(result)));
            return result;
        }

        #region Validation

        /// <summary>
        /// Returns false when the user cancels, when a Saving handler vetoes, when validation
        /// fails, or when the save fails. It is only used to guard object replacement. In Empty and
        /// Exists states nothing is asked and the result is true.
        /// </summary>
        protected internal virtual bool CheckForLoadingObject()
        {
            var result = true;
            // Only unsaved work (New or Modified) prompts the user.
            if (this.dataState == DataState.Modified || this.dataState == DataState.New)
            {
                var resultQuestion = ShowQuestionSaveCurrentData();
                if (resultQuestion == DialogResult.Yes)
                {
                    var cancelEventArgs = new CancelEventArgs(false);
                    OnSaving(cancelEventArgs);
                    // A vetoed save also blocks the load, so edits are not silently discarded.
                    result = !cancelEventArgs.Cancel;
                    if (!cancelEventArgs.Cancel)
                    {
                        var valedationSummaryEventArgs = new Controls.ValidationSummaryEventArgs();
                        this.ValidateAttachedControls(valedationSummaryEventArgs);
                        if (valedationSummaryEventArgs.HasErrors)
                        {
                            // Only the first error is shown and focused. The break stops after one
                            // so the user is not flooded with messages.
                            foreach (var error in valedationSummaryEventArgs.Errors)
                            {
                                OnRequestShowControl(new DataEventArgs<Control>(error.Key));
                                OnRequestShowValidationError(new DataEventArgs<string>(error.Value));
                                error.Key.Focus();
                                break;
                            }
                        }
                        result = !valedationSummaryEventArgs.HasErrors;
                        if (result)
                        {
                            var e = new SuccessEventArgs(true);
                            // Here Saving and Saved are raised directly around Save(), not through
                            // DoSave, because Saving has already been raised above.
                            if (!Save())
                            {
                                e.Success = false;
                                result = e.Success;
                            }
                            OnSaved(e);
                        }
                    }
                }
                else if (resultQuestion == DialogResult.Cancel)
                {
                    result = false;
                }
                else if (resultQuestion == DialogResult.No)
                {
                    // Answering No discards edits by reloading the object from the store. A reload
                    // error is shown but does not block the load, and the result stays true.
                    try
                    {
                        this.ReloadBusinessObjectCore(this.CurrentObject);
                    }
                    catch (Exception e)
                    {
                        ExceptionDialog.ShowException(e);
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// Methods calls events to pull and populate values from attached controls into
        /// the Businessobject.
        /// </summary>
        protected internal virtual void ValidateAttachedControls(ValidationSummaryEventArgs e)
        {
            // An exception from one control stops validation of the remaining controls. It is
            // logged and not rethrown, so errors gathered before it still count and the caller may
            // go ahead with a partial result.
            try
            {
                foreach (var edit in this.attachedControls)
                {
                    edit.Validate(e);
                }
            }
            catch(Exception exception)
            {
                this.Log().Error("Error while validating attached controls.",exception);
            }
        }

        protected virtual DialogResult ShowQuestionSaveCurrentData()
        {
            var dataEventArgs = new DataEventArgs<string>();
            OnRequestSaveMessage(dataEventArgs);
            // The default answer is Yes. If nobody handles RequestSaveCurrentData, pending data is
            // saved without asking.
            var e = new PopUpQuestionEventArgs { Question = dataEventArgs.Data, Result = DialogResult.Yes };
            OnRequestSaveCurrentData(e);
            return e.Result;
        }

        protected internal virtual DialogResult ShowQuestionDeleteCurrentData()
        {
            var dataEventArgs = new DataEventArgs<string>();
            OnRequestDeleteMessage(dataEventArgs);
            // The default answer is No. Without a handler, Delete never proceeds.
            var e = new PopUpQuestionEventArgs { Question = dataEventArgs.Data, Result = DialogResult.No };
            OnRequestDeleteCurrentData(e);
            return e.Result;
        }

        protected virtual DialogResult ShowQuestionUndoCurrentData()
        {
            var dataEventArgs = new DataEventArgs<string>();
            OnRequestUndoMessage(dataEventArgs);
            // The default answer is No. Without a handler, Undo never proceeds.
            var e = new PopUpQuestionEventArgs { Question = dataEventArgs.Data, Result = DialogResult.No };
            OnRequestUndoCurrentData(e);
            return e.Result;
        }

        #endregion

        #endregion

        #region Public API

        /// <summary>
        /// This all initiates state processing for Save, Undo and Delete.
        /// </summary>
        public virtual bool DataProcessing(XpoDatamanagerCommands command)
        {
            // Re-entrant calls, for example an AnyChange fired while a command is running, return
            // false without doing anything. This guard is what makes IsDataProcessing meaningful
            // to the CurrentObject setter.
            var result = true;
            if (!isDataProcessing)
            {
                try
                {
                    isDataProcessing = true;
                    // lastError is cleared for each command. If anything sets it during
                    // processing, the result is forced to false.
                    lastError = null;
                    // Only Save validates the attached controls up front. Other commands go
                    // straight to the state handler.
                    if (command == XpoDatamanagerCommands.Save)
                    {
                        var valedationSummaryEventArgs = new Controls.ValidationSummaryEventArgs();
                        ValidateAttachedControls(valedationSummaryEventArgs);
                        if (valedationSummaryEventArgs.HasErrors)
                        {
                            foreach (var error in valedationSummaryEventArgs.Errors)
                            {
                                OnRequestShowControl(new DataEventArgs<Control>(error.Key));
                                OnRequestShowValidationError(new DataEventArgs<string>(error.Value));
                                error.Key.Focus();
                                break;
                            }
                        }
                        result = !valedationSummaryEventArgs.HasErrors;
                    }
                    if (result)
                    {
                        // State Undefined matches no case, so the result stays true and nothing
                        // happens.
                        switch (dataState)
                        {
                            case DataState.Empty:
                                result = ProcessStateEmpty(command);
                                break;
                            case DataState.Exists:
                                result = ProcessStateExists(command);
                                break;
                            case DataState.Modified:
                                result = ProcessStateModified(command);
                                break;
                            case DataState.New:
                                result = ProcessStateNew(command);
                                break;
                        }
                    }
                    if (lastError != null)
                        result = false;
                }
                catch
                {
                    throw;
                }
                finally
                {
                    // The flag is always reset, even when an exception propagates, so later
                    // commands are not blocked forever.
                    isDataProcessing = false;
                }
            }
            else
                result = false;
            return result;
        }

        /// <summary>
        /// Loads the key record of the Currentobject into the current object (restriction has to apply),
        /// without reinitalizing the Currentobjecinstance (i.e. to preserve the objecteference).
        /// </summary>
        public virtual void LoadObject(DataLoadDirection loadDirection)
        {
            // Each LoadObject overload follows the same steps. It asks about unsaved data first,
            // raises Loading (which can be vetoed), fetches the object, derives Empty or Exists
            // from ObjectState, raises Loaded, and resets to a blank object when nothing was
            // loaded.
            lastError = null;
            if (this.CheckForLoadingObject())
            {
                var e = new SuccessEventArgs(true);
                var cancelEventArgs = new CancelEventArgs(false);
                OnLoading(cancelEventArgs);


                try
                {
                    if (Repository != null && !cancelEventArgs.Cancel)
                    {
                        // isLoading makes the CurrentObject setter skip a second save question and
                        // stops AnyChange from marking the record Modified.
                        isLoading = true;
                        // The sort entries are cloned so the repository cannot change the
                        // designer-configured Sorting collection.
                        SortingCollection objectSorting = new SortingCollection();
                        foreach (SortProperty item in Sorting)
                        {
                            objectSorting.Add(new SortProperty(item.Property, item.Direction));
                        }

                        // The current object is passed as the anchor for relative navigation, such
                        // as next or previous from it.
                        CurrentObject = Repository.Get(loadDirection, CurrentObject, filter, objectSorting);
                    }
                    // A vetoed load keeps the current object, so Success stays true unless that
                    // object is null.
                    e.Success = CurrentObject != null;
                }
                catch
                {
                    e.Success = false;
                    throw;
                }
                finally
                {
                    isLoading = false;
                    if (e.Success)
                    {
                        // A new object returned by the repository counts as Empty, not New, until
                        // the user edits it.
                        if (CurrentObject.State == BusinessEntityState.New)
                            this.DataState = Lorsanix.Framework.DataState.Empty;
                        else
                            this.DataState = Lorsanix.Framework.DataState.Exists;
                    }
                    OnLoaded(e);
                }
                if (!e.Success)
                    Reset();
            }
        }

        /// <summary>
        /// Loads the next or previous record in regards to property into
        /// the currentobject.
        /// </summary>
        public virtual void LoadObject(DataLoadDirection loadDirection, string property)
        {
            lastError = null;
            if (this.CheckForLoadingObject())
            {
                var e = new SuccessEventArgs(true);
                var cancelEventArgs = new CancelEventArgs(false);
                OnLoading(cancelEventArgs);

                try
                {
                    SuppressAnyChange();
                    if (Repository != null && !cancelEventArgs.Cancel)
                    {
                        isLoading = true;
                        SortingCollection objectSorting = new SortingCollection();
                        if (!String.IsNullOrEmpty(property))
                        {
                            // The navigation property becomes the only sort key. It takes the
                            // direction of the first configured sort, or Ascending when none is
                            // configured.
                            SortProperty sortProperty = new SortProperty(property, SortingDirection.Ascending);
                            if (Sorting != null && Sorting.Count > 0)
                                sortProperty.Direction = Sorting[0].Direction;
                            objectSorting.Add(sortProperty);
                        }
                        else
                        {
                            foreach (SortProperty item in Sorting)
                            {
                                objectSorting.Add(new SortProperty(item.Property, item.Direction));
                            }
                        }

                        CurrentObject = Repository.Get(loadDirection, CurrentObject, property, filter, objectSorting);
                    }
                    e.Success = CurrentObject != null;
                }
                catch
                {
                    e.Success = false;
                    throw;
                }
                finally
                {
                    ResumeAnyChange();
                    isLoading = false;
                    if (e.Success)
                    {
                        if (CurrentObject.State == BusinessEntityState.New)
                            this.DataState = Lorsanix.Framework.DataState.Empty;
                        else
                            this.DataState = Lorsanix.Framework.DataState.Exists;
                    }
                    OnLoaded(e);
                }
                if (!e.Success)
                    Reset();
            }
        }

        //<summary>
        //Loads the next or previous record in regards to property and the
        //restrictive applicationcriteria into the currentobject.
        //</summary>
        public virtual void LoadObject(DataLoadDirection loadDirection, string property, Object propertyValue)
        {
            lastError = null;
            if (this.CheckForLoadingObject())
            {
                var e = new SuccessEventArgs(true);
                var cancelEventArgs = new CancelEventArgs(false);
                OnLoading(cancelEventArgs);

                try
                {
                    SuppressAnyChange();
                    if (Repository != null && !cancelEventArgs.Cancel)
                    {
                        isLoading = true;
                        SortingCollection objectSorting = new SortingCollection();
                        if (!String.IsNullOrEmpty(property))
                        {
                            SortProperty sortProperty = new SortProperty(property, SortingDirection.Ascending);
                            if (Sorting != null && Sorting.Count > 0)
                                sortProperty.Direction = Sorting[0].Direction;
                            objectSorting.Add(sortProperty);
                        }
                        else
                        {
                            foreach (SortProperty item in Sorting)
                            {
                                objectSorting.Add(new SortProperty(item.Property, item.Direction));
                            }
                        }

                        CurrentObject = Repository.Get(loadDirection, CurrentObject, property, propertyValue, filter, objectSorting);
                    }
                    e.Success = CurrentObject != null;
                }
                catch
                {
                    e.Success = false;
                    throw;
                }
                finally
                {
                    ResumeAnyChange();
                    isLoading = false;
                    if (e.Success)
                    {
                        if (CurrentObject.State == BusinessEntityState.New)
                            this.DataState = Lorsanix.Framework.DataState.Empty;
                        else
                            this.DataState = Lorsanix.Framework.DataState.Exists;
                    }
                    OnLoaded(e);
                }
                if (!e.Success)
                    Reset();
            }
        }

        /// <summary>
        /// Provides functionality to load the CurrentObject with values specified in the
        /// array of Objects that represents the Primary Key of the object to load.
        /// </summary>
        /// <param name="key">A  Primary Key</param>
        public virtual void LoadObject(object key)
        {
            lastError = null;
            if (CheckForLoadingObject())
            {
                var e = new SuccessEventArgs(true);
                var cancelEventArgs = new CancelEventArgs(false);
                OnLoading(cancelEventArgs);

                try
                {
                    if (Repository != null && !cancelEventArgs.Cancel)
                    {
                        isLoading = true;
                        SuppressAnyChange();
                        CurrentObject = Repository.Get(key);
                    }
                    e.Success = CurrentObject != null;
                }
                catch(Exception exception)
                {
                    // Unlike the other overloads, a lookup failure by key is logged and swallowed.
                    // The caller sees Loaded with Success false, followed by a Reset.
                    this.Log().Warn("!!! Unspecified Warning !!!", exception);

                    e.Success = false;
                }
                finally
                {
                    ResumeAnyChange();
                    isLoading = false;
                    if (e.Success)
                    {
                        if (CurrentObject.State == BusinessEntityState.New)
                            this.DataState = Lorsanix.Framework.DataState.Empty;
                        else
                            this.DataState = Lorsanix.Framework.DataState.Exists;
                    }
                    OnLoaded(e);
                }
                if (!e.Success)
                    Reset();
            }
        }

        /// <summary>
        /// Resets the datasource to empty state.
        /// </summary>
        public virtual void Reset()
        {
            try
            {
                // Forcing the counter to zero clears any unbalanced suppressions, so after the
                // reset AnyChange is live again (once the matching Resume below has run).
                suppressAnyChangeCounter = 0;
                SuppressAnyChange();
                lastError = null;
                if (Repository != null)
                    CurrentObject = Repository.Create();
                else
                    CurrentObject = null;
                this.DataState = Lorsanix.Framework.DataState.Empty;

            }
            catch (Exception e)
            {
                // Reset never throws. Failures are only logged, and the state may then not be
                // Empty.
                this.Log().Warn("!!! Unspecified Warning !!!", e);
            }
            finally
            {
                ResumeAnyChange();
            }
        }
        public virtual void SuppressAnyChange()
        {
            // This is a nesting counter. Each Suppress must be paired with a Resume, usually in
            // finally. AnyChange passes through only when the count is zero.
            suppressAnyChangeCounter++;
        }

        public virtual void ResumeAnyChange()
        {
            // Extra resumes are clamped at zero, so a stray call cannot make the counter negative
            // and silence AnyChange forever.
            if (suppressAnyChangeCounter > 0)
                suppressAnyChangeCounter--;
        }
        #endregion

        #region Event Handlers

        /// <summary>
        /// Handles any change events within the attached controls and buffers changes for processing by save, delete and undo processing.
        /// </summary>
        void editControl_AnyChange(object sender, EventArgs e)
        {
            // User edits are only taken into account outside loads, commands and suppressed
            // sections. The state machine runs before listeners are told, so AnyChange handlers
            // already see the updated DataState.
            if (!isLoading && !isDataProcessing && suppressAnyChangeCounter == 0)
            {
                DataProcessing(XpoDatamanagerCommands.AnyChange);
                OnAnyChange(sender);
            }
        }

        #endregion

        #region ISupportInitialize Members

        void ISupportInitialize.BeginInit()
        {

        }

        void ISupportInitialize.EndInit()
        {

        }

        #endregion

        #endregion


        #region Collection Support


        #region AttachedControls
        public List<IXpoEditable> AttachedControls
        {
            get
            {
                return attachedControls;
            }
        }

        /// <summary>
        /// Attaches a control that implements IXpoBindableControl to the dataobject.
        /// </summary>
        public void Attach(IXpoEditable edit)
        {
            // Duplicates are ignored, so the handler is never subscribed twice. In design mode no
            // handler is hooked, so edits there cannot change state.
            if (!attachedControls.Contains(edit))
            {
                attachedControls.Add(edit);
                if (!this.DesignMode)
                    edit.AnyChange += new AnyChangeHandler(editControl_AnyChange);
            }
        }

        /// <summary>
        /// Detaches a control that implements IXpoBindableControl to the dataobject.
        /// </summary>
        public void Detach(IXpoEditable edit)
        {
            if (attachedControls.Contains(edit))
            {
                attachedControls.Remove(edit);
                if (!this.DesignMode)
                    edit.AnyChange -= new AnyChangeHandler(editControl_AnyChange);
            }
        }

        #endregion
        #region RequestTitleRefreshControls

        protected List<IXpoEditable> RequestTitleRefreshControls { get { return requestTitleRefreshControls; } }

        public void AddRequestTitleRefreshControl(IXpoEditable control)
        {
            if (control != null && !requestTitleRefreshControls.Contains(control))
            {
                requestTitleRefreshControls.Add(control);
                control.ValueChanged += edit_ValueChanged;
            }
        }

        public void RemoveRequestTitleRefreshControl(IXpoEditable control)
        {
            if (control != null && requestTitleRefreshControls.Contains(control))
            {
                // Unsubscribing before removal mirrors the add order, so a control only raises
                // title refreshes while it is registered.
                control.ValueChanged -= edit_ValueChanged;
                requestTitleRefreshControls.Remove(control);
            }
        }

        void edit_ValueChanged(object sender, EventArgs e)
        {
            OnRequestTitleRefresh(sender, e);
        }

        #endregion

        #endregion

        public bool IsBusinessObjectNew
        {
            get
            {
                var result = false;
                if (currentObject != null && currentObject.State == BusinessEntityState.New)
                    result = true;
                return result;
            }
        }


        public virtual void SetFocusOnFirstEditControl()
        {
            if (firstEditControl == null) return;
            // Focus is only set inside a FormXpoRibbonBase, which can first make the control
            // visible, for example on a hidden tab page. On other hosts the call does nothing.
            var form = firstEditControl.FindForm() as FormXpoRibbonBase;
            if (form != null)
            {
                form.EnsureVisible(firstEditControl);
                form.ActiveControl = this.FirstEditControl;
            }
        }

        #region IDisposable Members

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                    components.Dispose();
            }
			base.Dispose( disposing );
        }

        #endregion

        #region Component Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
        }
        #endregion

    }
}
