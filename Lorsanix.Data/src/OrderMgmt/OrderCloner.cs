/*
 * Creates a new order in the source order's session from an existing one, reset to an unbilled,
 * in-progress state, and then copies its tree of container positions and its discount positions.
 * The clone is kept in a field that each Clone call overwrites, so the recursive helper can attach
 * every copied position to it. Positions are copied depth-first from the roots, parents before
 * children, with siblings in Reihenfolge order.
 */
using System.Linq;
using Lorsanix.Business.Entities.OrderMgmt;
using Lorsanix.Data.Contracts.OrderMgmt;

namespace Lorsanix.Data.OrderMgmt
{
	internal class OrderCloner
	{
		Auftrag clonedOrder;
		public Auftrag Clone(Auftrag order)
		{
			// Header data and the stored totals are copied unchanged. The billing and processing
			// statuses are reset, the delivery date is cleared and NaechsteLieferscheinNr restarts
			// at 1.
			clonedOrder = new Auftrag(order.Session)
			{
				AnfangsText = order.AnfangsText,
				AuftragFakturaStatus = AuftragFakturaStatus.NichtFakturiert,
				AuftragStatus = AuftragStatus.InBearbeitung,
				Firma = order.Firma,
				IhrZeichen = order.IhrZeichen,
				Kunde = order.Kunde,
				KundenKontakt = order.KundenKontakt,
				Lieferadresse = order.Lieferadresse,
				LieferadresseRef = order.LieferadresseRef,
				LieferadresseRefKontakt = order.LieferadresseRefKontakt,
				Versandadresse = order.Versandadresse,
				VersandadresseRef = order.VersandadresseRef,
				VersandadresseRefKontakt = order.VersandadresseRefKontakt,
				Lieferart = order.Lieferart,
				LieferBemerkung = order.LieferBemerkung,
				Lieferdatum = null,
				MwstCode = order.MwstCode,
				Referenz = order.Referenz,
				SchlussText = order.SchlussText,
				TotalBrutto = order.TotalBrutto,
				TotalMwst = order.TotalMwst,
				TotalNetto = order.TotalNetto,
				UnserZeichen = order.UnserZeichen,
				Waehrung = order.Waehrung,
				Zahlungskondition = order.Zahlungskondition,
				Kostenstelle = order.Kostenstelle,
				NaechsteLieferscheinNr = 1,
				Bezeichnung = order.Bezeichnung,
			};

			// Sorting before filtering gives the same root order as filtering first. Only roots
			// start a recursion, because their children are reached through Childs.
			foreach (var orderStructure in order.Containerpositionen.OrderBy(x => x.Reihenfolge).Where(x => x.Parent == null))
			{
				ProcessAuftragsposition(orderStructure, null);
			}

			// Each discount position is copied with only its Stufe, RabattType, Rabatt and Name.
			foreach (var rabattPosition in order.RabattPositionen)
			{
				clonedOrder.RabattPositionen.Add(new AuftragRabattposition(clonedOrder.Session)
				{
					Stufe = rabattPosition.Stufe,
					RabattType = rabattPosition.RabattType,
					Rabatt = rabattPosition.Rabatt,
					Name = rabattPosition.Name,
				});
			}
			return clonedOrder;
		}

		/// <summary>
		/// Creates the copy that matches the position's concrete type, links it to the clone and
		/// the new parent, and recurses into the children. For example, a structure position with
		/// one text child yields two new positions, and the copied text position has the copied
		/// structure as Parent.
		/// </summary>
		private void ProcessAuftragsposition(AuftragContainerposition orderContainerPos, AuftragContainerposition parentStructure)
		{
			AuftragContainerposition newStructure = null;

			if (orderContainerPos is Auftragposition)
			{
				newStructure = CopyOrderPosition(parentStructure, orderContainerPos as Auftragposition);
			}
			else if (orderContainerPos is Auftragstrukturposition)
			{
				newStructure = CopyOrderStructure(parentStructure, orderContainerPos as Auftragstrukturposition);
			}
			else if (orderContainerPos is Auftragtextposition)
			{
				newStructure = CopyOrderTextposition(parentStructure, orderContainerPos as Auftragtextposition);
			}

			clonedOrder.Containerpositionen.Add(newStructure);
			newStructure.Auftrag = clonedOrder;
			newStructure.Parent = parentStructure;
			if (parentStructure != null)
			{
				parentStructure.Childs.Add(newStructure);
			}

			foreach (var structure in orderContainerPos.Childs.OrderBy(x => x.Reihenfolge))
			{
				ProcessAuftragsposition(structure, newStructure);
			}
		}

		/// <summary>
		/// Item data, including Total, is copied as stored, and the delivery date is cleared.
		/// </summary>
		private Auftragposition CopyOrderPosition(AuftragContainerposition parentContainer, Auftragposition position)
		{
			var newPosition = new Auftragposition(clonedOrder.Session)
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
		/// Copies texts, title, Totalisiert and the page-break setting, while
		/// ProcessAuftragsposition handles the child positions.
		/// </summary>
		private Auftragstrukturposition CopyOrderStructure(AuftragContainerposition parentContainer, Auftragstrukturposition structure)
		{
			var newStructure = new Auftragstrukturposition(clonedOrder.Session)
			{
				AnfangsText = structure.AnfangsText,
				Reihenfolge = structure.Reihenfolge,
				SchlussText = structure.SchlussText,
				Titel = structure.Titel,
				Totalisiert = structure.Totalisiert,
				Seitenumbruch = structure.Seitenumbruch,
			};

			return newStructure;
		}

		/// <summary>
		/// Text positions carry only their Reihenfolge and RTF content.
		/// </summary>
		private Auftragtextposition CopyOrderTextposition(AuftragContainerposition parentContainer, Auftragtextposition textposition)
		{
			var newTextposition = new Auftragtextposition(clonedOrder.Session)
			{
				Reihenfolge = textposition.Reihenfolge,
				RtfText = textposition.RtfText,
			};
			return newTextposition;
		}
	}
}
