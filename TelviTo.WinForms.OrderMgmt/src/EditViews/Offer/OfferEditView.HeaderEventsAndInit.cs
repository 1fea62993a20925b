using System;
using System.ComponentModel;
using Lorsanix.Business.Entities.OrderMgmt;
using Lorsanix.Framework;
using Lorsanix.Framework.UI.WinForms.Components;
using Lorsanix.Framework.Xpo;

namespace TelviTo.WinForms.OrderMgmt.EditViews.Offer
{
    /// <summary>
    /// The handlers of the offer's header and address controls and of its data manager, in the
    /// form of the sister view OrderEditView.
    /// </summary>
    public partial class OfferEditView
    {
        private void OfferDataManager_CurrentObjectChanging(object sender, BusinessObjectChangingEventArgs e)
        {
            dateEditMainOffertDatum.EditValueChanged -= dateEditMainOffertDatum_EditValueChanged;
            dateEditMainGueltigBis.EditValueChanged -= dateEditMainGueltigBis_EditValueChanged;
        }

        private void OfferDataManager_CurrentObjectChanged(object sender, BusinessEntityEventArgs e)
        {
            var offer = e.BusinessObject as Offerte;

            FillOfferPositionMwstGrid(offer);
            DisplayAddresses();
            SetCurrencyEditMode();
            SetOfferteMwstCodeEditMode(offer);
            SetTotalInfo();
            SetOfferPosMwstSatzFilter();
            SetGueltigkeitTage();
            dateEditMainOffertDatum.EditValueChanged += dateEditMainOffertDatum_EditValueChanged;
            dateEditMainGueltigBis.EditValueChanged += dateEditMainGueltigBis_EditValueChanged;

            // A new offer takes the company of the last saved one without counting as a change.
            if (offer != null && offer.State == BusinessEntityState.New && lastUsedCompany != null)
            {
                try
                {
                    DataManager.SuppressAnyChange();
                    offer.Firma = lastUsedCompany;
                }
                finally
                {
                    DataManager.ResumeAnyChange();
                }
            }
        }

        private void OfferDataManager_DataStateChanged(object sender, DataStateChangedEventArgs e)
        {
            labelInfoOfferDataManager.Text = "OfferDataManager\n" + e.CurrentDataState.ToString();
        }

        /// <summary>
        /// Only the part of the offer being edited (position, structure or text) runs its saving
        /// logic; setting Cancel there stops the save.
        /// </summary>
        private void OfferDataManager_Saving(object sender, CancelEventArgs e)
        {
            if (OfferPositionType == OfferPositionTypes.Position)
            {
                SavingOfferPosition(e);
            }
            else if (OfferPositionType == OfferPositionTypes.Structure)
            {
                SavingOfferStructure(e);
            }
            else if (OfferPositionType == OfferPositionTypes.Textposition)
            {
                SavingOfferTextposition(e);
            }
        }

        private void OfferDataManager_Saved(object sender, SuccessEventArgs e)
        {
            if (e.Success)
            {
                var offer = ProposalDatamanager.CurrentObject as Offerte;
                if (offer != null)
                {
                    // Reloaded so that the calculated fields are up to date.
                    ProposalDatamanager.Repository.Reload(offer);
                    FillPositionsTree(offer);
                    lastUsedCompany = offer.Firma;
                }

                FillOfferPositionMwstGrid(offer);
                SetOfferteMwstCodeEditMode(offer);
                SetTotalInfo();
                SetOfferPosMwstSatzFilter();
                SetTitle();
            }
        }

        private void OfferDataManager_Undone(object sender, SuccessEventArgs e)
        {
            if (e.Success)
            {
                var offer = ProposalDatamanager.CurrentObject as Offerte;
                FillPositionsTree(offer);
                FillOfferPositionMwstGrid(offer);
            }
        }

        /// <summary>
        /// Changing the customer refreshes the address and contacts first, then applies the
        /// customer defaults.
        /// </summary>
        private void spinEditCustomerNr_ValueChanged(object sender, EventArgs e)
        {
            DisplayCustomerAddress();
            FillCustomerAddressContacts();
            ApplyCustomerDefaultValues();
        }

        private void spinEditShippingAddressNr_ValueChanged(object sender, EventArgs e)
        {
            DisplayShippingAddress();
            FillShippingAddressContacts();
        }

        private void spinEditMailAddressNr_ValueChanged(object sender, EventArgs e)
        {
            DisplayMailAddress();
            FillMailAddressContacts();
        }

        private void comboBoxEditCustomerContact_ValueChanged(object sender, EventArgs e)
        {
            DisplayCustomerAddress();
        }

        private void comboBoxShippingAddressContact_ValueChanged(object sender, EventArgs e)
        {
            DisplayShippingAddress();
        }

        private void comboBoxMailAddressContact_ValueChanged(object sender, EventArgs e)
        {
            DisplayMailAddress();
        }

        /// <summary>
        /// The edit mode is set before the rate is updated, so the rate field is in the right state
        /// for the new currency.
        /// </summary>
        private void comboBoxCurrency_ValueChanged(object sender, EventArgs e)
        {
            SetCurrencyEditMode();
            UpdateCurrencyRate();
        }

        private void comboBoxEditMainFirma_ValueChanged(object sender, EventArgs e)
        {
            ApplyCompanyDefaultValues();
        }

        /// <summary>
        /// A new offer date moves the valid-until date by the current number of days; a new
        /// valid-until date recounts the days.
        /// </summary>
        private void dateEditMainOffertDatum_EditValueChanged(object sender, EventArgs e)
        {
            if (textEditMainGueltigkeitTage.EditValue != null && int.TryParse(textEditMainGueltigkeitTage.EditValue.ToString(), out int days))
            {
                dateEditMainGueltigBis.DateTime = dateEditMainOffertDatum.DateTime.AddDays(days);
            }
            SetGueltigkeitTage();
        }

        private void dateEditMainGueltigBis_EditValueChanged(object sender, EventArgs e)
        {
            SetGueltigkeitTage();
        }

        /// <summary>
        /// A new number of days sets the valid-until date from the offer date.
        /// </summary>
        private void textEditMainGueltigkeitTage_EditValueChanged(object sender, EventArgs e)
        {
            if (textEditMainGueltigkeitTage.EditValue != null && int.TryParse(textEditMainGueltigkeitTage.EditValue.ToString(), out int days))
            {
                dateEditMainGueltigBis.EditValueChanged -= dateEditMainGueltigBis_EditValueChanged;
                try
                {
                    dateEditMainGueltigBis.DateTime = dateEditMainOffertDatum.DateTime.AddDays(days);
                }
                finally
                {
                    dateEditMainGueltigBis.EditValueChanged += dateEditMainGueltigBis_EditValueChanged;
                }
            }
        }

        /// <summary>
        /// The prospect's fields make up the addresses, so every change redraws them.
        /// </summary>
        private void OnRefreshAddresses(object sender, EventArgs e)
        {
            DisplayAddresses();
        }

        /// <summary>
        /// Wires the view once its controls exist: session and repositories first, then commands,
        /// field bindings, the controls attached to the data manager, and the status bar.
        /// </summary>
        private void Init()
        {
            AssignBusinessLogic();
            // The selectors list their repository's entries only once filled; a bound value
            // finds its entry among them.
            foreach (var selector in new Lorsanix.Framework.UI.WinForms.Controls.ComboBoxEditDataSelector[] { comboBoxEditMainFirma, comboBoxEditMainMwstCode, comboBoxEditMainZahlungskondition, comboBoxEditMainInteressentSprache, comboBoxCurrency, comboBoxEditMainLieferart })
            {
                selector.Fill();
            }
            InitCommands();
            InitDataBindings();
            AttachControlsToDataManager();
            CreateStatusBar();
            ProposalDatamanager.AttachDetailDataManager(PositionDatamanager);
            ProposalDatamanager.AttachDetailDataManager(StructureDatamanager);
            ProposalDatamanager.AttachDetailDataManager(TextpositionDatamanager);
            // Sorts new lines after the focused one and moves lines in the tree by drag and drop.
            detailPositionController = new Controllers.OrderMgmtPositionController(ProposalDatamanager, detailTreeListPositions);

            var reportCategoryRepository = IoC.Resolve<Lorsanix.Data.Contracts.ReportMgmt.IReportCategoryRepository>();
            reportCategoryRepository.CreateSession();
            this.RegisterPrintController(ribbonPageGroupPrint, () => reportCategoryRepository.GetProposalReportGroup(), GetReportDataSource, DataManager.Repository.GetType(), splitContainerContent);
        }
    }
}
