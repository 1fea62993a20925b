/*
 * Attaches a text-brick picker to one edit control, which must be a ButtonEdit, MemoEdit or
 * RtfEdit. Register checks the control's runtime type, stores it and sets the updateText and
 * isReadOnly delegates for that type. It also subscribes F4, double-click, editor-button and
 * context-menu handlers, and each of them leads to ShowTextBrickSelection. That method opens a
 * selection dialog for the definition id and writes any non-blank OK result into the control, then
 * restores focus. Register must run before any handler fires, because the delegates are only set
 * there; Dispose unhooks the handlers again.
 */
using System;
using System.Windows.Forms;
using System.Linq;
using Lorsanix.Framework.UI.WinForms.Controls;
using TelviTo.Contracts.MainDataMgmt;
using Lorsanix.Framework.UI.WinForms;
using Lorsanix.Data.Contracts.MasterDataMgmt;
using MemoEdit = Lorsanix.Framework.UI.WinForms.Controls.MemoEdit;
using Lorsanix.Framework.Xpo;
using Lorsanix.Framework;
using DevExpress.Utils.Menu;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors;
using DevExpress.XtraRichEdit;

namespace Lorsanix.Common.Controllers
{
    public class TextBrickSelectionController : IDisposable
    {
        private bool isDisposed;

        /// <summary>
        /// Tags the editor button this controller adds. ButtonClick compares tags by reference, so
        /// only this exact object matches and other buttons on the same editor are ignored.
        /// </summary>
        private static readonly object TagId = "__TextBrickDefinition__";

        private Guid textBrickDefinitionId;

        /// <summary>
        /// Register dispatches on this control's runtime type; a null value makes Register return
        /// without doing anything.
        /// </summary>
        private IXpoEditable editControl;

        private Action<string> updateLabel;
        /// <summary>
        /// Set by the type-specific Register overload: updateText writes into the control and
        /// isReadOnly reports whether it is read-only or disabled. Both stay null until Register
        /// has matched a type.
        /// </summary>
        private Action<string> updateText;
        private Func<bool> isReadOnly;

        private ButtonEdit buttonEdit;
        private MemoEdit memoEdit;
        private RtfEdit rtfEdit;
        private IShowTextBrickSelectionView showTextBrickSelectionView;

        public TextBrickSelectionController(IXpoEditable editControl, Guid textBrickDefinitionId, Action<string> updateLabel = null)
        {
            this.editControl = editControl;
            this.textBrickDefinitionId = textBrickDefinitionId;
            this.updateLabel = updateLabel;
        }

        /// <summary>
        /// Resolved from IoC on first access and reused after that, configured as a dialog for this
        /// definition id with ShowExistingView turned off.
        /// </summary>
        public IShowTextBrickSelectionView ShowTextBrickSelectionView
        {
            get
            {
                if (showTextBrickSelectionView == null)
                {
                    showTextBrickSelectionView = IoC.Resolve<IShowTextBrickSelectionView>(null);

                    showTextBrickSelectionView.TextBrickDefinitionId = textBrickDefinitionId;
                    showTextBrickSelectionView.ShowViewAsDialog = true;

                    showTextBrickSelectionView.ShowExistingView = false;
                }

                return showTextBrickSelectionView;
            }
        }

        /// <summary>
        /// Adds a circle-arrow button tagged with TagId and wires the button click, F4,
        /// double-click and context-menu handlers.
        /// </summary>
        private void Register(ButtonEdit buttonEdit)
        {
            this.buttonEdit = buttonEdit;

            updateText = text => { buttonEdit.EditValue = text; };
            isReadOnly = () => { return buttonEdit.Properties.ReadOnly || !buttonEdit.Enabled; };

            var editorButton = new EditorButton()
            {
                Kind = ButtonPredefines.CircleArrowRight,
                Tag = TagId,
                ToolTip = "Auswahl Textbaustein..."
            };
            this.buttonEdit.Properties.Buttons.Add(editorButton);

            this.buttonEdit.ButtonClick += buttonEdit_ButtonClick;
            this.buttonEdit.KeyDown += editControl_KeyDown;
            this.buttonEdit.Properties.BeforeShowMenu += EditProperties_BeforeShowMenu;

            this.buttonEdit.DoubleClick += buttonEdit_DoubleClick;
        }

        private void Register(MemoEdit memoEdit)
        {
            this.memoEdit = memoEdit;

            updateText = text => { memoEdit.EditValue = text; };
            isReadOnly = () => { return memoEdit.Properties.ReadOnly || !memoEdit.Enabled; };

            this.memoEdit.KeyDown += editControl_KeyDown;
            this.memoEdit.Properties.BeforeShowMenu += EditProperties_BeforeShowMenu;

            this.memoEdit.DoubleClick += memoEdit_DoubleClick;
        }

        /// <summary>
        /// For an RtfEdit the key and popup-menu events are hooked on its inner RichEditControl; no
        /// editor button and no double-click handler are added.
        /// </summary>
        private void Register(RtfEdit rtfEdit)
        {
            this.rtfEdit = rtfEdit;

            updateText = text => { rtfEdit.Value = text; };
            isReadOnly = () => { return rtfEdit.ReadOnly || !rtfEdit.Enabled; };

            this.rtfEdit.RichEditControl.KeyDown += editControl_KeyDown;

            this.rtfEdit.RichEditControl.PopupMenuShowing += RichEditControl_PopupMenuShowing;
        }

        /// <summary>
        /// Returns at once when the control is read-only or disabled. A cancelled dialog or a blank
        /// selection leaves the value unchanged, but focus is restored in both cases.
        /// </summary>
        private void ShowTextBrickSelection()
        {
            if (isReadOnly())
            {
                return;
            }

            using (new WaitCursor())
            {
                ShowTextBrickSelectionView.ShowViewAsDialog = true;

                ShowTextBrickSelectionView.Execute();

                if (ShowTextBrickSelectionView.DialogResult == Framework.UI.DialogViewResult.OK &&
                    !string.IsNullOrWhiteSpace(ShowTextBrickSelectionView.SelectedTextBrickValue))
                {
                    // The selected value replaces the whole content of the control; it is not
                    // inserted at the caret.
                    updateText(ShowTextBrickSelectionView.SelectedTextBrickValue);
                }

                SetFocus();
            }
        }

        /// <summary>
        /// Checks rtfEdit first, then buttonEdit, then memoEdit, and returns null before Register
        /// has run or after Dispose.
        /// </summary>
        private Control GetActiveControl()
        {
            Control activeControl = null;
            if (rtfEdit != null)
            {
                activeControl = rtfEdit;
            }
            else if (buttonEdit != null)
            {
                activeControl = buttonEdit;
            }
            else if (memoEdit != null)
            {
                activeControl = memoEdit;
            }

            return activeControl;
        }

        /// <summary>
        /// Makes the control its form's active control and gives an RtfEdit explicit focus. For
        /// DevExpress TextEdit instances it clears the selection and puts the caret at the end; for
        /// example, with 12 characters of text SelectionStart becomes 12.
        /// </summary>
        private void SetFocus()
        {
            var activeControl = GetActiveControl();

            if (activeControl != null)
            {
                var form = activeControl.FindForm();

                if (form != null)
                {
                    form.ActiveControl = activeControl;
                }
            }

            if (rtfEdit != null)
            {
                rtfEdit.Focus();
            }

            if (activeControl is DevExpress.XtraEditors.TextEdit textEdit)
            {
                textEdit.SelectionLength = 0;
                textEdit.SelectionStart = textEdit.Text.Length;
            }
        }

        /// <summary>
        /// Reads the definition in a short-lived session and passes its AnzeigeName to the label
        /// callback. A missing definition or a blank name leaves the label as it is.
        /// </summary>
        private void UpdateLabel()
        {
            if (updateLabel == null)
            {
                return;
            }

            using (var session = IoC.Resolve<SessionManager>(null).ClientSessionStore.CreateSession())
            {
                var textbausteinDefinition = IoC.Resolve<ITextBrickDefinitionRepository>(session).Get(textBrickDefinitionId);

                if (textbausteinDefinition == null || string.IsNullOrWhiteSpace(textbausteinDefinition.AnzeigeName))
                {
                    return;
                }

                updateLabel(textbausteinDefinition.AnzeigeName);
            }
        }

        /// <summary>
        /// Only the disposing path unhooks the handlers and sets isDisposed, so later calls return
        /// early. The controls themselves are only detached here, not disposed.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (isDisposed)
            {
                return;
            }

            if (disposing)
            {
                if (buttonEdit != null)
                {
                    buttonEdit.ButtonClick -= buttonEdit_ButtonClick;
                    buttonEdit.KeyDown -= editControl_KeyDown;
                    buttonEdit.Properties.BeforeShowMenu -= EditProperties_BeforeShowMenu;

                    buttonEdit.DoubleClick -= buttonEdit_DoubleClick;

                    buttonEdit = null;
                }

                if (memoEdit != null)
                {
                    memoEdit.KeyDown -= editControl_KeyDown;
                    memoEdit.Properties.BeforeShowMenu -= EditProperties_BeforeShowMenu;

                    memoEdit.DoubleClick -= memoEdit_DoubleClick;

                    memoEdit = null;
                }

                if (rtfEdit != null)
                {
                    rtfEdit.RichEditControl.KeyDown -= editControl_KeyDown;
                    rtfEdit.RichEditControl.PopupMenuShowing -= RichEditControl_PopupMenuShowing;

                    rtfEdit = null;
                }

                isDisposed = true;
            }
        }

        /// <summary>
        /// Public entry point that must be called after construction. It refreshes the label first,
        /// turns off FireRequestSelection on the framework TextEdit, and then registers the control
        /// by its type.
        /// </summary>
        public void Register()
        {
            if (editControl == null)
            {
                return;
            }

            UpdateLabel();

            if (editControl is Lorsanix.Framework.UI.WinForms.Controls.TextEdit advEdit)
            {
                advEdit.FireRequestSelection = false;
            }

            // The type checks run in a fixed order, ButtonEdit, then MemoEdit, then RtfEdit, and
            // the first match registers and returns.
            if (editControl is ButtonEdit buttonEdit1)
            {
                Register(buttonEdit1);
                return;
            }

            if (editControl is MemoEdit memoEdit1)
            {
                Register(memoEdit1);
                return;
            }

            if (editControl is RtfEdit rtfEdit1)
            {
                Register(rtfEdit1);
                return;
            }

            // Any other control type throws, after the label has already been updated.
            throw new NotSupportedException(string.Format("The control of Type {0} is not supported by TextBrickSelectionController.", editControl.GetType().Name));
        }

        private void buttonEdit_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (e.Button.Tag == TagId)
            {
                ShowTextBrickSelection();
            }
        }

        private void buttonEdit_DoubleClick(object sender, EventArgs e)
        {
            ShowTextBrickSelection();
        }

        private void memoEdit_DoubleClick(object sender, EventArgs e)
        {
            ShowTextBrickSelection();
        }

        /// <summary>
        /// Only F4 pressed without Alt, Ctrl or Shift opens the selection; setting Handled marks
        /// the key as consumed.
        /// </summary>
        private void editControl_KeyDown(object sender, KeyEventArgs e)
        {
            if (!e.Alt && !e.Control && !e.Shift && e.KeyCode == Keys.F4)
            {
                ShowTextBrickSelection();
                e.Handled = true;
            }
        }

        private void RichEditControl_PopupMenuShowing(object sender, PopupMenuShowingEventArgs e)
        {
            // A new item is created and inserted at the top every time the popup is shown. If
            // other items follow it, the next one gets BeginGroup so the two are visually
            // separated.
            var item = new DXMenuItem("Textbausteine...", (s, ea) =>
            {
                ShowTextBrickSelection();
            });

            (e.Menu as DXPopupMenu).Items.Insert(0, item);
            if ((e.Menu as DXPopupMenu).Items.Count > 1)
            {
                (e.Menu as DXPopupMenu).Items[1].BeginGroup = true;
            }
        }

        private void EditProperties_BeforeShowMenu(object sender, BeforeShowMenuEventArgs e)
        {
            // Inserts the item only if the menu does not already hold a TextBrickValueMenuItem, so
            // the entry never appears twice.
            if ((e.Menu as DXPopupMenu).Items.OfType<TextBrickValueMenuItem>().Count() <= 0)
            {
                (e.Menu as DXPopupMenu).Items.Insert(0, new TextBrickValueMenuItem(ShowTextBrickSelection));
                if ((e.Menu as DXPopupMenu).Items.Count > 1)
                {
                    (e.Menu as DXPopupMenu).Items[1].BeginGroup = true;
                }
            }
        }

        /// <summary>
        /// Menu item whose click runs the callback passed to its constructor; a null callback makes
        /// the click do nothing.
        /// </summary>
        class TextBrickValueMenuItem : DXMenuItem
        {
            private Action executeShowTextBrickSelection;
            public TextBrickValueMenuItem(Action executeShowTextBrickSelection)
                : base("Textbausteine...")
            {
                this.executeShowTextBrickSelection = executeShowTextBrickSelection;
            }

            protected override void OnClick()
            {
                executeShowTextBrickSelection?.Invoke();
            }
        }

        /// <summary>
        /// Runs the disposing path and suppresses finalization, because all cleanup happens in
        /// Dispose(true).
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
    }
}
