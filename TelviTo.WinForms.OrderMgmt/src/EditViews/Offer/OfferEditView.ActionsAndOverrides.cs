/*
 * Holds the offer edit form's commands, its import routines and its event and binding overrides.
 * The commands open modal dialogs (order selection, position calculation, shipping costs) and act
 * on the offer held in DataManager.CurrentObject. The order and invoice imports first switch the
 * data manager into editing. They then copy header fields, discounts and root positions into that
 * offer and rebuild the positions tree. RegisterEvents and UnregisterEvents attach and detach the
 * same handlers, one for one. SetDataBindingsCore binds the controls to the current offer with
 * user events suspended, and RemoveDataBindingsCore unbinds them.
 */
using Lorsanix.Business.Entities.CustomerMgmt;
using Lorsanix.Business.Entities.MasterDataMgmt;
using Lorsanix.Business.Entities.OrderMgmt;
using Lorsanix.Business.Entities.TableMgmt;
using Lorsanix.Framework;
using Lorsanix.Framework.UI;
using Lorsanix.Framework.UI.WinForms.Components;
using Lorsanix.Framework.UI.WinForms.Forms;
using Lorsanix.Framework.Xpo;
using TelviTo.Contracts.OrderMgmt;
using TelviTo.Contracts.TableMgmt;
using TelviTo.WinForms.OrderMgmt.ViewModels;
using TelviTo.WinForms.OrderMgmt.Views;
using DevExpress.Data.Extensions;
using DevExpress.Data.Filtering;
using DevExpress.Utils.Menu;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Filtering;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.ViewInfo;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using System;
using System.Linq;
using System.Runtime.Versioning;
using System.Windows.Forms;
using DevExpress.Utils;
using Lorsanix.Business.Contracts.OrderMgmt;
using Lorsanix.Business.Contracts.OrderMgmt.DTO;

namespace TelviTo.WinForms.OrderMgmt.EditViews.Offer
{
	public partial class OfferEditView : FormXpoRibbonData
	{
		/// <summary>
		/// Shows the order table as a modal selection dialog. An import happens only when the
		/// dialog ends with OK and the selection is an Auftrag.
		/// </summary>
		private void DoCreateNewFromOrder()
		{
			var showFile = IoC.Resolve<IShowOrderTableView>();
			showFile.Mode = TableMode.Selection;
			showFile.ShowViewAsDialog = true;
			showFile.TableId = Table.TableOrderId;
			showFile.Execute();

			if (showFile.DialogResult == DialogViewResult.OK)
			{
				if (showFile.SelectedObject is Auftrag order)
				{
					// Reads the order anew by Id through this form's Session, and the import works
					// on that instance instead of the object the dialog returned.
					var existingOrder = Session.GetObjectByKey<Auftrag>(order.Id);
					ImportDataFromOrder(existingOrder);
				}
			}
		}

		/// <summary>
		/// Runs only when the current object is an order header with at least one position; with no
		/// positions, nothing opens.
		/// </summary>
		private void DoCalculatePositions()
		{
			if (DataManager.CurrentObject is IOrderMgmtHeader header &&
				header.Positions.OfType<IOrderMgmtPosition>().Any())
			{
				var showCalculation = IoC.Resolve<IShowCalculationView>();
				showCalculation.ShowViewAsDialog = true;
				showCalculation.OrderMgmtHeader = header;
				showCalculation.Execute();

				// The current object is reloaded before saving, so the save starts from the values
				// as stored after the dialog rather than from the form's older copy.
				if (showCalculation.DialogResult == DialogViewResult.OK)
				{
					DataManager.DataProcessing(XpoDatamanagerCommands.Reload);
					DoCommandSave();
				}
			}
		}

		/// <summary>
		/// Needs the same preconditions as DoCalculatePositions. Cancelling the dialog returns
		/// without touching the offer or the business layer.
		/// </summary>
		private void DoCalculateShippingCosts()
		{
			if (DataManager.CurrentObject is IOrderMgmtHeader header &&
				header.Positions.OfType<IOrderMgmtPosition>().Any())
			{
				using (ShippingCostCalculationView shippingCostCalculationView = new ShippingCostCalculationView())
				{
					shippingCostCalculationView.ViewModel = new ShippingCostCalculationViewModel(header);
					if (shippingCostCalculationView.ShowDialog() != DialogResult.OK)
						return;

					IShippingCostsBusiness shippingBusiness = IoC.Resolve<IShippingCostsBusiness>();
					// The request comes from the dialog's view model after the dialog closes, so
					// it carries the values the user confirmed.
					ShippingCostRequest shippingRequest = shippingCostCalculationView.ViewModel.CreateShippingCostRequest();

					if (shippingBusiness.AddShippingCosts(shippingRequest))
					{
						// Edit mode before save, so the new shipping position written by the
						// business layer is stored.
						DataManager.DataProcessing(XpoDatamanagerCommands.AnyChange);
						DoCommandSave();

						// Selects the first position whose product number equals the request's
						// shipping cost product. If an earlier position already uses that product,
						// that earlier one is the one selected.
						var newPosition = header.Positions.OfType<IOrderMgmtPosition>()
							.Where(x => x.Produkt != null && x.Produkt.Nr == shippingRequest.ShippingCostsProductNumber)
							.FirstOrDefault();
						if (newPosition != null)
						{
							detailPositionController.SetSelectedDetail(newPosition);
							return;
						}
					}
					else
					{
						// When the business layer adds nothing, a refresh reloads the form, so it
						// shows the stored state.
						DoCommandRefresh();
					}
				}
			}
		}

		/// <summary>
		/// Turns the current offer into a copy of the given invoice's header, discounts and
		/// positions. If the data manager refuses to enter editing, nothing is copied.
		/// </summary>
		internal void ImportDataFromInvoice(Rechnung rechnung)
		{
			if (!DataManager.DataProcessing(XpoDatamanagerCommands.AnyChange))
				return;

			var data = DataManager.CurrentObject as Offerte;
			// Every reference below is fetched by Id through the offer's own session, so the offer
			// points only at objects of that session.
			var session = data.Session;

			data.Bezeichnung = rechnung.Bezeichnung;
			// Kunde, Firma, MwstCode, Waehrung and Zahlungskondition are read without a null
			// check, so the invoice must have them set. Contacts and address references may be
			// null and then stay null on the offer.
			data.Kunde = session.GetObjectByKey<Kunde>(rechnung.Kunde.Id);
			data.KundenKontakt = rechnung.KundenKontakt != null ? session.GetObjectByKey<Kontaktperson>(rechnung.KundenKontakt.Id) : null;
			data.Firma = session.GetObjectByKey<Firma>(rechnung.Firma.Id);
			// Valid-until is set to 30 days after the moment of import, keeping the current time
			// of day. This happens whatever the invoice held.
			data.GueltigBis = DateTime.Now.AddDays(30);
			data.IhrZeichen = rechnung.IhrZeichen;
			data.Kurs = rechnung.Kurs;
			data.Lieferadresse = rechnung.Lieferadresse;
			data.LieferadresseRef = rechnung.LieferadresseRef != null ? session.GetObjectByKey<Kunde>(rechnung.LieferadresseRef.Id) : null;
			data.LieferadresseRefKontakt = rechnung.LieferadresseRefKontakt != null ? session.GetObjectByKey<Kontaktperson>(rechnung.LieferadresseRefKontakt.Id) : null;
			data.MwstCode = session.GetObjectByKey<MwstCode>(rechnung.MwstCode.Id);
			data.OffertDatum = DateTime.Now;
			data.Referenz = rechnung.Referenz;
			// The opening and closing texts come from the company's offer text suggestions, not
			// from the invoice.
			data.AnfangsText = rechnung.Firma.OffertenAnfangsTextVorschlag;
			data.SchlussText = rechnung.Firma.OffertenSchlussTextVorschlag;
			data.UnserZeichen = rechnung.UnserZeichen;
			data.Versandadresse = rechnung.Versandadresse;
			data.VersandadresseRef = rechnung.VersandadresseRef != null ? session.GetObjectByKey<Kunde>(rechnung.VersandadresseRef.Id) : null;
			data.VersandadresseRefKontakt = rechnung.VersandadresseRefKontakt != null ? session.GetObjectByKey<Kontaktperson>(rechnung.VersandadresseRefKontakt.Id) : null;
			data.Waehrung = session.GetObjectByKey<Waehrung>(rechnung.Waehrung.Id);
			data.Zahlungskondition = session.GetObjectByKey<Zahlungskondition>(rechnung.Zahlungskondition.Id);

			// Each invoice discount becomes a new OffertRabattposition in the offer's session.
			// These are appended, so discounts already on the offer remain in front of them.
			rechnung.RabattPositionen.ToList().ForEach(x => data.RabattPositionen.Add(new OffertRabattposition(data.Session) { Name = x.Name, Rabatt = x.Rabatt, Stufe = x.Stufe, RabattType = x.RabattType }));

			// Only top-level containers (Parent null) are passed in, in Reihenfolge order, each
			// with a null parent.
			var rootPositions = rechnung.Containerpositionen.Where(x => x.Parent == null).OrderBy(x => x.Reihenfolge);

			foreach (var pos in rootPositions)
				ImportPositionFromInvoice(data, pos, null);

			// The tree is rebuilt from the offer afterwards, so it shows the imported positions.
			FillPositionsTree(data);
		}

		/// <summary>
		/// Works the same way as ImportDataFromInvoice, but takes its values from an order, with
		/// the same preconditions on the order's references.
		/// </summary>
		internal void ImportDataFromOrder(Auftrag order)
		{
			if (!DataManager.DataProcessing(XpoDatamanagerCommands.AnyChange))
				return;

			var data = DataManager.CurrentObject as Offerte;
			var session = data.Session;

			data.Bezeichnung = order.Bezeichnung;
			data.Kunde = session.GetObjectByKey<Kunde>(order.Kunde.Id);
			data.KundenKontakt = order.KundenKontakt != null ? session.GetObjectByKey<Kontaktperson>(order.KundenKontakt.Id) : null;
			data.Firma = session.GetObjectByKey<Firma>(order.Firma.Id);
			data.GueltigBis = DateTime.Now.AddDays(30);
			data.IhrZeichen = order.IhrZeichen;
			data.Kurs = order.Kurs;
			data.Lieferadresse = order.Lieferadresse;
			data.LieferadresseRef = order.LieferadresseRef != null ? session.GetObjectByKey<Kunde>(order.LieferadresseRef.Id) : null;
			data.LieferadresseRefKontakt = order.LieferadresseRefKontakt != null ? session.GetObjectByKey<Kontaktperson>(order.LieferadresseRefKontakt.Id) : null;
			data.MwstCode = session.GetObjectByKey<MwstCode>(order.MwstCode.Id);
			data.OffertDatum = DateTime.Now;
			data.Referenz = order.Referenz;
			data.AnfangsText = order.Firma.OffertenAnfangsTextVorschlag;
			data.SchlussText = order.Firma.OffertenSchlussTextVorschlag;
			data.UnserZeichen = order.UnserZeichen;
			data.Versandadresse = order.Versandadresse;
			data.VersandadresseRef = order.VersandadresseRef != null ? session.GetObjectByKey<Kunde>(order.VersandadresseRef.Id) : null;
			data.VersandadresseRefKontakt = order.VersandadresseRefKontakt != null ? session.GetObjectByKey<Kontaktperson>(order.VersandadresseRefKontakt.Id) : null;
			data.Waehrung = session.GetObjectByKey<Waehrung>(order.Waehrung.Id);
			data.Zahlungskondition = session.GetObjectByKey<Zahlungskondition>(order.Zahlungskondition.Id);

			order.RabattPositionen.ToList().ForEach(x => data.RabattPositionen.Add(new OffertRabattposition(data.Session) { Name = x.Name, Rabatt = x.Rabatt, Stufe = x.Stufe, RabattType = x.RabattType }));

			// The order here is sort, then filter, unlike the invoice import, but the selected
			// root containers and their order are the same.
			var rootPositions = order.Containerpositionen.OrderBy(x => x.Reihenfolge).Where(x => x.Parent == null);

			foreach (var pos in rootPositions)
				ImportPositionFromOrder(data, pos, null);

			FillPositionsTree(data);
		}

		/// <summary>
		/// A null customer leaves the customer field unchanged. Otherwise the spin edit's value is
		/// looked up through its own business logic by the customer's Id.
		/// </summary>
		public void SetCustomer(Kunde customer)
		{
			if (customer == null)
				return;

			var repo = spinEditCustomerNr.BusinessLogic;
			spinEditCustomerNr.Value = repo.Get(customer.Id);
		}

		/// <summary>
		/// The base handlers are attached first. Each handler added here needs its matching removal
		/// in UnregisterEvents, or it would run twice after a later register.
		/// </summary>
		protected override void RegisterEvents()
		{
			base.RegisterEvents();

			ProposalDatamanager.CurrentObjectChanging += OfferDataManager_CurrentObjectChanging;
			ProposalDatamanager.CurrentObjectChanged += OfferDataManager_CurrentObjectChanged;
			ProposalDatamanager.DataStateChanged += OfferDataManager_DataStateChanged;
			ProposalDatamanager.Saving += OfferDataManager_Saving;
			ProposalDatamanager.Saved += OfferDataManager_Saved;
			ProposalDatamanager.Undone += OfferDataManager_Undone;

			dateEditMainOffertDatum.EditValueChanged += dateEditMainOffertDatum_EditValueChanged;
			dateEditMainGueltigBis.EditValueChanged += dateEditMainGueltigBis_EditValueChanged;

			// aktualisiere Adressen
			comboBoxEditMainFirma.ValueChanged += comboBoxEditMainFirma_ValueChanged;
			// Every prospect name, address, language and location field routes to the same address
			// refresh.
			textEditMainInteressentName.ValueChanged += OnRefreshAddresses;
			textEditMainInteressentVorname.ValueChanged += OnRefreshAddresses;
			textEditMainInteressentZusatz.ValueChanged += OnRefreshAddresses;
			textEditMainInteressentAnschrift1.ValueChanged += OnRefreshAddresses;
			textEditMainInteressentAnschrift2.ValueChanged += OnRefreshAddresses;
			comboBoxEditMainInteressentSprache.ValueChanged += OnRefreshAddresses;
			spinEditMainInteressentLand.ValueChanged += OnRefreshAddresses;
			spinEditMainInteressentOrt.ValueChanged += OnRefreshAddresses;
			spinEditMainInteressentPlz.ValueChanged += OnRefreshAddresses;

			// The tree handlers steer focus changes, cell display, clicks, images and cell editors
			// for the positions tree.
			detailTreeListPositions.BeforeFocusNode += detailTreeListPositions_BeforeFocusNode;
			detailTreeListPositions.AfterFocusNode += detailTreeListPositions_AfterFocusNode;
			detailTreeListPositions.GetNodeDisplayValue += detailTreeListPositions_GetNodeDisplayValue;
			detailTreeListPositions.MouseClick += detailTreeListPositions_MouseClick;
			detailTreeListPositions.GetSelectImage += DetailTreeListPositions_GetSelectImage;
			detailTreeListPositions.CustomNodeCellEdit += detailTreeListPositions_CustomNodeCellEdit;

			buttonMoveStructureUp.Click += buttonMoveStructureUp_Click;
			buttonMoveStructureDown.Click += buttonMoveStructureDown_Click;
			buttonMoveStructureLeft.Click += buttonMoveStructureLeft_Click;

			// The structure, position and text position data managers each report their own
			// current object and state changes.
			StructureDatamanager.CurrentObjectChanged += OfferStructureDataManager_CurrentObjectChanged;
			StructureDatamanager.DataStateChanged += OfferStructureDataManager_DataStateChanged;

			PositionDatamanager.CurrentObjectChanging += OfferPositionDataManager_CurrentObjectChanging;
			PositionDatamanager.CurrentObjectChanged += OfferPositionDataManager_CurrentObjectChanged;
			PositionDatamanager.DataStateChanged += OfferPositionDataManager_DataStateChanged;
			PositionDatamanager.Deleted += OfferPositionDataManager_Deleted;

			TextpositionDatamanager.CurrentObjectChanged += TextpositionDatamanager_CurrentObjectChanged;
			TextpositionDatamanager.DataStateChanged += TextpositionDatamanager_DataStateChanged;

		}

		/// <summary>
		/// Mirrors RegisterEvents handler for handler, after the base removal.
		/// </summary>
		protected override void UnregisterEvents()
		{
			base.UnregisterEvents();

			ProposalDatamanager.CurrentObjectChanging -= OfferDataManager_CurrentObjectChanging;
			ProposalDatamanager.CurrentObjectChanged -= OfferDataManager_CurrentObjectChanged;
			ProposalDatamanager.DataStateChanged -= OfferDataManager_DataStateChanged;
			ProposalDatamanager.Saving -= OfferDataManager_Saving;
			ProposalDatamanager.Saved -= OfferDataManager_Saved;
			ProposalDatamanager.Undone -= OfferDataManager_Undone;

			dateEditMainOffertDatum.EditValueChanged -= dateEditMainOffertDatum_EditValueChanged;
			dateEditMainGueltigBis.EditValueChanged -= dateEditMainGueltigBis_EditValueChanged;

			// aktualisiere Adressen
			comboBoxEditMainFirma.ValueChanged -= comboBoxEditMainFirma_ValueChanged;
			textEditMainInteressentName.ValueChanged -= OnRefreshAddresses;
			textEditMainInteressentVorname.ValueChanged -= OnRefreshAddresses;
			textEditMainInteressentZusatz.ValueChanged -= OnRefreshAddresses;
			textEditMainInteressentAnschrift1.ValueChanged -= OnRefreshAddresses;
			textEditMainInteressentAnschrift2.ValueChanged -= OnRefreshAddresses;
			comboBoxEditMainInteressentSprache.ValueChanged -= OnRefreshAddresses;
			spinEditMainInteressentLand.ValueChanged -= OnRefreshAddresses;
			spinEditMainInteressentOrt.ValueChanged -= OnRefreshAddresses;
			spinEditMainInteressentPlz.ValueChanged -= OnRefreshAddresses;


			detailTreeListPositions.BeforeFocusNode -= detailTreeListPositions_BeforeFocusNode;
			detailTreeListPositions.AfterFocusNode -= detailTreeListPositions_AfterFocusNode;
			detailTreeListPositions.GetNodeDisplayValue -= detailTreeListPositions_GetNodeDisplayValue;
			detailTreeListPositions.MouseClick -= detailTreeListPositions_MouseClick;
			detailTreeListPositions.GetSelectImage -= DetailTreeListPositions_GetSelectImage;
			detailTreeListPositions.CustomNodeCellEdit -= detailTreeListPositions_CustomNodeCellEdit;

			buttonMoveStructureUp.Click -= buttonMoveStructureUp_Click;
			buttonMoveStructureDown.Click -= buttonMoveStructureDown_Click;
			buttonMoveStructureLeft.Click -= buttonMoveStructureLeft_Click;

			StructureDatamanager.CurrentObjectChanged -= OfferStructureDataManager_CurrentObjectChanged;
			StructureDatamanager.DataStateChanged -= OfferStructureDataManager_DataStateChanged;

			PositionDatamanager.CurrentObjectChanging -= OfferPositionDataManager_CurrentObjectChanging;
			PositionDatamanager.CurrentObjectChanged -= OfferPositionDataManager_CurrentObjectChanged;
			PositionDatamanager.DataStateChanged -= OfferPositionDataManager_DataStateChanged;
			PositionDatamanager.Deleted -= OfferPositionDataManager_Deleted;

			TextpositionDatamanager.CurrentObjectChanged -= TextpositionDatamanager_CurrentObjectChanged;
			TextpositionDatamanager.DataStateChanged -= TextpositionDatamanager_DataStateChanged;
		}

		/// <summary>
		/// User events are detached while binding, so setting the business object and the grids
		/// does not run user handlers. The finally block attaches them again even when binding
		/// throws.
		/// </summary>
		protected override void SetDataBindingsCore()
		{
			try
			{
				var data = DataManager.CurrentObject as Offerte;

				UnregisterUserEvents();

				// With no current offer, the master binding and discount grid keep their previous
				// source. The tree and title are still refreshed with that null.
				if (data != null)
				{
					bindingContextMaster.BusinessObject = data;

					FillOfferPositionMwstGrid(data);

					discountControl.DataSource = data.RabattPositionen;
				}

				FillPositionsTree(data);

				SetTitle();
			}
			finally
			{
				RegisterUserEvents();
			}
		}

		/// <summary>
		/// Detaches the controls from the offer before they are cleared, so clearing them does not
		/// empty it. The company and offer date handlers are detached meanwhile, so they do not
		/// write the company's texts or a valid-until date from the emptied offer date into it,
		/// and so are the article and position handlers, so they do not price the position again
		/// without a date or write the emptied editors' total into it.
		/// </summary>
		protected override void RemoveDataBindingsCore()
		{
			comboBoxEditMainFirma.ValueChanged -= comboBoxEditMainFirma_ValueChanged;
			dateEditMainOffertDatum.EditValueChanged -= dateEditMainOffertDatum_EditValueChanged;
			spinEditOfferPosArtikelNr.ValueChanged -= spinEditOfferPosArtikel_ValueChanged;
			spinEditOfferPosArtikelBez.ValueChanged -= spinEditOfferPosArtikel_ValueChanged;
			UnregisterDetailUserEvents();
			bindingContextMaster.BusinessObject = null;
			bindingContextDetailPosition.BusinessObject = null;
			bindingContextDetailStructure.BusinessObject = null;
			bindingContextDetailTextposittion.BusinessObject = null;
			discountControl.DataSource = null;
			// The handlers are attached again only after every binding and the discount source are
			// cleared, so the next bound offer gets them and the clearing above does not.
			comboBoxEditMainFirma.ValueChanged += comboBoxEditMainFirma_ValueChanged;
			dateEditMainOffertDatum.EditValueChanged += dateEditMainOffertDatum_EditValueChanged;
			spinEditOfferPosArtikelNr.ValueChanged += spinEditOfferPosArtikel_ValueChanged;
			spinEditOfferPosArtikelBez.ValueChanged += spinEditOfferPosArtikel_ValueChanged;
			RegisterDetailUserEvents();
		}
	}
}
