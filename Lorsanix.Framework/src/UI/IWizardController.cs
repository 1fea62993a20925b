namespace Lorsanix.Framework.UI
{
    /// <summary>
    /// Defines the contract for a wizard dialog controller.
    /// </summary>
    public interface IWizardController
    {
        /// <summary>
        /// Run starts the wizard. Page moves go through the two methods below.
        /// </summary>
        void Run();
        void GoToNextPage();
        void GoToPreviousPage();
    }
}
