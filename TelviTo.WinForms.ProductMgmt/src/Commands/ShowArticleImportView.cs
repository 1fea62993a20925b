/*
 * Provides the IShowArticleImportView command by specializing the generic view command with
 * ArticleImportView; the empty constructor adds no setup.
 */
using Lorsanix.Framework.UI;
using TelviTo.Contracts.ProductMgmt;
using TelviTo.WinForms.ProductMgmt.Views;

namespace TelviTo.WinForms.ProductMgmt.Commands
{
    public class ShowArticleImportView : ShowViewCommand<ArticleImportView>, IShowArticleImportView
    {
        public ShowArticleImportView()
        {
        }
    }
}
