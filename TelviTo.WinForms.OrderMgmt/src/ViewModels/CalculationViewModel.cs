/*
 * Wraps one order header as the data source of a calculation tree. Load builds the calculation
 * positions from the header's positions with CalculationPositionBuilder and groups the root
 * positions into Totals. It also fills the display fields (document number, customer address, type
 * name and tax text), then computes every figure. UpdateTotals recomputes each total's cost, sales
 * value, document discount and contribution margin, rolls sums up through the structure positions,
 * and then raises TotalValuesChanged. Load must run before UpdateTotals or UpdateBusinessObjects,
 * because it creates Positions and Totals. UpdateBusinessObjects writes edited values back to the
 * business objects.
 */
using System.Collections.Generic;
using System;
using System.Linq;
using Lorsanix.Business.Entities;
using Lorsanix.Business.Entities.OrderMgmt;
using DevExpress.XtraTreeList;

namespace TelviTo.WinForms.OrderMgmt.ViewModels {
    /// <summary>
    /// Built for one-way traffic (GUI -> BL).
    /// </summary>
    public class CalculationViewModel : TreeList.IVirtualTreeListData {

        public CalculationViewModel(IOrderMgmtHeader orderMgmtHeader) {
            OrderMgmtHeader = orderMgmtHeader;
        }

        public IOrderMgmtHeader OrderMgmtHeader {
            get;
        }

        public IList<CalculationPositionBase> Positions { get; set; }

        public IList<CalculationTotals> Totals { get; set; }

        public string DocumentType { get; set; }

        public long DocumentNumber { get; set; }

        public string CustomerAddress { get; set; }

        public string TaxCode { get; set; }

        public event EventHandler TotalValuesChanged;

        protected virtual void OnTotalValuesChanged() {
            TotalValuesChanged?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>
        /// Builds one total per root variant position, in Reihenfolge order, when there is more
        /// than one. Each such total holds that variant's subtree plus every non-variant root
        /// subtree, so shared positions count in each variant. Example: variants A and B plus a
        /// root C give two totals, A+C and B+C.
        /// </summary>
        private void AddTotalsBasedOnVariants() {
            Totals.Clear();

            var rootPositions = Positions.Where(x => x.Parent == null);
            var variantPositions = rootPositions.Where(x =>
                x.Position is IOrderMgmtStructurePosition && (x.Position as IOrderMgmtStructurePosition).IsVariation);
            var nonVariantPositions = rootPositions.Except(variantPositions);

            if (variantPositions.Any() && variantPositions.Count() > 1) {
                foreach (var position in variantPositions.OrderBy(x =>x.Position.Reihenfolge) ) {
                    Totals.Add(
                        new CalculationTotals {
                            Variante = position.Text,
                            Positions =
                                position.GetDescendants(true)
                                    .Union(nonVariantPositions.SelectMany(x => x.GetDescendants(true)))
                                    .ToList()
                        });
                }
            }
            else {
                // With zero or one variant, a single total shares the Positions list itself.
                Totals.Add(new CalculationTotals {Positions = Positions});
            }
        }

        /// <summary>
        /// Need to be called after a position has changed.
        /// </summary>
        virtual internal void UpdateTotals() {
            foreach (var total in Totals) {
                // Only CalculationPosition entries feed the figures; other position types in a
                // total are ignored here.
                IEnumerable<CalculationPosition> positions = total.Positions.OfType<CalculationPosition>();

                var sumWithDokumentenRabatt = positions.Where(x => x.DokumentenRabattAktiv).Sum(x => x.Total);
                total.DokumentenRabattFaktor = decimal.One;

                // The factor comes from the header's discount positions, applied to the sum of
                // positions whose document discount is active.
                total.DokumentenRabattFaktor = RabattPosition.GetDiscountFactor(OrderMgmtHeader.RabattPositionen,
                    sumWithDokumentenRabatt);

                total.TotalEinstandspreis = positions.Sum(x => x.Menge * x.Einstandspreis);
                total.TotalVerkaufspreis = positions.Sum(x => x.Total);
                // Example: a discounted sum of 200 with a factor of 0.95 gives 200 * 0.05 = 10,
                // which the margin line below subtracts along with the cost.
                total.TotalDokumentenRabatt = sumWithDokumentenRabatt * (1-total.DokumentenRabattFaktor);
                total.TotalDeckungsbeitrag = total.TotalVerkaufspreis - total.TotalEinstandspreis - total.TotalDokumentenRabatt;
            }

            // Structure sums are rolled up after the totals, starting from each root structure
            // position.
            Positions
                .OfType<StructurePosition>()
                .Where(x => x.Parent == null)
                .ToList()
                .ForEach(UpdateStructureTotals);

            // Raised last, so listeners see both the totals and the structure sums already
            // updated.
            OnTotalValuesChanged();
        }

        virtual internal void Load() {
            var builder = new CalculationPositionBuilder(this);
            Positions = builder.Build(OrderMgmtHeader.Positions);

            // Totals must exist before AddTotalsBasedOnVariants clears and fills it.
            Totals = new List<CalculationTotals>();
            DocumentNumber = OrderMgmtHeader.Nr;
            CustomerAddress = OrderMgmtHeader.KundenadresseFormatiert;
            DocumentType = OrderMgmtHeader.GetType().Name;
            AddTotalsBasedOnVariants();

            // A null MwstCode, or one that is neither exclusive nor inclusive, falls through to
            // "ohne Mwst".
            if (OrderMgmtHeader.MwstCode != null && OrderMgmtHeader.MwstCode.IsExklusiv) {
                TaxCode = @"exklusiv Mwst";
            } else if (OrderMgmtHeader.MwstCode != null && OrderMgmtHeader.MwstCode.IsInklusiv) {
                TaxCode = @"inklusiv Mwst";
            } else {
                TaxCode = @"ohne Mwst";
            }

            // Runs once every field above is set, giving the first full set of figures.
            UpdateTotals();
        }

        /// <summary>
        /// Saving/Updating is not handled by us.
        /// </summary>
        internal void UpdateBusinessObjects() {
            // Only CalculationPosition entries write back, and nothing is persisted here.
            Positions.OfType<CalculationPosition>().ToList().ForEach(x => x.UpdateBusinessObject());
        }

        public void VirtualTreeGetCellValue(VirtualTreeGetCellValueInfo info) {
        }

        public void VirtualTreeGetChildNodes(VirtualTreeGetChildNodesInfo info) {
            // Supplies only root positions, ordered by Reihenfolge.
            info.Children = (from x in Positions
                             where x.Parent == null
                             orderby x.Position.Reihenfolge
                             select x).ToList();
        }

        public void VirtualTreeSetCellValue(VirtualTreeSetCellValueInfo info) {
        }

        /// <summary>
        /// Works post-order: child structure positions are summed first, so their values are
        /// current when the parent adds them up. Example: a parent holding a child structure with
        /// leaves 10 and 20, plus a leaf of 5, gets a Total of 35.
        /// </summary>
        internal static void UpdateStructureTotals(StructurePosition pos) {
            foreach (var child in pos.Childs.OfType<StructurePosition>()) {
                UpdateStructureTotals(child);
            }
            pos.Total = pos.Childs.Sum(x => x.Total);
            pos.TotalDeckungsbeitrag = pos.Childs.Sum(x => x.TotalDeckungsbeitrag);
            pos.TotalEinstandspreis = pos.Childs.Sum(x => x.TotalEinstandspreis);
        }
    }
}
