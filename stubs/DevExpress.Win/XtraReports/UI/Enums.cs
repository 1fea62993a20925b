// Stand-in for DevExpress XtraReports: the enumerations the program uses.
using System;

namespace DevExpress.XtraReports.UI {
    public enum ValueSuppressType { Leave, Suppress, SuppressAndShrink, MergeByValue, MergeByTag }
    [Flags]
    public enum VerticalAnchorStyles { None = 0, Top = 1, Bottom = 2, Both = 3 }
    [Flags]
    public enum HorizontalAnchorStyles { None = 0, Left = 1, Right = 2, Both = 3 }
    public enum XRColumnSortOrder { None, Ascending, Descending }
    public enum GroupUnion { None, WholePage, WithFirstDetail }
    public enum GroupFooterUnion { None, WithLastDetail, WithGroupHeader }
    public enum ProcessDuplicatesMode { Leave, Merge, Suppress, SuppressAndShrink, Separate }
    public enum PageBreak { None, BeforeBand, AfterBand, BeforeBandExceptFirstEntry, AfterBandExceptLastEntry }
    public enum FieldType { None, String, DateTime, TimeSpan, Byte, Int16, Int32, Int64, Float, Double, Decimal, Boolean, Guid, Object }
    public enum LineDirection { Horizontal, Vertical, Slant, BackSlant }
    public enum ReportUnit { HundredthsOfAnInch, TenthsOfAMillimeter, Pixels }
    public enum BandKind { None, TopMargin, ReportHeader, PageHeader, GroupHeader, Detail, DetailReport, GroupFooter, ReportFooter, PageFooter, BottomMargin, SubBand }
}

namespace DevExpress.XtraPrinting {
    public enum PageInfo { None, Number, NumberOfTotal, RomLowNumber, RomHiNumber, DateTime, UserName }
}
