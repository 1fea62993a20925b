/*
 * Shows the orders of one year in two 3D pie charts: how many orders are in each processing state
 * and the sum of their gross totals. The constructor builds a ribbon with a year spinner and a
 * refresh button, plus both charts, and sets the year to the current one. Data is loaded only when
 * the refresh button is clicked or when UpdateData(firmenId) is called. Both paths run the private
 * UpdateData, which queries the repository with the inherited GetFilter. This class contributes
 * the year range through GetCustomFilter and the company field through FirmenIdOperandProperty.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Lorsanix.Business.Entities.OrderMgmt;
using Lorsanix.Data.Contracts.OrderMgmt;
using Lorsanix.Framework;
using Lorsanix.Framework.Utilities;
using DevExpress.Data.Filtering;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraCharts;
using DevExpress.XtraEditors.Repository;

namespace TelviTo.WinForms.MIS.Controls
{
    /// <summary>
    /// Cockpit page with the orders of a year by processing state: their number and their gross
    /// volume, as the invoice status page shows the invoices.
    /// </summary>
    public class OrderStatusControl : MISBaseControl
    {
        /// <summary>
        /// Point labels for the three states; GetStateText maps each enum value to one of them.
        /// </summary>
        private const string InBearbeitung = "In Bearbeitung";
        private const string BearbeitungAbgeschlossen = "Bearbeitung abgeschlossen";
        private const string Erledigt = "Erledigt";

        /// <summary>
        /// Resolved once in the constructor and used for every refresh.
        /// </summary>
        private IOrderRepository blAuftrag;

        private RibbonControl ribbonControlMain;
        private RibbonPage ribbonPageFilterTools;
        private BarEditItem barEditItemYear;
        private RepositoryItemSpinEdit repositoryItemSpinEditYear;
        private BarButtonItem barButtonItemDataRefresh;
        private ChartControl chartControlOrderStateCount;
        private ChartControl chartControlOrderStateVolume;

        public OrderStatusControl()
        {
            // Must run before the year is set and the click handler is attached, because it
            // creates barEditItemYear and barButtonItemDataRefresh.
            InitializeControls();

            blAuftrag = IoC.Resolve<IOrderRepository>();

            barEditItemYear.EditValue = DateTime.Now.Year;
            barButtonItemDataRefresh.ItemClick += (sender, e) => UpdateData();
        }

        private void InitializeControls()
        {
            ribbonControlMain = new RibbonControl();
            ribbonPageFilterTools = new RibbonPage { Text = "Design & Tools" };
            // Whole numbers only, so the year value converts cleanly in GetCustomFilter.
            repositoryItemSpinEditYear = new RepositoryItemSpinEdit { IsFloatValue = false };
            barEditItemYear = new BarEditItem { Caption = "Jahr", Edit = repositoryItemSpinEditYear, EditWidth = 80 };
            barButtonItemDataRefresh = new BarButtonItem { Caption = "Aktualisieren" };
            ribbonControlMain.Items.AddRange(new BarItem[] { barEditItemYear, barButtonItemDataRefresh });
            ribbonControlMain.RepositoryItems.AddRange(new RepositoryItem[] { repositoryItemSpinEditYear });
            var groupDate = new RibbonPageGroup { Text = "Zeitraum" };
            groupDate.ItemLinks.Add(barEditItemYear);
            var groupData = new RibbonPageGroup { Text = "Daten" };
            groupData.ItemLinks.Add(barButtonItemDataRefresh);
            ribbonPageFilterTools.Groups.AddRange(new[] { groupDate, groupData });
            ribbonControlMain.Pages.AddRange(new[] { ribbonPageFilterTools });

            chartControlOrderStateCount = CreatePieChart("Anzahl Aufträge nach Auftrags-Status");
            chartControlOrderStateVolume = CreatePieChart("Auftragsvolumen nach Auftrags-Status");

            var layout = new TableLayoutPanel { Dock = DockStyle.Fill, ColumnCount = 2, RowCount = 1 };
            layout.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            layout.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            layout.Controls.Add(chartControlOrderStateCount, 0, 0);
            layout.Controls.Add(chartControlOrderStateVolume, 1, 0);
            Controls.Add(layout);
            Controls.Add(ribbonControlMain);
        }

        /// <summary>
        /// Each chart gets exactly one series; UpdateData writes to Series[0] and depends on that.
        /// </summary>
        private static ChartControl CreatePieChart(string title)
        {
            var chart = new ChartControl { Dock = DockStyle.Fill };
            var series = new Series { Name = title, View = new Pie3DSeriesView() };
            chart.SeriesSerializable = new[] { series };
            chart.Titles.AddRange(new[] { new ChartTitle { Text = title } });
            return chart;
        }

        /// <summary>
        /// Reads the orders of the selected year (and company) and shows each state with its
        /// number of orders and the sum of their gross totals; a state without orders shows 0.
        /// </summary>
        private void UpdateData()
        {
            // Materialised once so both charts are filled from the same result without querying
            // twice.
            var orders = blAuftrag.GetEntities(GetFilter()).ToList();

            // The old points are removed first; without this, every refresh would append three
            // more slices.
            chartControlOrderStateCount.Series[0].Points.Clear();
            chartControlOrderStateVolume.Series[0].Points.Clear();
            // The fixed array sets the slice order and limits the charts to these three states. An
            // order in any other state is counted nowhere.
            foreach (var state in new[] { AuftragStatus.InBearbeitung, AuftragStatus.BearbeitungAbgeschlossen, AuftragStatus.Erledigt })
            {
                var ofState = orders.Where(o => o.AuftragStatus == state).ToList();
                chartControlOrderStateCount.Series[0].Points.Add(new SeriesPoint(GetStateText(state), ofState.Count));
                // An empty state gets count 0 and volume 0, because Sum over nothing is 0. Three
                // completed orders with totals 100, 250.50 and 49.50 give the Erledigt slices 3
                // and 400.
                chartControlOrderStateVolume.Series[0].Points.Add(new SeriesPoint(GetStateText(state), ofState.Sum(o => o.TotalBrutto)));
            }

            chartControlOrderStateCount.RefreshData();
            chartControlOrderStateVolume.RefreshData();
        }

        private static string GetStateText(AuftragStatus state)
        {
            switch (state)
            {
                case AuftragStatus.InBearbeitung:
                    return InBearbeitung;
                case AuftragStatus.BearbeitungAbgeschlossen:
                    return BearbeitungAbgeschlossen;
                // Any value other than the first two, not only Erledigt itself, is labelled
                // Erledigt.
                default:
                    return Erledigt;
            }
        }

        public override OperandProperty FirmenIdOperandProperty
        {
            get { return Auftrag.Fields.Firma.Id; }
        }

        protected override CriteriaOperator GetCustomFilter()
        {
            CriteriaOperator filter = null;

            // When the spinner is empty the method returns null, and the query has no date
            // restriction from this control.
            if (barEditItemYear.EditValue != null)
            {
                // For year Y the range runs from the first to the last day of Y, and both ends are
                // inclusive through >= and <=.
                int year = Convert.ToInt32(barEditItemYear.EditValue);
                var min = DateTimeHelper.GetFirstDayOfYear(year);
                var max = DateTimeHelper.GetLastDayOfYear(year);

                // The & operator on the criteria operands builds an AND of both conditions.
                filter = Auftrag.Fields.AuftragsDatum >= min & Auftrag.Fields.AuftragsDatum <= max;
            }

            return filter;
        }

        public override RibbonControl Ribbon
        {
            get { return ribbonControlMain; }
        }

        public override RibbonPage DefaultPage
        {
            get { return ribbonPageFilterTools; }
        }

        public override void UpdateData(Guid firmenId)
        {
            // The base call runs first; the reload after it therefore queries with whatever state
            // the base method set for the company.
            base.UpdateData(firmenId);

            UpdateData();
        }
    }
}
