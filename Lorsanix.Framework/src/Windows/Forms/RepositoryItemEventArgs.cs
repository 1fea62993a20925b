/*
 * Event data pairing an editor repository item with a filter clause node.
 */
using System;
using DevExpress.XtraEditors.Repository;
using Lorsanix.Framework.Windows.Forms.FilterControlBase;

namespace Lorsanix.Framework.Windows.Forms
{
    public class RepositoryItemEventArgs : EventArgs
    {
        public RepositoryItem RepositoryItem { get; set; }
        public ClauseNode ClauseNode { get; set; }
    }
}
