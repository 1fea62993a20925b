/*
 * Repository contract for Table entities. One lookup resolves the Table from an entity's CLR type,
 * and the remaining parameterless getters each return a Table, one per named kind such as
 * customers, invoices, currencies or payments.
 */
using Lorsanix.Business.Entities.TableMgmt;
using System;
using Lorsanix.Framework.Xpo;

namespace Lorsanix.Data.Contracts.TableMgmt
{
	public interface ITableRepository : IRepository<Table>
	{
		/// <summary>
		/// Takes a System.Type, so a caller holding only an entity's runtime type can resolve its
		/// Table without knowing which named getter applies.
		/// </summary>
		Table GetTableForEntityType(Type entityType);
		Table GetSalutationTable();
		Table GetPostalcodeCityTable();
		Table GetLookupTable();
		Table GetPaymentConditionTable();
		Table GetCountryTable();
		Table GetLanguageTable();
		Table GetVATGroupTable();
		Table GetUnitTable();
		Table GetCompanyTable();
		Table GetAddressTable();
		Table GetLookupValueTable();
		Table GetPaymentOfficeTable();
		Table GetPaymentMethodTable();
		Table GetReminderTypeTable();
		Table GetReminderProcedureTable();
		Table GetCurrencyTable();
		Table GetContactsTable();
		Table GetCustomerTable();
		Table GetCustomerClassificationTable();
		Table GetOrderTable();
		Table GetOrderDeliveryReceiptTable();
		Table GetInvoiceTable();
		Table GetOfferTable();
		Table GetInvoiceDetailsTable();
		Table GetInvoiceRunTable();
		Table GetInvoiceseriesTable();
		Table GetArticleTable();
		Table GetProductTable();
		Table GetCategoryTable();
		Table GetReminderRunTable();
		Table GetInvoiceJournalTable();
		Table GetESRDataFileTable();
		Table GetReminderTable();
		Table GetPaymentsTable();
	}
}
