/*
 * Loads the selected year's invoices and shows them as eight 3D pie charts: one tab groups them by
 * processing status and one by payment status, each by invoice count and by gross total. The
 * host's UpdateData(firmenId) or the refresh button triggers UpdateData(), which calls
 * dirtyStateController.ShowPage(false), runs one repository query with GetFilter() and passes the
 * same result to both chart-building methods. This class adds the year range to the filter by
 * overriding GetCustomFilter. Editing the year calls ShowPage(true) until the next reload. The two
 * CustomDrawSeriesPoint handlers color the slices by matching point arguments against the same
 * label constants used when the points are added.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Lorsanix.Business.Entities.OrderMgmt;
using Lorsanix.Data.Contracts.OrderMgmt;
using Lorsanix.Framework;
using Lorsanix.Framework.Utilities;
using Lorsanix.Framework.Xpo;
using TelviTo.WinForms.MIS.Controllers;
using DevExpress.Data.Filtering;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraCharts;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraTab;
using DevExpress.Xpo;

namespace TelviTo.WinForms.MIS.Controls
{
    public partial class InvoiceStatusControl : MISBaseControl
    {
        #region Init

        /// <summary>
        /// Resolved in Init and queried once per reload with the combined filter.
        /// </summary>
        private IInvoiceRepository blRechnung;
        /// <summary>
        /// Built over the chart page, the image page and the image panel. ShowPage(false) is called
        /// before charts reload and ShowPage(true) after the year changes.
        /// </summary>
        private DirtyStateController dirtyStateController;

        /// <summary>
        /// These labels are both the point arguments added to the charts and the values the color
        /// handlers switch on. Keep both uses on these constants, because a literal with different
        /// text would lose its red, orange or green slice color.
        /// </summary>
        private const string InBearbeitung = "In Bearbeitung";
        private const string BearbeitungAbgeschlossen = "Bearbeitung abgeschlossen";
        private const string Erledigt = "Erledigt";
        private const string NichtBezahlt = "Nicht bezahlt";
        private const string TeilweiseBezahlt = "Teilweise bezahlt";
        private const string VollstaendigBezahlt = "Vollständig bezahlt";

        /// <summary>
        /// InitializeComponent must run first, because Init wires events to controls and editors
        /// that it creates.
        /// </summary>
        public InvoiceStatusControl()
        {
            InitializeComponent();

            Init();
        }

        private void Init()
        {
            blRechnung = IoC.Resolve<IInvoiceRepository>();

            // Forces the ribbon to finish initializing before its year item and repository editor
            // are configured below.
            ribbonControlMain.ForceInitialize();

            dirtyStateController = new DirtyStateController(
                                                            xtraTabPageEdit,
                                                            xtraTabPageImage,
                                                            panelImage
                                                            );

            // Replaces the designer's fixed default with the current year. For a current year Y,
            // the spinner accepts Y-100 through Y+10.
            var currentYear = DateTime.Now.Year;
            barEditItemYear.EditValue = currentYear;
            repositoryItemSpinEditYear.MinValue = currentYear - 100;
            repositoryItemSpinEditYear.MaxValue = currentYear + 10;

            // These handlers are attached to the repository item, so they fire for the ribbon's
            // year editor. Spin and ButtonClick cover an empty value, and EditValueChanged marks
            // the charts as outdated.
            repositoryItemSpinEditYear.Spin += repositoryItemSpinEditYear_Spin;
            repositoryItemSpinEditYear.ButtonClick += repositoryItemSpinEditYear_ButtonClick;
            repositoryItemSpinEditYear.EditValueChanged += immed_EditValueChanged;

            barButtonItemDataRefresh.ItemClick += barButtonItemDataRefresh_ItemClick;

            // One handler serves all four processing-status charts, because their points share the
            // same three arguments.
            chartControlInvoiceStateCount.CustomDrawSeriesPoint += chartInvoiceState_CustomDrawSeriesPoint;
            chartControlInvoiceStateCountPercent.CustomDrawSeriesPoint += chartInvoiceState_CustomDrawSeriesPoint;
            chartControlInvoiceStateVolume.CustomDrawSeriesPoint += chartInvoiceState_CustomDrawSeriesPoint;
            chartControlInvoiceStateVolumePercent.CustomDrawSeriesPoint += chartInvoiceState_CustomDrawSeriesPoint;

            // The payment-status charts share a second handler that uses the payment labels.
            chartControlInvoicePaymentState.CustomDrawSeriesPoint += chartInvoicePaymentState_CustomDrawSeriesPoint;
            chartControlInvoicePaymentStatePercent.CustomDrawSeriesPoint += chartInvoicePaymentState_CustomDrawSeriesPoint;
            chartControlInvoicePaymentStateVolume.CustomDrawSeriesPoint += chartInvoicePaymentState_CustomDrawSeriesPoint;
            chartControlInvoicePaymentStateVolumePercent.CustomDrawSeriesPoint += chartInvoicePaymentState_CustomDrawSeriesPoint;
        }

        #endregion

        #region Methods

        /// <summary>
        /// Runs a single query so both tabs always show the same invoice set. The marker is cleared
        /// first, before the charts are rebuilt.
        /// </summary>
        private void UpdateData()
        {
            dirtyStateController.ShowPage(false);

            var filter = GetFilter();
            var invoices = blRechnung.GetEntities(filter);

            UpdateInvoiceSateCharts(invoices);

            UpdateInvoicePaymentStateCharts(invoices);
        }

        /// <summary>
        /// Counts the invoices and sums TotalBrutto for each of the three processing statuses. A
        /// status that is missing from the data stays at 0, so every chart still gets exactly three
        /// points. Statuses outside the switch are ignored. Example: two InBearbeitung invoices of
        /// 100 and 50 give a count of 2 and a volume of 150.
        /// </summary>
        private void UpdateInvoiceSateCharts(IEnumerable<Rechnung> invoices)
        {
            var invoiceStateInProgress = 0;
            var invoiceStateInProgressCompleted = 0;
            var invoiceStateCompleted = 0;
            var invoiceStateInProgressVolume = 0M;
            var invoiceStateInProgressCompletedVolume = 0M;
            var invoiceStateCompletedVolume = 0M;

            // Each group is enumerated twice, once by Count() and once by Sum().
            var invoiceGroup = invoices.GroupBy(o => o.RechnungStatus).Select(g => g);
            foreach (var item in invoiceGroup)
            {
                switch (item.Key)
                {
                    case RechnungStatus.InBearbeitung:
                        invoiceStateInProgress = item.Count();
                        invoiceStateInProgressVolume = item.Sum(x => x.TotalBrutto);
                        break;
                    case RechnungStatus.BearbeitungAbgeschlossen:
                        invoiceStateInProgressCompleted = item.Count();
                        invoiceStateInProgressCompletedVolume = item.Sum(x => x.TotalBrutto);
                        break;
                    case RechnungStatus.Erledigt:
                        invoiceStateCompleted = item.Count();
                        invoiceStateCompletedVolume = item.Sum(x => x.TotalBrutto);
                        break;
                }
            }

            // Count
            chartControlInvoiceStateCount.Series[0].Points.Clear();
            // Points are cleared before they are added, so repeated refreshes replace the slices
            // instead of adding to them.
            chartControlInvoiceStateCount.Series[0].Points.Add(new SeriesPoint(InBearbeitung, invoiceStateInProgress));
            chartControlInvoiceStateCount.Series[0].Points.Add(new SeriesPoint(BearbeitungAbgeschlossen, invoiceStateInProgressCompleted));
            chartControlInvoiceStateCount.Series[0].Points.Add(new SeriesPoint(Erledigt, invoiceStateCompleted));


            // Count + Percent
            chartControlInvoiceStateCountPercent.Series[0].Points.Clear();
            // Receives the same raw counts as the plain count chart. No percentage is calculated
            // in this code.
            chartControlInvoiceStateCountPercent.Series[0].Points.Add(new SeriesPoint(InBearbeitung, invoiceStateInProgress));
            chartControlInvoiceStateCountPercent.Series[0].Points.Add(new SeriesPoint(BearbeitungAbgeschlossen, invoiceStateInProgressCompleted));
            chartControlInvoiceStateCountPercent.Series[0].Points.Add(new SeriesPoint(Erledigt, invoiceStateCompleted));

            // Volume
            chartControlInvoiceStateVolume.Series[0].Points.Clear();
            chartControlInvoiceStateVolume.Series[0].Points.Add(new SeriesPoint(InBearbeitung, invoiceStateInProgressVolume));
            chartControlInvoiceStateVolume.Series[0].Points.Add(new SeriesPoint(BearbeitungAbgeschlossen, invoiceStateInProgressCompletedVolume));
            chartControlInvoiceStateVolume.Series[0].Points.Add(new SeriesPoint(Erledigt, invoiceStateCompletedVolume));

            // Volume + Percent
            chartControlInvoiceStateVolumePercent.Series[0].Points.Clear();
            // Same raw volumes as the volume chart. Only its view and label settings differ.
            chartControlInvoiceStateVolumePercent.Series[0].Points.Add(new SeriesPoint(InBearbeitung, invoiceStateInProgressVolume));
            chartControlInvoiceStateVolumePercent.Series[0].Points.Add(new SeriesPoint(BearbeitungAbgeschlossen, invoiceStateInProgressCompletedVolume));
            chartControlInvoiceStateVolumePercent.Series[0].Points.Add(new SeriesPoint(Erledigt, invoiceStateCompletedVolume));

            // Refresh
            chartControlInvoiceStateCount.RefreshData();
            // Each chart is refreshed after its points have been replaced.
            chartControlInvoiceStateCountPercent.RefreshData();
            chartControlInvoiceStateVolume.RefreshData();
            chartControlInvoiceStateVolumePercent.RefreshData();
        }

        /// <summary>
        /// Works the same way as the processing-status method, keyed on Zahlstatus. Unmatched
        /// payment states are ignored and missing ones stay at 0, so each chart shows three slices.
        /// </summary>
        private void UpdateInvoicePaymentStateCharts(IEnumerable<Rechnung> invoices)
        {
            var taskStatePlaned = 0;
            var taskStateDispatched = 0;
            var taskStateCompleted = 0;
            var taskStatePlanedVolume = 0M;
            var taskStateDispatchedVolume = 0M;
            var taskStateCompletedVolume = 0M;


            var invoiceGroup = invoices.GroupBy(o => o.Zahlstatus).Select(g => g);
            foreach (var item in invoiceGroup)
            {
                switch (item.Key)
                {
                    case RechnungZahlstatus.NichtBezahlt:
                        taskStatePlaned = item.Count();
                        taskStatePlanedVolume = item.Sum(x => x.TotalBrutto);
                        break;
                    case RechnungZahlstatus.TeilweiseBezahlt:
                        taskStateDispatched = item.Count();
                        taskStateDispatchedVolume = item.Sum(x => x.TotalBrutto);
                        break;
                    case RechnungZahlstatus.VollstaendigBezahlt:
                        taskStateCompleted = item.Count();
                        taskStateCompletedVolume = item.Sum(x => x.TotalBrutto);
                        break;
                }
            }

            // Count
            chartControlInvoicePaymentState.Series[0].Points.Clear();
            // The order is not paid, partly paid, fully paid. The same order is used in all four
            // payment charts.
            chartControlInvoicePaymentState.Series[0].Points.Add(new SeriesPoint(NichtBezahlt, taskStatePlaned));
            chartControlInvoicePaymentState.Series[0].Points.Add(new SeriesPoint(TeilweiseBezahlt, taskStateDispatched));
            chartControlInvoicePaymentState.Series[0].Points.Add(new SeriesPoint(VollstaendigBezahlt, taskStateCompleted));

            // Count + Percent
            chartControlInvoicePaymentStatePercent.Series[0].Points.Clear();
            chartControlInvoicePaymentStatePercent.Series[0].Points.Add(new SeriesPoint(NichtBezahlt, taskStatePlaned));
            chartControlInvoicePaymentStatePercent.Series[0].Points.Add(new SeriesPoint(TeilweiseBezahlt, taskStateDispatched));
            chartControlInvoicePaymentStatePercent.Series[0].Points.Add(new SeriesPoint(VollstaendigBezahlt, taskStateCompleted));
            

            // Volume
            chartControlInvoicePaymentStateVolume.Series[0].Points.Clear();
            chartControlInvoicePaymentStateVolume.Series[0].Points.Add(new SeriesPoint(NichtBezahlt, taskStatePlanedVolume));
            chartControlInvoicePaymentStateVolume.Series[0].Points.Add(new SeriesPoint(TeilweiseBezahlt, taskStateDispatchedVolume));
            chartControlInvoicePaymentStateVolume.Series[0].Points.Add(new SeriesPoint(VollstaendigBezahlt, taskStateCompletedVolume));

            // Volume + Percent
            chartControlInvoicePaymentStateVolumePercent.Series[0].Points.Clear();
            chartControlInvoicePaymentStateVolumePercent.Series[0].Points.Add(new SeriesPoint(NichtBezahlt, taskStatePlanedVolume));
            chartControlInvoicePaymentStateVolumePercent.Series[0].Points.Add(new SeriesPoint(TeilweiseBezahlt, taskStateDispatchedVolume));
            chartControlInvoicePaymentStateVolumePercent.Series[0].Points.Add(new SeriesPoint(VollstaendigBezahlt, taskStateCompletedVolume));

            // Refresh
            chartControlInvoicePaymentState.RefreshData();
            chartControlInvoicePaymentStatePercent.RefreshData();
            chartControlInvoicePaymentStateVolume.RefreshData();
            chartControlInvoicePaymentStateVolumePercent.RefreshData();
        }

        #endregion

        #region Properties

        /// <summary>
        /// Exposes the invoice's company-id field to the base class.
        /// </summary>
        public override OperandProperty FirmenIdOperandProperty
        {
            get
            {
                return Rechnung.Fields.Firma.Id;
            }
        }

        #endregion

        #region Private Methods

        /// <summary>
        /// Returns null when the year editor is empty, so this method then adds no date
        /// restriction. Otherwise it builds an inclusive range from DateTimeHelper's first day to
        /// its last day of the chosen year, compared against RechnungsDatum.
        /// </summary>
        private CriteriaOperator GetDateFilter()
        {
            CriteriaOperator filter = null;

            if (barEditItemYear.EditValue != null)
            {
                int? year = Convert.ToInt32(barEditItemYear.EditValue);
                if (year.HasValue)
                {
                    var min = DateTimeHelper.GetFirstDayOfYear(year.Value);
                    var max = DateTimeHelper.GetLastDayOfYear(year.Value);

                    filter = Rechnung.Fields.RechnungsDatum >= min & Rechnung.Fields.RechnungsDatum <= max;
                }
            }

            return filter;
        }

        #endregion

        #region Base Class Overrides

        /// <summary>
        /// The year range is the only filter this class adds.
        /// </summary>
        protected override CriteriaOperator GetCustomFilter()
        {
            return GetDateFilter();
        }

        #endregion

        #region Gui Members

        public override RibbonControl Ribbon
        {
            get
            {
                return ribbonControlMain;
            }
        }

        public override RibbonPage DefaultPage
        {
            get
            {
                return ribbonPageFilterTools;
            }
        }

        /// <summary>
        /// The base call runs first, then the charts are reloaded with the resulting filter.
        /// </summary>
        public override void UpdateData(Guid firmenId)
        {
            base.UpdateData(firmenId);

            UpdateData();
        }

        /// <summary>
        /// This view has no info text.
        /// </summary>
        public override string GetInfoText()
        {
            return string.Empty;
        }


        #endregion

        #region Gui Handling

        /// <summary>
        /// Any change to the year marks the charts as outdated. The charts do not reload until
        /// UpdateData runs.
        /// </summary>
        private void immed_EditValueChanged(object sender, EventArgs e)
        {
            dirtyStateController.ShowPage(true);
        }

        /// <summary>
        /// The Delete button clears the year to null, which removes the date condition on the next
        /// reload.
        /// </summary>
        private void repositoryItemSpinEditYear_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            BaseEdit edit = sender as BaseEdit;
            if (e.Button.Kind == ButtonPredefines.Delete && edit != null)
            {
                edit.EditValue = null;
            }
        }

        /// <summary>
        /// Spinning from an empty value starts at the current year. Setting Handled stops the
        /// default step, so the value becomes exactly the current year.
        /// </summary>
        private void repositoryItemSpinEditYear_Spin(object sender, SpinEventArgs e)
        {
            BaseEdit edit = sender as BaseEdit;
            if (edit != null && edit.EditValue == null)
            {
                edit.EditValue = DateTime.Now.Year;
                e.Handled = true;
            }
        }

        /// <summary>
        /// Reloads with the current year value and the base class's existing state.
        /// </summary>
        private void barButtonItemDataRefresh_ItemClick(object sender, ItemClickEventArgs e)
        {
            UpdateData();
        }

        #endregion

        #region Chart Events

        /// <summary>
        /// Only 3D pie draw options are recolored, and other option types are left untouched. An
        /// argument that matches none of the labels keeps its palette color, because the color
        /// starts from options.Color.
        /// </summary>
        private void chartInvoiceState_CustomDrawSeriesPoint(object sender, CustomDrawSeriesPointEventArgs e)
        {
            Pie3DDrawOptions options = e.SeriesDrawOptions as Pie3DDrawOptions;
            if (options == null)
                return;

            var color = options.Color;

            switch (e.SeriesPoint.Argument)
            {
                case InBearbeitung:
                    color = Color.Red;
                    break;
                case BearbeitungAbgeschlossen:
                    color = Color.Orange;
                    break;
                case Erledigt:
                    color = Color.Green;
                    break;
            }

            options.Color = color;
        }

        /// <summary>
        /// Uses the same red, orange and green order as the processing-status handler, keyed on the
        /// payment labels.
        /// </summary>
        private void chartInvoicePaymentState_CustomDrawSeriesPoint(object sender, CustomDrawSeriesPointEventArgs e)
        {
            Pie3DDrawOptions options = e.SeriesDrawOptions as Pie3DDrawOptions;
            if (options == null)
                return;

            var color = options.Color;

            switch (e.SeriesPoint.Argument)
            {
                case NichtBezahlt:
                    color = Color.Red;
                    break;
                case TeilweiseBezahlt:
                    color = Color.Orange;
                    break;
                case VollstaendigBezahlt:
                    color = Color.Green;
                    break;
            }

            options.Color = color;
        }

        #endregion
    }

}
