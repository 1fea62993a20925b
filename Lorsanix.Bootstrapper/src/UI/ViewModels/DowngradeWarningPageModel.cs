using Lorsanix.Bootstrapper.UI.Common;

namespace Lorsanix.Bootstrapper.UI.ViewModels
{
    /// <summary>
    /// Page shown when a newer version of the bundle is already installed.
    /// </summary>
    public class DowngradeWarningPageModel : BasePageModel
    {
        public DowngradeWarningPageModel(IRootViewModel rootViewModel)
            : base(rootViewModel)
        {
        }
    }
}
