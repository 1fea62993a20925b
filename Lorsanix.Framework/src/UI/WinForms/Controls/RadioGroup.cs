/*
 * Wraps the DevExpress radio group for the framework's editable, data-bound and styleable
 * contracts. Edit value changes reach AnyChange through an EditValueChanged handler, subject to
 * RaiseAnyChangeEvent and ReadOnly. ValueChanged is raised only by the Value setter, not by
 * changes made directly through EditValue. Clearing deselects every item, and validation always
 * passes.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors;


namespace Lorsanix.Framework.UI.WinForms.Controls
{
  /// <summary>
  /// Define a custom Lorsanix implementation for the DevExpress RadioGroup class
  /// </summary>
  [ToolboxItem(true)]
  public class RadioGroup : DevExpress.XtraEditors.RadioGroup, IXpoEditable, IXpoDatabinding, IStyleableControl
  {

    #region Construction

    public RadioGroup()
      : base()
    {
      InitializeComponent();
    }

    #endregion

    #region Public Component Designer generated code

    /// <summary>
    /// Startup values match the DefaultValue(true) attributes, and a read-only group leaves the tab
    /// order whenever the properties change.
    /// </summary>
    private void InitializeComponent()
    {
      // RadioGroup
      this.UseGlobalStyleController = true;
      this.RaiseAnyChangeEvent = true;
      this.Validation = new Validation();
      this.EditValueChanged += new EventHandler(RadioGroup_EditValueChanged);
      this.PropertiesChanged += (sender, e) => this.TabStop = !this.ReadOnly;
    }
    #endregion

    #region Ereignisse

    public event AnyChangeHandler AnyChange;
    protected virtual void OnAnyChange(EventArgs e)
    {
      // Silent while read-only or while RaiseAnyChangeEvent is false, so only editable groups
      // report changes.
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

    #endregion

    #region Properties

    public override string EditorTypeName
    {
      get { return "RadioGroup"; }
    }

    [Category("Lorsanix Behaviour"), Description("Definiert, ob das TextEdit-Control das AnyChange-Ereignis auslösen soll"), DefaultValue(true)]
    public bool RaiseAnyChangeEvent { get; set; }

    [Category("Lorsanix Behaviour"), Description("Definiert das Verhalten der Eigenschaft ReadOnly"), DefaultValue(false)]
    public bool IgnoreReadOnly { get; set; }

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

    /// <summary>
    /// Gets or sets the editor's value
    /// </summary>
    [Browsable(false)]
    public object Value
    {
      get
      {
        return EditValue;
      }
      set
      {
        object oldValue = EditValue;
        this.EditValue = value;

        // The comparison is between object references, so ValueChanged fires only when EditValue
        // afterwards holds a different object than before. Assigning the object already held
        // raises nothing.
        if (oldValue != EditValue)
        {
          OnValueChanged(EventArgs.Empty);
        }
      }
    }

    [Category("Lorsanix Behaviour"), Description("Definiert das Verhalten der Methode ClearValue()"), DefaultValue(false)]
    public bool IgnoreClearValue { get; set; }

    /// <summary>
    /// Gets the editor's Validation
    /// </summary>
    public Validation Validation { get; private set; }

    /// <summary>
    /// Gets or sets the editors binding
    /// </summary>
    [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public Binding Binding { get; set; }

    /// <summary>
    /// Clears the Control value
    /// </summary>
    public void ClearValue()
    {
      // An index of -1 selects no item, which is the group's empty state.
      this.SelectedIndex = -1;
    }

    /// <summary>
    /// Validates the Control value
    /// </summary>
    /// <param name="summary">The CollectErrors object</param>
    public bool Validate(ValidationSummaryEventArgs summary)
    {
      // Nothing is checked and nothing is added to summary.
      return true;
    }

    #region Events

    public void RadioGroup_EditValueChanged(object sender, EventArgs e)
    {
      // Forwards EventArgs.Empty rather than the incoming args, so AnyChange subscribers get no
      // event-specific data.
      OnAnyChange(EventArgs.Empty);
    }

    #endregion
  }
}
