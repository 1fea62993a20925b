/*
 * Sets out the shell that opens views, either normally or as modal dialogs with result callbacks,
 * and closes them. It also reports the application mode and loads the menu for a given mode, which
 * defaults to Default.
 */
namespace Lorsanix.Framework.UI
{
    /// <summary>
    /// Defines the contract for a shell view.
    /// </summary>
    public interface IShellView
    {
        IView ShowView(IView view, bool showExistingView = true, IView owner = null);
        void ShowViewAsDialog(IView view, IView owner = null, params System.Action<DialogViewResult>[] callbacks);
        void CloseView(IView view);
        ApplicationMode ApplicationMode { get; }
        void LoadMenu(ApplicationMode applicationMode = ApplicationMode.Default);
        void RegisterAppConfiguratorControl(object appConfiguratorNavigationControl);
    }
}
