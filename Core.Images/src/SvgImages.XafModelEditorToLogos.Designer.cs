namespace Core.Images {
    public partial class SvgImages {
        
        public static global::DevExpress.Utils.Svg.SvgImage DevExpress_XAF_ModelEditor_EditModel {
            get {
                object obj = ResourceManager.GetObject("DevExpress.XAF.ModelEditor_EditModel", resourceCulture);
                return ((global::DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        public static global::DevExpress.Utils.Svg.SvgImage DevExpress_XAF_ModelEditor_EditorFactory {
            get {
                object obj = ResourceManager.GetObject("DevExpress.XAF.ModelEditor_EditorFactory", resourceCulture);
                return ((global::DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        public static global::DevExpress.Utils.Svg.SvgImage DevExpress_XAF_ModelEditor_GenerateContent {
            get {
                object obj = ResourceManager.GetObject("DevExpress.XAF.ModelEditor_GenerateContent", resourceCulture);
                return ((global::DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        public static global::DevExpress.Utils.Svg.SvgImage DevExpress_XAF_ModelEditor_GoToObject {
            get {
                object obj = ResourceManager.GetObject("DevExpress.XAF.ModelEditor_GoToObject", resourceCulture);
                return ((global::DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        public static global::DevExpress.Utils.Svg.SvgImage DevExpress_XAF_ModelEditor_Group {
            get {
                object obj = ResourceManager.GetObject("DevExpress.XAF.ModelEditor_Group", resourceCulture);
                return ((global::DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        public static global::DevExpress.Utils.Svg.SvgImage DevExpress_XAF_ModelEditor_Hyperlink {
            get {
                object obj = ResourceManager.GetObject("DevExpress.XAF.ModelEditor_Hyperlink", resourceCulture);
                return ((global::DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        public static global::DevExpress.Utils.Svg.SvgImage DevExpress_XAF_ModelEditor_ImageSources {
            get {
                object obj = ResourceManager.GetObject("DevExpress.XAF.ModelEditor_ImageSources", resourceCulture);
                return ((global::DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        public static global::DevExpress.Utils.Svg.SvgImage DevExpress_XAF_ModelEditor_IndexDown {
            get {
                object obj = ResourceManager.GetObject("DevExpress.XAF.ModelEditor_IndexDown", resourceCulture);
                return ((global::DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        public static global::DevExpress.Utils.Svg.SvgImage DevExpress_XAF_ModelEditor_IndexUp {
            get {
                object obj = ResourceManager.GetObject("DevExpress.XAF.ModelEditor_IndexUp", resourceCulture);
                return ((global::DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        public static global::DevExpress.Utils.Svg.SvgImage DevExpress_XAF_ModelEditor_KeyProperty {
            get {
                object obj = ResourceManager.GetObject("DevExpress.XAF.ModelEditor_KeyProperty", resourceCulture);
                return ((global::DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        public static global::DevExpress.Utils.Svg.SvgImage DevExpress_XAF_ModelEditor_Links {
            get {
                object obj = ResourceManager.GetObject("DevExpress.XAF.ModelEditor_Links", resourceCulture);
                return ((global::DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        public static global::DevExpress.Utils.Svg.SvgImage DevExpress_XAF_ModelEditor_ListView {
            get {
                object obj = ResourceManager.GetObject("DevExpress.XAF.ModelEditor_ListView", resourceCulture);
                return ((global::DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        public static global::DevExpress.Utils.Svg.SvgImage DevExpress_XAF_ModelEditor_Localization {
            get {
                object obj = ResourceManager.GetObject("DevExpress.XAF.ModelEditor_Localization", resourceCulture);
                return ((global::DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        public static global::DevExpress.Utils.Svg.SvgImage DevExpress_XAF_ModelEditor_Localization_Localized {
            get {
                object obj = ResourceManager.GetObject("DevExpress.XAF.ModelEditor_Localization_Localized", resourceCulture);
                return ((global::DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        public static global::DevExpress.Utils.Svg.SvgImage DevExpress_XAF_ModelEditor_Member {
            get {
                object obj = ResourceManager.GetObject("DevExpress.XAF.ModelEditor_Member", resourceCulture);
                return ((global::DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        public static global::DevExpress.Utils.Svg.SvgImage DevExpress_XAF_ModelEditor_ModelMerge {
            get {
                object obj = ResourceManager.GetObject("DevExpress.XAF.ModelEditor_ModelMerge", resourceCulture);
                return ((global::DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        public static global::DevExpress.Utils.Svg.SvgImage DevExpress_XAF_ModelEditor_Navigation_Items {
            get {
                object obj = ResourceManager.GetObject("DevExpress.XAF.ModelEditor_Navigation_Items", resourceCulture);
                return ((global::DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        public static global::DevExpress.Utils.Svg.SvgImage DevExpress_XAF_ModelEditor_RequiredProperty {
            get {
                object obj = ResourceManager.GetObject("DevExpress.XAF.ModelEditor_RequiredProperty", resourceCulture);
                return ((global::DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        public static global::DevExpress.Utils.Svg.SvgImage DevExpress_XAF_ModelEditor_Settings {
            get {
                object obj = ResourceManager.GetObject("DevExpress.XAF.ModelEditor_Settings", resourceCulture);
                return ((global::DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        public static global::DevExpress.Utils.Svg.SvgImage DevExpress_XAF_ModelEditor_ShowUnusableNodes {
            get {
                object obj = ResourceManager.GetObject("DevExpress.XAF.ModelEditor_ShowUnusableNodes", resourceCulture);
                return ((global::DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        public static global::DevExpress.Utils.Svg.SvgImage DevExpress_XAF_ModelEditor_Views {
            get {
                object obj = ResourceManager.GetObject("DevExpress.XAF.ModelEditor_Views", resourceCulture);
                return ((global::DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        public static global::DevExpress.Utils.Svg.SvgImage DevExpress_XAF_Navigation_Group_ViewVariant {
            get {
                object obj = ResourceManager.GetObject("DevExpress.XAF.Navigation_Group_ViewVariant", resourceCulture);
                return ((global::DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        public static global::DevExpress.Utils.Svg.SvgImage DevExpress_XAF_Navigation_Item_Dashboard {
            get {
                object obj = ResourceManager.GetObject("DevExpress.XAF.Navigation_Item_Dashboard", resourceCulture);
                return ((global::DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        public static global::DevExpress.Utils.Svg.SvgImage DevExpress_XAF_Navigation_Item_PivotChart {
            get {
                object obj = ResourceManager.GetObject("DevExpress.XAF.Navigation_Item_PivotChart", resourceCulture);
                return ((global::DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        public static global::DevExpress.Utils.Svg.SvgImage DevExpress_XAF_Navigation_Item_Report {
            get {
                object obj = ResourceManager.GetObject("DevExpress.XAF.Navigation_Item_Report", resourceCulture);
                return ((global::DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        public static global::DevExpress.Utils.Svg.SvgImage DevExpress_XAF_Navigation_Item_View {
            get {
                object obj = ResourceManager.GetObject("DevExpress.XAF.Navigation_Item_View", resourceCulture);
                return ((global::DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        public static global::DevExpress.Utils.Svg.SvgImage DevExpress_XAF_Navigation_Item_ViewVariant {
            get {
                object obj = ResourceManager.GetObject("DevExpress.XAF.Navigation_Item_ViewVariant", resourceCulture);
                return ((global::DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        public static global::DevExpress.Utils.Svg.SvgImage DevExpress_XAF_NavigationOptions {
            get {
                object obj = ResourceManager.GetObject("DevExpress.XAF.NavigationOptions", resourceCulture);
                return ((global::DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        public static global::DevExpress.Utils.Svg.SvgImage DevExpress_XAF_OutlookNavigation_Normal {
            get {
                object obj = ResourceManager.GetObject("DevExpress.XAF.OutlookNavigation_Normal", resourceCulture);
                return ((global::DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        public static global::DevExpress.Utils.Svg.SvgImage DevExpress_XAF_OutlookNavigation_Reading {
            get {
                object obj = ResourceManager.GetObject("DevExpress.XAF.OutlookNavigation_Reading", resourceCulture);
                return ((global::DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        public static global::DevExpress.Utils.Svg.SvgImage DevExpress_XAF_State_ItemVisibility_Hide {
            get {
                object obj = ResourceManager.GetObject("DevExpress.XAF.State_ItemVisibility_Hide", resourceCulture);
                return ((global::DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        public static global::DevExpress.Utils.Svg.SvgImage DevExpress_XAF_State_ItemVisibility_Show {
            get {
                object obj = ResourceManager.GetObject("DevExpress.XAF.State_ItemVisibility_Show", resourceCulture);
                return ((global::DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        public static global::DevExpress.Utils.Svg.SvgImage DevExpress_XAF_State_Priority_High {
            get {
                object obj = ResourceManager.GetObject("DevExpress.XAF.State_Priority_High", resourceCulture);
                return ((global::DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        public static global::DevExpress.Utils.Svg.SvgImage DevExpress_XAF_State_Priority_Low {
            get {
                object obj = ResourceManager.GetObject("DevExpress.XAF.State_Priority_Low", resourceCulture);
                return ((global::DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        public static global::DevExpress.Utils.Svg.SvgImage DevExpress_XAF_State_Priority_Normal {
            get {
                object obj = ResourceManager.GetObject("DevExpress.XAF.State_Priority_Normal", resourceCulture);
                return ((global::DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        public static global::DevExpress.Utils.Svg.SvgImage DevExpress_XAF_State_Task_Completed {
            get {
                object obj = ResourceManager.GetObject("DevExpress.XAF.State_Task_Completed", resourceCulture);
                return ((global::DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        public static global::DevExpress.Utils.Svg.SvgImage DevExpress_XAF_State_Task_Deferred {
            get {
                object obj = ResourceManager.GetObject("DevExpress.XAF.State_Task_Deferred", resourceCulture);
                return ((global::DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        public static global::DevExpress.Utils.Svg.SvgImage DevExpress_XAF_State_Task_InProgress {
            get {
                object obj = ResourceManager.GetObject("DevExpress.XAF.State_Task_InProgress", resourceCulture);
                return ((global::DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        public static global::DevExpress.Utils.Svg.SvgImage DevExpress_XAF_State_Task_NotStarted {
            get {
                object obj = ResourceManager.GetObject("DevExpress.XAF.State_Task_NotStarted", resourceCulture);
                return ((global::DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        public static global::DevExpress.Utils.Svg.SvgImage DevExpress_XAF_State_Task_WaitingForSomeoneElse {
            get {
                object obj = ResourceManager.GetObject("DevExpress.XAF.State_Task_WaitingForSomeoneElse", resourceCulture);
                return ((global::DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        public static global::DevExpress.Utils.Svg.SvgImage DevExpress_XAF_State_Validation_Information {
            get {
                object obj = ResourceManager.GetObject("DevExpress.XAF.State_Validation_Information", resourceCulture);
                return ((global::DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        public static global::DevExpress.Utils.Svg.SvgImage DevExpress_XAF_State_Validation_Invalid {
            get {
                object obj = ResourceManager.GetObject("DevExpress.XAF.State_Validation_Invalid", resourceCulture);
                return ((global::DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        public static global::DevExpress.Utils.Svg.SvgImage DevExpress_XAF_State_Validation_Skipped {
            get {
                object obj = ResourceManager.GetObject("DevExpress.XAF.State_Validation_Skipped", resourceCulture);
                return ((global::DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        public static global::DevExpress.Utils.Svg.SvgImage DevExpress_XAF_State_Validation_Valid {
            get {
                object obj = ResourceManager.GetObject("DevExpress.XAF.State_Validation_Valid", resourceCulture);
                return ((global::DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        public static global::DevExpress.Utils.Svg.SvgImage DevExpress_XAF_State_Validation_Warning {
            get {
                object obj = ResourceManager.GetObject("DevExpress.XAF.State_Validation_Warning", resourceCulture);
                return ((global::DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        public static global::DevExpress.Utils.Svg.SvgImage DevExpress_XAF_XafBarLinkContainerItem {
            get {
                object obj = ResourceManager.GetObject("DevExpress.XAF.XafBarLinkContainerItem", resourceCulture);
                return ((global::DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        public static global::DevExpress.Utils.Svg.SvgImage DevExpress_Zoom_Zoom100 {
            get {
                object obj = ResourceManager.GetObject("DevExpress.Zoom.Zoom100", resourceCulture);
                return ((global::DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        public static global::DevExpress.Utils.Svg.SvgImage DevExpress_Zoom_ZoomIn {
            get {
                object obj = ResourceManager.GetObject("DevExpress.Zoom.ZoomIn", resourceCulture);
                return ((global::DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        public static global::DevExpress.Utils.Svg.SvgImage DevExpress_Zoom_ZoomOut {
            get {
                object obj = ResourceManager.GetObject("DevExpress.Zoom.ZoomOut", resourceCulture);
                return ((global::DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        public static global::DevExpress.Utils.Svg.SvgImage Logos_Abacus_abacus {
            get {
                object obj = ResourceManager.GetObject("Logos.Abacus.abacus", resourceCulture);
                return ((global::DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        public static global::DevExpress.Utils.Svg.SvgImage Logos_Abacus_abacus_logo_16 {
            get {
                object obj = ResourceManager.GetObject("Logos.Abacus.abacus_logo_16", resourceCulture);
                return ((global::DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        public static global::DevExpress.Utils.Svg.SvgImage Logos_Abacus_abacus_logo_dots {
            get {
                object obj = ResourceManager.GetObject("Logos.Abacus.abacus_logo_dots", resourceCulture);
                return ((global::DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        public static global::DevExpress.Utils.Svg.SvgImage Logos_Abacus_logo_abacus {
            get {
                object obj = ResourceManager.GetObject("Logos.Abacus.logo_abacus", resourceCulture);
                return ((global::DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        public static global::DevExpress.Utils.Svg.SvgImage Logos_Abacus_logo_abacus_generation_four {
            get {
                object obj = ResourceManager.GetObject("Logos.Abacus.logo_abacus_generation_four", resourceCulture);
                return ((global::DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        public static global::DevExpress.Utils.Svg.SvgImage Logos_Abacus_myabacus {
            get {
                object obj = ResourceManager.GetObject("Logos.Abacus.myabacus", resourceCulture);
                return ((global::DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        public static global::DevExpress.Utils.Svg.SvgImage Logos_Lorsanix_lorsanix_tomato_logo {
            get {
                object obj = ResourceManager.GetObject("Logos.Lorsanix.lorsanix_tomato_logo", resourceCulture);
                return ((global::DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
    }
}
