/*
 * A DevExpress ribbon form serves as the base for data-editing windows. The constructor builds a
 * ribbon with one page and a status bar, then sets the icon. OnLoad calls RegisterEvents and,
 * outside design mode, restores the client size, the location and the positions of registered
 * splitters from Settings.Default. OnFormClosed saves the same values under a key built from
 * GetKey plus the summed screen widths and heights. ReadOnly, ClearControlsValue and
 * ProcessControls each walk the whole control tree, acting on IXpoEditable or IStyleableControl
 * controls. Dispose releases the disposables registered through RegisterDisposable.
 */
namespace Lorsanix.Framework.UI.WinForms.Forms
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Linq;
    using System.Windows.Forms;
    using Lorsanix.Framework.Utilities;
    using Properties = Lorsanix.Framework.Properties;
    using Lorsanix.Framework.UI.WinForms.Controls;
    using DevExpress.XtraEditors;
    using DevExpress.XtraLayout;
    using DevExpress.XtraTab;
    using System.Collections.Generic;
    using DevExpress.XtraBars;
    using DevExpress.XtraBars.Ribbon;

    public class FormXpoRibbonBase : RibbonForm, IFormXpoBase, DevExpress.LookAndFeel.ISupportLookAndFeel, IDisposablesTracker, IView
    {
        private bool readOnly;
        private bool saveAndRestoreLocation = true;
        private bool saveAndRestoreClientSize = true;
        private Form parentForm;
        /// <summary>
        /// Stays null until RegisterSplitContainerPositionSave is first called; RestoreSettings and
        /// SaveSettings skip splitters while it is null.
        /// </summary>
        private List<SplitContainerControl> registeredSplitContainers;
        /// <summary>
        /// Owned by the form: Dispose(true) disposes the collection and then sets it to null.
        /// </summary>
        private DisposableCollection disposables = new DisposableCollection();

        public FormXpoRibbonBase()
        {
            // Init runs after the designer setup, so its icon assignment comes after the one made
            // in InitializeComponent.
            InitializeComponent();
            Init();
        }

        public event RequestSelectionEventHandler RequestSelection;

        public event EventHandler ReadOnlyChanged;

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
                // The flag is stored and pushed to every editable control in the tree, then
                // ReadOnlyChanged is raised.
                this.readOnly = value;
                this.SetAllEditableControlsReadOnlyValue(value, this);
                this.OnReadOnlyChanged(EventArgs.Empty);
            }
        }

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

        private void Init()
        {
            this.Icon = Properties.Resources.IconMyLORSANIX;
        }

        /// <summary>
        /// Walks the tree depth-first, children before their parent. Containers that are not
        /// IXpoEditable are still descended into, and editable controls with IgnoreReadOnly set
        /// keep their own value.
        /// </summary>
        private void SetAllEditableControlsReadOnlyValue(bool readOnly, Control control)
        {
            if (control.HasChildren)
            {
                foreach (Control c in control.Controls)
                {
                    this.SetAllEditableControlsReadOnlyValue(readOnly, c);
                }
            }

            IXpoEditable xpoEditable = control as IXpoEditable;
            if (xpoEditable != null)
            {
                if (!xpoEditable.IgnoreReadOnly)
                {
                    xpoEditable.ReadOnly = readOnly;
                }
            }
        }

        /// <summary>
        /// The settings key joins GetKey with the total size of all screens. For example,
        /// "FormCustomer" with screens of 1920x1080 and 1280x1024 gives "FormCustomer_3200x2104",
        /// so each monitor layout keeps separate values. Any exception is logged as a warning and
        /// swallowed, and the steps after the failing one are not applied.
        /// </summary>
        private void RestoreSettings()
        {
            try
            {
                string key = string.Format(
                    "{0}_{1}x{2}",
                    this.GetKey(),
                    Screen.AllScreens.Sum(x => x.Bounds.Width),
                    Screen.AllScreens.Sum(x => x.Bounds.Height));

                if (this.saveAndRestoreClientSize)
                {
                    // RestoreClientSize and RestoreClientPosition check their flags again and
                    // rebuild the same key themselves.
                    this.RestoreClientSize();
                }

                if (this.saveAndRestoreLocation)
                {
                    this.RestoreClientPosition();
                }

                if (this.registeredSplitContainers != null)
                {
                    foreach (SplitContainerControl splitContainerControl in this.registeredSplitContainers)
                    {
                        // The splitter name is appended with no separator, e.g.
                        // "FormCustomer_3200x2104splitMain". Two registered containers with the
                        // same Name share one entry.
                        string splitterPositionKey = key + splitContainerControl.Name;
                        if (Settings.Default.SplitterPositions.ContainsKey(splitterPositionKey))
                        {
                            splitContainerControl.SplitterPosition = Settings.Default.SplitterPositions[splitterPositionKey];
                        }
                    }
                }
            }
            catch (Exception e)
            {
                this.Log().Warn("!!! Unspecified Warning !!!", e);
            }
        }

        /// <summary>
        /// Uses the same key format as RestoreSettings. Failures are logged as warnings and not
        /// rethrown.
        /// </summary>
        private void SaveSettings()
        {
            try
            {
                string key = string.Format(
                    "{0}_{1}x{2}",
                    this.GetKey(),
                    Screen.AllScreens.Sum(x => x.Bounds.Width),
                    Screen.AllScreens.Sum(x => x.Bounds.Height));

                if (this.saveAndRestoreClientSize)
                {
                    Settings.Default.FormClientSizes[key] = this.ClientSize;
                }

                if (this.saveAndRestoreLocation)
                {
                    Settings.Default.FormLocations[key] = this.Location;
                }

                // Size and location are written first and then removed again when the window is
                // maximized or minimized. The next load then keeps the designer's size and
                // position instead of storing a maximized or minimized geometry.
                if (this.WindowState == FormWindowState.Maximized ||
                    this.WindowState == FormWindowState.Minimized)
                {
                    if (Settings.Default.FormClientSizes.ContainsKey(key))
                    {
                        Settings.Default.FormClientSizes.Remove(key);
                    }

                    if (Settings.Default.FormLocations.ContainsKey(key))
                    {
                        Settings.Default.FormLocations.Remove(key);
                    }
                }

                // Splitter positions are saved in every window state, including maximized and
                // minimized.
                if (this.registeredSplitContainers != null)
                {
                    foreach (SplitContainerControl splitContainerControl in this.registeredSplitContainers)
                    {
                        string splitterPositionKey = key + splitContainerControl.Name;
                        Settings.Default.SplitterPositions[splitterPositionKey] = splitContainerControl.SplitterPosition;
                    }
                }
            }
            catch (Exception e)
            {
                this.Log().Warn("!!! Unspecified Warning !!!", e);
            }
        }

        private void RestoreClientSize()
        {
            if (this.saveAndRestoreClientSize)
            {
                string key = string.Format(
                    "{0}_{1}x{2}",
                    this.GetKey(),
                    Screen.AllScreens.Sum(x => x.Bounds.Width),
                    Screen.AllScreens.Sum(x => x.Bounds.Height));

                if (Settings.Default.FormClientSizes.ContainsKey(key))
                {
                    var size = Settings.Default.FormClientSizes[key];
                    this.ClientSize = size;
                }
            }
        }

        private void RestoreClientPosition()
        {
            if (this.saveAndRestoreLocation)
            {
                string key = string.Format(
                    "{0}_{1}x{2}",
                    this.GetKey(),
                    Screen.AllScreens.Sum(x => x.Bounds.Width),
                    Screen.AllScreens.Sum(x => x.Bounds.Height));

                if (Settings.Default.FormLocations.ContainsKey(key))
                {
                    var location = Settings.Default.FormLocations[key];
                    // A saved location is applied only if a 100x100 square at that top-left point
                    // overlaps some screen. For example, (-2000, 50) with a single screen at (0,
                    // 0, 1920, 1080) does not overlap, so the current location is kept.
                    if (this.IsVisibleOnAnyScreen(location))
                    {
                        this.Location = location;
                    }
                }
            }
        }

        /// <summary>
        /// Tests against each screen's full Bounds, so overlap with a taskbar area still counts as
        /// visible.
        /// </summary>
        private bool IsVisibleOnAnyScreen(Rectangle rect)
        {
            return Screen.AllScreens.Any(x => x.Bounds.IntersectsWith(rect));
        }

        private bool IsVisibleOnAnyScreen(Point point)
        {
            return this.IsVisibleOnAnyScreen(new Rectangle(point, new Size(100, 100)));
        }

        /// <summary>
        /// Visits children by index before the control itself, so the form is processed last.
        /// </summary>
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
        /// Hook for subclasses: OnLoad calls it before settings are restored, and its counterpart
        /// UnregisterEvents is called from Dispose(true).
        /// </summary>
        protected virtual void RegisterEvents()
        {
        }

        protected virtual void UnregisterEvents()
        {
        }

        /// <summary>
        /// The container must be registered before OnLoad runs for its stored position to be
        /// restored. Registering the same instance again has no effect.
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
        /// Does nothing in design mode. For styleable controls that use the global style
        /// controller, BaseEdit appearances are reset and the border is set to Default, so the
        /// assigned controller governs the look.
        /// </summary>
        protected virtual void ProcessingControlCore(Control control)
        {
            if (this.DesignMode)
            {
                return;
            }

            IStyleableControl styleable = control as IStyleableControl;
            if (styleable != null)
            {
                if (styleable.UseGlobalStyleController)
                {
                    BaseEdit baseEdit = styleable as BaseEdit;
                    if (baseEdit != null)
                    {
                        baseEdit.Properties.Appearance.Reset();
                        baseEdit.Properties.AppearanceDisabled.Reset();
                        baseEdit.Properties.AppearanceFocused.Reset();
                        baseEdit.Properties.AppearanceReadOnly.Reset();
                        baseEdit.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Default;
                    }

                    // Any StyleMode other than Number or DateTime falls back to the default
                    // controller.
                    switch (styleable.StyleMode)
                    {
                        case StyleMode.Default:
                            styleable.StyleController = Settings.Default.DefaultStyleController;
                            break;

                        case StyleMode.Number:
                            styleable.StyleController = Settings.Default.NumberStyleController;
                            break;

                        case StyleMode.DateTime:
                            styleable.StyleController = Settings.Default.DateTimetStyleController;
                            break;

                        default:
                            styleable.StyleController = Settings.Default.DefaultStyleController;
                            break;
                    }
                }

                IXpoEditable xpoEditable = styleable as IXpoEditable;
                if (xpoEditable != null)
                {
                    // Assigns Mandatory its own value, which invokes the property's setter without
                    // changing the value.
                    xpoEditable.Validation.Mandatory = xpoEditable.Validation.Mandatory;
                }
            }
        }

        protected virtual void OnReadOnlyChanged(EventArgs e)
        {
            // The null check is needed because Dispose(true) sets both events to null.
            if (this.ReadOnlyChanged != null)
            {
                this.ReadOnlyChanged(this, e);
            }
        }

        protected virtual void OnRequestSelection(RequestSelectionEventArgs e)
        {
            if (this.RequestSelection != null)
            {
                this.RequestSelection(this, e);
            }
        }

        /// <summary>
        /// Clears values depth-first, children before their parent, and skips editable controls
        /// that set IgnoreClearValue.
        /// </summary>
        protected virtual void CleareControlValue(Control control)
        {
            if (control.HasChildren)
            {
                foreach (Control c in control.Controls)
                {
                    this.CleareControlValue(c);
                }
            }

            IXpoEditable xpoEditable = control as IXpoEditable;
            if (xpoEditable != null)
            {
                if (!xpoEditable.IgnoreClearValue)
                {
                    xpoEditable.ClearValue();
                }
            }
        }

        protected void ProcessControls()
        {
            this.ProcessControls(this);
        }

        /// <summary>
        /// Defaults to Id, the runtime type name, so every instance of one form class shares a
        /// settings entry unless a subclass overrides this.
        /// </summary>
        protected virtual string GetKey()
        {
            return this.Id;
        }

        public virtual void RaiseRequestSelection(object sender, RequestSelectionEventArgs e)
        {
            this.OnRequestSelection(e);
        }

        public virtual void ClearControlsValue()
        {
            this.CleareControlValue(this);
        }

        /// <summary>
        /// Shows this form modelessly over the parent: Show returns at once and this does not
        /// block. The parent loses TopMost, becomes the owner and is dimmed to 60% opacity.
        /// Handlers added here restore full opacity when this form closes.
        /// </summary>
        public void ShowDialog(Form parentForm)
        {
            this.parentForm = parentForm;
            this.parentForm.TopMost = false;
            this.parentForm.AddOwnedForm(this);
            this.parentForm.Opacity = 0.6;

            this.FormClosed += (object sender, FormClosedEventArgs e) =>
            {
                if (this.parentForm != null)
                {
                    this.parentForm.Opacity = 1;
                }
            };

            // Until this form closes, the parent's Activated also moves focus to this form's
            // top-level control.
            EventHandler parentActivated = (object sender, EventArgs e) =>
            {
                this.TopLevelControl.Focus();
            };
            this.parentForm.Activated += parentActivated;

            this.FormClosed += (object sender, FormClosedEventArgs e) =>
            {
                // Refers to the parentForm parameter captured by the lambda, not the field. The
                // Activated handler is removed from the same form it was added to.
                parentForm.Activated -= parentActivated;
            };

            this.Show();
        }

        /// <summary>
        /// If the control sits directly in a LayoutControl, its item is scrolled into view and
        /// focused. Otherwise every ancestor is visited: tab pages are selected and PanelControls
        /// are made visible, so nested tabs open from the inside outward.
        /// </summary>
        public virtual void EnsureVisible(Control control)
        {
            if (control.Parent is DevExpress.XtraLayout.LayoutControl)
            {
                DevExpress.XtraLayout.LayoutControl layoutControl = (DevExpress.XtraLayout.LayoutControl)control.Parent;
                LayoutControlItem layoutControlItem = layoutControl.GetItemByControl(control);
                layoutControl.FocusHelper.PlaceItemIntoView(layoutControlItem);
                layoutControl.FocusHelper.FocusElement(layoutControlItem, false);
            }
            else
            {
                for (Control parentControl = control.Parent; parentControl != null; parentControl = parentControl.Parent)
                {
                    if (parentControl is XtraTabPage)
                    {
                        XtraTabPage xtraTabPage = (XtraTabPage)parentControl;
                        xtraTabPage.TabControl.SelectedTabPage = xtraTabPage;
                    }
                    else if (parentControl is DevExpress.XtraEditors.PanelControl)
                    {
                        parentControl.Visible = true;
                    }
                }
            }
        }

        /// <summary>
        /// Events are registered and settings restored before base.OnLoad raises Load, so Load
        /// handlers already see the restored size and location.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            this.RegisterEvents();

            if (!this.DesignMode)
            {
                this.RestoreSettings();
            }

            base.OnLoad(e);
        }

        protected override void OnFormClosed(FormClosedEventArgs e)
        {
            // base.OnFormClosed runs first, so FormClosed handlers such as those added in
            // ShowDialog run before the settings are saved.
            base.OnFormClosed(e);

            if (!this.DesignMode)
            {
                this.SaveSettings();
            }
        }

        /// <summary>
        /// Each activation of a minimized window returns it to the Normal state.
        /// </summary>
        protected override void OnActivated(EventArgs e)
        {
            base.OnActivated(e);

            if (this.WindowState == FormWindowState.Minimized)
            {
                this.WindowState = FormWindowState.Normal;
            }
        }

        /// <summary>
        /// GetType gives the runtime type, so a derived form reports its own class name.
        /// </summary>
        public virtual string Id
        {
            get
            {
                return this.GetType().Name;
            }
        }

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
        /// Un-minimizes the window before activating it, the same as OnActivated.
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
        /// Null is ignored. Registered objects are disposed together in Dispose(true).
        /// </summary>
        public void RegisterDisposable(IDisposable disposable)
        {
            if (disposable == null)
            {
                return;
            }

            this.disposables.Register(disposable);
        }

        #region IDisposable members

        bool disposed;
        protected RibbonControl ribbon;
        protected RibbonPage ribbonPageHome;
        protected RibbonStatusBar ribbonStatusBar;

        /// <summary>
        /// The disposed flag limits the owned cleanup to the first call. Registered disposables go
        /// first, then UnregisterEvents, then the event handlers are cleared. components and the
        /// base form are still disposed on every call.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (!this.disposed)
            {
                if (disposing)
                {
                    this.disposables.Dispose();

                    this.UnregisterEvents();

                    this.RequestSelection = null;
                    this.ReadOnlyChanged = null;

                    this.disposables = null;
                }

                disposed = true;
            }

            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

        #region Designer support

        /// <summary>
        /// Designer layout: a ribbon with a single "Start" page, linked to the status bar, both
        /// added to the form.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(FormXpoRibbonBase));
            ribbon = new RibbonControl();
            ribbonPageHome = new RibbonPage();
            ribbonStatusBar = new RibbonStatusBar();
            ((ISupportInitialize)ribbon).BeginInit();
            SuspendLayout();
            // 
            // ribbon
            // 
            ribbon.ApplicationButtonText = null;
            ribbon.AutoSizeItems = true;
            ribbon.ExpandCollapseItem.Id = 0;
            ribbon.Items.AddRange(new BarItem[] { this.ribbon.ExpandCollapseItem, this.ribbon.SearchEditItem });
            this.ribbon.Location = new Point(0, 0);
            ribbon.MaxItemId = 1;
            ribbon.Name = "ribbon";
            ribbon.Pages.AddRange(new RibbonPage[] { this.ribbonPageHome });
            ribbon.RibbonStyle = RibbonControlStyle.Office2019;
            ribbon.ShowDisplayOptionsMenuButton = DevExpress.Utils.DefaultBoolean.False;
            ribbon.ShowPageHeadersMode = ShowPageHeadersMode.ShowOnMultiplePages;
            ribbon.ShowToolbarCustomizeItem = false;
            ribbon.Size = new Size(442, 157);
            ribbon.StatusBar = ribbonStatusBar;
            ribbon.Toolbar.ShowCustomizeItem = false;
            ribbon.TransparentEditorsMode = DevExpress.Utils.DefaultBoolean.True;
            // 
            // ribbonPageHome
            // 
            ribbonPageHome.Name = "ribbonPageHome";
            ribbonPageHome.Text = "Start";
            // 
            // ribbonStatusBar
            // 
            ribbonStatusBar.Location = new Point(0, 427);
            ribbonStatusBar.Name = "ribbonStatusBar";
            ribbonStatusBar.Ribbon = ribbon;
            ribbonStatusBar.Size = new Size(442, 22);
            // 
            // FormXpoRibbonBase
            // 
            AllowFormGlass = DevExpress.Utils.DefaultBoolean.True;
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(442, 449);
            Controls.Add(ribbonStatusBar);
            Controls.Add(ribbon);
            IconOptions.Icon = ((Icon)(resources.GetObject("FormXpoRibbonBase.IconOptions.Icon")));
            Name = "FormXpoRibbonBase";
            Ribbon = ribbon;
            StatusBar = ribbonStatusBar;
            Text = nameof(FormXpoRibbonBase);
            ((ISupportInitialize)ribbon).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }

        private IContainer components;

        #endregion

        #region interface IFormXpoBase
        /// <summary>
        /// Explicit interface members forward to the base Form, so callers typed as IFormXpoBase
        /// get the standard Show and ShowDialog.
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
        #endregion

        DevExpress.LookAndFeel.UserLookAndFeel DevExpress.LookAndFeel.ISupportLookAndFeel.LookAndFeel
        {
            get
            {
                return base.LookAndFeel;
            }
        }

        /// <summary>
        /// Forwards IView.Closed subscriptions to the Form's Closed event.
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

        bool IView.IsDisposed
        {
            get
            {
                return base.IsDisposed;
            }
        }
    }
}
