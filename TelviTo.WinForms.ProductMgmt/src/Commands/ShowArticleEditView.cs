/*
 * Provides the IShowArticleEditView command by specializing the generic edit-view command with
 * ArticleEditView; it adds no behavior of its own.
 */
using Lorsanix.Framework.UI;
using TelviTo.Contracts.ProductMgmt;
using TelviTo.WinForms.ProductMgmt.EditViews;

namespace TelviTo.WinForms.ProductMgmt.Commands
{
    public class ShowArticleEditView : ShowEditViewCommand<ArticleEditView>, IShowArticleEditView
    {
        public ShowArticleEditView()
        {
        }
    }
}
