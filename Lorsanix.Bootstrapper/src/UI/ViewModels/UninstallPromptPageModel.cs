/*
 * Page model that adds nothing beyond the base title and close handling.
 */
using Lorsanix.Bootstrapper.UI.Common;

namespace Lorsanix.Bootstrapper.UI.ViewModels
{
    public class UninstallPromptPageModel : BasePageModel
	{
		public UninstallPromptPageModel(IRootViewModel rootViewModel) : base(rootViewModel)
		{
		}
	}
}
