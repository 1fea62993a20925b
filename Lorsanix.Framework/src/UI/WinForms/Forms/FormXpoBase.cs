namespace Lorsanix.Framework.UI.WinForms.Forms
{
	using System;
	using System.Collections.Generic;
	using System.ComponentModel;
	using System.Drawing;
	using System.Linq;
	using System.Windows.Forms;
	using Lorsanix.Framework.Telemetry;
	using Lorsanix.Framework.UI.WinForms.Controls;
	using Lorsanix.Framework.Utilities;
	using DevExpress.XtraEditors;
	using DevExpress.XtraTab;
	using Properties;
	using Settings = Lorsanix.Framework.Settings;

	/// <summary>
	/// The form xpo base.
	/// </summary>
	public class FormXpoBase : XtraForm, IFormXpoBase, IDisposablesTracker, IView
	{
		private bool readOnly;

		private List<SplitContainerControl> registeredSplitContainers;
		private Form parentForm;
		private System.ComponentModel.IContainer components;

		/// <summary>
		/// The disposed.
		/// </summary>
		private bool disposed;

		/// <summary>
		/// The disposables.
		/// </summary>
		private DisposableCollection disposables = new DisposableCollection();

		/// <summary>
		/// The save and restore location.
		/// </summary>
		private bool saveAndRestoreLocation = true;

		/// <summary>
		/// The save and restore client size.
		/// </summary>
		private bool saveAndRestoreClientSize = true;

		/// <summary>
		/// Initializes a new instance of the <see cref="FormXpoBase"/> class.
		/// </summary>
		public FormXpoBase()
		{
			this.InitializeComponent();

			this.Init();
		}

		/// <summary>
		/// The request selection.
		/// </summary>
		public event RequestSelectionEventHandler RequestSelection;

		/// <summary>
		/// The read only changed.
		/// </summary>
		public event EventHandler ReadOnlyChanged;

		#region Properties

		/// <summary>
		/// Gets or sets a value indicating whether read only.
		/// </summary>
		[Browsable(true)]
		[Category("Lorsanix 01 Data")]
		public bool ReadOnly
		{
			get
			{
				return this.readOnly;
			}

			set
			{
				// The flag is stored and pushed to every editable child, then ReadOnlyChanged is
				// raised through OnReadOnlyChanged.
				this.readOnly = value;
				this.SetAllEditableControlsReadOnlyValue(value, this);
				this.OnReadOnlyChanged(EventArgs.Empty);
			}
		}

		/// <summary>
		/// Gets or sets a value indicating whether save and restore location.
		/// </summary>
		[Browsable(true)]
		[Category("Lorsanix 01 Data")]
		public bool SaveAndRestoreLocation
		{
			get
			{
				return this.saveAndRestoreLocation;
			}
			set
			{
				this.saveAndRestoreLocation = value;
			}
		}

		/// <summary>
		/// Gets or sets a value indicating whether save and restore client size.
		/// </summary>
		[Browsable(true)]
		[Category("Lorsanix 01 Data")]
		public bool SaveAndRestoreClientSize
		{
			get
			{
				return this.saveAndRestoreClientSize;
			}
			set
			{
				this.saveAndRestoreClientSize = value;
			}
		}

		#endregion

		#region Protected Methods

		private void Init()
		{
			this.Icon = Resources.IconMyLORSANIX;
		}

		private void SetAllEditableControlsReadOnlyValue(bool readOnly, Control control)
		{
			// Children are visited before the control itself, so nested editors are handled first.
			// Controls with IgnoreReadOnly keep their own state.
			if (control.HasChildren)
			{
				foreach (Control c in control.Controls)
				{
					this.SetAllEditableControlsReadOnlyValue(readOnly, c);
				}
			}

			var xpoEditableControl = control as IXpoEditable;
			if (xpoEditableControl != null
				&& !xpoEditableControl.IgnoreReadOnly)
			{
				xpoEditableControl.ReadOnly = readOnly;
			}
		}

		/// <summary>
		/// The restore settings.
		/// </summary>
		private void RestoreSettings()
		{
			try
			{
				// Settings are keyed per screen setup: GetKey() plus the summed width and height
				// of all monitors, e.g. "FormOrders_3840x1080" for two 1920x1080 screens side by
				// side. The same form on a different monitor layout keeps separate values.
				var currentScreenRes = $"{this.GetKey()}_{Screen.AllScreens.Sum(x => x.Bounds.Width)}x{Screen.AllScreens.Sum(x => x.Bounds.Height)}";
				
				if (this.saveAndRestoreClientSize)
				{
					this.RestoreClientSize();
				}

				if (this.saveAndRestoreLocation)
				{
					this.RestoreClientPosition();
				}

				if (this.registeredSplitContainers != null)
				{
					foreach (var c in this.registeredSplitContainers)
					{
						// Splitter keys append the container's Name to the screen key with no
						// separator, so containers on one form need distinct names to keep
						// separate positions.
						var splitterPositionKey = currentScreenRes + c.Name;
						if (Settings.Default.SplitterPositions.ContainsKey(splitterPositionKey))
						{
							c.SplitterPosition = Settings.Default.SplitterPositions[splitterPositionKey];
						}
					}
				}
			}
			catch (Exception e)
			{
				// Failures while restoring are only logged, so a damaged settings entry never
				// stops the form from opening.
				this.Log().Warn("!!! Unspecified Warning !!!", e);
			}
		}

		/// <summary>
		/// The save settings.
		/// </summary>
		private void SaveSettings()
		{
			try
			{
				var currentScreenRes = $"{this.GetKey()}_{Screen.AllScreens.Sum(x => x.Bounds.Width)}x{Screen.AllScreens.Sum(x => x.Bounds.Height)}";

				if (this.saveAndRestoreClientSize)
				{
					Settings.Default.FormClientSizes[currentScreenRes] = this.ClientSize;
				}

				if (this.saveAndRestoreLocation)
				{
					Settings.Default.FormLocations[currentScreenRes] = this.Location;
				}

				// A maximized or minimized window has no meaningful normal size or position, so
				// the entries just written are removed again. The next open then falls back to the
				// designer size and default placement.
				if (this.WindowState == FormWindowState.Maximized || this.WindowState == FormWindowState.Minimized)
				{
					if (Settings.Default.FormClientSizes.ContainsKey(currentScreenRes))
					{
						Settings.Default.FormClientSizes.Remove(currentScreenRes);
					}
					if (Settings.Default.FormLocations.ContainsKey(currentScreenRes))
					{
						Settings.Default.FormLocations.Remove(currentScreenRes);
					}
				}

				if (this.registeredSplitContainers != null)
				{
					foreach (var c in this.registeredSplitContainers)
					{
						var splitterPositionKey = currentScreenRes + c.Name;
						Settings.Default.SplitterPositions[splitterPositionKey] = c.SplitterPosition;
					}
				}
			}
			catch (Exception e)
			{
				// Failures while saving are only logged, so closing the form always completes.
				this.Log().Warn("!!! Unspecified Warning !!!", e);
			}
		}
		private void RestoreClientSize()
		{
			if (this.saveAndRestoreClientSize)
			{
				var currentScreenRes = $"{this.GetKey()}_{Screen.AllScreens.Sum(x => x.Bounds.Width)}x{Screen.AllScreens.Sum(x => x.Bounds.Height)}";
				
				if (Settings.Default.FormClientSizes.ContainsKey(currentScreenRes))
				{
					var clientSize = Settings.Default.FormClientSizes[currentScreenRes];
					this.ClientSize = clientSize;
				}
			}

		}

		private void RestoreClientPosition()
		{
			if (this.saveAndRestoreLocation)
			{
				var currentScreenRes = $"{this.GetKey()}_{Screen.AllScreens.Sum(x => x.Bounds.Width)}x{Screen.AllScreens.Sum(x => x.Bounds.Height)}";
				
				if (Settings.Default.FormLocations.ContainsKey(currentScreenRes))
				{
					var location = Settings.Default.FormLocations[currentScreenRes];
					if (this.IsVisibleOnAnyScreen(location))
					{
						this.Location = location;
					}
				}
			}
		}

		private bool IsVisibleOnAnyScreen(Rectangle rect)
		{
			return Screen.AllScreens.Any(x => x.Bounds.IntersectsWith(rect));
		}

		private bool IsVisibleOnAnyScreen(Point point)
		{
			// The saved location is treated as a 100x100 area, so the form is moved there only if
			// at least that corner region overlaps some monitor. This avoids restoring onto a
			// monitor that is no longer attached.
			return this.IsVisibleOnAnyScreen(new Rectangle(point, new Size(100, 100)));
		}

		/// <summary>
		/// The process controls.
		/// </summary>
		/// <param name="control">
		/// The control.
		/// </param>
		private void ProcessControls(Control control)
		{
			if (control.HasChildren)
			{
				for (int i = 0; i < control.Controls.Count; i++)
				{
					this.ProcessControls(control.Controls[i]);
				}
			}

			this.ProcessingControlCore(control);
		}

		/// <summary>
		/// Register events, method sample:<para/>
		/// <code>
		/// private void RegisterEvents()
		/// {
		///		this.txtEmployee.EditValueChanged += this.TxtEmployeeEditValueChanged;
		/// }
		/// </code>
		/// </summary>
		protected virtual void RegisterEvents()
		{
		}

		/// <summary>
		/// Unregister events, method sample:<para/>
		/// <code>
		/// private void UnregisterEvents()
		/// {
		///		if (this.txtEmployee != null)
		///		{
		///			this.txtEmployee.EditValueChanged -= this.TxtEmployeeEditValueChanged;
		///		}
		/// }
		/// </code>
		/// </summary>
		protected virtual void UnregisterEvents()
		{
		}

		/// <summary>
		/// Splitter positions are saved and restored only for registered containers. Registering
		/// the same container twice is ignored. To be restored, a container must be registered
		/// before OnLoad runs.
		/// </summary>
		protected void RegisterSplitContainerPositionSave(SplitContainerControl splitContainerControl)
		{
			if (this.registeredSplitContainers == null)
			{
				this.registeredSplitContainers = new List<SplitContainerControl>();
			}

			if (!this.registeredSplitContainers.Contains(splitContainerControl))
			{
				this.registeredSplitContainers.Add(splitContainerControl);
			}
		}

		/// <summary>
		/// The processing control core.
		/// </summary>
		/// <param name="control">
		/// The control.
		/// </param>
		protected virtual void ProcessingControlCore(Control control)
		{
			// In the designer, controls keep their designer appearance and no global styles are
			// applied.
			if (this.DesignMode)
			{
				return;
			}

			var advController = control as IStyleableControl;
			if (advController != null)
			{
				if (advController.UseGlobalStyleController)
				{
					var baseEdit = control as BaseEdit;
					if (baseEdit != null)
					{
						// All per-control appearances are reset so the shared style controller
						// alone decides how the editor looks. Any look set in the designer is lost
						// here.
						baseEdit.Properties.Appearance.Reset();
						baseEdit.Properties.AppearanceDisabled.Reset();
						baseEdit.Properties.AppearanceFocused.Reset();
						baseEdit.Properties.AppearanceReadOnly.Reset();
						
						baseEdit.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Default;
					}

					// Style modes not listed here fall back to the default style controller.
					switch (advController.StyleMode)
					{
						case StyleMode.Default:
							advController.StyleController = Settings.Default.DefaultStyleController;
							break;
						case StyleMode.Number:
							advController.StyleController = Settings.Default.NumberStyleController;
							break;
						case StyleMode.DateTime:
							advController.StyleController = Settings.Default.DateTimetStyleController;
							break;
						default:
							advController.StyleController = Settings.Default.DefaultStyleController;
							break;
					}
				}

				var xpoEditableControl = control as IXpoEditable;
				if (xpoEditableControl != null)
				{
					// Assigning Mandatory to itself runs the setter again, so the control
					// reapplies its mandatory styling after the appearance resets and style
					// controller change above.
					xpoEditableControl.Validation.Mandatory = xpoEditableControl.Validation.Mandatory;
				}
			}
		}

		/// <summary>
		/// The on read only changed.
		/// </summary>
		/// <param name="e">
		/// The e.
		/// </param>
		protected virtual void OnReadOnlyChanged(EventArgs e)
		{
			this.ReadOnlyChanged?.Invoke(this, e);
		}

		/// <summary>
		/// The on request selection.
		/// </summary>
		/// <param name="e">
		/// The e.
		/// </param>
		protected virtual void OnRequestSelection(RequestSelectionEventArgs e)
		{
			this.RequestSelection?.Invoke(this, e);
		}

		/// <summary>
		/// The clear control value.
		/// </summary>
		/// <param name="control">
		/// The control.
		/// </param>
		protected virtual void CleareControlValue(Control control)
		{
			if (control.HasChildren)
			{
				foreach (Control c in control.Controls)
				{
					this.CleareControlValue(c);
				}
			}

			var xpoEditableControl = control as IXpoEditable;
			if (xpoEditableControl != null
				&& !xpoEditableControl.IgnoreClearValue)
			{
				xpoEditableControl.ClearValue();
			}
		}

		/// <summary>
		/// The process controls.
		/// </summary>
		protected void ProcessControls()
		{
			this.ProcessControls(this);
		}

		/// <summary>
		/// The get key.
		/// </summary>
		/// <returns>
		/// The <see cref="string"/>.
		/// </returns>
		protected virtual string GetKey()
		{
			// The default key is the runtime type name. A subclass that shows different setups in
			// one form type can override this to keep separate saved settings.
			return this.Id;
		}
		#endregion

		#region Public Methods

		/// <summary>
		/// The raise request selection.
		/// </summary>
		/// <param name="sender">
		/// The sender.
		/// </param>
		/// <param name="e">
		/// The e.
		/// </param>
		public virtual void RaiseRequestSelection(object sender, RequestSelectionEventArgs e)
		{
			this.OnRequestSelection(e);
		}

		/// <summary>
		/// The clear controls value.
		/// </summary>
		public virtual void ClearControlsValue()
		{
			this.CleareControlValue(this);
		}

		/// <summary>
		/// The show dialog.
		/// </summary>
		/// <param name="parentForm">
		/// The parent form.
		/// </param>
		public void ShowDialog(Form parentForm)
		{
			this.parentForm = parentForm;
			// The parent is dimmed to 60% opacity while this window is open and restored on close.
			// The form is shown modeless as an owned form, so this call returns at once rather
			// than blocking like the base ShowDialog.
			this.parentForm.TopMost = false;
			this.parentForm.AddOwnedForm(this);
			this.parentForm.Opacity = 0.6;

			this.FormClosed += (sender, e) =>
			{
				if (this.parentForm != null)
				{
					this.parentForm.Opacity = 1.0;
				}
			};

			// Each time the parent is activated, focus is sent back to this window so it stays in
			// front. The handler is detached from the parent when this form closes.
			EventHandler activatedHandler = (sender, e) =>
			{
					this.TopLevelControl.Focus();
			};
			parentForm.Activated += activatedHandler;
			this.FormClosed += (sender, e) => parentForm.Activated -= activatedHandler;

			this.Show();
		}

		public virtual void EnsureVisible(Control control)
		{
			// The loop walks up from the control's parent to the top. Each tab page on the way is
			// selected and each panel made visible, so the control can be reached on screen.
			Control context = control.Parent;
			while (context != null)
			{
				XtraTabPage page = context as XtraTabPage;
				if (page != null)
				{
					page.TabControl.SelectedTabPage = page;
				}
				else if (context is DevExpress.XtraEditors.PanelControl)
				{
					context.Visible = true;
				}
				context = context.Parent;
			}
		}
		#endregion
		#region Overrides

		/// <summary>
		/// The on load.
		/// </summary>
		/// <param name="e">
		/// The e.
		/// </param>
		protected override void OnLoad(EventArgs e)
		{
			// Handlers are attached before settings are restored and before base.OnLoad raises
			// Load, so subclass handlers already exist when Load handlers run.
			this.RegisterEvents();

			if (!this.DesignMode)
			{
				this.RestoreSettings();
			}

			this.TrackView();

			base.OnLoad(e);
		}

		private void TrackView()
		{
			try
			{
				// A missing or failing telemetry service is only logged at debug level and never
				// stops the form from loading.
				var telemetryService = IoC.Resolve<ITelemetryService>();
				telemetryService.TrackView(this.GetType().FullName ?? "");
			}
			catch (Exception ex)
			{
				this.Log().Debug("Error sending telemetry data", ex);
			}
		}

		/// <summary>
		/// The on form closed.
		/// </summary>
		/// <param name="e">
		/// The e.
		/// </param>
		protected override void OnFormClosed(FormClosedEventArgs e)
		{
			// Settings are saved after the Closed handlers have run, while the controls still hold
			// their final size and splitter positions.
			base.OnFormClosed(e);

			if (!this.DesignMode)
			{
				this.SaveSettings();
			}
		}

		/// <summary>
		/// The on activated.
		/// </summary>
		/// <param name="e">
		/// The e.
		/// </param>
		protected override void OnActivated(EventArgs e)
		{
			base.OnActivated(e);

			// Activating a minimized form always brings it back to its normal size.
			if (this.WindowState == FormWindowState.Minimized)
			{
				this.WindowState = FormWindowState.Normal;
			}
		}

		#endregion

		#region Implementation of IView

		/// <summary>
		/// Gets the id.
		/// </summary>
		public virtual string Id => this.GetType().Name;

		/// <summary>
		/// Show this view.
		/// </summary>
		void IFormXpoBase.Show()
		{
			base.Show();
		}

		DialogResult IFormXpoBase.ShowDialog()
		{
			return base.ShowDialog();
		}

		DialogResult IFormXpoBase.ShowDialog(IWin32Window owner)
		{
			return base.ShowDialog(owner);
		}

		/// <summary>
		/// Gets or sets the window title.
		/// </summary>
		public string WindowTitle
		{
			get
			{
				return this.Text;
			}

			set
			{
				this.Text = value;
			}
		}

		/// <summary>
		/// Activate this view.
		/// </summary>
		public void ActivateView()
		{
			if (this.WindowState == FormWindowState.Minimized)
			{
				this.WindowState = FormWindowState.Normal;
			}

			this.Activate();
		}

		/// <summary>
		/// This event is raised when the view is closed
		/// </summary>

		event EventHandler IView.Closed
		{
			add
			{
				this.Closed += value;
			}
			remove
			{
				this.Closed -= value;
			}
		}

		/// <summary>
		/// Gets a value indicating whether IsDisposed.
		/// </summary>
		bool IView.IsDisposed { get { return base.IsDisposed; } }
		#endregion
		#region Implementation of IDisposablesTracker

		/// <summary>The register disposable.</summary>
		/// <param name="disposable">The disposable.</param>
		public void RegisterDisposable(IDisposable disposable)
		{
			// Null registrations are ignored without error.
			if (disposable == null)
			{
				return;
			}

			this.disposables.Register(disposable);
		}

		/// <summary>Releases the unmanaged resources used by the <see cref="XtraForm" /> and optionally releases the managed resources.</summary>
		/// <param name="disposing">true to release both managed and unmanaged resources; false to release only unmanaged resources.</param>
		protected override void Dispose(bool disposing)
		{
			if (!this.disposed)
			{
				if (disposing)
				{
					// Tracked disposables are released before UnregisterEvents runs, so an
					// override of UnregisterEvents must cope with those objects being disposed
					// already. The disposed flag keeps this block from running twice. The
					// collection is set to null afterwards, so RegisterDisposable must not be
					// called after disposal.
					this.disposables.Dispose();
					this.UnregisterEvents();

					this.RequestSelection = null;
					this.ReadOnlyChanged = null;

					this.disposables = null;
				}

				this.disposed = true;
			}

			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		#endregion
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormXpoBase));
			this.SuspendLayout();
			//
			// FormXpoBase
			//
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(336, 158);
			this.DoubleBuffered = true;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Name = "FormXpoBase";
			this.Text = "FormXpoBase";
			this.ResumeLayout(false);

		}
	}
}
