/*
 * Holds two helper classes nested in the customer edit form. EditViewClosure carries the form and
 * a table repository. Its callbacks read the selected customer, build a report data source, set
 * the five free-text captions and hand out the customer selection filter. CommandFactories has
 * methods that create a filter control or resolve view commands from IoC with a null session. It
 * also has static delegate fields whose signatures match those methods, plus one shared instance
 * to bind the delegates to.
 */
using System;
namespace TelviTo.WinForms.CustomerMgmt.EditViews{
    public partial class CustomerEditView : Lorsanix.Framework.UI.WinForms.Forms.FormXpoRibbonData{
        /// <summary>
        /// Both fields are public and the constructor leaves them unset, so owner and blList must
        /// be assigned before any method runs. Each method dereferences one of them without a null
        /// check.
        /// </summary>
        private sealed class EditViewClosure {
            public Lorsanix.Data.Contracts.TableMgmt.ITableRepository blList;
            public CustomerEditView owner;
            public EditViewClosure() {
            }
            /// <summary>
            /// Returns null when the form has no selected customer, so the report gets no data
            /// source in that case. Otherwise owner.DataManager.CurrentObject must be non-null,
            /// because its session is taken for the collection.
            /// </summary>
            internal object GetReportDataSource(Lorsanix.Business.Entities.ReportMgmt.Report report){
                Lorsanix.Business.Entities.CustomerMgmt.Kunde customer = owner.SelectedCustomer;
                if (customer == null) {
                    return null;
                }
                // The collection uses the session of the form's current object.
                DevExpress.Xpo.XPCollection<Lorsanix.Business.Entities.CustomerMgmt.Kunde> customers = new DevExpress.Xpo.XPCollection<Lorsanix.Business.Entities.CustomerMgmt.Kunde>(owner.DataManager.CurrentObject.Session);
                // The cast makes == build a filter criterion (Id property equals this value)
                // instead of a plain comparison. As a result the collection loads only customers
                // whose Id equals the selected customer's Id.
                customers.Filter = Lorsanix.Business.Entities.CustomerMgmt.Kunde.Fields.Id == (DevExpress.Data.Filtering.CriteriaOperator)customer.Id;
                return customers;
            }
            /// <summary>
            /// Delegates straight to blList with no checks of its own, so an unassigned repository
            /// throws here.
            /// </summary>
            internal Lorsanix.Business.Entities.TableMgmt.Table GetCustomerTable(){
                return this.blList.GetCustomerTable();
            }
            /// <summary>
            /// Each of the five caption setters writes its text to the label of the layout item
            /// with the same number on the owning form. They differ only in which item they target.
            /// </summary>
            internal void SetFreeText1Caption(string caption){
                owner.layoutControlItemFreeText1.Text = caption;
            }
            internal void SetFreeText2Caption(string caption){
                owner.layoutControlItemFreeText2.Text = caption;
            }
            internal void SetFreeText3Caption(string caption){
                owner.layoutControlItemFreeText3.Text = caption;
            }
            internal void SetFreeText4Caption(string caption){
                owner.layoutControlItemFreeText4.Text = caption;
            }
            internal void SetFreeText5Caption(string caption){
                owner.layoutControlItemFreeText5.Text = caption;
            }
            /// <summary>
            /// Both selection-filter getters call the same owner method, so the first and second
            /// filters are built the same way.
            /// </summary>
            internal DevExpress.Data.Filtering.CriteriaOperator GetFirstSelectionFilter(){
                return owner.GetCustomerSelectionFilter();
            }
            internal DevExpress.Data.Filtering.CriteriaOperator GetSecondSelectionFilter(){
                return owner.GetCustomerSelectionFilter();
            }
        }
        /// <summary>
        /// Each static Func field matches the signature of one instance method below, so a field
        /// can hold a delegate bound to Instance. The methods keep no state.
        /// </summary>
        [Serializable]
        private sealed class CommandFactories {
            /// <summary>
            /// Created once, when the class is initialised, and shared by all callers, since the
            /// methods read no instance data.
            /// </summary>
            public static readonly CustomerEditView.CommandFactories Instance = new CustomerEditView.CommandFactories();
            /// <summary>
            /// The delegate fields are static and start out null. Reading one before it is assigned
            /// yields null, not a factory.
            /// </summary>
            public static Func<TelviTo.Contracts.TableMgmt.ITableFilter> TableFilterFactory;
            public static Func<TelviTo.Contracts.TableMgmt.IShowTableView> CountryTableViewFactory;
            public static Func<Lorsanix.Framework.UI.IShowEditViewCommand> CountryEditViewFactory;
            public static Func<Lorsanix.Framework.UI.IShowEditViewCommand> LanguageEditViewFactory;
            public static Func<Lorsanix.Framework.UI.IShowEditViewCommand> SalutationEditViewFactory;
            public static Func<Lorsanix.Framework.UI.IShowEditViewCommand> PaymentConditionEditViewFactory;
            public static Func<Lorsanix.Framework.UI.IShowEditViewCommand> DunningProcedureEditViewFactory;
            public static Func<TelviTo.Contracts.MainDataMgmt.IShowLookupTableValueEditView> LookupEditViewFactory1;
            public static Func<TelviTo.Contracts.MainDataMgmt.IShowLookupTableValueEditView> LookupEditViewFactory2;
            public static Func<TelviTo.Contracts.MainDataMgmt.IShowLookupTableValueEditView> LookupEditViewFactory3;
            public static Func<TelviTo.Contracts.MainDataMgmt.IShowLookupTableValueEditView> LookupEditViewFactory4;
            public static Func<TelviTo.Contracts.MainDataMgmt.IShowLookupTableValueEditView> LookupEditViewFactory5;
            public static Func<TelviTo.Contracts.MainDataMgmt.IShowLookupTableValueEditView> LookupEditViewFactory6;
            public static Func<TelviTo.Contracts.MainDataMgmt.IShowLookupTableValueEditView> LookupEditViewFactory7;
            /// <summary>
            /// Matches NoEditView, which returns null in place of a command.
            /// </summary>
            public static Func<Lorsanix.Framework.UI.IShowEditViewCommand> EmptyEditViewFactory;
            public static Func<TelviTo.Contracts.TableMgmt.IShowTableView> CustomerTableViewFactory1;
            public static Func<TelviTo.Contracts.TableMgmt.IShowTableView> CustomerTableViewFactory2;
            public CommandFactories() {
            }
            /// <summary>
            /// Creates a fresh customer filter control on every call.
            /// </summary>
            internal TelviTo.Contracts.TableMgmt.ITableFilter CreateTableFilter(){
                return new TelviTo.WinForms.CustomerMgmt.Views.CustomerTableFilterControl();
            }
            /// <summary>
            /// The cast gives the null argument the Session type that Resolve takes. Returning the
            /// country contract as IShowTableView compiles only because that contract derives from
            /// IShowTableView; the edit-view contracts below likewise derive from
            /// IShowEditViewCommand.
            /// </summary>
            internal TelviTo.Contracts.TableMgmt.IShowTableView ResolveCountryTableView(){
                return Lorsanix.Framework.IoC.Resolve<TelviTo.Contracts.MainDataMgmt.IShowCountryTableView>((DevExpress.Xpo.Session)null);
            }
            internal Lorsanix.Framework.UI.IShowEditViewCommand ResolveCountryEditView(){
                return Lorsanix.Framework.IoC.Resolve<TelviTo.Contracts.MainDataMgmt.IShowCountryEditView>((DevExpress.Xpo.Session)null);
            }
            internal Lorsanix.Framework.UI.IShowEditViewCommand ResolveLanguageEditView(){
                return Lorsanix.Framework.IoC.Resolve<TelviTo.Contracts.MainDataMgmt.IShowLanguageEditView>((DevExpress.Xpo.Session)null);
            }
            internal Lorsanix.Framework.UI.IShowEditViewCommand ResolveSalutationEditView(){
                return Lorsanix.Framework.IoC.Resolve<TelviTo.Contracts.MainDataMgmt.IShowSalutationEditView>((DevExpress.Xpo.Session)null);
            }
            internal Lorsanix.Framework.UI.IShowEditViewCommand ResolvePaymentConditionEditView(){
                return Lorsanix.Framework.IoC.Resolve<TelviTo.Contracts.MainDataMgmt.IShowPaymentConditionEditView>((DevExpress.Xpo.Session)null);
            }
            internal Lorsanix.Framework.UI.IShowEditViewCommand ResolveDunningProcedureEditView() {
                return Lorsanix.Framework.IoC.Resolve<TelviTo.Contracts.MainDataMgmt.IShowDunningProcedureEditView>((DevExpress.Xpo.Session)null);
            }
            /// <summary>
            /// The seven lookup resolvers are identical and ask IoC for the same contract. Whether
            /// each call yields a separate command depends on how that contract is registered.
            /// </summary>
            internal TelviTo.Contracts.MainDataMgmt.IShowLookupTableValueEditView ResolveLookupEditView1() {
                return Lorsanix.Framework.IoC.Resolve<TelviTo.Contracts.MainDataMgmt.IShowLookupTableValueEditView>((DevExpress.Xpo.Session)null);
            }
            internal TelviTo.Contracts.MainDataMgmt.IShowLookupTableValueEditView ResolveLookupEditView2() {
                return Lorsanix.Framework.IoC.Resolve<TelviTo.Contracts.MainDataMgmt.IShowLookupTableValueEditView>((DevExpress.Xpo.Session)null);
            }
            internal TelviTo.Contracts.MainDataMgmt.IShowLookupTableValueEditView ResolveLookupEditView3() {
                return Lorsanix.Framework.IoC.Resolve<TelviTo.Contracts.MainDataMgmt.IShowLookupTableValueEditView>((DevExpress.Xpo.Session)null);
            }
            internal TelviTo.Contracts.MainDataMgmt.IShowLookupTableValueEditView ResolveLookupEditView4() {
                return Lorsanix.Framework.IoC.Resolve<TelviTo.Contracts.MainDataMgmt.IShowLookupTableValueEditView>((DevExpress.Xpo.Session)null);
            }
            internal TelviTo.Contracts.MainDataMgmt.IShowLookupTableValueEditView ResolveLookupEditView5() {
                return Lorsanix.Framework.IoC.Resolve<TelviTo.Contracts.MainDataMgmt.IShowLookupTableValueEditView>((DevExpress.Xpo.Session)null);
            }
            internal TelviTo.Contracts.MainDataMgmt.IShowLookupTableValueEditView ResolveLookupEditView6() {
                return Lorsanix.Framework.IoC.Resolve<TelviTo.Contracts.MainDataMgmt.IShowLookupTableValueEditView>((DevExpress.Xpo.Session)null);
            }
            internal TelviTo.Contracts.MainDataMgmt.IShowLookupTableValueEditView ResolveLookupEditView7(){
                return Lorsanix.Framework.IoC.Resolve<TelviTo.Contracts.MainDataMgmt.IShowLookupTableValueEditView>((DevExpress.Xpo.Session)null);
            }
            /// <summary>
            /// Returns null instead of a command, so a caller using this factory must cope with
            /// having no edit view.
            /// </summary>
            internal Lorsanix.Framework.UI.IShowEditViewCommand NoEditView() {
                return null;
            }
            /// <summary>
            /// The two customer table-view resolvers are identical and both ask IoC for
            /// IShowCustomerTableView.
            /// </summary>
            internal TelviTo.Contracts.TableMgmt.IShowTableView ResolveCustomerTableView1() {
                return Lorsanix.Framework.IoC.Resolve<TelviTo.Contracts.CustomerMgmt.IShowCustomerTableView>((DevExpress.Xpo.Session)null);
            }
            internal TelviTo.Contracts.TableMgmt.IShowTableView ResolveCustomerTableView2() {
                return Lorsanix.Framework.IoC.Resolve<TelviTo.Contracts.CustomerMgmt.IShowCustomerTableView>((DevExpress.Xpo.Session)null);
            }
        }
    }
}
