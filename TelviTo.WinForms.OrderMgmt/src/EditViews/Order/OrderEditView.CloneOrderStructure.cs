/*
 * Clones the source entries listed in a NewOrderParameterData into the structure positions of the
 * Auftrag held by the DataManager. Each clone gets the parent and Reihenfolge the entry specifies.
 * Afterwards the manager's parameter data is cleared, and its state-changing, current-data-changed
 * and state-changed events are raised under a wait indicator.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Data;
using DevExpress.XtraTreeList.Nodes;
using Lorsanix;
using Lorsanix.Data.Contracts;
using Lorsanix.Framework;
using Lorsanix.Framework.UI.WinForms.Components;
using Lorsanix.Framework.UI.WinForms.Controls;
using Lorsanix.Framework.UI.WinForms.Forms;
using Lorsanix.Framework.Utilities;
using Lorsanix.Framework.Xpo;
using Lorsanix.Business.Contracts.OrderMgmt;
using Lorsanix.Business.Entities.MasterDataMgmt;
using Lorsanix.Business.Entities.OrderMgmt;
using TelviTo.WinForms.OrderMgmt.Controllers;
using DevExpress.Data.Filtering;
using DevExpress.Xpo;

namespace TelviTo.WinForms.OrderMgmt.EditViews.Order
{
    public partial class OrderEditView
    {
        private void CloneOrderStructure()
        {
            // A null parameter also fails this type test, so nothing is cloned and no events are
            // raised.
            if ((CurrentParameterData is NewOrderParameterData) == false)
            {
                return;
            }

            //Falls es sich nicht um die Auftragserfassung handelt, brauchen wir hier nichts zu erledigen
            //Bei der Auftragserfassung enthält NewOrderParameterData allerdings alle Positionen die noch geclont werden müssen
            NewOrderParameterData createParameterData = CurrentParameterData as NewOrderParameterData;

            foreach (ContainerpositionData data in createParameterData.Containerpositions)
            {
                // Entries without a source are skipped, and their Parent and Reihenfolge are
                // ignored.
                if (data.BaseContainerposition == null)
                {
                    continue;
                }

                // If the current object is not an Auftrag, every entry is skipped, but the
                // parameter data is still cleared and the events still fire.
                Auftrag order = DataManager.CurrentObject as Auftrag;
                if (order != null)
                {
                    var containerposition = Lorsanix.Framework.Xpo.BaseContainerpositionExtensions.Clone(data.BaseContainerposition, order.Auftragstrukturpositionen, Session);
                    containerposition.Parent = data.Parent;
                    containerposition.Reihenfolge = data.Reihenfolge;
                }
            }

            DataManager.CurrentParameterData = null;

            using (new WaitIndicator())
            {
                try
                {
                    // Old and new state are both the current DataState, since only the content
                    // changed and not the state.
                    DataManager.OnStateChanging(new DataManagerEventArgs(DataState, DataState));
                }
                finally
                {
                    // Inside finally, so listeners still get these two events even if a
                    // StateChanging handler throws.
                    DataManager.OnCurrentDataChanged(EventArgs.Empty);
                    DataManager.OnStateChanged(new DataManagerEventArgs(DataState, DataState));
                }
            }
        }
    }
}
