namespace Core.Images {
    public partial class SvgImages {

        public static DevExpress.Utils.Svg.SvgImage DevExpress_RichEdit_Hyphenation {
            get {
                object obj = ResourceManager.GetObject("DevExpress.RichEdit.Hyphenation", resourceCulture);
                return ((DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        public static DevExpress.Utils.Svg.SvgImage DevExpress_RichEdit_IndentIncrease {
            get {
                object obj = ResourceManager.GetObject("DevExpress.RichEdit.IndentIncrease", resourceCulture);
                return ((DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        public static DevExpress.Utils.Svg.SvgImage DevExpress_RichEdit_InLineWithText {
            get {
                object obj = ResourceManager.GetObject("DevExpress.RichEdit.InLineWithText", resourceCulture);
                return ((DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        public static DevExpress.Utils.Svg.SvgImage DevExpress_RichEdit_InsertCaption {
            get {
                object obj = ResourceManager.GetObject("DevExpress.RichEdit.InsertCaption", resourceCulture);
                return ((DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        public static DevExpress.Utils.Svg.SvgImage DevExpress_RichEdit_InsertColumnBreak {
            get {
                object obj = ResourceManager.GetObject("DevExpress.RichEdit.InsertColumnBreak", resourceCulture);
                return ((DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        public static DevExpress.Utils.Svg.SvgImage DevExpress_RichEdit_InsertDataField {
            get {
                object obj = ResourceManager.GetObject("DevExpress.RichEdit.InsertDataField", resourceCulture);
                return ((DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        public static DevExpress.Utils.Svg.SvgImage DevExpress_RichEdit_InsertEquationCaption {
            get {
                object obj = ResourceManager.GetObject("DevExpress.RichEdit.InsertEquationCaption", resourceCulture);
                return ((DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        public static DevExpress.Utils.Svg.SvgImage DevExpress_RichEdit_InsertFigureCaption {
            get {
                object obj = ResourceManager.GetObject("DevExpress.RichEdit.InsertFigureCaption", resourceCulture);
                return ((DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        public static DevExpress.Utils.Svg.SvgImage DevExpress_RichEdit_InsertFloatingObjectImage {
            get {
                object obj = ResourceManager.GetObject("DevExpress.RichEdit.InsertFloatingObjectImage", resourceCulture);
                return ((DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        public static DevExpress.Utils.Svg.SvgImage DevExpress_RichEdit_InsertImage {
            get {
                object obj = ResourceManager.GetObject("DevExpress.RichEdit.InsertImage", resourceCulture);
                return ((DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        public static DevExpress.Utils.Svg.SvgImage DevExpress_RichEdit_InsertPageBreak {
            get {
                object obj = ResourceManager.GetObject("DevExpress.RichEdit.InsertPageBreak", resourceCulture);
                return ((DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        public static DevExpress.Utils.Svg.SvgImage DevExpress_RichEdit_InsertPageCount {
            get {
                object obj = ResourceManager.GetObject("DevExpress.RichEdit.InsertPageCount", resourceCulture);
                return ((DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        public static DevExpress.Utils.Svg.SvgImage DevExpress_RichEdit_InsertPageNumber {
            get {
                object obj = ResourceManager.GetObject("DevExpress.RichEdit.InsertPageNumber", resourceCulture);
                return ((DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        public static DevExpress.Utils.Svg.SvgImage DevExpress_RichEdit_InsertSectionBreakContinuous {
            get {
                object obj = ResourceManager.GetObject("DevExpress.RichEdit.InsertSectionBreakContinuous", resourceCulture);
                return ((DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        public static DevExpress.Utils.Svg.SvgImage DevExpress_RichEdit_InsertSectionBreakEvenPage {
            get {
                object obj = ResourceManager.GetObject("DevExpress.RichEdit.InsertSectionBreakEvenPage", resourceCulture);
                return ((DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        public static DevExpress.Utils.Svg.SvgImage DevExpress_RichEdit_InsertSectionBreakNextPage {
            get {
                object obj = ResourceManager.GetObject("DevExpress.RichEdit.InsertSectionBreakNextPage", resourceCulture);
                return ((DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        public static DevExpress.Utils.Svg.SvgImage DevExpress_RichEdit_InsertSectionBreakOddPage {
            get {
                object obj = ResourceManager.GetObject("DevExpress.RichEdit.InsertSectionBreakOddPage", resourceCulture);
                return ((DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        public static DevExpress.Utils.Svg.SvgImage DevExpress_RichEdit_InsertTable {
            get {
                object obj = ResourceManager.GetObject("DevExpress.RichEdit.InsertTable", resourceCulture);
                return ((DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        public static DevExpress.Utils.Svg.SvgImage DevExpress_RichEdit_InsertTableCaption {
            get {
                object obj = ResourceManager.GetObject("DevExpress.RichEdit.InsertTableCaption", resourceCulture);
                return ((DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        public static DevExpress.Utils.Svg.SvgImage DevExpress_RichEdit_InsertTableCells {
            get {
                object obj = ResourceManager.GetObject("DevExpress.RichEdit.InsertTableCells", resourceCulture);
                return ((DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        public static DevExpress.Utils.Svg.SvgImage DevExpress_RichEdit_InsertTableColumnsToTheLeft {
            get {
                object obj = ResourceManager.GetObject("DevExpress.RichEdit.InsertTableColumnsToTheLeft", resourceCulture);
                return ((DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        public static DevExpress.Utils.Svg.SvgImage DevExpress_RichEdit_InsertTableColumnsToTheRight {
            get {
                object obj = ResourceManager.GetObject("DevExpress.RichEdit.InsertTableColumnsToTheRight", resourceCulture);
                return ((DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        public static DevExpress.Utils.Svg.SvgImage DevExpress_RichEdit_InsertTableColumnsToTheRight2 {
            get {
                object obj = ResourceManager.GetObject("DevExpress.RichEdit.InsertTableColumnsToTheRight2", resourceCulture);
                return ((DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        public static DevExpress.Utils.Svg.SvgImage DevExpress_RichEdit_InsertTableOfCaptions {
            get {
                object obj = ResourceManager.GetObject("DevExpress.RichEdit.InsertTableOfCaptions", resourceCulture);
                return ((DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        public static DevExpress.Utils.Svg.SvgImage DevExpress_RichEdit_InsertTableOfContents {
            get {
                object obj = ResourceManager.GetObject("DevExpress.RichEdit.InsertTableOfContents", resourceCulture);
                return ((DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        public static DevExpress.Utils.Svg.SvgImage DevExpress_RichEdit_InsertTableOfEquations {
            get {
                object obj = ResourceManager.GetObject("DevExpress.RichEdit.InsertTableOfEquations", resourceCulture);
                return ((DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        public static DevExpress.Utils.Svg.SvgImage DevExpress_RichEdit_InsertTableRowsAbove {
            get {
                object obj = ResourceManager.GetObject("DevExpress.RichEdit.InsertTableRowsAbove", resourceCulture);
                return ((DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        public static DevExpress.Utils.Svg.SvgImage DevExpress_RichEdit_InsertTableRowsBelow {
            get {
                object obj = ResourceManager.GetObject("DevExpress.RichEdit.InsertTableRowsBelow", resourceCulture);
                return ((DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        public static DevExpress.Utils.Svg.SvgImage DevExpress_RichEdit_InsertTextBox {
            get {
                object obj = ResourceManager.GetObject("DevExpress.RichEdit.InsertTextBox", resourceCulture);
                return ((DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        public static DevExpress.Utils.Svg.SvgImage DevExpress_RichEdit_Justify_High {
            get {
                object obj = ResourceManager.GetObject("DevExpress.RichEdit.Justify_High", resourceCulture);
                return ((DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        public static DevExpress.Utils.Svg.SvgImage DevExpress_RichEdit_Justify_Low {
            get {
                object obj = ResourceManager.GetObject("DevExpress.RichEdit.Justify_Low", resourceCulture);
                return ((DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        public static DevExpress.Utils.Svg.SvgImage DevExpress_RichEdit_Justify_Medium {
            get {
                object obj = ResourceManager.GetObject("DevExpress.RichEdit.Justify_Medium", resourceCulture);
                return ((DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        public static DevExpress.Utils.Svg.SvgImage DevExpress_RichEdit_Language {
            get {
                object obj = ResourceManager.GetObject("DevExpress.RichEdit.Language", resourceCulture);
                return ((DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        public static DevExpress.Utils.Svg.SvgImage DevExpress_RichEdit_Last {
            get {
                object obj = ResourceManager.GetObject("DevExpress.RichEdit.Last", resourceCulture);
                return ((DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        public static DevExpress.Utils.Svg.SvgImage DevExpress_RichEdit_LineNumbering {
            get {
                object obj = ResourceManager.GetObject("DevExpress.RichEdit.LineNumbering", resourceCulture);
                return ((DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        public static DevExpress.Utils.Svg.SvgImage DevExpress_RichEdit_LineSpacing {
            get {
                object obj = ResourceManager.GetObject("DevExpress.RichEdit.LineSpacing", resourceCulture);
                return ((DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        public static DevExpress.Utils.Svg.SvgImage DevExpress_RichEdit_LinkToPrevious {
            get {
                object obj = ResourceManager.GetObject("DevExpress.RichEdit.LinkToPrevious", resourceCulture);
                return ((DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        public static DevExpress.Utils.Svg.SvgImage DevExpress_RichEdit_ListBullets {
            get {
                object obj = ResourceManager.GetObject("DevExpress.RichEdit.ListBullets", resourceCulture);
                return ((DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        public static DevExpress.Utils.Svg.SvgImage DevExpress_RichEdit_ListMultilevel {
            get {
                object obj = ResourceManager.GetObject("DevExpress.RichEdit.ListMultilevel", resourceCulture);
                return ((DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        public static DevExpress.Utils.Svg.SvgImage DevExpress_RichEdit_ListNumbers {
            get {
                object obj = ResourceManager.GetObject("DevExpress.RichEdit.ListNumbers", resourceCulture);
                return ((DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        public static DevExpress.Utils.Svg.SvgImage DevExpress_RichEdit_MailMerge {
            get {
                object obj = ResourceManager.GetObject("DevExpress.RichEdit.MailMerge", resourceCulture);
                return ((DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        public static DevExpress.Utils.Svg.SvgImage DevExpress_RichEdit_MergeTableCells {
            get {
                object obj = ResourceManager.GetObject("DevExpress.RichEdit.MergeTableCells", resourceCulture);
                return ((DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        public static DevExpress.Utils.Svg.SvgImage DevExpress_RichEdit_ModifyTableStyle {
            get {
                object obj = ResourceManager.GetObject("DevExpress.RichEdit.ModifyTableStyle", resourceCulture);
                return ((DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        public static DevExpress.Utils.Svg.SvgImage DevExpress_RichEdit_MoreLayoutOptions {
            get {
                object obj = ResourceManager.GetObject("DevExpress.RichEdit.MoreLayoutOptions", resourceCulture);
                return ((DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        public static DevExpress.Utils.Svg.SvgImage DevExpress_RichEdit_New {
            get {
                object obj = ResourceManager.GetObject("DevExpress.RichEdit.New", resourceCulture);
                return ((DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        public static DevExpress.Utils.Svg.SvgImage DevExpress_RichEdit_NewComment {
            get {
                object obj = ResourceManager.GetObject("DevExpress.RichEdit.NewComment", resourceCulture);
                return ((DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        public static DevExpress.Utils.Svg.SvgImage DevExpress_RichEdit_Next {
            get {
                object obj = ResourceManager.GetObject("DevExpress.RichEdit.Next", resourceCulture);
                return ((DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        public static DevExpress.Utils.Svg.SvgImage DevExpress_RichEdit_NextComment {
            get {
                object obj = ResourceManager.GetObject("DevExpress.RichEdit.NextComment", resourceCulture);
                return ((DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        public static DevExpress.Utils.Svg.SvgImage DevExpress_RichEdit_Open {
            get {
                object obj = ResourceManager.GetObject("DevExpress.RichEdit.Open", resourceCulture);
                return ((DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        public static DevExpress.Utils.Svg.SvgImage DevExpress_RichEdit_PageBreak {
            get {
                object obj = ResourceManager.GetObject("DevExpress.RichEdit.PageBreak", resourceCulture);
                return ((DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        public static DevExpress.Utils.Svg.SvgImage DevExpress_RichEdit_PageColor {
            get {
                object obj = ResourceManager.GetObject("DevExpress.RichEdit.PageColor", resourceCulture);
                return ((DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        public static DevExpress.Utils.Svg.SvgImage DevExpress_RichEdit_PageMarginsModerate {
            get {
                object obj = ResourceManager.GetObject("DevExpress.RichEdit.PageMarginsModerate", resourceCulture);
                return ((DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        public static DevExpress.Utils.Svg.SvgImage DevExpress_RichEdit_PageMarginsNarrow {
            get {
                object obj = ResourceManager.GetObject("DevExpress.RichEdit.PageMarginsNarrow", resourceCulture);
                return ((DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        public static DevExpress.Utils.Svg.SvgImage DevExpress_RichEdit_PageMarginsNormal {
            get {
                object obj = ResourceManager.GetObject("DevExpress.RichEdit.PageMarginsNormal", resourceCulture);
                return ((DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        public static DevExpress.Utils.Svg.SvgImage DevExpress_RichEdit_PageMarginsWide {
            get {
                object obj = ResourceManager.GetObject("DevExpress.RichEdit.PageMarginsWide", resourceCulture);
                return ((DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        public static DevExpress.Utils.Svg.SvgImage DevExpress_RichEdit_PageOrientation {
            get {
                object obj = ResourceManager.GetObject("DevExpress.RichEdit.PageOrientation", resourceCulture);
                return ((DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        public static DevExpress.Utils.Svg.SvgImage DevExpress_RichEdit_Paragraph {
            get {
                object obj = ResourceManager.GetObject("DevExpress.RichEdit.Paragraph", resourceCulture);
                return ((DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        public static DevExpress.Utils.Svg.SvgImage DevExpress_RichEdit_PasteSpecial {
            get {
                object obj = ResourceManager.GetObject("DevExpress.RichEdit.PasteSpecial", resourceCulture);
                return ((DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        public static DevExpress.Utils.Svg.SvgImage DevExpress_RichEdit_PenColor {
            get {
                object obj = ResourceManager.GetObject("DevExpress.RichEdit.PenColor", resourceCulture);
                return ((DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        public static DevExpress.Utils.Svg.SvgImage DevExpress_RichEdit_Prev {
            get {
                object obj = ResourceManager.GetObject("DevExpress.RichEdit.Prev", resourceCulture);
                return ((DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        public static DevExpress.Utils.Svg.SvgImage DevExpress_RichEdit_Preview {
            get {
                object obj = ResourceManager.GetObject("DevExpress.RichEdit.Preview", resourceCulture);
                return ((DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        public static DevExpress.Utils.Svg.SvgImage DevExpress_RichEdit_PreviousComment {
            get {
                object obj = ResourceManager.GetObject("DevExpress.RichEdit.PreviousComment", resourceCulture);
                return ((DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        public static DevExpress.Utils.Svg.SvgImage DevExpress_RichEdit_Print {
            get {
                object obj = ResourceManager.GetObject("DevExpress.RichEdit.Print", resourceCulture);
                return ((DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        public static DevExpress.Utils.Svg.SvgImage DevExpress_RichEdit_PrintLayoutView {
            get {
                object obj = ResourceManager.GetObject("DevExpress.RichEdit.PrintLayoutView", resourceCulture);
                return ((DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        public static DevExpress.Utils.Svg.SvgImage DevExpress_RichEdit_ProtectDocument {
            get {
                object obj = ResourceManager.GetObject("DevExpress.RichEdit.ProtectDocument", resourceCulture);
                return ((DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        public static DevExpress.Utils.Svg.SvgImage DevExpress_RichEdit_ReadingDirectionLeftToRight {
            get {
                object obj = ResourceManager.GetObject("DevExpress.RichEdit.ReadingDirectionLeftToRight", resourceCulture);
                return ((DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        public static DevExpress.Utils.Svg.SvgImage DevExpress_RichEdit_ReadingDirectionRightToLeft {
            get {
                object obj = ResourceManager.GetObject("DevExpress.RichEdit.ReadingDirectionRightToLeft", resourceCulture);
                return ((DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        public static DevExpress.Utils.Svg.SvgImage DevExpress_RichEdit_Redo {
            get {
                object obj = ResourceManager.GetObject("DevExpress.RichEdit.Redo", resourceCulture);
                return ((DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        public static DevExpress.Utils.Svg.SvgImage DevExpress_RichEdit_Replace {
            get {
                object obj = ResourceManager.GetObject("DevExpress.RichEdit.Replace", resourceCulture);
                return ((DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        public static DevExpress.Utils.Svg.SvgImage DevExpress_RichEdit_Reviewers {
            get {
                object obj = ResourceManager.GetObject("DevExpress.RichEdit.Reviewers", resourceCulture);
                return ((DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        public static DevExpress.Utils.Svg.SvgImage DevExpress_RichEdit_ReviewingPane {
            get {
                object obj = ResourceManager.GetObject("DevExpress.RichEdit.ReviewingPane", resourceCulture);
                return ((DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        public static DevExpress.Utils.Svg.SvgImage DevExpress_RichEdit_RichEditBookmark {
            get {
                object obj = ResourceManager.GetObject("DevExpress.RichEdit.RichEditBookmark", resourceCulture);
                return ((DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        public static DevExpress.Utils.Svg.SvgImage DevExpress_RichEdit_RichEditClearFormatting {
            get {
                object obj = ResourceManager.GetObject("DevExpress.RichEdit.RichEditClearFormatting", resourceCulture);
                return ((DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        public static DevExpress.Utils.Svg.SvgImage DevExpress_RichEdit_RichEditPageMargins {
            get {
                object obj = ResourceManager.GetObject("DevExpress.RichEdit.RichEditPageMargins", resourceCulture);
                return ((DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        public static DevExpress.Utils.Svg.SvgImage DevExpress_RichEdit_RichEditPageOrientation {
            get {
                object obj = ResourceManager.GetObject("DevExpress.RichEdit.RichEditPageOrientation", resourceCulture);
                return ((DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        public static DevExpress.Utils.Svg.SvgImage DevExpress_RichEdit_RichEditPaperSize {
            get {
                object obj = ResourceManager.GetObject("DevExpress.RichEdit.RichEditPaperSize", resourceCulture);
                return ((DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        public static DevExpress.Utils.Svg.SvgImage DevExpress_RichEdit_RulerHorizontal {
            get {
                object obj = ResourceManager.GetObject("DevExpress.RichEdit.RulerHorizontal", resourceCulture);
                return ((DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        public static DevExpress.Utils.Svg.SvgImage DevExpress_RichEdit_RulerVertical {
            get {
                object obj = ResourceManager.GetObject("DevExpress.RichEdit.RulerVertical", resourceCulture);
                return ((DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        public static DevExpress.Utils.Svg.SvgImage DevExpress_RichEdit_Select {
            get {
                object obj = ResourceManager.GetObject("DevExpress.RichEdit.Select", resourceCulture);
                return ((DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        public static DevExpress.Utils.Svg.SvgImage DevExpress_RichEdit_SelectTable {
            get {
                object obj = ResourceManager.GetObject("DevExpress.RichEdit.SelectTable", resourceCulture);
                return ((DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        public static DevExpress.Utils.Svg.SvgImage DevExpress_RichEdit_SelectTableCell {
            get {
                object obj = ResourceManager.GetObject("DevExpress.RichEdit.SelectTableCell", resourceCulture);
                return ((DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        public static DevExpress.Utils.Svg.SvgImage DevExpress_RichEdit_SelectTableColumn {
            get {
                object obj = ResourceManager.GetObject("DevExpress.RichEdit.SelectTableColumn", resourceCulture);
                return ((DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        public static DevExpress.Utils.Svg.SvgImage DevExpress_RichEdit_SelectTableRow {
            get {
                object obj = ResourceManager.GetObject("DevExpress.RichEdit.SelectTableRow", resourceCulture);
                return ((DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }

        public static DevExpress.Utils.Svg.SvgImage DevExpress_RichEdit_SendBehindText {
            get {
                object obj = ResourceManager.GetObject("DevExpress.RichEdit.SendBehindText", resourceCulture);
                return ((DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        public static DevExpress.Utils.Svg.SvgImage DevExpress_RichEdit_Shading {
            get {
                object obj = ResourceManager.GetObject("DevExpress.RichEdit.Shading", resourceCulture);
                return ((DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        public static DevExpress.Utils.Svg.SvgImage DevExpress_RichEdit_ShowAllFieldCodes {
            get {
                object obj = ResourceManager.GetObject("DevExpress.RichEdit.ShowAllFieldCodes", resourceCulture);
                return ((DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        public static DevExpress.Utils.Svg.SvgImage DevExpress_RichEdit_ShowAllFieldResults {
            get {
                object obj = ResourceManager.GetObject("DevExpress.RichEdit.ShowAllFieldResults", resourceCulture);
                return ((DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        public static DevExpress.Utils.Svg.SvgImage DevExpress_RichEdit_ShowComments {
            get {
                object obj = ResourceManager.GetObject("DevExpress.RichEdit.ShowComments", resourceCulture);
                return ((DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        public static DevExpress.Utils.Svg.SvgImage DevExpress_RichEdit_ShowHidden {
            get {
                object obj = ResourceManager.GetObject("DevExpress.RichEdit.ShowHidden", resourceCulture);
                return ((DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        public static DevExpress.Utils.Svg.SvgImage DevExpress_RichEdit_ShowNext {
            get {
                object obj = ResourceManager.GetObject("DevExpress.RichEdit.ShowNext", resourceCulture);
                return ((DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        public static DevExpress.Utils.Svg.SvgImage DevExpress_RichEdit_ShowPrevious {
            get {
                object obj = ResourceManager.GetObject("DevExpress.RichEdit.ShowPrevious", resourceCulture);
                return ((DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        public static DevExpress.Utils.Svg.SvgImage DevExpress_RichEdit_SimpleView {
            get {
                object obj = ResourceManager.GetObject("DevExpress.RichEdit.SimpleView", resourceCulture);
                return ((DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        public static DevExpress.Utils.Svg.SvgImage DevExpress_RichEdit_SpacingDecrease {
            get {
                object obj = ResourceManager.GetObject("DevExpress.RichEdit.SpacingDecrease", resourceCulture);
                return ((DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        public static DevExpress.Utils.Svg.SvgImage DevExpress_RichEdit_SpellCheck {
            get {
                object obj = ResourceManager.GetObject("DevExpress.RichEdit.SpellCheck", resourceCulture);
                return ((DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        public static DevExpress.Utils.Svg.SvgImage DevExpress_RichEdit_SpellCheckAsYouType {
            get {
                object obj = ResourceManager.GetObject("DevExpress.RichEdit.SpellCheckAsYouType", resourceCulture);
                return ((DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        public static DevExpress.Utils.Svg.SvgImage DevExpress_RichEdit_SplitTable {
            get {
                object obj = ResourceManager.GetObject("DevExpress.RichEdit.SplitTable", resourceCulture);
                return ((DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        public static DevExpress.Utils.Svg.SvgImage DevExpress_RichEdit_SplitTableCells {
            get {
                object obj = ResourceManager.GetObject("DevExpress.RichEdit.SplitTableCells", resourceCulture);
                return ((DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        public static DevExpress.Utils.Svg.SvgImage DevExpress_RichEdit_Strikeout {
            get {
                object obj = ResourceManager.GetObject("DevExpress.RichEdit.Strikeout", resourceCulture);
                return ((DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        public static DevExpress.Utils.Svg.SvgImage DevExpress_RichEdit_StrikeoutDouble {
            get {
                object obj = ResourceManager.GetObject("DevExpress.RichEdit.StrikeoutDouble", resourceCulture);
                return ((DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        public static DevExpress.Utils.Svg.SvgImage DevExpress_RichEdit_Subscript {
            get {
                object obj = ResourceManager.GetObject("DevExpress.RichEdit.Subscript", resourceCulture);
                return ((DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        public static DevExpress.Utils.Svg.SvgImage DevExpress_RichEdit_Superscript {
            get {
                object obj = ResourceManager.GetObject("DevExpress.RichEdit.Superscript", resourceCulture);
                return ((DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        public static DevExpress.Utils.Svg.SvgImage DevExpress_RichEdit_Symbol {
            get {
                object obj = ResourceManager.GetObject("DevExpress.RichEdit.Symbol", resourceCulture);
                return ((DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        public static DevExpress.Utils.Svg.SvgImage DevExpress_RichEdit_TableAutoFitContents {
            get {
                object obj = ResourceManager.GetObject("DevExpress.RichEdit.TableAutoFitContents", resourceCulture);
                return ((DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        public static DevExpress.Utils.Svg.SvgImage DevExpress_RichEdit_TableAutoFitWindow {
            get {
                object obj = ResourceManager.GetObject("DevExpress.RichEdit.TableAutoFitWindow", resourceCulture);
                return ((DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        public static DevExpress.Utils.Svg.SvgImage DevExpress_RichEdit_TableCellMargins {
            get {
                object obj = ResourceManager.GetObject("DevExpress.RichEdit.TableCellMargins", resourceCulture);
                return ((DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        public static DevExpress.Utils.Svg.SvgImage DevExpress_RichEdit_TableFixedColumnWidth {
            get {
                object obj = ResourceManager.GetObject("DevExpress.RichEdit.TableFixedColumnWidth", resourceCulture);
                return ((DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        public static DevExpress.Utils.Svg.SvgImage DevExpress_RichEdit_TableProperties {
            get {
                object obj = ResourceManager.GetObject("DevExpress.RichEdit.TableProperties", resourceCulture);
                return ((DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        public static DevExpress.Utils.Svg.SvgImage DevExpress_RichEdit_TextWrapBehind {
            get {
                object obj = ResourceManager.GetObject("DevExpress.RichEdit.TextWrapBehind", resourceCulture);
                return ((DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        public static DevExpress.Utils.Svg.SvgImage DevExpress_RichEdit_TextWrapInFrontOfText {
            get {
                object obj = ResourceManager.GetObject("DevExpress.RichEdit.TextWrapInFrontOfText", resourceCulture);
                return ((DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        public static DevExpress.Utils.Svg.SvgImage DevExpress_RichEdit_TextWrapInLineWithText {
            get {
                object obj = ResourceManager.GetObject("DevExpress.RichEdit.TextWrapInLineWithText", resourceCulture);
                return ((DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        public static DevExpress.Utils.Svg.SvgImage DevExpress_RichEdit_TextWrapSquare {
            get {
                object obj = ResourceManager.GetObject("DevExpress.RichEdit.TextWrapSquare", resourceCulture);
                return ((DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        public static DevExpress.Utils.Svg.SvgImage DevExpress_RichEdit_TextWrapThrough {
            get {
                object obj = ResourceManager.GetObject("DevExpress.RichEdit.TextWrapThrough", resourceCulture);
                return ((DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
    }
}
