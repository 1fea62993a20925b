/*
 * Covers controls bound through a WinForms Binding. The editable variant adds a value, AnyChange
 * and ValueChanged events, read-only switches, a Validation object, and validation that reports
 * into a ValidationSummaryEventArgs. A separate strategy applies formatting to a TextEdit handed
 * to it through a set-only property.
 */
using System;
using System.Windows.Forms;
using DevExpress.Data.Filtering;
using Lorsanix.Framework.Utilities;
using System.ComponentModel;

namespace Lorsanix.Framework.UI.WinForms.Controls
{
    public interface IXpoDatabinding
    {
        Binding Binding { get; set; }
    }

    public interface IXpoEditable : IXpoDatabinding
    {
        event AnyChangeHandler AnyChange;
        event EventHandler ValueChanged;
        bool RaiseAnyChangeEvent { get; set; }
        bool ReadOnly { get; set; }
        bool IgnoreReadOnly { get; set; }
        object Value { get; set; }
        bool IgnoreClearValue { get; set; }
        Validation Validation { get; }

        void ClearValue();
        bool Validate(ValidationSummaryEventArgs summary);
    }

    public interface ITextEditInputStrategy
    {
        TextEdit TextEdit { set; }
        void ApplyFormat();
    }
}
