using Lorsanix.Bootstrapper.UI.Common;

namespace Lorsanix.Bootstrapper.UI.ViewModels
{
    /// <summary>
    /// Page shown when the bundle is started only to extract its contents.
    /// </summary>
    public class ExtractionPageModel : BasePageModel
    {
        public ExtractionPageModel(IRootViewModel rootViewModel)
            : base(rootViewModel)
        {
        }
    }
}
