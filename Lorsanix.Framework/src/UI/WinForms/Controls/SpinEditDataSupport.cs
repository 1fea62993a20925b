/*
 * Turns a spin editor into a record navigator over business entities. The text typed or shown is
 * mirrored into Value. Spinning or the navigation keys call LoadObject, which asks the repository
 * in BusinessLogic for an entity by DisplayMember, relative to the current one or matching the
 * text. A found entity becomes BusinessObject, and SetText then writes its display member into the
 * text and its formatted description into DisplayLabel. The isSynchronizeValue flag keeps the
 * Value setter and the TextChanged handler from feeding each other.
 */
using System;
using System.ComponentModel;
using System.Diagnostics.Eventing.Reader;
using System.Resources;
using System.Windows.Forms;
using System.Windows.Forms.VisualStyles;
using Lorsanix.Framework.Utilities;
using Lorsanix.Framework.Xpo;
using DevExpress.Data.Filtering;
using DevExpress.Utils;
using DevExpress.XtraEditors;

namespace Lorsanix.Framework.UI.WinForms.Controls
{
  /// <summary>
  /// Lorsanix base implementation of the DevExpress SpinEdit class
  /// </summary>
  [ToolboxItem(true)]
  public class SpinEditDataSupport : BaseSpinEdit, IXpoEditable, IXpoDatabinding, IStyleableControl
  {
    #region Construction

    public SpinEditDataSupport()
      : base()
    {
      InitializeComponent();
    }

    #endregion

    #region Public Component Designer generated code

    /// <summary>
    /// Text starts empty. The TextChanged handler keeps Value in step with typing, and the KeyDown
    /// handler maps navigation keys to LoadObject.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough()]
    private void InitializeComponent()
    {
      this.Text = string.Empty;
      this.RightToLeft = System.Windows.Forms.RightToLeft.No;
      this.UseGlobalStyleController = true;
      this.RaiseAnyChangeEvent = true;
      this.Validation = new Validation();
      this.TextChanged += new System.EventHandler(this.SpinEditDataSupport_TextChanged);
      this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.SpinEditDataSupport_KeyDown);
      this.Validation.MandatoryChanged += new System.EventHandler(this.Validation_MandatoryChanged);
      this.PropertiesChanged += (sender, e) => this.TabStop = !this.ReadOnly;
    }
    #endregion

    public override string EditorTypeName
    {
      get { return "BaseSpinEdit"; }
    }

    #region Properties
    #region Business

    /// <summary>
    /// Gets or sets the BusinessLogic
    /// </summary>
    [Category("Lorsanix 01 Data"), Description("Gets or sets the BusinessLogic")]
    public IRepository BusinessLogic { get; set; }

    /// <summary>
    /// Serves both as the result of the last lookup and as the anchor the next Next or Previous
    /// lookup starts from.
    /// </summary>
    private BusinessEntity businessObject;
    /// <summary>
    /// Gets the BusinessObject
    /// </summary>
    [Category("Lorsanix 01 Data"),Description("Gets the BusinessObject"),Browsable(false)]
    public BusinessEntity BusinessObject
    {
      get
      {
        return businessObject;
      }
      set
      {
        businessObject = value;
        // Raised on every assignment, including null over null.
        OnBusinessObjectChanged(EventArgs.Empty);
      }
    }

    /// <summary>
    /// Holds the value separately from EditValue; it is either what was last assigned or the
    /// current text as a string.
    /// </summary>
    private object value = null;
    /// <summary>
    /// True while the Value setter writes Text, so the TextChanged handler does not write back into
    /// Value.
    /// </summary>
    private bool isSynchronizeValue = false;
    /// <summary>
    /// Gets or sets the editor's value
    /// </summary>
    [Browsable(false)]
    [Bindable(true)]
    public object Value
    {
      get
      {
        return this.value;
      }
      set
      {
        object oldValue = this.value;

        try
        {
          // A call made while a write is already in progress is ignored, and the finally block
          // still clears the flag.
          if (!isSynchronizeValue)
          {
            isSynchronizeValue = true;
            this.value = value;

            if (value != null)
            {
              // Setting Text raises TextChanged, which the flag turns into a no-op.
              Text = value.ToString();
            }
            else
            {
              Text = string.Empty;
            }

            // This is a reference comparison. Typed text arrives as a new string each time, so
            // every edit raises ValueChanged and AnyChange, while assigning the object already
            // held raises nothing.
            if (oldValue != this.value)
            {
              OnValueChanged(EventArgs.Empty);
              OnAnyChange(EventArgs.Empty);
            }
          }
        }
        finally
        {
          isSynchronizeValue = false;
        }
      }
    }
    #endregion

    #region User Interface

    [Category("Lorsanix 01 Data"), Description("Definiert, ob das TextEdit-Control das AnyChange-Ereignis auslösen soll"), DefaultValue(true)]
    public bool RaiseAnyChangeEvent { get; set; }

    [Category("Lorsanix Behaviour"), Description("Definiert das Verhalten der Eigenschaft ReadOnly"), DefaultValue(false)]
    public bool IgnoreReadOnly { get; set; }

    /// <summary>
    /// Gets or sets the TextEdit's display Label
    /// </summary>
    [Category("Lorsanix 01 Data"),Description("Gets or sets the TextEdit's display Label")]
    public Label DisplayLabel { get; set; }

    /// <summary>
    /// Starts with an empty format; DisplayLabelPattern reads and writes that format directly.
    /// </summary>
    readonly BusinessEntityValueInterpreter interpreter = new BusinessEntityValueInterpreter(string.Empty);
    /// <summary>
    /// Gets or sets the TextEdit's display Label pattern
    /// </summary>
    [Category("Lorsanix 01 Data"), Description("Gets or sets the TextEdit's display Label pattern")]
    public string DisplayLabelPattern
    {
      get
      {
        return interpreter.DisplayFormat;
      }
      set
      {
        interpreter.DisplayFormat = value;
      }
    }

    /// <summary>
    /// Gets or sets the TextEdit's display member
    /// </summary>
    [Category("Lorsanix 01 Data"), Description("Gets or sets the TextEdit's display member")]
    public string DisplayMember { get; set; }

    [Category("Lorsanix 01 Data"), Description("Definiert das Verhalten der Methode ClearValue()"), DefaultValue(false)]
    public bool IgnoreClearValue { get; set; }

    /// <summary>
    /// Gets the editor's Validation
    /// </summary>
    [Category("Lorsanix 02 Validation")]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
    public Validation Validation { get; private set; }

    /// <summary>
    /// Gets or sets the Filter
    /// </summary>
    [Browsable(false)]
    public CriteriaOperator Filter { get; set; }

    /// <summary>
    /// Gets or sets the editors binding
    /// </summary>
    [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public Binding Binding { get; set; }

    [DefaultValue(StyleMode.Default)]
    public StyleMode StyleMode { get; set; }

    [DefaultValue(true)]
    public bool UseGlobalStyleController { get; set; }

    bool IXpoEditable.ReadOnly
    {
      get { return base.ReadOnly; }
      set { base.ReadOnly = value; }
    }

    #endregion
    #endregion

    #region Events

    public event EventHandler UpButtonClicked;
    protected virtual void OnUpButtonClicked(EventArgs e)
    {
      if (UpButtonClicked != null)
      {
        UpButtonClicked(this, e);
      }
    }

    public event EventHandler DownButtonClicked;
    protected virtual void OnDownButtonClicked(EventArgs e)
    {
      if (DownButtonClicked != null)
      {
        DownButtonClicked(this, e);
      }
    }

    public event AnyChangeHandler AnyChange;
    protected virtual void OnAnyChange(EventArgs e)
    {
      // Silent while read-only or while RaiseAnyChangeEvent is false.
      if (AnyChange != null && RaiseAnyChangeEvent && !ReadOnly)
      {
        AnyChange(this, e);
      }
    }

    public event EventHandler ValueChanged;
    protected virtual void OnValueChanged(EventArgs e)
    {
      if (ValueChanged != null)
      {
        ValueChanged(this, e);
      }
    }

    public event EventHandler BusinessObjectChanged;
    protected virtual void OnBusinessObjectChanged(EventArgs e)
    {
      if (BusinessObjectChanged != null)
      {
        BusinessObjectChanged(this, e);
      }
    }

    #endregion

    /// <summary>
    /// With no BusinessLogic the object is cleared and nothing is looked up. Otherwise the
    /// session's optimistic locking read behavior is switched for the lookup and restored in
    /// finally, including after a failure. Any exception in between clears BusinessObject and is
    /// only logged as a warning.
    /// </summary>
    public void LoadObject(DataLoadDirection loadDirection)
    {
      if (BusinessLogic == null)
      {
        BusinessObject = null;
        return;
      }

      //save current session read behavior
      DevExpress.Xpo.OptimisticLockingReadBehavior currentXpoReadBehavior = BusinessLogic.Session.OptimisticLockingReadBehavior;

      try
      {
        //set session read behavior
        BusinessLogic.Session.OptimisticLockingReadBehavior = (DevExpress.Xpo.OptimisticLockingReadBehavior)2;

        // A blank DisplayMember clears BusinessObject without a lookup. A null DisplayMember
        // throws on Trim and lands in the catch, which also clears it.
        if (BusinessLogic != null && !DisplayMember.Trim().Equals(string.Empty))
        {
          // The lookup receives the direction, the current object as the starting point, the
          // member to search, the typed text and the optional Filter.
          BusinessEntity entity = BusinessLogic.Get(loadDirection, businessObject, DisplayMember, Text, Filter, null);

          // An entity the repository reports as new is not stored yet and is treated as not found.
          if (entity != null && !entity.IsNew())
          {
            BusinessObject = entity;
          }
          else
          {
            BusinessObject = null;
          }
        }
        else
        {
          BusinessObject = null;
        }

        // Also runs on a miss, but then does nothing, so the typed text stays.
        SetText();
      }
      catch (Exception e)
      {
        BusinessObject = null;
        this.Log().Warn("!!! Unspecified Warning !!!", e);
      }
      finally
      {
        //restore original session read behavior
        BusinessLogic.Session.OptimisticLockingReadBehavior = currentXpoReadBehavior;
      }
    }

    /// <summary>
    /// Writing Text here raises TextChanged, which sets Value to the display member's string. The
    /// text and label steps are guarded separately, so a failing member read still lets the label
    /// update, and the other way round. A null member value leaves Text unchanged.
    /// </summary>
    private void SetText()
    {
      if (businessObject != null)
      {
        try
        {
          object member = businessObject.GetMemberValue(DisplayMember);
          if (member != null)
          {
            Text = member.ToString();
          }
        }
        catch (Exception e)
        {
          this.Log().Warn("!!! Unspecified Warning !!!", e);
        }

        try
        {
          if (DisplayLabel != null)
          {
            DisplayLabel.Text = interpreter.Interpret(businessObject);
          }
        }
        catch (Exception e)
        {
          this.Log().Warn("!!! Unspecified Warning !!!", e);
        }
      }
    }

    #region IXpoDatabindable Members

    /// <summary>
    /// Clears the Control value
    /// </summary>
    public void ClearValue()
    {
      // Goes through the Value setter, so Text becomes empty, and ValueChanged and AnyChange fire
      // if a value was held.
      Value = null;
    }

    /// <summary>
    /// Validates the Control value
    /// </summary>
    /// <param name="summary">The CollectErrors object</param>
    public bool Validate(ValidationSummaryEventArgs summary)
    {
      return true;
    }

    #endregion

    protected override DevExpress.Accessibility.BaseAccessible CreateAccessibleInstance()
    {
      // Reuses the base spin editor's accessibility object over this editor's Properties.
      return new DevExpress.Accessibility.BaseSpinEditAccessible(Properties);
    }

    /// <summary>
    /// Replaces numeric stepping with navigation: up loads the next record and down the previous
    /// one, each after raising the matching button event. Returning true reports the spin as
    /// handled, and Text changes only through SetText.
    /// </summary>
    protected override bool DoSpin(bool isUp)
    {
      if (isUp)
      {
        OnUpButtonClicked(new EventArgs());
        LoadObject(DataLoadDirection.Next);
      }
      else
      {
        OnDownButtonClicked(new EventArgs());
        LoadObject(DataLoadDirection.Previous);
      }
      return true;
    }

    private void SpinEditDataSupport_KeyDown(object sender, KeyEventArgs e)
    {
      // Alt combinations are ignored. Return loads with DataLoadDirection.Actual and F3 with
      // GreaterEqual, while PageUp and PageDown step with Previous and Next like the spin buttons.
      if (!e.Alt)
      {
        if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Return)
        {
          LoadObject(DataLoadDirection.Actual);
        }
        else if (e.KeyCode == Keys.F3)
        {
          LoadObject(DataLoadDirection.GreaterEqual);
        }
        else if (e.KeyCode == Keys.PageUp)
        {
          LoadObject(DataLoadDirection.Previous);
        }
        else if (e.KeyCode == Keys.PageDown)
        {
          LoadObject(DataLoadDirection.Next);
        }
      }
    }

    private void SpinEditDataSupport_TextChanged(object sender, EventArgs e)
    {
      if (!isSynchronizeValue)
      {
        // Blank or whitespace text means no value, so "  " gives null. Any other text is stored as
        // the string itself and is not parsed as a number.
        if (Text.Trim().Equals(string.Empty))
        {
          Value = null;
        }
        else
        {
          Value = Text;
        }
      }
    }

    private void Validation_MandatoryChanged(object sender, EventArgs e)
    {
      // Restyles the editor's appearance whenever Mandatory toggles.
      Validation.ApplyStyleController(this, Validation.Mandatory, Properties.Appearance);
    }

  }
}
