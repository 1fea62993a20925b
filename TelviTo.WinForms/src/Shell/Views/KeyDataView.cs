/*
 * Shows key figures in a read-only tree list. UpdateDataSource moves the call onto the UI thread,
 * and UpdateDisplay then rebuilds every row from the key data list. OnLoad sets the column headers
 * from the current date each time the control loads.
 */
using System;
using System.Linq;
using TelviTo.WinForms.Shell.Data;
using DevExpress.XtraEditors;
using DevExpress.XtraTreeList.Nodes;

namespace TelviTo.WinForms.Shell.Views
{
    public partial class KeyDataView : XtraUserControl
    {
        public KeyDataView()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Groups come in ascending group-name order, each opened by a blank row and, for a
        /// non-blank name, a title row; the title's empty CurrentMonth triggers the designer's bold
        /// rule. Value order must match column order.
        /// </summary>
        private void UpdateDisplay(HomeContentData data)
        {
            try
            {
                treeListKeyData.BeginUnboundLoad();
                treeListKeyData.Nodes.Clear();

                foreach (var group in data.KeyDataList.GroupBy(d => d.GroupName).OrderBy(g => g.Key))
                {
                    // add blank line
                    treeListKeyData.AppendNode(new object[] {string.Empty, string.Empty, string.Empty, string.Empty, string.Empty}, null);
                    // add bold summary line of the group
                    if (!string.IsNullOrWhiteSpace(group.Key))
                        treeListKeyData.AppendNode(new object[] {group.Key, string.Empty, string.Empty, string.Empty, string.Empty}, null);
                    // add detail lines of the group
                    foreach (var item in group)
                        treeListKeyData.AppendNode(
                            new object[] {item.Name, item.CurrentMonth, item.PreviousMonth, item.CurrentYear, item.PreviousYear},
                            null);
                }
            }
            finally
            {
                // Runs even if reading the data throws, so the tree list never stays in
                // unbound-load mode.
                treeListKeyData.BestFitColumns();
                treeListKeyData.EndUnboundLoad();
            }
        }

        public void UpdateDataSource(HomeContentData data)
        {
            // Invoke blocks until the UI thread reruns this method, where the check then passes.
            if (treeListKeyData.InvokeRequired)
            {
                treeListKeyData.Invoke(new Action<HomeContentData>(UpdateDataSource), data);
                return;
            }

            UpdateDisplay(data);
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            var dateNow = DateTime.Now;
            treeListColumnCurrentYear.Caption = dateNow.Year.ToString();
            treeListColumnPreviousYear.Caption = (dateNow.Year - 1).ToString();
            treeListCurrentMonth.Caption = string.Format("{0} {1}", dateNow.ToString("MMM"), dateNow.ToString("yyyy"));
            // AddMonths(-1) also steps back the year, so in January the caption shows December of
            // the previous year.
            treeListColumnPreviousMonth.Caption =
                string.Format("{0} {1}", dateNow.AddMonths(-1).ToString("MMM"), dateNow.AddMonths(-1).ToString("yyyy"));
        }
    }
}
