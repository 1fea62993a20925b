/*
 * Wraps the DevExpress spin editor for the framework's editable, data-bound and styleable
 * contracts and adds a mandatory check. Assigning EditValue raises ValueChanged every time,
 * whether the assignment is direct, through Value or through ClearValue. The EditValueChanged
 * handler forwards to AnyChange under the RaiseAnyChangeEvent and ReadOnly gates. Validation is
 * created in the constructor, its MandatoryChanged event restyles the editor, and Validate adds an
 * error to the summary when a mandatory editor is empty.
 */
using System;
using System.ComponentModel;
using DevExpress.Accessibility;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Repository;

namespace Lorsanix.Framework.UI.WinForms.Controls
{
  /// <summary>
  /// Lorsanix base implementation of the DevExpress SpinEdit class
  /// </summary>
  [ToolboxItem(true)]
  public class SpinEdit : DevExpress.XtraEditors.SpinEdit, IXpoEditable, IXpoDatabinding, IStyleableControl
  {
    #region Contruction

    public SpinEdit()
      : base()
    {
      InitializeComponent();
    }

    #endregion

    #region Public Component Designer generated code

    /// <summary>
    /// Text starts empty and the layout left-to-right, and the DefaultValue(true) properties get
    /// their true values here because the attribute alone sets nothing. The Validation object has
    /// to exist before its MandatoryChanged handler is attached, hence the order of these steps.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough()]
    private void InitializeComponent()
    {
      this.Text = string.Empty;
      this.RightToLeft = System.Windows.Forms.RightToLeft.No;
      this.UseGlobalStyleController = true;
      this.RaiseAnyChangeEvent = true;
      this.Validation = new Validation();
      this.Validation.MandatoryChanged += Validation_MandatoryChanged;
      this.EditValueChanged += SpinEdit_EditValueChanged;
      this.PropertiesChanged += (sender, e) => this.TabStop = !this.ReadOnly;
    }
    #endregion

    #region Ereignisse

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

    #endregion

    public override string EditorTypeName
    {
      get { return "SpinEdit"; }
    }

    #region Value, EditValue

    /// <summary>
    /// Gets or sets the editor's value
    /// </summary>
    [Browsable(false)]
    [Bindable(true)]
    public object Value
    {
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
        // Raised on every assignment, even when the new value equals the old one: setting 5 twice
        // gives two ValueChanged events.
        OnValueChanged(EventArgs.Empty);
      }
    }

    #endregion

    [Category("Lorsanix 01 Data"), Description("Definiert, ob das TextEdit-Control das AnyChange-Ereignis auslösen soll"), DefaultValue(true)]
    public bool RaiseAnyChangeEvent { get; set; }

    [Category("Lorsanix Behaviour"), Description("Definiert das Verhalten der Eigenschaft ReadOnly"), DefaultValue(false)]
    public bool IgnoreReadOnly { get; set; }

    [Category("Lorsanix 01 Data"), Description("Definiert das Verhalten der Methode ClearValue()"), DefaultValue(false)]
    public bool IgnoreClearValue { get; set; }

    /// <summary>
    /// Gets the editor's Validation
    /// </summary>
    [Category("Lorsanix 02 Validation")]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
    public Validation Validation { get; private set; }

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

    /// <summary>
    /// Clears the Control value
    /// </summary>
    public void ClearValue()
    {
      // Null is one of the empty states Validate checks for, so a cleared mandatory editor fails
      // validation.
      EditValue = null;
    }

    /// <summary>
    /// Validates the Control value
    /// </summary>
    /// <param name="summary">The CollectErrors object</param>
    public bool Validate(ValidationSummaryEventArgs summary)
    {
      bool result = true;

      // Only mandatory editors are checked. Empty means null or DBNull, the latter being the empty
      // value that database-backed bindings commonly supply.
      if (Validation.Mandatory)
      {
        if (EditValue == null || EditValue == DBNull.Value)
        {
          string errorText = string.Empty;
          string field = Name;
          // The message names the bound business property, or uses an empty string when no binding
          // is set.
          field = (Binding != null ? Binding.BusinessObjectProperty : string.Empty);

          errorText = string.Format(MessageResources.ShowInfoMandatoryFieldBody, field);
          // Errors is keyed by control, so Dictionary.Add throws ArgumentException if this editor
          // already has an entry in the same summary.
          summary.Errors.Add(this, errorText);
          result = false;
        }
      }
      return result;
    }

    #region Events

    private void SpinEdit_EditValueChanged(object sender, EventArgs e)
    {
      OnAnyChange(e);
    }

    private void Validation_MandatoryChanged(object sender, EventArgs e)
    {
      // Restyles the editor's appearance whenever Mandatory toggles, so the mandatory look follows
      // the flag.
      Validation.ApplyStyleController(this, Validation.Mandatory, Properties.Appearance);
    }

    #endregion
  }
}
