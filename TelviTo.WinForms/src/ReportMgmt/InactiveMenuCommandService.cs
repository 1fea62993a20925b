/*
 * Wraps a report designer's menu command service and forwards every command, verb and invoke call
 * to it unchanged. Only ShowContextMenu behaves differently: it reaches the wrapped service only
 * while ContextMenuEnabled is true, which the constructor sets to false. Callers can switch the
 * menu back on by setting the property.
 */
namespace TelviTo.WinForms.ReportMgmt
{
    using System;
    using System.ComponentModel.Design;
    using DevExpress.Utils.Design;
    using DevExpress.XtraReports.UserDesigner;
    using System.Windows.Forms;

    /// <summary>
    /// Disable context menu from teh design control.
    /// </summary>
    internal sealed class InactiveMenuCommandService : IMenuCommandServiceEx
    {
        /// <summary>
        /// Wrapped service that receives every forwarded call.
        /// </summary>
        private IMenuCommandServiceEx menuCommandSvc;

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="cs">Service provider to use.</param>
        public InactiveMenuCommandService(IMenuCommandServiceEx cs)
        {
            this.menuCommandSvc = cs;
            // The context menu starts switched off, so until the property is set no menu is shown.
            this.ContextMenuEnabled = false;
        }

        /// <summary>
        /// If the context menu is to be enabled.
        /// </summary>
        public bool ContextMenuEnabled { get; set; }

        private void OnMenuCommandChanged()
        {
            this.MenuCommandChanged?.Invoke(this, EventArgs.Empty);
        }

        /// <inheritdoc />
        public void AddCommand(MenuCommand command)
        {
            this.menuCommandSvc.AddCommand(command);
        }

        /// <inheritdoc />
        public void AddVerb(DesignerVerb verb)
        {
            this.menuCommandSvc.AddVerb(verb);
        }

        /// <inheritdoc />
        public MenuCommand FindCommand(CommandID commandID)
        {
            return this.menuCommandSvc.FindCommand(commandID);
        }

        /// <inheritdoc />
        public bool GlobalInvoke(CommandID commandID)
        {
            return this.menuCommandSvc.GlobalInvoke(commandID);
        }

        /// <inheritdoc />
        public void RemoveCommand(MenuCommand command)
        {
            this.menuCommandSvc.RemoveCommand(command);
        }

        /// <inheritdoc />
        public void RemoveVerb(DesignerVerb verb)
        {
            this.menuCommandSvc.RemoveVerb(verb);
        }

        /// <inheritdoc />
        public void ShowContextMenu(CommandID menuID, int x, int y)
        {
            // Any exception from the wrapped service while showing the menu is swallowed, so a
            // failed context menu never reaches the designer; with the menu switched off the call
            // does nothing.
            try
            {
                if (this.ContextMenuEnabled)
                {
                    this.menuCommandSvc.ShowContextMenu(menuID, x, y);
                }
            }
            catch (Exception)
            {
            }
        }

        /// <inheritdoc />
        public DesignerVerbCollection Verbs
        {
            // Verbs come straight from the wrapped service, so verbs added through this wrapper
            // appear here.
            get { return this.menuCommandSvc.Verbs; }
        }

        /// <inheritdoc />
        public bool GlobalInvoke(CommandID commandID, object[] args)
        {
            return this.menuCommandSvc.GlobalInvoke(commandID, args);
        }

        /// <summary>
        /// On changed event for the menu.
        /// </summary>
        public event EventHandler MenuCommandChanged;
    }
}
