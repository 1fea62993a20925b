using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;

namespace Lorsanix.Framework.UI.WinForms.Controls
{
	[ToolboxItem(true)]
	public class PictureEdit : DevExpress.XtraEditors.PictureEdit, IXpoEditable, IXpoDatabinding, IStyleableControl
	{
        public PictureEdit()
        {
            InitializeComponent();
        }
        private void InitializeComponent()
        {
            this.UseGlobalStyleController = true;
            this.RaiseAnyChangeEvent = true;

            this.Validation = new Validation();

            // Eventhändler für die Default-Events der Edit-Controls
            this.EditValueChanged += new EventHandler(this.PictureEdit_EditValueChanged);

            // Update Style when Mandatory changes
            this.Validation.MandatoryChanged += Validation_MandatoryChanged;
            this.PropertiesChanged += (sender, e) => { this.TabStop = !this.ReadOnly; }; 
        }

        //---------------------
        // Events
        //---------------------

        public event AnyChangeHandler AnyChange;
        public new event EventHandler ValueChanged;

        public override string EditorTypeName
        {
            get { return "PictureEdit"; }
        }
        [Browsable(false)]
        public object Value { get { return this.EditValue; } set { this.EditValue = value; } }
		#region Extender Properties

		[Category("Lorsanix Behaviour")]
		[Description("Definiert, ob das TextEdit-Control das AnyChange-Ereignis auslösen soll")]
		public bool RaiseAnyChangeEvent { get; set; }

		[Category("Lorsanix Behaviour")]
		[Description("Definiert das Verhalten der Eigenschaft ReadOnly")]
		[DefaultValue(false)]
		public bool IgnoreReadOnly { get; set; }

		[Category("Lorsanix Behaviour")]
		[Description("Definiert das Verhalten der Methode ClearValue()")]
		[DefaultValue(false)]
		public bool IgnoreClearValue { get; set; }

		[Category("Lorsanix 02 Validation")]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public Validation Validation { get; private set; }

	    /// <summary>
	    /// Gets or Sets the XpoDatabinding
	    /// </summary>
	   [Browsable(false)]
	    [DesignerSerializationVisibility( DesignerSerializationVisibility.Hidden)]
	    public Binding Binding { get; set; }

        #endregion

        protected virtual void OnAnyChange(System.EventArgs e)
        {
            // Nothing is raised while the editor is read-only or when RaiseAnyChangeEvent is
            // false, even though EditValueChanged still fires.
            if (AnyChange is object && RaiseAnyChangeEvent && !ReadOnly)
            {
                AnyChange(this, e);
            }
        }

        protected override void OnEditValueChanged()
        {
            base.OnEditValueChanged();
            // ValueChanged fires after the base event for every EditValue change, independent of
            // RaiseAnyChangeEvent and ReadOnly.
            OnValueChanged(EventArgs.Empty);

        }

        protected virtual void OnValueChanged(EventArgs e)
        {
            this.ValueChanged?.Invoke(this, e);
        }

		/// <summary>
		/// Löscht den Wert des Controls.
		/// </summary>
		public void ClearValue()
		{
            // All three are cleared so that the value, the picture shown and the text stay
            // consistent after a reset.
            this.EditValue = null;
            this.Image = null;
            this.Text = string.Empty;
		}

		/// <summary>
		/// Nimmt alle Validierungen dieses Controls im Bezug auf den Value vor - aktuell ist das ...
		/// 1. Mandatory?
		/// </summary>
		/// <param name="summary">Sammelschleife aller Errors für die UI</param>
		/// <returns>true wenn alles OK ist, false bei Fehlern</returns>
		public bool Validate(ValidationSummaryEventArgs summary)
		{
			bool ret = true;

			// Only the image is checked here, so a value that is set but has not yet produced an
			// image still counts as missing.
			if (this.Validation.Mandatory && this.Image == null)
			{
				string msg = string.Empty;

				// Name des Controls festlegen - evtl. den Namen aus einem Binding verwenden
				string controlName = this.Name;
				// A bound control reports the business object property name instead of its control
				// name, so the message names the field the user sees in the data model.
				controlName = (this.Binding is object) ? this.Binding.BusinessObjectProperty : controlName;

				// Error zusammenstellen
				msg = string.Format(MessageResources.ShowInfoMandatoryFieldBody, controlName);

				// Errors are collected in the shared summary rather than shown here, so a form can
				// validate every control and then show all messages together.
				summary.Errors.Add(this, msg);
				ret = false;
			}

			return ret;
		}

        private void PictureEdit_EditValueChanged(object sender, EventArgs e)
        {
            OnAnyChange(e);
        }
        private void Validation_MandatoryChanged(object sender, EventArgs e)
        {
            // The appearance is restyled only when Mandatory changes, so a change of StyleMode
            // alone does not restyle the editor.
            this.Validation.ApplyStyleController(this, this.Validation.Mandatory, Properties.Appearance);
        }

        #region IStyleableControl Implementation

        /// <summary>
        /// Der aktuell festgelegte Style-Mode dieses Controls
        /// </summary>
        [DefaultValue(StyleMode.Default)]
        public StyleMode StyleMode { get; set; }
        
        /// <summary>
        /// Gibt an, ob das Control ein Globales Style-Verhalten nutzt.
        /// Standard ist true und legt damit fest, dass ein Style nur bei Änderung des Mandatory-
        /// Wertes geändert wird - ist diess false, so muss diese Logik selbst implementiert
        /// werden.
        /// </summary>
        [DefaultValue(true)]
        public bool UseGlobalStyleController { get; set; }

        #endregion

        #region IXpoEditable

        /// <summary>
        /// Maps the interface property straight to the DevExpress ReadOnly, so setting it through
        /// IXpoEditable does not take IgnoreReadOnly into account.
        /// </summary>
        bool IXpoEditable.ReadOnly
        {
            get => base.ReadOnly;
            set => base.ReadOnly = value;
        }
        #endregion
    }
}
