/*
 * Connects an IXpoDataManager to a standard data-entry window with a menu, toolbar, status bar and
 * title label. Assigning DataManager moves the form's event handlers from the old manager to the
 * new one, including the detail managers of a master-detail manager, and then re-applies command
 * visibility from the manager's UserActions. Menu and toolbar commands call DataProcessing or
 * LoadObject on the manager. The manager's events come back here to enable commands by data state,
 * refresh the title, set or remove bindings, and ask for confirmation texts and answers. Those
 * requests go through virtual Core methods that subclasses override. Closing asks to save unsaved
 * changes, and UnregisterEvents detaches the form from the manager and from the global skin.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils.Menu;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Docking;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using Lorsanix.Framework.Properties;
using Lorsanix.Framework.UI.WinForms.Components;
using Lorsanix.Framework.UI.WinForms.Controls;
using Lorsanix.Framework.Utilities;
using Lorsanix.Framework.Xpo;

namespace Lorsanix.Framework.UI.WinForms.Forms
{
    /// <summary>
    /// Base Form class for main Xpo Data Processing Windows
    /// </summary> 
    public class FormXpoData : FormXpoBase, IFormXpoData
    {
        #region designer
        /// <summary>
        /// Backing field for DataManager. SetTitle and OnLoad read this field directly, while other
        /// code goes through the property. Assign it only through the property, because the setter
        /// is what moves the event handlers.
        /// </summary>
        private IXpoDataManager dataManager;
        /// <summary>
        /// Container that InitializeComponent fills. barManagerMain is created with it, so Dispose
        /// releases the bar manager through this container.
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Turns the current object into title text using TitlePattern, for example "[Nr], [Bez]".
        /// </summary>
        private readonly BusinessEntityValueInterpreter interpreter = new BusinessEntityValueInterpreter(String.Empty);
        /// <summary>
        /// Starts empty, so without a manager SetTitle writes an empty string to the title label
        /// and replaces the designer text "Titel".
        /// </summary>
        private string titlePrefix = string.Empty;
        #endregion

        /// <summary>
        /// InitializeComponent must run before Init, because Init passes the designer's bar items
        /// to each Command. In the other order those fields would still be null.
        /// </summary>
        public FormXpoData()
        {
            this.InitializeComponent();
            this.Init();
        }

        #region Command Properties

        /// <summary>
        /// Init assigns each command. ShowDataStateCore and ShowMasterUserActionsCore dereference
        /// them without null checks, so a subclass that replaces one must not set it to null.
        /// </summary>
        protected internal Command CommandNew { get; set; }
        protected internal Command CommandUndo { get; set; }
        protected internal Command CommandSave { get; set; }
        protected internal Command CommandDelete { get; set; }
        protected internal Command CommandDataCopy { get; set; }
        /// <summary>
        /// The four navigation commands and Search are never touched by the data-state or rights
        /// code here. Their enabled and visible state stays whatever Command and the designer give
        /// them.
        /// </summary>
        protected internal Command CommandFirst { get; set; }
        protected internal Command CommandPrevious { get; set; }
        protected internal Command CommandNext { get; set; }
        protected internal Command CommandLast { get; set; }
        protected internal Command CommandSearch { get; set; }
        protected internal Command CommandCloseForm { get; set; }

        #endregion

        #region properties

        /// <summary>
        /// The setter only stores the value. The shown title changes on the next SetTitle call, for
        /// example when the current object changes or a title refresh is requested.
        /// </summary>
        [Category("Lorsanix 01 Data")]
        [Description("Titelprefix")]
        public string TitlePrefix
        {
            get
            {
                return titlePrefix;
            }
            set
            {
                titlePrefix = value;
            }
        }

        /// <summary>
        /// Stored in the interpreter, so a change takes effect on the next SetTitle call.
        /// </summary>
        [Category("Lorsanix 01 Data")]
        [Description("TitlePattern, e.g.: [Nr], [Bez]")]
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
        /// Designer-visible property. Assigning it is the only step needed to connect a manager to
        /// the form's commands and events.
        /// </summary>
        [Category("Lorsanix 01 Data")]
        [Description("Datenmanager komponente auf dem Windows Form!")]
        public IXpoDataManager DataManager
        {
            get
            {
                return this.dataManager;
            }
            set
            {
                // The old manager is kept because RegisterDataManagerEvents must remove handlers
                // from it. The new one is read back through the property inside that method, so
                // the field must be overwritten before the call.
                IXpoDataManager previousDataManager = this.dataManager;
                this.dataManager = value;

                // Assigning the same manager again is harmless. Its handlers are first removed as
                // the previous manager and then added as the current one, which leaves one
                // subscription for each event.
                this.RegisterDataManagerEvents(previousDataManager);

                // The command visibility is applied right away from the new manager's current
                // UserActions. The form does not wait for a UserActionsChanged event. A null
                // manager leaves the visibility as it was.
                this.RefreshUserActions();
            }
        }
        #endregion

        #region Init

        /// <summary>
        /// Binds each command to its action and its toolbar button and menu item. Close has only a
        /// menu item.
        /// </summary>
        private void Init()
        {
            // The designer gives these menu items the shortcuts F5 for New, F2 for Save, Shift+F2
            // for Delete and Ctrl+Z for Undo. The toolbar buttons have no shortcuts of their own.
            CommandNew = new Command(this.DoCommandNew, this.barButtonFileNew, this.menuItemFileNew);
            CommandUndo = new Command(this.DoCommandUndo, this.barButtonEditUndo, this.menuItemEditUndo);
            CommandSave = new Command(this.DoCommandSave, this.barButtonFileSave, this.menuItemFileSave);
            CommandDelete = new Command(this.DoCommandDelete, this.barButtonFileDelete, this.menuItemFileDelete);
            CommandDataCopy = new Command(this.DoCommandDataCopy, this.barButtonExtrasCopy, this.menuItemExtrasCopyDataset);
            CommandFirst = new Command(this.DoCommandFirstDataset, this.barButtonEditFirst, this.menuItemEditFirstDataset);
            CommandPrevious = new Command(this.DoCommandPreviousDataset, this.barButtonEditPrevious, this.menuItemEditPreviousDataset);
            CommandNext = new Command(this.DoCommandNextDataset, this.barButtonEditNext, this.menuItemEditNextDataset);
            CommandLast = new Command(this.DoCommandLastDataset, this.barButtonEditLast, this.menuItemEditLastDataset);
            CommandSearch = new Command(this.DoCommandSearch, this.barButtonEditSearch, this.menuItemEditSearch);
            // The designer links menuItemFileClose into the toolbar as well as the File menu, and
            // gives it Alt+F4. This one Command therefore covers both places.
            CommandCloseForm = new Command(this.DoCommandCloseForm, this.menuItemFileClose);

            // Applies the colour for the skin active at construction time. Later skin changes
            // reach the label through Default_StyleChanged once RegisterEvents has subscribed it.
            this.SetTitleForeColor();
        }

        /// <summary>
        /// Sets the title to white only for the "Black" and "Blue" skins, compared without regard
        /// to case. Other skins keep the color the label already has, which is white from the
        /// designer.
        /// </summary>
        private void SetTitleForeColor()
        {
            // The skin name is read again on every call, so this method always reflects the skin
            // that is active at that moment.
            string themeName = DevExpress.LookAndFeel.UserLookAndFeel.Default.SkinName;

            if (themeName.Equals("Black", StringComparison.CurrentCultureIgnoreCase))
            {
                this.labelTitle.ForeColor = Color.White;
            }
            else if (themeName.Equals("Blue", StringComparison.CurrentCultureIgnoreCase))
            {
                this.labelTitle.ForeColor = Color.White;
            }
        }

        #endregion

        #region EventHandler

        /// <summary>
        /// Removes every handler from the previous manager and then adds them to the current one.
        /// When a manager is XpoMasterDetailDataManager, its detail managers are wired too. Only
        /// the detail managers present at that moment are handled. Detail managers added later get
        /// no handlers from this form.
        /// </summary>
        private void RegisterDataManagerEvents(IXpoDataManager previousDataManager)
        {
            // Null on the first assignment, so there is nothing to remove.
            if (previousDataManager != null)
            {
                previousDataManager.DataStateChanged -= this.DataManager_DataStateChanged;
                previousDataManager.CurrentObjectChanged -= this.DataManager_CurrentObjectChanged;
                previousDataManager.RequestEndCurrentEdit -= this.DataManager_RequestEndCurrentEdit;
                previousDataManager.RequestClearingControlValues -= this.DataManager_RequestClearingControlValues;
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

                // The detail handlers must be removed from the previous manager's detail list too.
                // Otherwise those detail managers would still call back into this form.
                XpoMasterDetailDataManager xpoMasterDetailDataManager = previousDataManager as XpoMasterDetailDataManager;
                // Only the previous manager's detail list at this moment is walked. A detail
                // manager that was removed from the list earlier keeps any handlers it still has.
                if (xpoMasterDetailDataManager != null)
                {
                    foreach (XpoDetailDataManager detailDataManager in xpoMasterDetailDataManager.DetailManagers)
                    {
                        detailDataManager.RequestSaveCurrentData -= this.detailDataManager_RequestSaveCurrentData;
                        detailDataManager.RequestDeleteCurrentData -= this.detailDataManager_RequestDeleteCurrentData;
                        detailDataManager.RequestUndoCurrentData -= this.detailDataManager_RequestUndoCurrentData;
                        detailDataManager.RequestSaveMessage -= this.detailDataManager_RequestSaveMessage;
                        detailDataManager.RequestDeleteMessage -= this.detailDataManager_RequestDeleteMessage;
                        detailDataManager.RequestUndoMessage -= this.detailDataManager_RequestUndoMessage;
                        detailDataManager.UserActionsChanged -= this.detailDataManager_UserActionsChanged;

                    }
                }
            }

            // The property already returns the new manager here, because the setter stored it
            // before calling this method. A null value leaves the form with no subscriptions at
            // all.
            if (this.DataManager != null)
            {
                this.DataManager.DataStateChanged += this.DataManager_DataStateChanged;
                this.DataManager.CurrentObjectChanged += this.DataManager_CurrentObjectChanged;
                this.DataManager.RequestEndCurrentEdit += this.DataManager_RequestEndCurrentEdit;
                this.DataManager.RequestClearingControlValues += this.DataManager_RequestClearingControlValues;
                this.DataManager.RequestTitleRefresh += this.DataManager_RequestTitleRefresh;
                this.DataManager.RequestShowControl += this.DataManager_RequestShowControl;
                this.DataManager.RequestShowValidationError += this.DataManager_RequestShowValidationError;
                this.DataManager.RequestSaveCurrentData += this.DataManager_RequestSaveCurrentData;
                this.DataManager.RequestDeleteCurrentData += this.DataManager_RequestDeleteCurrentData;
                this.DataManager.RequestUndoCurrentData += this.DataManager_RequestUndoCurrentData;
                this.DataManager.RequestUndoMessage += this.DataManager_RequestUndoMessage;
                this.DataManager.RequestDeleteMessage += this.DataManager_RequestDeleteMessage;
                this.DataManager.RequestSaveMessage += this.DataManager_RequestSaveMessage;
                this.DataManager.UserActionsChanged += this.DataManager_UserActionsChanged;

                // The same seven detail handlers that were removed above are added to each detail
                // manager of the new master.
                XpoMasterDetailDataManager xpoMasterDetailDataManager = this.DataManager as XpoMasterDetailDataManager;
                if (xpoMasterDetailDataManager != null)
                {
                    foreach (XpoDetailDataManager detailDataManager in xpoMasterDetailDataManager.DetailManagers)
                    {
                        detailDataManager.RequestSaveCurrentData += this.detailDataManager_RequestSaveCurrentData;
                        detailDataManager.RequestDeleteCurrentData += this.detailDataManager_RequestDeleteCurrentData;
                        detailDataManager.RequestUndoCurrentData += this.detailDataManager_RequestUndoCurrentData;
                        detailDataManager.RequestSaveMessage += this.detailDataManager_RequestSaveMessage;
                        detailDataManager.RequestDeleteMessage += this.detailDataManager_RequestDeleteMessage;
                        detailDataManager.RequestUndoMessage += this.detailDataManager_RequestUndoMessage;
                        detailDataManager.UserActionsChanged += this.detailDataManager_UserActionsChanged;

                    }
                }
            }
        }

        #endregion

        #region UserActions

        /// <summary>
        /// Replays the current rights through the same handlers the events use, so both paths
        /// produce the same visibility. The detail hook receives the master manager as sender.
        /// ShowDetailUserActionsCore therefore gets null unless that master is itself an
        /// XpoDetailDataManager.
        /// </summary>
        private void RefreshUserActions()
        {
            // With no manager there is nothing to apply, and the command visibility stays as it
            // was before.
            if (this.DataManager != null)
            {
                // Calls the handler directly with the manager as sender, just as a raised
                // UserActionsChanged event would.
                this.DataManager_UserActionsChanged(this.DataManager, new DataEventArgs<UserActions>(DataManager.UserActions));

                XpoMasterDetailDataManager xpoMasterDetailDataManager = this.DataManager as XpoMasterDetailDataManager;
                if (xpoMasterDetailDataManager != null)
                {
                    // The detail hook receives the master's own UserActions here, not the rights
                    // of any single detail manager.
                    this.detailDataManager_UserActionsChanged(xpoMasterDetailDataManager, new DataEventArgs<UserActions>(xpoMasterDetailDataManager.UserActions));
                }
            }
        }
        #endregion

        #region commands

        /// <summary>
        /// The record commands do nothing without a manager. Any exception is shown in the
        /// exception dialog instead of reaching the menu or toolbar.
        /// </summary>
        protected virtual void DoCommandNew()
        {
            // Without a manager the command does nothing and shows no message.
            if (this.DataManager != null)
            {
                try
                {
                    // The bool returned by DataProcessing is ignored here. CheckForClosingForm is
                    // the only place in this form that reads it.
                    DataManager.DataProcessing(XpoDatamanagerCommands.New);
                }
                catch (Exception ex)
                {
                    // The exception stops here, so the command's menu or toolbar item never sees
                    // it.
                    ExceptionDialog.ShowException(ex);
                }
            }
        }

        /// <summary>
        /// Same null guard and exception dialog as DoCommandNew, but it sends the Undo command.
        /// </summary>
        protected virtual void DoCommandUndo()
        {
            if (this.DataManager != null)
            {
                try
                {
                    DataManager.DataProcessing(XpoDatamanagerCommands.Undo);
                }
                catch (Exception ex)
                {
                    ExceptionDialog.ShowException(ex);
                }
            }
        }

        /// <summary>
        /// Sends Save. Any confirmation comes back to this form through RequestSaveCurrentData and
        /// RequestSaveMessage while DataProcessing runs.
        /// </summary>
        protected virtual void DoCommandSave()
        {
            if (this.DataManager != null)
            {
                try
                {
                    DataManager.DataProcessing(XpoDatamanagerCommands.Save);
                }
                catch (Exception ex)
                {
                    ExceptionDialog.ShowException(ex);
                }
            }
        }

        /// <summary>
        /// Sends Delete. The manager asks for confirmation through RequestDeleteCurrentData, which
        /// ends in DisplayDeleteCurrentDataQuestionCore.
        /// </summary>
        protected virtual void DoCommandDelete()
        {
            if (this.DataManager != null)
            {
                try
                {
                    DataManager.DataProcessing(XpoDatamanagerCommands.Delete);
                }
                catch (Exception ex)
                {
                    ExceptionDialog.ShowException(ex);
                }
            }
        }

        /// <summary>
        /// Sends Copy. ShowDataStateCore enables this command only in the Exists state.
        /// </summary>
        protected virtual void DoCommandDataCopy()
        {
            if (this.DataManager != null)
            {
                try
                {
                    DataManager.DataProcessing(XpoDatamanagerCommands.Copy);
                }
                catch (Exception ex)
                {
                    ExceptionDialog.ShowException(ex);
                }
            }
        }

        /// <summary>
        /// Navigation runs through LoadObject rather than DataProcessing, with the same null guard
        /// and dialog handling.
        /// </summary>
        protected virtual void DoCommandFirstDataset()
        {
            if (this.DataManager != null)
            {
                try
                {
                    DataManager.LoadObject(DataLoadDirection.First);
                }
                catch (Exception ex)
                {
                    ExceptionDialog.ShowException(ex);
                }
            }
        }

        /// <summary>
        /// Loads the previous record. Any resulting current-object or state change comes back
        /// through the manager's events.
        /// </summary>
        protected virtual void DoCommandPreviousDataset()
        {
            if (this.DataManager != null)
            {
                try
                {
                    DataManager.LoadObject(DataLoadDirection.Previous);
                }
                catch (Exception ex)
                {
                    ExceptionDialog.ShowException(ex);
                }
            }
        }

        /// <summary>
        /// Loads the next record, with the same guard and exception dialog as the other navigation
        /// commands.
        /// </summary>
        protected virtual void DoCommandNextDataset()
        {
            if (this.DataManager != null)
            {
                try
                {
                    DataManager.LoadObject(DataLoadDirection.Next);
                }
                catch (Exception ex)
                {
                    ExceptionDialog.ShowException(ex);
                }
            }
        }

        /// <summary>
        /// Loads the last record.
        /// </summary>
        protected virtual void DoCommandLastDataset()
        {
            if (this.DataManager != null)
            {
                try
                {
                    DataManager.LoadObject(DataLoadDirection.Last);
                }
                catch (Exception ex)
                {
                    ExceptionDialog.ShowException(ex);
                }
            }
        }

        /// <summary>
        /// Raises the selection request even when no manager is set, so the listener decides what
        /// happens.
        /// </summary>
        protected virtual void DoCommandSearch()
        {
            // The form passes itself as the event argument's source. Controls registered in
            // ProcessingControlCore raise the same kind of selection request.
            this.OnRequestSelection(new RequestSelectionEventArgs(this));
        }

        protected virtual void DoCommandCloseForm()
        {
            // Close raises OnFormClosing, which runs CheckForClosingForm. Closing through the
            // menu, the toolbar or Alt+F4 can therefore still be cancelled by the save question.
            this.Close();
        }

        #endregion

        #region ControlLogic

        /// <summary>
        /// Enables commands by data state. New is always enabled. Save and Undo are enabled only in
        /// Modified or New. Copy and Delete are enabled only in Exists. The status bar image and
        /// hint follow the state. An unknown state changes nothing.
        /// </summary>
        protected virtual void ShowDataStateCore(DataStateChangedEventArgs e)
        {
            // Example: after the user edits an existing record, the manager reports Modified. New,
            // Save and Undo are then enabled, while Copy and Delete are disabled until the state
            // returns to Exists.
            switch (e.CurrentDataState)
            {
                case DataState.Empty:
                    this.CommandNew.Enable();
                    this.CommandSave.Disable();
                    this.CommandDataCopy.Disable();
                    this.CommandDelete.Disable();
                    this.CommandUndo.Disable();
                    // Only the icon and the hint change. The status item has no caption set here,
                    // so the state is shown by the image and its tooltip.
                    this.statusBarDatastate.ImageOptions.SvgImage = Core.Images.Default.DocumentEmpty;
                    this.statusBarDatastate.Hint = Resources.DataRecordEmpty;
                    break;
                case DataState.Exists:
                    this.CommandNew.Enable();
                    this.CommandSave.Disable();
                    this.CommandDataCopy.Enable();
                    this.CommandDelete.Enable();
                    this.CommandUndo.Disable();
                    this.statusBarDatastate.ImageOptions.SvgImage = Core.Images.Default.DocumentText;
                    this.statusBarDatastate.Hint = Resources.DataRecordUnchanged;
                    break;
                case DataState.Modified:
                    this.CommandNew.Enable();
                    this.CommandSave.Enable();
                    this.CommandDataCopy.Disable();
                    this.CommandDelete.Disable();
                    this.CommandUndo.Enable();
                    this.statusBarDatastate.ImageOptions.SvgImage = Core.Images.Default.DocumentEdit;
                    this.statusBarDatastate.Hint = Resources.DataRecordChanged;
                    break;
                case DataState.New:
                    this.CommandNew.Enable();
                    this.CommandSave.Enable();
                    this.CommandDataCopy.Disable();
                    this.CommandDelete.Disable();
                    this.CommandUndo.Enable();
                    this.statusBarDatastate.ImageOptions.SvgImage = Core.Images.Default.DocumentNew;
                    this.statusBarDatastate.Hint = Resources.DataRecordNew;
                    break;
                // A state not listed leaves the commands and the status bar exactly as the last
                // known state left them.
                default:
                    break;
            }
        }

        /// <summary>
        /// Hook called after the current object changes, for binding controls to the new object.
        /// </summary>
        protected virtual void SetDataBindingsCore()
        {
        }

        /// <summary>
        /// Hook called before the control values are cleared, for removing the bindings.
        /// </summary>
        protected virtual void RemoveDataBindingsCore()
        {
        }

        /// <summary>
        /// Pushes pending control edits into the current object. It only does this when the
        /// BindingContext already holds a manager for that object. Reading the indexer without that
        /// check would create a new, unused manager. Binding exceptions are logged as warnings and
        /// do not stop the caller.
        /// </summary>
        protected virtual void EndCurrentEdit()
        {
            try // try to fake exceptions because of some bindings or contents
            {
                // Without a manager or current object there is nothing to commit, so the method
                // returns quietly.
                if (this.DataManager != null && this.DataManager.CurrentObject != null)
                {
                    if (this.BindingContext.Contains(this.DataManager.CurrentObject))
                    {
                        // Commits edits that are still pending in the bound controls into the
                        // current object. The manager calls this through RequestEndCurrentEdit,
                        // presumably before it reads the object.
                        this.BindingContext[this.DataManager.CurrentObject].EndCurrentEdit();
                    }
                }
            }
            catch (Exception ex)
            {
                // The warning is the only trace of the failure, and the caller continues as if the
                // edit had ended.
                this.Log().Warn("!!! Unspecified Warning !!!", ex);
            }
        }

        /// <summary>
        /// Builds the title as "&lt;prefix&gt; &lt;interpreted record&gt;" when a current object
        /// exists and the state is not Empty; otherwise the prefix alone is used. Example: prefix
        /// "Artikel" with the pattern yielding "4711 Schraube" gives "Artikel 4711 Schraube". An
        /// empty prefix leaves a leading space.
        /// </summary>
        protected virtual void SetTitle()
        {
            string title = String.Empty;
            // Uses the field rather than the property. Example: a manager in the Empty state that
            // still has a CurrentObject shows only the prefix, and so does a null manager.
            if (dataManager != null && dataManager.CurrentObject != null && dataManager.DataState != DataState.Empty)
            {
                // The interpreter applies TitlePattern to the current object. Changing
                // TitlePattern takes effect here without any other step.
                title = String.Format("{0} {1}", this.titlePrefix, this.interpreter.Interpret(this.dataManager.CurrentObject));
            }
            else
            {
                title = this.titlePrefix;
            }
            // Every '&' is doubled, so "A & B" becomes "A && B" before it is shown.
            title = title.Replace("&", "&&");
            this.labelTitle.Text = title;
        }

        #endregion

        #region Logic

        /// <summary>
        /// Returns false to keep the form open. With unsaved changes (Modified or New), the user is
        /// asked. Yes saves, and the form stays open if saving returns false or leaves LastError
        /// set. No closes and drops the changes. Cancel stays open. Any other state closes without
        /// asking.
        /// </summary>
        protected virtual bool CheckForClosingForm()
        {
            // Starts as true, so a null manager or a state such as Exists or Empty lets the form
            // close without a question.
            bool canBeClosed = true;
            try
            {
                if (DataManager != null)
                {
                    if (DataManager.DataState == DataState.Modified ||
                        DataManager.DataState == DataState.New)
                    {
                        // The form's window text is passed in for use by the question dialog.
                        DialogResult dialogResult = MessageBox.ShowQuestionSaveCurrentData(this.Text);
                        if (dialogResult == DialogResult.Yes)
                        {
                            // A failed save can show up either as a false return or as LastError
                            // being set. Both are checked so that either one keeps the form open.
                            if (!DataManager.DataProcessing(XpoDatamanagerCommands.Save))
                            {
                                canBeClosed = false;
                            }
                            // Checked even when DataProcessing returned true. Example: a true
                            // return with LastError set still keeps the form open.
                            if (DataManager.LastError != null)
                            {
                                canBeClosed = false;
                            }
                        }
                        else if (dialogResult == DialogResult.Cancel)
                        {
                            canBeClosed = false;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Any failure, in the dialog or in the save, keeps the form open. The exception is
                // both logged and shown to the user.
                this.Log().Warn("!!! Unspecified Warning !!!", ex);
                canBeClosed = false;
                ExceptionDialog.ShowException(ex);
            }
            return canBeClosed;
        }


        /// <summary>
        /// Override these to supply the confirmation text for save, delete and undo. An empty
        /// string is returned unless a subclass provides one.
        /// </summary>
        protected virtual string GetSaveMessageCore()
        {
            return string.Empty;
        }

        /// <summary>
        /// The sender is the detail manager that raised the request, so an override can choose a
        /// text per detail.
        /// </summary>
        protected virtual string GetSaveDetailMessageCore(object sender)
        {
            return string.Empty;
        }

        /// <summary>
        /// Supplies the master delete confirmation text. It is read by
        /// DataManager_RequestDeleteMessage.
        /// </summary>
        protected virtual string GetDeleteMessageCore()
        {
            return string.Empty;
        }

        /// <summary>
        /// Detail counterpart of GetDeleteMessageCore. The base version ignores the sender.
        /// </summary>
        protected virtual string GetDeleteDetailMessageCore(object sender)
        {
            return string.Empty;
        }

        /// <summary>
        /// Supplies the master undo confirmation text through DataManager_RequestUndoMessage.
        /// </summary>
        protected virtual string GetUndoMessageCore()
        {
            return string.Empty;
        }

        /// <summary>
        /// Detail undo text, called by detailDataManager_RequestUndoMessage with the detail manager
        /// as sender.
        /// </summary>
        protected virtual string GetUndeDetailMessageCore(object sender)
        {
            return string.Empty;
        }

        /// <summary>
        /// Override these to change the confirmation dialog. Whatever is stored in e.Result is the
        /// answer the manager acts on.
        /// </summary>
        protected virtual void DisplayUndoCurrentDataQuestionCore(PopUpQuestionEventArgs e)
        {
            // The question text comes from e.Question, which the manager filled. The first
            // argument is an empty string.
            e.Result = MessageBox.ShowQuestionUndoCurrentData(string.Empty, e.Question);
        }

        /// <summary>
        /// The base version ignores the sender and shows the same dialog as the master version.
        /// </summary>
        protected virtual void DisplayUndoCurrentDetailDataQuestionCore(object sender, PopUpQuestionEventArgs e)
        {
            e.Result = MessageBox.ShowQuestionUndoCurrentData(string.Empty, e.Question);
        }

        /// <summary>
        /// The answer stored in e.Result decides what the manager does about the delete.
        /// </summary>
        protected virtual void DisplayDeleteCurrentDataQuestionCore(PopUpQuestionEventArgs e)
        {
            e.Result = MessageBox.ShowQuestionDeleteCurrentData(string.Empty, e.Question);
        }

        /// <summary>
        /// Detail delete question. The base version ignores the sender.
        /// </summary>
        protected virtual void DisplayDeleteCurrentDetailDataQuestionCore(object sender, PopUpQuestionEventArgs e)
        {
            e.Result = MessageBox.ShowQuestionDeleteCurrentData(string.Empty, e.Question);
        }

        /// <summary>
        /// Save question shown when the manager asks during its own processing. CheckForClosingForm
        /// shows its own save question separately.
        /// </summary>
        protected virtual void DisplaySaveCurrentDataQuestionCore(PopUpQuestionEventArgs e)
        {
            e.Result = MessageBox.ShowQuestionSaveCurrentData(string.Empty, e.Question);
        }

        /// <summary>
        /// Detail save question. It uses the same dialog as the master version.
        /// </summary>
        protected virtual void DisplaySaveCurrentDetailDataQuestionCore(object sender, PopUpQuestionEventArgs e)
        {
            e.Result = MessageBox.ShowQuestionSaveCurrentData(string.Empty, e.Question);
        }

        /// <summary>
        /// Shows the message text the manager passed with RequestShowValidationError.
        /// </summary>
        protected virtual void DisplayValidationErrorMessageCore(string errorMessage)
        {
            MessageBox.ShowValidationError(errorMessage);
        }

        /// <summary>
        /// Maps the rights flags to command visibility. Save and Undo are visible when AllowNew or
        /// AllowUpdate is set. New and Copy need AllowNew, and Delete needs AllowDelete. Example:
        /// with only AllowUpdate, New, Copy and Delete are hidden, while Save and Undo are visible.
        /// This only sets Visible; enabling by data state is done in ShowDataStateCore.
        /// </summary>
        protected virtual void ShowMasterUserActionsCore(UserActions userActions)
        {
            // Each flag is tested with a bitwise AND, so other flags in the value do not matter.
            // Example: AllowNew with AllowDelete makes New, Save, Copy, Delete and Undo all
            // visible.
            if ((userActions & UserActions.AllowNew) == UserActions.AllowNew)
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

            // Keeps Save visible when AllowNew already made it visible, even if AllowUpdate is
            // missing.
            if ((userActions & UserActions.AllowUpdate) == UserActions.AllowUpdate)
            {
                this.CommandSave.Visible = true;
            }
            else
            {
                // Save is hidden only when both AllowUpdate and AllowNew are missing. This matches
                // the Undo rule below.
                if ((userActions & UserActions.AllowNew) != UserActions.AllowNew)
                {
                    this.CommandSave.Visible = false;
                }
            }


            // Delete depends on AllowDelete alone. Example: AllowNew without AllowDelete shows New
            // and Copy but hides Delete.
            if ((userActions & UserActions.AllowDelete) == UserActions.AllowDelete)
            {
                this.CommandDelete.Visible = true;
            }
            else
            {
                this.CommandDelete.Visible = false;
            }

            // Undo is hidden only when neither AllowUpdate nor AllowNew is set, the same rule as
            // Save.
            if (((userActions & UserActions.AllowUpdate) != UserActions.AllowUpdate) &&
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
        /// Hook for reacting to detail rights. It does nothing by default, and xpoDetailDataManager
        /// can be null.
        /// </summary>
        protected virtual void ShowDetailUserActionsCore(XpoDetailDataManager xpoDetailDataManager, UserActions userActions)
        {
        }

        #endregion

        #region framework events

        /// <summary>
        /// Reset runs after base.OnLoad, so the manager starts from its initial state each time the
        /// form loads. No manager means nothing is reset.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            // Reset runs after the base load handling.
            base.OnLoad(e);
            if (dataManager != null)
            {
                dataManager.Reset();
            }
        }

        /// <summary>
        /// Runs the base handling first and then sets e.Cancel from CheckForClosingForm. The close
        /// question therefore decides the final value, replacing any Cancel set earlier.
        /// </summary>
        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            // The base class may also set e.Cancel. That value is overwritten on the next line.
            base.OnFormClosing(e);

            e.Cancel = !this.CheckForClosingForm();
        }

        #endregion

        #region controls and eventhandler
        /// <summary>
        /// Every processed control that implements IRequestSelection forwards its selection
        /// requests through this form.
        /// </summary>
        protected override void ProcessingControlCore(Control control)
        {
            // The base processing runs first. Then the control is checked for IRequestSelection.
            base.ProcessingControlCore(control);
            IRequestSelection requestSelection = control as IRequestSelection;
            if (requestSelection != null)
            {
                // RaiseRequestSelection is inherited. It passes the control's request on through
                // the form, so listeners of the form also receive requests from its child
                // controls.
                requestSelection.RequestSelection += RaiseRequestSelection;
            }
        }

        protected override void RegisterEvents()
        {
            base.RegisterEvents();
            // This subscription is removed again in UnregisterEvents, which keeps the shared
            // look-and-feel object from holding this form.
            DevExpress.LookAndFeel.UserLookAndFeel.Default.StyleChanged += this.Default_StyleChanged;
        }

        /// <summary>
        /// Also removes the data manager and detail manager handlers. This means the manager holds
        /// no delegate back to this form after unregistering. The DataManager field itself is kept.
        /// </summary>
        protected override void UnregisterEvents()
        {
            // The base unregistration runs first, then this class's own subscriptions are removed.
            base.UnregisterEvents();
            // UserLookAndFeel.Default is shared and lives for the whole application. Without this
            // removal, the handler would keep this form reachable after it closes.
            DevExpress.LookAndFeel.UserLookAndFeel.Default.StyleChanged -= this.Default_StyleChanged;

            // Removes handlers from the manager held now. A manager that was replaced earlier
            // already lost its handlers in RegisterDataManagerEvents.
            if (this.DataManager != null)
            {
                this.DataManager.DataStateChanged -= this.DataManager_DataStateChanged;
                this.DataManager.CurrentObjectChanged -= this.DataManager_CurrentObjectChanged;
                this.DataManager.RequestEndCurrentEdit -= this.DataManager_RequestEndCurrentEdit;
                this.DataManager.RequestClearingControlValues -= this.DataManager_RequestClearingControlValues;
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

                XpoMasterDetailDataManager xpoMasterDetailDataManager = this.DataManager as XpoMasterDetailDataManager;
                if (xpoMasterDetailDataManager != null)
                {
                    // Only detail managers currently in the list are detached, matching how they
                    // were attached.
                    foreach (XpoDetailDataManager detailDataManager in xpoMasterDetailDataManager.DetailManagers)
                    {
                        detailDataManager.RequestSaveCurrentData -= this.detailDataManager_RequestSaveCurrentData;
                        detailDataManager.RequestDeleteCurrentData -= this.detailDataManager_RequestDeleteCurrentData;
                        detailDataManager.RequestUndoCurrentData -= this.detailDataManager_RequestUndoCurrentData;
                        detailDataManager.RequestSaveMessage -= this.detailDataManager_RequestSaveMessage;
                        detailDataManager.RequestDeleteMessage -= this.detailDataManager_RequestDeleteMessage;
                        detailDataManager.RequestUndoMessage -= this.detailDataManager_RequestUndoMessage;
                        detailDataManager.UserActionsChanged -= this.detailDataManager_UserActionsChanged;

                    }
                }
            }
        }

        private void DataManager_DataStateChanged(object sender, DataStateChangedEventArgs e)
        {
            // Passes the new state on so that command enabling and the status bar follow the
            // manager.
            this.ShowDataStateCore(e);
        }

        /// <summary>
        /// The title is refreshed before the bindings are set. A binding exception is logged and
        /// does not stop the title update.
        /// </summary>
        private void DataManager_CurrentObjectChanged(object sender, EventArgs e)
        {
            this.SetTitle();
            try // Try to fake exceptions of bindings 
            {
                // Subclasses bind their controls to the new object here, after the title already
                // shows it.
                this.SetDataBindingsCore();
            }
            catch (Exception ex)
            {
                this.Log().Warn("!!! Unspecified Warning !!!", ex);
            }
        }

        private void DataManager_RequestEndCurrentEdit(object sender, EventArgs e)
        {
            // The manager asks for pending control edits to be committed, and EndCurrentEdit
            // handles it.
            this.EndCurrentEdit();
        }

        /// <summary>
        /// Bindings are removed before the controls are cleared, so clearing does not write empty
        /// values back into the bound object. Exceptions are logged as warnings.
        /// </summary>
        private void DataManager_RequestClearingControlValues(object sender, EventArgs e)
        {
            try // Try to fake exceptions of bindings 
            {
                this.RemoveDataBindingsCore();
                this.ClearControlsValue();
            }
            catch (Exception ex)
            {
                this.Log().Warn("!!! Unspecified Warning !!!", ex);
            }
        }

        private void DataManager_RequestTitleRefresh(object sender, EventArgs e)
        {
            // Lets the manager refresh the title without changing the current object, for example
            // after a field used by TitlePattern changes.
            this.SetTitle();
        }

        private void DataManager_RequestShowControl(object sender, DataEventArgs<Control> e)
        {
            // EnsureVisible is inherited. It receives the control the manager wants brought into
            // view.
            this.EnsureVisible(e.Data);
        }

        /// <summary>
        /// Re-applies the title color whenever the global skin changes.
        /// </summary>
        private void Default_StyleChanged(object sender, EventArgs e)
        {
            // Runs SetTitleForeColor again so the title colour follows the new skin.
            this.SetTitleForeColor();
        }

        private void DataManager_RequestSaveMessage(object sender, DataEventArgs<string> e)
        {
            // The text is written into e.Data, where the manager reads it after the event returns.
            // Without an override it is an empty string.
            e.Data = this.GetSaveMessageCore();
        }

        private void DataManager_RequestDeleteMessage(object sender, DataEventArgs<string> e)
        {
            // Writes the delete confirmation text into e.Data for the manager.
            e.Data = this.GetDeleteMessageCore();
        }

        private void DataManager_RequestUndoMessage(object sender, DataEventArgs<string> e)
        {
            // Writes the undo confirmation text into e.Data for the manager.
            e.Data = this.GetUndoMessageCore();
        }

        private void DataManager_RequestUndoCurrentData(object sender, PopUpQuestionEventArgs e)
        {
            // The dialog result travels back to the manager in e.Result.
            this.DisplayUndoCurrentDataQuestionCore(e);
        }

        private void DataManager_RequestDeleteCurrentData(object sender, PopUpQuestionEventArgs e)
        {
            // Routes the delete question to the overridable dialog method.
            this.DisplayDeleteCurrentDataQuestionCore(e);
        }

        private void DataManager_RequestSaveCurrentData(object sender, PopUpQuestionEventArgs e)
        {
            // Routes the save question to the overridable dialog method.
            this.DisplaySaveCurrentDataQuestionCore(e);
        }

        private void DataManager_RequestShowValidationError(object sender, DataEventArgs<String> e)
        {
            // Only the message text is passed on. Showing it is left to the overridable method.
            this.DisplayValidationErrorMessageCore(e.Data);
        }

        private void DataManager_UserActionsChanged(object sender, DataEventArgs<UserActions> e)
        {
            // Applies visibility from the master's rights only. Detail rights go to
            // ShowDetailUserActionsCore.
            this.ShowMasterUserActionsCore(e.Data);
        }

        /// <summary>
        /// The sender is cast with as, so a sender that is not a detail manager arrives as null.
        /// </summary>
        private void detailDataManager_UserActionsChanged(object sender, DataEventArgs<UserActions> e)
        {
            this.ShowDetailUserActionsCore(sender as XpoDetailDataManager, e.Data);
        }

        private void detailDataManager_RequestUndoMessage(object sender, DataEventArgs<string> e)
        {
            // The detail manager is passed as sender so that an override can return a text
            // specific to that detail.
            e.Data = this.GetUndeDetailMessageCore(sender);
        }

        private void detailDataManager_RequestDeleteMessage(object sender, DataEventArgs<string> e)
        {
            // Writes the detail delete text into e.Data.
            e.Data = this.GetDeleteDetailMessageCore(sender);
        }

        private void detailDataManager_RequestSaveMessage(object sender, DataEventArgs<string> e)
        {
            // Writes the detail save text into e.Data.
            e.Data = this.GetSaveDetailMessageCore(sender);
        }

        private void detailDataManager_RequestUndoCurrentData(object sender, PopUpQuestionEventArgs e)
        {
            // Passes the raising detail manager along with the question arguments.
            this.DisplayUndoCurrentDetailDataQuestionCore(sender, e);
        }

        private void detailDataManager_RequestDeleteCurrentData(object sender, PopUpQuestionEventArgs e)
        {
            // Routes the detail delete question to the overridable dialog method.
            this.DisplayDeleteCurrentDetailDataQuestionCore(sender, e);
        }

        private void detailDataManager_RequestSaveCurrentData(object sender, PopUpQuestionEventArgs e)
        {
            // Routes the detail save question to the overridable dialog method.
            this.DisplaySaveCurrentDetailDataQuestionCore(sender, e);
        }

        #endregion



        #region Windows Form Designer generated code

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The container is disposed only on an explicit Dispose, not from a finalizer. That
            // releases the bar manager and the other components created with it.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            // The base disposal always runs, whatever the disposing flag.
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.barManagerMain = new DevExpress.XtraBars.BarManager(this.components);
            this.menuBarMain = new DevExpress.XtraBars.Bar();
            this.menuItemFile = new DevExpress.XtraBars.BarSubItem();
            this.menuItemFileNew = new DevExpress.XtraBars.BarButtonItem();
            this.menuItemFileSave = new DevExpress.XtraBars.BarButtonItem();
            this.menuItemFileDelete = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonPrintselection = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonPrintPreview = new DevExpress.XtraBars.BarButtonItem();
            this.menuItemFileClose = new DevExpress.XtraBars.BarButtonItem();
            this.menuItemEdit = new DevExpress.XtraBars.BarSubItem();
            this.menuItemEditUndo = new DevExpress.XtraBars.BarButtonItem();
            this.menuItemEditSearch = new DevExpress.XtraBars.BarButtonItem();
            this.menuItemEditFirstDataset = new DevExpress.XtraBars.BarButtonItem();
            this.menuItemEditPreviousDataset = new DevExpress.XtraBars.BarButtonItem();
            this.menuItemEditNextDataset = new DevExpress.XtraBars.BarButtonItem();
            this.menuItemEditLastDataset = new DevExpress.XtraBars.BarButtonItem();
            this.menuItemView = new DevExpress.XtraBars.BarSubItem();
            this.menuItemExtras = new DevExpress.XtraBars.BarSubItem();
            this.menuItemExtrasCopyDataset = new DevExpress.XtraBars.BarButtonItem();
            this.menuItemHelp = new DevExpress.XtraBars.BarSubItem();
            this.menuItemHelpContent = new DevExpress.XtraBars.BarButtonItem();
            this.toolBarMain = new DevExpress.XtraBars.Bar();
            this.barButtonFileNew = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonEditUndo = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonFileSave = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonFileDelete = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonExtrasCopy = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonPrint = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonEditFirst = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonEditPrevious = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonEditSearch = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonEditNext = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonEditLast = new DevExpress.XtraBars.BarButtonItem();
            this.statusBarMain = new DevExpress.XtraBars.Bar();
            this.statusBarDatastate = new DevExpress.XtraBars.BarStaticItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.panelSearch = new DevExpress.XtraEditors.PanelControl();
            this.spinEditDataNavigator2 = new Lorsanix.Framework.UI.WinForms.Controls.SpinEditDataNavigator();
            this.linkLabelSearch2 = new Lorsanix.Framework.UI.WinForms.Controls.LinkLabel();
            this.spinEditDataNavigator1 = new Lorsanix.Framework.UI.WinForms.Controls.SpinEditDataNavigator();
            this.linkLabelSearch1 = new Lorsanix.Framework.UI.WinForms.Controls.LinkLabel();
            this.labelSearch = new System.Windows.Forms.Label();
            this.panelTitle = new Lorsanix.Framework.UI.WinForms.Controls.PanelControl();
            this.labelTitle = new System.Windows.Forms.Label();
            this.panelHeader = new DevExpress.XtraEditors.PanelControl();
            ((System.ComponentModel.ISupportInitialize)(this.barManagerMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelSearch)).BeginInit();
            this.panelSearch.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditDataNavigator2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditDataNavigator2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.linkLabelSearch2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditDataNavigator1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditDataNavigator1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.linkLabelSearch1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelTitle)).BeginInit();
            this.panelTitle.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelHeader)).BeginInit();
            this.panelHeader.SuspendLayout();
            this.SuspendLayout();
            // 
            // barManagerMain
            // 
            this.barManagerMain.AllowCustomization = false;
            this.barManagerMain.AllowMoveBarOnToolbar = false;
            this.barManagerMain.AllowQuickCustomization = false;
            this.barManagerMain.AllowShowToolbarsPopup = false;
            this.barManagerMain.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.menuBarMain,
            this.toolBarMain,
            this.statusBarMain});
            this.barManagerMain.DockControls.Add(this.barDockControlTop);
            this.barManagerMain.DockControls.Add(this.barDockControlBottom);
            this.barManagerMain.DockControls.Add(this.barDockControlLeft);
            this.barManagerMain.DockControls.Add(this.barDockControlRight);
            this.barManagerMain.Form = this;
            this.barManagerMain.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.menuItemFile,
            this.menuItemEdit,
            this.menuItemView,
            this.barButtonFileNew,
            this.barButtonEditUndo,
            this.barButtonFileSave,
            this.barButtonFileDelete,
            this.barButtonExtrasCopy,
            this.barButtonEditFirst,
            this.barButtonEditPrevious,
            this.barButtonEditSearch,
            this.barButtonEditNext,
            this.barButtonEditLast,
            this.menuItemExtras,
            this.menuItemFileNew,
            this.menuItemFileDelete,
            this.menuItemFileSave,
            this.menuItemFileClose,
            this.menuItemEditUndo,
            this.menuItemEditSearch,
            this.menuItemEditFirstDataset,
            this.menuItemEditPreviousDataset,
            this.menuItemEditNextDataset,
            this.menuItemEditLastDataset,
            this.menuItemExtrasCopyDataset,
            this.menuItemHelp,
            this.menuItemHelpContent,
            this.statusBarDatastate,
            this.barButtonPrint,
            this.barButtonPrintPreview,
            this.barButtonPrintselection});
            this.barManagerMain.MainMenu = this.menuBarMain;
            this.barManagerMain.MaxItemId = 40;
            this.barManagerMain.StatusBar = this.statusBarMain;
            // 
            // menuBarMain
            // 
            this.menuBarMain.BarName = "Main Menu";
            this.menuBarMain.DockCol = 0;
            this.menuBarMain.DockRow = 0;
            this.menuBarMain.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.menuBarMain.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.menuItemFile),
            new DevExpress.XtraBars.LinkPersistInfo(this.menuItemEdit),
            new DevExpress.XtraBars.LinkPersistInfo(this.menuItemView),
            new DevExpress.XtraBars.LinkPersistInfo(this.menuItemExtras),
            new DevExpress.XtraBars.LinkPersistInfo(this.menuItemHelp)});
            this.menuBarMain.OptionsBar.MultiLine = true;
            this.menuBarMain.OptionsBar.UseWholeRow = true;
            this.menuBarMain.Text = "Main Menu";
            // 
            // menuItemFile
            // 
            this.menuItemFile.Caption = "&Datei";
            this.menuItemFile.Id = 0;
            this.menuItemFile.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.menuItemFileNew),
            new DevExpress.XtraBars.LinkPersistInfo(this.menuItemFileSave),
            new DevExpress.XtraBars.LinkPersistInfo(this.menuItemFileDelete),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonPrintselection, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonPrintPreview),
            new DevExpress.XtraBars.LinkPersistInfo(this.menuItemFileClose, true)});
            this.menuItemFile.Name = "menuItemFile";
            // 
            // menuItemFileNew
            // 
            this.menuItemFileNew.Caption = "&Neu";
            this.menuItemFileNew.Id = 19;
            this.menuItemFileNew.ImageIndex = 13;
            this.menuItemFileNew.ItemShortcut = new DevExpress.XtraBars.BarShortcut(System.Windows.Forms.Keys.F5);
            this.menuItemFileNew.Name = "menuItemFileNew";
            this.menuItemFileNew.ImageOptions.SvgImage = Core.Images.Default.New;
            // 
            // menuItemFileSave
            // 
            this.menuItemFileSave.Caption = "&Speichern";
            this.menuItemFileSave.Id = 21;
            this.menuItemFileSave.ImageIndex = 15;
            this.menuItemFileSave.ItemShortcut = new DevExpress.XtraBars.BarShortcut(System.Windows.Forms.Keys.F2);
            this.menuItemFileSave.Name = "menuItemFileSave";
            this.menuItemFileSave.ImageOptions.SvgImage = Core.Images.Default.Save;
            // 
            // menuItemFileDelete
            // 
            this.menuItemFileDelete.Caption = "&Löschen";
            this.menuItemFileDelete.Id = 20;
            this.menuItemFileDelete.ImageIndex = 6;
            this.menuItemFileDelete.ItemShortcut = new DevExpress.XtraBars.BarShortcut(((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Shift | System.Windows.Forms.Keys.F2))));
            this.menuItemFileDelete.Name = "menuItemFileDelete";
            this.menuItemFileDelete.ImageOptions.SvgImage = Core.Images.Default.Delete;
            // 
            // barButtonPrintselection
            // 
            this.barButtonPrintselection.Caption = "Drucken...";
            this.barButtonPrintselection.Id = 39;
            this.barButtonPrintselection.ImageIndex = 18;
            this.barButtonPrintselection.Name = "barButtonPrintselection";
            this.barButtonPrintselection.ImageOptions.SvgImage = Core.Images.Default.Print;
            // 
            // barButtonPrintPreview
            // 
            this.barButtonPrintPreview.Caption = "Druckvorschau...";
            this.barButtonPrintPreview.Hint = "Druckvorschau anzeigen...";
            this.barButtonPrintPreview.Id = 38;
            this.barButtonPrintPreview.ImageIndex = 19;
            this.barButtonPrintPreview.Name = "barButtonPrintPreview";
            this.barButtonPrintPreview.ImageOptions.SvgImage = Core.Images.Default.Preview;
            // 
            // menuItemFileClose
            // 
            this.menuItemFileClose.Caption = "&Beenden";
            this.menuItemFileClose.Hint = "Fenster schliessen";
            this.menuItemFileClose.Id = 22;
            this.menuItemFileClose.ImageIndex = 17;
            this.menuItemFileClose.ItemShortcut = new DevExpress.XtraBars.BarShortcut(((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.F4))));
            this.menuItemFileClose.Name = "menuItemFileClose";
            this.menuItemFileClose.ImageOptions.SvgImage = Core.Images.Default.Exit;
            // 
            // menuItemEdit
            // 
            this.menuItemEdit.Caption = "&Bearbeiten";
            this.menuItemEdit.Id = 1;
            this.menuItemEdit.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.menuItemEditUndo),
            new DevExpress.XtraBars.LinkPersistInfo(this.menuItemEditSearch, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.menuItemEditFirstDataset, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.menuItemEditPreviousDataset),
            new DevExpress.XtraBars.LinkPersistInfo(this.menuItemEditNextDataset),
            new DevExpress.XtraBars.LinkPersistInfo(this.menuItemEditLastDataset)});
            this.menuItemEdit.Name = "menuItemEdit";
            // 
            // menuItemEditUndo
            // 
            this.menuItemEditUndo.Caption = "&Rückgängig";
            this.menuItemEditUndo.Id = 23;
            this.menuItemEditUndo.ItemShortcut = new DevExpress.XtraBars.BarShortcut(((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Z))));
            this.menuItemEditUndo.Name = "menuItemEditUndo";
            this.menuItemEditUndo.ImageOptions.SvgImage = Core.Images.Default.Undo;
            // 
            // menuItemEditSearch
            // 
            this.menuItemEditSearch.Caption = "Auswahl";
            this.menuItemEditSearch.Id = 27;
            this.menuItemEditSearch.ImageIndex = 0;
            this.menuItemEditSearch.Name = "menuItemEditSearch";
            // 
            // menuItemEditFirstDataset
            // 
            this.menuItemEditFirstDataset.Caption = "Erster Datensatz";
            this.menuItemEditFirstDataset.Id = 28;
            this.menuItemEditFirstDataset.ImageIndex = 2;
            this.menuItemEditFirstDataset.Name = "menuItemEditFirstDataset";
            // 
            // menuItemEditPreviousDataset
            // 
            this.menuItemEditPreviousDataset.Caption = "Vorheriger Datensatz";
            this.menuItemEditPreviousDataset.Id = 29;
            this.menuItemEditPreviousDataset.ImageIndex = 5;
            this.menuItemEditPreviousDataset.Name = "menuItemEditPreviousDataset";
            // 
            // menuItemEditNextDataset
            // 
            this.menuItemEditNextDataset.Caption = "Nächster Datensatz";
            this.menuItemEditNextDataset.Id = 30;
            this.menuItemEditNextDataset.ImageIndex = 4;
            this.menuItemEditNextDataset.Name = "menuItemEditNextDataset";
            // 
            // menuItemEditLastDataset
            // 
            this.menuItemEditLastDataset.Caption = "Letzer Datensatz";
            this.menuItemEditLastDataset.Id = 31;
            this.menuItemEditLastDataset.ImageIndex = 3;
            this.menuItemEditLastDataset.Name = "menuItemEditLastDataset";
            // 
            // menuItemView
            // 
            this.menuItemView.Caption = "&Ansicht";
            this.menuItemView.Id = 2;
            this.menuItemView.Name = "menuItemView";
            // 
            // menuItemExtras
            // 
            this.menuItemExtras.Caption = "&Extras";
            this.menuItemExtras.Id = 18;
            this.menuItemExtras.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.menuItemExtrasCopyDataset)});
            this.menuItemExtras.Name = "menuItemExtras";
            // 
            // menuItemExtrasCopyDataset
            // 
            this.menuItemExtrasCopyDataset.Caption = "Datensatz kopieren";
            this.menuItemExtrasCopyDataset.Id = 32;
            this.menuItemExtrasCopyDataset.ImageIndex = 1;
            this.menuItemExtrasCopyDataset.Name = "menuItemExtrasCopyDataset";
            this.menuItemExtrasCopyDataset.ImageOptions.SvgImage = Core.Images.Default.Copy;
            // 
            // menuItemHelp
            // 
            this.menuItemHelp.Caption = "&Hilfe";
            this.menuItemHelp.Id = 33;
            this.menuItemHelp.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.menuItemHelpContent)});
            this.menuItemHelp.Name = "menuItemHelp";
            // 
            // menuItemHelpContent
            // 
            this.menuItemHelpContent.Caption = "Inhalt";
            this.menuItemHelpContent.Id = 34;
            this.menuItemHelpContent.ImageIndex = 16;
            this.menuItemHelpContent.ItemShortcut = new DevExpress.XtraBars.BarShortcut(System.Windows.Forms.Keys.F1);
            this.menuItemHelpContent.Name = "menuItemHelpContent";
            this.menuItemHelpContent.ImageOptions.SvgImage = Core.Images.Default.Help;
            // 
            // toolBarMain
            // 
            this.toolBarMain.BarName = "Main Toolbar";
            this.toolBarMain.DockCol = 0;
            this.toolBarMain.DockRow = 1;
            this.toolBarMain.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.toolBarMain.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonFileNew),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonEditUndo),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonFileSave),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonFileDelete),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonExtrasCopy),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonPrint, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonPrintPreview),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonEditFirst, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonEditPrevious),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonEditSearch),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonEditNext),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonEditLast),
            new DevExpress.XtraBars.LinkPersistInfo(this.menuItemFileClose, true)});
            this.toolBarMain.Text = "Main Toolbar";
            // 
            // barButtonFileNew
            // 
            this.barButtonFileNew.Caption = "Neu";
            this.barButtonFileNew.Hint = "Neuer Datensatz";
            this.barButtonFileNew.Id = 8;
            this.barButtonFileNew.ImageIndex = 13;
            this.barButtonFileNew.Name = "barButtonFileNew";
            this.barButtonFileNew.ImageOptions.SvgImage = Core.Images.Default.New;
            // 
            // barButtonEditUndo
            // 
            this.barButtonEditUndo.Caption = "Rückgängig";
            this.barButtonEditUndo.Hint = "Änderungen verwerfen";
            this.barButtonEditUndo.Id = 9;
            this.barButtonEditUndo.ImageIndex = 9;
            this.barButtonEditUndo.Name = "barButtonEditUndo";
            this.barButtonEditUndo.ImageOptions.SvgImage = Core.Images.Default.Undo;
            // 
            // barButtonFileSave
            // 
            this.barButtonFileSave.Caption = "Speichern";
            this.barButtonFileSave.Hint = "Datensatz speichern";
            this.barButtonFileSave.Id = 10;
            this.barButtonFileSave.ImageIndex = 15;
            this.barButtonFileSave.Name = "barButtonFileSave";
            this.barButtonFileSave.ImageOptions.SvgImage = Core.Images.Default.Save;
            // 
            // barButtonFileDelete
            // 
            this.barButtonFileDelete.Caption = "Löschen";
            this.barButtonFileDelete.Hint = "Datensatz löschen";
            this.barButtonFileDelete.Id = 11;
            this.barButtonFileDelete.ImageIndex = 6;
            this.barButtonFileDelete.Name = "barButtonFileDelete";
            this.barButtonFileDelete.ImageOptions.SvgImage = Core.Images.Default.Delete;
            // 
            // barButtonExtrasCopy
            // 
            this.barButtonExtrasCopy.Caption = "Kopieren";
            this.barButtonExtrasCopy.Hint = "Datensatz kopieren";
            this.barButtonExtrasCopy.Id = 12;
            this.barButtonExtrasCopy.ImageIndex = 1;
            this.barButtonExtrasCopy.Name = "barButtonExtrasCopy";
            this.barButtonExtrasCopy.ImageOptions.SvgImage = Core.Images.Default.Copy;
            // 
            // barButtonPrint
            // 
            this.barButtonPrint.Caption = "Drucken";
            this.barButtonPrint.Hint = "Datensatz drucken";
            this.barButtonPrint.Id = 37;
            this.barButtonPrint.ImageIndex = 18;
            this.barButtonPrint.Name = "barButtonPrint";
            this.barButtonPrint.ImageOptions.SvgImage = Core.Images.Default.Print;
            // 
            // barButtonEditFirst
            // 
            this.barButtonEditFirst.Caption = "Erster Datensatz";
            this.barButtonEditFirst.Hint = "Erster Datensatz anzeigen";
            this.barButtonEditFirst.Id = 13;
            this.barButtonEditFirst.ImageIndex = 2;
            this.barButtonEditFirst.Name = "barButtonEditFirst";
            // 
            // barButtonEditPrevious
            // 
            this.barButtonEditPrevious.Caption = "Vorhergehender Datensatz";
            this.barButtonEditPrevious.Hint = "Vorhergehender Datensatz anzeigen";
            this.barButtonEditPrevious.Id = 14;
            this.barButtonEditPrevious.ImageIndex = 5;
            this.barButtonEditPrevious.Name = "barButtonEditPrevious";
            // 
            // barButtonEditSearch
            // 
            this.barButtonEditSearch.Caption = "Suchen...";
            this.barButtonEditSearch.Hint = "Auswahl anzeigen...";
            this.barButtonEditSearch.Id = 15;
            this.barButtonEditSearch.ImageIndex = 0;
            this.barButtonEditSearch.Name = "barButtonEditSearch";
            // 
            // barButtonEditNext
            // 
            this.barButtonEditNext.Caption = "Nächster Datensatz";
            this.barButtonEditNext.Hint = "Nächster Datensatz anzeigen";
            this.barButtonEditNext.Id = 16;
            this.barButtonEditNext.ImageIndex = 4;
            this.barButtonEditNext.Name = "barButtonEditNext";
            // 
            // barButtonEditLast
            // 
            this.barButtonEditLast.Caption = "Letzter Datensatz";
            this.barButtonEditLast.Hint = "Letzter Datensatz anzeigen";
            this.barButtonEditLast.Id = 17;
            this.barButtonEditLast.ImageIndex = 3;
            this.barButtonEditLast.Name = "barButtonEditLast";
            // 
            // statusBarMain
            // 
            this.statusBarMain.BarName = "Main Statusbar";
            this.statusBarMain.CanDockStyle = DevExpress.XtraBars.BarCanDockStyle.Bottom;
            this.statusBarMain.DockCol = 0;
            this.statusBarMain.DockRow = 0;
            this.statusBarMain.DockStyle = DevExpress.XtraBars.BarDockStyle.Bottom;
            this.statusBarMain.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.statusBarDatastate)});
            this.statusBarMain.OptionsBar.AllowQuickCustomization = false;
            this.statusBarMain.OptionsBar.DrawDragBorder = false;
            this.statusBarMain.OptionsBar.DrawSizeGrip = true;
            this.statusBarMain.OptionsBar.UseWholeRow = true;
            this.statusBarMain.Text = "Main Statusbar";
            // 
            // statusBarDatastate
            // 
            this.statusBarDatastate.Border = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.statusBarDatastate.Id = 35;
            this.statusBarDatastate.Name = "statusBarDatastate";
            this.statusBarDatastate.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.statusBarDatastate.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Size = new System.Drawing.Size(791, 53);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 433);
            this.barDockControlBottom.Size = new System.Drawing.Size(791, 25);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 53);
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 380);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(791, 53);
            this.barDockControlRight.Size = new System.Drawing.Size(0, 380);
            // 
            // panelSearch
            // 
            this.panelSearch.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelSearch.Controls.Add(this.spinEditDataNavigator2);
            this.panelSearch.Controls.Add(this.linkLabelSearch2);
            this.panelSearch.Controls.Add(this.spinEditDataNavigator1);
            this.panelSearch.Controls.Add(this.linkLabelSearch1);
            this.panelSearch.Controls.Add(this.labelSearch);
            this.panelSearch.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelSearch.Location = new System.Drawing.Point(2, 2);
            this.panelSearch.Name = "panelSearch";
            this.panelSearch.Size = new System.Drawing.Size(787, 30);
            this.panelSearch.TabIndex = 4;
            // 
            // spinEditDataNavigator2
            // 
            this.spinEditDataNavigator2.DataManager = null;
            this.spinEditDataNavigator2.EditValue = "";
            this.spinEditDataNavigator2.FireRequestSelection = false;
            this.spinEditDataNavigator2.LinkedEditField = null;
            this.spinEditDataNavigator2.LinkedLabel = null;
            this.spinEditDataNavigator2.Location = new System.Drawing.Point(277, 5);
            this.spinEditDataNavigator2.Name = "spinEditDataNavigator2";
            this.spinEditDataNavigator2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEditDataNavigator2.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.spinEditDataNavigator2.Size = new System.Drawing.Size(226, 20);
            this.spinEditDataNavigator2.TabIndex = 2;
            // 
            // linkLabelSearch2
            // 
            this.linkLabelSearch2.AutoSize = true;
            this.linkLabelSearch2.LinkedEditControl = this.spinEditDataNavigator2;
            this.linkLabelSearch2.Location = new System.Drawing.Point(202, 8);
            this.linkLabelSearch2.Name = "linkLabelSearch2";
            this.linkLabelSearch2.RequestsSelection = true;
            this.linkLabelSearch2.Size = new System.Drawing.Size(67, 13);
            this.linkLabelSearch2.TabIndex = 0;
            this.linkLabelSearch2.TabStop = true;
            this.linkLabelSearch2.Text = "Bezeichnung";
            // 
            // spinEditDataNavigator1
            // 
            this.spinEditDataNavigator1.DataManager = null;
            this.spinEditDataNavigator1.EditValue = "";
            this.spinEditDataNavigator1.FireRequestSelection = false;
            this.spinEditDataNavigator1.LinkedEditField = null;
            this.spinEditDataNavigator1.LinkedLabel = null;
            this.spinEditDataNavigator1.Location = new System.Drawing.Point(92, 5);
            this.spinEditDataNavigator1.Name = "spinEditDataNavigator1";
            this.spinEditDataNavigator1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEditDataNavigator1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.spinEditDataNavigator1.Size = new System.Drawing.Size(97, 20);
            this.spinEditDataNavigator1.TabIndex = 1;
            // 
            // linkLabelSearch1
            // 
            this.linkLabelSearch1.AutoSize = true;
            this.linkLabelSearch1.LinkedEditControl = this.spinEditDataNavigator1;
            this.linkLabelSearch1.Location = new System.Drawing.Point(68, 8);
            this.linkLabelSearch1.Name = "linkLabelSearch1";
            this.linkLabelSearch1.RequestsSelection = true;
            this.linkLabelSearch1.Size = new System.Drawing.Size(18, 13);
            this.linkLabelSearch1.TabIndex = 0;
            this.linkLabelSearch1.TabStop = true;
            this.linkLabelSearch1.Text = "Nr";
            // 
            // labelSearch
            // 
            this.labelSearch.AutoSize = true;
            this.labelSearch.Location = new System.Drawing.Point(3, 8);
            this.labelSearch.Name = "labelSearch";
            this.labelSearch.Size = new System.Drawing.Size(42, 13);
            this.labelSearch.TabIndex = 0;
            this.labelSearch.Text = "Suchen";
            // 
            // panelTitle
            // 
            this.panelTitle.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelTitle.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelTitle.Controls.Add(this.labelTitle);
            this.panelTitle.DisplayImageStyle = Lorsanix.Framework.UI.WinForms.Controls.DisplayImageStyle.DockingWindowCaptionStyle;
            this.panelTitle.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelTitle.Location = new System.Drawing.Point(2, 32);
            this.panelTitle.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.panelTitle.Name = "panelTitle";
            this.panelTitle.Size = new System.Drawing.Size(787, 24);
            this.panelTitle.TabIndex = 5;
            // 
            // labelTitle
            // 
            this.labelTitle.AutoEllipsis = true;
            this.labelTitle.AutoSize = true;
            this.labelTitle.BackColor = System.Drawing.Color.Transparent;
            this.labelTitle.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelTitle.ForeColor = System.Drawing.Color.White;
            this.labelTitle.Location = new System.Drawing.Point(3, 4);
            this.labelTitle.Name = "labelTitle";
            this.labelTitle.Size = new System.Drawing.Size(40, 18);
            this.labelTitle.TabIndex = 0;
            this.labelTitle.Text = "Titel";
            this.labelTitle.UseMnemonic = false;
            // 
            // panelHeader
            // 
            this.panelHeader.Controls.Add(this.panelSearch);
            this.panelHeader.Controls.Add(this.panelTitle);
            this.panelHeader.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelHeader.Location = new System.Drawing.Point(0, 53);
            this.panelHeader.Name = "panelHeader";
            this.panelHeader.Size = new System.Drawing.Size(791, 58);
            this.panelHeader.TabIndex = 6;
            // 
            // FormXpoData
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(791, 458);
            this.Controls.Add(this.panelHeader);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "FormXpoData";
            this.Text = "FormXpo";
            this.WindowTitle = "FormXpo";
            ((System.ComponentModel.ISupportInitialize)(this.barManagerMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelSearch)).EndInit();
            this.panelSearch.ResumeLayout(false);
            this.panelSearch.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditDataNavigator2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditDataNavigator2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.linkLabelSearch2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditDataNavigator1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditDataNavigator1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.linkLabelSearch1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelTitle)).EndInit();
            this.panelTitle.ResumeLayout(false);
            this.panelTitle.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelHeader)).EndInit();
            this.panelHeader.ResumeLayout(false);
            this.ResumeLayout(false);
        }


        #region IFormXpoBase Members

        /// <summary>
        /// These explicit interface members pass straight to the Form methods.
        /// </summary>
        void IFormXpoBase.Show()
        {
            // Calls the Form implementation directly.
            base.Show();
        }

        DialogResult IFormXpoBase.ShowDialog()
        {
            // Returns the modal result from the Form implementation unchanged.
            return base.ShowDialog();
        }

        DialogResult IFormXpoBase.ShowDialog(IWin32Window owner)
        {
            // Shows the form modally over the given owner window.
            return base.ShowDialog(owner);
        }

        #endregion

        #endregion

        #region controls

        /// <summary>
        /// Designer fields are protected internal so that derived forms can reach them. Several of
        /// them are handed to the Command objects in Init.
        /// </summary>
        protected internal DevExpress.XtraBars.BarManager barManagerMain;
        protected internal DevExpress.XtraBars.Bar menuBarMain;
        protected internal DevExpress.XtraBars.Bar toolBarMain;
        protected internal DevExpress.XtraBars.Bar statusBarMain;
        protected internal DevExpress.XtraBars.BarDockControl barDockControlTop;
        protected internal DevExpress.XtraBars.BarDockControl barDockControlBottom;
        protected internal DevExpress.XtraBars.BarDockControl barDockControlLeft;
        protected internal DevExpress.XtraBars.BarDockControl barDockControlRight;
        protected internal DevExpress.XtraBars.BarSubItem menuItemFile;
        protected internal DevExpress.XtraBars.BarSubItem menuItemEdit;
        protected internal DevExpress.XtraBars.BarSubItem menuItemView;
        protected internal DevExpress.XtraBars.BarSubItem menuItemExtras;
        protected internal DevExpress.XtraBars.BarButtonItem barButtonFileNew;
        protected internal DevExpress.XtraBars.BarButtonItem barButtonEditUndo;
        protected internal DevExpress.XtraBars.BarButtonItem barButtonFileSave;
        protected internal DevExpress.XtraBars.BarButtonItem barButtonFileDelete;
        protected internal DevExpress.XtraBars.BarButtonItem barButtonExtrasCopy;
        protected internal DevExpress.XtraBars.BarButtonItem barButtonEditFirst;
        protected internal DevExpress.XtraBars.BarButtonItem barButtonEditPrevious;
        protected internal DevExpress.XtraBars.BarButtonItem barButtonEditSearch;
        protected internal DevExpress.XtraBars.BarButtonItem barButtonEditNext;
        protected internal DevExpress.XtraBars.BarButtonItem barButtonEditLast;
        protected internal DevExpress.XtraBars.BarButtonItem menuItemFileNew;
        protected internal DevExpress.XtraBars.BarButtonItem menuItemFileSave;
        protected internal DevExpress.XtraBars.BarButtonItem menuItemFileDelete;
        protected internal DevExpress.XtraBars.BarButtonItem menuItemFileClose;
        protected internal DevExpress.XtraBars.BarButtonItem menuItemEditUndo;
        protected internal DevExpress.XtraBars.BarButtonItem menuItemEditSearch;
        protected internal DevExpress.XtraBars.BarButtonItem menuItemEditFirstDataset;
        protected internal DevExpress.XtraBars.BarButtonItem menuItemEditPreviousDataset;
        protected internal DevExpress.XtraBars.BarButtonItem menuItemEditNextDataset;
        protected internal DevExpress.XtraBars.BarButtonItem menuItemEditLastDataset;
        protected internal DevExpress.XtraBars.BarButtonItem menuItemExtrasCopyDataset;
        protected internal DevExpress.XtraBars.BarSubItem menuItemHelp;
        protected internal DevExpress.XtraBars.BarButtonItem menuItemHelpContent;
        protected internal DevExpress.XtraEditors.PanelControl panelSearch;
        protected internal Lorsanix.Framework.UI.WinForms.Controls.PanelControl panelTitle;
        /// <summary>
        /// ShowDataStateCore sets this item's image and hint on every known state change.
        /// </summary>
        protected internal DevExpress.XtraBars.BarStaticItem statusBarDatastate;
        /// <summary>
        /// The title text and colour are set by SetTitle and SetTitleForeColor. The designer sets
        /// UseMnemonic to false.
        /// </summary>
        protected internal System.Windows.Forms.Label labelTitle;
        protected internal System.Windows.Forms.Label labelSearch;
        protected internal DevExpress.XtraEditors.PanelControl panelHeader;
        protected internal Lorsanix.Framework.UI.WinForms.Controls.LinkLabel linkLabelSearch2;
        /// <summary>
        /// Both navigator editors start with no DataManager and FireRequestSelection false. Each is
        /// linked from a search link label that requests selection.
        /// </summary>
        protected internal SpinEditDataNavigator spinEditDataNavigator1;
        protected internal Lorsanix.Framework.UI.WinForms.Controls.LinkLabel linkLabelSearch1;
        protected internal SpinEditDataNavigator spinEditDataNavigator2;
        /// <summary>
        /// The print and print-preview buttons get no Command in Init and no handler in this class.
        /// Derived forms attach their own behaviour.
        /// </summary>
        protected BarButtonItem barButtonPrint;
        protected BarButtonItem barButtonPrintPreview;
        /// <summary>
        /// Linked only into the File menu as the print entry. Being private, derived forms cannot
        /// reach it through this field.
        /// </summary>
        private DevExpress.XtraBars.BarButtonItem barButtonPrintselection;

        #endregion

    }
}
