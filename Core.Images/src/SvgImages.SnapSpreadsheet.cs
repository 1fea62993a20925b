/*
 * Exposes icons stored as resources, with one read-only static property per icon that returns the
 * resource under a fixed string key, cast to DevExpress.Utils.Svg.SvgImage. Every getter takes the
 * same path: it passes its key and the class's resourceCulture member to
 * ResourceManager.GetObject, then casts the returned object. No property keeps a field, so the
 * properties share nothing except those two class members. No call order is needed, and any
 * property can be read first or on its own. The keys fall into two families, one beginning
 * "DevExpress.Snap." and one beginning "DevExpress.Spreadsheet.".
 */
namespace Core.Images {
    using System;

    public partial class SvgImages {
        /// <summary>
        /// The global:: qualifier resolves DevExpress from the root namespace. A namespace or type
        /// named DevExpress declared inside Core.Images therefore cannot capture the name and
        /// silently change the property's return type.
        /// </summary>
        public static global::DevExpress.Utils.Svg.SvgImage DevExpress_Snap_CalcDefault {
            // The getter stores nothing, so each read does a new lookup. Whether two reads return
            // the same SvgImage instance depends entirely on what ResourceManager.GetObject hands
            // back, not on anything in this class.
            get {
                // The string key, not the property name, chooses the resource. The property name
                // is the key with each dot turned into an underscore, so
                // "DevExpress.Snap.CalcDefault" becomes DevExpress_Snap_CalcDefault. Renaming the
                // property leaves the lookup unchanged, while editing the string changes which
                // stored resource is read, so edit both together to keep them matched.
                object obj = ResourceManager.GetObject("DevExpress.Snap.CalcDefault", resourceCulture);
                // The explicit cast passes a null result through as null, so callers may receive
                // null and should check it before use. Any non-null object that is not an SvgImage
                // throws InvalidCastException here, at the property read, rather than later where
                // the image is used.
                return ((global::DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }

        /// <summary>
        /// The key "DevExpress.Snap.CalcFloat" is a different string from "DevExpress.Snap.Float"
        /// used by DevExpress_Snap_Float below. The two lookups are independent, and changing one
        /// resource does not affect the other property.
        /// </summary>
        public static global::DevExpress.Utils.Svg.SvgImage DevExpress_Snap_CalcFloat {
            get {
                object obj = ResourceManager.GetObject("DevExpress.Snap.CalcFloat", resourceCulture);
                return ((global::DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }

        /// <summary>
        /// The key is distinct from "DevExpress.Snap.Guid" read by DevExpress_Snap_Guid. Each
        /// Calc-prefixed key names its own resource and is not derived from the unprefixed one.
        /// </summary>
        public static global::DevExpress.Utils.Svg.SvgImage DevExpress_Snap_CalcGuid {
            get {
                object obj = ResourceManager.GetObject("DevExpress.Snap.CalcGuid", resourceCulture);
                return ((global::DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }

        /// <summary>
        /// The key is separate from "DevExpress.Snap.Integer" further down. The lookup matches the
        /// whole key, so the shared "Integer" ending creates no link between the two properties.
        /// </summary>
        public static global::DevExpress.Utils.Svg.SvgImage DevExpress_Snap_CalcInteger {
            get {
                object obj = ResourceManager.GetObject("DevExpress.Snap.CalcInteger", resourceCulture);
                return ((global::DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }

        /// <summary>
        /// "String" here is only text inside the key literal. It does not clash with System.String
        /// brought in by the using directive, because the property name keeps the full
        /// DevExpress_Snap_ prefix.
        /// </summary>
        public static global::DevExpress.Utils.Svg.SvgImage DevExpress_Snap_CalcString {
            get {
                object obj = ResourceManager.GetObject("DevExpress.Snap.CalcString", resourceCulture);
                return ((global::DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }

        /// <summary>
        /// The key sits in the Snap family. The chart-related keys near the end of the class begin
        /// with "DevExpress.Spreadsheet." and are unrelated lookups despite the similar wording.
        /// </summary>
        public static global::DevExpress.Utils.Svg.SvgImage DevExpress_Snap_Chart {
            get {
                object obj = ResourceManager.GetObject("DevExpress.Snap.Chart", resourceCulture);
                return ((global::DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }

        /// <summary>
        /// The key keeps the letter case exactly as written ("Checkbox", with a lower-case b). The
        /// property name copies that case, and a maintainer who changes either should keep both in
        /// step with the stored resource name.
        /// </summary>
        public static global::DevExpress.Utils.Svg.SvgImage DevExpress_Snap_Checkbox {
            get {
                object obj = ResourceManager.GetObject("DevExpress.Snap.Checkbox", resourceCulture);
                return ((global::DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }

        public static global::DevExpress.Utils.Svg.SvgImage DevExpress_Snap_ClearTableStyle {
            get {
                object obj = ResourceManager.GetObject("DevExpress.Snap.ClearTableStyle", resourceCulture);
                return ((global::DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }

        /// <summary>
        /// The case of this key, "Datasource", differs from "DataSource" in the NewDataSource and
        /// AddDataSource keys. Each literal must be copied exactly, not normalised to one spelling
        /// across the class.
        /// </summary>
        public static global::DevExpress.Utils.Svg.SvgImage DevExpress_Snap_Datasource {
            get {
                object obj = ResourceManager.GetObject("DevExpress.Snap.Datasource", resourceCulture);
                return ((global::DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }

        public static global::DevExpress.Utils.Svg.SvgImage DevExpress_Snap_Date {
            get {
                object obj = ResourceManager.GetObject("DevExpress.Snap.Date", resourceCulture);
                return ((global::DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }

        /// <summary>
        /// This key, "DevExpress.Snap.Default", is separate from the CalcDefault and SumDefault
        /// keys. Only the full string is matched, so a shared word in two names never makes their
        /// properties return the same resource.
        /// </summary>
        public static global::DevExpress.Utils.Svg.SvgImage DevExpress_Snap_Default {
            get {
                object obj = ResourceManager.GetObject("DevExpress.Snap.Default", resourceCulture);
                return ((global::DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }

        /// <summary>
        /// This key ends in "List" and has no "Snap" segment. It is therefore a different resource
        /// from "DevExpress.Snap.SnapEmptyTableRowSeparator" read further down, although the two
        /// names look alike.
        /// </summary>
        public static global::DevExpress.Utils.Svg.SvgImage DevExpress_Snap_EmptyTableRowSeparatorList {
            get {
                object obj = ResourceManager.GetObject("DevExpress.Snap.EmptyTableRowSeparatorList", resourceCulture);
                return ((global::DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }

        public static global::DevExpress.Utils.Svg.SvgImage DevExpress_Snap_Enum {
            get {
                object obj = ResourceManager.GetObject("DevExpress.Snap.Enum", resourceCulture);
                return ((global::DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }

        public static global::DevExpress.Utils.Svg.SvgImage DevExpress_Snap_FinishMerge {
            get {
                object obj = ResourceManager.GetObject("DevExpress.Snap.FinishMerge", resourceCulture);
                return ((global::DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }

        /// <summary>
        /// This getter pairs with DevExpress_Snap_CalcFloat only by name. The two properties hold
        /// no shared state and perform independent lookups.
        /// </summary>
        public static global::DevExpress.Utils.Svg.SvgImage DevExpress_Snap_Float {
            get {
                object obj = ResourceManager.GetObject("DevExpress.Snap.Float", resourceCulture);
                return ((global::DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }

        /// <summary>
        /// GroupBy, GroupByField and GroupFieldsCollection are three separate keys. Reading one
        /// never loads or caches another in this class.
        /// </summary>
        public static global::DevExpress.Utils.Svg.SvgImage DevExpress_Snap_GroupBy {
            get {
                object obj = ResourceManager.GetObject("DevExpress.Snap.GroupBy", resourceCulture);
                return ((global::DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }

        public static global::DevExpress.Utils.Svg.SvgImage DevExpress_Snap_GroupByField {
            get {
                object obj = ResourceManager.GetObject("DevExpress.Snap.GroupByField", resourceCulture);
                return ((global::DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }

        public static global::DevExpress.Utils.Svg.SvgImage DevExpress_Snap_GroupFieldsCollection {
            get {
                object obj = ResourceManager.GetObject("DevExpress.Snap.GroupFieldsCollection", resourceCulture);
                return ((global::DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }

        /// <summary>
        /// GroupFooter, InsertGroupFooter and RemoveGroupFooter each have their own key. The verb
        /// prefix is part of the key string, not a modifier applied to a common resource.
        /// </summary>
        public static global::DevExpress.Utils.Svg.SvgImage DevExpress_Snap_GroupFooter {
            get {
                object obj = ResourceManager.GetObject("DevExpress.Snap.GroupFooter", resourceCulture);
                return ((global::DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }

        /// <summary>
        /// The same rule holds for GroupHeader and its Insert and Remove counterparts: three keys
        /// and three independent lookups.
        /// </summary>
        public static global::DevExpress.Utils.Svg.SvgImage DevExpress_Snap_GroupHeader {
            get {
                object obj = ResourceManager.GetObject("DevExpress.Snap.GroupHeader", resourceCulture);
                return ((global::DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }

        public static global::DevExpress.Utils.Svg.SvgImage DevExpress_Snap_Guid {
            get {
                object obj = ResourceManager.GetObject("DevExpress.Snap.Guid", resourceCulture);
                return ((global::DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }

        /// <summary>
        /// Highlight, HighlightActiveElement and HighlightFields are distinct full keys. A lookup
        /// by "DevExpress.Snap.Highlight" matches only that exact name, not the longer names that
        /// begin with it.
        /// </summary>
        public static global::DevExpress.Utils.Svg.SvgImage DevExpress_Snap_Highlight {
            get {
                object obj = ResourceManager.GetObject("DevExpress.Snap.Highlight", resourceCulture);
                return ((global::DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }

        public static global::DevExpress.Utils.Svg.SvgImage DevExpress_Snap_HighlightActiveElement {
            get {
                object obj = ResourceManager.GetObject("DevExpress.Snap.HighlightActiveElement", resourceCulture);
                return ((global::DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }

        public static global::DevExpress.Utils.Svg.SvgImage DevExpress_Snap_HighlightFields {
            get {
                object obj = ResourceManager.GetObject("DevExpress.Snap.HighlightFields", resourceCulture);
                return ((global::DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }

        public static global::DevExpress.Utils.Svg.SvgImage DevExpress_Snap_InsertGroupFooter {
            get {
                object obj = ResourceManager.GetObject("DevExpress.Snap.InsertGroupFooter", resourceCulture);
                return ((global::DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }

        public static global::DevExpress.Utils.Svg.SvgImage DevExpress_Snap_InsertGroupHeader {
            get {
                object obj = ResourceManager.GetObject("DevExpress.Snap.InsertGroupHeader", resourceCulture);
                return ((global::DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }

        public static global::DevExpress.Utils.Svg.SvgImage DevExpress_Snap_Integer {
            get {
                object obj = ResourceManager.GetObject("DevExpress.Snap.Integer", resourceCulture);
                return ((global::DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }

        /// <summary>
        /// List, ListOfParameters and ListSource share a prefix, but GetObject is given the
        /// complete key. Only the exact match is returned, never the first name that starts the
        /// same way.
        /// </summary>
        public static global::DevExpress.Utils.Svg.SvgImage DevExpress_Snap_List {
            get {
                object obj = ResourceManager.GetObject("DevExpress.Snap.List", resourceCulture);
                return ((global::DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }

        public static global::DevExpress.Utils.Svg.SvgImage DevExpress_Snap_ListOfParameters {
            get {
                object obj = ResourceManager.GetObject("DevExpress.Snap.ListOfParameters", resourceCulture);
                return ((global::DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }

        public static global::DevExpress.Utils.Svg.SvgImage DevExpress_Snap_ListSource {
            get {
                object obj = ResourceManager.GetObject("DevExpress.Snap.ListSource", resourceCulture);
                return ((global::DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }

        public static global::DevExpress.Utils.Svg.SvgImage DevExpress_Snap_ModifyTableStyle {
            get {
                object obj = ResourceManager.GetObject("DevExpress.Snap.ModifyTableStyle", resourceCulture);
                return ((global::DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }

        public static global::DevExpress.Utils.Svg.SvgImage DevExpress_Snap_NewDataSource {
            get {
                object obj = ResourceManager.GetObject("DevExpress.Snap.NewDataSource", resourceCulture);
                return ((global::DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }

        public static global::DevExpress.Utils.Svg.SvgImage DevExpress_Snap_NewTableStyle {
            get {
                object obj = ResourceManager.GetObject("DevExpress.Snap.NewTableStyle", resourceCulture);
                return ((global::DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }

        /// <summary>
        /// "DevExpress.Snap.None" is its own resource. It is unrelated to
        /// "DevExpress.Snap.SeparatorListNone" despite the shared word.
        /// </summary>
        public static global::DevExpress.Utils.Svg.SvgImage DevExpress_Snap_None {
            get {
                object obj = ResourceManager.GetObject("DevExpress.Snap.None", resourceCulture);
                return ((global::DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        /// <summary>
        /// The segment after "DevExpress.Snap." is plain text. The word "Properties" has no special
        /// meaning to the lookup or to the generated property name.
        /// </summary>
        public static global::DevExpress.Utils.Svg.SvgImage DevExpress_Snap_Properties {
            get {
                object obj = ResourceManager.GetObject("DevExpress.Snap.Properties", resourceCulture);
                return ((global::DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }

        public static global::DevExpress.Utils.Svg.SvgImage DevExpress_Snap_QuickFilter {
            get {
                object obj = ResourceManager.GetObject("DevExpress.Snap.QuickFilter", resourceCulture);
                return ((global::DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }

        public static global::DevExpress.Utils.Svg.SvgImage DevExpress_Snap_Range {
            get {
                object obj = ResourceManager.GetObject("DevExpress.Snap.Range", resourceCulture);
                return ((global::DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }

        /// <summary>
        /// RemoveFooter and RemoveGroupFooter differ only by "Group", and both keys are looked up
        /// separately. SnapFooter and SnapInsertFooter below are two more distinct keys.
        /// </summary>
        public static global::DevExpress.Utils.Svg.SvgImage DevExpress_Snap_RemoveFooter {
            get {
                object obj = ResourceManager.GetObject("DevExpress.Snap.RemoveFooter", resourceCulture);
                return ((global::DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }

        public static global::DevExpress.Utils.Svg.SvgImage DevExpress_Snap_RemoveGroupFooter {
            get {
                object obj = ResourceManager.GetObject("DevExpress.Snap.RemoveGroupFooter", resourceCulture);
                return ((global::DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }

        public static global::DevExpress.Utils.Svg.SvgImage DevExpress_Snap_RemoveGroupHeader {
            get {
                object obj = ResourceManager.GetObject("DevExpress.Snap.RemoveGroupHeader", resourceCulture);
                return ((global::DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }

        /// <summary>
        /// RemoveHeader parallels RemoveFooter. Like every other getter here, it reads one key and
        /// casts the result, with no shared logic to update when a sibling changes.
        /// </summary>
        public static global::DevExpress.Utils.Svg.SvgImage DevExpress_Snap_RemoveHeader {
            get {
                object obj = ResourceManager.GetObject("DevExpress.Snap.RemoveHeader", resourceCulture);
                return ((global::DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }

        public static global::DevExpress.Utils.Svg.SvgImage DevExpress_Snap_RowIndex {
            get {
                object obj = ResourceManager.GetObject("DevExpress.Snap.RowIndex", resourceCulture);
                return ((global::DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }

        /// <summary>
        /// This key itself contains an underscore ("SectionBreaksList_EvenPage"). An underscore in
        /// a property name therefore does not always stand for a dot, so recover a key by reading
        /// the string literal, not by reversing the name.
        /// </summary>
        public static global::DevExpress.Utils.Svg.SvgImage DevExpress_Snap_SectionBreaksList_EvenPage {
            get {
                object obj = ResourceManager.GetObject("DevExpress.Snap.SectionBreaksList_EvenPage", resourceCulture);
                return ((global::DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }

        /// <summary>
        /// The key keeps its underscore, so the property name has one underscore for each dot plus
        /// the one already in the key: DevExpress_Snap_SectionBreaksList_NextPage.
        /// </summary>
        public static global::DevExpress.Utils.Svg.SvgImage DevExpress_Snap_SectionBreaksList_NextPage {
            get {
                object obj = ResourceManager.GetObject("DevExpress.Snap.SectionBreaksList_NextPage", resourceCulture);
                return ((global::DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }

        public static global::DevExpress.Utils.Svg.SvgImage DevExpress_Snap_SectionBreaksList_OddPage {
            get {
                object obj = ResourceManager.GetObject("DevExpress.Snap.SectionBreaksList_OddPage", resourceCulture);
                return ((global::DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }

        /// <summary>
        /// SeparatorList, SeparatorListNone and SeparatorPageBreakList are three distinct keys.
        /// Prefix overlap has no effect, because matching is done on the full string.
        /// </summary>
        public static global::DevExpress.Utils.Svg.SvgImage DevExpress_Snap_SeparatorList {
            get {
                object obj = ResourceManager.GetObject("DevExpress.Snap.SeparatorList", resourceCulture);
                return ((global::DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }

        public static global::DevExpress.Utils.Svg.SvgImage DevExpress_Snap_SeparatorListNone {
            get {
                object obj = ResourceManager.GetObject("DevExpress.Snap.SeparatorListNone", resourceCulture);
                return ((global::DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }

        public static global::DevExpress.Utils.Svg.SvgImage DevExpress_Snap_SeparatorPageBreakList {
            get {
                object obj = ResourceManager.GetObject("DevExpress.Snap.SeparatorPageBreakList", resourceCulture);
                return ((global::DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }

        /// <summary>
        /// "Snap" appears both as the family segment and at the start of the last segment, as in
        /// "DevExpress.Snap.SnapConvertToParagraphs". Both occurrences belong to the key and must
        /// stay for the lookup to match.
        /// </summary>
        public static global::DevExpress.Utils.Svg.SvgImage DevExpress_Snap_SnapConvertToParagraphs {
            get {
                object obj = ResourceManager.GetObject("DevExpress.Snap.SnapConvertToParagraphs", resourceCulture);
                return ((global::DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }

        public static global::DevExpress.Utils.Svg.SvgImage DevExpress_Snap_SnapDeleteList {
            get {
                object obj = ResourceManager.GetObject("DevExpress.Snap.SnapDeleteList", resourceCulture);
                return ((global::DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }

        public static global::DevExpress.Utils.Svg.SvgImage DevExpress_Snap_SnapEmptyParagraphSeparator {
            get {
                object obj = ResourceManager.GetObject("DevExpress.Snap.SnapEmptyParagraphSeparator", resourceCulture);
                return ((global::DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }

        public static global::DevExpress.Utils.Svg.SvgImage DevExpress_Snap_SnapEmptyTableRowSeparator {
            get {
                object obj = ResourceManager.GetObject("DevExpress.Snap.SnapEmptyTableRowSeparator", resourceCulture);
                return ((global::DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }

        /// <summary>
        /// SnapFooter and SnapHeader differ from RemoveFooter and RemoveHeader above only in their
        /// key text. Each getter is self-contained.
        /// </summary>
        public static global::DevExpress.Utils.Svg.SvgImage DevExpress_Snap_SnapFooter {
            get {
                object obj = ResourceManager.GetObject("DevExpress.Snap.SnapFooter", resourceCulture);
                return ((global::DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }

        public static global::DevExpress.Utils.Svg.SvgImage DevExpress_Snap_SnapHeader {
            get {
                object obj = ResourceManager.GetObject("DevExpress.Snap.SnapHeader", resourceCulture);
                return ((global::DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }

        /// <summary>
        /// SnapInsertFooter carries the "Snap" word in its last segment, whereas InsertGroupFooter
        /// does not. The two prefixes are not interchangeable when writing a key.
        /// </summary>
        public static global::DevExpress.Utils.Svg.SvgImage DevExpress_Snap_SnapInsertFooter {
            get {
                object obj = ResourceManager.GetObject("DevExpress.Snap.SnapInsertFooter", resourceCulture);
                return ((global::DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }

        public static global::DevExpress.Utils.Svg.SvgImage DevExpress_Snap_SnapInsertHeader {
            get {
                object obj = ResourceManager.GetObject("DevExpress.Snap.SnapInsertHeader", resourceCulture);
                return ((global::DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }

        public static global::DevExpress.Utils.Svg.SvgImage DevExpress_Snap_SnapToggleFieldHighlighting {
            get {
                object obj = ResourceManager.GetObject("DevExpress.Snap.SnapToggleFieldHighlighting", resourceCulture);
                return ((global::DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }

        /// <summary>
        /// Sort, SortAsc and SortDesc are three keys. Reading DevExpress_Snap_Sort returns only the
        /// resource named exactly "DevExpress.Snap.Sort".
        /// </summary>
        public static global::DevExpress.Utils.Svg.SvgImage DevExpress_Snap_Sort {
            get {
                object obj = ResourceManager.GetObject("DevExpress.Snap.Sort", resourceCulture);
                return ((global::DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }

        public static global::DevExpress.Utils.Svg.SvgImage DevExpress_Snap_SortAsc {
            get {
                object obj = ResourceManager.GetObject("DevExpress.Snap.SortAsc", resourceCulture);
                return ((global::DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }

        public static global::DevExpress.Utils.Svg.SvgImage DevExpress_Snap_SortDesc {
            get {
                object obj = ResourceManager.GetObject("DevExpress.Snap.SortDesc", resourceCulture);
                return ((global::DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }

        public static global::DevExpress.Utils.Svg.SvgImage DevExpress_Snap_Sparkline {
            get {
                object obj = ResourceManager.GetObject("DevExpress.Snap.Sparkline", resourceCulture);
                return ((global::DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }

        public static global::DevExpress.Utils.Svg.SvgImage DevExpress_Snap_String {
            get {
                object obj = ResourceManager.GetObject("DevExpress.Snap.String", resourceCulture);
                return ((global::DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }

        /// <summary>
        /// SumDefault and Summary share letters but are separate keys, and neither is related to
        /// CalcDefault or Default.
        /// </summary>
        public static global::DevExpress.Utils.Svg.SvgImage DevExpress_Snap_SumDefault {
            get {
                object obj = ResourceManager.GetObject("DevExpress.Snap.SumDefault", resourceCulture);
                return ((global::DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }

        public static global::DevExpress.Utils.Svg.SvgImage DevExpress_Snap_Summary {
            get {
                object obj = ResourceManager.GetObject("DevExpress.Snap.Summary", resourceCulture);
                return ((global::DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }

        /// <summary>
        /// This is the last key in the Snap family. Every property after it uses the
        /// "DevExpress.Spreadsheet." prefix, and the change of prefix alters only the key text, not
        /// how the getter works.
        /// </summary>
        public static global::DevExpress.Utils.Svg.SvgImage DevExpress_Snap_Windows {
            get {
                object obj = ResourceManager.GetObject("DevExpress.Snap.Windows", resourceCulture);
                return ((global::DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }

        /// <summary>
        /// The last key segment starts with a digit ("100Percent"). The property name is still a
        /// legal C# identifier because it begins with the DevExpress_Spreadsheet_ prefix, and an
        /// identifier cannot start with a digit.
        /// </summary>
        public static global::DevExpress.Utils.Svg.SvgImage DevExpress_Spreadsheet_100Percent {
            get {
                object obj = ResourceManager.GetObject("DevExpress.Spreadsheet.100Percent", resourceCulture);
                return ((global::DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }

        /// <summary>
        /// The leading digit is part of the key, so "3ArrowsColored" and "4ArrowsColored" below are
        /// unrelated resources. Their properties differ only in that character of the literal and
        /// the name.
        /// </summary>
        public static global::DevExpress.Utils.Svg.SvgImage DevExpress_Spreadsheet_3ArrowsColored {
            get {
                object obj = ResourceManager.GetObject("DevExpress.Spreadsheet.3ArrowsColored", resourceCulture);
                return ((global::DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }

        /// <summary>
        /// "3ArrowsGray" and "3ArrowsColored" differ only after the shared "3Arrows" text. Both are
        /// matched in full, so neither lookup can return the other's resource.
        /// </summary>
        public static global::DevExpress.Utils.Svg.SvgImage DevExpress_Spreadsheet_3ArrowsGray {
            get {
                object obj = ResourceManager.GetObject("DevExpress.Spreadsheet.3ArrowsGray", resourceCulture);
                return ((global::DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }

        public static global::DevExpress.Utils.Svg.SvgImage DevExpress_Spreadsheet_3Flags {
            get {
                object obj = ResourceManager.GetObject("DevExpress.Spreadsheet.3Flags", resourceCulture);
                return ((global::DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }

        public static global::DevExpress.Utils.Svg.SvgImage DevExpress_Spreadsheet_3Signs {
            get {
                object obj = ResourceManager.GetObject("DevExpress.Spreadsheet.3Signs", resourceCulture);
                return ((global::DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }

        public static global::DevExpress.Utils.Svg.SvgImage DevExpress_Spreadsheet_3Stars {
            get {
                object obj = ResourceManager.GetObject("DevExpress.Spreadsheet.3Stars", resourceCulture);
                return ((global::DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }

        public static global::DevExpress.Utils.Svg.SvgImage DevExpress_Spreadsheet_3SymbolsCircled {
            get {
                object obj = ResourceManager.GetObject("DevExpress.Spreadsheet.3SymbolsCircled", resourceCulture);
                return ((global::DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }

        public static global::DevExpress.Utils.Svg.SvgImage DevExpress_Spreadsheet_3SymbolsUncircled {
            get {
                object obj = ResourceManager.GetObject("DevExpress.Spreadsheet.3SymbolsUncircled", resourceCulture);
                return ((global::DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }

        /// <summary>
        /// "3TrafficLights" and "3TrafficLightsRimmed" are separate keys. The shorter key matches
        /// only itself, not the longer one.
        /// </summary>
        public static global::DevExpress.Utils.Svg.SvgImage DevExpress_Spreadsheet_3TrafficLights {
            get {
                object obj = ResourceManager.GetObject("DevExpress.Spreadsheet.3TrafficLights", resourceCulture);
                return ((global::DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }

        public static global::DevExpress.Utils.Svg.SvgImage DevExpress_Spreadsheet_3TrafficLightsRimmed {
            get {
                object obj = ResourceManager.GetObject("DevExpress.Spreadsheet.3TrafficLightsRimmed", resourceCulture);
                return ((global::DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }

        public static global::DevExpress.Utils.Svg.SvgImage DevExpress_Spreadsheet_4ArrowsColored {
            get {
                object obj = ResourceManager.GetObject("DevExpress.Spreadsheet.4ArrowsColored", resourceCulture);
                return ((global::DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }

        public static global::DevExpress.Utils.Svg.SvgImage DevExpress_Spreadsheet_4ArrowsGray {
            get {
                object obj = ResourceManager.GetObject("DevExpress.Spreadsheet.4ArrowsGray", resourceCulture);
                return ((global::DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }

        /// <summary>
        /// "4Ratings" here and "5Ratings" further down are two keys, and no property computes one
        /// from the other.
        /// </summary>
        public static global::DevExpress.Utils.Svg.SvgImage DevExpress_Spreadsheet_4Ratings {
            get {
                object obj = ResourceManager.GetObject("DevExpress.Spreadsheet.4Ratings", resourceCulture);
                return ((global::DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }

        public static global::DevExpress.Utils.Svg.SvgImage DevExpress_Spreadsheet_4TrafficLights {
            get {
                object obj = ResourceManager.GetObject("DevExpress.Spreadsheet.4TrafficLights", resourceCulture);
                return ((global::DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }

        public static global::DevExpress.Utils.Svg.SvgImage DevExpress_Spreadsheet_5ArrowsColored {
            get {
                object obj = ResourceManager.GetObject("DevExpress.Spreadsheet.5ArrowsColored", resourceCulture);
                return ((global::DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }

        public static global::DevExpress.Utils.Svg.SvgImage DevExpress_Spreadsheet_5ArrowsGray {
            get {
                object obj = ResourceManager.GetObject("DevExpress.Spreadsheet.5ArrowsGray", resourceCulture);
                return ((global::DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }

        /// <summary>
        /// "5Boxes" and "5Quarters" share the digit prefix and nothing else. Each property reads
        /// only its own key.
        /// </summary>
        public static global::DevExpress.Utils.Svg.SvgImage DevExpress_Spreadsheet_5Boxes {
            get {
                object obj = ResourceManager.GetObject("DevExpress.Spreadsheet.5Boxes", resourceCulture);
                return ((global::DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }

        public static global::DevExpress.Utils.Svg.SvgImage DevExpress_Spreadsheet_5Quarters {
            get {
                object obj = ResourceManager.GetObject("DevExpress.Spreadsheet.5Quarters", resourceCulture);
                return ((global::DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }

        public static global::DevExpress.Utils.Svg.SvgImage DevExpress_Spreadsheet_5Ratings {
            get {
                object obj = ResourceManager.GetObject("DevExpress.Spreadsheet.5Ratings", resourceCulture);
                return ((global::DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }

        /// <summary>
        /// This key holds an underscore ("Above_Average"), while the BelowAverage key further down
        /// has none. Key spellings follow no single pattern, so copy each one exactly as it is
        /// stored.
        /// </summary>
        public static global::DevExpress.Utils.Svg.SvgImage DevExpress_Spreadsheet_Above_Average {
            get {
                object obj = ResourceManager.GetObject("DevExpress.Spreadsheet.Above_Average", resourceCulture);
                return ((global::DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }

        /// <summary>
        /// "Accounting" and "AccountingNumberFormat" are distinct full keys, so reading this
        /// property never returns the longer-named resource.
        /// </summary>
        public static global::DevExpress.Utils.Svg.SvgImage DevExpress_Spreadsheet_Accounting {
            get {
                object obj = ResourceManager.GetObject("DevExpress.Spreadsheet.Accounting", resourceCulture);
                return ((global::DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }

        public static global::DevExpress.Utils.Svg.SvgImage DevExpress_Spreadsheet_AccountingNumberFormat {
            get {
                object obj = ResourceManager.GetObject("DevExpress.Spreadsheet.AccountingNumberFormat", resourceCulture);
                return ((global::DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }

        /// <summary>
        /// The key is spelled exactly as "ADateOccuring" with that capitalisation. The lookup
        /// succeeds only while this literal matches the stored name letter for letter.
        /// </summary>
        public static global::DevExpress.Utils.Svg.SvgImage DevExpress_Spreadsheet_ADateOccuring {
            get {
                object obj = ResourceManager.GetObject("DevExpress.Spreadsheet.ADateOccuring", resourceCulture);
                return ((global::DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }

        /// <summary>
        /// This Spreadsheet key is unrelated to "DevExpress.Snap.NewDataSource" and
        /// "DevExpress.Snap.Datasource", since the family prefix is part of each key.
        /// </summary>
        public static global::DevExpress.Utils.Svg.SvgImage DevExpress_Spreadsheet_AddDataSource {
            get {
                object obj = ResourceManager.GetObject("DevExpress.Spreadsheet.AddDataSource", resourceCulture);
                return ((global::DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }

        public static global::DevExpress.Utils.Svg.SvgImage DevExpress_Spreadsheet_AlignRight {
            get {
                object obj = ResourceManager.GetObject("DevExpress.Spreadsheet.AlignRight", resourceCulture);
                return ((global::DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }

        /// <summary>
        /// AllBorders, BottomBorder and BottomDoubleBorder are each their own key, with no
        /// composition between them in this class.
        /// </summary>
        public static global::DevExpress.Utils.Svg.SvgImage DevExpress_Spreadsheet_AllBorders {
            get {
                object obj = ResourceManager.GetObject("DevExpress.Spreadsheet.AllBorders", resourceCulture);
                return ((global::DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }

        public static global::DevExpress.Utils.Svg.SvgImage DevExpress_Spreadsheet_AllowUsersToEditRanges {
            get {
                object obj = ResourceManager.GetObject("DevExpress.Spreadsheet.AllowUsersToEditRanges", resourceCulture);
                return ((global::DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }

        public static global::DevExpress.Utils.Svg.SvgImage DevExpress_Spreadsheet_Area {
            get {
                object obj = ResourceManager.GetObject("DevExpress.Spreadsheet.Area", resourceCulture);
                return ((global::DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }

        public static global::DevExpress.Utils.Svg.SvgImage DevExpress_Spreadsheet_AutoSum {
            get {
                object obj = ResourceManager.GetObject("DevExpress.Spreadsheet.AutoSum", resourceCulture);
                return ((global::DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }

        public static global::DevExpress.Utils.Svg.SvgImage DevExpress_Spreadsheet_Bar {
            get {
                object obj = ResourceManager.GetObject("DevExpress.Spreadsheet.Bar", resourceCulture);
                return ((global::DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }

        public static global::DevExpress.Utils.Svg.SvgImage DevExpress_Spreadsheet_BelowAverage {
            get {
                object obj = ResourceManager.GetObject("DevExpress.Spreadsheet.BelowAverage", resourceCulture);
                return ((global::DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }

        public static global::DevExpress.Utils.Svg.SvgImage DevExpress_Spreadsheet_Between {
            get {
                object obj = ResourceManager.GetObject("DevExpress.Spreadsheet.Between", resourceCulture);
                return ((global::DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }

        /// <summary>
        /// BlueDataBarGradient and BlueDataBarSolid differ only in their last word. Each is a full,
        /// independent key.
        /// </summary>
        public static global::DevExpress.Utils.Svg.SvgImage DevExpress_Spreadsheet_BlueDataBarGradient {
            get {
                object obj = ResourceManager.GetObject("DevExpress.Spreadsheet.BlueDataBarGradient", resourceCulture);
                return ((global::DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }

        public static global::DevExpress.Utils.Svg.SvgImage DevExpress_Spreadsheet_BlueDataBarSolid {
            get {
                object obj = ResourceManager.GetObject("DevExpress.Spreadsheet.BlueDataBarSolid", resourceCulture);
                return ((global::DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }

        public static global::DevExpress.Utils.Svg.SvgImage DevExpress_Spreadsheet_BlueWhiteRedColorScale {
            get {
                object obj = ResourceManager.GetObject("DevExpress.Spreadsheet.BlueWhiteRedColorScale", resourceCulture);
                return ((global::DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }

        public static global::DevExpress.Utils.Svg.SvgImage DevExpress_Spreadsheet_Bold {
            get {
                object obj = ResourceManager.GetObject("DevExpress.Spreadsheet.Bold", resourceCulture);
                return ((global::DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }

        /// <summary>
        /// The digits inside "Bottom10Items" and "Bottom10Percent" are part of the key text.
        /// Nothing here parses or uses them as numbers.
        /// </summary>
        public static global::DevExpress.Utils.Svg.SvgImage DevExpress_Spreadsheet_Bottom10Items {
            get {
                object obj = ResourceManager.GetObject("DevExpress.Spreadsheet.Bottom10Items", resourceCulture);
                return ((global::DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }

        public static global::DevExpress.Utils.Svg.SvgImage DevExpress_Spreadsheet_Bottom10Percent {
            get {
                object obj = ResourceManager.GetObject("DevExpress.Spreadsheet.Bottom10Percent", resourceCulture);
                return ((global::DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }

        public static global::DevExpress.Utils.Svg.SvgImage DevExpress_Spreadsheet_BottomAlign {
            get {
                object obj = ResourceManager.GetObject("DevExpress.Spreadsheet.BottomAlign", resourceCulture);
                return ((global::DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }

        public static global::DevExpress.Utils.Svg.SvgImage DevExpress_Spreadsheet_BottomBorder {
            get {
                object obj = ResourceManager.GetObject("DevExpress.Spreadsheet.BottomBorder", resourceCulture);
                return ((global::DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }

        public static global::DevExpress.Utils.Svg.SvgImage DevExpress_Spreadsheet_BottomDoubleBorder {
            get {
                object obj = ResourceManager.GetObject("DevExpress.Spreadsheet.BottomDoubleBorder", resourceCulture);
                return ((global::DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }

        /// <summary>
        /// BringForward and BringToFront are two separate lookups that share only the "Bring" start
        /// of their keys.
        /// </summary>
        public static global::DevExpress.Utils.Svg.SvgImage DevExpress_Spreadsheet_BringForward {
            get {
                object obj = ResourceManager.GetObject("DevExpress.Spreadsheet.BringForward", resourceCulture);
                return ((global::DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }

        public static global::DevExpress.Utils.Svg.SvgImage DevExpress_Spreadsheet_BringToFront {
            get {
                object obj = ResourceManager.GetObject("DevExpress.Spreadsheet.BringToFront", resourceCulture);
                return ((global::DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }

        /// <summary>
        /// CalculateNow, CalculateSheet and CalculationOptions are three keys. "Calculate" and
        /// "Calculation" are distinct texts, so spell the key exactly when adding a neighbour.
        /// </summary>
        public static global::DevExpress.Utils.Svg.SvgImage DevExpress_Spreadsheet_CalculateNow {
            get {
                object obj = ResourceManager.GetObject("DevExpress.Spreadsheet.CalculateNow", resourceCulture);
                return ((global::DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }

        public static global::DevExpress.Utils.Svg.SvgImage DevExpress_Spreadsheet_CalculateSheet {
            get {
                object obj = ResourceManager.GetObject("DevExpress.Spreadsheet.CalculateSheet", resourceCulture);
                return ((global::DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }

        public static global::DevExpress.Utils.Svg.SvgImage DevExpress_Spreadsheet_CalculationOptions {
            get {
                object obj = ResourceManager.GetObject("DevExpress.Spreadsheet.CalculationOptions", resourceCulture);
                return ((global::DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }

        /// <summary>
        /// The key is one long segment, "ChangeDataSourcePivotTable". Dots alone separate the
        /// segments, so the property name gains underscores only at the two dots.
        /// </summary>
        public static global::DevExpress.Utils.Svg.SvgImage DevExpress_Spreadsheet_ChangeDataSourcePivotTable {
            get {
                object obj = ResourceManager.GetObject("DevExpress.Spreadsheet.ChangeDataSourcePivotTable", resourceCulture);
                return ((global::DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }

        public static global::DevExpress.Utils.Svg.SvgImage DevExpress_Spreadsheet_ChartAxesGroup {
            get {
                object obj = ResourceManager.GetObject("DevExpress.Spreadsheet.ChartAxesGroup", resourceCulture);
                return ((global::DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }

        /// <summary>
        /// To add an icon, add another property with the same three-step getter: look up a key with
        /// resourceCulture, then cast to SvgImage. Derive its name from the key by turning dots
        /// into underscores, and keep any underscores already in the key.
        /// </summary>
        public static global::DevExpress.Utils.Svg.SvgImage DevExpress_Spreadsheet_ChartAxisTitleGroup {
            get {
                object obj = ResourceManager.GetObject("DevExpress.Spreadsheet.ChartAxisTitleGroup", resourceCulture);
                return ((global::DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
    }
}
