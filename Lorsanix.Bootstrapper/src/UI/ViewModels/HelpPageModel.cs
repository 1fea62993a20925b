/*
 * View model for the help page; it adds nothing to what BasePageModel provides.
 */
using Lorsanix.Bootstrapper.UI.Common;

namespace Lorsanix.Bootstrapper.UI.ViewModels
{
    public class HelpPageModel : BasePageModel
    {
        public HelpPageModel(IRootViewModel rootViewModel)
            : base(rootViewModel)
        {
        }
    }
}
