using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Linq;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraNavBar;
using Microsoft.Practices.EnterpriseLibrary.Validation;
using Button = System.Windows.Forms.Button;
using Control = System.Windows.Forms.Control;
using LinkLabel = System.Windows.Forms.LinkLabel;
using ToolStripItem = System.Windows.Forms.ToolStripItem;

namespace Lorsanix.Framework.UI.WinForms.Forms
{
    /// <summary>
    /// Represents an command that can be attached to UI elements. If the UI element is pushed (i.e. a button pressed),
    /// the command gets called.
    /// </summary>
    public class Command : IUICommand, ICommand
    {
        /// <summary>
        /// One list per element kind; every Attach ignores an element that is already in its list,
        /// so a second Attach never adds a second click handler.
        /// </summary>
        private readonly List<Button> buttons = new List<Button>();
        private readonly List<LinkLabel> linkLabels = new List<LinkLabel>();
        private readonly List<HyperlinkLabelControl> hyperlinkLabelControls = new List<HyperlinkLabelControl>();
        private readonly List<ToolStripItem> toolStripItems = new List<ToolStripItem>();
        private readonly List<BaseButton> xtraButtons = new List<BaseButton>();
        private readonly List<BarItem> barItems = new List<BarItem>();
        private readonly List<NavBarItem> navBarItems = new List<NavBarItem>();
        private readonly List<BackstageViewButtonItem> backstageViewButtons = new List<BackstageViewButtonItem>();

        /// <summary>
        /// May be null; Execute then still raises Executing and Executed and records the use.
        /// </summary>
        private Action command;

        /// <summary>
        /// Enabled and visible start as true. Only bar items, DevExpress buttons, nav bar items and
        /// backstage buttons take the current state on Attach; the other kinds keep their own until
        /// the next Enable, Disable, Show or Hide.
        /// </summary>
        private bool enabled = true;
        private string formName;
        private string controlName;
        /// <summary>
        /// Set after the first lookup even if nothing was found, so the form and control names are
        /// resolved once and elements attached later never change them.
        /// </summary>
        private bool telemetryMetaDataLoaded;
        private bool visible = true;

        #region IUICommand

        /// <summary>
        /// Lets code that only knows IUICommand set the action after construction.
        /// </summary>
        Action IUICommand.Command
        {
            get => command;
            set => command = value;
        }

        #endregion

        public Command()
        {
        }

        public Command(params ToolStripItem[] toolStripItems)
        {
            // A null array attaches nothing.
            if (toolStripItems != null)
            {
                foreach (var item in toolStripItems)
                    Attach(item);
            }
        }

        public Command(Action command)
        {
            this.command = command;
        }

        public Command(Action command, params ToolStripItem[] toolStripItems)
        {
            this.command = command;
            if (toolStripItems != null)
            {
                foreach (var item in toolStripItems)
                    Attach(item);
            }
        }

        public Command(Action command, params BarItem[] barItems)
        {
            this.command = command;
            foreach (var item in barItems)
                Attach(item);
        }

        public Command(Action command, params BaseButton[] buttons)
        {
            this.command = command;
            foreach (var button in buttons)
                Attach(button);
        }

        public Command(Action command, params NavBarItem[] navBarItems)
        {
            this.command = command;
            foreach (var navBarItem in navBarItems)
                Attach(navBarItem);
        }

        public Command(Action command, params BackstageViewButtonItem[] backstageViewButtonItems)
        {
            this.command = command;
            foreach (var backstageViewButton in backstageViewButtonItems)
                Attach(backstageViewButton);
        }

        public Command(Action command, params LinkLabel[] linkLabels)
        {
            this.command = command;
            foreach (var linkLabel in linkLabels)
                Attach(linkLabel);
        }

        public Command(Action command, params HyperlinkLabelControl[] hyperLinkLabelcontrols)
        {
            this.command = command;
            foreach (var linkLabel in hyperLinkLabelcontrols)
                Attach(linkLabel);
        }

        /// <summary>
        /// Gets or sets if the command is enabled. Calling this setter calls <see cref="Enable"/> or <see cref="Disable"/>. 
        /// </summary>
        public bool Enabled
        {
            get => enabled;
            // The setter always pushes the state to every attached element, even when the value is
            // unchanged.
            set
            {
                enabled = value;

                if (enabled)
                    Enable();
                else
                    Disable();
            }
        }

        /// <summary>
        /// Gets or sets if the command is visible. Calling this setter calls <see cref="Show"/> or <see cref="Hide"/>. 
        /// </summary>
        public bool Visible
        {
            get => visible;
            set
            {
                visible = value;

                if (visible)
                    Show();
                else
                    Hide();
            }
        }

        private void SetButtonsVisible(bool visible)
        {
            this.buttons.ForEach(x => x.Visible = visible);
        }

        private void SetLinkLabelsVisible(bool visible)
        {
            this.linkLabels.ForEach(x => x.Visible = visible);
        }

        private void SetToolStripItemsVisible(bool visible)
        {
            this.toolStripItems.ForEach(x => x.Visible = visible);
        }

        private void SetButtonsEnabled(bool enable)
        {
            this.buttons.ForEach(x => x.Enabled = enable);
        }

        private void SetLinkLabelsEnabled(bool enable)
        {
            this.linkLabels.ForEach(x => x.Enabled = enable);
        }

        private void SetToolStripItemsEnabled(bool enable)
        {
            this.toolStripItems.ForEach(x => x.Enabled = enable);
        }

        private void SetBarItemsVisible(bool visible)
        {
            // Bar items have no Visible flag, so true maps to Always and false to Never.
            this.barItems.ForEach(x => x.Visibility = visible ? BarItemVisibility.Always : BarItemVisibility.Never);
        }

        private void SetBarItemsEnabled(bool enable)
        {
            this.barItems.ForEach(x => x.Enabled = enable);
        }

        private void SetXtraButtonsVisible(bool visible)
        {
            this.xtraButtons.ForEach(x => x.Visible = visible);
        }

        private void SetXtraButtonsEnabled(bool enable)
        {
            this.xtraButtons.ForEach(x => x.Enabled = enable);
        }

        private void SetNavBarItemsVisible(bool visible)
        {
            this.navBarItems.ForEach(x => x.Visible = visible);
        }

        private void SetNavBarItemsEnabled(bool enabled)
        {
            this.navBarItems.ForEach(x => x.Enabled = enabled);
        }

        private void SetBackstageViewButtonsVisible(bool visible)
        {
            this.backstageViewButtons.ForEach(x => x.Visible = visible);
        }

        private void SetBackstageViewButtonsEnabled(bool enabled)
        {
            this.backstageViewButtons.ForEach(x => x.Enabled = enabled);
        }

        private void SetHyperlinkLabelControlsEnabled(bool enabled)
        {
            this.hyperlinkLabelControls.ForEach(x => x.Enabled = enabled);
        }

        private void SetHyperlinkLabelControlsVisible(bool visible)
        {
            this.hyperlinkLabelControls.ForEach(x => x.Visible = visible);
        }

        /// <summary>
        /// Raises the <see cref="Executing"/> event.
        /// </summary>
        /// <param name="e">Event arguments that can cancel the event.</param>
        protected virtual void OnExecuting(CancelEventArgs e)
        {
            // A handler that sets Cancel to true stops the action, the Executed event and the
            // usage record.
            Executing?.Invoke(this, e);
        }

        /// <summary>
        /// Raises the <see cref="Executed"/> event.
        /// </summary>
        /// <param name="e">Event arguments.</param>
        protected virtual void OnExecuted(EventArgs e)
        {
            Executed?.Invoke(this, null);
        }

        /// <summary>
        /// Occurs before a command is executed and can cancel the execution.
        /// </summary>
        public event CancelEventHandler Executing;

        /// <summary>
        /// Occurs when a command was executed.
        /// </summary>
        public event EventHandler Executed;

        /// <summary>
        /// Executes the command.
        /// </summary>
        public void Execute()
        {
            // The stopwatch starts before the Executing handlers run, so the elapsed time also
            // covers them, the action and the Executed handlers.
            var stopWatch = new Stopwatch();
            stopWatch.Start();
            CancelEventArgs e = new CancelEventArgs(false);
            OnExecuting(e);
            if (!e.Cancel)
            {
                // If the action throws, Executed is not raised, nothing is recorded, and the
                // exception reaches the click handler that called Execute.
                command?.Invoke();
                OnExecuted(EventArgs.Empty);
                stopWatch.Stop();
                TrackExecute(stopWatch.Elapsed);
            }
        }

        /// <summary>
        /// Records one usage event named "form - action". Example: form "FormCustomer" and action
        /// method "Save" give "FormCustomer - Save". When the action name contains "b__", the
        /// control name is used instead: "FormCustomer - buttonSave".
        /// </summary>
        private void TrackExecute(TimeSpan elapsed)
        {
            try
            {
                // A null action gives an empty name, which has no "b__", so the event name becomes
                // "FormCustomer - ".
                var actionName = command?.Method.Name ?? string.Empty;
                this.LoadTelemetryMetaData();
                // Trim only strips the outer spaces. With an empty form name and a null control
                // name, " - " becomes "-".
                var uiCommandName = (formName + " - " + controlName).Trim() ?? "";
                bool isAnonymousMethod = actionName.Contains("b__");
                if (!isAnonymousMethod)
                    uiCommandName = formName + " - " + actionName;
                // Any failure here, including a service that cannot be resolved, is only logged at
                // debug level and never reaches the caller.
                var telemetryService = IoC.Resolve<Telemetry.ITelemetryService>();
                telemetryService.TrackEvent(uiCommandName, null, null);
            }
            catch (Exception ex)
            {
                this.Log().Debug("Error sending telemetry data", ex);
            }
        }

        /// <summary>
        /// Finds the names from the first attached element, checked in this order: WinForms
        /// buttons, DevExpress buttons, WinForms link labels, then bar items, nav bar items,
        /// backstage buttons and tool strip items. Hyperlink label controls are never used, so with
        /// only those attached both names stay null. This runs at the first recorded execution, so
        /// the element must be on its form by then.
        /// </summary>
        private void LoadTelemetryMetaData()
        {
            if (this.telemetryMetaDataLoaded)
                return;

            var control = this.buttons.OfType<Control>()
                .Concat(this.xtraButtons.OfType<Control>())
                .Concat(this.linkLabels).FirstOrDefault();
            if (control != null)
            {
                // An element that is not yet on a form gives an empty form name.
                this.formName = control.FindForm()?.Name ?? string.Empty;
                this.controlName = control.Name;
            }
            else if (this.barItems.Any())
            {
                var barItem = this.barItems.FirstOrDefault();
                // For a bar item, the form is found from the control that hosts its bar manager.
                this.formName = barItem?.Manager?.Form?.FindForm()?.Name ?? string.Empty;
                this.controlName = barItem.Name;
            }
            else if (this.navBarItems.Any())
            {
                var navBarItem = this.navBarItems.FirstOrDefault();
                this.formName = navBarItem?.NavBar?.FindForm()?.Name ?? string.Empty;
                this.controlName = navBarItem.Name;
            }
            else if (this.backstageViewButtons.Any())
            {
                var backstageViewButtonItem = this.backstageViewButtons.FirstOrDefault();
                this.formName = backstageViewButtonItem?.Control?.FindForm()?.Name ?? string.Empty;
                this.controlName = backstageViewButtonItem.Name;
            }
            else if (this.toolStripItems.Any())
            {
                var toolStripItem = this.toolStripItems.FirstOrDefault();
                this.formName = toolStripItem?.Owner?.FindForm()?.Name ?? string.Empty;
                this.controlName = toolStripItem.Name;
            }

            this.telemetryMetaDataLoaded = true;
        }

        /// <summary>
        /// Shows all attached UI elements.
        /// </summary>
        public void Show()
        {
            // Stores the flag first so that elements attached later with state sync pick it up.
            visible = true;
            SetButtonsVisible(visible);
            SetLinkLabelsVisible(visible);
            SetToolStripItemsVisible(visible);
            SetBarItemsVisible(visible);
            SetXtraButtonsVisible(visible);
            SetNavBarItemsVisible(visible);
            SetBackstageViewButtonsVisible(visible);
            SetHyperlinkLabelControlsVisible(visible);
        }

        /// <summary>
        /// Hides all attached UI elements
        /// </summary>
        public void Hide()
        {
            visible = false;
            SetButtonsVisible(visible);
            SetLinkLabelsVisible(visible);
            SetToolStripItemsVisible(visible);
            SetBarItemsVisible(visible);
            SetXtraButtonsVisible(visible);
            SetNavBarItemsVisible(visible);
            SetBackstageViewButtonsVisible(visible);
            SetHyperlinkLabelControlsVisible(visible);
        }

        /// <summary>
        /// Enables all attached UI elements.
        /// </summary>
        public void Enable()
        {
            enabled = true;
            SetButtonsEnabled(enabled);
            SetLinkLabelsEnabled(enabled);
            SetToolStripItemsEnabled(enabled);
            SetBarItemsEnabled(enabled);
            SetXtraButtonsEnabled(enabled);
            SetNavBarItemsEnabled(enabled);
            SetBackstageViewButtonsEnabled(enabled);
            SetHyperlinkLabelControlsEnabled(enabled);
        }

        /// <summary>
        /// Disables all attached UI elements.
        /// </summary>
        public void Disable()
        {
            enabled = false;
            SetButtonsEnabled(enabled);
            SetLinkLabelsEnabled(enabled);
            SetToolStripItemsEnabled(enabled);
            SetBarItemsEnabled(enabled);
            SetXtraButtonsEnabled(enabled);
            SetNavBarItemsEnabled(enabled);
            SetBackstageViewButtonsEnabled(enabled);
            SetHyperlinkLabelControlsEnabled(enabled);
        }

        /// <summary>
        /// Returns the stored flag, not the state of any element, which code elsewhere may have
        /// changed.
        /// </summary>
        public bool IsVisible()
        {
            return visible;
        }

        public bool IsEnabled()
        {
            return enabled;
        }

        /// <summary>
        /// Attaches a WinForms button to the command. If the button is clicked, the command will be executed.
        /// </summary>
        /// <param name="button">The button that will execute the command.</param>
        public void Attach(Button button)
        {
            // Only this kind and the other three without state sync are wired without copying the
            // command's enabled and visible state onto the element.
            if (!this.buttons.Contains(button))
            {
                buttons.Add(button);
                button.Click += button_Click;
            }
        }

        /// <summary>
        /// Detaches a WinForms button from the command.
        /// </summary>
        /// <param name="button">The button to be detatched.</param>
        public void Detach(Button button)
        {
            if (this.buttons.Contains(button))
            {
                // Detaching an element that is not attached does nothing. A detached element keeps
                // the last enabled and visible state the command gave it.
                button.Click -= button_Click;
                this.buttons.Remove(button);
            }
        }

        /// <summary>
        /// Attaches a WinForms linklabel to the command. If the linklabel is clicked, the command will be executed.
        /// </summary>
        /// <param name="linkLabel">The linklabel that will execute the command.</param>
        public void Attach(LinkLabel linkLabel)
        {
            if (!this.linkLabels.Contains(linkLabel))
            {
                linkLabels.Add(linkLabel);
                linkLabel.Click += linkLabel_Click;
            }
        }

        /// <summary>
        /// Detaches a WinForms linklabel from the command.
        /// </summary>
        /// <param name="linkLabel">The linklabel to be detatched.</param>
        public void Detach(LinkLabel linkLabel)
        {
            if (this.linkLabels.Contains(linkLabel))
            {
                linkLabel.Click -= linkLabel_Click;
                this.linkLabels.Remove(linkLabel);
            }
        }

        /// <summary>
        /// Attaches a WinForms ToolStripItem to the command. If the item is clicked, the command will be executed.
        /// </summary>
        /// <param name="toolStripItem">The ToolStripItem that will execute the command.</param>
        public void Attach(ToolStripItem toolStripItem)
        {
            if (!toolStripItems.Contains(toolStripItem))
            {
                toolStripItems.Add(toolStripItem);
                toolStripItem.Click += toolStripItem_Click;
            }
        }

        /// <summary>
        /// Detaches a WinForms toolStripItem from the command.
        /// </summary>
        /// <param name="toolStripItem">The ToolStripItem button to be detatched.</param>
        public void Detach(ToolStripItem toolStripItem)
        {
            if (toolStripItems.Contains(toolStripItem))
            {
                toolStripItem.Click -= toolStripItem_Click;
                toolStripItems.Remove(toolStripItem);
            }
        }

        /// <summary>
        /// Attaches a DevExpress BarItem to the command. If the barItem is clicked, the command will be executed.
        /// </summary>
        /// <param name="barItem">The DevExpress bar item that will execute the command.</param>
        public void Attach(BarItem barItem)
        {
            // The new bar item takes the command's state, and setting that state again on the
            // other bar items does nothing to them.
            if (!this.barItems.Contains(barItem))
            {
                barItems.Add(barItem);
                barItem.ItemClick += barItem_ItemClick;
                SetBarItemsEnabled(enabled);
                SetBarItemsVisible(visible);
            }
        }

        /// <summary>
        /// Detaches a DevExpress xtraButton from the command.
        /// </summary>
        /// <param name="xtraButton">The DevExpress Button to be detatched.</param>
        public void Detach(BaseButton xtraButton)
        {
            if (xtraButtons.Contains(xtraButton))
            {
                xtraButton.Click -= xtraButton_Click;
                xtraButtons.Remove(xtraButton);
            }
        }

        /// <summary>
        /// Attaches a DevExpress Button to the command. If the xtrabutton is clicked, the command will be executed.
        /// </summary>
        /// <param name="xtraButton">The DevExpress button that will execute the command.</param>
        public void Attach(BaseButton xtraButton)
        {
            if (!xtraButtons.Contains(xtraButton))
            {
                xtraButtons.Add(xtraButton);
                xtraButton.Click += xtraButton_Click;
                SetXtraButtonsEnabled(enabled);
                SetXtraButtonsVisible(visible);
            }
        }

        /// <summary>
        /// Detaches a DevExpress barItem from the command.
        /// </summary>
        /// <param name="barItem">The DevExpress BarItem button to be detatched.</param>
        public void Detach(BarItem barItem)
        {
            if (barItems.Contains(barItem))
            {
                barItem.ItemClick -= barItem_ItemClick;
                barItems.Remove(barItem);
            }
        }

        /// <summary>
        /// Attaches a DevExpress NavBarItem to the command. If the navBarItem is clicked, the command will be executed.
        /// </summary>
        /// <param name="navBarItem">The DevExpress navBarItem that will execute the command.</param>
        public void Attach(NavBarItem navBarItem)
        {
            if (!this.navBarItems.Contains(navBarItem))
            {
                navBarItems.Add(navBarItem);
                navBarItem.LinkClicked += navBarItem_LinkClicked;
                SetNavBarItemsEnabled(enabled);
                SetNavBarItemsVisible(visible);
            }
        }

        /// <summary>
        /// Detaches a DevExpress navBarItem from the command.
        /// </summary>
        /// <param name="navBarItem">The DevExpress NavBarItem to be detatched.</param>
        public void Detach(NavBarItem navBarItem)
        {
            if (navBarItems.Contains(navBarItem))
            {
                // Order does not matter here: the handler is removed whether or not it is still in
                // the list.
                navBarItems.Remove(navBarItem);
                navBarItem.LinkClicked -= navBarItem_LinkClicked;
            }
        }

        /// <summary>
        /// Attaches a DevExpress BackstageViewButtonItem to the command. If the backstageViewButton is clicked, the command will be executed.
        /// </summary>
        /// <param name="backstageViewButton">The DevExpress backstageViewButtonItem that will execute the command.</param>
        public void Attach(BackstageViewButtonItem backstageViewButton)
        {
            if (!this.backstageViewButtons.Contains(backstageViewButton))
            {
                backstageViewButtons.Add(backstageViewButton);
                backstageViewButton.ItemClick += backstageViewButton_ItemClick;
                SetBackstageViewButtonsEnabled(enabled);
                SetBackstageViewButtonsVisible(visible);
            }
        }

        /// <summary>
        /// Detaches a DevExpress backstageViewButtonItem from the command.
        /// </summary>
        /// <param name="backstageViewButton">The DevExpress backstageViewButtonItem to be detatched.</param>
        public void Detach(BackstageViewButtonItem backstageViewButton)
        {
            if (backstageViewButtons.Contains(backstageViewButton))
            {
                backstageViewButtons.Remove(backstageViewButton);
                backstageViewButton.ItemClick -= backstageViewButton_ItemClick;
            }
        }

        /// <summary>
        /// Attaches a DevExpress LinkLabel to the command. If the linklabel is clicked, the command will be executed.
        /// </summary>
        /// <param name="linkLabel">The DevExpress LinkLabel that will execute the command.</param>
        public void Attach(HyperlinkLabelControl linkLabel)
        {
            if (!this.hyperlinkLabelControls.Contains(linkLabel))
            {
                this.hyperlinkLabelControls.Add(linkLabel);
                linkLabel.HyperlinkClick += LinkLabel_HyperlinkClick;
            }
        }

        /// <summary>
        /// Detaches a DevExpress LinkLabel from the command.
        /// </summary>
        /// <param name="linkLabel">The DevExpress LinkLabel to be detatched.</param>
        public void Detach(HyperlinkLabelControl linkLabel)
        {
            if (this.hyperlinkLabelControls.Contains(linkLabel))
            {
                linkLabel.HyperlinkClick -= LinkLabel_HyperlinkClick;
                this.hyperlinkLabelControls.Remove(linkLabel);
            }
        }

        // ----------------- Event Dispatching

        private void button_Click(object sender, EventArgs e)
        {
            // The handlers check the command's flag, not the element's, so an element enabled
            // elsewhere still does nothing while the command is disabled.
            if (enabled) Execute();
        }

        private void linkLabel_Click(object sender, EventArgs e)
        {
            if (enabled) Execute();
        }

        private void toolStripItem_Click(object sender, EventArgs e)
        {
            if (enabled) Execute();
        }

        private void barItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (enabled) Execute();
        }

        private void xtraButton_Click(object sender, EventArgs e)
        {
            if (enabled) Execute();
        }

        private void navBarItem_LinkClicked(object sender, NavBarLinkEventArgs e)
        {
            if (enabled) Execute();
        }

        private void backstageViewButton_ItemClick(object sender, BackstageViewItemEventArgs e)
        {
            if (enabled) Execute();
        }
        
        private void LinkLabel_HyperlinkClick(object sender, HyperlinkClickEventArgs e)
        {
            if (enabled) Execute();
        }
    }
}
