/*
 * Keeps one detail record in step with a master data manager and a selection control. Setting
 * Parent subscribes it to the master's current-object, save and undo events. Setting
 * DetailDataContainer subscribes it to the control's selection events. A selection in the control
 * becomes CurrentObject, while unsaved detail edits block the control from changing its selection.
 * Each data state change hides or shows the control's selection. Around a master save, the
 * control's listeners are removed in parent_Saving and added back in parent_Saved.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Lorsanix.Framework.UI.WinForms.Forms;
using Lorsanix.Framework.UI.WinForms.Controls;
using Lorsanix.Framework.Xpo;
using log4net;

namespace Lorsanix.Framework.UI.WinForms.Components
{
  [TypeConverter(typeof(ExpandableObjectConverter))]
  [ToolboxBitmap(typeof(XpoDataManager), "XpoDetailDataManager.ico")]
  public class XpoDetailDataManager : XpoDataManager, IXpoDetailDataManager
  {
    #region Member-Variables

    /// <summary>
    /// Written only through Parent, so the event subscriptions always belong to the master stored
    /// here.
    /// </summary>
    private XpoMasterDetailDataManager parent;
    private IDetailDataContainer detailDataContainer;
    private System.ComponentModel.IContainer components;

    #endregion

    #region Constructors

    public XpoDetailDataManager()
    {
      InitializeComponent();
      Init();
    }

    public XpoDetailDataManager(IContainer container)
    {
      container.Add(this);
      InitializeComponent();
      Init();
    }

    #endregion

    #region Properties

    /// <summary>
    /// The old master's handlers are removed before the new master's are added, so reassigning
    /// never leaves this manager listening to two masters or subscribed twice; assigning null only
    /// detaches.
    /// </summary>
    public XpoMasterDetailDataManager Parent
    {
      get { return parent; }
      set
      {
        if (parent != null)
        {
          parent.CurrentObjectChanged -=
            new EventHandler<BusinessEntityEventArgs>(parent_CurrentObjectChanged);
          parent.Saving -= new CancelEventHandler(parent_Saving);
          parent.Saved -= new EventHandler<SuccessEventArgs>(parent_Saved);
          parent.Undoing -= new CancelEventHandler(parent_Undoing);
          parent.Undone -= new EventHandler<SuccessEventArgs>(parent_Undone);
        }

        parent = value;

        if (parent != null)
        {
          parent.CurrentObjectChanged +=
            new EventHandler<BusinessEntityEventArgs>(parent_CurrentObjectChanged);
          parent.Saving += new CancelEventHandler(parent_Saving);
          parent.Saved += new EventHandler<SuccessEventArgs>(parent_Saved);
          parent.Undoing += new CancelEventHandler(parent_Undoing);
          parent.Undone += new EventHandler<SuccessEventArgs>(parent_Undone);
        }
      }
    }

    /// <summary>
    /// Uses the same swap pattern as Parent: handlers on the previous container are removed before
    /// the new one is wired up.
    /// </summary>
    [Category("Lorsanix 01 Data")]
    public IDetailDataContainer DetailDataContainer
    {
      get { return detailDataContainer; }
      set
      {
        if (detailDataContainer != null)
        {
          detailDataContainer.SelectedBusinessObjectChanging -= new EventHandler<CancelEventArgs>(detailDataContainer_SelectedBusinessObjectChanging);
          detailDataContainer.SelectedBusinessObjectChanged -= new EventHandler<BusinessEntityEventArgs>(detailDataContainer_SelectedBusinessObjectChanged);
        }

        detailDataContainer = value;

        if (detailDataContainer != null)
        {
          detailDataContainer.SelectedBusinessObjectChanging += new EventHandler<CancelEventArgs>(detailDataContainer_SelectedBusinessObjectChanging);
          detailDataContainer.SelectedBusinessObjectChanged += new EventHandler<BusinessEntityEventArgs>(detailDataContainer_SelectedBusinessObjectChanged);
        }
      }
    }

    [Browsable(false)]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public override BusinessEntity CurrentObject
    {
      get { return currentObject; }
      // CheckForLoadingObject is skipped while loading or during a master DataProcessing run; if
      // it returns false the assignment is dropped without any event.
      set
      {
        bool result = true;

        if (!isLoading && !isDataProcessing)
        {
          result = CheckForLoadingObject();
        }

        if (result)
        {
          try
          {
            SuppressAnyChange();

            // check if the change should be cancelled
            BusinessObjectChangingEventArgs e = new BusinessObjectChangingEventArgs(currentObject,
              GetBusinessObjectWithSameSession(value));
            // Handlers can veto through e.Cancel; the early return still passes through the
            // finally, so ResumeAnyChange always pairs with SuppressAnyChange.
            OnCurrentObjectChanging(e);
            if (e.Cancel) return;

            // change business object
            currentObject = GetBusinessObjectWithSameSession(value);

            // Settings for automatic refresh of for current object 
            if (Settings.Default.AllwaysReloadObjects && currentObject != null && !currentObject.IsNew())
            {
              Repository.Reload(currentObject);
            }

            // With a Repository, an unsaved object counts as Empty; anything else, including a
            // null object, counts as Exists.
            DataState dataState = DataState.Exists;
            if (Repository != null && currentObject != null && currentObject.IsNew())
            {
              dataState = DataState.Empty;
            }
            // The field is written directly, and the next lines raise the change event themselves
            // with Undefined as the previous state, so listeners are told on every assignment even
            // when the state did not change.
            this.dataState = dataState;

            OnCurrentObjectChanged(new BusinessEntityEventArgs(currentObject));
            OnDataStateChanged(new DataStateChangedEventArgs(DataState.Undefined, this.DataState));
          }
          finally
          {
            ResumeAnyChange();
          }
        }
      }
    }

    #endregion

    #region Methods

    /// <summary>
    /// Both constructors call this after InitializeComponent.
    /// </summary>
    private void Init()
    {
      DataStateChanged += XpoDetailDataManager_DataStateChanged;
    }

    /// <summary>
    /// For Empty or New, the selection is cleared with the container's events suspended, so
    /// clearing it does not re-enter detailDataContainer_SelectedBusinessObjectChanged and replace
    /// CurrentObject with a newly created object.
    /// </summary>
    private void XpoDetailDataManager_DataStateChanged(object sender, DataStateChangedEventArgs e)
    {
      if (detailDataContainer != null)
      {
        if (e.CurrentDataState == DataState.Empty ||
            e.CurrentDataState == DataState.New)
        {
          detailDataContainer.HideSelection();
          detailDataContainer.SuspendBusinessObjectEvents();
          detailDataContainer.SelectedBusinessObject = null;
          detailDataContainer.ResumeBusinessObjectEvents();
        }
        else
        {
          detailDataContainer.ShowSelection();
        }
      }
    }

    private void parent_CurrentObjectChanged(object sender, BusinessEntityEventArgs e)
    {
    }

    /// <summary>
    /// The handlers are removed so selection changes during the master save do not feed back into
    /// CurrentObject; when no container is set, the removal throws and the empty catch absorbs it.
    /// </summary>
    private void parent_Saving(object sender, CancelEventArgs e)
    {
      // Stop listening to changings of the internal selected businessObject
      try
      {
        detailDataContainer.SelectedBusinessObjectChanging -= detailDataContainer_SelectedBusinessObjectChanging;
        detailDataContainer.SelectedBusinessObjectChanged -= detailDataContainer_SelectedBusinessObjectChanged;
      }
      catch (System.Exception)
      {
      }
      // Only pending edits, meaning Modified or New, trigger the request to end the current edit.
      if (DataState == DataState.Modified ||
          DataState == DataState.New)
      {
        OnRequestEndCurrentEdit(new BusinessEntityEventArgs(CurrentObject));
      }
    }

    /// <summary>
    /// Forwards the master's result to this manager's own Saved listeners before adjusting state.
    /// </summary>
    private void parent_Saved(object sender, SuccessEventArgs e)
    {
      OnSaved(e);

      if (e.Success)
      {
        if (CurrentObject != null)
        {
          // Uses the same Empty/Exists rule as the CurrentObject setter; an object still unsaved
          // after the save stays Empty.
          if (Repository != null && CurrentObject.IsNew())
          {
            DataState = DataState.Empty;
          }
          else
          {
            DataState = DataState.Exists;
          }

          // Update DetailDataContainer
          if (detailDataContainer != null)
          {
            // Events are suspended so pushing the object into the container does not run the
            // Changed handler and assign CurrentObject again.
            detailDataContainer.SuspendBusinessObjectEvents();
            detailDataContainer.SelectedBusinessObject = CurrentObject;
            detailDataContainer.ResumeBusinessObjectEvents();
          }
        }
        else
        {
          // With no current object left after a successful save, the manager is reset.
          Reset();
        }
      }

      // Start listen to changings of the internal selected businessObject
      if (detailDataContainer != null)
      {
        // The handlers are added back whether or not the save succeeded, so they are restored
        // after the removal in parent_Saving.
        detailDataContainer.SelectedBusinessObjectChanging += detailDataContainer_SelectedBusinessObjectChanging;
        detailDataContainer.SelectedBusinessObjectChanged += detailDataContainer_SelectedBusinessObjectChanged;
      }
    }

    private void parent_Undoing(object sender, CancelEventArgs e)
    {
    }

    /// <summary>
    /// Invoked by the parent's Undone event
    /// </summary>
    private void parent_Undone(object sender, SuccessEventArgs e)
    {
      if (e.Success)
      {
        // Udate with new object
        if (CurrentObject != null && Repository != null && CurrentObject.IsNew())
        {
          // Setting isLoading makes the CurrentObject setter skip CheckForLoadingObject. The
          // previous value is restored, not false, so an outer loading phase stays in effect.
          bool saveState = isLoading;
          try
          {
            // Suppress any stateChange
            isLoading = true;
            CurrentObject = Repository.Create();
          }
          finally
          {
            isLoading = saveState;
          }
        }

        // Undo maps New to Empty and Modified to Exists; Empty and Exists are left as they are.
        if (dataState == DataState.New)
        {
          DataState = DataState.Empty;
        }
        else if (dataState == DataState.Modified)
        {
          DataState = DataState.Exists;
        }
      }
    }

    /// <summary>
    /// The control may not move to another record while this detail holds unsaved changes.
    /// </summary>
    void detailDataContainer_SelectedBusinessObjectChanging(object sender, CancelEventArgs e)
    {
      if (DataState == DataState.Modified ||
          DataState == DataState.New)
      {
        e.Cancel = true;
      }
    }

    void detailDataContainer_SelectedBusinessObjectChanged(object sender, BusinessEntityEventArgs e)
    {
      SuppressAnyChange();
      try
      {
        // A null or non-entity selection is replaced by a fresh Repository.Create() object, so the
        // detail shows a blank new record; without a Repository, CurrentObject becomes null.
        BusinessEntity businessObject = e.BusinessObject as BusinessEntity;
        if (businessObject == null && Repository != null)
        {
          businessObject = Repository.Create();
        }
        CurrentObject = businessObject;
      }
      catch (Exception ex)
      {
        // Errors are logged and swallowed so a failed sync does not propagate back into the
        // container's event.
        this.Log().Error("Error in Synchronization with DetailDataContainer.", ex);
      }
      finally
      {
        ResumeAnyChange();
      }
    }

    #endregion

    #region Dispose

    /// <summary>
    /// Disposes only the designer container; the subscriptions are not removed here.
    /// </summary>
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
