/*
 * Adds a find button to a DevExpress ButtonEdit and opens a record-selection table view when that
 * button is clicked, when plain F4 is pressed in the editor, or when a registered extra control is
 * clicked. Connect stores the editor and the two callbacks and then runs Init, which places the
 * button and subscribes the handlers, so Connect has to come before anything else.
 * ShowSelectionDialog asks the command callback for a fresh view, switches it to selection mode
 * and applies the optional filter. On OK it writes the chosen entity back through whichever value
 * property the concrete editor type offers. Dispose detaches the handlers and drops all
 * references.
 */
using Lorsanix.Framework.UI.WinForms.Controls;
using TelviTo.Contracts;
using TelviTo.Contracts.TableMgmt;
using DevExpress.Data.Filtering;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace TelviTo.WinForms.TableMgmt
{
    internal class ButtonEditSelectionController : IButtonEditSelectionController
    {
        /// <summary>
        /// Tag of the button this controller adds; ButtonClick compares each clicked button's tag
        /// text with it, so clicks on any other button are ignored.
        /// </summary>
        public const string TagFind = "__FIND__";
        /// <summary>
        /// Tag of an existing edit button on the editor; if one is found, the find button is
        /// inserted at its index so it sits just before it.
        /// </summary>
        public const string TagEdit = "__EDIT__";

        public ButtonEdit EditControl { get; private set; }

        public Func<IShowTableView> TableViewCommandCallback { get; private set; }

        public Func<CriteriaOperator> SelectionFilterCallback { get; private set; }

        private bool disposed;

        private void Init()
        {
            EditorButton findButton = new EditorButton(ButtonPredefines.Ellipsis);

            findButton.IsLeft = false;
            findButton.Tag = TagFind;

            // Copied to a local so the lambda below keeps using this editor even after Dispose
            // sets EditControl to null.
            ButtonEdit editControl = EditControl;
            // Keeps the button's Enabled state opposite to ReadOnly, but only from the next
            // property change on; Init itself does not read ReadOnly, so the button starts with
            // its default state.
            EditControl.Properties.PropertiesChanged += (object sender, EventArgs args) =>
            {
                findButton.Enabled = !editControl.Properties.ReadOnly;
            };

            // Stays -1 when no edit button exists, and the find button is then appended. Example:
            // buttons [Clear, Edit] give addIndex 1, so after the insert the order is [Clear,
            // Find, Edit].
            int addIndex = -1;

            foreach (EditorButton button in EditControl.Properties.Buttons)
            {
                // Only the first button tagged TagEdit is used; the loop stops there.
                if (button.Tag != null && button.Tag.Equals(TagEdit))
                {
                    addIndex = EditControl.Properties.Buttons.IndexOf(button);
                    break;
                }
            }

            findButton.ToolTip = "Suchen...";

            if (addIndex >= 0)
            {
                EditControl.Properties.Buttons.Insert(addIndex, findButton);
            }
            else
            {
                EditControl.Properties.Buttons.Add(findButton);
            }

            // These are exactly the two handlers Dispose detaches again.
            EditControl.ButtonClick += EditControl_ButtonClick;
            EditControl.KeyDown += EditControl_KeyDown;
        }

        /// <summary>
        /// The three selector types receive the entity through their own Value property; any other
        /// ButtonEdit gets it as its raw EditValue.
        /// </summary>
        private void AssignSelectedObject(Lorsanix.Framework.Xpo.BusinessEntity selectedObject)
        {
            if (EditControl is SpinEditDataSelector spinEditDataSelector)
            {
                spinEditDataSelector.Value = selectedObject;
            }
            else if(EditControl is ComboBoxEditDataSelector comboBoxEditDataSelector)
            {
                comboBoxEditDataSelector.Value = selectedObject;
            }
            else if (EditControl is Lorsanix.Framework.UI.WinForms.Controls.TextEdit textEdit)
            {
                textEdit.Value = selectedObject;
            }
            else
            {
                EditControl.EditValue = selectedObject;
            }
        }

        /// <summary>
        /// Zeigt einen Dialog zur Datensatzauswahl an.
        /// </summary>
        public void ShowSelectionDialog()
        {
            using (new Lorsanix.Framework.UI.WinForms.WaitCursor())
            {
                // Without a command callback there is nothing to open, so the call returns without
                // any visible effect.
                if (TableViewCommandCallback == null)
                    return;

                // A new command is requested on every call, so the mode and the filter are set
                // again each time.
                IShowTableView command = TableViewCommandCallback();
                command.Mode = TableMode.Selection;

                if (SelectionFilterCallback != null)
                {
                    // The filter is evaluated at each opening, so it reflects the form's state at
                    // that moment.
                    command.Filter = SelectionFilterCallback();
                }

                command.ShowDialog(result =>
                {
                    // Only OK assigns a value; any other result leaves the editor unchanged.
                    if (result == Lorsanix.Framework.UI.DialogViewResult.OK)
                    {
                        AssignSelectedObject(command.SelectedObject);
                    }
                });
            }
        }

        protected virtual void Dispose(bool disposing)
        {
            // The flag turns every later call into a no-op.
            if (!disposed)
            {
                if (disposing)
                {
                    // Dispose managed state (managed objects).

                    if (EditControl != null)
                    {
                        EditControl.ButtonClick -= EditControl_ButtonClick;
                        EditControl.KeyDown -= EditControl_KeyDown;
                    }

                    if (controlClickedEventListening != null)
                    {
                        controlClickedEventListening.ForEach(control => control.Click -= control_Click);
                        controlClickedEventListening.Clear();
                    }

                    EditControl = null;
                    TableViewCommandCallback = null;
                    SelectionFilterCallback = null;
                    controlClickedEventListening = null;
                }

                // Note disposing has been done.
                disposed = true;
            }
        }

        private void EditControl_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // A read-only editor ignores the button even when the button itself is still enabled.
            if (EditControl.Properties.ReadOnly)
                return;

            // The tag is compared through ToString, so a tag whose text equals TagFind also
            // counts.
            if (e.Button.Tag == null || !e.Button.Tag.ToString().Equals(TagFind))
                return;

            ShowSelectionDialog();
        }

        private void EditControl_KeyDown(object sender, KeyEventArgs e)
        {
            if (EditControl.Properties.ReadOnly)
                return;

            // Only bare F4 opens the dialog; Alt+F4, Ctrl+F4 and Shift+F4 pass through unchanged.
            if (!e.Alt && !e.Control && !e.Shift && (e.KeyCode == Keys.F4))
            {
                ShowSelectionDialog();
            }
        }

        /// <summary>
        /// Clicks on registered controls open the dialog without checking ReadOnly.
        /// </summary>
        private void control_Click(object sender, EventArgs e)
        {
            ShowSelectionDialog();
        }

        /// <summary>
        /// Verbindet ein Control zum Anzeigen einer Datenauswahl.
        /// </summary>
        public void Connect(ButtonEdit editControl, Func<IShowTableView> getTableViewCommandCallback, Func<CriteriaOperator> getSelectionFilterCallback = null)
        {
            TableViewCommandCallback = getTableViewCommandCallback;
            SelectionFilterCallback = getSelectionFilterCallback;
            // Stored before Init runs, because Init reads EditControl and its Properties.
            EditControl = editControl;

            Init();
        }

        /// <summary>
        /// Created on the first registration; it records which controls already carry the click
        /// handler so Dispose can remove it again.
        /// </summary>
        private List<Control> controlClickedEventListening;

        public void RegisterClickEvent(Control control)
        {
            if (control == null)
                return;

            if (controlClickedEventListening == null)
                controlClickedEventListening = new List<Control>();

            // Guards against registering the same control twice, which would subscribe its handler
            // twice and open two dialogs per click.
            if(!controlClickedEventListening.Contains(control))
            {
                control.Click += control_Click;
                controlClickedEventListening.Add(control);
            }
        }

        public void Dispose()
        {
            Dispose(true);

            GC.SuppressFinalize(this);
        }
    }
}
