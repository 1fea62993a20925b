/*
 * Command that shows the AboutView through the shared ShowViewCommand base, adding no behaviour of
 * its own.
 */
using Lorsanix.Common.Views;
using Lorsanix.Framework;
using Lorsanix.Framework.UI;
using TelviTo.Contracts.Core;

namespace Lorsanix.Common.Commands.Views
{
    internal class ShowAboutView : ShowViewCommand<AboutView>, IShowAboutView
    {
        public ShowAboutView() : base()
        {
        }
    }
}
