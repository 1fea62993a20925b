/*
 * Gives UI code one place to pick an SvgImage for a common action or status, so callers name the
 * action rather than a specific icon entry. Each property is a getter that reads the matching
 * SvgImages member on every access and stores nothing itself. Some roles share an icon:
 * DocumentEmpty forwards to New and DocumentEdit forwards to Edit, so remapping New or Edit also
 * changes those two. No shared state or call order is involved.
 */
using DevExpress.Utils.Svg;

namespace Core.Images {
    public static class Default {
        public static SvgImage New { get { return SvgImages.DevExpress_SvgIconPack_Misc_New; } }
        public static SvgImage Save { get { return SvgImages.DevExpress_SvgIconPack_Misc_Save; } }
        public static SvgImage Delete { get { return SvgImages.Custom_Basics_Document_Delete; } }
        public static SvgImage DeleteAll { get { return SvgImages.Custom_Basics_DeleteAll; } }
        public static SvgImage Undo { get { return SvgImages.DevExpress_SvgIconPack_Misc_Undo; } }
        /// <summary>
        /// Callers must use the name Refersh exactly as spelled here; it maps to the icon pack's
        /// refresh image.
        /// </summary>
        public static SvgImage Refersh { get { return SvgImages.DevExpress_SvgIconPack_Misc_Refresh; } }
        public static SvgImage Edit { get { return SvgImages.DevExpress_Business_Objects_BO_Document; } }
        public static SvgImage Wizard { get { return SvgImages.DevExpress_XAF_ModelEditor_GenerateContent; } }
        public static SvgImage Exit { get { return SvgImages.Custom_Basics_Exit; } }
        public static SvgImage ExpandAll { get { return SvgImages.Custom_Basics_ExpandAll; } }
        public static SvgImage CollapseAll { get { return SvgImages.Custom_Basics_CollapseAll; } }
        public static SvgImage Preview { get { return SvgImages.DevExpress_Print_Preview; } }
        public static SvgImage Null { get { return SvgImages.Custom_Basics_Empty; } }
        public static SvgImage Progress { get { return SvgImages.DevExpress_Scheduling_ViewSettings; } }
        public static SvgImage Tick { get { return SvgImages.DevExpress_Outlook_Inspired_MarkComplete; } }
        /// <summary>
        /// Error reuses the icon pack's circled delete image.
        /// </summary>
        public static SvgImage Error { get { return SvgImages.DevExpress_SvgIconPack_Misc_DeleteCircled; } }
        public static SvgImage Warning { get { return SvgImages.DevExpress_SvgIconPack_Security_Warning; } }
        public static SvgImage DocumentEmpty { get { return New; } }
        /// <summary>
        /// DocumentText maps to the business-object list icon, not to a document icon like its
        /// siblings.
        /// </summary>
        public static SvgImage DocumentText { get { return SvgImages.DevExpress_Business_Objects_BO_List; } }
        public static SvgImage DocumentEdit { get { return Edit; } }
        public static SvgImage DocumentNew { get { return SvgImages.Custom_Basics_Document_New; } }
        public static SvgImage Print { get { return SvgImages.DevExpress_Outlook_Inspired_Print; } }
        public static SvgImage Help { get { return SvgImages.DevExpress_Outlook_Inspired_Support; } }
        public static SvgImage Copy { get { return SvgImages.DevExpress_Outlook_Inspired_Copy; } }
    }
}
