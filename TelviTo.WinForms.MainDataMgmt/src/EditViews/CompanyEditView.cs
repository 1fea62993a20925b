/*
 * Edit form for company (Firma) master records. The constructor builds the designer controls and
 * lets the base class process them. Init then opens a client session and resolves the company
 * repository and every lookup repository in it, attaches each editor to the data manager and
 * declares which editor property maps to which Firma field. Whenever the base class switches the
 * current record, SetDataBindingsCore points the shared binding context at that company and
 * RemoveDataBindingsCore detaches it again. OnLoad applies the saved layout customization and then
 * fills the navigator tree asynchronously.
 */
using System;
using System.ComponentModel;

using DevExpress.XtraEditors;
using DevExpress.XtraTab;

using Lorsanix.Common.Customization;
using Lorsanix.Framework.UI.WinForms.Forms;
using Lorsanix.Business.Entities.MasterDataMgmt;
using DevExpress.Utils;
using DevExpress.Data.Filtering;
using DevExpress.Xpo;
using Lorsanix.Framework.UI.WinForms;
using Lorsanix.Framework.UI.WinForms.Components;
using Lorsanix.Framework.UI.WinForms.Controls;
using Lorsanix.Framework.UI.WinForms.Controllers;
using DevExpress.XtraBars;

using Lorsanix.Common;
using Lorsanix.Framework;
using Lorsanix.Framework.Xpo;
using Lorsanix.Data.Contracts.MasterDataMgmt;
using Lorsanix.Data.Contracts.TableMgmt;
using TelviTo.WinForms.MainDataMgmt.Controllers;

using TextEdit = Lorsanix.Framework.UI.WinForms.Controls.TextEdit;
using CheckEdit = Lorsanix.Framework.UI.WinForms.Controls.CheckEdit;
using MemoEdit = Lorsanix.Framework.UI.WinForms.Controls.MemoEdit;
using LayoutControl = Lorsanix.Framework.UI.WinForms.Controls.LayoutControl;
using Label = Lorsanix.Framework.UI.WinForms.Controls.Label;
using BindingContext = Lorsanix.Framework.UI.WinForms.BindingContext;
using PanelControl = DevExpress.XtraEditors.PanelControl;

namespace TelviTo.WinForms.MainDataMgmt.EditViews
{
	public partial class CompanyEditView : FormXpoRibbonData
	{
		/// <summary>
		/// Container for designer-created components; Dispose releases it before calling the base
		/// class.
		/// </summary>
		private System.ComponentModel.IContainer components;
		private SplitContainerControl splitContainerMain;
		/// <summary>
		/// Every editor that shows company data is attached to this manager in
		/// AttachControlsToDataManager, and the name editor is registered with it for title
		/// refreshes.
		/// </summary>
		protected XpoDataManager xpoDataManager;
		private TreeListDataNavigator2 treeListDataNavigatorMain;

		/// <summary>
		/// Editors marked internal can be reached by other types in this assembly; the private ones
		/// are used only inside this form.
		/// </summary>
		internal SpinEditDataSelector spinEditMainCountry;
		internal TextEdit textEditMainNameAddition;
		internal SpinEditDataSupport spinEditDataSupportMainCity;
		internal SpinEditDataSupport spinEditDataSupportMainPostalCode;
		internal TextEdit textEditMainAddressLine2;
		internal TextEdit textEditMainAddressLine1;
		private TextEdit textEditMainNr;
		internal TextEdit textEditMainLastname;
		private CheckEdit checkEditInaktiv;
		private TextEdit textEditCommunicationsBusinessPhone2;
		private TextEdit textEditCommunicationsBusinessFax;
		private TextEdit textEditCommunicationsBusinessInternet;
		private TextEdit textEditCommunicationsBusinessMail;
		private TextEdit textEditCommunicationsBusinessMobile;
		private TextEdit textEditCommunicationsBusinessPhone1;
		private PanelControl panelControlInfo;

		private DevExpress.XtraNavBar.NavBarControl navBarControlAddresses;
		private DevExpress.XtraNavBar.NavBarGroup navBarGroupCustomerAddress;
		private DevExpress.XtraNavBar.NavBarGroupControlContainer navBarGroupControlContainerCustomerAddress;

		/// <summary>
		/// Address label; it is not attached to the data manager and has no binding here.
		/// </summary>
		internal Label labelFirmaAddress;
		private TextEdit textEditNaechsteOffertenNr;
		private ComboBoxEditDataSelector comboBoxEditOffertenMwstCode;
		private DevExpress.XtraEditors.LabelControl labelControl1;
		private TextEdit textEditMainVATNumberEU;
		private TextEdit textEditMainVATNumberCH;
		private DevExpress.XtraEditors.LabelControl labelControl2;
		private TextEdit textEditNaechsteAuftragsNr;
		private ComboBoxEditDataSelector comboBoxEditAuftragMwstCode;
		private MemoEdit memoEditAuftragSchlussText;
		private MemoEdit memoEditAuftragAnfangsText;
		private MemoEdit memoEditOffertenSchlussText;
		private MemoEdit memoEditOffertenAnfangsText;
		private MemoEdit memoEditRechnungSchlussText;
		private MemoEdit memoEditRechnungAnfangsText;
		private DevExpress.XtraEditors.LabelControl labelRechnungVorgabewerte;
		private TextEdit textEditNaechsteRechnungsNr;
		private ComboBoxEditDataSelector comboBoxEditRechnungsMwstCode;
		/// <summary>
		/// Root layout passed to CustomizationManager in LoadCustomization, so the saved
		/// customization is applied to this layout tree.
		/// </summary>
		private LayoutControl layoutControl1;
		private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
		private DevExpress.XtraLayout.TabbedControlGroup tabbedControlGroup1;
		private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
		private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup3;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
		private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup4;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem12;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem17;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem18;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem13;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem14;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem15;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem16;
		private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup6;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem19;
		private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup7;
		private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup9;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem25;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem27;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem28;
		private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup10;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem26;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem31;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem32;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem33;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem34;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem29;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem30;
		private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup11;
		private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem15;
		private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem17;
		private DevExpress.XtraLayout.SplitterItem splitterItem2;
		private DevExpress.XtraLayout.SplitterItem splitterItem3;
		private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem18;
		private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem4;
		private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem8;
		private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem20;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem21;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem22;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem23;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem24;
		private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem11;
		private DevExpress.XtraLayout.SplitterItem splitterItem1;
		private TextEdit textEditDebitorenKonto;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
		private TextEdit textEditStaat;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem35;



		private TextEdit textEditMainRegisterNr;

		/// <summary>
		/// Payment office selector; Init gives it the payment office repository and fills it, and
		/// it is bound to the Zahlstelle field through Value.
		/// </summary>
		private ComboBoxEditDataSelector comboBoxEditPaymentOffice;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem36;

		/// <summary>
		/// Created as a field initializer, so it already exists when the constructor body calls
		/// Init and InitDataBindings adds entries to it.
		/// </summary>
		private BindingContext bindingContext = new BindingContext();

		/// <summary>
		/// The order is required: InitializeComponent creates the controls, ProcessControls runs on
		/// them, and Init wires them to data. Tab order is set last, so it covers the controls
		/// exactly as Init leaves them.
		/// </summary>
		public CompanyEditView() {
			InitializeComponent();

			base.ProcessControls();

			Init();

			new TabOrderController(this).SetTabOrder(TabOrderController.TabScheme.AcrossFirst);
		}

		/// <summary>
		/// The session is created before anything else because every repository resolved below is
		/// given this.Session. A repository resolved before this assignment would get whatever
		/// Session held at that moment.
		/// </summary>
		private void Init() {
			// session
			this.Session = IoC.Resolve<SessionManager>().ClientSessionStore.CreateSession();

			// persist manager
			this.DataManager.Repository = IoC.Resolve<ICompanyRepository>(this.Session);

			// lookups in the same session as the company
			this.spinEditMainCountry.BusinessLogic = IoC.Resolve<ICountryRepository>(this.Session);
			// The postal code and city supports both resolve ICityRepository, so both look up
			// values in the same city data.
			this.spinEditDataSupportMainPostalCode.BusinessLogic = IoC.Resolve<ICityRepository>(this.Session);
			this.spinEditDataSupportMainCity.BusinessLogic = IoC.Resolve<ICityRepository>(this.Session);
			this.comboBoxEditOffertenMwstCode.Repository = IoC.Resolve<ITaxCodeRepository>(this.Session);
			this.comboBoxEditAuftragMwstCode.Repository = IoC.Resolve<ITaxCodeRepository>(this.Session);
			this.comboBoxEditRechnungsMwstCode.Repository = IoC.Resolve<ITaxCodeRepository>(this.Session);
			this.comboBoxEditPaymentOffice.Repository = IoC.Resolve<IPaymentOfficeRepository>(this.Session);
			// Each Fill call comes after that combo box has been given its Repository, since Fill
			// loads its items through that repository.
			this.comboBoxEditOffertenMwstCode.Fill();
			this.comboBoxEditAuftragMwstCode.Fill();
			this.comboBoxEditRechnungsMwstCode.Fill();
			this.comboBoxEditPaymentOffice.Fill();

			// Attaching and binding take place after all lookups are wired. Both methods list the
			// same 33 editors, so a new field has to be added to both.
			this.AttachControlsToDataManager();
			this.InitDataBindings();

			// Hands the main split container to the base class so that its splitter position is
			// saved.
			this.RegisterSplitContainerPositionSave(this.splitContainerMain);

			// Unlike the repositories above, this one is resolved without the view's session.
			var blList = IoC.Resolve<ITableRepository>();
			// The lambda captures blList, so GetCompanyTable runs only when the selection
			// controller calls it, not at this point.
			this.RegisterSelectionController(() => blList.GetCompanyTable(), null, null);

			// keeps the address label in step; disposed with the view
			new CompanyAddressController(this);

			// The name editor is registered as a title refresh control because it holds
			// Firma.Fields.Name.
			this.xpoDataManager.AddRequestTitleRefreshControl(this.textEditMainLastname);
		}

		/// <summary>
		/// Attaches every data editor to xpoDataManager, grouped as master data, accounting, then
		/// the quote, order and invoice defaults, and finally the payment office.
		/// </summary>
		private void AttachControlsToDataManager() {
			xpoDataManager.Attach(textEditMainNr);
			xpoDataManager.Attach(textEditMainLastname);
			xpoDataManager.Attach(textEditMainNameAddition);
			xpoDataManager.Attach(textEditMainAddressLine1);
			xpoDataManager.Attach(textEditMainAddressLine2);
			xpoDataManager.Attach(spinEditDataSupportMainPostalCode);
			xpoDataManager.Attach(spinEditDataSupportMainCity);
			xpoDataManager.Attach(spinEditMainCountry);
			xpoDataManager.Attach(textEditStaat);
			xpoDataManager.Attach(textEditCommunicationsBusinessFax);
			xpoDataManager.Attach(textEditCommunicationsBusinessInternet);
			xpoDataManager.Attach(textEditCommunicationsBusinessMail);
			xpoDataManager.Attach(textEditCommunicationsBusinessMobile);
			xpoDataManager.Attach(textEditCommunicationsBusinessPhone1);
			xpoDataManager.Attach(textEditCommunicationsBusinessPhone2);
			xpoDataManager.Attach(checkEditInaktiv);
			xpoDataManager.Attach(textEditMainRegisterNr);
			xpoDataManager.Attach(textEditMainVATNumberCH);
			xpoDataManager.Attach(textEditMainVATNumberEU);

			xpoDataManager.Attach(textEditDebitorenKonto);

			xpoDataManager.Attach(textEditNaechsteOffertenNr);
			xpoDataManager.Attach(comboBoxEditOffertenMwstCode);
			xpoDataManager.Attach(memoEditOffertenAnfangsText);
			xpoDataManager.Attach(memoEditOffertenSchlussText);

			xpoDataManager.Attach(textEditNaechsteAuftragsNr);
			xpoDataManager.Attach(comboBoxEditAuftragMwstCode);
			xpoDataManager.Attach(memoEditAuftragAnfangsText);
			xpoDataManager.Attach(memoEditAuftragSchlussText);

			xpoDataManager.Attach(textEditNaechsteRechnungsNr);
			xpoDataManager.Attach(comboBoxEditRechnungsMwstCode);
			xpoDataManager.Attach(memoEditRechnungAnfangsText);
			xpoDataManager.Attach(memoEditRechnungSchlussText);

			xpoDataManager.Attach(comboBoxEditPaymentOffice);
		}

		/// <summary>
		/// Each entry links an editor property to a Firma field. Plain text, memo and check editors
		/// use EditValue, while the selector and support controls use Value. No company is set
		/// here; SetDataBindingsCore supplies it later.
		/// </summary>
		private void InitDataBindings() {

			// Stammdaten
			bindingContext.Add(textEditMainNr, "EditValue", Firma.Fields.Nr);
			// Name is bound to the control named Lastname, the same control that drives the title
			// refresh in Init.
			bindingContext.Add(textEditMainLastname, "EditValue", Firma.Fields.Name);
			bindingContext.Add(textEditMainNameAddition, "EditValue", Firma.Fields.Zusatz);
			bindingContext.Add(textEditMainAddressLine1, "EditValue", Firma.Fields.Anschrift1);
			bindingContext.Add(textEditMainAddressLine2, "EditValue", Firma.Fields.Anschrift2);
			// Plz and Ort go to two separate support controls, even though both look up cities.
			bindingContext.Add(spinEditDataSupportMainPostalCode, "Value", Firma.Fields.Plz);
			bindingContext.Add(spinEditDataSupportMainCity, "Value", Firma.Fields.Ort);
			bindingContext.Add(spinEditMainCountry, "Value", Firma.Fields.Land);
			bindingContext.Add(textEditStaat, "EditValue", Firma.Fields.Staat);
			bindingContext.Add(textEditCommunicationsBusinessFax, "EditValue", Firma.Fields.Fax);
			bindingContext.Add(textEditCommunicationsBusinessInternet, "EditValue", Firma.Fields.Url);
			bindingContext.Add(textEditCommunicationsBusinessMail, "EditValue", Firma.Fields.Email);
			bindingContext.Add(textEditCommunicationsBusinessMobile, "EditValue", Firma.Fields.Mobiltelefon);
			bindingContext.Add(textEditCommunicationsBusinessPhone1, "EditValue", Firma.Fields.Telefon1);
			bindingContext.Add(textEditCommunicationsBusinessPhone2, "EditValue", Firma.Fields.Telefon2);
			// The check editor bound to Inactive is attached to the data manager like the text
			// fields.
			bindingContext.Add(checkEditInaktiv, "EditValue", Firma.Fields.Inactive);

			// Fibu

			bindingContext.Add(textEditDebitorenKonto, "EditValue", Firma.Fields.DebitorenKonto);


			// Register number and the two VAT numbers (CH and EU) are bound as plain text fields.
			bindingContext.Add(textEditMainRegisterNr, "EditValue", Firma.Fields.RegisterNr);
			bindingContext.Add(textEditMainVATNumberCH, "EditValue", Firma.Fields.MwstNrCH);
			bindingContext.Add(textEditMainVATNumberEU, "EditValue", Firma.Fields.MwstNrEU);

			// Quote, order and invoice each bind the same four kinds of field: next number, tax
			// code, and proposed opening and closing text, with field names following the same
			// pattern.
			bindingContext.Add(textEditNaechsteOffertenNr, "EditValue", Firma.Fields.NaechsteOffertenNr);
			bindingContext.Add(comboBoxEditOffertenMwstCode, "Value", Firma.Fields.OffertenMwstCode);
			bindingContext.Add(memoEditOffertenAnfangsText, "EditValue", Firma.Fields.OffertenAnfangsTextVorschlag);
			bindingContext.Add(memoEditOffertenSchlussText, "EditValue", Firma.Fields.OffertenSchlussTextVorschlag);

			bindingContext.Add(textEditNaechsteAuftragsNr, "EditValue", Firma.Fields.NaechsteAuftragsNr);
			bindingContext.Add(comboBoxEditAuftragMwstCode, "Value", Firma.Fields.AuftragMwstCode);
			bindingContext.Add(memoEditAuftragAnfangsText, "EditValue", Firma.Fields.AuftragAnfangsTextVorschlag);
			bindingContext.Add(memoEditAuftragSchlussText, "EditValue", Firma.Fields.AuftragSchlussTextVorschlag);

			bindingContext.Add(textEditNaechsteRechnungsNr, "EditValue", Firma.Fields.NaechsteRechnungsNr);

			// The invoice tax code field is named RechnungMwstCode, without the s that the control
			// name has.
			bindingContext.Add(comboBoxEditRechnungsMwstCode, "Value", Firma.Fields.RechnungMwstCode);
			bindingContext.Add(memoEditRechnungAnfangsText, "EditValue", Firma.Fields.RechnungAnfangsTextVorschlag);
			bindingContext.Add(memoEditRechnungSchlussText, "EditValue", Firma.Fields.RechnungSchlussTextVorschlag);

			// Zahlstelle is the last binding, matching the last Attach call.
			bindingContext.Add(comboBoxEditPaymentOffice, "Value", Firma.Fields.Zahlstelle);
		}


		/// <summary>
		/// Passes the layout, the data manager and the binding context together. It runs from
		/// OnLoad, after the constructor has finished all attachments and bindings, so the
		/// customization finds them all in place.
		/// </summary>
		private void LoadCustomization() {
			CustomizationManager.Instance.UpdateEditView(CustomizableEditViews.CompanyEditView, this.layoutControl1, this.xpoDataManager, this.bindingContext);
		}


		/// <summary>
		/// Because this is async void, base.OnLoad and LoadCustomization complete synchronously,
		/// and the form finishes loading before the tree fill completes. An exception from
		/// FillAsync is raised on the synchronization context rather than returned to a caller.
		/// </summary>
		protected override async void OnLoad(EventArgs e) {
			base.OnLoad(e);

			this.LoadCustomization();

			//2012-01-28: at this point, the application may be already processing another user request, so this should not be done an thus is postponed until all other things are coompleted
			await this.treeListDataNavigatorMain.FillAsync(false);
		}

		/// <summary>
		/// Only calls the base class. Any handler added here needs a matching removal in
		/// UnregisterEvents.
		/// </summary>
		protected override void RegisterEvents() {
			base.RegisterEvents();
		}

		/// <summary>
		/// Only calls the base class; it pairs with RegisterEvents.
		/// </summary>
		protected override void UnregisterEvents() {
			base.UnregisterEvents();
		}

		/// <summary>
		/// The as cast yields null when CurrentObject is null or is not a Firma. In that case
		/// nothing is assigned and the binding context keeps its previous BusinessObject; clearing
		/// happens only in RemoveDataBindingsCore.
		/// </summary>
		protected override void SetDataBindingsCore() {

			// Firma Bindungen 

			Firma currentCompany = this.DataManager.CurrentObject as Firma;

			if (currentCompany != null) {
				// Setting the object switches every binding declared in InitDataBindings to this
				// company at once.
				this.bindingContext.BusinessObject = currentCompany;
			}

		}

		/// <summary>
		/// Setting BusinessObject to null detaches all bound editors from the previous company in
		/// one step.
		/// </summary>
		protected override void RemoveDataBindingsCore() {

			this.bindingContext.BusinessObject = null;
		}

		/// <summary>
		/// The components container is disposed only when disposing is true and it was created. The
		/// base class is always called last, on both the disposing and the finalizer path.
		/// </summary>
		protected override void Dispose(bool disposing) {
			if (disposing && components != null) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

	}
}
