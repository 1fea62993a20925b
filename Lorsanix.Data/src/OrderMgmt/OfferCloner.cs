/*
 * Creates a new offer in the source offer's session as a copy of an existing one, dated today, and
 * then rebuilds its tree of container positions and its discount positions. The clone is held in a
 * field that each Clone call overwrites, so the recursive copy helpers can attach every new
 * position to it. Positions are walked depth-first from the roots. Each parent is created before
 * its children, and siblings are taken in Reihenfolge order.
 */
using System;
using System.Linq;
using Lorsanix.Business.Entities.OrderMgmt;
using Lorsanix.Data.Contracts.OrderMgmt;

namespace Lorsanix.Data.OrderMgmt
{
	internal class OfferCloner
	{
		Offerte clonedOffer;
		public Offerte Clone(Offerte offer)
		{
			// Header fields and the stored totals are copied unchanged rather than recomputed, and
			// the delivery date is cleared. GueltigBis keeps the source's validity span: if the
			// source is valid 30 days past its OffertDatum, the clone is valid 30 days past today.
			clonedOffer = new Offerte(offer.Session)
			{
				OffertDatum = DateTime.Today,
				AnfangsText = offer.AnfangsText,
				Firma = offer.Firma,

				GueltigBis = DateTime.Today.Add(offer.GueltigBis.Subtract(offer.OffertDatum)),
				IhrZeichen = offer.IhrZeichen,
				InteressentenAnschrift1 = offer.InteressentenAnschrift1,
				InteressentenAnschrift2 = offer.InteressentenAnschrift2,
				InteressentenLand = offer.InteressentenLand,
				InteressentenName = offer.InteressentenName,
				InteressentenOrt = offer.InteressentenOrt,
				InteressentenPlz = offer.InteressentenPlz,
				InteressentenSprache = offer.InteressentenSprache,
				InteressentenVorname = offer.InteressentenVorname,
				InteressentenZusatz = offer.InteressentenZusatz,
				Kunde = offer.Kunde,
				KundenKontakt = offer.KundenKontakt,
				Lieferadresse = offer.Lieferadresse,
				LieferadresseRef = offer.LieferadresseRef,
				LieferadresseRefKontakt = offer.LieferadresseRefKontakt,
				Versandadresse = offer.Versandadresse,
				VersandadresseRef = offer.VersandadresseRef,
				VersandadresseRefKontakt = offer.VersandadresseRefKontakt,
				Lieferart = offer.Lieferart,
				LieferBemerkung = offer.LieferBemerkung,
				Lieferdatum = null,
				MwstCode = offer.MwstCode,
				Referenz = offer.Referenz,
				SchlussText = offer.SchlussText,
				TotalBrutto = offer.TotalBrutto,
				TotalMwst = offer.TotalMwst,
				TotalNetto = offer.TotalNetto,
				UnserZeichen = offer.UnserZeichen,
				Waehrung = offer.Waehrung,
				Zahlungskondition = offer.Zahlungskondition,
				Bezeichnung = offer.Bezeichnung,
			};

			// Only root positions start a recursion. Nested positions are reached through their
			// parent's Childs, so each one is copied exactly once.
			foreach (var structure in offer.Containerpositionen.Where(x => x.Parent == null).OrderBy(x => x.Reihenfolge))
			{
				CopyStructure(structure, null);
			}

			// Discount positions form a flat list, and only Stufe, RabattType, Rabatt and Name are
			// carried over.
			foreach (var rabattPosition in offer.RabattPositionen)
			{
				clonedOffer.RabattPositionen.Add(new OffertRabattposition(clonedOffer.Session)
				{
					Stufe = rabattPosition.Stufe,
					RabattType = rabattPosition.RabattType,
					Rabatt = rabattPosition.Rabatt,
					Name = rabattPosition.Name,
				});
			}

			return clonedOffer;
		}

		/// <summary>
		/// Copies one position according to its concrete type, links the copy to the clone and to
		/// the new parent, and then recurses into the source's children. For example, a root with
		/// two children yields three new positions, and both children have the new root as Parent.
		/// </summary>
		private void CopyStructure(OffertContainerposition offerStruct, OffertContainerposition parentStructure)
		{
			OffertContainerposition newStructure = null;

			if (offerStruct is Offertposition)
			{
				newStructure = CopyOfferPosition(parentStructure, offerStruct as Offertposition);
			}
			else if (offerStruct is Offertstrukturposition)
			{
				newStructure = CopyOfferStructure(parentStructure, offerStruct as Offertstrukturposition);
			}
			else if (offerStruct is Offerttextposition)
			{
				newStructure = CopyOfferTextposition(parentStructure, offerStruct as Offerttextposition);
			}

			// The copy joins the clone's flat Containerpositionen list as well as its parent's
			// Childs, so it can be reached both from the offer and from the tree.
			clonedOffer.Containerpositionen.Add(newStructure);
			newStructure.Offerte = clonedOffer;
			newStructure.Parent = parentStructure;
			if (parentStructure != null)
			{
				parentStructure.Childs.Add(newStructure);
			}

			foreach (var structure in offerStruct.Childs.OrderBy(x => x.Reihenfolge))
			{
				CopyStructure(structure, newStructure);
			}
		}

		/// <summary>
		/// Copies quantity, price, cost, VAT and discount data of an item position. Total is taken
		/// over as stored rather than recalculated, and the delivery date is reset to null.
		/// </summary>
		private Offertposition CopyOfferPosition(OffertContainerposition parentContainer,
											 Offertposition position)
		{
			var newPosition = new Offertposition(clonedOffer.Session)
			{
				Lieferdatum = null,
				Menge = position.Menge,
				MwstCode = position.MwstCode,
				MwstSatz = position.MwstSatz,
				PositionsText = position.PositionsText,
				Preis = position.Preis,
				Einstandspreis = position.Einstandspreis,
				Produkt = position.Produkt,
				Text = position.Text,
				RabattProzent = position.RabattProzent,

				Reihenfolge = position.Reihenfolge,
				Total = position.Total,
				DokumentenRabattAktiv = position.DokumentenRabattAktiv,
			};

			return newPosition;
		}

		/// <summary>
		/// Copies texts, title, Totalisiert, Variante and the page-break setting. Child positions
		/// are copied afterwards by CopyStructure.
		/// </summary>
		private Offertstrukturposition CopyOfferStructure(OffertContainerposition parentContainer,
																	   Offertstrukturposition offerStructureText)
		{
			var newStructure = new Offertstrukturposition(clonedOffer.Session)
			{
				AnfangsText = offerStructureText.AnfangsText,
				Reihenfolge = offerStructureText.Reihenfolge,
				SchlussText = offerStructureText.SchlussText,
				Titel = offerStructureText.Titel,
				Totalisiert = offerStructureText.Totalisiert,
				Variante = offerStructureText.Variante,

				Seitenumbruch = offerStructureText.Seitenumbruch,
			};

			return newStructure;
		}

		/// <summary>
		/// Text positions carry only their Reihenfolge and RTF content.
		/// </summary>
		private Offerttextposition CopyOfferTextposition(OffertContainerposition parentContainer,
													 Offerttextposition textposition)
		{
			var newTextposition = new Offerttextposition(clonedOffer.Session)
			{
				Reihenfolge = textposition.Reihenfolge,
				RtfText = textposition.RtfText,
			};

			return newTextposition;
		}
	}
}
