namespace Core.Images {
    using System;

    public partial class SvgImages {

        public static global::DevExpress.Utils.Svg.SvgImage DevExpress_Spreadsheet_HideDetail {
            get {
                object obj = ResourceManager.GetObject("DevExpress.Spreadsheet.HideDetail", resourceCulture);
                return ((global::DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        public static global::DevExpress.Utils.Svg.SvgImage DevExpress_Spreadsheet_HighlightCellsRules {
            get {
                object obj = ResourceManager.GetObject("DevExpress.Spreadsheet.HighlightCellsRules", resourceCulture);
                return ((global::DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }

        public static global::DevExpress.Utils.Svg.SvgImage DevExpress_Spreadsheet_HighLowLines {
            get {
                object obj = ResourceManager.GetObject("DevExpress.Spreadsheet.HighLowLines", resourceCulture);
                return ((global::DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }

        public static global::DevExpress.Utils.Svg.SvgImage DevExpress_Spreadsheet_HorizontalMode {
            get {
                object obj = ResourceManager.GetObject("DevExpress.Spreadsheet.HorizontalMode", resourceCulture);
                return ((global::DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        public static global::DevExpress.Utils.Svg.SvgImage DevExpress_Spreadsheet_Hyperlink {
            get {
                object obj = ResourceManager.GetObject("DevExpress.Spreadsheet.Hyperlink", resourceCulture);
                return ((global::DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        public static global::DevExpress.Utils.Svg.SvgImage DevExpress_Spreadsheet_IconSets {
            get {
                object obj = ResourceManager.GetObject("DevExpress.Spreadsheet.IconSets", resourceCulture);
                return ((global::DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }

        public static global::DevExpress.Utils.Svg.SvgImage DevExpress_Spreadsheet_IncreaseDecimal {
            get {
                object obj = ResourceManager.GetObject("DevExpress.Spreadsheet.IncreaseDecimal", resourceCulture);
                return ((global::DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        public static global::DevExpress.Utils.Svg.SvgImage DevExpress_Spreadsheet_Indent_Increase {
            get {
                object obj = ResourceManager.GetObject("DevExpress.Spreadsheet.Indent_Increase", resourceCulture);
                return ((global::DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }

        public static global::DevExpress.Utils.Svg.SvgImage DevExpress_Spreadsheet_InsertBlankLinePivotTable {
            get {
                object obj = ResourceManager.GetObject("DevExpress.Spreadsheet.InsertBlankLinePivotTable", resourceCulture);
                return ((global::DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        public static global::DevExpress.Utils.Svg.SvgImage DevExpress_Spreadsheet_InsertCellsCommandGroup {
            get {
                object obj = ResourceManager.GetObject("DevExpress.Spreadsheet.InsertCellsCommandGroup", resourceCulture);
                return ((global::DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        public static global::DevExpress.Utils.Svg.SvgImage DevExpress_Spreadsheet_InsertSheet {
            get {
                object obj = ResourceManager.GetObject("DevExpress.Spreadsheet.InsertSheet", resourceCulture);
                return ((global::DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        public static global::DevExpress.Utils.Svg.SvgImage DevExpress_Spreadsheet_InsertSheetColumns {
            get {
                object obj = ResourceManager.GetObject("DevExpress.Spreadsheet.InsertSheetColumns", resourceCulture);
                return ((global::DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        public static global::DevExpress.Utils.Svg.SvgImage DevExpress_Spreadsheet_InsertSheetRows {
            get {
                object obj = ResourceManager.GetObject("DevExpress.Spreadsheet.InsertSheetRows", resourceCulture);
                return ((global::DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }

        public static global::DevExpress.Utils.Svg.SvgImage DevExpress_Spreadsheet_InsertTableColumnsToTheLeft {
            get {
                object obj = ResourceManager.GetObject("DevExpress.Spreadsheet.InsertTableColumnsToTheLeft", resourceCulture);
                return ((global::DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        public static global::DevExpress.Utils.Svg.SvgImage DevExpress_Spreadsheet_InsertTableColumnsToTheRight {
            get {
                object obj = ResourceManager.GetObject("DevExpress.Spreadsheet.InsertTableColumnsToTheRight", resourceCulture);
                return ((global::DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }

        public static global::DevExpress.Utils.Svg.SvgImage DevExpress_Spreadsheet_InsertTableRowsAbove {
            get {
                object obj = ResourceManager.GetObject("DevExpress.Spreadsheet.InsertTableRowsAbove", resourceCulture);
                return ((global::DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        public static global::DevExpress.Utils.Svg.SvgImage DevExpress_Spreadsheet_InsertTableRowsBelow {
            get {
                object obj = ResourceManager.GetObject("DevExpress.Spreadsheet.InsertTableRowsBelow", resourceCulture);
                return ((global::DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        public static global::DevExpress.Utils.Svg.SvgImage DevExpress_Spreadsheet_Landscape {
            get {
                object obj = ResourceManager.GetObject("DevExpress.Spreadsheet.Landscape", resourceCulture);
                return ((global::DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }

        public static global::DevExpress.Utils.Svg.SvgImage DevExpress_Spreadsheet_LeftBorder {
            get {
                object obj = ResourceManager.GetObject("DevExpress.Spreadsheet.LeftBorder", resourceCulture);
                return ((global::DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        public static global::DevExpress.Utils.Svg.SvgImage DevExpress_Spreadsheet_LessThan {
            get {
                object obj = ResourceManager.GetObject("DevExpress.Spreadsheet.LessThan", resourceCulture);
                return ((global::DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        public static global::DevExpress.Utils.Svg.SvgImage DevExpress_Spreadsheet_LightBlueDataBarGradient {
            get {
                object obj = ResourceManager.GetObject("DevExpress.Spreadsheet.LightBlueDataBarGradient", resourceCulture);
                return ((global::DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        public static global::DevExpress.Utils.Svg.SvgImage DevExpress_Spreadsheet_LightBlueDataBarSolid {
            get {
                object obj = ResourceManager.GetObject("DevExpress.Spreadsheet.LightBlueDataBarSolid", resourceCulture);
                return ((global::DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        public static global::DevExpress.Utils.Svg.SvgImage DevExpress_Spreadsheet_Line {
            get {
                object obj = ResourceManager.GetObject("DevExpress.Spreadsheet.Line", resourceCulture);
                return ((global::DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }

        public static global::DevExpress.Utils.Svg.SvgImage DevExpress_Spreadsheet_LineColor {
            get {
                object obj = ResourceManager.GetObject("DevExpress.Spreadsheet.LineColor", resourceCulture);
                return ((global::DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        public static global::DevExpress.Utils.Svg.SvgImage DevExpress_Spreadsheet_LineStyle {
            get {
                object obj = ResourceManager.GetObject("DevExpress.Spreadsheet.LineStyle", resourceCulture);
                return ((global::DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        public static global::DevExpress.Utils.Svg.SvgImage DevExpress_Spreadsheet_Link {
            get {
                object obj = ResourceManager.GetObject("DevExpress.Spreadsheet.Link", resourceCulture);
                return ((global::DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        public static global::DevExpress.Utils.Svg.SvgImage DevExpress_Spreadsheet_Logical {
            get {
                object obj = ResourceManager.GetObject("DevExpress.Spreadsheet.Logical", resourceCulture);
                return ((global::DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        public static global::DevExpress.Utils.Svg.SvgImage DevExpress_Spreadsheet_LongDate {
            get {
                object obj = ResourceManager.GetObject("DevExpress.Spreadsheet.LongDate", resourceCulture);
                return ((global::DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        public static global::DevExpress.Utils.Svg.SvgImage DevExpress_Spreadsheet_Lookup_Reference {
            get {
                object obj = ResourceManager.GetObject("DevExpress.Spreadsheet.Lookup&Reference", resourceCulture);
                return ((global::DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        public static global::DevExpress.Utils.Svg.SvgImage DevExpress_Spreadsheet_MailMergePreview {
            get {
                object obj = ResourceManager.GetObject("DevExpress.Spreadsheet.MailMergePreview", resourceCulture);
                return ((global::DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        public static global::DevExpress.Utils.Svg.SvgImage DevExpress_Spreadsheet_ManageDataSource {
            get {
                object obj = ResourceManager.GetObject("DevExpress.Spreadsheet.ManageDataSource", resourceCulture);
                return ((global::DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        public static global::DevExpress.Utils.Svg.SvgImage DevExpress_Spreadsheet_ManageQueries {
            get {
                object obj = ResourceManager.GetObject("DevExpress.Spreadsheet.ManageQueries", resourceCulture);
                return ((global::DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        public static global::DevExpress.Utils.Svg.SvgImage DevExpress_Spreadsheet_ManageRelations {
            get {
                object obj = ResourceManager.GetObject("DevExpress.Spreadsheet.ManageRelations", resourceCulture);
                return ((global::DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }

        public static global::DevExpress.Utils.Svg.SvgImage DevExpress_Spreadsheet_ManageRules {
            get {
                object obj = ResourceManager.GetObject("DevExpress.Spreadsheet.ManageRules", resourceCulture);
                return ((global::DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        public static global::DevExpress.Utils.Svg.SvgImage DevExpress_Spreadsheet_Math_Trig {
            get {
                object obj = ResourceManager.GetObject("DevExpress.Spreadsheet.Math&Trig", resourceCulture);
                return ((global::DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        public static global::DevExpress.Utils.Svg.SvgImage DevExpress_Spreadsheet_Merge_Center {
            get {
                object obj = ResourceManager.GetObject("DevExpress.Spreadsheet.Merge&Center", resourceCulture);
                return ((global::DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        public static global::DevExpress.Utils.Svg.SvgImage DevExpress_Spreadsheet_MergeAcross {
            get {
                object obj = ResourceManager.GetObject("DevExpress.Spreadsheet.MergeAcross", resourceCulture);
                return ((global::DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        public static global::DevExpress.Utils.Svg.SvgImage DevExpress_Spreadsheet_MergeCells {
            get {
                object obj = ResourceManager.GetObject("DevExpress.Spreadsheet.MergeCells", resourceCulture);
                return ((global::DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        public static global::DevExpress.Utils.Svg.SvgImage DevExpress_Spreadsheet_MiddleAlign {
            get {
                object obj = ResourceManager.GetObject("DevExpress.Spreadsheet.MiddleAlign", resourceCulture);
                return ((global::DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }

        public static global::DevExpress.Utils.Svg.SvgImage DevExpress_Spreadsheet_More {
            get {
                object obj = ResourceManager.GetObject("DevExpress.Spreadsheet.More", resourceCulture);
                return ((global::DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        public static global::DevExpress.Utils.Svg.SvgImage DevExpress_Spreadsheet_MoveChart {
            get {
                object obj = ResourceManager.GetObject("DevExpress.Spreadsheet.MoveChart", resourceCulture);
                return ((global::DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        public static global::DevExpress.Utils.Svg.SvgImage DevExpress_Spreadsheet_MoveChartNewSheet {
            get {
                object obj = ResourceManager.GetObject("DevExpress.Spreadsheet.MoveChartNewSheet", resourceCulture);
                return ((global::DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        public static global::DevExpress.Utils.Svg.SvgImage DevExpress_Spreadsheet_MoveChartObjectIn {
            get {
                object obj = ResourceManager.GetObject("DevExpress.Spreadsheet.MoveChartObjectIn", resourceCulture);
                return ((global::DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        public static global::DevExpress.Utils.Svg.SvgImage DevExpress_Spreadsheet_MovePivotTable {
            get {
                object obj = ResourceManager.GetObject("DevExpress.Spreadsheet.MovePivotTable", resourceCulture);
                return ((global::DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        public static global::DevExpress.Utils.Svg.SvgImage DevExpress_Spreadsheet_MultipleDocuments {
            get {
                object obj = ResourceManager.GetObject("DevExpress.Spreadsheet.MultipleDocuments", resourceCulture);
                return ((global::DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        public static global::DevExpress.Utils.Svg.SvgImage DevExpress_Spreadsheet_MultipleSheet {
            get {
                object obj = ResourceManager.GetObject("DevExpress.Spreadsheet.MultipleSheet", resourceCulture);
                return ((global::DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }

        public static global::DevExpress.Utils.Svg.SvgImage DevExpress_Spreadsheet_NameManager {
            get {
                object obj = ResourceManager.GetObject("DevExpress.Spreadsheet.NameManager", resourceCulture);
                return ((global::DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        public static global::DevExpress.Utils.Svg.SvgImage DevExpress_Spreadsheet_NarrowMargins {
            get {
                object obj = ResourceManager.GetObject("DevExpress.Spreadsheet.NarrowMargins", resourceCulture);
                return ((global::DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        public static global::DevExpress.Utils.Svg.SvgImage DevExpress_Spreadsheet_New {
            get {
                object obj = ResourceManager.GetObject("DevExpress.Spreadsheet.New", resourceCulture);
                return ((global::DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        public static global::DevExpress.Utils.Svg.SvgImage DevExpress_Spreadsheet_NewComment {
            get {
                object obj = ResourceManager.GetObject("DevExpress.Spreadsheet.NewComment", resourceCulture);
                return ((global::DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        public static global::DevExpress.Utils.Svg.SvgImage DevExpress_Spreadsheet_NewRule {
            get {
                object obj = ResourceManager.GetObject("DevExpress.Spreadsheet.NewRule", resourceCulture);
                return ((global::DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }

        public static global::DevExpress.Utils.Svg.SvgImage DevExpress_Spreadsheet_NoBorder {
            get {
                object obj = ResourceManager.GetObject("DevExpress.Spreadsheet.NoBorder", resourceCulture);
                return ((global::DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        public static global::DevExpress.Utils.Svg.SvgImage DevExpress_Spreadsheet_NormalMargins {
            get {
                object obj = ResourceManager.GetObject("DevExpress.Spreadsheet.NormalMargins", resourceCulture);
                return ((global::DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        public static global::DevExpress.Utils.Svg.SvgImage DevExpress_Spreadsheet_Number {
            get {
                object obj = ResourceManager.GetObject("DevExpress.Spreadsheet.Number", resourceCulture);
                return ((global::DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        public static global::DevExpress.Utils.Svg.SvgImage DevExpress_Spreadsheet_Open {
            get {
                object obj = ResourceManager.GetObject("DevExpress.Spreadsheet.Open", resourceCulture);
                return ((global::DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }

        public static global::DevExpress.Utils.Svg.SvgImage DevExpress_Spreadsheet_Orientation {
            get {
                object obj = ResourceManager.GetObject("DevExpress.Spreadsheet.Orientation", resourceCulture);
                return ((global::DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        public static global::DevExpress.Utils.Svg.SvgImage DevExpress_Spreadsheet_Other_Charts {
            get {
                object obj = ResourceManager.GetObject("DevExpress.Spreadsheet.Other_Charts", resourceCulture);
                return ((global::DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        public static global::DevExpress.Utils.Svg.SvgImage DevExpress_Spreadsheet_OutsideBorder {
            get {
                object obj = ResourceManager.GetObject("DevExpress.Spreadsheet.OutsideBorder", resourceCulture);
                return ((global::DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        public static global::DevExpress.Utils.Svg.SvgImage DevExpress_Spreadsheet_PasteSpecial {
            get {
                object obj = ResourceManager.GetObject("DevExpress.Spreadsheet.PasteSpecial", resourceCulture);
                return ((global::DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        public static global::DevExpress.Utils.Svg.SvgImage DevExpress_Spreadsheet_PercentStyle {
            get {
                object obj = ResourceManager.GetObject("DevExpress.Spreadsheet.PercentStyle", resourceCulture);
                return ((global::DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }

        public static global::DevExpress.Utils.Svg.SvgImage DevExpress_Spreadsheet_Picture {
            get {
                object obj = ResourceManager.GetObject("DevExpress.Spreadsheet.Picture", resourceCulture);
                return ((global::DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        public static global::DevExpress.Utils.Svg.SvgImage DevExpress_Spreadsheet_Pie {
            get {
                object obj = ResourceManager.GetObject("DevExpress.Spreadsheet.Pie", resourceCulture);
                return ((global::DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        public static global::DevExpress.Utils.Svg.SvgImage DevExpress_Spreadsheet_PivotTable {
            get {
                object obj = ResourceManager.GetObject("DevExpress.Spreadsheet.PivotTable", resourceCulture);
                return ((global::DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        public static global::DevExpress.Utils.Svg.SvgImage DevExpress_Spreadsheet_PivotTableCalculationsFieldsItemsSetsGroup {
            get {
                object obj = ResourceManager.GetObject("DevExpress.Spreadsheet.PivotTableCalculationsFieldsItemsSetsGroup", resourceCulture);
                return ((global::DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }

        public static global::DevExpress.Utils.Svg.SvgImage DevExpress_Spreadsheet_PivotTableGroupField {
            get {
                object obj = ResourceManager.GetObject("DevExpress.Spreadsheet.PivotTableGroupField", resourceCulture);
                return ((global::DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        public static global::DevExpress.Utils.Svg.SvgImage DevExpress_Spreadsheet_PivotTableGroupSelection {
            get {
                object obj = ResourceManager.GetObject("DevExpress.Spreadsheet.PivotTableGroupSelection", resourceCulture);
                return ((global::DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        public static global::DevExpress.Utils.Svg.SvgImage DevExpress_Spreadsheet_PivotTableOptions {
            get {
                object obj = ResourceManager.GetObject("DevExpress.Spreadsheet.PivotTableOptions", resourceCulture);
                return ((global::DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }

        public static global::DevExpress.Utils.Svg.SvgImage DevExpress_Spreadsheet_PivotTableUngroup {
            get {
                object obj = ResourceManager.GetObject("DevExpress.Spreadsheet.PivotTableUngroup", resourceCulture);
                return ((global::DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        public static global::DevExpress.Utils.Svg.SvgImage DevExpress_Spreadsheet_Portrait {
            get {
                object obj = ResourceManager.GetObject("DevExpress.Spreadsheet.Portrait", resourceCulture);
                return ((global::DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        public static global::DevExpress.Utils.Svg.SvgImage DevExpress_Spreadsheet_Print {
            get {
                object obj = ResourceManager.GetObject("DevExpress.Spreadsheet.Print", resourceCulture);
                return ((global::DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        public static global::DevExpress.Utils.Svg.SvgImage DevExpress_Spreadsheet_PrintArea {
            get {
                object obj = ResourceManager.GetObject("DevExpress.Spreadsheet.PrintArea", resourceCulture);
                return ((global::DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        public static global::DevExpress.Utils.Svg.SvgImage DevExpress_Spreadsheet_PrintPreview {
            get {
                object obj = ResourceManager.GetObject("DevExpress.Spreadsheet.PrintPreview", resourceCulture);
                return ((global::DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        public static global::DevExpress.Utils.Svg.SvgImage DevExpress_Spreadsheet_PrintTitles {
            get {
                object obj = ResourceManager.GetObject("DevExpress.Spreadsheet.PrintTitles", resourceCulture);
                return ((global::DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        public static global::DevExpress.Utils.Svg.SvgImage DevExpress_Spreadsheet_ProtectSheet {
            get {
                object obj = ResourceManager.GetObject("DevExpress.Spreadsheet.ProtectSheet", resourceCulture);
                return ((global::DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        public static global::DevExpress.Utils.Svg.SvgImage DevExpress_Spreadsheet_ProtectWorkbook {
            get {
                object obj = ResourceManager.GetObject("DevExpress.Spreadsheet.ProtectWorkbook", resourceCulture);
                return ((global::DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        public static global::DevExpress.Utils.Svg.SvgImage DevExpress_Spreadsheet_PurpleDataBarGradient {
            get {
                object obj = ResourceManager.GetObject("DevExpress.Spreadsheet.PurpleDataBarGradient", resourceCulture);
                return ((global::DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        public static global::DevExpress.Utils.Svg.SvgImage DevExpress_Spreadsheet_PurpleDataBarSolid {
            get {
                object obj = ResourceManager.GetObject("DevExpress.Spreadsheet.PurpleDataBarSolid", resourceCulture);
                return ((global::DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        public static global::DevExpress.Utils.Svg.SvgImage DevExpress_Spreadsheet_QuickPrint {
            get {
                object obj = ResourceManager.GetObject("DevExpress.Spreadsheet.QuickPrint", resourceCulture);
                return ((global::DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }

        public static global::DevExpress.Utils.Svg.SvgImage DevExpress_Spreadsheet_Reapply {
            get {
                object obj = ResourceManager.GetObject("DevExpress.Spreadsheet.Reapply", resourceCulture);
                return ((global::DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        public static global::DevExpress.Utils.Svg.SvgImage DevExpress_Spreadsheet_RedDataBarGradient {
            get {
                object obj = ResourceManager.GetObject("DevExpress.Spreadsheet.RedDataBarGradient", resourceCulture);
                return ((global::DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        public static global::DevExpress.Utils.Svg.SvgImage DevExpress_Spreadsheet_RedDataBarSolid {
            get {
                object obj = ResourceManager.GetObject("DevExpress.Spreadsheet.RedDataBarSolid", resourceCulture);
                return ((global::DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        public static global::DevExpress.Utils.Svg.SvgImage DevExpress_Spreadsheet_Redo {
            get {
                object obj = ResourceManager.GetObject("DevExpress.Spreadsheet.Redo", resourceCulture);
                return ((global::DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }

        public static global::DevExpress.Utils.Svg.SvgImage DevExpress_Spreadsheet_RedToBlack {
            get {
                object obj = ResourceManager.GetObject("DevExpress.Spreadsheet.RedToBlack", resourceCulture);
                return ((global::DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        public static global::DevExpress.Utils.Svg.SvgImage DevExpress_Spreadsheet_RedWhiteBlueColorScale {
            get {
                object obj = ResourceManager.GetObject("DevExpress.Spreadsheet.RedWhiteBlueColorScale", resourceCulture);
                return ((global::DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }

        public static global::DevExpress.Utils.Svg.SvgImage DevExpress_Spreadsheet_RedWhiteColorScale {
            get {
                object obj = ResourceManager.GetObject("DevExpress.Spreadsheet.RedWhiteColorScale", resourceCulture);
                return ((global::DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        public static global::DevExpress.Utils.Svg.SvgImage DevExpress_Spreadsheet_RedWhiteGreenColorScale {
            get {
                object obj = ResourceManager.GetObject("DevExpress.Spreadsheet.RedWhiteGreenColorScale", resourceCulture);
                return ((global::DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        public static global::DevExpress.Utils.Svg.SvgImage DevExpress_Spreadsheet_RedYellowGreenColorScale {
            get {
                object obj = ResourceManager.GetObject("DevExpress.Spreadsheet.RedYellowGreenColorScale", resourceCulture);
                return ((global::DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        public static global::DevExpress.Utils.Svg.SvgImage DevExpress_Spreadsheet_RefreshAllPivotTable {
            get {
                object obj = ResourceManager.GetObject("DevExpress.Spreadsheet.RefreshAllPivotTable", resourceCulture);
                return ((global::DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        public static global::DevExpress.Utils.Svg.SvgImage DevExpress_Spreadsheet_RefreshPivotTable {
            get {
                object obj = ResourceManager.GetObject("DevExpress.Spreadsheet.RefreshPivotTable", resourceCulture);
                return ((global::DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        public static global::DevExpress.Utils.Svg.SvgImage DevExpress_Spreadsheet_RemoveBlankLinePivotTable {
            get {
                object obj = ResourceManager.GetObject("DevExpress.Spreadsheet.RemoveBlankLinePivotTable", resourceCulture);
                return ((global::DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        public static global::DevExpress.Utils.Svg.SvgImage DevExpress_Spreadsheet_RemoveCellsCommandGroup {
            get {
                object obj = ResourceManager.GetObject("DevExpress.Spreadsheet.RemoveCellsCommandGroup", resourceCulture);
                return ((global::DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        public static global::DevExpress.Utils.Svg.SvgImage DevExpress_Spreadsheet_RemoveSheet {
            get {
                object obj = ResourceManager.GetObject("DevExpress.Spreadsheet.RemoveSheet", resourceCulture);
                return ((global::DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }

        public static global::DevExpress.Utils.Svg.SvgImage DevExpress_Spreadsheet_RemoveSheetColumns {
            get {
                object obj = ResourceManager.GetObject("DevExpress.Spreadsheet.RemoveSheetColumns", resourceCulture);
                return ((global::DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        public static global::DevExpress.Utils.Svg.SvgImage DevExpress_Spreadsheet_RemoveSheetRows {
            get {
                object obj = ResourceManager.GetObject("DevExpress.Spreadsheet.RemoveSheetRows", resourceCulture);
                return ((global::DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }

        public static global::DevExpress.Utils.Svg.SvgImage DevExpress_Spreadsheet_RemoveTableColumns {
            get {
                object obj = ResourceManager.GetObject("DevExpress.Spreadsheet.RemoveTableColumns", resourceCulture);
                return ((global::DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        public static global::DevExpress.Utils.Svg.SvgImage DevExpress_Spreadsheet_RemoveTableRows {
            get {
                object obj = ResourceManager.GetObject("DevExpress.Spreadsheet.RemoveTableRows", resourceCulture);
                return ((global::DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        public static global::DevExpress.Utils.Svg.SvgImage DevExpress_Spreadsheet_RepeatAllItemLabelsPivotTable {
            get {
                object obj = ResourceManager.GetObject("DevExpress.Spreadsheet.RepeatAllItemLabelsPivotTable", resourceCulture);
                return ((global::DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }

        public static global::DevExpress.Utils.Svg.SvgImage DevExpress_Spreadsheet_Replace {
            get {
                object obj = ResourceManager.GetObject("DevExpress.Spreadsheet.Replace", resourceCulture);
                return ((global::DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        public static global::DevExpress.Utils.Svg.SvgImage DevExpress_Spreadsheet_ReportLayoutPivotTable {
            get {
                object obj = ResourceManager.GetObject("DevExpress.Spreadsheet.ReportLayoutPivotTable", resourceCulture);
                return ((global::DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        public static global::DevExpress.Utils.Svg.SvgImage DevExpress_Spreadsheet_ResetRange {
            get {
                object obj = ResourceManager.GetObject("DevExpress.Spreadsheet.ResetRange", resourceCulture);
                return ((global::DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        public static global::DevExpress.Utils.Svg.SvgImage DevExpress_Spreadsheet_RightBorder {
            get {
                object obj = ResourceManager.GetObject("DevExpress.Spreadsheet.RightBorder", resourceCulture);
                return ((global::DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }

        public static global::DevExpress.Utils.Svg.SvgImage DevExpress_Spreadsheet_Scatter {
            get {
                object obj = ResourceManager.GetObject("DevExpress.Spreadsheet.Scatter", resourceCulture);
                return ((global::DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        public static global::DevExpress.Utils.Svg.SvgImage DevExpress_Spreadsheet_Scientific {
            get {
                object obj = ResourceManager.GetObject("DevExpress.Spreadsheet.Scientific", resourceCulture);
                return ((global::DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        public static global::DevExpress.Utils.Svg.SvgImage DevExpress_Spreadsheet_SelectData {
            get {
                object obj = ResourceManager.GetObject("DevExpress.Spreadsheet.SelectData", resourceCulture);
                return ((global::DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        public static global::DevExpress.Utils.Svg.SvgImage DevExpress_Spreadsheet_SelectDataMember {
            get {
                object obj = ResourceManager.GetObject("DevExpress.Spreadsheet.SelectDataMember", resourceCulture);
                return ((global::DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        public static global::DevExpress.Utils.Svg.SvgImage DevExpress_Spreadsheet_SelectDataSource {
            get {
                object obj = ResourceManager.GetObject("DevExpress.Spreadsheet.SelectDataSource", resourceCulture);
                return ((global::DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        public static global::DevExpress.Utils.Svg.SvgImage DevExpress_Spreadsheet_SelectLabelsPivotTable {
            get {
                object obj = ResourceManager.GetObject("DevExpress.Spreadsheet.SelectLabelsPivotTable", resourceCulture);
                return ((global::DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        public static global::DevExpress.Utils.Svg.SvgImage DevExpress_Spreadsheet_SelectPivotTable {
            get {
                object obj = ResourceManager.GetObject("DevExpress.Spreadsheet.SelectPivotTable", resourceCulture);
                return ((global::DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        public static global::DevExpress.Utils.Svg.SvgImage DevExpress_Spreadsheet_SelectValuesPivotTable {
            get {
                object obj = ResourceManager.GetObject("DevExpress.Spreadsheet.SelectValuesPivotTable", resourceCulture);
                return ((global::DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
    }
}
