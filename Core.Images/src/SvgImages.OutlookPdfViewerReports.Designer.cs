namespace Core.Images {
    public partial class SvgImages {

        public static DevExpress.Utils.Svg.SvgImage DevExpress_Outlook_Inspired_Prioritized {
            get {
                object obj = ResourceManager.GetObject("DevExpress.Outlook_Inspired.Prioritized", resourceCulture);
                return ((DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }

        public static DevExpress.Utils.Svg.SvgImage DevExpress_Outlook_Inspired_Private {
            get {
                object obj = ResourceManager.GetObject("DevExpress.Outlook_Inspired.Private", resourceCulture);
                return ((DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }

        public static DevExpress.Utils.Svg.SvgImage DevExpress_Outlook_Inspired_ProductOrderDetail_21 {
            get {
                object obj = ResourceManager.GetObject("DevExpress.Outlook_Inspired.ProductOrderDetail_21", resourceCulture);
                return ((DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }

        public static DevExpress.Utils.Svg.SvgImage DevExpress_Outlook_Inspired_ProductQuickComparisons {
            get {
                object obj = ResourceManager.GetObject("DevExpress.Outlook_Inspired.ProductQuickComparisons", resourceCulture);
                return ((DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }

        public static DevExpress.Utils.Svg.SvgImage DevExpress_Outlook_Inspired_ProductQuickShippments {
            get {
                object obj = ResourceManager.GetObject("DevExpress.Outlook_Inspired.ProductQuickShippments", resourceCulture);
                return ((DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }

        public static DevExpress.Utils.Svg.SvgImage DevExpress_Outlook_Inspired_ProductQuicTopSalesperson {
            get {
                object obj = ResourceManager.GetObject("DevExpress.Outlook_Inspired.ProductQuicTopSalesperson", resourceCulture);
                return ((DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }

        public static DevExpress.Utils.Svg.SvgImage DevExpress_Outlook_Inspired_Products {
            get {
                object obj = ResourceManager.GetObject("DevExpress.Outlook_Inspired.Products", resourceCulture);
                return ((DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }

        public static DevExpress.Utils.Svg.SvgImage DevExpress_Outlook_Inspired_ProductSpecificationsSummary {
            get {
                object obj = ResourceManager.GetObject("DevExpress.Outlook_Inspired.ProductSpecificationsSummary", resourceCulture);
                return ((DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }

        public static DevExpress.Utils.Svg.SvgImage DevExpress_Outlook_Inspired_Redo {
            get {
                object obj = ResourceManager.GetObject("DevExpress.Outlook_Inspired.Redo", resourceCulture);
                return ((DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }

        public static DevExpress.Utils.Svg.SvgImage DevExpress_Outlook_Inspired_Refund {
            get {
                object obj = ResourceManager.GetObject("DevExpress.Outlook_Inspired.Refund", resourceCulture);
                return ((DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }

        public static DevExpress.Utils.Svg.SvgImage DevExpress_Outlook_Inspired_Replace {
            get {
                object obj = ResourceManager.GetObject("DevExpress.Outlook_Inspired.Replace", resourceCulture);
                return ((DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }

        public static DevExpress.Utils.Svg.SvgImage DevExpress_Outlook_Inspired_Reset {
            get {
                object obj = ResourceManager.GetObject("DevExpress.Outlook_Inspired.Reset", resourceCulture);
                return ((DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }

        public static DevExpress.Utils.Svg.SvgImage DevExpress_Outlook_Inspired_ResetView {
            get {
                object obj = ResourceManager.GetObject("DevExpress.Outlook_Inspired.ResetView", resourceCulture);
                return ((DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }

        public static DevExpress.Utils.Svg.SvgImage DevExpress_Outlook_Inspired_ReversSort {
            get {
                object obj = ResourceManager.GetObject("DevExpress.Outlook_Inspired.ReversSort", resourceCulture);
                return ((DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }

        public static DevExpress.Utils.Svg.SvgImage DevExpress_Outlook_Inspired_RevertDirection {
            get {
                object obj = ResourceManager.GetObject("DevExpress.Outlook_Inspired.RevertDirection", resourceCulture);
                return ((DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }

        public static DevExpress.Utils.Svg.SvgImage DevExpress_Outlook_Inspired_Sales {
            get {
                object obj = ResourceManager.GetObject("DevExpress.Outlook_Inspired.Sales", resourceCulture);
                return ((DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }

        public static DevExpress.Utils.Svg.SvgImage DevExpress_Outlook_Inspired_SalesAnalysis {
            get {
                object obj = ResourceManager.GetObject("DevExpress.Outlook_Inspired.SalesAnalysis", resourceCulture);
                return ((DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }

        public static DevExpress.Utils.Svg.SvgImage DevExpress_Outlook_Inspired_Save {
            get {
                object obj = ResourceManager.GetObject("DevExpress.Outlook_Inspired.Save", resourceCulture);
                return ((DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }

        public static DevExpress.Utils.Svg.SvgImage DevExpress_Outlook_Inspired_SaveAndClose {
            get {
                object obj = ResourceManager.GetObject("DevExpress.Outlook_Inspired.SaveAndClose", resourceCulture);
                return ((DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }

        public static DevExpress.Utils.Svg.SvgImage DevExpress_Outlook_Inspired_SaveAs {
            get {
                object obj = ResourceManager.GetObject("DevExpress.Outlook_Inspired.SaveAs", resourceCulture);
                return ((DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }

        public static DevExpress.Utils.Svg.SvgImage DevExpress_Outlook_Inspired_Shading {
            get {
                object obj = ResourceManager.GetObject("DevExpress.Outlook_Inspired.Shading", resourceCulture);
                return ((DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }

        public static DevExpress.Utils.Svg.SvgImage DevExpress_Outlook_Inspired_Shipment {
            get {
                object obj = ResourceManager.GetObject("DevExpress.Outlook_Inspired.Shipment", resourceCulture);
                return ((DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }

        public static DevExpress.Utils.Svg.SvgImage DevExpress_Outlook_Inspired_ShipmentAwaiting {
            get {
                object obj = ResourceManager.GetObject("DevExpress.Outlook_Inspired.ShipmentAwaiting", resourceCulture);
                return ((DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }

        public static DevExpress.Utils.Svg.SvgImage DevExpress_Outlook_Inspired_ShipmentReceived {
            get {
                object obj = ResourceManager.GetObject("DevExpress.Outlook_Inspired.ShipmentReceived", resourceCulture);
                return ((DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }

        public static DevExpress.Utils.Svg.SvgImage DevExpress_Outlook_Inspired_ShipmentTransit {
            get {
                object obj = ResourceManager.GetObject("DevExpress.Outlook_Inspired.ShipmentTransit", resourceCulture);
                return ((DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }

        public static DevExpress.Utils.Svg.SvgImage DevExpress_Outlook_Inspired_ShowHidden {
            get {
                object obj = ResourceManager.GetObject("DevExpress.Outlook_Inspired.ShowHidden", resourceCulture);
                return ((DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }

        public static DevExpress.Utils.Svg.SvgImage DevExpress_Outlook_Inspired_SortAsc {
            get {
                object obj = ResourceManager.GetObject("DevExpress.Outlook_Inspired.SortAsc", resourceCulture);
                return ((DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }

        public static DevExpress.Utils.Svg.SvgImage DevExpress_Outlook_Inspired_SortDesc {
            get {
                object obj = ResourceManager.GetObject("DevExpress.Outlook_Inspired.SortDesc", resourceCulture);
                return ((DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }

        public static DevExpress.Utils.Svg.SvgImage DevExpress_Outlook_Inspired_SpellCheck {
            get {
                object obj = ResourceManager.GetObject("DevExpress.Outlook_Inspired.SpellCheck", resourceCulture);
                return ((DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }

        public static DevExpress.Utils.Svg.SvgImage DevExpress_Outlook_Inspired_Strikeout {
            get {
                object obj = ResourceManager.GetObject("DevExpress.Outlook_Inspired.Strikeout", resourceCulture);
                return ((DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }

        public static DevExpress.Utils.Svg.SvgImage DevExpress_Outlook_Inspired_StrikeoutDouble {
            get {
                object obj = ResourceManager.GetObject("DevExpress.Outlook_Inspired.StrikeoutDouble", resourceCulture);
                return ((DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }

        public static DevExpress.Utils.Svg.SvgImage DevExpress_Outlook_Inspired_Subscript {
            get {
                object obj = ResourceManager.GetObject("DevExpress.Outlook_Inspired.Subscript", resourceCulture);
                return ((DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }

        public static DevExpress.Utils.Svg.SvgImage DevExpress_Outlook_Inspired_Superscript {
            get {
                object obj = ResourceManager.GetObject("DevExpress.Outlook_Inspired.Superscript", resourceCulture);
                return ((DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }

        public static DevExpress.Utils.Svg.SvgImage DevExpress_Outlook_Inspired_Support {
            get {
                object obj = ResourceManager.GetObject("DevExpress.Outlook_Inspired.Support", resourceCulture);
                return ((DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }

        public static DevExpress.Utils.Svg.SvgImage DevExpress_Outlook_Inspired_TabletOffice {
            get {
                object obj = ResourceManager.GetObject("DevExpress.Outlook_Inspired.TabletOffice", resourceCulture);
                return ((DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }

        public static DevExpress.Utils.Svg.SvgImage DevExpress_Outlook_Inspired_Task {
            get {
                object obj = ResourceManager.GetObject("DevExpress.Outlook_Inspired.Task", resourceCulture);
                return ((DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }

        public static DevExpress.Utils.Svg.SvgImage DevExpress_Outlook_Inspired_TaskList {
            get {
                object obj = ResourceManager.GetObject("DevExpress.Outlook_Inspired.TaskList", resourceCulture);
                return ((DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }

        public static DevExpress.Utils.Svg.SvgImage DevExpress_Outlook_Inspired_Tasks {
            get {
                object obj = ResourceManager.GetObject("DevExpress.Outlook_Inspired.Tasks", resourceCulture);
                return ((DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }

        public static DevExpress.Utils.Svg.SvgImage DevExpress_Outlook_Inspired_ThankYouNote {
            get {
                object obj = ResourceManager.GetObject("DevExpress.Outlook_Inspired.ThankYouNote", resourceCulture);
                return ((DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }

        public static DevExpress.Utils.Svg.SvgImage DevExpress_Outlook_Inspired_ThisWeek {
            get {
                object obj = ResourceManager.GetObject("DevExpress.Outlook_Inspired.ThisWeek", resourceCulture);
                return ((DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }

        public static DevExpress.Utils.Svg.SvgImage DevExpress_Outlook_Inspired_Today {
            get {
                object obj = ResourceManager.GetObject("DevExpress.Outlook_Inspired.Today", resourceCulture);
                return ((DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }

        public static DevExpress.Utils.Svg.SvgImage DevExpress_Outlook_Inspired_Tomorrow {
            get {
                object obj = ResourceManager.GetObject("DevExpress.Outlook_Inspired.Tomorrow", resourceCulture);
                return ((DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }

        public static DevExpress.Utils.Svg.SvgImage DevExpress_Outlook_Inspired_Underline {
            get {
                object obj = ResourceManager.GetObject("DevExpress.Outlook_Inspired.Underline", resourceCulture);
                return ((DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }

        public static DevExpress.Utils.Svg.SvgImage DevExpress_Outlook_Inspired_UnderlineDouble {
            get {
                object obj = ResourceManager.GetObject("DevExpress.Outlook_Inspired.UnderlineDouble", resourceCulture);
                return ((DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }

        public static DevExpress.Utils.Svg.SvgImage DevExpress_Outlook_Inspired_UnderlineWord {
            get {
                object obj = ResourceManager.GetObject("DevExpress.Outlook_Inspired.UnderlineWord", resourceCulture);
                return ((DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }

        public static DevExpress.Utils.Svg.SvgImage DevExpress_Outlook_Inspired_Undo {
            get {
                object obj = ResourceManager.GetObject("DevExpress.Outlook_Inspired.Undo", resourceCulture);
                return ((DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }

        public static DevExpress.Utils.Svg.SvgImage DevExpress_Outlook_Inspired_Unlike {
            get {
                object obj = ResourceManager.GetObject("DevExpress.Outlook_Inspired.Unlike", resourceCulture);
                return ((DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }

        public static DevExpress.Utils.Svg.SvgImage DevExpress_Outlook_Inspired_Walking {
            get {
                object obj = ResourceManager.GetObject("DevExpress.Outlook_Inspired.Walking", resourceCulture);
                return ((DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }

        public static DevExpress.Utils.Svg.SvgImage DevExpress_Pages_InsertPageBreak {
            get {
                object obj = ResourceManager.GetObject("DevExpress.Pages.InsertPageBreak", resourceCulture);
                return ((DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }

        public static DevExpress.Utils.Svg.SvgImage DevExpress_PDF_Viewer_Attachments {
            get {
                object obj = ResourceManager.GetObject("DevExpress.PDF_Viewer.Attachments", resourceCulture);
                return ((DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }

        public static DevExpress.Utils.Svg.SvgImage DevExpress_PDF_Viewer_Copy {
            get {
                object obj = ResourceManager.GetObject("DevExpress.PDF_Viewer.Copy", resourceCulture);
                return ((DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }

        public static DevExpress.Utils.Svg.SvgImage DevExpress_PDF_Viewer_DocumentPDF {
            get {
                object obj = ResourceManager.GetObject("DevExpress.PDF_Viewer.DocumentPDF", resourceCulture);
                return ((DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }

        public static DevExpress.Utils.Svg.SvgImage DevExpress_PDF_Viewer_EnableScrolling {
            get {
                object obj = ResourceManager.GetObject("DevExpress.PDF_Viewer.EnableScrolling", resourceCulture);
                return ((DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        public static DevExpress.Utils.Svg.SvgImage DevExpress_PDF_Viewer_ExpandBookmark {
            get {
                object obj = ResourceManager.GetObject("DevExpress.PDF_Viewer.ExpandBookmark", resourceCulture);
                return ((DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        public static DevExpress.Utils.Svg.SvgImage DevExpress_PDF_Viewer_HandTool {
            get {
                object obj = ResourceManager.GetObject("DevExpress.PDF_Viewer.HandTool", resourceCulture);
                return ((DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        public static DevExpress.Utils.Svg.SvgImage DevExpress_PDF_Viewer_Highlight {
            get {
                object obj = ResourceManager.GetObject("DevExpress.PDF_Viewer.Highlight", resourceCulture);
                return ((DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        public static DevExpress.Utils.Svg.SvgImage DevExpress_PDF_Viewer_Import {
            get {
                object obj = ResourceManager.GetObject("DevExpress.PDF_Viewer.Import", resourceCulture);
                return ((DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        public static DevExpress.Utils.Svg.SvgImage DevExpress_PDF_Viewer_MarqueeZoom {
            get {
                object obj = ResourceManager.GetObject("DevExpress.PDF_Viewer.MarqueeZoom", resourceCulture);
                return ((DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        public static DevExpress.Utils.Svg.SvgImage DevExpress_PDF_Viewer_Menu {
            get {
                object obj = ResourceManager.GetObject("DevExpress.PDF_Viewer.Menu", resourceCulture);
                return ((DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        public static DevExpress.Utils.Svg.SvgImage DevExpress_PDF_Viewer_Next {
            get {
                object obj = ResourceManager.GetObject("DevExpress.PDF_Viewer.Next", resourceCulture);
                return ((DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        public static DevExpress.Utils.Svg.SvgImage DevExpress_PDF_Viewer_NextView {
            get {
                object obj = ResourceManager.GetObject("DevExpress.PDF_Viewer.NextView", resourceCulture);
                return ((DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        public static DevExpress.Utils.Svg.SvgImage DevExpress_PDF_Viewer_Open {
            get {
                object obj = ResourceManager.GetObject("DevExpress.PDF_Viewer.Open", resourceCulture);
                return ((DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        public static DevExpress.Utils.Svg.SvgImage DevExpress_PDF_Viewer_OpenFromWeb {
            get {
                object obj = ResourceManager.GetObject("DevExpress.PDF_Viewer.OpenFromWeb", resourceCulture);
                return ((DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        public static DevExpress.Utils.Svg.SvgImage DevExpress_PDF_Viewer_Preview {
            get {
                object obj = ResourceManager.GetObject("DevExpress.PDF_Viewer.Preview", resourceCulture);
                return ((DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        public static DevExpress.Utils.Svg.SvgImage DevExpress_PDF_Viewer_Previous {
            get {
                object obj = ResourceManager.GetObject("DevExpress.PDF_Viewer.Previous", resourceCulture);
                return ((DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        public static DevExpress.Utils.Svg.SvgImage DevExpress_PDF_Viewer_PreviousView {
            get {
                object obj = ResourceManager.GetObject("DevExpress.PDF_Viewer.PreviousView", resourceCulture);
                return ((DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        public static DevExpress.Utils.Svg.SvgImage DevExpress_PDF_Viewer_Print {
            get {
                object obj = ResourceManager.GetObject("DevExpress.PDF_Viewer.Print", resourceCulture);
                return ((DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        public static DevExpress.Utils.Svg.SvgImage DevExpress_PDF_Viewer_RotateClockwise {
            get {
                object obj = ResourceManager.GetObject("DevExpress.PDF_Viewer.RotateClockwise", resourceCulture);
                return ((DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        public static DevExpress.Utils.Svg.SvgImage DevExpress_PDF_Viewer_RotateCounterclockwise {
            get {
                object obj = ResourceManager.GetObject("DevExpress.PDF_Viewer.RotateCounterclockwise", resourceCulture);
                return ((DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        public static DevExpress.Utils.Svg.SvgImage DevExpress_PDF_Viewer_SaveAs {
            get {
                object obj = ResourceManager.GetObject("DevExpress.PDF_Viewer.SaveAs", resourceCulture);
                return ((DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        public static DevExpress.Utils.Svg.SvgImage DevExpress_PDF_Viewer_SearchSettingButton {
            get {
                object obj = ResourceManager.GetObject("DevExpress.PDF_Viewer.SearchSettingButton", resourceCulture);
                return ((DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        public static DevExpress.Utils.Svg.SvgImage DevExpress_PDF_Viewer_Select {
            get {
                object obj = ResourceManager.GetObject("DevExpress.PDF_Viewer.Select", resourceCulture);
                return ((DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        public static DevExpress.Utils.Svg.SvgImage DevExpress_PDF_Viewer_SelectAll {
            get {
                object obj = ResourceManager.GetObject("DevExpress.PDF_Viewer.SelectAll", resourceCulture);
                return ((DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        public static DevExpress.Utils.Svg.SvgImage DevExpress_PDF_Viewer_SinglePageView {
            get {
                object obj = ResourceManager.GetObject("DevExpress.PDF_Viewer.SinglePageView", resourceCulture);
                return ((DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        public static DevExpress.Utils.Svg.SvgImage DevExpress_PDF_Viewer_Strikeout {
            get {
                object obj = ResourceManager.GetObject("DevExpress.PDF_Viewer.Strikeout", resourceCulture);
                return ((DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        public static DevExpress.Utils.Svg.SvgImage DevExpress_PDF_Viewer_TwoPageScrolling {
            get {
                object obj = ResourceManager.GetObject("DevExpress.PDF_Viewer.TwoPageScrolling", resourceCulture);
                return ((DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        public static DevExpress.Utils.Svg.SvgImage DevExpress_PDF_Viewer_TwoPageView {
            get {
                object obj = ResourceManager.GetObject("DevExpress.PDF_Viewer.TwoPageView", resourceCulture);
                return ((DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        public static DevExpress.Utils.Svg.SvgImage DevExpress_PDF_Viewer_Underline {
            get {
                object obj = ResourceManager.GetObject("DevExpress.PDF_Viewer.Underline", resourceCulture);
                return ((DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        public static DevExpress.Utils.Svg.SvgImage DevExpress_PDF_Viewer_Zoom {
            get {
                object obj = ResourceManager.GetObject("DevExpress.PDF_Viewer.Zoom", resourceCulture);
                return ((DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        public static DevExpress.Utils.Svg.SvgImage DevExpress_PDF_Viewer_ZoomOut {
            get {
                object obj = ResourceManager.GetObject("DevExpress.PDF_Viewer.ZoomOut", resourceCulture);
                return ((DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        public static DevExpress.Utils.Svg.SvgImage DevExpress_Print_Preview {
            get {
                object obj = ResourceManager.GetObject("DevExpress.Print.Preview", resourceCulture);
                return ((DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        public static DevExpress.Utils.Svg.SvgImage DevExpress_Print_Print {
            get {
                object obj = ResourceManager.GetObject("DevExpress.Print.Print", resourceCulture);
                return ((DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        public static DevExpress.Utils.Svg.SvgImage DevExpress_Print_PrintDialog {
            get {
                object obj = ResourceManager.GetObject("DevExpress.Print.PrintDialog", resourceCulture);
                return ((DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        public static DevExpress.Utils.Svg.SvgImage DevExpress_Reports_AddCalculatedField {
            get {
                object obj = ResourceManager.GetObject("DevExpress.Reports.AddCalculatedField", resourceCulture);
                return ((DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        public static DevExpress.Utils.Svg.SvgImage DevExpress_Reports_AddParameter {
            get {
                object obj = ResourceManager.GetObject("DevExpress.Reports.AddParameter", resourceCulture);
                return ((DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        public static DevExpress.Utils.Svg.SvgImage DevExpress_Reports_AlignmentBottomCenter {
            get {
                object obj = ResourceManager.GetObject("DevExpress.Reports.AlignmentBottomCenter", resourceCulture);
                return ((DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        public static DevExpress.Utils.Svg.SvgImage DevExpress_Reports_AlignmentBottomLeft {
            get {
                object obj = ResourceManager.GetObject("DevExpress.Reports.AlignmentBottomLeft", resourceCulture);
                return ((DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        public static DevExpress.Utils.Svg.SvgImage DevExpress_Reports_AlignmentBottomRight {
            get {
                object obj = ResourceManager.GetObject("DevExpress.Reports.AlignmentBottomRight", resourceCulture);
                return ((DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        public static DevExpress.Utils.Svg.SvgImage DevExpress_Reports_AlignmentCenterCenter {
            get {
                object obj = ResourceManager.GetObject("DevExpress.Reports.AlignmentCenterCenter", resourceCulture);
                return ((DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        public static DevExpress.Utils.Svg.SvgImage DevExpress_Reports_AlignmentCenterLeft {
            get {
                object obj = ResourceManager.GetObject("DevExpress.Reports.AlignmentCenterLeft", resourceCulture);
                return ((DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        public static DevExpress.Utils.Svg.SvgImage DevExpress_Reports_AlignmentCenterRight {
            get {
                object obj = ResourceManager.GetObject("DevExpress.Reports.AlignmentCenterRight", resourceCulture);
                return ((DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        public static DevExpress.Utils.Svg.SvgImage DevExpress_Reports_AlignmentTopCenter {
            get {
                object obj = ResourceManager.GetObject("DevExpress.Reports.AlignmentTopCenter", resourceCulture);
                return ((DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        public static DevExpress.Utils.Svg.SvgImage DevExpress_Reports_AlignmentTopLeft {
            get {
                object obj = ResourceManager.GetObject("DevExpress.Reports.AlignmentTopLeft", resourceCulture);
                return ((DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        public static DevExpress.Utils.Svg.SvgImage DevExpress_Reports_AlignmentTopRight {
            get {
                object obj = ResourceManager.GetObject("DevExpress.Reports.AlignmentTopRight", resourceCulture);
                return ((DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        public static DevExpress.Utils.Svg.SvgImage DevExpress_Reports_AlignToGrid {
            get {
                object obj = ResourceManager.GetObject("DevExpress.Reports.AlignToGrid", resourceCulture);
                return ((DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        public static DevExpress.Utils.Svg.SvgImage DevExpress_Reports_AutoModule {
            get {
                object obj = ResourceManager.GetObject("DevExpress.Reports.AutoModule", resourceCulture);
                return ((DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        public static DevExpress.Utils.Svg.SvgImage DevExpress_Reports_BarCodeShowText {
            get {
                object obj = ResourceManager.GetObject("DevExpress.Reports.BarCodeShowText", resourceCulture);
                return ((DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        public static DevExpress.Utils.Svg.SvgImage DevExpress_Reports_ChangeChartType {
            get {
                object obj = ResourceManager.GetObject("DevExpress.Reports.ChangeChartType", resourceCulture);
                return ((DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        public static DevExpress.Utils.Svg.SvgImage DevExpress_Reports_ChartDesigner {
            get {
                object obj = ResourceManager.GetObject("DevExpress.Reports.ChartDesigner", resourceCulture);
                return ((DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        public static DevExpress.Utils.Svg.SvgImage DevExpress_Reports_DistributeColumnsEvenly {
            get {
                object obj = ResourceManager.GetObject("DevExpress.Reports.DistributeColumnsEvenly", resourceCulture);
                return ((DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        public static DevExpress.Utils.Svg.SvgImage DevExpress_Reports_DistributeRowsEvenly {
            get {
                object obj = ResourceManager.GetObject("DevExpress.Reports.DistributeRowsEvenly", resourceCulture);
                return ((DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        public static DevExpress.Utils.Svg.SvgImage DevExpress_Reports_ExtractStyle {
            get {
                object obj = ResourceManager.GetObject("DevExpress.Reports.ExtractStyle", resourceCulture);
                return ((DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        public static DevExpress.Utils.Svg.SvgImage DevExpress_Reports_FitBoundsToContainer {
            get {
                object obj = ResourceManager.GetObject("DevExpress.Reports.FitBoundsToContainer", resourceCulture);
                return ((DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        public static DevExpress.Utils.Svg.SvgImage DevExpress_Reports_FitBoundsToGrid {
            get {
                object obj = ResourceManager.GetObject("DevExpress.Reports.FitBoundsToGrid", resourceCulture);
                return ((DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        public static DevExpress.Utils.Svg.SvgImage DevExpress_Reports_FitBoundsToText {
            get {
                object obj = ResourceManager.GetObject("DevExpress.Reports.FitBoundsToText", resourceCulture);
                return ((DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        public static DevExpress.Utils.Svg.SvgImage DevExpress_Reports_FitTextToBounds {
            get {
                object obj = ResourceManager.GetObject("DevExpress.Reports.FitTextToBounds", resourceCulture);
                return ((DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        public static DevExpress.Utils.Svg.SvgImage DevExpress_Reports_GaugeStyleFullCircular {
            get {
                object obj = ResourceManager.GetObject("DevExpress.Reports.GaugeStyleFullCircular", resourceCulture);
                return ((DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        public static DevExpress.Utils.Svg.SvgImage DevExpress_Reports_GaugeStyleHalfCircular {
            get {
                object obj = ResourceManager.GetObject("DevExpress.Reports.GaugeStyleHalfCircular", resourceCulture);
                return ((DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        public static DevExpress.Utils.Svg.SvgImage DevExpress_Reports_GaugeStyleLeftQuarterCircular {
            get {
                object obj = ResourceManager.GetObject("DevExpress.Reports.GaugeStyleLeftQuarterCircular", resourceCulture);
                return ((DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        public static DevExpress.Utils.Svg.SvgImage DevExpress_Reports_GaugeStyleLinearHorizontal {
            get {
                object obj = ResourceManager.GetObject("DevExpress.Reports.GaugeStyleLinearHorizontal", resourceCulture);
                return ((DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
    }
}
