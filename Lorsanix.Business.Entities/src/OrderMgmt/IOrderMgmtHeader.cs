using Lorsanix.Business.Entities.CustomerMgmt;
using Lorsanix.Business.Entities.MasterDataMgmt;
using Lorsanix.Business.Entities.ProductMgmt;
using DevExpress.Xpo;
using System;
using System.Collections.Generic;

namespace Lorsanix.Business.Entities.OrderMgmt
{
    public interface IOrderMgmtHeader
    {
        /// <summary>
        /// Header and positions share this XPO session, so objects from another session should not
        /// be assigned.
        /// </summary>
        Session Session { get; }
        long Nr { get; set; }

        /// <summary>
        /// Bezeichnung des Dokuments.
        /// </summary>
        string Bezeichnung { get; set; }
        DateTime Datum { get; set; }
        string IhrZeichen { get; set; }
        string UnserZeichen { get; set; }
        string Referenz { get; set; }

        /// <summary>
        /// Anfangs- oder Einleitungstext.
        ///  </summary>
        string AnfangsText { get; set; }

        /// <summary>
        /// Text, welcher am Schluss des Dokuments platziert werden soll.
        /// </summary>
        string SchlussText { get; set; }

        #region Adresse
        Kunde Kunde { get; set; }
        Kontaktperson KundenKontakt { get; set; }
        /// <summary>
        /// Formatted addresses are read-only and derived from the customer and contact set above.
        /// </summary>
        string KundenadresseFormatiert { get; }

        Kunde Rechnungskunde { get; set; }
        Kontaktperson RechnungskundeKontakt { get; set; }
        string RechnungsadresseFormatiert { get; }


        /// <summary>
        /// Delivery and shipping addresses each have a free-text form plus a customer reference and
        /// contact.
        /// </summary>
        string Lieferadresse { get; set; }        
        Kunde LieferadresseRef { get; set; }
        Kontaktperson LieferadresseRefKontakt { get; set; }        
        string LieferadresseFormatiert { get; }
        

        string Versandadresse { get; set; }
        Kunde VersandadresseRef { get; set; }
        Kontaktperson VersandadresseRefKontakt { get; set; }
        string VersandadresseFormatiert { get; }

        #endregion

        MwstCode MwstCode { get; set; }

        /// <summary>
        /// Totals are read-only here; callers must call UpdateTotals after changing positions to
        /// refresh them.
        /// </summary>
        decimal TotalBrutto { get; }
        decimal TotalBruttoFremdwaehrung { get; }
        decimal TotalMwst { get; }
        decimal TotalNetto { get; }

        Waehrung Waehrung { get; set; }
        /// <summary>
        /// Nullable, so a missing rate has to be handled before converting foreign-currency
        /// amounts.
        /// </summary>
        Decimal? Kurs { get; set; }
        Zahlungskondition Zahlungskondition { get; set; }

        /// <summary>
        /// Gibt eine Liste aller Auftragspositionen zurück.
        ///  </summary>
        IEnumerable<IHierachicalOrderMgmtPosition> Positions { get; }
                
        /// <summary>
        /// Gibt eine Liste aller Rabattpositionen zurück.
        ///  </summary>
        IEnumerable<RabattPosition> RabattPositionen { get; }

        /// <summary>
        /// Gibt an, ob das Dokument bereitgestellt wird und noch bearbeitet werden kann.
        /// </summary>
        bool IsEditable { get; }

        void UpdateTotals();
        /// <summary>
        /// Adds a position or group to this document's positions.
        /// </summary>
        /// <summary>
        /// Creates a position of this document's kind for the product; AddDetail adds it.
        /// </summary>
        IOrderMgmtPosition CreatePosition(Produkt produkt);
        void AddDetail(IHierachicalOrderMgmtPosition detail);
    }

    public interface IOrderMgmtPosition : IHierachicalOrderMgmtPosition
    {
        string PositionsText { get; set; }
        Produkt Produkt { get; set; }
        /// <summary>
        /// Controls whether document-level discounts also apply to this position.
        /// </summary>
        bool DokumentenRabattAktiv { get; set; }
        MwstCode MwstCode { get; set; }
        MwstSatz MwstSatz { get; set; }

        /// <summary>
        /// Menge
        ///  </summary>         
        decimal Menge { get; set; }
        decimal Preis { get; set; }
        decimal Einstandspreis { get; set; }

        /// <summary>
        /// Prozentwert
        /// zB. für 20% => 20 (und NICHT 0.2)
        /// </summary>
        decimal RabattProzent { get; set; }

       
        /// <summary>
        /// Netto-Betrag ohne Rabatt (Brutto)
        /// </summary>
        decimal NettoBetrag { get; }

        /// <summary>
        /// Total (Netto - Rabatt)
        /// </summary>
        decimal Total { get; set; }

        decimal Deckungsbeitrag { get; set; }
        decimal TotalDeckungsbeitrag { get; set; }

        /// <summary>
        /// Callers should check these before setting Preis or Menge.
        /// </summary>
        bool CanEditPrice();
        bool CanEditQuantity();
        /// <summary>
        /// Recalculates this position's own totals; header totals are refreshed separately by
        /// UpdateTotals.
        /// </summary>
        void UpdateTotal();
    }

    public interface IOrderMgmtStructurePosition : IHierachicalOrderMgmtPosition
    {
        bool IsVariation { get; }
    }

    /// <summary>
    /// A text-only position (RTF text, no product or amounts).
    /// </summary>
    public interface IOrderMgmtTextposition : IHierachicalOrderMgmtPosition
    {
    }
}
