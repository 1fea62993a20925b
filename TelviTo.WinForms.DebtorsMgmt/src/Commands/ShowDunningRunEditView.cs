/*
 * Opens the dunning run editor through the shared edit-view command base and adds no behaviour of
 * its own.
 */
using Lorsanix.Framework.UI;
using TelviTo.Contracts.DebtorsMgmt;
using TelviTo.WinForms.DebtorsMgmt.EditViews.Dunning;
using DevExpress.Xpo;

namespace TelviTo.WinForms.DebtorsMgmt.Commands {
    public class ShowDunningRunEditView: ShowEditViewCommand<DunningRunEditView>, IShowDunningRunEditView {
    }
}
