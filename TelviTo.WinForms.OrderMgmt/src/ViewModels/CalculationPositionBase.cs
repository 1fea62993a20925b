/*
 * Common base for calculation tree rows. It implements the DevExpress virtual tree data interface,
 * so a TreeList reads children and cell values directly from these objects. Subclasses supply data
 * loading and cell editing, and the base holds the tree links and the totals every row shows.
 */
using Lorsanix.Business.Entities.OrderMgmt;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace TelviTo.WinForms.OrderMgmt.ViewModels
{
    public abstract class CalculationPositionBase : DevExpress.XtraTreeList.TreeList.IVirtualTreeListData
    {
        public CalculationPositionBase ( IHierachicalOrderMgmtPosition pos )
        {
            Position = pos;
            // Starts empty so a leaf can be enumerated; the builder replaces it only for positions
            // that have built child view models.
            Childs = Enumerable.Empty<CalculationPositionBase> ( );
        }
        public IHierachicalOrderMgmtPosition Position { get; set; }
        public CalculationPositionBase Parent { get; set; }
        public CalculationViewModel CalculationViewModel { get; set; }
        public IEnumerable<CalculationPositionBase> Childs { get; set; }
        public decimal Total { get; set; }
        public decimal TotalDeckungsbeitrag { get; set; }
        public decimal TotalEinstandspreis { get; set; }
        public string Text { get; set; }

        /// <summary>
        /// Returns all descendants depth-first, each node before its children, and appends this
        /// node last when includingSelf is true. For a leaf with includingSelf false the list is
        /// empty.
        /// </summary>
        internal IEnumerable<CalculationPositionBase> GetDescendants ( bool includingSelf )
        {
            List<CalculationPositionBase> list = new List<CalculationPositionBase> ( );

            void process ( CalculationPositionBase item )
            {
                list.Add ( item );
                foreach ( CalculationPositionBase child in item.Childs )
                    process ( child );
            }

            foreach ( CalculationPositionBase child in Childs )
                process ( child );
            if ( includingSelf )
                list.Add ( this );
            return list;
        }

        public void VirtualTreeGetChildNodes ( VirtualTreeGetChildNodesInfo info )
        {
            // Children are sorted by Reihenfolge each time the tree asks, so Childs itself may be
            // in any order.
            info.Children = Childs.OrderBy ( x => x.Position.Reihenfolge )
                                  .ToList ( );
        }

        public virtual void VirtualTreeGetCellValue ( VirtualTreeGetCellValueInfo info )
        {
            // Text is checked on its own; the remaining matches form a single chain.
            if ( info.Column.FieldName.Equals ( "Text" ) )
                info.CellData = Text;
            if ( info.Column.FieldName.Equals ( "Total" ) )
            {
                info.CellData = Total;
            }
            else if ( info.Column.FieldName.Equals ( "TotalDeckungsbeitrag" ) )
            {
                info.CellData = TotalDeckungsbeitrag;
            }
        }
        public abstract void ReadBusinessObjectData ( );
        public abstract void VirtualTreeSetCellValue ( VirtualTreeSetCellValueInfo info );
    }
}
