// Stand-in for DevExpress XtraReports: bands (detail, group, page, margin, detail report) and the band collection.
using System;
using System.Collections;
using System.Collections.ObjectModel;
using System.Drawing;
using DevExpress.Utils;

namespace DevExpress.XtraReports.UI {
    public abstract class Band : XRControl {
        protected Band() { SizeF = new SizeF(650f, 100f); }
        public virtual BandKind BandKind => BandKind.None;
        public PageBreak PageBreak { get; set; }
        public bool Expanded { get; set; } = true;
        public override bool KeepTogether { get; set; }
        public override PointFloat LocationFloat { get => base.LocationFloat; set { } }
    }

    public class DetailBand : Band {
        public override BandKind BandKind => BandKind.Detail;
        public GroupFieldCollection SortFields { get; } = new GroupFieldCollection();
        public bool KeepTogetherWithDetailReports { get; set; }
    }

    public abstract class GroupBand : Band {
        public int Level { get; set; }
        public bool RepeatEveryPage { get; set; }
    }

    public class GroupHeaderBand : GroupBand {
        public override BandKind BandKind => BandKind.GroupHeader;
        public GroupFieldCollection GroupFields { get; } = new GroupFieldCollection();
        public GroupUnion GroupUnion { get; set; }
    }

    public class GroupFooterBand : GroupBand {
        public override BandKind BandKind => BandKind.GroupFooter;
        public GroupFooterUnion GroupUnion { get; set; }
        public bool PrintAtBottom { get; set; }
    }

    public class ReportHeaderBand : Band { public override BandKind BandKind => BandKind.ReportHeader; }
    public class ReportFooterBand : Band {
        public override BandKind BandKind => BandKind.ReportFooter;
        public bool PrintAtBottom { get; set; }
    }
    public abstract class PageBand : Band { }
    public class PageHeaderBand : PageBand { public override BandKind BandKind => BandKind.PageHeader; }
    public class PageFooterBand : PageBand { public override BandKind BandKind => BandKind.PageFooter; }
    public abstract class MarginBand : Band { }
    public class TopMarginBand : MarginBand { public override BandKind BandKind => BandKind.TopMargin; }
    public class BottomMarginBand : MarginBand { public override BandKind BandKind => BandKind.BottomMargin; }

    public class BandCollection : Collection<Band> {
        readonly XtraReportBase owner;
        internal BandCollection(XtraReportBase owner) { this.owner = owner; }
        public void AddRange(Band[] bands) { foreach(var b in bands) Add(b); }
        public Band this[BandKind kind] { get { foreach(var b in this) if(b.BandKind == kind) return b; return null; } }
        public Band this[string name] { get { foreach(var b in this) if(b.Name == name) return b; return null; } }
        public Band GetBandByType(Type bandType) { foreach(var b in this) if(bandType.IsInstanceOfType(b)) return b; return null; }
        protected override void InsertItem(int index, Band item) { base.InsertItem(index, item); owner.Controls.Add(item); }
        protected override void RemoveItem(int index) { owner.Controls.Remove(this[index]); base.RemoveItem(index); }
        protected override void ClearItems() { foreach(var b in this) owner.Controls.Remove(b); base.ClearItems(); }
    }

    public class ReportPrintOptions {
        public bool PrintOnEmptyDataSource { get; set; } = true;
        public int DetailCountOnEmptyDataSource { get; set; } = 1;
        public int DetailCount { get; set; }
        public bool BlankDetailCount { get; set; }
    }

    /// <summary>The base of the report and of detail reports: bands and a data source.</summary>
    public class XtraReportBase : Band {
        public XtraReportBase() { Bands = new BandCollection(this); }
        public BandCollection Bands { get; }
        public object DataSource { get; set; }
        public string DataMember { get; set; } = string.Empty;
        public object DataAdapter { get; set; }
        public string FilterString { get; set; } = string.Empty;
        public ReportPrintOptions ReportPrintOptions { get; } = new ReportPrintOptions();

        // The row the document builder is at while it prints this report's bands.
        internal object currentRow;
        internal int currentRowIndex = -1;
        internal int rowCount;

        public object GetCurrentRow() => currentRow;
        public int CurrentRowIndex => currentRowIndex;
        public int RowCount => rowCount;
        public object GetCurrentColumnValue(string columnName) => ReportData.GetMemberValue(currentRow, columnName);
        public T GetCurrentColumnValue<T>(string columnName) {
            var v = GetCurrentColumnValue(columnName);
            return v is T t ? t : default(T);
        }
    }

    public class DetailReportBand : XtraReportBase {
        public override BandKind BandKind => BandKind.DetailReport;
        public int Level { get; set; }
    }
}
