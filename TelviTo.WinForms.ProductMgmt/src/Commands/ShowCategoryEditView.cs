/*
 * Provides the IShowCategoryEditView command by specializing the generic edit-view command with
 * CategoryEditView; the empty constructor adds no setup.
 */
using Lorsanix.Framework.UI;
using TelviTo.Contracts.ProductMgmt;
using TelviTo.WinForms.ProductMgmt.EditViews;

namespace TelviTo.WinForms.ProductMgmt.Commands
{
    public class ShowCategoryEditView : ShowEditViewCommand<CategoryEditView>, IShowCategoryEditView
    {
        public ShowCategoryEditView()
        {
        }
    }
}
