/*
 * Deep-copies an invoice into a new invoice in the same session. Clone copies the header fields,
 * then walks the tree of container positions from its roots, then copies the discount positions.
 * ProcessRechnungsposition picks a copy helper by the runtime type of each position, links the
 * copy to the new invoice and to its copied parent, then recurses into the children in Reihenfolge
 * order. The new invoice is held in a field that Clone sets first and that every helper reads for
 * its session, so the helpers work only inside a Clone call, and each call replaces the previous
 * result. Order items and order-processing items become plain invoice positions in the copy.
 */
namespace Lorsanix.Data.OrderMgmt
{
    using System.Linq;
    using Lorsanix.Business.Entities.OrderMgmt;
    using Lorsanix.Framework.Xpo;

    /// <summary>
    /// Creates copies of <see cref="Invoice" /> data.
    /// </summary>
    public class InvoiceCloner
    {
        /// <summary>
        /// The invoice being built by the current Clone call; the helpers create their objects in
        /// its session and attach positions to it.
        /// </summary>
        private Rechnung clonedInvoice;

        /// <summary>
        /// Clone the passed invoice.
        /// </summary>
        /// <param name="invoice">
        /// The invoice which should be cloned.
        /// </param>
        /// <returns>
        /// The result of the clone.
        /// </returns>
        public Rechnung Clone(Rechnung invoice)
        {
            // Header values, including the stored totals, are copied as they are rather than
            // recalculated; reference-typed properties such as customer, addresses, currency and
            // payment terms end up pointing to the same objects as in the source invoice.
            clonedInvoice = new Rechnung(invoice.Session)
                                     {
                                         AnfangsText = invoice.AnfangsText,
                                         SchlussText = invoice.SchlussText,
                                         Firma = invoice.Firma,
                                         IhrZeichen = invoice.IhrZeichen,
                                         Kunde = invoice.Kunde,
                                         KundenKontakt = invoice.KundenKontakt,
                                         Lieferadresse = invoice.Lieferadresse,
                                         LieferadresseRef = invoice.LieferadresseRef,
                                         LieferadresseRefKontakt = invoice.LieferadresseRefKontakt,
                                         Rechnungskunde = invoice.Rechnungskunde,
                                         RechnungskundeKontakt = invoice.RechnungskundeKontakt,
                                         Versandadresse = invoice.Versandadresse,
                                         VersandadresseRef = invoice.VersandadresseRef,
                                         VersandadresseRefKontakt = invoice.VersandadresseRefKontakt,
                                         MwstCode = invoice.MwstCode,
                                         Referenz = invoice.Referenz,
                                         TotalBrutto = invoice.TotalBrutto,
                                         TotalMwst = invoice.TotalMwst,
                                         TotalNetto = invoice.TotalNetto,
                                         UnserZeichen = invoice.UnserZeichen,
                                         Waehrung = invoice.Waehrung,
                                         Zahlungskondition = invoice.Zahlungskondition,
                                         Zahlstelle = invoice.Zahlstelle,
                                         Mahnverfahren = invoice.Mahnverfahren,
                                         Bezeichnung = invoice.Bezeichnung,
                                         Lieferart = invoice.Lieferart,
                                         LieferBemerkung = invoice.LieferBemerkung
                                     };

            // Only root positions (Parent null) start the walk; nested ones are reached through
            // their parent's Childs. Sorting by Reihenfolge adds the copies in display order, e.g.
            // roots with Reihenfolge 3, 1, 2 are copied as 1, 2, 3.
            foreach (var rechnungContainerPos in invoice.Containerpositionen.Where(x => x.Parent == null).OrderBy(x => x.Reihenfolge))
            {
                this.ProcessRechnungsposition(rechnungContainerPos, null);
            }

            // Discount positions are copied flat with level, type, value and name, and are added
            // straight to the new invoice's collection.
            foreach (var rabattPosition in invoice.RabattPositionen)
            {
                clonedInvoice.RabattPositionen.Add(new RechnungRabattposition(clonedInvoice.Session)
                                                     {
                                                         Stufe = rabattPosition.Stufe,
                                                         RabattType = rabattPosition.RabattType,
                                                         Rabatt = rabattPosition.Rabatt,
                                                         Name = rabattPosition.Name
                                                     });
            }

            // Nothing is saved in this method; the returned invoice and its positions exist only
            // in the session until something saves them.
            return clonedInvoice;
        }

        /// <summary>
        /// Copies one position and its whole subtree; parentStructure is the already-copied parent,
        /// or null for a root.
        /// </summary>
        private void ProcessRechnungsposition(RechnungContainerposition rechnungContainerPos,
                                              RechnungContainerposition parentStructure)
        {
            RechnungContainerposition rechnungPosition = null;
            // Order items and order-processing items both come back as a Rechnungposition, so the
            // copy holds no reference to the source order items in place of its positions.
            if (rechnungContainerPos is Rechnungposition)
            {
                        rechnungPosition = this.CopyRechnungPosition(parentStructure, rechnungContainerPos as Rechnungposition);
            }
            else if (rechnungContainerPos is RechnungAuftragsposition)
                {
                        rechnungPosition = this.CopyRechnungAuftragsposition(parentStructure, rechnungContainerPos as RechnungAuftragsposition);
                }
            else if (rechnungContainerPos is RechnungAuftragverarbeitungsPosition)
                {
                        rechnungPosition = this.CopyRechnungAuftragverarbeitungsPosition(parentStructure, rechnungContainerPos as RechnungAuftragverarbeitungsPosition);
                }
            else if (rechnungContainerPos is Rechnungstrukturposition)
                {
                        rechnungPosition = this.CopyRechnungStructure(parentStructure, rechnungContainerPos as Rechnungstrukturposition);
                }
            else if (rechnungContainerPos is Rechnungtextposition)
                {
                        rechnungPosition = this.CopyRechnungTextposition(parentStructure, rechnungContainerPos as Rechnungtextposition);
                }

            // A position of any other type gives null and is skipped together with all its
            // children, because the recursion below is never reached.
            if (rechnungPosition == null)
            {
                return;
            }

            // Every copy goes into the invoice's flat list of positions, and nested ones are also
            // added to their parent's Childs, so the copy has the same two-way links as the
            // source.
            clonedInvoice.Containerpositionen.Add(rechnungPosition);
            rechnungPosition.Rechnung = this.clonedInvoice;
            // Parent stays null for roots, which keeps the root filter in Clone working if this
            // copy is cloned in turn.
            rechnungPosition.Parent = parentStructure;
            parentStructure?.Childs.Add(rechnungPosition);
            // Children are visited only after the parent copy is linked, so each child gets an
            // existing parent; sorting by Reihenfolge keeps sibling order.
            foreach (var ch in rechnungContainerPos.Childs.OrderBy(x => x.Reihenfolge))
            {
                this.ProcessRechnungsposition(ch, rechnungPosition);
            }
        }

        /// <summary>
        /// Field-by-field copy of a normal item; Total is copied, not recomputed from Menge, Preis
        /// and RabattProzent, and the caller attaches the result to the invoice.
        /// </summary>
        private Rechnungposition CopyRechnungPosition(RechnungContainerposition parentContainer, Rechnungposition rechnungPosition)
        {
            var result = new Rechnungposition(clonedInvoice.Session)
                           {
                               Menge = rechnungPosition.Menge,
                               MwstCode = rechnungPosition.MwstCode,
                               MwstSatz = rechnungPosition.MwstSatz,
                               PositionsText = rechnungPosition.PositionsText,
                               Preis = rechnungPosition.Preis,
                               Einstandspreis = rechnungPosition.Einstandspreis,
                               Produkt = rechnungPosition.Produkt,
                               Text = rechnungPosition.Text,
                               RabattProzent = rechnungPosition.RabattProzent,
                               Reihenfolge = rechnungPosition.Reihenfolge,
                               Total = rechnungPosition.Total,
                               ErtragsKonto = rechnungPosition.ErtragsKonto,
                               ErtragminderungsKonto = rechnungPosition.ErtragminderungsKonto,
                               Kostenstelle = rechnungPosition.Kostenstelle,
                               DokumentenRabattAktiv = rechnungPosition.DokumentenRabattAktiv
                           };

            return result;
        }

        /// <summary>
        /// Turns an order-processing item into a plain Rechnungposition: prices, texts and accounts
        /// come from the item itself, while Produkt and DokumentenRabattAktiv are read through its
        /// processing item's order item, so that chain must be set on every such source item.
        /// </summary>
        private RechnungContainerposition CopyRechnungAuftragverarbeitungsPosition(RechnungContainerposition parentStructure,
                                                                                   RechnungAuftragverarbeitungsPosition
                                                                                       rechnungAuftragverarbeitungsPosition)
        {
            var result = new Rechnungposition(clonedInvoice.Session)
                           {
                               Menge = rechnungAuftragverarbeitungsPosition.Menge,
                               MwstCode = rechnungAuftragverarbeitungsPosition.MwstCode,
                               MwstSatz = rechnungAuftragverarbeitungsPosition.MwstSatz,
                               PositionsText = rechnungAuftragverarbeitungsPosition.PositionsText,
                               Preis = rechnungAuftragverarbeitungsPosition.Preis,
                               Einstandspreis = rechnungAuftragverarbeitungsPosition.Einstandspreis,
                               Produkt = rechnungAuftragverarbeitungsPosition.AuftragverarbeitungsPosition.Auftragposition.Produkt,
                               Text = rechnungAuftragverarbeitungsPosition.Text,
                               RabattProzent = rechnungAuftragverarbeitungsPosition.RabattProzent,
                               Reihenfolge = rechnungAuftragverarbeitungsPosition.Reihenfolge,
                               Total = rechnungAuftragverarbeitungsPosition.Total,
                               ErtragsKonto = rechnungAuftragverarbeitungsPosition.ErtragsKonto,
                               ErtragminderungsKonto = rechnungAuftragverarbeitungsPosition.ErtragminderungsKonto,
                               Kostenstelle = rechnungAuftragverarbeitungsPosition.Kostenstelle,
                               DokumentenRabattAktiv = rechnungAuftragverarbeitungsPosition.AuftragverarbeitungsPosition.Auftragposition.DokumentenRabattAktiv,
                           };

            return result;
        }

        /// <summary>
        /// Same as the order-processing case with one link less: Produkt and DokumentenRabattAktiv
        /// come from the linked order item, which must be present.
        /// </summary>
        private RechnungContainerposition CopyRechnungAuftragsposition(RechnungContainerposition parentStructure, RechnungAuftragsposition rechnungAuftragsposition)
        {
            var result = new Rechnungposition(clonedInvoice.Session)
                           {
                               Menge = rechnungAuftragsposition.Menge,
                               MwstCode = rechnungAuftragsposition.MwstCode,
                               MwstSatz = rechnungAuftragsposition.MwstSatz,
                               PositionsText = rechnungAuftragsposition.PositionsText,
                               Preis = rechnungAuftragsposition.Preis,
                               Einstandspreis = rechnungAuftragsposition.Einstandspreis,
                               Produkt = rechnungAuftragsposition.Auftragsposition.Produkt,
                               Text = rechnungAuftragsposition.Text,
                               RabattProzent = rechnungAuftragsposition.RabattProzent,
                               Reihenfolge = rechnungAuftragsposition.Reihenfolge,
                               Total = rechnungAuftragsposition.Total,
                               ErtragsKonto = rechnungAuftragsposition.ErtragsKonto,
                               ErtragminderungsKonto = rechnungAuftragsposition.ErtragminderungsKonto,
                               Kostenstelle = rechnungAuftragsposition.Kostenstelle,
                               DokumentenRabattAktiv = rechnungAuftragsposition.Auftragsposition.DokumentenRabattAktiv,
                           };

            return result;
        }

        /// <summary>
        /// A structure position copies only its title, texts, totals flag, page-break flag and
        /// order; its children are copied by the recursion in ProcessRechnungsposition.
        /// </summary>
        private Rechnungstrukturposition CopyRechnungStructure(RechnungContainerposition parentContainer, Rechnungstrukturposition orderStructureText)
        {
            var result = new Rechnungstrukturposition(clonedInvoice.Session)
                           {
                               AnfangsText = orderStructureText.AnfangsText,
                               Reihenfolge = orderStructureText.Reihenfolge,
                               SchlussText = orderStructureText.SchlussText,
                               Titel = orderStructureText.Titel,
                               Totalisiert = orderStructureText.Totalisiert,
                               Seitenumbruch = orderStructureText.Seitenumbruch
                           };

            return result;
        }

        /// <summary>
        /// A text position keeps only its order and its RTF text.
        /// </summary>
        private Rechnungtextposition CopyRechnungTextposition(RechnungContainerposition parentStructure, Rechnungtextposition rechnungtextposition)
        {
            var result = new Rechnungtextposition(clonedInvoice.Session)
                           {
                               Reihenfolge = rechnungtextposition.Reihenfolge,
                               RtfText = rechnungtextposition.RtfText
                           };

            return result;
        }
    }
}
