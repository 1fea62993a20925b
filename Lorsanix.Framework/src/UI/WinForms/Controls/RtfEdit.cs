/*
 * Wraps a rich edit control so it fits the application's editor contracts. Value exchanges RTF
 * text, user edits raise both AnyChange and ValueChanged, and Validate tests mandatory input
 * against the visible text. The Value setter and the content-changed handler share the
 * valueChanging flag, so a value loaded in code is not reported as an edit.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraRichEdit;

namespace Lorsanix.Framework.UI.WinForms.Controls
{
    /// <summary>
    /// Rich text editor for RTF values: Value is the RTF text of the hosted rich edit control. Like
    /// the other editors it raises AnyChange on edits and checks mandatory input.
    /// </summary>
    [ToolboxItem(true)]
    public class RtfEdit : UserControl, IXpoEditable, IXpoDatabinding
    {
        /// <summary>
        /// True only while the Value setter writes RtfText. The ContentChanged handler reads it.
        /// </summary>
        private bool valueChanging;

        public RtfEdit()
        {
            RaiseAnyChangeEvent = true;
            Validation = new Validation();

            RichEditControl = new RichEditControl { Dock = DockStyle.Fill };
            RichEditControl.ContentChanged += RichEditControl_ContentChanged;
            Controls.Add(RichEditControl);
        }

        public event AnyChangeHandler AnyChange;

        public event EventHandler ValueChanged;

        /// <summary>The hosted rich edit control.</summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public RichEditControl RichEditControl { get; }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public object Value
        {
            get { return RichEditControl.RtfText; }
            set
            {
                // The flag is cleared in finally, so a failing RTF load does not leave later edits
                // unreported. After that, ValueChanged is raised once and AnyChange not at all.
                valueChanging = true;
                try
                {
                    // Anything that is not a string, including null, loads as empty text.
                    RichEditControl.RtfText = value as string ?? string.Empty;
                }
                finally
                {
                    valueChanging = false;
                }
                OnValueChanged(EventArgs.Empty);
            }
        }

        [Category("Lorsanix Behaviour")]
        public bool RaiseAnyChangeEvent { get; set; }

        [DefaultValue(false)]
        public bool ReadOnly
        {
            get { return RichEditControl.ReadOnly; }
            set
            {
                RichEditControl.ReadOnly = value;
                // A read-only editor also drops out of the tab order.
                TabStop = !value;
            }
        }

        [DefaultValue(false)]
        public bool IgnoreReadOnly { get; set; }

        [DefaultValue(false)]
        public bool IgnoreClearValue { get; set; }

        [Category("Lorsanix 02 Validation")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public Validation Validation { get; private set; }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Binding Binding { get; set; }

        public void ClearValue()
        {
            // Null loads as empty text through the Value setter, which raises ValueChanged but not
            // AnyChange.
            Value = null;
        }

        public bool Validate(ValidationSummaryEventArgs summary)
        {
            // Rich text without any visible character counts as empty for a mandatory field.
            if (Validation.Mandatory && string.IsNullOrWhiteSpace(RichEditControl.Text))
            {
                // The error names the bound business property when there is a binding, and the
                // control's Name otherwise.
                string name = Binding != null ? Binding.BusinessObjectProperty : Name;
                summary.Errors.Add(this, string.Format(MessageResources.ShowInfoMandatoryFieldBody, name));
                return false;
            }
            return true;
        }

        protected virtual void OnAnyChange(EventArgs e)
        {
            // AnyChange is withheld while the editor is read-only or RaiseAnyChangeEvent is false.
            // ValueChanged is not affected by either.
            if (RaiseAnyChangeEvent && !ReadOnly)
            {
                AnyChange?.Invoke(this, e);
            }
        }

        protected virtual void OnValueChanged(EventArgs e)
        {
            ValueChanged?.Invoke(this, e);
        }

        private void RichEditControl_ContentChanged(object sender, EventArgs e)
        {
            // Content changes caused by the Value setter are ignored here, because the setter
            // raises ValueChanged itself.
            if (valueChanging)
            {
                return;
            }
            OnAnyChange(e);
            OnValueChanged(e);
        }
    }
}
