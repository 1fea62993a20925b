/*
 * Coordinates a master record with a list of attached detail managers. Attaching one subscribes to
 * its state and delete events and makes this manager its Parent. Reset, change suppression,
 * validation and the processing flag are passed on to every detail. A detail edit marks the master
 * as New or Modified, so saving the master also covers detail changes. Undo, reload and a detail
 * delete each refresh the details or the master record.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System;
using System.Windows.Forms;
using Lorsanix.Framework.Xpo;
using log4net;
using Lorsanix.Framework.UI.WinForms.Forms;
using Lorsanix.Framework.UI.WinForms.Controls;

namespace Lorsanix.Framework.UI.WinForms.Components
{
  [ToolboxBitmap(typeof(XpoDataManager), "XpoMasterDetailDataManager.ico")]
  public class XpoMasterDetailDataManager : XpoDataManager
  {
    #region Fields

    private System.ComponentModel.IContainer components;

    /// <summary>
    /// Holds no duplicates because AttachDetailDataManager checks Contains first.
    /// </summary>
    readonly List<XpoDetailDataManager> detailManagers = new List<XpoDetailDataManager>();

    #endregion

    #region Events

    public event EventHandler<ReadOnlyDataEventArgs<XpoDetailDataManager>> DetailDataManagerAttached;

    public event EventHandler<ReadOnlyDataEventArgs<XpoDetailDataManager>> DetailDataManagerDetached;

    #endregion

    #region Constructors

    public XpoMasterDetailDataManager()
    {
      InitializeComponent();
      Init();
    }

    public XpoMasterDetailDataManager(System.ComponentModel.IContainer container)
    {
      container.Add(this);
      InitializeComponent();
      Init();
    }

    #endregion

    #region Properties

    [Category("Lorsanix 01 Data")]
    public IEnumerable<XpoDetailDataManager> DetailManagers
    {
      get { return detailManagers; }
    }

    #endregion

    #region Methods

    private void Init()
    {
      Undone += XpoMasterDetailDataManager_Undone;
    }

    protected virtual void OnDetailDataManagerAttached(ReadOnlyDataEventArgs<XpoDetailDataManager> e)
    {
      if (DetailDataManagerAttached != null)
      {
        DetailDataManagerAttached(this, e);
      }
    }

    protected virtual void OnDetailDataManagerDetached(ReadOnlyDataEventArgs<XpoDetailDataManager> e)
    {
      if (DetailDataManagerDetached != null)
      {
        DetailDataManagerDetached(this, e);
      }
    }

    /// <summary>
    /// Attaching an already attached manager does nothing. Setting Parent last makes the detail
    /// subscribe to this master's save and undo events.
    /// </summary>
    public void AttachDetailDataManager(XpoDetailDataManager detailDataManager)
    {
      if (!detailManagers.Contains(detailDataManager))
      {
        detailManagers.Add(detailDataManager);
        detailDataManager.DataStateChanged += detailDataManager_DataStateChanged;
        detailDataManager.Deleted += detailDataManager_Deleted;
        detailDataManager.Parent = this;

        OnDetailDataManagerAttached(new ReadOnlyDataEventArgs<XpoDetailDataManager>(detailDataManager));
      }
    }

    /// <summary>
    /// Reverses AttachDetailDataManager; a manager that is not attached is ignored.
    /// </summary>
    public void DetachDetailDataManager(XpoDetailDataManager detailDataManager)
    {
      if (detailManagers.Contains(detailDataManager))
      {
        detailManagers.Remove(detailDataManager);
        detailDataManager.DataStateChanged -= detailDataManager_DataStateChanged;
        detailDataManager.Deleted -= detailDataManager_Deleted;
        detailDataManager.Parent = null;

        OnDetailDataManagerDetached(new ReadOnlyDataEventArgs<XpoDetailDataManager>(detailDataManager));
      }
    }

    /// <summary>
    /// A nested call while processing returns true without doing anything. The master and every
    /// detail are flagged, so detail CurrentObject setters skip their load check. The flags are
    /// cleared in finally even if an exception propagates.
    /// </summary>
    public override bool DataProcessing(XpoDatamanagerCommands command)
    {
      bool success = true;
      if (!isDataProcessing)
      {
        try
        {
          // Parent and all Childs in processing
          isDataProcessing = true;
          foreach (XpoDetailDataManager detailManager in detailManagers)
          {
            detailManager.IsDataProcessing = true;
          }

          lastError = null;

          // Check if there are some attached controls containing invalid data
          if (command == XpoDatamanagerCommands.Save)
          {
            ValidationSummaryEventArgs ex = new ValidationSummaryEventArgs();
            ValidateAttachedControls(ex);

            // Datacontrols with invalid Data found, request focus and display
            // Error message
            if (ex.HasErrors)
            {
              // The loop breaks after the first entry, so only one invalid control is shown and
              // focused per save attempt.
              foreach (var kvp in ex.Errors)
              {
                OnRequestShowControl(new DataEventArgs<Control>(kvp.Key));
                OnRequestShowValidationError(new DataEventArgs<string>(kvp.Value));
                kvp.Key.Focus();
                break;
              }
            }
            // Any validation error stops a Save before the state-specific processing runs.
            success = !ex.HasErrors;
          }

          if (success)
          {
            switch (dataState)
            {
              case DataState.Empty:
                success = ProcessStateEmpty(command);
                break;
              case DataState.Exists:
                success = ProcessStateExists(command);
                break;
              case DataState.Modified:
                success = ProcessStateModified(command);
                break;
              case DataState.New:
                success = ProcessStateNew(command);
                break;
              // Any other state leaves success true.
              default:
                break;
            }
          }

          // Additional error handling
          if (lastError != null)
          {
            success = false;
          }
        }
        catch
        {
          throw;
        }
        finally
        {
          foreach (XpoDetailDataManager detailManager in detailManagers)
          {
            detailManager.IsDataProcessing = false;
          }

          isDataProcessing = false;
        }
      }
      return success;
    }

    /// <summary>
    /// The master is reset first, then each detail in attach order.
    /// </summary>
    public override void Reset()
    {
      base.Reset();
      foreach (XpoDetailDataManager detailManager in detailManagers)
      {
        detailManager.Reset();
      }
    }

    /// <summary>
    /// Propagating to the details keeps them under the same suppression; ResumeAnyChange must
    /// follow to lift it on all of them.
    /// </summary>
    public override void SuppressAnyChange()
    {
      base.SuppressAnyChange();
      foreach (XpoDetailDataManager detailManager in detailManagers)
      {
        detailManager.SuppressAnyChange();
      }
    }

    public override void ResumeAnyChange()
    {
      base.ResumeAnyChange();
      foreach (XpoDetailDataManager detailManager in detailManagers)
      {
        detailManager.ResumeAnyChange();
      }
    }

    /// <summary>
    /// Only details holding edits (Modified or New) are validated. An exception is logged as a
    /// warning, and errors already collected in e are kept.
    /// </summary>
    protected internal override void ValidateAttachedControls(ValidationSummaryEventArgs e)
    {
      base.ValidateAttachedControls(e);

      // Additional Datamanagers (may be only Detaildatamanagers)
      try
      {
        foreach (XpoDetailDataManager detailManager in detailManagers)
        {
          if (detailManager.DataState == DataState.Modified ||
              detailManager.DataState == DataState.New)
          {
            detailManager.ValidateAttachedControls(e);
          }
        }
      }
      catch (System.Exception ex)
      {
        this.Log().Warn("Error while validating attached controls.", ex);
      }
    }

    /// <summary>
    /// Any change of the master record resets every detail.
    /// </summary>
    protected internal override void OnCurrentObjectChanged(BusinessEntityEventArgs e)
    {
      base.OnCurrentObjectChanged(e);

      // resets all detail-layouts to default
      foreach (XpoDetailDataManager detailManager in DetailManagers)
      {
        detailManager.Reset();
      }
    }

    /// <summary>
    /// Each detail's current object is recorded before the base reload and assigned back
    /// afterwards. Null objects and objects whose state is Deleted are not restored. Exceptions
    /// while capturing or restoring are ignored so the reload result still returns.
    /// </summary>
    internal override bool DoReload()
    {
      bool success = true;

      var detailObjects = new Dictionary<XpoDetailDataManager, BusinessEntity>();

      // Remember the current detail objects
      try
      {
        foreach (XpoDetailDataManager d in DetailManagers)
        {
          detailObjects.Add(d, d.CurrentObject);
        }
      }
      catch (System.Exception)
      { }

      // base reload operation
      success = base.DoReload();

      // Restoring the detail objects 
      try
      {
        foreach (KeyValuePair<XpoDetailDataManager, BusinessEntity> kvp in detailObjects)
        {
          if (kvp.Value != null && kvp.Value.State != BusinessEntityState.Deleted)
          {
            kvp.Key.CurrentObject = kvp.Value;
          }
        }
      }
      catch (System.Exception)
      { }

      return success;
    }

    #endregion

    #region EventHandling

    /// <summary>
    /// Undoing the master also calls UndoModified on every detail.
    /// </summary>
    void XpoMasterDetailDataManager_Undone(object sender, SuccessEventArgs e)
    {
      foreach (XpoDetailDataManager detailManager in detailManagers)
      {
        detailManager.UndoModified();
      }
    }

    /// <summary>
    /// Example: with the master in Exists and a detail turning Modified, the master becomes
    /// Modified; with the master in Empty, it becomes New. A master already in New or Modified is
    /// unchanged.
    /// </summary>
    void detailDataManager_DataStateChanged(object sender, DataStateChangedEventArgs e)
    {
      if (e.CurrentDataState == DataState.New ||
          e.CurrentDataState == DataState.Modified)
      {
        if (DataState == DataState.Empty)
        {
          DataState = DataState.New;
        }
        else if (DataState == Lorsanix.Framework.DataState.Exists)
        {
          DataState = Lorsanix.Framework.DataState.Modified;
        }
      }
    }

    /// <summary>
    /// After a successful detail delete, the master record is reloaded and reassigned so listeners
    /// see the updated data, with change handling suppressed meanwhile.
    /// </summary>
    void detailDataManager_Deleted(object sender, SuccessEventArgs e)
    {
      if (e.Success && Repository != null && currentObject != null)
      {
        try
        {
          SuppressAnyChange();
          Repository.Reload(currentObject);
          CurrentObject = currentObject;
        }
        finally
        {
          ResumeAnyChange();
        }
      }
    }

    #endregion

    #region Dispose

    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    private void InitializeComponent()
    {
      this.components = new System.ComponentModel.Container();
    }

    #endregion
  }
}
