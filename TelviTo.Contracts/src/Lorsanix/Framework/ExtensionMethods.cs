/*
 * Extension methods that attach a selection or print controller to a form or editor control. Each
 * one resolves the controller interface from the IoC container, hands the control and callbacks to
 * its Connect method, and returns the connected instance. The print variants also set OwnerForm
 * and register the controller with the form's disposables, so its lifetime follows the form. The
 * selection variants register nothing and leave disposal to the caller.
 */
using System;
using System.Windows.Forms;
using Lorsanix.Business.Entities.ReportMgmt;
using Lorsanix.Business.Entities.TableMgmt;
using Lorsanix.Framework;
using Lorsanix.Framework.UI;
using Lorsanix.Framework.UI.WinForms.Forms;
using Lorsanix.Framework.Utilities;
using Lorsanix.Framework.Xpo;
using TelviTo.Contracts.Core;
using TelviTo.Contracts.ReportMgmt;
using TelviTo.Contracts.TableMgmt;
using DevExpress.Data.Filtering;
using DevExpress.Xpo;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;

namespace Lorsanix.Framework
{
    public static class ExtensionMethods
    {
        /// <summary>
        /// getTableCallback runs once, right here, and Connect receives the resulting Table. The
        /// filter callback and the filter factory are forwarded unevaluated and are both null when
        /// omitted.
        /// </summary>
        public static IEditViewSelectionController RegisterSelectionController(this IFormXpoData form, Func<Table> getTableCallback, Func<CriteriaOperator> getSelectionFilterCallback = null, Func<ITableFilter> tableFilterFactory = null)
        {
            var selectionController = IoC.Resolve<IEditViewSelectionController>();
            selectionController.Connect(form, getTableCallback(), getSelectionFilterCallback, tableFilterFactory);
            return selectionController;
        }

		public static IButtonEditSelectionController RegisterSelectionController(this ButtonEdit buttonEditControl, Func<IShowTableView> getTableViewCommandCallback, Func<CriteriaOperator> getSelectionFilterCallback = null)
		{
			var selectionController = IoC.Resolve<IButtonEditSelectionController>();
			selectionController.Connect(buttonEditControl, getTableViewCommandCallback, getSelectionFilterCallback);
			return selectionController;
		}

		/// <summary>
		/// getReportGroupCallback is evaluated once and wrapped in a one-element array, because
		/// Connect accepts a sequence of groups. Connect's observable parameter keeps its null
		/// default.
		/// </summary>
		public static IPrintReportPageGroupExtender RegisterPrintController(this IFormXpoData form, RibbonPageGroup ribbonPageGroup, Func<ReportGroup> getReportGroupCallback, Func<Report, object> getReportDatasourceCallback, Type dataRepositoryType, SplitContainerControl livePreviewSplitContainer = null)
		{
			var printController = IoC.Resolve<IPrintReportPageGroupExtender>();
			printController.Connect(ribbonPageGroup, getReportDatasourceCallback, new[] {getReportGroupCallback()}, dataRepositoryType, livePreviewSplitContainer);
			// The as cast leaves OwnerForm null when the IFormXpoData implementation is not a
			// Form.
			printController.OwnerForm = form as Form;
			form.RegisterDisposable(printController);
			return printController;
		}

        public static IPrintReportDropDownButtonExtender RegisterPrintController(this IFormXpoData form, DropDownButton dropDownButton, DevExpress.XtraBars.BarManager barManager, Func<ReportGroup> getReportGroupCallback, Func<Report, object> getReportDatasourceCallback)
		{
			var printController = IoC.Resolve<IPrintReportDropDownButtonExtender>();
			printController.Connect(dropDownButton, barManager, getReportDatasourceCallback, new [] { getReportGroupCallback() });
			printController.OwnerForm = form as Form;
			form.RegisterDisposable(printController);
			return printController;
		}
    }
}
