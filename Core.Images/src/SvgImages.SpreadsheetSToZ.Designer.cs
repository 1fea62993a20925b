namespace Core.Images {
    public partial class SvgImages {
        
        /// <summary>
        ///   Looks up a localized resource of type DevExpress.Utils.Svg.SvgImage.
        /// </summary>
        public static global::DevExpress.Utils.Svg.SvgImage DevExpress_Spreadsheet_SendBackward {
            get {
                object obj = ResourceManager.GetObject("DevExpress.Spreadsheet.SendBackward", resourceCulture);
                return ((global::DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type DevExpress.Utils.Svg.SvgImage.
        /// </summary>
        public static global::DevExpress.Utils.Svg.SvgImage DevExpress_Spreadsheet_SendToBack {
            get {
                object obj = ResourceManager.GetObject("DevExpress.Spreadsheet.SendToBack", resourceCulture);
                return ((global::DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type DevExpress.Utils.Svg.SvgImage.
        /// </summary>
        public static global::DevExpress.Utils.Svg.SvgImage DevExpress_Spreadsheet_SeriesLines {
            get {
                object obj = ResourceManager.GetObject("DevExpress.Spreadsheet.SeriesLines", resourceCulture);
                return ((global::DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type DevExpress.Utils.Svg.SvgImage.
        /// </summary>
        public static global::DevExpress.Utils.Svg.SvgImage DevExpress_Spreadsheet_SetDetailDataMember {
            get {
                object obj = ResourceManager.GetObject("DevExpress.Spreadsheet.SetDetailDataMember", resourceCulture);
                return ((global::DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type DevExpress.Utils.Svg.SvgImage.
        /// </summary>
        public static global::DevExpress.Utils.Svg.SvgImage DevExpress_Spreadsheet_SetDetailLevel {
            get {
                object obj = ResourceManager.GetObject("DevExpress.Spreadsheet.SetDetailLevel", resourceCulture);
                return ((global::DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type DevExpress.Utils.Svg.SvgImage.
        /// </summary>
        public static global::DevExpress.Utils.Svg.SvgImage DevExpress_Spreadsheet_SetDetailRange {
            get {
                object obj = ResourceManager.GetObject("DevExpress.Spreadsheet.SetDetailRange", resourceCulture);
                return ((global::DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type DevExpress.Utils.Svg.SvgImage.
        /// </summary>
        public static global::DevExpress.Utils.Svg.SvgImage DevExpress_Spreadsheet_SetFooterRange {
            get {
                object obj = ResourceManager.GetObject("DevExpress.Spreadsheet.SetFooterRange", resourceCulture);
                return ((global::DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type DevExpress.Utils.Svg.SvgImage.
        /// </summary>
        public static global::DevExpress.Utils.Svg.SvgImage DevExpress_Spreadsheet_SetHeaderRange {
            get {
                object obj = ResourceManager.GetObject("DevExpress.Spreadsheet.SetHeaderRange", resourceCulture);
                return ((global::DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type DevExpress.Utils.Svg.SvgImage.
        /// </summary>
        public static global::DevExpress.Utils.Svg.SvgImage DevExpress_Spreadsheet_ShortDate {
            get {
                object obj = ResourceManager.GetObject("DevExpress.Spreadsheet.ShortDate", resourceCulture);
                return ((global::DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type DevExpress.Utils.Svg.SvgImage.
        /// </summary>
        public static global::DevExpress.Utils.Svg.SvgImage DevExpress_Spreadsheet_ShowAllSubtotalsAtBottomPivotTable {
            get {
                object obj = ResourceManager.GetObject("DevExpress.Spreadsheet.ShowAllSubtotalsAtBottomPivotTable", resourceCulture);
                return ((global::DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type DevExpress.Utils.Svg.SvgImage.
        /// </summary>
        public static global::DevExpress.Utils.Svg.SvgImage DevExpress_Spreadsheet_ShowAllSubtotalsAtTopPivotTable {
            get {
                object obj = ResourceManager.GetObject("DevExpress.Spreadsheet.ShowAllSubtotalsAtTopPivotTable", resourceCulture);
                return ((global::DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type DevExpress.Utils.Svg.SvgImage.
        /// </summary>
        public static global::DevExpress.Utils.Svg.SvgImage DevExpress_Spreadsheet_ShowCompactFormPivotTable {
            get {
                object obj = ResourceManager.GetObject("DevExpress.Spreadsheet.ShowCompactFormPivotTable", resourceCulture);
                return ((global::DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type DevExpress.Utils.Svg.SvgImage.
        /// </summary>
        public static global::DevExpress.Utils.Svg.SvgImage DevExpress_Spreadsheet_ShowDetail {
            get {
                object obj = ResourceManager.GetObject("DevExpress.Spreadsheet.ShowDetail", resourceCulture);
                return ((global::DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type DevExpress.Utils.Svg.SvgImage.
        /// </summary>
        public static global::DevExpress.Utils.Svg.SvgImage DevExpress_Spreadsheet_ShowFormulas {
            get {
                object obj = ResourceManager.GetObject("DevExpress.Spreadsheet.ShowFormulas", resourceCulture);
                return ((global::DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type DevExpress.Utils.Svg.SvgImage.
        /// </summary>
        public static global::DevExpress.Utils.Svg.SvgImage DevExpress_Spreadsheet_ShowHideComments {
            get {
                object obj = ResourceManager.GetObject("DevExpress.Spreadsheet.ShowHideComments", resourceCulture);
                return ((global::DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type DevExpress.Utils.Svg.SvgImage.
        /// </summary>
        public static global::DevExpress.Utils.Svg.SvgImage DevExpress_Spreadsheet_ShowOutlineFormPivotTable {
            get {
                object obj = ResourceManager.GetObject("DevExpress.Spreadsheet.ShowOutlineFormPivotTable", resourceCulture);
                return ((global::DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type DevExpress.Utils.Svg.SvgImage.
        /// </summary>
        public static global::DevExpress.Utils.Svg.SvgImage DevExpress_Spreadsheet_ShowRanges {
            get {
                object obj = ResourceManager.GetObject("DevExpress.Spreadsheet.ShowRanges", resourceCulture);
                return ((global::DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type DevExpress.Utils.Svg.SvgImage.
        /// </summary>
        public static global::DevExpress.Utils.Svg.SvgImage DevExpress_Spreadsheet_ShowTabularFormPivotTable {
            get {
                object obj = ResourceManager.GetObject("DevExpress.Spreadsheet.ShowTabularFormPivotTable", resourceCulture);
                return ((global::DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type DevExpress.Utils.Svg.SvgImage.
        /// </summary>
        public static global::DevExpress.Utils.Svg.SvgImage DevExpress_Spreadsheet_ShrinkFont {
            get {
                object obj = ResourceManager.GetObject("DevExpress.Spreadsheet.ShrinkFont", resourceCulture);
                return ((global::DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type DevExpress.Utils.Svg.SvgImage.
        /// </summary>
        public static global::DevExpress.Utils.Svg.SvgImage DevExpress_Spreadsheet_SingleSheet {
            get {
                object obj = ResourceManager.GetObject("DevExpress.Spreadsheet.SingleSheet", resourceCulture);
                return ((global::DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type DevExpress.Utils.Svg.SvgImage.
        /// </summary>
        public static global::DevExpress.Utils.Svg.SvgImage DevExpress_Spreadsheet_Size {
            get {
                object obj = ResourceManager.GetObject("DevExpress.Spreadsheet.Size", resourceCulture);
                return ((global::DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type DevExpress.Utils.Svg.SvgImage.
        /// </summary>
        public static global::DevExpress.Utils.Svg.SvgImage DevExpress_Spreadsheet_Sort_Filter {
            get {
                object obj = ResourceManager.GetObject("DevExpress.Spreadsheet.Sort&Filter", resourceCulture);
                return ((global::DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type DevExpress.Utils.Svg.SvgImage.
        /// </summary>
        public static global::DevExpress.Utils.Svg.SvgImage DevExpress_Spreadsheet_SortAToZ {
            get {
                object obj = ResourceManager.GetObject("DevExpress.Spreadsheet.SortAToZ", resourceCulture);
                return ((global::DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type DevExpress.Utils.Svg.SvgImage.
        /// </summary>
        public static global::DevExpress.Utils.Svg.SvgImage DevExpress_Spreadsheet_SortFields {
            get {
                object obj = ResourceManager.GetObject("DevExpress.Spreadsheet.SortFields", resourceCulture);
                return ((global::DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type DevExpress.Utils.Svg.SvgImage.
        /// </summary>
        public static global::DevExpress.Utils.Svg.SvgImage DevExpress_Spreadsheet_SortZToA {
            get {
                object obj = ResourceManager.GetObject("DevExpress.Spreadsheet.SortZToA", resourceCulture);
                return ((global::DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type DevExpress.Utils.Svg.SvgImage.
        /// </summary>
        public static global::DevExpress.Utils.Svg.SvgImage DevExpress_Spreadsheet_Strikeout {
            get {
                object obj = ResourceManager.GetObject("DevExpress.Spreadsheet.Strikeout", resourceCulture);
                return ((global::DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type DevExpress.Utils.Svg.SvgImage.
        /// </summary>
        public static global::DevExpress.Utils.Svg.SvgImage DevExpress_Spreadsheet_StrikeoutDouble {
            get {
                object obj = ResourceManager.GetObject("DevExpress.Spreadsheet.StrikeoutDouble", resourceCulture);
                return ((global::DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type DevExpress.Utils.Svg.SvgImage.
        /// </summary>
        public static global::DevExpress.Utils.Svg.SvgImage DevExpress_Spreadsheet_Subtotal {
            get {
                object obj = ResourceManager.GetObject("DevExpress.Spreadsheet.Subtotal", resourceCulture);
                return ((global::DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type DevExpress.Utils.Svg.SvgImage.
        /// </summary>
        public static global::DevExpress.Utils.Svg.SvgImage DevExpress_Spreadsheet_SubtotalsPivotTable {
            get {
                object obj = ResourceManager.GetObject("DevExpress.Spreadsheet.SubtotalsPivotTable", resourceCulture);
                return ((global::DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type DevExpress.Utils.Svg.SvgImage.
        /// </summary>
        public static global::DevExpress.Utils.Svg.SvgImage DevExpress_Spreadsheet_SwitchRowColumns {
            get {
                object obj = ResourceManager.GetObject("DevExpress.Spreadsheet.SwitchRowColumns", resourceCulture);
                return ((global::DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type DevExpress.Utils.Svg.SvgImage.
        /// </summary>
        public static global::DevExpress.Utils.Svg.SvgImage DevExpress_Spreadsheet_Symbol {
            get {
                object obj = ResourceManager.GetObject("DevExpress.Spreadsheet.Symbol", resourceCulture);
                return ((global::DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type DevExpress.Utils.Svg.SvgImage.
        /// </summary>
        public static global::DevExpress.Utils.Svg.SvgImage DevExpress_Spreadsheet_Table {
            get {
                object obj = ResourceManager.GetObject("DevExpress.Spreadsheet.Table", resourceCulture);
                return ((global::DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type DevExpress.Utils.Svg.SvgImage.
        /// </summary>
        public static global::DevExpress.Utils.Svg.SvgImage DevExpress_Spreadsheet_TableConvertToRange {
            get {
                object obj = ResourceManager.GetObject("DevExpress.Spreadsheet.TableConvertToRange", resourceCulture);
                return ((global::DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type DevExpress.Utils.Svg.SvgImage.
        /// </summary>
        public static global::DevExpress.Utils.Svg.SvgImage DevExpress_Spreadsheet_Text {
            get {
                object obj = ResourceManager.GetObject("DevExpress.Spreadsheet.Text", resourceCulture);
                return ((global::DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type DevExpress.Utils.Svg.SvgImage.
        /// </summary>
        public static global::DevExpress.Utils.Svg.SvgImage DevExpress_Spreadsheet_Text2 {
            get {
                object obj = ResourceManager.GetObject("DevExpress.Spreadsheet.Text2", resourceCulture);
                return ((global::DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type DevExpress.Utils.Svg.SvgImage.
        /// </summary>
        public static global::DevExpress.Utils.Svg.SvgImage DevExpress_Spreadsheet_TextThatContains {
            get {
                object obj = ResourceManager.GetObject("DevExpress.Spreadsheet.TextThatContains", resourceCulture);
                return ((global::DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type DevExpress.Utils.Svg.SvgImage.
        /// </summary>
        public static global::DevExpress.Utils.Svg.SvgImage DevExpress_Spreadsheet_ThickBottomBorder {
            get {
                object obj = ResourceManager.GetObject("DevExpress.Spreadsheet.ThickBottomBorder", resourceCulture);
                return ((global::DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type DevExpress.Utils.Svg.SvgImage.
        /// </summary>
        public static global::DevExpress.Utils.Svg.SvgImage DevExpress_Spreadsheet_ThickBoxBorder {
            get {
                object obj = ResourceManager.GetObject("DevExpress.Spreadsheet.ThickBoxBorder", resourceCulture);
                return ((global::DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type DevExpress.Utils.Svg.SvgImage.
        /// </summary>
        public static global::DevExpress.Utils.Svg.SvgImage DevExpress_Spreadsheet_Time {
            get {
                object obj = ResourceManager.GetObject("DevExpress.Spreadsheet.Time", resourceCulture);
                return ((global::DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type DevExpress.Utils.Svg.SvgImage.
        /// </summary>
        public static global::DevExpress.Utils.Svg.SvgImage DevExpress_Spreadsheet_Top10Items {
            get {
                object obj = ResourceManager.GetObject("DevExpress.Spreadsheet.Top10Items", resourceCulture);
                return ((global::DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type DevExpress.Utils.Svg.SvgImage.
        /// </summary>
        public static global::DevExpress.Utils.Svg.SvgImage DevExpress_Spreadsheet_Top10Percent {
            get {
                object obj = ResourceManager.GetObject("DevExpress.Spreadsheet.Top10Percent", resourceCulture);
                return ((global::DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type DevExpress.Utils.Svg.SvgImage.
        /// </summary>
        public static global::DevExpress.Utils.Svg.SvgImage DevExpress_Spreadsheet_TopAlign {
            get {
                object obj = ResourceManager.GetObject("DevExpress.Spreadsheet.TopAlign", resourceCulture);
                return ((global::DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type DevExpress.Utils.Svg.SvgImage.
        /// </summary>
        public static global::DevExpress.Utils.Svg.SvgImage DevExpress_Spreadsheet_TopAndBottomBorder {
            get {
                object obj = ResourceManager.GetObject("DevExpress.Spreadsheet.TopAndBottomBorder", resourceCulture);
                return ((global::DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type DevExpress.Utils.Svg.SvgImage.
        /// </summary>
        public static global::DevExpress.Utils.Svg.SvgImage DevExpress_Spreadsheet_TopAndDoubleBottomBorder {
            get {
                object obj = ResourceManager.GetObject("DevExpress.Spreadsheet.TopAndDoubleBottomBorder", resourceCulture);
                return ((global::DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type DevExpress.Utils.Svg.SvgImage.
        /// </summary>
        public static global::DevExpress.Utils.Svg.SvgImage DevExpress_Spreadsheet_TopAndThickBottomBorder {
            get {
                object obj = ResourceManager.GetObject("DevExpress.Spreadsheet.TopAndThickBottomBorder", resourceCulture);
                return ((global::DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type DevExpress.Utils.Svg.SvgImage.
        /// </summary>
        public static global::DevExpress.Utils.Svg.SvgImage DevExpress_Spreadsheet_TopBorder {
            get {
                object obj = ResourceManager.GetObject("DevExpress.Spreadsheet.TopBorder", resourceCulture);
                return ((global::DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type DevExpress.Utils.Svg.SvgImage.
        /// </summary>
        public static global::DevExpress.Utils.Svg.SvgImage DevExpress_Spreadsheet_TopBottomRules {
            get {
                object obj = ResourceManager.GetObject("DevExpress.Spreadsheet.TopBottomRules", resourceCulture);
                return ((global::DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type DevExpress.Utils.Svg.SvgImage.
        /// </summary>
        public static global::DevExpress.Utils.Svg.SvgImage DevExpress_Spreadsheet_UnderlineDouble {
            get {
                object obj = ResourceManager.GetObject("DevExpress.Spreadsheet.UnderlineDouble", resourceCulture);
                return ((global::DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type DevExpress.Utils.Svg.SvgImage.
        /// </summary>
        public static global::DevExpress.Utils.Svg.SvgImage DevExpress_Spreadsheet_Undo {
            get {
                object obj = ResourceManager.GetObject("DevExpress.Spreadsheet.Undo", resourceCulture);
                return ((global::DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type DevExpress.Utils.Svg.SvgImage.
        /// </summary>
        public static global::DevExpress.Utils.Svg.SvgImage DevExpress_Spreadsheet_UnfreezePanes {
            get {
                object obj = ResourceManager.GetObject("DevExpress.Spreadsheet.UnfreezePanes", resourceCulture);
                return ((global::DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type DevExpress.Utils.Svg.SvgImage.
        /// </summary>
        public static global::DevExpress.Utils.Svg.SvgImage DevExpress_Spreadsheet_Ungroup {
            get {
                object obj = ResourceManager.GetObject("DevExpress.Spreadsheet.Ungroup", resourceCulture);
                return ((global::DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type DevExpress.Utils.Svg.SvgImage.
        /// </summary>
        public static global::DevExpress.Utils.Svg.SvgImage DevExpress_Spreadsheet_Unlink {
            get {
                object obj = ResourceManager.GetObject("DevExpress.Spreadsheet.Unlink", resourceCulture);
                return ((global::DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type DevExpress.Utils.Svg.SvgImage.
        /// </summary>
        public static global::DevExpress.Utils.Svg.SvgImage DevExpress_Spreadsheet_UnmergeCells {
            get {
                object obj = ResourceManager.GetObject("DevExpress.Spreadsheet.UnmergeCells", resourceCulture);
                return ((global::DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type DevExpress.Utils.Svg.SvgImage.
        /// </summary>
        public static global::DevExpress.Utils.Svg.SvgImage DevExpress_Spreadsheet_UpDownBars {
            get {
                object obj = ResourceManager.GetObject("DevExpress.Spreadsheet.UpDownBars", resourceCulture);
                return ((global::DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type DevExpress.Utils.Svg.SvgImage.
        /// </summary>
        public static global::DevExpress.Utils.Svg.SvgImage DevExpress_Spreadsheet_UpDownBarsNone {
            get {
                object obj = ResourceManager.GetObject("DevExpress.Spreadsheet.UpDownBarsNone", resourceCulture);
                return ((global::DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type DevExpress.Utils.Svg.SvgImage.
        /// </summary>
        public static global::DevExpress.Utils.Svg.SvgImage DevExpress_Spreadsheet_VerticalMode {
            get {
                object obj = ResourceManager.GetObject("DevExpress.Spreadsheet.VerticalMode", resourceCulture);
                return ((global::DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type DevExpress.Utils.Svg.SvgImage.
        /// </summary>
        public static global::DevExpress.Utils.Svg.SvgImage DevExpress_Spreadsheet_WhiteGreenColorScale {
            get {
                object obj = ResourceManager.GetObject("DevExpress.Spreadsheet.WhiteGreenColorScale", resourceCulture);
                return ((global::DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type DevExpress.Utils.Svg.SvgImage.
        /// </summary>
        public static global::DevExpress.Utils.Svg.SvgImage DevExpress_Spreadsheet_WhiteRedColorScale {
            get {
                object obj = ResourceManager.GetObject("DevExpress.Spreadsheet.WhiteRedColorScale", resourceCulture);
                return ((global::DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type DevExpress.Utils.Svg.SvgImage.
        /// </summary>
        public static global::DevExpress.Utils.Svg.SvgImage DevExpress_Spreadsheet_WideMargins {
            get {
                object obj = ResourceManager.GetObject("DevExpress.Spreadsheet.WideMargins", resourceCulture);
                return ((global::DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type DevExpress.Utils.Svg.SvgImage.
        /// </summary>
        public static global::DevExpress.Utils.Svg.SvgImage DevExpress_Spreadsheet_WrapText {
            get {
                object obj = ResourceManager.GetObject("DevExpress.Spreadsheet.WrapText", resourceCulture);
                return ((global::DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type DevExpress.Utils.Svg.SvgImage.
        /// </summary>
        public static global::DevExpress.Utils.Svg.SvgImage DevExpress_Spreadsheet_YellowDataBarGradient {
            get {
                object obj = ResourceManager.GetObject("DevExpress.Spreadsheet.YellowDataBarGradient", resourceCulture);
                return ((global::DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type DevExpress.Utils.Svg.SvgImage.
        /// </summary>
        public static global::DevExpress.Utils.Svg.SvgImage DevExpress_Spreadsheet_YellowDataBarSolid {
            get {
                object obj = ResourceManager.GetObject("DevExpress.Spreadsheet.YellowDataBarSolid", resourceCulture);
                return ((global::DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type DevExpress.Utils.Svg.SvgImage.
        /// </summary>
        public static global::DevExpress.Utils.Svg.SvgImage DevExpress_Spreadsheet_YellowGreenColorScale {
            get {
                object obj = ResourceManager.GetObject("DevExpress.Spreadsheet.YellowGreenColorScale", resourceCulture);
                return ((global::DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type DevExpress.Utils.Svg.SvgImage.
        /// </summary>
        public static global::DevExpress.Utils.Svg.SvgImage DevExpress_Spreadsheet_Zoom {
            get {
                object obj = ResourceManager.GetObject("DevExpress.Spreadsheet.Zoom", resourceCulture);
                return ((global::DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type DevExpress.Utils.Svg.SvgImage.
        /// </summary>
        public static global::DevExpress.Utils.Svg.SvgImage DevExpress_Spreadsheet_ZoomOut {
            get {
                object obj = ResourceManager.GetObject("DevExpress.Spreadsheet.ZoomOut", resourceCulture);
                return ((global::DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type DevExpress.Utils.Svg.SvgImage.
        /// </summary>
        public static global::DevExpress.Utils.Svg.SvgImage DevExpress_Status_Warning {
            get {
                object obj = ResourceManager.GetObject("DevExpress.Status.Warning", resourceCulture);
                return ((global::DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type DevExpress.Utils.Svg.SvgImage.
        /// </summary>
        public static global::DevExpress.Utils.Svg.SvgImage DevExpress_SvgIconPack_Actions_Add {
            get {
                object obj = ResourceManager.GetObject("DevExpress.SvgIconPack.Actions_Add", resourceCulture);
                return ((global::DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type DevExpress.Utils.Svg.SvgImage.
        /// </summary>
        public static global::DevExpress.Utils.Svg.SvgImage DevExpress_SvgIconPack_Actions_AddCircled {
            get {
                object obj = ResourceManager.GetObject("DevExpress.SvgIconPack.Actions_AddCircled", resourceCulture);
                return ((global::DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type DevExpress.Utils.Svg.SvgImage.
        /// </summary>
        public static global::DevExpress.Utils.Svg.SvgImage DevExpress_SvgIconPack_Actions_Arrow1Down {
            get {
                object obj = ResourceManager.GetObject("DevExpress.SvgIconPack.Actions_Arrow1Down", resourceCulture);
                return ((global::DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type DevExpress.Utils.Svg.SvgImage.
        /// </summary>
        public static global::DevExpress.Utils.Svg.SvgImage DevExpress_SvgIconPack_Actions_Arrow1Left {
            get {
                object obj = ResourceManager.GetObject("DevExpress.SvgIconPack.Actions_Arrow1Left", resourceCulture);
                return ((global::DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type DevExpress.Utils.Svg.SvgImage.
        /// </summary>
        public static global::DevExpress.Utils.Svg.SvgImage DevExpress_SvgIconPack_Actions_Arrow1LeftDown {
            get {
                object obj = ResourceManager.GetObject("DevExpress.SvgIconPack.Actions_Arrow1LeftDown", resourceCulture);
                return ((global::DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type DevExpress.Utils.Svg.SvgImage.
        /// </summary>
        public static global::DevExpress.Utils.Svg.SvgImage DevExpress_SvgIconPack_Actions_Arrow1LeftUp {
            get {
                object obj = ResourceManager.GetObject("DevExpress.SvgIconPack.Actions_Arrow1LeftUp", resourceCulture);
                return ((global::DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type DevExpress.Utils.Svg.SvgImage.
        /// </summary>
        public static global::DevExpress.Utils.Svg.SvgImage DevExpress_SvgIconPack_Actions_Arrow1Right {
            get {
                object obj = ResourceManager.GetObject("DevExpress.SvgIconPack.Actions_Arrow1Right", resourceCulture);
                return ((global::DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type DevExpress.Utils.Svg.SvgImage.
        /// </summary>
        public static global::DevExpress.Utils.Svg.SvgImage DevExpress_SvgIconPack_Actions_Arrow1RightDown {
            get {
                object obj = ResourceManager.GetObject("DevExpress.SvgIconPack.Actions_Arrow1RightDown", resourceCulture);
                return ((global::DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type DevExpress.Utils.Svg.SvgImage.
        /// </summary>
        public static global::DevExpress.Utils.Svg.SvgImage DevExpress_SvgIconPack_Actions_Arrow1RightUp {
            get {
                object obj = ResourceManager.GetObject("DevExpress.SvgIconPack.Actions_Arrow1RightUp", resourceCulture);
                return ((global::DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type DevExpress.Utils.Svg.SvgImage.
        /// </summary>
        public static global::DevExpress.Utils.Svg.SvgImage DevExpress_SvgIconPack_Actions_Arrow1Up {
            get {
                object obj = ResourceManager.GetObject("DevExpress.SvgIconPack.Actions_Arrow1Up", resourceCulture);
                return ((global::DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type DevExpress.Utils.Svg.SvgImage.
        /// </summary>
        public static global::DevExpress.Utils.Svg.SvgImage DevExpress_SvgIconPack_Actions_Arrow2Down {
            get {
                object obj = ResourceManager.GetObject("DevExpress.SvgIconPack.Actions_Arrow2Down", resourceCulture);
                return ((global::DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type DevExpress.Utils.Svg.SvgImage.
        /// </summary>
        public static global::DevExpress.Utils.Svg.SvgImage DevExpress_SvgIconPack_Actions_Arrow2Left {
            get {
                object obj = ResourceManager.GetObject("DevExpress.SvgIconPack.Actions_Arrow2Left", resourceCulture);
                return ((global::DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type DevExpress.Utils.Svg.SvgImage.
        /// </summary>
        public static global::DevExpress.Utils.Svg.SvgImage DevExpress_SvgIconPack_Actions_Arrow2LeftDown {
            get {
                object obj = ResourceManager.GetObject("DevExpress.SvgIconPack.Actions_Arrow2LeftDown", resourceCulture);
                return ((global::DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type DevExpress.Utils.Svg.SvgImage.
        /// </summary>
        public static global::DevExpress.Utils.Svg.SvgImage DevExpress_SvgIconPack_Actions_Arrow2LeftUp {
            get {
                object obj = ResourceManager.GetObject("DevExpress.SvgIconPack.Actions_Arrow2LeftUp", resourceCulture);
                return ((global::DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type DevExpress.Utils.Svg.SvgImage.
        /// </summary>
        public static global::DevExpress.Utils.Svg.SvgImage DevExpress_SvgIconPack_Actions_Arrow2Right {
            get {
                object obj = ResourceManager.GetObject("DevExpress.SvgIconPack.Actions_Arrow2Right", resourceCulture);
                return ((global::DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type DevExpress.Utils.Svg.SvgImage.
        /// </summary>
        public static global::DevExpress.Utils.Svg.SvgImage DevExpress_SvgIconPack_Actions_Arrow2RightDown {
            get {
                object obj = ResourceManager.GetObject("DevExpress.SvgIconPack.Actions_Arrow2RightDown", resourceCulture);
                return ((global::DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type DevExpress.Utils.Svg.SvgImage.
        /// </summary>
        public static global::DevExpress.Utils.Svg.SvgImage DevExpress_SvgIconPack_Actions_Arrow2RightUp {
            get {
                object obj = ResourceManager.GetObject("DevExpress.SvgIconPack.Actions_Arrow2RightUp", resourceCulture);
                return ((global::DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type DevExpress.Utils.Svg.SvgImage.
        /// </summary>
        public static global::DevExpress.Utils.Svg.SvgImage DevExpress_SvgIconPack_Actions_Arrow2Up {
            get {
                object obj = ResourceManager.GetObject("DevExpress.SvgIconPack.Actions_Arrow2Up", resourceCulture);
                return ((global::DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type DevExpress.Utils.Svg.SvgImage.
        /// </summary>
        public static global::DevExpress.Utils.Svg.SvgImage DevExpress_SvgIconPack_Actions_Arrow3Down {
            get {
                object obj = ResourceManager.GetObject("DevExpress.SvgIconPack.Actions_Arrow3Down", resourceCulture);
                return ((global::DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type DevExpress.Utils.Svg.SvgImage.
        /// </summary>
        public static global::DevExpress.Utils.Svg.SvgImage DevExpress_SvgIconPack_Actions_Arrow3Left {
            get {
                object obj = ResourceManager.GetObject("DevExpress.SvgIconPack.Actions_Arrow3Left", resourceCulture);
                return ((global::DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type DevExpress.Utils.Svg.SvgImage.
        /// </summary>
        public static global::DevExpress.Utils.Svg.SvgImage DevExpress_SvgIconPack_Actions_Arrow3Right {
            get {
                object obj = ResourceManager.GetObject("DevExpress.SvgIconPack.Actions_Arrow3Right", resourceCulture);
                return ((global::DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type DevExpress.Utils.Svg.SvgImage.
        /// </summary>
        public static global::DevExpress.Utils.Svg.SvgImage DevExpress_SvgIconPack_Actions_Arrow3Up {
            get {
                object obj = ResourceManager.GetObject("DevExpress.SvgIconPack.Actions_Arrow3Up", resourceCulture);
                return ((global::DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type DevExpress.Utils.Svg.SvgImage.
        /// </summary>
        public static global::DevExpress.Utils.Svg.SvgImage DevExpress_SvgIconPack_Actions_Arrow4Down {
            get {
                object obj = ResourceManager.GetObject("DevExpress.SvgIconPack.Actions_Arrow4Down", resourceCulture);
                return ((global::DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type DevExpress.Utils.Svg.SvgImage.
        /// </summary>
        public static global::DevExpress.Utils.Svg.SvgImage DevExpress_SvgIconPack_Actions_Arrow4Left {
            get {
                object obj = ResourceManager.GetObject("DevExpress.SvgIconPack.Actions_Arrow4Left", resourceCulture);
                return ((global::DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type DevExpress.Utils.Svg.SvgImage.
        /// </summary>
        public static global::DevExpress.Utils.Svg.SvgImage DevExpress_SvgIconPack_Actions_Arrow4LeftDown {
            get {
                object obj = ResourceManager.GetObject("DevExpress.SvgIconPack.Actions_Arrow4LeftDown", resourceCulture);
                return ((global::DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type DevExpress.Utils.Svg.SvgImage.
        /// </summary>
        public static global::DevExpress.Utils.Svg.SvgImage DevExpress_SvgIconPack_Actions_Arrow4LeftUp {
            get {
                object obj = ResourceManager.GetObject("DevExpress.SvgIconPack.Actions_Arrow4LeftUp", resourceCulture);
                return ((global::DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type DevExpress.Utils.Svg.SvgImage.
        /// </summary>
        public static global::DevExpress.Utils.Svg.SvgImage DevExpress_SvgIconPack_Actions_Arrow4Right {
            get {
                object obj = ResourceManager.GetObject("DevExpress.SvgIconPack.Actions_Arrow4Right", resourceCulture);
                return ((global::DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type DevExpress.Utils.Svg.SvgImage.
        /// </summary>
        public static global::DevExpress.Utils.Svg.SvgImage DevExpress_SvgIconPack_Actions_Arrow4RightDown {
            get {
                object obj = ResourceManager.GetObject("DevExpress.SvgIconPack.Actions_Arrow4RightDown", resourceCulture);
                return ((global::DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type DevExpress.Utils.Svg.SvgImage.
        /// </summary>
        public static global::DevExpress.Utils.Svg.SvgImage DevExpress_SvgIconPack_Actions_Arrow4RightUp {
            get {
                object obj = ResourceManager.GetObject("DevExpress.SvgIconPack.Actions_Arrow4RightUp", resourceCulture);
                return ((global::DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type DevExpress.Utils.Svg.SvgImage.
        /// </summary>
        public static global::DevExpress.Utils.Svg.SvgImage DevExpress_SvgIconPack_Actions_Arrow5DownLeft {
            get {
                object obj = ResourceManager.GetObject("DevExpress.SvgIconPack.Actions_Arrow5DownLeft", resourceCulture);
                return ((global::DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type DevExpress.Utils.Svg.SvgImage.
        /// </summary>
        public static global::DevExpress.Utils.Svg.SvgImage DevExpress_SvgIconPack_Actions_Arrow5DownRight {
            get {
                object obj = ResourceManager.GetObject("DevExpress.SvgIconPack.Actions_Arrow5DownRight", resourceCulture);
                return ((global::DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type DevExpress.Utils.Svg.SvgImage.
        /// </summary>
        public static global::DevExpress.Utils.Svg.SvgImage DevExpress_SvgIconPack_Actions_Arrow5LeftDown {
            get {
                object obj = ResourceManager.GetObject("DevExpress.SvgIconPack.Actions_Arrow5LeftDown", resourceCulture);
                return ((global::DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type DevExpress.Utils.Svg.SvgImage.
        /// </summary>
        public static global::DevExpress.Utils.Svg.SvgImage DevExpress_SvgIconPack_Actions_Arrow5LeftUp {
            get {
                object obj = ResourceManager.GetObject("DevExpress.SvgIconPack.Actions_Arrow5LeftUp", resourceCulture);
                return ((global::DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type DevExpress.Utils.Svg.SvgImage.
        /// </summary>
        public static global::DevExpress.Utils.Svg.SvgImage DevExpress_SvgIconPack_Actions_Arrow5RightDown {
            get {
                object obj = ResourceManager.GetObject("DevExpress.SvgIconPack.Actions_Arrow5RightDown", resourceCulture);
                return ((global::DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type DevExpress.Utils.Svg.SvgImage.
        /// </summary>
        public static global::DevExpress.Utils.Svg.SvgImage DevExpress_SvgIconPack_Actions_Arrow5RightUp {
            get {
                object obj = ResourceManager.GetObject("DevExpress.SvgIconPack.Actions_Arrow5RightUp", resourceCulture);
                return ((global::DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type DevExpress.Utils.Svg.SvgImage.
        /// </summary>
        public static global::DevExpress.Utils.Svg.SvgImage DevExpress_SvgIconPack_Actions_Arrow5UpLeft {
            get {
                object obj = ResourceManager.GetObject("DevExpress.SvgIconPack.Actions_Arrow5UpLeft", resourceCulture);
                return ((global::DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type DevExpress.Utils.Svg.SvgImage.
        /// </summary>
        public static global::DevExpress.Utils.Svg.SvgImage DevExpress_SvgIconPack_Actions_Arrow5UpRight {
            get {
                object obj = ResourceManager.GetObject("DevExpress.SvgIconPack.Actions_Arrow5UpRight", resourceCulture);
                return ((global::DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type DevExpress.Utils.Svg.SvgImage.
        /// </summary>
        public static global::DevExpress.Utils.Svg.SvgImage DevExpress_SvgIconPack_Actions_Attach {
            get {
                object obj = ResourceManager.GetObject("DevExpress.SvgIconPack.Actions_Attach", resourceCulture);
                return ((global::DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type DevExpress.Utils.Svg.SvgImage.
        /// </summary>
        public static global::DevExpress.Utils.Svg.SvgImage DevExpress_SvgIconPack_Actions_Bell {
            get {
                object obj = ResourceManager.GetObject("DevExpress.SvgIconPack.Actions_Bell", resourceCulture);
                return ((global::DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type DevExpress.Utils.Svg.SvgImage.
        /// </summary>
        public static global::DevExpress.Utils.Svg.SvgImage DevExpress_SvgIconPack_Actions_Book {
            get {
                object obj = ResourceManager.GetObject("DevExpress.SvgIconPack.Actions_Book", resourceCulture);
                return ((global::DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
    }
}
