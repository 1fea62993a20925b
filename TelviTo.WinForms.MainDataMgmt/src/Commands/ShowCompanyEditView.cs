/*
 * Declares one empty command class per master-data entity. Each one pairs an edit view type with
 * its contract interface through the ShowEditViewCommand base, so callers can resolve the
 * interface and get the matching view without knowing the WinForms type. All behaviour comes from
 * the base, and these classes add only the pairing.
 */
using DevExpress.XtraBars;
using DevExpress.XtraBars.Docking;

using Lorsanix.Business.Entities.MasterDataMgmt;
using Lorsanix.Framework;
using Lorsanix.Framework.UI;
using TelviTo.Contracts.MainDataMgmt;
using TelviTo.WinForms.MainDataMgmt.EditViews;

namespace TelviTo.WinForms.MainDataMgmt.Commands
{
#region Typed Commands

    public class ShowCompanyEditView : ShowEditViewCommand<CompanyEditView>, IShowCompanyEditView
    {
	}

    public class ShowCountryEditView : ShowEditViewCommand<CountryEditView>, IShowCountryEditView
    {
	}

    public class ShowCurrencyEditView : ShowEditViewCommand<CurrencyEditView>, IShowCurrencyEditView
    {
	}

    /// <summary>
    /// The dunning procedure contract is paired with ReminderProcedureEditView; the interface and
    /// view names differ, so search by either name when changing this pairing.
    /// </summary>
    public class ShowDunningProcedureEditView : ShowEditViewCommand<ReminderProcedureEditView>, IShowDunningProcedureEditView
    {
	}

    public class ShowDunningTypeEditView : ShowEditViewCommand<ReminderTypeEditView>, IShowDunningTypeEditView
    {
	}

    public class ShowLanguageEditView : ShowEditViewCommand<LanguageEditView>, IShowLanguageEditView
    {
	}

    public class ShowLookupTableEditView : ShowEditViewCommand<LookupTableEditView>, IShowLookupTableEditView
    {
	}

    public class ShowLookupTableValueEditView : ShowEditViewCommand<LookupTableValueEditView>, IShowLookupTableValueEditView
    {
	}

    public class ShowPaymentConditionEditView : ShowEditViewCommand<PaymentConditionEditView>, IShowPaymentConditionEditView
    {
	}

    public class ShowPaymentMethodEditView : ShowEditViewCommand<PaymentMethodEditView>, IShowPaymentMethodEditView
    {
	}

    public class ShowPaymentOfficeEditView : ShowEditViewCommand<PaymentOfficeEditView>, IShowPaymentOfficeEditView
    {
	}

    public class ShowPostalcodeCityEditView : ShowEditViewCommand<PostalcodeCityEditView>, IShowPostalcodeCityEditView
    {
	}

    public class ShowSalutationEditView : ShowEditViewCommand<SalutationEditView>, IShowSalutationEditView
    {
	}

    /// <summary>
    /// Text bricks get an edit view command here but have no table view command in the table-view
    /// commands.
    /// </summary>
    public class ShowTextBrickEditView : ShowEditViewCommand<TextBrickEditView>, IShowTextBrickEditView
    {
	}

    public class ShowUnitEditView : ShowEditViewCommand<UnitEditView>, IShowUnitEditView
    {
	}

    /// <summary>
    /// The VAT contract opens TaxEditView, another pairing whose names do not match.
    /// </summary>
    public class ShowVATEditView : ShowEditViewCommand<TaxEditView>, IShowVATEditView
    {
	}

#endregion
}
