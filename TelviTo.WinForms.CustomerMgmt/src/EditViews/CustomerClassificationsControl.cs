/*
 * Builds one classification tree control per active customer classification and fills each with
 * the given customer's classification links. UpdateCustomerClassificationsAsync resolves the
 * repository from the customer's session on the first call. It then builds the tree controls once
 * and loads and distributes the customer's links. The dictionary keyed by classification Id is the
 * shared state between building and filling, so filling only reaches classifications that were
 * built.
 */
using DevExpress.Data.Filtering;
using DevExpress.Xpo;
using Core.Images;
using System;
using System.Threading.Tasks;
using System.Windows.Forms;
using Lorsanix.Business.Entities.CustomerMgmt;
using Lorsanix.Common;
using Lorsanix.Data.Contracts.CustomerMgmt;
using Lorsanix.Framework;
using DevExpress.XtraLayout.Utils;
using DevExpress.XtraEditors;
using System.Collections.Generic;
using System.Linq;

namespace TelviTo.WinForms.CustomerMgmt.EditViews
{
	public partial class CustomerClassificationsControl : XtraUserControl
	{
		/// <summary>
		/// Set only after a build that finishes without an exception; a failed build is logged and
		/// retried on the next update call.
		/// </summary>
		private bool treeListsCreated;
		/// <summary>
		/// Add throws on a duplicate Id, and that exception is caught and logged by the build.
		/// </summary>
		private readonly Dictionary<Guid, CustomerClassificationControl> classificationIdToTreeLists = new Dictionary<Guid, CustomerClassificationControl>();
		private ICustomerClassificationRepository customerClassificationRepository;

		public CustomerClassificationsControl()
		{
			InitializeComponent();
		}

		private async Task CreateTreeListsAsync()
		{
			if (treeListsCreated)
			{
				return;
			}

			try
			{
				// Removes and disposes controls registered by an earlier attempt that threw before
				// treeListsCreated was set.
				Clear();

				IEnumerable<KundenKlassierung> classifications = await customerClassificationRepository.GetEntitiesAsync(
					!KundenKlassierung.Fields.Inaktiv, null);

				if (classifications.Any())
				{
					// hide the splitter between the two tabControls if only one classification is present
					splitContainerClassifications.PanelVisibility = classifications.Count() <= 1 ? SplitPanelVisibility.Panel1 : SplitPanelVisibility.Both;

					// select the "Classifications" tab
					tabControlMain.SelectedTabPage = tabPageClassifications;

					// The lowest Nr goes to the fixed primary tab, and every other classification
					// gets its own additional tab.
					KundenKlassierung primaryClassification = classifications.OrderBy(x => x.Nr).First();

					foreach (KundenKlassierung classification in classifications.OrderBy(x => x.Nr))
					{
						var treeListController = new CustomerClassificationControl
						{
							CustomerClassification = classification
						};

						if (classification == primaryClassification)
						{
							tabPagePrimaryClassification.Controls.Add(treeListController);
							tabPagePrimaryClassification.Text = $"{classification.Nr} - {classification.Bezeichnung}";
						}
						else
						{
							DevExpress.XtraTab.XtraTabPage tabPage = tabControlAdditionalClassifications.TabPages.Add($"{classification.Nr} - {classification.Bezeichnung}");
							// Index 0 is the first entry of svgImageCollectionMain, the
							// "Classification" image.
							tabPage.ImageIndex = 0;
							tabPage.Controls.Add(treeListController);
						}

						treeListController.Dock = DockStyle.Fill;

						classificationIdToTreeLists.Add(classification.Id, treeListController);
					}
				}
				else
				{
					// show the placeholder page
					tabControlMain.SelectedTabPage = xtraTabPageNoClassifications;
				}

				treeListsCreated = true;
			}
			catch (Exception ex)
			{
				this.Log().Error("Error while creating tree list.", ex);
			}
		}

		private void Clear()
		{
			foreach (CustomerClassificationControl treeListController in classificationIdToTreeLists.Values)
			{
				treeListController.Parent.Controls.Remove(treeListController);
				treeListController.Dispose();
			}

			classificationIdToTreeLists.Clear();
		}

		private async Task UpdateCustomerClassificationsAsyncImpl(Kunde customer)
		{
			try
			{
				// Every control enters update mode before the awaited load, and the finally block
				// ends it even if loading or filling throws.
				classificationIdToTreeLists.Values.ToList().ForEach(x => x.BeginUpdate());

				// Unsaved customers and already loaded collections skip the database round trip.
				if (customer != null && !customer.IsNew() && !customer.KlassierungsLinks.IsLoaded)
				{
					await customer.KlassierungsLinks.LoadTaskAsync();
				}

				FillClassificationTreeLists(customer);
			}
			finally
			{
				classificationIdToTreeLists.Values.ToList().ForEach(x => x.EndUpdate());
			}
		}

		private void FillClassificationTreeLists(Kunde customer)
		{
			foreach (KeyValuePair<Guid, CustomerClassificationControl> pair in classificationIdToTreeLists)
			{
				Guid classificationId = pair.Key;

				CustomerClassificationControl treeListController = pair.Value;

				IEnumerable<KundenKlassierungsLink> classificationLinks = Enumerable.Empty<KundenKlassierungsLink>();

				if (customer != null)
				{
					// Links whose classification has no control, such as inactive ones, are never
					// shown.
					classificationLinks = customer.KlassierungsLinks.Where(x => x.Klassierung.Id == classificationId).ToList();
				}

				// A null customer passes an empty sequence, so each tree is refilled with no
				// links.
				treeListController.UpdateClassificationElmentsTree(customer, classificationLinks);
			}
		}

		protected override void OnLoad(EventArgs e)
		{
			if (DesignMode)
			{
				return;
			}

			base.OnLoad(e);

			// With headers hidden, only code switches between the classifications page and the
			// placeholder page.
			tabControlMain.ShowTabHeader = DevExpress.Utils.DefaultBoolean.False;
		}

		public async Task UpdateCustomerClassificationsAsync(Kunde customer)
		{
			if (customerClassificationRepository == null)
			{
				// The first call must pass a non-null customer, because its Session is used here;
				// later calls may pass null.
				customerClassificationRepository = IoC.Resolve<ICustomerClassificationRepository>(customer.Session);
			}

			await CreateTreeListsAsync();
			await UpdateCustomerClassificationsAsyncImpl(customer);
		}

	}
}
