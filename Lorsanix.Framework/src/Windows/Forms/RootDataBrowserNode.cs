/*
 * Top node of a DataBrowserNode tree. It owns the DataContext and data source that all descendants
 * share, points RootNode at itself, and takes its browser from the context for the data source.
 */
using DevExpress.Data.Browsing;

namespace Lorsanix.Framework.Windows.Forms
{
    internal class RootDataBrowserNode : DataBrowserNode
    {
        private readonly DataContext context;
        private readonly object dataSource;

        internal DataContext Context
        {
            get { return context; }
        }
        internal object DataSource
        {
            get { return dataSource; }
        }

        public RootDataBrowserNode(object dataSource)
        {
            this.context = new DataContext();
            this.dataSource = dataSource;

            this.RootNode = this;
            this.browser = this.context[dataSource];
        }
    }
} 
