/*
 * Describes a data manager that works on one XPO business entity at a time. It holds the current
 * object, a filter, sorting, a repository and the permitted user actions, loads records by id or
 * by direction, and runs edit commands through DataProcessing. Steps that need the host, such as
 * confirmations, messages, clearing controls, refreshing the title or showing a control, are
 * raised as Request events. The navigator and detail interfaces attach a manager to a navigator or
 * give it a detail container.
 */
using Lorsanix.Framework.UI.WinForms.Components;
using Lorsanix.Framework.UI.WinForms.Controls;
using Lorsanix.Framework.Xpo;
using DevExpress.Data.Filtering;
using DevExpress.Xpo;
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace Lorsanix.Framework.UI.WinForms.Forms
{
    public interface IXpoDataManager
    {
        event EventHandler<DataStateChangedEventArgs> DataStateChanged;
        event AnyChangeHandler AnyChange;
        event EventHandler<BusinessObjectChangingEventArgs> CurrentObjectChanging;
        event EventHandler<BusinessEntityEventArgs> CurrentObjectChanged;
        event EventHandler<BusinessEntityEventArgs> RequestEndCurrentEdit;
        event EventHandler RequestClearingControlValues;
        event EventHandler RequestTitleRefresh;
        event EventHandler<DataEventArgs<UserActions>> UserActionsChanged;
        event EventHandler<DataEventArgs<string>> RequestSaveMessage;
        event EventHandler<DataEventArgs<string>> RequestDeleteMessage;
        event EventHandler<DataEventArgs<string>> RequestUndoMessage;
        event EventHandler<DataEventArgs<Control>> RequestShowControl;
        /// <summary>
        /// Save, delete and undo each have both a string message request and a
        /// PopUpQuestionEventArgs request.
        /// </summary>
        event EventHandler<PopUpQuestionEventArgs> RequestSaveCurrentData;
        event EventHandler<PopUpQuestionEventArgs> RequestDeleteCurrentData;
        event EventHandler<PopUpQuestionEventArgs> RequestUndoCurrentData;
        event EventHandler<DataEventArgs<string>> RequestShowValidationError;
        /// <summary>
        /// Each operation pairs a cancelable CancelEventHandler event raised before it with a
        /// SuccessEventArgs event raised after it: Loading/Loaded, Saving/Saved, Deleting/Deleted,
        /// Copying/Copied and Undoing/Undone. Reloaded has no cancelable counterpart.
        /// </summary>
        event CancelEventHandler Loading;
        event EventHandler<SuccessEventArgs> Loaded;
        event CancelEventHandler Saving;
        event EventHandler<SuccessEventArgs> Saved;
        event CancelEventHandler Deleting;
        event EventHandler<SuccessEventArgs> Deleted;
        event CancelEventHandler Copying;
        event EventHandler<SuccessEventArgs> Copied;
        event CancelEventHandler Undoing;
        event EventHandler<SuccessEventArgs> Undone;
        event EventHandler<SuccessEventArgs> Reloaded;

        DataState DataState { get; }
        CriteriaOperator Filter { get; set; }
        IRepository Repository { get; set; }
        BusinessEntity CurrentObject { get; set; }
        Exception LastError { get; }
        bool IsLoading { get; }
        bool IsBusinessObjectNew { get; }
        Control FirstEditControl { get; set; }
        /// <summary>
        /// Uses UserActions flags, so All (7) permits new, update and delete together and None (0)
        /// permits none of them.
        /// </summary>
        UserActions UserActions { get; set; }
        SortingCollection Sorting { get; set; }

        void SuppressAnyChange();
        void ResumeAnyChange();
        /// <summary>
        /// Takes one XpoDatamanagerCommands value, such as New, Save, Undo, Delete, Copy or Reload,
        /// and returns a bool.
        /// </summary>
        bool DataProcessing(XpoDatamanagerCommands command);
        /// <summary>
        /// The directional overloads take a direction alone, a direction with a property name, or a
        /// direction with a property and a value; LoadObject(object id) loads by key instead.
        /// </summary>
        void LoadObject(DataLoadDirection loadDirection);
        void LoadObject(DataLoadDirection loadDirection, string property);
        void LoadObject(DataLoadDirection loadDirection, string property, object propertyValue);
        void LoadObject(object id);
        void Reset();
        void SetFocusOnFirstEditControl();
    }

    /// <summary>
    /// Lets a navigator be pointed at a data manager.
    /// </summary>
    public interface IXpoDataNavigator
    {
        IXpoDataManager DataManager { get; set; }
    }

    /// <summary>
    /// Adds an IDetailDataContainer to a data manager.
    /// </summary>
    public interface IXpoDetailDataManager : IXpoDataManager
    {
        IDetailDataContainer DetailDataContainer { get; set; }
    }
}
