/*
 * Turns a flat set of order positions into linked calculation view models. Each supported position
 * gets a view model, and every view model receives the shared CalculationViewModel and loads its
 * entity data. Parent and child links are then set by matching the entities' own Parent and Childs
 * against the built set. Build returns the flat list of all view models, roots and nested ones
 * alike.
 */
using Lorsanix.Business.Entities.OrderMgmt;
using System.Collections.Generic;
using System.Linq;

namespace TelviTo.WinForms.OrderMgmt.ViewModels
{
    internal class CalculationPositionBuilder
    {
        private CalculationViewModel calculationViewModel;

        public CalculationPositionBuilder (CalculationViewModel calculationViewModel )
        {
            this.calculationViewModel = calculationViewModel;
        }
        private CalculationPositionBase Create ( IHierachicalOrderMgmtPosition pos )
        {
            CalculationPositionBase result = null;
            // Priced positions become CalculationPosition and structure positions become
            // StructurePosition; any other kind yields null, and Build drops it.
            if ( pos is IOrderMgmtPosition p )
                result = new CalculationPosition ( p );
            else if ( pos is IOrderMgmtStructurePosition s )
                result = new StructurePosition ( s ) ;
            return result ;
        }
        private void ApplyParents ( List<CalculationPositionBase> list )
        {
            //Zuerst ein Dictionary von Position auf ViewModel erstellen
            var lookupDirectory = list.ToDictionary ( x => x.Position );
            // The lookup above throws on a repeated position, so the input positions must be
            // distinct. A parent outside the built list leaves Parent null.
            foreach ( var item in list )
            {
                //Parent Bop
                var parentPos = item.Position.Parent;
                if ( parentPos != null )
                {
                    //ViewModel des Parents holen
                    if ( lookupDirectory.TryGetValue ( parentPos, out var viewModel ) )
                        //Parent im aktuellen ViewModel setzen
                        item.Parent = viewModel;
                }

            }
        }
        private void ApplyChilds ( List<CalculationPositionBase> list )
        {
            var lookupDirectory = list.ToDictionary ( x => x.Position );
            foreach ( var item in list )
            {
                //Child positions
                var childPositions = item.Position.Childs.OfType<IHierachicalOrderMgmtPosition> ( );

                // Without children, Childs keeps the empty sequence from the constructor; child
                // positions that were not built are left out.
                if ( childPositions.Any ( ) )
                {
                    var items = childPositions.Select ( x =>
                                                   {
                                                       if ( lookupDirectory.TryGetValue ( x,
                                                                                          out var vm ) )
                                                           return vm;
                                                       else
                                                           return null;
                                                   } )
                                         .Where ( x => x != null )
                                         .ToList();

                    //Childs vom aktuellen ViewModel setzen
                    item.Childs = items;
                }
            }
        }

        internal IList<CalculationPositionBase> Build ( IEnumerable<IHierachicalOrderMgmtPosition> positions )
        {
            var list = positions.Select(p=>(p, Create (p)))
                                .Where(a=> a.Item2 != null)
                                .Select(a=>a.Item2)
                                .ToList();
            // Data is read before the links are applied. CalculationViewModel is set here so that
            // later edits can refresh the totals.
            list.ForEach ( x =>
                           {
                               x.CalculationViewModel = calculationViewModel;
                               x.ReadBusinessObjectData ( );
                           } );
            ApplyParents ( list );
            ApplyChilds ( list );
            return list;
        }
    }
}
