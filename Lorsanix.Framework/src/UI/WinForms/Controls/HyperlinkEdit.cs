/*
 * Wraps the DevExpress hyperlink editor in the framework's data-entry interfaces. An edit-value
 * change raises ValueChanged through OnEditValueChanged and AnyChange through the EditValueChanged
 * handler. AnyChange is held back when RaiseAnyChangeEvent is off or the editor is read-only. F4
 * without Alt raises RequestSelection, but only when FireRequestSelection is set. Before a link
 * opens, LinkAction is put in front of the value unless the value already starts with it. The
 * read-only state sets button enabling and TabStop on every properties change, and Validate
 * reports an empty mandatory field into a summary.
 */
using DevExpress.XtraEditors.Controls;
using Lorsanix.Framework.UI.WinForms.Forms;
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace Lorsanix.Framework.UI.WinForms.Controls
{
    [ToolboxItem(true)]
    public class HyperlinkEdit : DevExpress.XtraEditors.HyperLinkEdit, IXpoEditable, IXpoDatabinding, IRequestSelection, IStyleableControl
    {
        // Events
        public event AnyChangeHandler AnyChange;
        public event EventHandler ValueChanged;
        public event EventHandler<RequestSelectionEventArgs> RequestSelection;

        // Constructor
        public HyperlinkEdit()
        {
            // Sets the defaults that the DefaultValue attributes declare for RaiseAnyChangeEvent
            // and UseGlobalStyleController, then hooks every handler. Validation is created before
            // its MandatoryChanged event is subscribed.
            this.InitializeComponent();
        }

        // Komponente für Designer initialisieren
        private void InitializeComponent()
        {
            this.UseGlobalStyleController = true;
            this.RaiseAnyChangeEvent = true;
            this.Properties.SingleClick = false;
            this.Properties.TextEditStyle = TextEditStyles.Standard;
            this.Validation = new Validation();

            this.EditValueChanged += new EventHandler(HyperlinkEdit_EditValueChanged);
            this.KeyDown += new KeyEventHandler(HyperlinkEdit_KeyDown);
            this.Validation.MandatoryChanged += new EventHandler(this.Validation_MandatoryChanged);
            this.GotFocus += new EventHandler(this.HyperlinkEdit_GotFocus);
            this.PropertiesChanged += new EventHandler(this.HyperlinkEdit_PropertiesChanged);
            this.PropertiesChanged += new EventHandler(this.UpdateTabStop);
            this.OpenLink += new OpenLinkEventHandler(this.HyperlinkEdit_OpenLink);
            this.Click += new EventHandler(this.HyperlinkEdit_Click);
        }

        // Abgeleitet
        public override string EditorTypeName => "HyperLinkEdit";

        // Properties
        [Browsable(false)]
        public object Value
        {
            // Value is a plain alias for EditValue, so setting it raises the same change events.
            get => EditValue;
            set => EditValue = value;
        }

        [Category("Lorsanix 01 Data"),
        Description("Definiert, ob das TextEdit-Control das AnyChange-Ereignis auslösen soll"),
        DefaultValue(true)]
        public bool RaiseAnyChangeEvent { get; set; }

        [Category("Lorsanix Behaviour"),
        Description("Definiert das Verhalten der Eigenschaft ReadOnly"),
        DefaultValue(false)]
        public bool IgnoreReadOnly { get; set; }

        [Category("Lorsanix 01 Data"),
        Description("Definiert das Verhalten der Methode ClearValue()"),
        DefaultValue(false)]
        public bool IgnoreClearValue { get; set; }

        [Category("Lorsanix 01 Data"),
        Description("Definiert das Verhalten der Methode ClearValue()"),
        DefaultValue(false)]
        public bool FireRequestSelection { get; set; }

        [Category("Lorsanix 01 Data")]
        public string LinkAction { get; set; }

        [Category("Lorsanix 02 Validation")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public Validation Validation { get; private set; }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Binding Binding { get; set; }
        
        // Protected Methods
        protected virtual void OnAnyChange(EventArgs e)
        {
            // AnyChange needs a subscriber, RaiseAnyChangeEvent set and a writable editor, while
            // ValueChanged has no such filter.
            if (this.AnyChange != null && this.RaiseAnyChangeEvent && !this.ReadOnly)
            {
                this.AnyChange(this, e);
            }
        }

        protected override void OnEditValueChanged()
        {
            // The base call runs first, so ValueChanged is raised only after the base class has
            // handled the new edit value.
            base.OnEditValueChanged();
            this.OnValueChanged(EventArgs.Empty);
        }

        protected virtual void OnValueChanged(EventArgs e)
        {
            this.ValueChanged?.Invoke(this, e);
        }

        protected virtual void OnRequestSelection()
        {
            // Both a subscriber and the FireRequestSelection flag are needed, so without the flag
            // F4 does nothing.
            if (this.RequestSelection != null && this.FireRequestSelection)
            {
                this.RequestSelection(this, new RequestSelectionEventArgs(this));
            }
        }

        // Public Methods
        public void ClearValue()
        {
            // Text and EditValue are both cleared, so the shown text and the bound value end up
            // empty together.
            this.Text = string.Empty;
            this.EditValue = null;
        }

        public bool Validate(ValidationSummaryEventArgs summary)
        {
            bool valid = true;

            // Whitespace counts as empty: a mandatory field holding "   " trims to "" and fails.
            if (this.Validation.Mandatory && this.Text.Trim().Equals(string.Empty))
            {
                string bodyMessage = string.Empty;
                // The message names the bound business-object property when a Binding exists and
                // falls back to the control's Name.
                string info = this.Name;  // Falls im Designer kein Name gesetzt wurde und somit keine Binding vorhanden ist

                if (this.Binding != null)  // Bei Grid-Spalte wird keine Binding gesetzt, Prüfung von TargetObject ist sehr aufwändig
                {
                    info = this.Binding.BusinessObjectProperty;
                }

                bodyMessage = string.Format(MessageResources.ShowInfoMandatoryFieldBody, info);
                // The error is keyed by this control, so the summary can point back to the editor
                // that failed.
                summary.Errors.Add(this, bodyMessage);
                valid = false;
            }

            return valid;
        }

        // Control überschreibt Standardverhalten
        protected override bool DoSpin(bool isUp) => false;

        private void HyperlinkEdit_EditValueChanged(object sender, EventArgs e)
        {
            this.OnAnyChange(e);
        }

        private void HyperlinkEdit_KeyDown(object sender, KeyEventArgs e)
        {
            // F4 alone, or with Ctrl or Shift, requests a selection, while Alt+F4 is left alone.
            if (e.KeyCode == Keys.F4 && !e.Alt)
            {
                this.OnRequestSelection();
            }
        }

        private void HyperlinkEdit_GotFocus(object sender, EventArgs e)
        {
            // Selecting all the text on focus lets typing replace the whole link.
            this.SelectAll();
        }

        /// <summary>
        /// Buttons are enabled only while the editor is writable, and this runs again on each
        /// properties change.
        /// </summary>
        private void HyperlinkEdit_PropertiesChanged(object sender, EventArgs e)
        {
            // Buttons sind abhängig von der readonly-Eigenschaft nicht selektierbar
            foreach (object button in this.Properties.Buttons)
            {
                (button as EditorButton).Enabled = !this.ReadOnly;
            }
        }

        private void HyperlinkEdit_OpenLink(object sender, OpenLinkEventArgs e)
        {
            // With no LinkAction set, the link opens exactly as entered.
            if (string.IsNullOrWhiteSpace(this.LinkAction))
            {
                return;
            }

            string hyperlink = e.EditValue?.ToString() ?? string.Empty;

            if (!string.IsNullOrWhiteSpace(hyperlink))
            {
                // For example, with LinkAction "mailto:" the value "a@b" opens as "mailto:a@b",
                // while "mailto:a@b" stays as it is. The check is case-sensitive, and empty values
                // are skipped.
                if (!hyperlink.StartsWith(this.LinkAction))
                {
                    e.EditValue = this.LinkAction + hyperlink;
                }
            }
        }

        protected override void OnMouseClick(MouseEventArgs e)
        {
            base.OnMouseClick(e);
        }

        private void HyperlinkEdit_Click(object sender, EventArgs e)
        {
        }

        private void Validation_MandatoryChanged(object sender, EventArgs e)
        {
            // Reapplies the mandatory styling to the editor's appearance each time Mandatory is
            // toggled.
            this.Validation.ApplyStyleController(this, this.Validation.Mandatory, this.Properties.Appearance);
        }

        // Designer Attribute
        [DefaultValue(StyleMode.Default)]
        public StyleMode StyleMode { get; set; }

        [DefaultValue(true)]
        public bool UseGlobalStyleController { get; set; }

        // Implementierung von Interfaces
        bool IXpoEditable.ReadOnly
        {
            // The interface property maps straight onto the editor's own ReadOnly.
            get => this.ReadOnly;
            set => this.ReadOnly = value;
        }

        /// <summary>
        /// A second PropertiesChanged handler, which takes read-only editors out of the tab order.
        /// </summary>
        private void UpdateTabStop(object sender, EventArgs e)
        {
            TabStop = !ReadOnly;
        }
    }
}
