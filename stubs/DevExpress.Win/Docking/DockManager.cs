// Stand-in for DevExpress XtraBars Docking: dock panels are captioned panels docked to a form's edge or shown in a floating tool window.
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace DevExpress.XtraBars.Docking
{
    public enum DockingStyle { Float, Top, Bottom, Left, Right, Fill }

    public class DockPanelOptions
    {
        public bool ShowCloseButton { get; set; } = true;
        public bool ShowAutoHideButton { get; set; } = true;
        public bool ShowMaximizeButton { get; set; } = true;
        public bool AllowDockBottom { get; set; } = true;
        public bool AllowDockFill { get; set; } = true;
        public bool AllowDockLeft { get; set; } = true;
        public bool AllowDockTop { get; set; } = true;
        public bool AllowFloating { get; set; } = true;
    }

    /// <summary>A panel with a caption line; its other controls fill the rest.</summary>
    public class DockPanel : Panel
    {
        private readonly Label caption;
        private Form floatForm;
        private Size floatSize = new Size(200, 200);

        public DockPanel()
        {
            caption = new Label { Dock = DockStyle.Top, Height = 20, TextAlign = ContentAlignment.MiddleLeft, BackColor = SystemColors.ActiveCaption, ForeColor = SystemColors.ActiveCaptionText };
            Controls.Add(caption);
        }

        public event EventHandler ClosedPanel;

        public override string Text { get => base.Text; set { base.Text = value; caption.Text = value; if (floatForm != null) floatForm.Text = value; } }
        public DockPanelOptions Options { get; } = new DockPanelOptions();
        public DockManager DockManager { get; internal set; }
        public Size FloatSize { get => floatSize; set { floatSize = value; if (floatForm != null) floatForm.ClientSize = value; } }
        public Point FloatLocation { get; set; }
        /// <summary>
        /// Here the panel returns itself, so content added through it sits beside the caption label
        /// in the same panel, whereas the library gives a separate ControlContainer control inside
        /// the panel.
        /// </summary>
        public Control ControlContainer => this;
        public string Hint { get; set; }

        protected override void OnControlAdded(ControlEventArgs e)
        {
            base.OnControlAdded(e);
            // The caption docks first so that filled content stays below it.
            if (e.Control != caption) caption.SendToBack();
        }

        internal void ShowFloating(Form owner, Point location)
        {
            FloatLocation = location;
            floatForm = new Form { FormBorderStyle = FormBorderStyle.SizableToolWindow, StartPosition = FormStartPosition.Manual, Location = location, ClientSize = floatSize, Text = Text, ShowInTaskbar = false };
            Dock = DockStyle.Fill;
            floatForm.Controls.Add(this);
            floatForm.FormClosed += (s, e) => { floatForm = null; ClosedPanel?.Invoke(this, EventArgs.Empty); };
            if (owner != null && owner.IsHandleCreated) { floatForm.Owner = owner; floatForm.Show(); }
            else if (owner != null) owner.Shown += (s, e) => { if (floatForm != null) { floatForm.Owner = owner; floatForm.Show(); } };
        }

        public void Close()
        {
            if (floatForm != null) floatForm.Close();
            else { Parent?.Controls.Remove(this); ClosedPanel?.Invoke(this, EventArgs.Empty); }
        }

        public void Show() => Visible = true;
    }

    public class DockPanelCollection : List<DockPanel>
    {
        public DockPanel this[string name] => Find(p => p.Name == name);
    }

    /// <summary>Creates dock panels on its form.</summary>
    public class DockManager : Component, ISupportInitialize
    {
        public DockManager() { }
        public DockManager(IContainer container) : this() { container?.Add(this); }

        public ContainerControl Form { get; set; }
        public StringCollection TopZIndexControls { get; } = new StringCollection();
        public DockPanelCollection Panels { get; } = new DockPanelCollection();
        public DockPanelCollection RootPanels { get; } = new DockPanelCollection();
        public object Images { get; set; }

        /// <summary>
        /// Both methods are empty in this stub, so nothing is deferred between BeginInit and
        /// EndInit, whereas the library's DockManager holds back panel layout until EndInit.
        /// </summary>
        public void BeginInit() { }
        public void EndInit() { }

        /// <summary>A new panel docked to the form's given side, in front of the other docked controls.</summary>
        public DockPanel AddPanel(DockingStyle dock)
        {
            if (dock == DockingStyle.Float) return AddPanel(Point.Empty);
            var panel = NewPanel();
            panel.Dock = dock == DockingStyle.Top ? DockStyle.Top : dock == DockingStyle.Bottom ? DockStyle.Bottom : dock == DockingStyle.Left ? DockStyle.Left : dock == DockingStyle.Right ? DockStyle.Right : DockStyle.Fill;
            panel.Size = new Size(200, 200);
            if (Form != null)
            {
                Form.Controls.Add(panel);
                // Docked before the filled content, after the bars and the ribbon.
                panel.SendToBack();
                foreach (Control c in Form.Controls.Cast<Control>().Where(c => TopZIndexControls.Contains(c.GetType().FullName) || c is Ribbon.RibbonControl || c is Ribbon.RibbonStatusBar || c is BarDockControl).ToArray())
                    c.SendToBack();
            }
            return panel;
        }

        /// <summary>A new panel in a floating tool window at the given screen point.</summary>
        public DockPanel AddPanel(Point floatLocation)
        {
            var panel = NewPanel();
            panel.ShowFloating(Form?.FindForm(), floatLocation);
            return panel;
        }

        private DockPanel NewPanel()
        {
            var panel = new DockPanel { Name = "dockPanel" + (Panels.Count + 1), Text = "Panel" + (Panels.Count + 1) };
            panel.DockManager = this;
            Panels.Add(panel);
            RootPanels.Add(panel);
            panel.ClosedPanel += (s, e) => { Panels.Remove(panel); RootPanels.Remove(panel); };
            return panel;
        }
    }
}
