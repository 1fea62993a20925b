/*
 * Generic XPO repository base for invoice container positions, which form a tree under a Rechnung
 * through Parent, Childs and the Reihenfolge sort value. The copy helpers pick a branch by runtime
 * type and build new objects in this.Session; order-linked and order-processing positions become
 * plain Rechnungposition copies, and structure positions recurse through their children. Deleting
 * a position collects it, its descendants and sibling positions from the same Lieferscheine, then
 * runs the rest in one transaction. That transaction clears back-references on linked order items,
 * deletes the positions, recalculates the invoice and refreshes the fakturation status of each
 * affected Auftrag. On failure it rolls back, logs, reloads the invoice and rethrows.
 */
namespace Lorsanix.Data.OrderMgmt
{
	using System;
	using System.Collections.Generic;
	using System.Linq;

	using Lorsanix.Business.Entities.OrderMgmt;
	using Lorsanix.Data.Contracts.OrderMgmt;
	using Lorsanix.Framework;
	using Lorsanix.Framework.Xpo;

	/// <summary>
	/// The repository used to fetch invoice positions and perform data operations on them.
	/// </summary>
	[XpoSession("ClientConnection")]
	public class InvoiceItemBaseRepository<TBusinessObject> : Repository<TBusinessObject>
		where TBusinessObject : RechnungContainerposition
	{
		/// <summary>
		/// Default cosntructor.
		/// </summary>
		protected InvoiceItemBaseRepository()
		{ }

		/// <summary>
		/// Returns the copy, attached to parentContainer and rechnung, or null when
		/// containerPositionToCopy matches none of the five checked types; in that case nothing is
		/// created.
		/// </summary>
		private RechnungContainerposition CopyPositions(Rechnung rechnung, RechnungContainerposition containerPositionToCopy, RechnungContainerposition parentContainer)
		{
			RechnungContainerposition newContainerPosition = null;

			if (containerPositionToCopy is Rechnungposition)
			{
				newContainerPosition = this.CopyRechnungPosition(rechnung, parentContainer, containerPositionToCopy as Rechnungposition);
			}
			else if (containerPositionToCopy is RechnungAuftragsposition)
			{
				newContainerPosition = this.CopyRechnungAuftragsposition(rechnung, parentContainer, containerPositionToCopy as RechnungAuftragsposition);
			}
			else if (containerPositionToCopy is RechnungAuftragverarbeitungsPosition)
			{
				newContainerPosition = this.CopyRechnungAuftragverarbeitungsPosition(rechnung, parentContainer, containerPositionToCopy as RechnungAuftragverarbeitungsPosition);
			}
			else if (containerPositionToCopy is Rechnungstrukturposition)
			{
				newContainerPosition = this.CopyRechnungStructure(rechnung, parentContainer, containerPositionToCopy as Rechnungstrukturposition);
			}
			else if (containerPositionToCopy is Rechnungtextposition)
			{
				newContainerPosition = this.CopyRechnungTextposition(rechnung, parentContainer, containerPositionToCopy as Rechnungtextposition);
			}

			return newContainerPosition;
		}


		/// <summary>
		/// Creates the copy in this.Session field by field; Parent and Rechnung come from the
		/// arguments, not the source, so the copy can be placed under another container or invoice.
		/// </summary>
		private Rechnungposition CopyRechnungPosition(Rechnung rechnung, RechnungContainerposition parentContainer, Rechnungposition rechnungPosition)
		{
			var newPosition = new Rechnungposition(this.Session);
			newPosition.Menge = rechnungPosition.Menge;
			newPosition.MwstCode = rechnungPosition.MwstCode;
			newPosition.MwstSatz = rechnungPosition.MwstSatz;
			newPosition.PositionsText = rechnungPosition.PositionsText;
			newPosition.Preis = rechnungPosition.Preis;
			newPosition.Produkt = rechnungPosition.Produkt;
			newPosition.Text = rechnungPosition.Text;
			newPosition.RabattProzent = rechnungPosition.RabattProzent;
			newPosition.Reihenfolge = rechnungPosition.Reihenfolge;
			newPosition.Total = rechnungPosition.Total;
			newPosition.ErtragsKonto = rechnungPosition.ErtragsKonto;
			newPosition.ErtragminderungsKonto = rechnungPosition.ErtragminderungsKonto;
			newPosition.Kostenstelle = rechnungPosition.Kostenstelle;
			newPosition.DokumentenRabattAktiv = rechnungPosition.DokumentenRabattAktiv;
			newPosition.Parent = parentContainer;
			newPosition.Rechnung = rechnung;
			return newPosition;
		}

		/// <summary>
		/// Converts to a plain Rechnungposition, so the copy keeps no link to the order-processing
		/// item. Produkt and DokumentenRabattAktiv are read through
		/// AuftragverarbeitungsPosition.Auftragposition, so that whole chain must be set.
		/// </summary>
		private RechnungContainerposition CopyRechnungAuftragverarbeitungsPosition(Rechnung rechnung, RechnungContainerposition parentContainer, RechnungAuftragverarbeitungsPosition rechnungAuftragverarbeitungsPosition)
		{
			var newPosition = new Rechnungposition(this.Session);
			newPosition.Menge = rechnungAuftragverarbeitungsPosition.Menge;
			newPosition.MwstCode = rechnungAuftragverarbeitungsPosition.MwstCode;
			newPosition.MwstSatz = rechnungAuftragverarbeitungsPosition.MwstSatz;
			newPosition.PositionsText = rechnungAuftragverarbeitungsPosition.PositionsText;
			newPosition.Preis = rechnungAuftragverarbeitungsPosition.Preis;
			newPosition.Produkt = rechnungAuftragverarbeitungsPosition.AuftragverarbeitungsPosition.Auftragposition.Produkt;
			newPosition.Text = rechnungAuftragverarbeitungsPosition.Text;
			newPosition.RabattProzent = rechnungAuftragverarbeitungsPosition.RabattProzent;
			newPosition.Reihenfolge = rechnungAuftragverarbeitungsPosition.Reihenfolge;
			newPosition.Total = rechnungAuftragverarbeitungsPosition.Total;
			newPosition.ErtragsKonto = rechnungAuftragverarbeitungsPosition.ErtragsKonto;
			newPosition.ErtragminderungsKonto = rechnungAuftragverarbeitungsPosition.ErtragminderungsKonto;
			newPosition.Kostenstelle = rechnungAuftragverarbeitungsPosition.Kostenstelle;
			newPosition.DokumentenRabattAktiv = rechnungAuftragverarbeitungsPosition.AuftragverarbeitungsPosition.Auftragposition.DokumentenRabattAktiv;
			newPosition.Parent = parentContainer;
			newPosition.Rechnung = rechnung;
			return newPosition;
		}

		/// <summary>
		/// Also converts to a plain Rechnungposition; Produkt and DokumentenRabattAktiv come from
		/// the linked Auftragsposition, which must not be null.
		/// </summary>
		private RechnungContainerposition CopyRechnungAuftragsposition(Rechnung rechnung, RechnungContainerposition parentContainer, RechnungAuftragsposition rechnungAuftragsposition)
		{
			var newPosition = new Rechnungposition(this.Session);
			newPosition.Menge = rechnungAuftragsposition.Menge;
			newPosition.MwstCode = rechnungAuftragsposition.MwstCode;
			newPosition.MwstSatz = rechnungAuftragsposition.MwstSatz;
			newPosition.PositionsText = rechnungAuftragsposition.PositionsText;
			newPosition.Preis = rechnungAuftragsposition.Preis;
			newPosition.Produkt = rechnungAuftragsposition.Auftragsposition.Produkt;
			newPosition.Text = rechnungAuftragsposition.Text;
			newPosition.RabattProzent = rechnungAuftragsposition.RabattProzent;
			newPosition.Reihenfolge = rechnungAuftragsposition.Reihenfolge;
			newPosition.Total = rechnungAuftragsposition.Total;
			newPosition.ErtragsKonto = rechnungAuftragsposition.ErtragsKonto;
			newPosition.ErtragminderungsKonto = rechnungAuftragsposition.ErtragminderungsKonto;
			newPosition.Kostenstelle = rechnungAuftragsposition.Kostenstelle;
			newPosition.DokumentenRabattAktiv = rechnungAuftragsposition.Auftragsposition.DokumentenRabattAktiv;
			newPosition.Parent = parentContainer;
			newPosition.Rechnung = rechnung;
			return newPosition;
		}


		/// <summary>
		/// Creates the structure first so it can be passed as the parent of each copied child; the
		/// recursive result is discarded because the child is already attached through its Parent.
		/// </summary>
		private Rechnungstrukturposition CopyRechnungStructure(Rechnung rechnung, RechnungContainerposition parentContainer, Rechnungstrukturposition orderStructureText)
		{
			var newStructure = new Rechnungstrukturposition(this.Session)
			{
				AnfangsText = orderStructureText.AnfangsText,
				Reihenfolge = orderStructureText.Reihenfolge,
				SchlussText = orderStructureText.SchlussText,
				Titel = orderStructureText.Titel,
				Totalisiert = orderStructureText.Totalisiert,
				Seitenumbruch = orderStructureText.Seitenumbruch,
				Parent = parentContainer,
				Rechnung = rechnung,
			};

			// Children are visited in ascending Reihenfolge, and each copy keeps its source's
			// Reihenfolge value, so sibling order is preserved.
			foreach (var child in orderStructureText.Childs.OrderBy(x => x.Reihenfolge))
			{
				this.CopyPositions(rechnung, child, newStructure);
			}

			return newStructure;
		}

		/// <summary>
		/// Only Reihenfolge and the RTF text are carried over besides placement.
		/// </summary>
		private Rechnungtextposition CopyRechnungTextposition(Rechnung rechnung, RechnungContainerposition parentStructure, Rechnungtextposition rechnungtextposition)
		{
			var newPosition = new Rechnungtextposition(this.Session);
			newPosition.Reihenfolge = rechnungtextposition.Reihenfolge;
			newPosition.RtfText = rechnungtextposition.RtfText;
			newPosition.Parent = parentStructure;
			newPosition.Rechnung = rechnung;
			return newPosition;
		}

		/// <summary>
		/// Recursively process the class defining the stucture and add each class to the <paramref name="list"/>.
		/// </summary>
		protected void ProcessStructureForDelete(List<RechnungContainerposition> list, RechnungContainerposition structure)
		{
			// Post-order walk: every child lands in the list before its container. Example: S with
			// children A (Reihenfolge 2) and B (1), where B holds C, yields C, B, A, S.
			foreach (var childItem in structure.Childs.OrderBy(x => x.Reihenfolge))
			{
				this.ProcessStructureForDelete(list, childItem);
			}

			list.Add(structure);
		}

		/// <summary>
		/// The new position has to be within your context. 
		/// If it's parent is null and your are within a position then your new position should be in the root. (containerPosition.Rechnung.Containerpositionen)
		/// Else your context is the root and the new position should be in it's parent. (containerPosition.Parent.Childs)
		/// </summary>
		protected int GetSortOrderForCopiedPosition(RechnungContainerposition businessObject)
		{
			// The initial 1 is overwritten in both branches.
			int sortOrder = 1;
			if (businessObject.Parent == null)
			{
				// Root-level case: next value after the highest among parentless positions of the
				// invoice, e.g. 1, 2 and 5 give 6; gaps are not reused.
				sortOrder = businessObject.Rechnung.Containerpositionen.Where(x => x.Parent == null).Max(x => x.Reihenfolge) + 1;
			}
			else
			{
				// Nested case: next value after the highest sibling in the parent, e.g. children 1
				// to 3 give 4.
				sortOrder = businessObject.Parent.Childs.Max(x => x.Reihenfolge) + 1;
			}
			return sortOrder;
		}

		/// <inheritdoc />
		protected override void DeleteObjectCore(TBusinessObject containerPosition)
		{
			// A null position is a silent no-op.
			if (containerPosition == null)
			{
				return;
			}

			// Declared outside the try so the catch block can reload the invoice.
			IInvoiceRepository repository = null;
			Rechnung invoice = null;
			try
			{
				invoice = containerPosition.Rechnung;

				repository = IoC.Resolve<IInvoiceRepository>(this.Session);

				// Union appends the position itself and drops duplicates; the sequence stays lazy
				// until it is materialized later.
				var containersToDelete = containerPosition.GetDescendants(false).OfType<RechnungContainerposition>();
				containersToDelete = containersToDelete.Union(new[] { containerPosition });

				// Gathering above only reads; every change below happens inside this transaction.
				this.Session.BeginTransaction();

				//Determining the the parent 'auftrag' of the current Lieferscheine of type 'Auftragverarbeitungsposition'.
				var lieferscheine = containersToDelete.OfType<RechnungAuftragverarbeitungsPosition>().Select(l => l.AuftragverarbeitungsPosition.Lieferscheinposition.Lieferschein).Distinct().ToList();
				// Only Lieferscheine of type AuftragLieferschein contribute an Auftrag.
				var gefundeneAuftraege = lieferscheine.OfType<AuftragLieferschein>().Select(o => o.Auftrag).Distinct().ToList();

				//Determining the 'Auftrag' of the current Auftragspositionen
				var auftrageInPositionen = containersToDelete.OfType<RechnungAuftragsposition>().Select(p => p.Auftragsposition.Auftrag).Distinct();

				// All auftraege that where affected
				var auftraege = gefundeneAuftraege.Union(auftrageInPositionen).Distinct().ToList();

				//Determining all the other positions of the invoice that belong to the same lieferscheine.
				//Those positions are deleted as well.
				var lieferscheineInFakturaProOrder = invoice.Containerpositionen.OfType<RechnungAuftragverarbeitungsPosition>().Where(p => lieferscheine.Contains(p.AuftragverarbeitungsPosition.Lieferscheinposition.Lieferschein));
				// Widens the set to every RechnungAuftragverarbeitungsPosition in
				// invoice.Containerpositionen that shares a Lieferschein with one being deleted.
				// The affected Auftraege were already computed from the same Lieferscheine, so
				// they still cover the added positions. ToList stops the later OfType passes from
				// re-running the union.
				containersToDelete = containersToDelete.Union(lieferscheineInFakturaProOrder.OfType<RechnungContainerposition>()).ToList();



				//First clean the copied AVP from the referernce from the linked LSP.
				containersToDelete.OfType<RechnungAuftragverarbeitungsPosition>().ToList().ForEach(x =>
				{
					// Clears the order-processing item's pointer to the invoice position and saves
					// it, so that item no longer refers to a deleted row.
					x.AuftragverarbeitungsPosition.RechnungAuftragverarbeitungsPosition = null;
					this.Session.Save(x.AuftragverarbeitungsPosition);
				});

				//Clean the copied AP from the referernce from the linked AP.
				containersToDelete.OfType<RechnungAuftragsposition>().ToList().ForEach(x =>
				{
					// Same clean-up for the linked Auftragsposition.
					x.Auftragsposition.RechnungAuftragsposition = null;
					this.Session.Save(x.Auftragsposition);
				});

				// Akonto positions first have their RechnungAkontoverrechnungspositionen deleted,
				// before the positions themselves go.
				containersToDelete.OfType<RechnungAkontoposition>().ToList().ForEach(a => this.Session.Delete(a.RechnungAkontoverrechnungspositionen));

				// Deletes the whole collected set, including descendants and the widened
				// Lieferschein positions.
				this.Session.Delete(containersToDelete);

				// Runs after the delete so the cleanup and Update work on the remaining positions.
				invoice.CleanUpFromTemporaryFinanceInfo();
				invoice.Update();
				this.Session.Save(invoice);

				//Search for other Auftraege that have been affected by Fakturation.
				//Although we find all the Auftraege, we're interested in just updating all the Auftragspositionen that have been linked to the Rechnung.
				auftraege.ForEach(o =>
				{
					// Recomputes each affected Auftrag's fakturation status now that its invoice
					// positions are gone.
					o.UpdateAuftragFakturaStatus();
					this.Session.Save(o);
				});

				this.Session.CommitTransaction();
			}
			catch (Exception e)
			{
				// Rolls back every save and delete made since BeginTransaction.
				this.Session.RollbackTransaction();

				this.Log().Error($"Can't delete invoice position '{containerPosition?.Id}'.", e);

				//Bei einem Fehler wird die Rechnung neu geladen.
				if (repository != null && invoice != null)
				{
					// Only possible when the failure happened after the repository was resolved;
					// reloading replaces the invoice's in-memory state that was partly changed
					// before the error.
					repository.Reload(invoice);
				}

				// Bare throw rethrows the original exception with its stack trace after cleanup.
				throw;
			}
		}
	}
}
