/*
 * Turns a DevExpress spin editor into a record navigator for a data manager. Spin up and PageDown
 * ask the manager for the next record, spin down and PageUp for the previous one, Enter for the
 * record matching the typed text, and F3 for one greater than or equal to it. Each request uses
 * the business object property bound to the linked edit field, and afterwards the linked field's
 * value is shown as text. The data manager's events, hooked in EndInit, copy the linked field's
 * value in after loads, saves and current-object changes, and they clear the text when the data
 * becomes empty. F4 and clicks on the linked label raise RequestSelection for the linked field.
 */
using Lorsanix.Framework.UI.WinForms.Forms;
using Lorsanix.Framework.Xpo;
using DevExpress.Accessibility;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Windows.Forms;

namespace Lorsanix.Framework.UI.WinForms.Controls
{
    [ToolboxItem(true)]
    public class SpinEditDataNavigator : BaseSpinEdit, ISupportInitialize, IXpoDataNavigator, IRequestSelection, IStyleableControl
    {
        #region Declarations
        /// <summary>
        /// Source of records. Its events are hooked only in EndInit, so it must be set before
        /// initialisation ends.
        /// </summary>
        private Lorsanix.Framework.UI.WinForms.Forms.IXpoDataManager dataManager;
        /// <summary>
        /// Supplies the bound property name used for lookups, the value shown after navigation and
        /// the formats copied into this editor.
        /// </summary>
        private IXpoEditable linkedEditField;
        private System.Windows.Forms.Label linkedLabel;
        /// <summary>
        /// Gates RequestSelection both in OnRequestSelection and in the F4 check of ProcessCmdKey.
        /// </summary>
        private bool fireRequestSelection = true;

        #endregion Declarations

        public SpinEditDataNavigator()
        {
            InitializeComponent();
        }

        #region Embedded Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        [DebuggerStepThrough]
        private void InitializeComponent()
        {
            Text = string.Empty;
            RightToLeft = RightToLeft.No;
            this.UseGlobalStyleController = true;

            Enter += SpinEditDataNavigator_Enter;
            KeyDown += SpinEditDataNavigator_KeyDown;
        }

        void ISupportInitialize.BeginInit()
        {
        }

        /// <summary>
        /// The only place the data manager's events are hooked, so a DataManager assigned after
        /// EndInit is not listened to.
        /// </summary>
        void ISupportInitialize.EndInit()
        {
            if (dataManager != null)
            {
                dataManager.Loaded += dataManager_Loaded;
                dataManager.Saved += dataManager_Saved;
                dataManager.DataStateChanged += dataManager_DataStateChanged;
                dataManager.CurrentObjectChanged += dataManager_CurrentObjectChanged;
            }
        }

        #endregion Embedded Component Designer generated code

        #region Events

        /// <summary>
        /// Raised on spin up, before the next record is requested.
        /// </summary>
        public event EventHandler UpButtonClicked;

        /// <summary>
        /// Raised on spin down, before the previous record is requested.
        /// </summary>
        public event EventHandler DownButtonClicked;

        public event EventHandler<RequestSelectionEventArgs> RequestSelection;

        #endregion Events

        public override string EditorTypeName
        {
            get { return "BaseSpinEdit"; }
        }

        #region Public Properties

        [Category("Lorsanix 01 Data")]
        public IXpoDataManager DataManager
        {
            get { return dataManager; }
            // Plain assignment; no events are hooked here.
            set { dataManager = value; }
        }

        [Category("Lorsanix 01 Data")]
        public IXpoEditable LinkedEditField
        {
            get { return linkedEditField; }
            set
            {
                // Formats are copied once, at assignment, and later format changes on the linked
                // field are not followed.
                linkedEditField = value;
                SynchronizeLinkedEditFieldProperties();
            }
        }

        [Category("Lorsanix 01 Data")]
        public System.Windows.Forms.Label LinkedLabel
        {
            get { return linkedLabel; }

            set
            {
                // Moves the Click subscription from the old label to the new one, so only the
                // current label requests selection.
                if (linkedLabel != null)
                {
                    linkedLabel.Click -= new EventHandler(linkedLabel_Click);
                }

                linkedLabel = value;

                if (linkedLabel != null)
                {
                    linkedLabel.Click += new EventHandler(linkedLabel_Click);
                }
            }
        }

        [Category("Lorsanix 01 Data")]
        [DefaultValue(true)]
        public bool FireRequestSelection
        {
            get { return fireRequestSelection; }
            set { fireRequestSelection = value; }
        }

        [Category("Lorsanix 01 Data")]
        [Description("Definiert, ob TabStop für dieses Control aktiviert ist")]
        [Browsable(true)]
        public new bool TabStop
        {
            get { return base.TabStop; }
            set { base.TabStop = value; }
        }

        #endregion Properties

        #region Public Methods

        /// <summary>
        /// Copies the linked field's value into EditValue, so a null value clears the editor,
        /// unlike SetText, which leaves the text as it is. It does nothing without a linked field.
        /// </summary>
        public void SetLinkedEditFieldValueToDataNavigator()
        {
            if (LinkedEditField == null)
            {
                return;
            }

            EditValue = LinkedEditField.Value;
        }

        #endregion Public Methods

        #region Private Methods

        /// <summary>
        /// Synchronisiert die bearbeitenden Eigenschaften von linkedEditField in
        /// diese DevExpress-Editor-Control (Maskierung, Anzeige- und Eingabeformat).
        /// </summary>
        private void SynchronizeLinkedEditFieldProperties()
        {
            // Any DevExpress editor contributes its display and edit formats, and only a
            // TextEdit-based field also has an input mask to copy.
            BaseEdit linkedBaseEditField = linkedEditField as BaseEdit;
            if (linkedBaseEditField != null)
            {
                this.Properties.DisplayFormat.Assign(linkedBaseEditField.Properties.DisplayFormat);
                this.Properties.EditFormat.Assign(linkedBaseEditField.Properties.EditFormat);
            }

            TextEdit linkedTextEditField = linkedEditField as TextEdit;
            if (linkedTextEditField != null)
            {
                this.Properties.Mask.Assign(linkedTextEditField.Properties.Mask);
            }
        }

        #endregion Private

        #region Event Invocators

        protected virtual void OnUpButtonClicked(EventArgs e)
        {
            UpButtonClicked?.Invoke(this, e);
        }

        protected virtual void OnDownButtonClicked(EventArgs e)
        {
            DownButtonClicked?.Invoke(this, e);
        }

        protected virtual void OnRequestSelection(RequestSelectionEventArgs e)
        {
            // Needs both a subscriber and FireRequestSelection to be set.
            if ((this.RequestSelection != null) && (fireRequestSelection))
            {
                this.RequestSelection(this, e);
            }
        }

        #endregion Event Invocators

        /// <summary>
        /// Returns the name of the business object property bound to the linked field, passed to
        /// the data manager as the property to navigate by. It returns an empty string when there
        /// is no linked field or no binding.
        /// </summary>
        protected string GetDataBoundProperty()
        {
            string result = string.Empty;

            if (linkedEditField != null)
            {
                result = linkedEditField.Binding != null ? linkedEditField.Binding.BusinessObjectProperty : string.Empty;
            }

            return result;
        }

        /// <summary>
        /// Next and Previous pass no search value, unlike LoadActual and LoadGreaterEqual, which
        /// search with the current text. Without a data manager nothing happens.
        /// </summary>
        protected virtual void LoadNext()
        {
            if (dataManager != null)
            {
                dataManager.LoadObject(DataLoadDirection.Next, GetDataBoundProperty());
                SetText();
            }
        }

        protected virtual void LoadPrevious()
        {
            if (dataManager != null)
            {
                dataManager.LoadObject(DataLoadDirection.Previous, GetDataBoundProperty());
                SetText();
            }
        }

        protected virtual void LoadActual()
        {
            if (dataManager != null)
            {
                dataManager.LoadObject(DataLoadDirection.Actual, GetDataBoundProperty(), this.Text);
                SetText();
            }
        }

        protected virtual void LoadGreaterEqual()
        {
            if (dataManager != null)
            {
                dataManager.LoadObject(DataLoadDirection.GreaterEqual, GetDataBoundProperty(), this.Text);
                SetText();
            }
        }

        /// <summary>
        /// Leaves the text unchanged when there is no linked field or its value is null.
        /// </summary>
        protected virtual void SetText()
        {
            if (linkedEditField != null && linkedEditField.Value != null)
            {
                Text = linkedEditField.Value.ToString();
            }
        }

        #region Overrides

        protected override BaseAccessible CreateAccessibleInstance()
        {
            return new BaseSpinEditAccessible(Properties);
        }

        /// <summary>
        /// Replaces the base spinning with record navigation: up requests the next record and down
        /// the previous one. Returning true reports the spin as handled.
        /// </summary>
        protected override bool DoSpin(bool isUp)
        {
            if (isUp)
            {
                OnUpButtonClicked(new EventArgs());
                LoadNext();
            }
            else
            {
                OnDownButtonClicked(new EventArgs());
                LoadPrevious();
            }

            return true;
        }

        /// <summary>
        /// Reagiert auf die Taste F4 und fordert die Auswahl für das verknüpfte Feld an.
        /// </summary>
        /// <param name="msg">Message im System.Windows.Forms.Message-Format</param>
        /// <param name="keyData">
        ///     System.Windows.Forms.KeyData to process. KeyData represents the key to process
        ///     and the state of the SHIFT, CTRL, and ALT keys.
        /// </param>
        /// <returns>True, wenn die Taste verarbeitet wurde.</returns>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // keyData carries modifier flags, so only F4 without Shift, Ctrl or Alt matches. When
            // FireRequestSelection is set, F4 is consumed here before KeyDown sees it, and it is
            // requested even without a linked field, with a null control.
            if (fireRequestSelection && msg.Msg == 0x100 && keyData == Keys.F4 && keyData != Keys.Alt)
            {
                OnRequestSelection(new RequestSelectionEventArgs(linkedEditField as Control));
                return true;
            }

            return base.ProcessCmdKey(ref msg, keyData);
        }

        #endregion Overrides

        #region Event-Handler

        private void SpinEditDataNavigator_Enter(object sender, EventArgs e)
        {
            // Selects the whole text on entry, so typing replaces the previous search value.
            Select(0, Text.Length);
        }

        private void SpinEditDataNavigator_KeyDown(object sender, KeyEventArgs e)
        {
            // Any key pressed with Alt, Shift or Ctrl held is left to default processing.
            if (e.Alt || e.Shift || e.Control)
            {
            }
            else
            {
                switch (e.KeyCode)
                {
                    // Enter looks up by the typed text, F3 searches greater-or-equal, and
                    // Keys.Next and Keys.Prior are PageDown and PageUp. Each case marks the key
                    // handled so the base editor does not also act on it.
                    case Keys.Return:
                        LoadActual();
                        e.Handled = true;
                        break;

                    case Keys.F3:
                        LoadGreaterEqual();
                        e.Handled = true;
                        break;

                    case Keys.F4:
                        if (linkedEditField != null)
                        {
                            OnRequestSelection(new RequestSelectionEventArgs(linkedEditField as Control));
                        }

                        e.Handled = true;
                        break;

                    case Keys.Next:
                        LoadNext();
                        e.Handled = true;
                        break;

                    case Keys.Prior:
                        LoadPrevious();
                        e.Handled = true;
                        break;
                }
            }
        }

        private void dataManager_CurrentObjectChanged(object sender, EventArgs e)
        {
            SetLinkedEditFieldValueToDataNavigator();
        }

        private void dataManager_Loaded(object sender, SuccessEventArgs e)
        {
            // Only successful loads and saves refresh the shown value.
            if (e.Success)
            {
                SetLinkedEditFieldValueToDataNavigator();
            }
        }

        private void dataManager_Saved(object sender, SuccessEventArgs e)
        {
            if (e.Success)
            {
                SetLinkedEditFieldValueToDataNavigator();
            }
        }

        private void dataManager_DataStateChanged(object sender, DataStateChangedEventArgs e)
        {
            // Clears the text when the manager has no data; other states keep it.
            if (e.CurrentDataState == DataState.Empty)
            {
                this.Text = string.Empty;
            }
        }

        private void linkedLabel_Click(object sender, EventArgs e)
        {
            // A label click requests selection only when a linked field is set, unlike F4 in
            // ProcessCmdKey.
            if (linkedEditField != null)
            {
                OnRequestSelection(new RequestSelectionEventArgs(linkedEditField as Control));
            }
        }

        #endregion Event-Handler

        #region IStyleable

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

        #endregion IStyleable
    }
}
