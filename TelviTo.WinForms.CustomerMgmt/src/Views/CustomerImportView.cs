/*
 * Lets the user pick a customer import plugin, run it in the background to get a CustomerMgmtDTO,
 * review the customers and their contacts in a master-detail grid, and save them. During
 * construction, Init opens one repository session, fills the grid's combo editors from it and uses
 * MEF to find the plugins, which become the lookup's data source. Choosing a plugin puts its View
 * into the Import tab. After an import, UpdateUIState shows the Customers tab, turns on Save and
 * sets IsDirty. The import, the save and the lookup editors all use the session created in Init,
 * and the chosen plugin's Id is kept in settings between runs.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Lorsanix.Business.Contracts.CustomerMgmt;
using Lorsanix.Business.Entities.CustomerMgmt;
using Lorsanix.Business.Entities.MasterDataMgmt;
using Lorsanix.Data.Contracts.CustomerMgmt;
using Lorsanix.Data.Contracts.MasterDataMgmt;
using Lorsanix.DataInterface.Contracts.CustomerMgmt;
using Lorsanix.DataInterface.Contracts.CustomerMgmt.DTO;
using Lorsanix.Framework;
using Lorsanix.Framework.Services;
using Lorsanix.Framework.UI.WinForms.Forms;
using Lorsanix.Framework.Xpo;
using TelviTo.Contracts.CustomerMgmt;
using TelviTo.WinForms.CustomerMgmt.Properties;
using Settings = TelviTo.WinForms.CustomerMgmt.Properties.Settings;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.Base;
using System.ComponentModel.Composition;
using System.ComponentModel.Composition.Hosting;
using System.IO;
using System.Windows.Forms;

namespace TelviTo.WinForms.CustomerMgmt.Views
{
    public partial class CustomerImportView : FormXpoRibbonBase
    {
        /// <summary>
        /// Change this only through CustomerInterfaceImport, so the hosted plugin view is replaced
        /// as well.
        /// </summary>
        private ICustomerInterfaceImport customerImportInterface;
        /// <summary>
        /// Created and given a session in Init; its Session is passed to the lookup repositories,
        /// the import and the save.
        /// </summary>
        private ICustomerRepository       businessCustomer;
        private Command                   cmdBeginImport;
        private Command                   cmdSave;
        private Command                   cmdCloseForm;

        /// <summary>
        /// MEF fills this list in UpdateCustomerImportInterfaceList. The same instance is the
        /// lookup's DataSource, so it is cleared and refilled rather than replaced.
        /// </summary>
        [ImportMany(typeof(ICustomerInterfaceImport), AllowRecomposition = true)]
        private List<ICustomerInterfaceImport> customerImportInterfaceList = new List<ICustomerInterfaceImport>();

        /// <summary>
        /// InitializeComponent must run first, because Init binds commands to bar items and fills
        /// editors that it creates.
        /// </summary>
        public CustomerImportView()
        {
            InitializeComponent();
            Init();
        }

        /// <summary>
        /// UpdateUIState sets this to true once the grid holds customers, and a successful save
        /// clears it. While it is true, OnFormClosing asks the user to confirm.
        /// </summary>
        public bool IsDirty { get; set; }

        public ICustomerInterfaceImport CustomerInterfaceImport
        {
            get { return customerImportInterface; }
            set
            {
                // Setting the same plugin again returns here, so its view is not taken out of the
                // panel and added back.
                if (this.customerImportInterface == value)
                    return;

                this.customerImportInterface = value;
                UpdateCustomerImportInterfaceView();
            }
        }

        public CustomerMgmtDTO CustomerMgmtDTO { get; set; }

        public Guid LastUsedInterfaceId
        {
            get { return Settings.Default.FormCustomerImport_LastUsedInterfaceId; }
            set { Settings.Default.FormCustomerImport_LastUsedInterfaceId = value; }
        }

        /// <summary>
        /// The session must exist before FillLookupEditors resolves repositories with it.
        /// UpdateUIState must come after the commands are created because it sets cmdSave.Enabled.
        /// </summary>
        private void Init()
        {
            businessCustomer = IoC.Resolve<ICustomerRepository>();
			businessCustomer.CreateSession();

			FillLookupEditors();

			cmdCloseForm = new Command(Close, barButtonItemClose);
            cmdBeginImport = new Command(async () => { await ImportCustomersAsync(); }, barButtonItemStartImport);
            cmdSave = new Command(async () => { await SaveCustomersAsync(); }, barButtonItemSave);

			UpdateCustomerImportInterfaceList();
			repositoryItemLookUpEditImportInterfaces.DataSource = customerImportInterfaceList;

			UpdateUIState();
        }

		private void UpdateUIState()
        {
			// This is true only when the DataSource is an IEnumerable<CustomerDTO> with at least
			// one item. A null source, or an import that returns zero customers, leaves it false.
			var customerIsAlreadyImported = (gridControlCustomers.DataSource as IEnumerable<CustomerDTO>) is { } customers && customers.Count() > 0;

			IsDirty = customerIsAlreadyImported;
			cmdSave.Enabled = customerIsAlreadyImported;

			// The Customers tab stays hidden until there is data, and the selected tab follows the
			// same test.
			layoutControlGroupCustomers.Visibility = customerIsAlreadyImported ? DevExpress.XtraLayout.Utils.LayoutVisibility.Always : DevExpress.XtraLayout.Utils.LayoutVisibility.Never;

			if (!customerIsAlreadyImported)
            {
				tabbedControlGroupMain.SelectedTabPage = layoutControlGroupImport;
            }
			else
            {
				tabbedControlGroupMain.SelectedTabPage = layoutControlGroupCustomers;
			}
		}

        private void FillLookupEditors()
        {
            // Makes the grid finish its initialization before its repository combo items are
            // filled.
            gridControlCustomers.ForceInitialize();

			var session = businessCustomer.Session;
			var repositoryItemAnrede    = IoC.Resolve<ISalutationRepository>(session);
            // The first item has a null value, so a row's salutation can be cleared. The reminder
            // combo below uses "keine Mahnungen" the same way.
            repositoryItemAnreden.Items.Add(new ImageComboBoxItem(string.Empty, null));
            foreach (var x in repositoryItemAnrede.GetEntities().OrderBy(x => x.Nr))
            {
                string anredeName = $"{x.Nr}, {x.Adresse1.Default("-")}; {x.Brief1.Default("-")}";
				repositoryItemAnreden.Items.Add(new ImageComboBoxItem(anredeName, x));
            }

			var countryRepository    = IoC.Resolve<ICountryRepository>(session);
            foreach (var x in countryRepository.GetEntities().OrderBy(x => x.Nr))
            {
                repositoryItemLaender.Items.Add(new ImageComboBoxItem(x.Bezeichnung, x));
            }

            var repositoryItemMwstCode   = IoC.Resolve<ITaxCodeRepository>(session);
            // Unlike the other lists, tax codes keep the order the repository returns them in.
            foreach (var x in repositoryItemMwstCode.GetEntities())
            {
                repositoryItemMwstCodes.Items.Add(new ImageComboBoxItem(x.Bezeichnung, x));
            }

            var paymentConditionRepository    = IoC.Resolve<IPaymentConditionRepository>(session);
            foreach (var x in paymentConditionRepository.GetEntities().OrderBy(x => x.Nr))
            {
                repositoryItemZahlungskonditionen.Items.Add(new ImageComboBoxItem(x.Bezeichnung, x));
            }

			var languageRepository = IoC.Resolve<ILanguageRepository>(session);
			foreach (var x in languageRepository.GetEntities().OrderBy(x => x.Nr))
			{
				repositoryItemSprachen.Items.Add(new ImageComboBoxItem(x.Bezeichnung, x));
			}

			var reminderProcedureRepository = IoC.Resolve<IReminderProcedureRepository>(session);
			repositoryItemMahnverfahren.Items.Add(new ImageComboBoxItem("keine Mahnungen", null));
			foreach (var x in reminderProcedureRepository.GetEntities().OrderBy(x => x.Name))
			{
				repositoryItemMahnverfahren.Items.Add(new ImageComboBoxItem(x.Name, x));
			}

			var lookupTableRepository = IoC.Resolve<ILookupTableRepository>(session);
			// Function choices come from the entries of lookup table Nr 5, sorted by Nr and shown
			// as "Nr - Bezeichnung1".
			var ft                       = lookupTableRepository.Find(LookupTable.Fields.Nr == 5);
			foreach (var x in ft.TableEntries.OrderBy(x => x.Nr))
			{
				repositoryItemFunktionen.Items.Add(new ImageComboBoxItem($"{x.Nr} - {x.Bezeichnung1}", x));
			}
		}

        private void UpdateCustomerImportInterfaceList()
        {
            customerImportInterfaceList.Clear();

			// The paths are relative to the application folder. In it and in its bin folder
			// only Lorsanix*.dll files are scanned, while its plugins folder loads every dll.
			var catalog = new AggregateCatalog(new DirectoryCatalog(AppDomain.CurrentDomain.BaseDirectory, "Lorsanix*.dll"));
			if (Directory.Exists(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "bin")))
			{
				catalog.Catalogs.Add(new DirectoryCatalog(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "bin"), "Lorsanix*.dll"));
			}

			if (Directory.Exists(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "plugins")))
			{
				catalog.Catalogs.Add(new DirectoryCatalog(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "plugins"), "*.dll"));
			}

			// ComposeParts fills customerImportInterfaceList with every ICustomerInterfaceImport
			// export found in the catalogs built above.
			var container = new CompositionContainer(catalog);
			container.ComposeParts(this);
		}

        private void UpdateCustomerImportInterfaceView()
        {
			// The previous plugin view is removed first. With no plugin selected, or one that has
			// no View, the panel stays empty.
			panelImportInterfaceContent.Controls.Clear();

			if (CustomerInterfaceImport != null && CustomerInterfaceImport.View != null)
			{
				panelImportInterfaceContent.Controls.Add(CustomerInterfaceImport.View);
				CustomerInterfaceImport.View.Dock = DockStyle.Fill;
			}
        }

        private async Task ImportCustomersAsync()
        {
            string validationMessage;
            // If no plugin is chosen, only a message is shown and nothing else happens.
            if (CustomerInterfaceImport == null)
            {
                XtraMessageBox.Show("Wählen Sie eine Schnittstelle aus, bevor Sie die Schnittstelle generieren.", "Fehler", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }

            IProgressViewService progressViewService = null;
            try
            {
                // Validation runs on the UI thread before the progress view opens. If it fails,
                // the method returns after the message and the finally block resets the cursor.
                if (!CustomerInterfaceImport.Validate(out validationMessage))
                {
                    XtraMessageBox.Show(validationMessage, "Fehler", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return;
                }

				progressViewService = IoC.Resolve<IProgressViewService>();

                this.Cursor = Cursors.WaitCursor;

                var cts               = new CancellationTokenSource();
                var cancellationToken = cts.Token;
                progressViewService.ShowProgressView("Kunden Daten einlesen...", cts, true, this);

                // The plugin runs on the thread pool, and the lambda stores its result in
                // CustomerMgmtDTO. The token from the progress view's CancellationTokenSource goes
                // both to the plugin and to Task.Run. A cancellation therefore comes back at the
                // await as an OperationCanceledException and ends in NotifyCanceled.
                var task = Task.Run(() => CustomerMgmtDTO = CustomerInterfaceImport.Import(businessCustomer.Session, progressViewService, cancellationToken), cancellationToken);
                await task;
                progressViewService.NotifyFinished();

                // Binding and best-fit run between Begin/EndUpdate so they redraw once. ToList
                // gives the grid a List<CustomerDTO>, which the IEnumerable<CustomerDTO> test in
                // UpdateUIState recognizes.
                gridControlCustomers.BeginUpdate();
                bandedGridViewCustomers.BeginUpdate();
                gridControlCustomers.DataSource = CustomerMgmtDTO.Customers.ToList();
                bandedGridViewCustomers.BestFitColumns();
                bandedGridViewCustomers.EndUpdate();
                gridControlCustomers.EndUpdate();

				// expand all nodes
				for (int i = 0; i < bandedGridViewCustomers.RowCount; i++)
				{
					// Expands each customer row so its "Contacts" detail level (gridViewContacts)
					// is visible at once.
					bandedGridViewCustomers.ExpandMasterRow(i);
				}

				// Customers now exist, so this sets IsDirty, enables Save and selects the
				// Customers tab.
				UpdateUIState();
            }
            catch (TaskCanceledException)
            {
                // The null-conditional is needed because the exception can come from Validate,
                // before the progress service has been resolved.
                progressViewService?.NotifyCanceled();
            }
            catch (OperationCanceledException)
            {
                progressViewService?.NotifyCanceled();
            }
            catch (Exception ex)
            {
                ExceptionDialog.ShowException(ex);
                progressViewService?.NotifyFinishedWithErrors(new[] { ex });
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        private async Task SaveCustomersAsync()
        {
            IProgressViewService progressViewService = null;
            try
            {
                this.Cursor = Cursors.WaitCursor;

                var cts               = new CancellationTokenSource();
                var cancellationToken       = cts.Token;

                progressViewService = IoC.Resolve<IProgressViewService>();
                progressViewService.ShowProgressView("Kunden in Datenbank speichern...", cts, false, this);

                var customerDataInterface = IoC.Resolve<ICustomerDataInterface>();

                // Commits any cell still being edited into its DTO before the background save
                // reads the data.
                bandedGridViewCustomers.CloseEditor();

                await Task.Run(() =>
                {
                    // A plugin that reports HasCustomSaveImplementation saves the data itself.
                    // Otherwise the generic ICustomerDataInterface, resolved above on the UI
                    // thread, saves it.
                    if (customerImportInterface.HasCustomSaveImplementation)
                    {
                        customerImportInterface.Save(CustomerMgmtDTO, businessCustomer.Session, progressViewService);
                    }
                    else
                    {
                        customerDataInterface.Save(CustomerMgmtDTO, businessCustomer.Session, progressViewService);
                    }
                }, cancellationToken);

                progressViewService.NotifyFinished();

                // Makes the grid read the row values again after saving, including the unbound
                // Kunde column.
                gridControlCustomers.RefreshDataSource();
                IsDirty = false;
            }
            catch (TaskCanceledException)
            {
                progressViewService.NotifyCanceled();
            }
            catch (OperationCanceledException)
            {
                progressViewService.NotifyCanceled();
            }
            catch (Exception ex)
            {
                ExceptionDialog.ShowException(ex);
                progressViewService.NotifyFinishedWithErrors(new[] { ex });
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Selects the plugin whose Id matches the saved LastUsedInterfaceId, or else the first one
        /// found. If there are no plugins, nothing is selected.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

			// when loading the last used interface, select it as the current view
			var intrf = customerImportInterfaceList.Where(x => x.Id.Equals(LastUsedInterfaceId)).FirstOrDefault();
			if (intrf is null)
            {
				intrf = customerImportInterfaceList.FirstOrDefault();
			}

			if (intrf is not null)
			{
				// Sets both the ribbon editor and the property, so the lookup shows the choice and
				// the panel hosts the plugin's view. If the editor also raises EditValueChanged,
				// the equality check in the setter makes the second assignment do nothing.
				barEditItemImportInterface.EditValue = intrf;
				CustomerInterfaceImport = intrf;
			}
		}

        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            if (IsDirty)
            {
                // Answering No cancels the close. Answering Yes, or having nothing unsaved, lets
                // the close continue.
                if (XtraMessageBox.Show(
                    "Die importierten Kunden sind noch nicht gespeichert. Wollen Sie das Fenster wirklich schliessen?",
                    "Fenster schliessen - bestätigen",
                                        MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1) == DialogResult.No)
                    e.Cancel = true;
            }

			base.OnFormClosing(e);
        }

        protected override void OnFormClosed(FormClosedEventArgs e)
        {
			base.OnFormClosed(e);
			if (CustomerInterfaceImport is not null)
			{
				// Stored so the next OnLoad can select this plugin again.
				LastUsedInterfaceId = CustomerInterfaceImport.Id;
			}
            GalaSoft.MvvmLight.Messaging.Messenger.Default.Unregister(this);
        }

        protected override void RegisterEvents()
        {
            // Each handler attached here is detached in UnregisterEvents, so the two lists must be
            // kept in step.
            base.RegisterEvents();
            repositoryItemLookUpEditImportInterfaces.EditValueChanged += repositoryItemLookUpEditExportInterfaces_EditValueChanged;
            bandedGridViewCustomers.CustomUnboundColumnData           += bandedGridViewCustomers_CustomUnboundColumnData;
        }

        protected override void UnregisterEvents()
        {
            base.UnregisterEvents();
            repositoryItemLookUpEditImportInterfaces.EditValueChanged -= repositoryItemLookUpEditExportInterfaces_EditValueChanged;
            bandedGridViewCustomers.CustomUnboundColumnData           -= bandedGridViewCustomers_CustomUnboundColumnData;
        }

        private void repositoryItemLookUpEditExportInterfaces_EditValueChanged(object sender, EventArgs e)
        {
            // The sender is the in-place LookUpEdit, not the repository item. A value that is not
            // an ICustomerInterfaceImport clears the selection through the setter.
            var rpe = sender as DevExpress.XtraEditors.LookUpEdit;
            if (rpe == null) return;
            this.CustomerInterfaceImport = rpe.EditValue as ICustomerInterfaceImport;
        }

        private void bandedGridViewCustomers_CustomUnboundColumnData(object sender, CustomColumnDataEventArgs e)
        {
            // Builds the text for the unbound "_KundeBO" column. Rows with no KundeBO show "-".
            // For example, Nr 42, Name A, Vorname B, Plz 8000 and Ort C give "42, A B, 8000 C".
            if (e.IsGetData && e.Column.FieldName.Equals(colKundeBO.FieldName))
            {
                var customer = e.Row as CustomerDTO;
                var column1Value = "-";
                if (customer.KundeBO is not null)
                {
                    column1Value = $"{customer.KundeBO.Nr}, {customer.KundeBO.Name.Default("-")} {customer.KundeBO.Vorname.Default("-")}".Trim();
                    column1Value += $", {customer.KundeBO.Plz.Default("-")} {customer.KundeBO.Ort.Default("-")}";
                }

                e.Value = column1Value;
            }
        }
    }
}
