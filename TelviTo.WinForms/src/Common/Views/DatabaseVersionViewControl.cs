/*
 * Fills a tree view with one node for the master database and a child node for each tenant
 * database, each showing its version, the version required and whether it is OK.
 */
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Lorsanix.Database.Data;
using Lorsanix.Database.Model;

namespace Lorsanix.Common.Views
{
    /// <summary>
    /// Lists the master database and its tenant databases with their version, the version this
    /// program needs, and whether they fit.
    /// </summary>
    public class DatabaseVersionViewControl : XtraUserControl
    {
        private readonly TreeView treeViewDatabases;

        public DatabaseVersionViewControl()
        {
            treeViewDatabases = new TreeView { Dock = DockStyle.Fill, ShowRootLines = true };
            Controls.Add(treeViewDatabases);
        }

        public void FillTree(IDatabaseVersionValidator databaseVersionValidator)
        {
            // BeginUpdate comes before the try, so EndUpdate in finally also runs on the early
            // return for a null validator, which leaves the tree empty.
            treeViewDatabases.BeginUpdate();
            try
            {
                treeViewDatabases.Nodes.Clear();
                if (databaseVersionValidator == null)
                {
                    return;
                }

                // A missing master still gets a node, so the tenant databases always have a parent
                // to go under.
                var masterNode = databaseVersionValidator.MasterDatabase == null
                    ? new TreeNode("Master-Datenbank: nicht gefunden")
                    : new TreeNode(GetText("Master-Datenbank", databaseVersionValidator.MasterDatabase));
                treeViewDatabases.Nodes.Add(masterNode);

                if (databaseVersionValidator.ClientDatabases != null)
                {
                    foreach (var clientDatabase in databaseVersionValidator.ClientDatabases)
                    {
                        masterNode.Nodes.Add(GetText("Mandant", clientDatabase));
                    }
                }

                treeViewDatabases.ExpandAll();
            }
            finally
            {
                treeViewDatabases.EndUpdate();
            }
        }

        /// <summary>
        /// Builds the text of one node; the state comes from IsDatabaseVersionOk, not from
        /// comparing the numbers. Example: kind Mandant, name A, version 5, expected 6, not OK
        /// gives "Mandant A: Version 5, benötigt 6 (Update erforderlich)".
        /// </summary>
        private static string GetText(string kind, IDatabaseInfo database)
        {
            var state = database.IsDatabaseVersionOk ? "OK" : "Update erforderlich";
            return $"{kind} {database.Name}: Version {database.Version}, benötigt {database.ExpectedVersion} ({state})";
        }
    }
}
