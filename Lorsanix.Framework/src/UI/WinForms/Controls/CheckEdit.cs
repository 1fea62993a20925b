/*
 * Wraps the DevExpress check editor so it fits the framework's editable, data-bound and styleable
 * control contracts. The constructor wires the editor's EditValueChanged event to the framework's
 * AnyChange event. The OnEditValueChanged override also raises ValueChanged after each edit value
 * change. AnyChange is held back while RaiseAnyChangeEvent is off or the editor is read-only.
 * Clearing leaves the box unchecked, and validation always passes, so a check box never puts an
 * error into a validation summary.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors;


namespace Lorsanix.Framework.UI.WinForms.Controls
{
  [ToolboxItem(true)]
  public class CheckEdit : DevExpress.XtraEditors.CheckEdit, IXpoEditable, IXpoDatabinding, IStyleableControl
  {
    #region Construction

    public CheckEdit()
      : base()
    {
      InitializeComponent();
    }

    #endregion

    #region Public Component Designer generated code

    /// <summary>
    /// Sets UseGlobalStyleController and RaiseAnyChangeEvent to true so their runtime values match
    /// the DefaultValue(true) attributes, which only inform the designer and set nothing
    /// themselves. The PropertiesChanged handler recomputes TabStop from ReadOnly each time the
    /// editor properties change, so a read-only box drops out of the tab order.
    /// </summary>
    private void InitializeComponent()
    {
      this.UseGlobalStyleController = true;
      this.RaiseAnyChangeEvent = true;
      this.Validation = new Validation();
      this.EditValueChanged += new EventHandler(CheckEdit_EditValueChanged);
      this.PropertiesChanged += (sender, e) => this.TabStop = !this.ReadOnly;
    }
    #endregion

    #region Ereignisse

    public event AnyChangeHandler AnyChange;
    protected virtual void OnAnyChange(EventArgs e)
    {
      // AnyChange reports edits only: it stays silent while the editor is read-only or
      // RaiseAnyChangeEvent is false, even though the value may still change in code.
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

    protected override void OnEditValueChanged()
    {
      // The base handling runs first and ValueChanged second, so ValueChanged subscribers already
      // see the new EditValue.
      base.OnEditValueChanged();
      OnValueChanged(EventArgs.Empty);
    }

    public event EventHandler<ValidationSummaryEventArgs> BeforeValidate;
    protected virtual void OnValidating(ValidationSummaryEventArgs e)
    {
      if (BeforeValidate != null)
      {
        BeforeValidate(this, e);
      }
    }

    public event EventHandler<ValidationSummaryEventArgs> AfterValidate;
    protected virtual void OnValidated(ValidationSummaryEventArgs e)
    {
      if (AfterValidate != null)
      {
        AfterValidate(this, e);
      }
    }

    #endregion

    #region Properties

    public override string EditorTypeName
    {
      get { return "CheckEdit"; }
    }

    #region Value, Behaviour

    /// <summary>
    /// Gets or sets the editor's value
    /// </summary>
    [Browsable(false)]
    public object Value
    {
      // Value is a plain alias of EditValue, so setting either one goes through the same change
      // events.
      get { return EditValue; }
      set { EditValue = value; }
    }


    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public override object EditValue
    {
      get
      {
        return base.EditValue;
      }
      set
      {
        base.EditValue = value;
      }
    }

    #endregion

    [Category("Lorsanix Behaviour"), Description("Definiert, ob das TextEdit-Control das AnyChange-Ereignis auslösen soll"), DefaultValue(true)]
    public bool RaiseAnyChangeEvent
    {
      get;
      set;
    }

    [Category("Lorsanix Behaviour"), Description("Definiert das Verhalten der Eigenschaft ReadOnly"), DefaultValue(false)]
    public bool IgnoreReadOnly
    {
      get;
      set;
    }

    [Category("Lorsanix Behaviour"), Description("Definiert das Verhalten der Methode ClearValue()"), DefaultValue(false)]
    public bool IgnoreClearValue
    {
      get;
      set;
    }

    [Category("Lorsanix 02 Validation")]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
    public Validation Validation { get; private set; }

    private Binding binding;

    [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public Binding Binding
    {
      get
      {
        return binding;
      }
      set
      {
        binding = value;
      }
    }

    [DefaultValue(StyleMode.Default)]
    public StyleMode StyleMode
    {
      get;
      set;
    }

    [DefaultValue(true)]
    public bool UseGlobalStyleController
    {
      get;
      set;
    }

    /// <summary>
    /// The explicit interface member maps the framework's ReadOnly straight onto the base editor
    /// property, so OnAnyChange checks the same flag that callers set through IXpoEditable.
    /// </summary>
    bool IXpoEditable.ReadOnly
    {
      get
      {
        return base.ReadOnly;
      }
      set
      {
        base.ReadOnly = value;
      }
    }
    #endregion

    /// <summary>
    /// Clears the Control value
    /// </summary>
    public void ClearValue()
    {
      // Clearing means unchecked, not null.
      this.Checked = false;
    }

    /// <summary>
    /// Validates the Control value
    /// </summary>
    /// <param name="summary">The CollectErrors object</param>
    public bool Validate(ValidationSummaryEventArgs summary)
    {
      // A check box has no invalid state here: nothing is added to summary and the result is
      // always true.
      return true;
    }

    #region Events

    private void CheckEdit_EditValueChanged(object sender, EventArgs e)
    {
      OnAnyChange(e);
    }

    #endregion
  }
}
