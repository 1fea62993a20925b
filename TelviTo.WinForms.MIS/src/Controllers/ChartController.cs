#region file using section

using System;
using DevExpress.XtraBars;
using DevExpress.XtraCharts;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

#endregion file using section

#region file namespace

namespace TelviTo.WinForms.MIS.Controllers
{
    #region file types

    /// <summary>
    /// Provides a controller to set and change the kind of chart displayed.
    /// </summary>
    internal class ChartController
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="ChartController"/> class using the given
        /// parameters.
        /// </summary>
        public ChartController( ChartControl chart, ViewType[] restrictedTypes, 
            BarEditItem editItemViewType, RepositoryItemImageComboBox repositoryItemComboBoxViewType,
            ViewType defaultViewType)
        {
            Chart = chart;
            EditItemViewType = editItemViewType;
            RepositoryItemViewType = repositoryItemComboBoxViewType;
            RestrictedTypes = restrictedTypes;
            DefaultViewType = defaultViewType;
            // Runs after all properties are set, because Init reads RestrictedTypes and
            // DefaultViewType and assigns the picker's value.
            Init();
        }

        #region public properties

        /// <summary>
        /// Gets an array of restricted chart view types to display.
        /// </summary>
        public ViewType[] RestrictedTypes { get; }

        /// <summary>
        /// Gets the chart to work with.
        /// </summary>
        public ChartControl Chart { get; }

        /// <summary>
        /// Gets the bar item that lists available view types.
        /// </summary>
        public BarEditItem EditItemViewType { get; }

        /// <summary>
        /// Gets the repository item that lists available view types.
        /// </summary>
        public RepositoryItemImageComboBox RepositoryItemViewType { get; }

        /// <summary>
        /// Gets / Sets the default series view type
        /// </summary>
        public ViewType DefaultViewType { get; set; }

        /// <summary>
        /// Allows a callback to configure series after a view change.
        /// </summary>
        public Action<Series> UpdateSeriesCallback { get; set; }

        /// <summary>
        /// Allows a callback to configure axis after a view change.
        /// </summary>
        public Action< AxisBase, AxisBase, SeriesViewBase > UpdateAxisCallback { get; set; }
        #endregion public properties

        #region public methods

        /// <summary>
        /// Gets a value indicating if the given view is a full stacked view.
        /// </summary>
        public static bool IsFullStackedView(SeriesViewBase view)
        {
            return view is FullStackedAreaSeriesView || view is FullStackedArea3DSeriesView
                || view is FullStackedSplineAreaSeriesView || view is FullStackedSplineArea3DSeriesView;
        }

        #endregion public methods

        #region private methods

        /// <summary>
        /// Initializes controls on this object.
        /// </summary>
        private void Init()
        {
            RepositoryItemViewType.Items.Clear();
            // RestrictedTypes lists the types to leave out. Each remaining enum value is offered
            // under its own name, with the value itself kept as the item value.
            foreach (ViewType v in Enum.GetValues(typeof(ViewType)))
                if (Array.IndexOf(RestrictedTypes, v) < 0)
                    RepositoryItemViewType.Items.Add(new ImageComboBoxItem(v.ToString(), v));
            EditItemViewType.EditValueChanged += EditItemViewType_EditValueChanged;
            // The handler is attached first, so this assignment applies DefaultViewType to every
            // series straight away. If the picker already holds this value, the event may not fire
            // and the views stay as they were.
            EditItemViewType.EditValue = DefaultViewType;
        }

        /// <summary>
        /// Handles the edit item value changed event.
        /// </summary>
        private void EditItemViewType_EditValueChanged(object sender, EventArgs e)
        {
            // The cast assumes EditValue always holds a ViewType. A null or other value throws
            // here.
            var vt = (ViewType)EditItemViewType.EditValue;
            foreach (Series series in Chart.Series)
            {
                series.ChangeView(vt);
                // Only area-type views get the series callback. All other views keep whatever
                // settings ChangeView gave them.
                if (series.View is Area3DSeriesView || series.View is AreaSeriesView || series.View is SplineAreaSeriesView)
                    UpdateSeriesCallback?.Invoke(series);
            }
            // Diagram3D is tested first, so 3D charts never reach the XYDiagram branch below.
            if (Chart.Diagram is Diagram3D diag3D)
            {
                // This resets zoom to 120 percent on every view change, overriding any zoom the
                // user applied at runtime.
                diag3D.ZoomPercent = 120;
                diag3D.RuntimeRotation = diag3D.RuntimeScrolling = diag3D.RuntimeZooming = true;
                if (diag3D is XYDiagram3D diagXYD)
                {
                    // The axis callback gets only the first series' view, so the chart must hold
                    // at least one series or this throws.
                    UpdateAxisCallback?.Invoke(diagXYD.AxisX, diagXYD.AxisY, Chart.Series[0].View);
                }
            }
            else if(Chart.Diagram is XYDiagram diagXY)
            {
                // Every view change turns scrolling and zooming back on for both axes.
                diagXY.EnableAxisXScrolling = diagXY.EnableAxisXZooming = true;
                diagXY.EnableAxisYScrolling = diagXY.EnableAxisYZooming = true;
                UpdateAxisCallback?.Invoke(diagXY.AxisX, diagXY.AxisY, Chart.Series[0].View);
            }
        }

        #endregion private methods
    }

    #endregion file types
}

#endregion file namespace
