/*
 * Declares one table view command per master-data entity, and each constructor sets two values on
 * the shared ShowTableView base. The first is the table identifier that picks which table is
 * shown. The second is the edit view command used for a record, resolved from the IoC container by
 * its contract interface. Because resolution happens in the constructor, every edit view interface
 * must be registered in the container before any of these commands is created. A missing
 * registration therefore fails at construction rather than when a record is opened.
 */
using DevExpress.XtraBars;
using DevExpress.XtraBars.Docking;

using Lorsanix.Business.Entities.TableMgmt;
using Lorsanix.Framework;
using Lorsanix.Framework.UI;
using TelviTo.Contracts.MainDataMgmt;
using TelviTo.WinForms.Commands.Views;

namespace TelviTo.WinForms.MainDataMgmt.Commands
{
#region Typed Commands

    public class ShowCompanyTableView : ShowTableView, IShowCompanyTableView
    {
        public ShowCompanyTableView()
            : base()
        {
            // The id set here decides which table the base command displays, so it must match the
            // entity that the edit command below edits.
            TableId = Table.TableCompanyId;
            // Resolving by interface instead of constructing ShowCompanyEditView directly lets the
            // container registration decide which edit command is used.
            ShowEditViewCommand = IoC.Resolve<IShowCompanyEditView>();
        }
    }

    public class ShowCountryTableView : ShowTableView, IShowCountryTableView
    {
        public ShowCountryTableView()
            : base()
        {
            TableId = Table.TableCountryId;
            ShowEditViewCommand = IoC.Resolve<IShowCountryEditView>();
        }
    }

    public class ShowCurrencyTableView : ShowTableView, IShowCurrencyTableView
    {
        public ShowCurrencyTableView()
            : base()
        {
            TableId = Table.TableCurrencyId;
            ShowEditViewCommand = IoC.Resolve<IShowCurrencyEditView>();
        }
    }

    public class ShowDunningProcedureTableView : ShowTableView, IShowDunningProcedureTableView
    {
        public ShowDunningProcedureTableView()
            : base()
        {
            // The dunning procedure commands use the reminder procedure table id, matching the
            // ReminderProcedureEditView that their edit command opens.
            TableId = Table.TableReminderProcedureId;
            ShowEditViewCommand = IoC.Resolve<IShowDunningProcedureEditView>();
        }
    }

    public class ShowDunningTypeTableView : ShowTableView, IShowDunningTypeTableView
    {
        public ShowDunningTypeTableView()
            : base()
        {
            // Likewise, dunning types map to the reminder type table.
            TableId = Table.TableReminderTypeId;
            ShowEditViewCommand = IoC.Resolve<IShowDunningTypeEditView>();
        }
    }

    public class ShowLanguageTableView : ShowTableView, IShowLanguageTableView
    {
        public ShowLanguageTableView()
            : base()
        {
            TableId = Table.TableLanguageId;
            ShowEditViewCommand = IoC.Resolve<IShowLanguageEditView>();
        }
    }

    public class ShowLookupTableTableView : ShowTableView, IShowLookupTableTableView
    {
        public ShowLookupTableTableView()
            : base()
        {
            // Lookup tables and their values are separate tables, each with its own id and edit
            // command, so changing one does not affect the other.
            TableId = Table.TableLookupTableId;
            ShowEditViewCommand = IoC.Resolve<IShowLookupTableEditView>();
        }
    }

    public class ShowLookupTableValueTableView : ShowTableView, IShowLookupTableValueTableView
    {
        public ShowLookupTableValueTableView()
            : base()
        {
            TableId = Table.TableLookupTableValueId;
            ShowEditViewCommand = IoC.Resolve<IShowLookupTableValueEditView>();
        }
    }

    public class ShowPaymentConditionTableView : ShowTableView, IShowPaymentConditionTableView
    {
        public ShowPaymentConditionTableView()
            : base()
        {
            TableId = Table.TablePaymentConditionId;
            ShowEditViewCommand = IoC.Resolve<IShowPaymentConditionEditView>();
        }
    }

    public class ShowPaymentMethodTableView : ShowTableView, IShowPaymentMethodTableView
    {
        public ShowPaymentMethodTableView()
            : base()
        {
            TableId = Table.TablePaymentMethodId;
            ShowEditViewCommand = IoC.Resolve<IShowPaymentMethodEditView>();
        }
    }

    public class ShowPaymentOfficeTableView : ShowTableView, IShowPaymentOfficeTableView
    {
        public ShowPaymentOfficeTableView()
            : base()
        {
            TableId = Table.TablePaymentOfficeId;
            ShowEditViewCommand = IoC.Resolve<IShowPaymentOfficeEditView>();
        }
    }

    public class ShowPostalcodeCityTableView : ShowTableView, IShowPostalcodeCityTableView
    {
        public ShowPostalcodeCityTableView()
            : base()
        {
            TableId = Table.TablePostalcodeCityId;
            ShowEditViewCommand = IoC.Resolve<IShowPostalcodeCityEditView>();
        }
    }

    public class ShowSalutationTableView : ShowTableView, IShowSalutationTableView
    {
        public ShowSalutationTableView()
            : base()
        {
            TableId = Table.TableSalutationId;
            ShowEditViewCommand = IoC.Resolve<IShowSalutationEditView>();
        }
    }

    public class ShowUnitTableView : ShowTableView, IShowUnitTableView
    {
        public ShowUnitTableView()
            : base()
        {
            TableId = Table.TableUnitId;
            ShowEditViewCommand = IoC.Resolve<IShowUnitEditView>();
        }
    }

    public class ShowVATTableView : ShowTableView, IShowVATTableView
    {
        public ShowVATTableView()
            : base()
        {
            // The VAT command shows the VAT group table, while its edit command opens TaxEditView.
            TableId = Table.TableVATGroupId;
            ShowEditViewCommand = IoC.Resolve<IShowVATEditView>();
        }
    }

#endregion
}
