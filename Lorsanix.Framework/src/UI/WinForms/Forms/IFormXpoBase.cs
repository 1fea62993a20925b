/*
 * Sets out the base data form, built on the DevExpress look-and-feel and control interfaces plus
 * container and disposable tracking. A form shows modelessly or as a dialog, raises and exposes
 * RequestSelection, and can clear its controls' values. It also keeps a read-only flag with its
 * own change event and switches for saving and restoring location and client size.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Lorsanix.Framework.Utilities;
using DevExpress.LookAndFeel;

namespace Lorsanix.Framework.UI.WinForms.Forms
{
    public interface IFormXpoBase : ISupportLookAndFeel, IDXControl, IContainerControl, IDisposablesTracker
    {
        void RaiseRequestSelection(object sender, RequestSelectionEventArgs e);
        void ClearControlsValue();
        void Show();
        /// <summary>
        /// This ShowDialog overload returns nothing, unlike the two overloads that return a
        /// DialogResult.
        /// </summary>
        void ShowDialog(Form parentForm);
        DialogResult ShowDialog();
        DialogResult ShowDialog(IWin32Window owner);
        void EnsureVisible(Control control);
        event RequestSelectionEventHandler RequestSelection;
        event EventHandler ReadOnlyChanged;
        bool ReadOnly { get; set; }
        bool SaveAndRestoreLocation { get; set; }
        bool SaveAndRestoreClientSize { get; set; }
    }
}
