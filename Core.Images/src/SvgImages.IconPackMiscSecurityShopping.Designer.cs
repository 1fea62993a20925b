namespace Core.Images
{
    public partial class SvgImages {

        /// <summary>
        ///   Looks up a localized resource of type DevExpress.Utils.Svg.SvgImage.
        /// </summary>
        public static DevExpress.Utils.Svg.SvgImage DevExpress_SvgIconPack_Misc_Arrow2LeftUp {
            get {
                object obj = ResourceManager.GetObject("DevExpress.SvgIconPack.Misc_Arrow2LeftUp", resourceCulture);
                return ((DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type DevExpress.Utils.Svg.SvgImage.
        /// </summary>
        public static DevExpress.Utils.Svg.SvgImage DevExpress_SvgIconPack_Misc_Arrow2Right {
            get {
                object obj = ResourceManager.GetObject("DevExpress.SvgIconPack.Misc_Arrow2Right", resourceCulture);
                return ((DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type DevExpress.Utils.Svg.SvgImage.
        /// </summary>
        public static DevExpress.Utils.Svg.SvgImage DevExpress_SvgIconPack_Misc_Arrow2RightDown {
            get {
                object obj = ResourceManager.GetObject("DevExpress.SvgIconPack.Misc_Arrow2RightDown", resourceCulture);
                return ((DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type DevExpress.Utils.Svg.SvgImage.
        /// </summary>
        public static DevExpress.Utils.Svg.SvgImage DevExpress_SvgIconPack_Misc_Arrow2RightUp {
            get {
                object obj = ResourceManager.GetObject("DevExpress.SvgIconPack.Misc_Arrow2RightUp", resourceCulture);
                return ((DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type DevExpress.Utils.Svg.SvgImage.
        /// </summary>
        public static DevExpress.Utils.Svg.SvgImage DevExpress_SvgIconPack_Misc_Arrow2Up {
            get {
                object obj = ResourceManager.GetObject("DevExpress.SvgIconPack.Misc_Arrow2Up", resourceCulture);
                return ((DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type DevExpress.Utils.Svg.SvgImage.
        /// </summary>
        public static DevExpress.Utils.Svg.SvgImage DevExpress_SvgIconPack_Misc_Arrow3Down {
            get {
                object obj = ResourceManager.GetObject("DevExpress.SvgIconPack.Misc_Arrow3Down", resourceCulture);
                return ((DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type DevExpress.Utils.Svg.SvgImage.
        /// </summary>
        public static DevExpress.Utils.Svg.SvgImage DevExpress_SvgIconPack_Misc_Arrow3Left {
            get {
                object obj = ResourceManager.GetObject("DevExpress.SvgIconPack.Misc_Arrow3Left", resourceCulture);
                return ((DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type DevExpress.Utils.Svg.SvgImage.
        /// </summary>
        public static DevExpress.Utils.Svg.SvgImage DevExpress_SvgIconPack_Misc_Arrow3Right {
            get {
                object obj = ResourceManager.GetObject("DevExpress.SvgIconPack.Misc_Arrow3Right", resourceCulture);
                return ((DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type DevExpress.Utils.Svg.SvgImage.
        /// </summary>
        public static DevExpress.Utils.Svg.SvgImage DevExpress_SvgIconPack_Misc_Arrow3Up {
            get {
                object obj = ResourceManager.GetObject("DevExpress.SvgIconPack.Misc_Arrow3Up", resourceCulture);
                return ((DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type DevExpress.Utils.Svg.SvgImage.
        /// </summary>
        public static DevExpress.Utils.Svg.SvgImage DevExpress_SvgIconPack_Misc_Arrow4Down {
            get {
                object obj = ResourceManager.GetObject("DevExpress.SvgIconPack.Misc_Arrow4Down", resourceCulture);
                return ((DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type DevExpress.Utils.Svg.SvgImage.
        /// </summary>
        public static DevExpress.Utils.Svg.SvgImage DevExpress_SvgIconPack_Misc_Arrow4Left {
            get {
                object obj = ResourceManager.GetObject("DevExpress.SvgIconPack.Misc_Arrow4Left", resourceCulture);
                return ((DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type DevExpress.Utils.Svg.SvgImage.
        /// </summary>
        public static DevExpress.Utils.Svg.SvgImage DevExpress_SvgIconPack_Misc_Arrow4LeftDown {
            get {
                object obj = ResourceManager.GetObject("DevExpress.SvgIconPack.Misc_Arrow4LeftDown", resourceCulture);
                return ((DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type DevExpress.Utils.Svg.SvgImage.
        /// </summary>
        public static DevExpress.Utils.Svg.SvgImage DevExpress_SvgIconPack_Misc_Arrow4LeftUp {
            get {
                object obj = ResourceManager.GetObject("DevExpress.SvgIconPack.Misc_Arrow4LeftUp", resourceCulture);
                return ((DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type DevExpress.Utils.Svg.SvgImage.
        /// </summary>
        public static DevExpress.Utils.Svg.SvgImage DevExpress_SvgIconPack_Misc_Arrow4Right {
            get {
                object obj = ResourceManager.GetObject("DevExpress.SvgIconPack.Misc_Arrow4Right", resourceCulture);
                return ((DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type DevExpress.Utils.Svg.SvgImage.
        /// </summary>
        public static DevExpress.Utils.Svg.SvgImage DevExpress_SvgIconPack_Misc_Arrow4RightDown {
            get {
                object obj = ResourceManager.GetObject("DevExpress.SvgIconPack.Misc_Arrow4RightDown", resourceCulture);
                return ((DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type DevExpress.Utils.Svg.SvgImage.
        /// </summary>
        public static DevExpress.Utils.Svg.SvgImage DevExpress_SvgIconPack_Misc_Arrow4RightUp {
            get {
                object obj = ResourceManager.GetObject("DevExpress.SvgIconPack.Misc_Arrow4RightUp", resourceCulture);
                return ((DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type DevExpress.Utils.Svg.SvgImage.
        /// </summary>
        public static DevExpress.Utils.Svg.SvgImage DevExpress_SvgIconPack_Misc_Arrow4Up {
            get {
                object obj = ResourceManager.GetObject("DevExpress.SvgIconPack.Misc_Arrow4Up", resourceCulture);
                return ((DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type DevExpress.Utils.Svg.SvgImage.
        /// </summary>
        public static DevExpress.Utils.Svg.SvgImage DevExpress_SvgIconPack_Misc_Arrow5DownLeft {
            get {
                object obj = ResourceManager.GetObject("DevExpress.SvgIconPack.Misc_Arrow5DownLeft", resourceCulture);
                return ((DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type DevExpress.Utils.Svg.SvgImage.
        /// </summary>
        public static DevExpress.Utils.Svg.SvgImage DevExpress_SvgIconPack_Misc_Arrow5DownRight {
            get {
                object obj = ResourceManager.GetObject("DevExpress.SvgIconPack.Misc_Arrow5DownRight", resourceCulture);
                return ((DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type DevExpress.Utils.Svg.SvgImage.
        /// </summary>
        public static DevExpress.Utils.Svg.SvgImage DevExpress_SvgIconPack_Misc_Arrow5LeftDown {
            get {
                object obj = ResourceManager.GetObject("DevExpress.SvgIconPack.Misc_Arrow5LeftDown", resourceCulture);
                return ((DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type DevExpress.Utils.Svg.SvgImage.
        /// </summary>
        public static DevExpress.Utils.Svg.SvgImage DevExpress_SvgIconPack_Misc_Arrow5LeftUp {
            get {
                object obj = ResourceManager.GetObject("DevExpress.SvgIconPack.Misc_Arrow5LeftUp", resourceCulture);
                return ((DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type DevExpress.Utils.Svg.SvgImage.
        /// </summary>
        public static DevExpress.Utils.Svg.SvgImage DevExpress_SvgIconPack_Misc_Arrow5RightDown {
            get {
                object obj = ResourceManager.GetObject("DevExpress.SvgIconPack.Misc_Arrow5RightDown", resourceCulture);
                return ((DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type DevExpress.Utils.Svg.SvgImage.
        /// </summary>
        public static DevExpress.Utils.Svg.SvgImage DevExpress_SvgIconPack_Misc_Arrow5RightUp {
            get {
                object obj = ResourceManager.GetObject("DevExpress.SvgIconPack.Misc_Arrow5RightUp", resourceCulture);
                return ((DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type DevExpress.Utils.Svg.SvgImage.
        /// </summary>
        public static DevExpress.Utils.Svg.SvgImage DevExpress_SvgIconPack_Misc_Arrow5UpLeft {
            get {
                object obj = ResourceManager.GetObject("DevExpress.SvgIconPack.Misc_Arrow5UpLeft", resourceCulture);
                return ((DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type DevExpress.Utils.Svg.SvgImage.
        /// </summary>
        public static DevExpress.Utils.Svg.SvgImage DevExpress_SvgIconPack_Misc_Arrow5UpRight {
            get {
                object obj = ResourceManager.GetObject("DevExpress.SvgIconPack.Misc_Arrow5UpRight", resourceCulture);
                return ((DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type DevExpress.Utils.Svg.SvgImage.
        /// </summary>
        public static DevExpress.Utils.Svg.SvgImage DevExpress_SvgIconPack_Misc_Attach {
            get {
                object obj = ResourceManager.GetObject("DevExpress.SvgIconPack.Misc_Attach", resourceCulture);
                return ((DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type DevExpress.Utils.Svg.SvgImage.
        /// </summary>
        public static DevExpress.Utils.Svg.SvgImage DevExpress_SvgIconPack_Misc_Bell {
            get {
                object obj = ResourceManager.GetObject("DevExpress.SvgIconPack.Misc_Bell", resourceCulture);
                return ((DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type DevExpress.Utils.Svg.SvgImage.
        /// </summary>
        public static DevExpress.Utils.Svg.SvgImage DevExpress_SvgIconPack_Misc_Book {
            get {
                object obj = ResourceManager.GetObject("DevExpress.SvgIconPack.Misc_Book", resourceCulture);
                return ((DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type DevExpress.Utils.Svg.SvgImage.
        /// </summary>
        public static DevExpress.Utils.Svg.SvgImage DevExpress_SvgIconPack_Misc_Bookmark {
            get {
                object obj = ResourceManager.GetObject("DevExpress.SvgIconPack.Misc_Bookmark", resourceCulture);
                return ((DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type DevExpress.Utils.Svg.SvgImage.
        /// </summary>
        public static DevExpress.Utils.Svg.SvgImage DevExpress_SvgIconPack_Misc_Calendar {
            get {
                object obj = ResourceManager.GetObject("DevExpress.SvgIconPack.Misc_Calendar", resourceCulture);
                return ((DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type DevExpress.Utils.Svg.SvgImage.
        /// </summary>
        public static DevExpress.Utils.Svg.SvgImage DevExpress_SvgIconPack_Misc_Check {
            get {
                object obj = ResourceManager.GetObject("DevExpress.SvgIconPack.Misc_Check", resourceCulture);
                return ((DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type DevExpress.Utils.Svg.SvgImage.
        /// </summary>
        public static DevExpress.Utils.Svg.SvgImage DevExpress_SvgIconPack_Misc_CheckCircled {
            get {
                object obj = ResourceManager.GetObject("DevExpress.SvgIconPack.Misc_CheckCircled", resourceCulture);
                return ((DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type DevExpress.Utils.Svg.SvgImage.
        /// </summary>
        public static DevExpress.Utils.Svg.SvgImage DevExpress_SvgIconPack_Misc_Clear {
            get {
                object obj = ResourceManager.GetObject("DevExpress.SvgIconPack.Misc_Clear", resourceCulture);
                return ((DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type DevExpress.Utils.Svg.SvgImage.
        /// </summary>
        public static DevExpress.Utils.Svg.SvgImage DevExpress_SvgIconPack_Misc_Clock {
            get {
                object obj = ResourceManager.GetObject("DevExpress.SvgIconPack.Misc_Clock", resourceCulture);
                return ((DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type DevExpress.Utils.Svg.SvgImage.
        /// </summary>
        public static DevExpress.Utils.Svg.SvgImage DevExpress_SvgIconPack_Misc_Comment {
            get {
                object obj = ResourceManager.GetObject("DevExpress.SvgIconPack.Misc_Comment", resourceCulture);
                return ((DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type DevExpress.Utils.Svg.SvgImage.
        /// </summary>
        public static DevExpress.Utils.Svg.SvgImage DevExpress_SvgIconPack_Misc_Copy {
            get {
                object obj = ResourceManager.GetObject("DevExpress.SvgIconPack.Misc_Copy", resourceCulture);
                return ((DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type DevExpress.Utils.Svg.SvgImage.
        /// </summary>
        public static DevExpress.Utils.Svg.SvgImage DevExpress_SvgIconPack_Misc_Cut {
            get {
                object obj = ResourceManager.GetObject("DevExpress.SvgIconPack.Misc_Cut", resourceCulture);
                return ((DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type DevExpress.Utils.Svg.SvgImage.
        /// </summary>
        public static DevExpress.Utils.Svg.SvgImage DevExpress_SvgIconPack_Misc_Database {
            get {
                object obj = ResourceManager.GetObject("DevExpress.SvgIconPack.Misc_Database", resourceCulture);
                return ((DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type DevExpress.Utils.Svg.SvgImage.
        /// </summary>
        public static DevExpress.Utils.Svg.SvgImage DevExpress_SvgIconPack_Misc_Delete {
            get {
                object obj = ResourceManager.GetObject("DevExpress.SvgIconPack.Misc_Delete", resourceCulture);
                return ((DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type DevExpress.Utils.Svg.SvgImage.
        /// </summary>
        public static DevExpress.Utils.Svg.SvgImage DevExpress_SvgIconPack_Misc_DeleteCircled {
            get {
                object obj = ResourceManager.GetObject("DevExpress.SvgIconPack.Misc_DeleteCircled", resourceCulture);
                return ((DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type DevExpress.Utils.Svg.SvgImage.
        /// </summary>
        public static DevExpress.Utils.Svg.SvgImage DevExpress_SvgIconPack_Misc_Edit {
            get {
                object obj = ResourceManager.GetObject("DevExpress.SvgIconPack.Misc_Edit", resourceCulture);
                return ((DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type DevExpress.Utils.Svg.SvgImage.
        /// </summary>
        public static DevExpress.Utils.Svg.SvgImage DevExpress_SvgIconPack_Misc_EnvelopeClose {
            get {
                object obj = ResourceManager.GetObject("DevExpress.SvgIconPack.Misc_EnvelopeClose", resourceCulture);
                return ((DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type DevExpress.Utils.Svg.SvgImage.
        /// </summary>
        public static DevExpress.Utils.Svg.SvgImage DevExpress_SvgIconPack_Misc_EnvelopeOpen {
            get {
                object obj = ResourceManager.GetObject("DevExpress.SvgIconPack.Misc_EnvelopeOpen", resourceCulture);
                return ((DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type DevExpress.Utils.Svg.SvgImage.
        /// </summary>
        public static DevExpress.Utils.Svg.SvgImage DevExpress_SvgIconPack_Misc_Filter {
            get {
                object obj = ResourceManager.GetObject("DevExpress.SvgIconPack.Misc_Filter", resourceCulture);
                return ((DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type DevExpress.Utils.Svg.SvgImage.
        /// </summary>
        public static DevExpress.Utils.Svg.SvgImage DevExpress_SvgIconPack_Misc_Find {
            get {
                object obj = ResourceManager.GetObject("DevExpress.SvgIconPack.Misc_Find", resourceCulture);
                return ((DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type DevExpress.Utils.Svg.SvgImage.
        /// </summary>
        public static DevExpress.Utils.Svg.SvgImage DevExpress_SvgIconPack_Misc_Flag {
            get {
                object obj = ResourceManager.GetObject("DevExpress.SvgIconPack.Misc_Flag", resourceCulture);
                return ((DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type DevExpress.Utils.Svg.SvgImage.
        /// </summary>
        public static DevExpress.Utils.Svg.SvgImage DevExpress_SvgIconPack_Misc_FolderClose {
            get {
                object obj = ResourceManager.GetObject("DevExpress.SvgIconPack.Misc_FolderClose", resourceCulture);
                return ((DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type DevExpress.Utils.Svg.SvgImage.
        /// </summary>
        public static DevExpress.Utils.Svg.SvgImage DevExpress_SvgIconPack_Misc_FolderOpen {
            get {
                object obj = ResourceManager.GetObject("DevExpress.SvgIconPack.Misc_FolderOpen", resourceCulture);
                return ((DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type DevExpress.Utils.Svg.SvgImage.
        /// </summary>
        public static DevExpress.Utils.Svg.SvgImage DevExpress_SvgIconPack_Misc_Forbid {
            get {
                object obj = ResourceManager.GetObject("DevExpress.SvgIconPack.Misc_Forbid", resourceCulture);
                return ((DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type DevExpress.Utils.Svg.SvgImage.
        /// </summary>
        public static DevExpress.Utils.Svg.SvgImage DevExpress_SvgIconPack_Misc_FullScreen {
            get {
                object obj = ResourceManager.GetObject("DevExpress.SvgIconPack.Misc_FullScreen", resourceCulture);
                return ((DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type DevExpress.Utils.Svg.SvgImage.
        /// </summary>
        public static DevExpress.Utils.Svg.SvgImage DevExpress_SvgIconPack_Misc_FullScreenExit {
            get {
                object obj = ResourceManager.GetObject("DevExpress.SvgIconPack.Misc_FullScreenExit", resourceCulture);
                return ((DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type DevExpress.Utils.Svg.SvgImage.
        /// </summary>
        public static DevExpress.Utils.Svg.SvgImage DevExpress_SvgIconPack_Misc_Home {
            get {
                object obj = ResourceManager.GetObject("DevExpress.SvgIconPack.Misc_Home", resourceCulture);
                return ((DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type DevExpress.Utils.Svg.SvgImage.
        /// </summary>
        public static DevExpress.Utils.Svg.SvgImage DevExpress_SvgIconPack_Misc_Hyperlink {
            get {
                object obj = ResourceManager.GetObject("DevExpress.SvgIconPack.Misc_Hyperlink", resourceCulture);
                return ((DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type DevExpress.Utils.Svg.SvgImage.
        /// </summary>
        public static DevExpress.Utils.Svg.SvgImage DevExpress_SvgIconPack_Misc_Image {
            get {
                object obj = ResourceManager.GetObject("DevExpress.SvgIconPack.Misc_Image", resourceCulture);
                return ((DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type DevExpress.Utils.Svg.SvgImage.
        /// </summary>
        public static DevExpress.Utils.Svg.SvgImage DevExpress_SvgIconPack_Misc_Info {
            get {
                object obj = ResourceManager.GetObject("DevExpress.SvgIconPack.Misc_Info", resourceCulture);
                return ((DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type DevExpress.Utils.Svg.SvgImage.
        /// </summary>
        public static DevExpress.Utils.Svg.SvgImage DevExpress_SvgIconPack_Misc_Label {
            get {
                object obj = ResourceManager.GetObject("DevExpress.SvgIconPack.Misc_Label", resourceCulture);
                return ((DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type DevExpress.Utils.Svg.SvgImage.
        /// </summary>
        public static DevExpress.Utils.Svg.SvgImage DevExpress_SvgIconPack_Misc_List {
            get {
                object obj = ResourceManager.GetObject("DevExpress.SvgIconPack.Misc_List", resourceCulture);
                return ((DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type DevExpress.Utils.Svg.SvgImage.
        /// </summary>
        public static DevExpress.Utils.Svg.SvgImage DevExpress_SvgIconPack_Misc_New {
            get {
                object obj = ResourceManager.GetObject("DevExpress.SvgIconPack.Misc_New", resourceCulture);
                return ((DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type DevExpress.Utils.Svg.SvgImage.
        /// </summary>
        public static DevExpress.Utils.Svg.SvgImage DevExpress_SvgIconPack_Misc_Next {
            get {
                object obj = ResourceManager.GetObject("DevExpress.SvgIconPack.Misc_Next", resourceCulture);
                return ((DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type DevExpress.Utils.Svg.SvgImage.
        /// </summary>
        public static DevExpress.Utils.Svg.SvgImage DevExpress_SvgIconPack_Misc_Options {
            get {
                object obj = ResourceManager.GetObject("DevExpress.SvgIconPack.Misc_Options", resourceCulture);
                return ((DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type DevExpress.Utils.Svg.SvgImage.
        /// </summary>
        public static DevExpress.Utils.Svg.SvgImage DevExpress_SvgIconPack_Misc_Previous {
            get {
                object obj = ResourceManager.GetObject("DevExpress.SvgIconPack.Misc_Previous", resourceCulture);
                return ((DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type DevExpress.Utils.Svg.SvgImage.
        /// </summary>
        public static DevExpress.Utils.Svg.SvgImage DevExpress_SvgIconPack_Misc_Print {
            get {
                object obj = ResourceManager.GetObject("DevExpress.SvgIconPack.Misc_Print", resourceCulture);
                return ((DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type DevExpress.Utils.Svg.SvgImage.
        /// </summary>
        public static DevExpress.Utils.Svg.SvgImage DevExpress_SvgIconPack_Misc_Question {
            get {
                object obj = ResourceManager.GetObject("DevExpress.SvgIconPack.Misc_Question", resourceCulture);
                return ((DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type DevExpress.Utils.Svg.SvgImage.
        /// </summary>
        public static DevExpress.Utils.Svg.SvgImage DevExpress_SvgIconPack_Misc_Rating {
            get {
                object obj = ResourceManager.GetObject("DevExpress.SvgIconPack.Misc_Rating", resourceCulture);
                return ((DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type DevExpress.Utils.Svg.SvgImage.
        /// </summary>
        public static DevExpress.Utils.Svg.SvgImage DevExpress_SvgIconPack_Misc_Redo {
            get {
                object obj = ResourceManager.GetObject("DevExpress.SvgIconPack.Misc_Redo", resourceCulture);
                return ((DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type DevExpress.Utils.Svg.SvgImage.
        /// </summary>
        public static DevExpress.Utils.Svg.SvgImage DevExpress_SvgIconPack_Misc_Refresh {
            get {
                object obj = ResourceManager.GetObject("DevExpress.SvgIconPack.Misc_Refresh", resourceCulture);
                return ((DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type DevExpress.Utils.Svg.SvgImage.
        /// </summary>
        public static DevExpress.Utils.Svg.SvgImage DevExpress_SvgIconPack_Misc_Reload {
            get {
                object obj = ResourceManager.GetObject("DevExpress.SvgIconPack.Misc_Reload", resourceCulture);
                return ((DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type DevExpress.Utils.Svg.SvgImage.
        /// </summary>
        public static DevExpress.Utils.Svg.SvgImage DevExpress_SvgIconPack_Misc_Remove {
            get {
                object obj = ResourceManager.GetObject("DevExpress.SvgIconPack.Misc_Remove", resourceCulture);
                return ((DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type DevExpress.Utils.Svg.SvgImage.
        /// </summary>
        public static DevExpress.Utils.Svg.SvgImage DevExpress_SvgIconPack_Misc_RemoveCircled {
            get {
                object obj = ResourceManager.GetObject("DevExpress.SvgIconPack.Misc_RemoveCircled", resourceCulture);
                return ((DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type DevExpress.Utils.Svg.SvgImage.
        /// </summary>
        public static DevExpress.Utils.Svg.SvgImage DevExpress_SvgIconPack_Misc_Rollback {
            get {
                object obj = ResourceManager.GetObject("DevExpress.SvgIconPack.Misc_Rollback", resourceCulture);
                return ((DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type DevExpress.Utils.Svg.SvgImage.
        /// </summary>
        public static DevExpress.Utils.Svg.SvgImage DevExpress_SvgIconPack_Misc_Save {
            get {
                object obj = ResourceManager.GetObject("DevExpress.SvgIconPack.Misc_Save", resourceCulture);
                return ((DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type DevExpress.Utils.Svg.SvgImage.
        /// </summary>
        public static DevExpress.Utils.Svg.SvgImage DevExpress_SvgIconPack_Misc_Send {
            get {
                object obj = ResourceManager.GetObject("DevExpress.SvgIconPack.Misc_Send", resourceCulture);
                return ((DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type DevExpress.Utils.Svg.SvgImage.
        /// </summary>
        public static DevExpress.Utils.Svg.SvgImage DevExpress_SvgIconPack_Misc_Settings {
            get {
                object obj = ResourceManager.GetObject("DevExpress.SvgIconPack.Misc_Settings", resourceCulture);
                return ((DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type DevExpress.Utils.Svg.SvgImage.
        /// </summary>
        public static DevExpress.Utils.Svg.SvgImage DevExpress_SvgIconPack_Misc_Sum {
            get {
                object obj = ResourceManager.GetObject("DevExpress.SvgIconPack.Misc_Sum", resourceCulture);
                return ((DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type DevExpress.Utils.Svg.SvgImage.
        /// </summary>
        public static DevExpress.Utils.Svg.SvgImage DevExpress_SvgIconPack_Misc_Table {
            get {
                object obj = ResourceManager.GetObject("DevExpress.SvgIconPack.Misc_Table", resourceCulture);
                return ((DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type DevExpress.Utils.Svg.SvgImage.
        /// </summary>
        public static DevExpress.Utils.Svg.SvgImage DevExpress_SvgIconPack_Misc_Trash {
            get {
                object obj = ResourceManager.GetObject("DevExpress.SvgIconPack.Misc_Trash", resourceCulture);
                return ((DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type DevExpress.Utils.Svg.SvgImage.
        /// </summary>
        public static DevExpress.Utils.Svg.SvgImage DevExpress_SvgIconPack_Misc_Undo {
            get {
                object obj = ResourceManager.GetObject("DevExpress.SvgIconPack.Misc_Undo", resourceCulture);
                return ((DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type DevExpress.Utils.Svg.SvgImage.
        /// </summary>
        public static DevExpress.Utils.Svg.SvgImage DevExpress_SvgIconPack_Misc_User {
            get {
                object obj = ResourceManager.GetObject("DevExpress.SvgIconPack.Misc_User", resourceCulture);
                return ((DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type DevExpress.Utils.Svg.SvgImage.
        /// </summary>
        public static DevExpress.Utils.Svg.SvgImage DevExpress_SvgIconPack_Misc_Window {
            get {
                object obj = ResourceManager.GetObject("DevExpress.SvgIconPack.Misc_Window", resourceCulture);
                return ((DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type DevExpress.Utils.Svg.SvgImage.
        /// </summary>
        public static DevExpress.Utils.Svg.SvgImage DevExpress_SvgIconPack_Misc_Zoom {
            get {
                object obj = ResourceManager.GetObject("DevExpress.SvgIconPack.Misc_Zoom", resourceCulture);
                return ((DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type DevExpress.Utils.Svg.SvgImage.
        /// </summary>
        public static DevExpress.Utils.Svg.SvgImage DevExpress_SvgIconPack_Security_Assistance {
            get {
                object obj = ResourceManager.GetObject("DevExpress.SvgIconPack.Security_Assistance", resourceCulture);
                return ((DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type DevExpress.Utils.Svg.SvgImage.
        /// </summary>
        public static DevExpress.Utils.Svg.SvgImage DevExpress_SvgIconPack_Security_Bug {
            get {
                object obj = ResourceManager.GetObject("DevExpress.SvgIconPack.Security_Bug", resourceCulture);
                return ((DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type DevExpress.Utils.Svg.SvgImage.
        /// </summary>
        public static DevExpress.Utils.Svg.SvgImage DevExpress_SvgIconPack_Security_Fingerprint {
            get {
                object obj = ResourceManager.GetObject("DevExpress.SvgIconPack.Security_Fingerprint", resourceCulture);
                return ((DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type DevExpress.Utils.Svg.SvgImage.
        /// </summary>
        public static DevExpress.Utils.Svg.SvgImage DevExpress_SvgIconPack_Security_Key {
            get {
                object obj = ResourceManager.GetObject("DevExpress.SvgIconPack.Security_Key", resourceCulture);
                return ((DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type DevExpress.Utils.Svg.SvgImage.
        /// </summary>
        public static DevExpress.Utils.Svg.SvgImage DevExpress_SvgIconPack_Security_Lock {
            get {
                object obj = ResourceManager.GetObject("DevExpress.SvgIconPack.Security_Lock", resourceCulture);
                return ((DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type DevExpress.Utils.Svg.SvgImage.
        /// </summary>
        public static DevExpress.Utils.Svg.SvgImage DevExpress_SvgIconPack_Security_PersonalID {
            get {
                object obj = ResourceManager.GetObject("DevExpress.SvgIconPack.Security_PersonalID", resourceCulture);
                return ((DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type DevExpress.Utils.Svg.SvgImage.
        /// </summary>
        public static DevExpress.Utils.Svg.SvgImage DevExpress_SvgIconPack_Security_Security {
            get {
                object obj = ResourceManager.GetObject("DevExpress.SvgIconPack.Security_Security", resourceCulture);
                return ((DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type DevExpress.Utils.Svg.SvgImage.
        /// </summary>
        public static DevExpress.Utils.Svg.SvgImage DevExpress_SvgIconPack_Security_Stop {
            get {
                object obj = ResourceManager.GetObject("DevExpress.SvgIconPack.Security_Stop", resourceCulture);
                return ((DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type DevExpress.Utils.Svg.SvgImage.
        /// </summary>
        public static DevExpress.Utils.Svg.SvgImage DevExpress_SvgIconPack_Security_Unlock {
            get {
                object obj = ResourceManager.GetObject("DevExpress.SvgIconPack.Security_Unlock", resourceCulture);
                return ((DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type DevExpress.Utils.Svg.SvgImage.
        /// </summary>
        public static DevExpress.Utils.Svg.SvgImage DevExpress_SvgIconPack_Security_Visibility {
            get {
                object obj = ResourceManager.GetObject("DevExpress.SvgIconPack.Security_Visibility", resourceCulture);
                return ((DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type DevExpress.Utils.Svg.SvgImage.
        /// </summary>
        public static DevExpress.Utils.Svg.SvgImage DevExpress_SvgIconPack_Security_VisibilityOff {
            get {
                object obj = ResourceManager.GetObject("DevExpress.SvgIconPack.Security_VisibilityOff", resourceCulture);
                return ((DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type DevExpress.Utils.Svg.SvgImage.
        /// </summary>
        public static DevExpress.Utils.Svg.SvgImage DevExpress_SvgIconPack_Security_Warning {
            get {
                object obj = ResourceManager.GetObject("DevExpress.SvgIconPack.Security_Warning", resourceCulture);
                return ((DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type DevExpress.Utils.Svg.SvgImage.
        /// </summary>
        public static DevExpress.Utils.Svg.SvgImage DevExpress_SvgIconPack_Security_WarningCircled1 {
            get {
                object obj = ResourceManager.GetObject("DevExpress.SvgIconPack.Security_WarningCircled1", resourceCulture);
                return ((DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type DevExpress.Utils.Svg.SvgImage.
        /// </summary>
        public static DevExpress.Utils.Svg.SvgImage DevExpress_SvgIconPack_Security_WarningCircled2 {
            get {
                object obj = ResourceManager.GetObject("DevExpress.SvgIconPack.Security_WarningCircled2", resourceCulture);
                return ((DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type DevExpress.Utils.Svg.SvgImage.
        /// </summary>
        public static DevExpress.Utils.Svg.SvgImage DevExpress_SvgIconPack_Shopping_Barcode {
            get {
                object obj = ResourceManager.GetObject("DevExpress.SvgIconPack.Shopping_Barcode", resourceCulture);
                return ((DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type DevExpress.Utils.Svg.SvgImage.
        /// </summary>
        public static DevExpress.Utils.Svg.SvgImage DevExpress_SvgIconPack_Shopping_Box {
            get {
                object obj = ResourceManager.GetObject("DevExpress.SvgIconPack.Shopping_Box", resourceCulture);
                return ((DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type DevExpress.Utils.Svg.SvgImage.
        /// </summary>
        public static DevExpress.Utils.Svg.SvgImage DevExpress_SvgIconPack_Shopping_CashVoucher {
            get {
                object obj = ResourceManager.GetObject("DevExpress.SvgIconPack.Shopping_CashVoucher", resourceCulture);
                return ((DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type DevExpress.Utils.Svg.SvgImage.
        /// </summary>
        public static DevExpress.Utils.Svg.SvgImage DevExpress_SvgIconPack_Shopping_Coupon {
            get {
                object obj = ResourceManager.GetObject("DevExpress.SvgIconPack.Shopping_Coupon", resourceCulture);
                return ((DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type DevExpress.Utils.Svg.SvgImage.
        /// </summary>
        public static DevExpress.Utils.Svg.SvgImage DevExpress_SvgIconPack_Shopping_Delivery {
            get {
                object obj = ResourceManager.GetObject("DevExpress.SvgIconPack.Shopping_Delivery", resourceCulture);
                return ((DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type DevExpress.Utils.Svg.SvgImage.
        /// </summary>
        public static DevExpress.Utils.Svg.SvgImage DevExpress_SvgIconPack_Shopping_Favorites {
            get {
                object obj = ResourceManager.GetObject("DevExpress.SvgIconPack.Shopping_Favorites", resourceCulture);
                return ((DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type DevExpress.Utils.Svg.SvgImage.
        /// </summary>
        public static DevExpress.Utils.Svg.SvgImage DevExpress_SvgIconPack_Shopping_Gift {
            get {
                object obj = ResourceManager.GetObject("DevExpress.SvgIconPack.Shopping_Gift", resourceCulture);
                return ((DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type DevExpress.Utils.Svg.SvgImage.
        /// </summary>
        public static DevExpress.Utils.Svg.SvgImage DevExpress_SvgIconPack_Shopping_New {
            get {
                object obj = ResourceManager.GetObject("DevExpress.SvgIconPack.Shopping_New", resourceCulture);
                return ((DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type DevExpress.Utils.Svg.SvgImage.
        /// </summary>
        public static DevExpress.Utils.Svg.SvgImage DevExpress_SvgIconPack_Shopping_Package {
            get {
                object obj = ResourceManager.GetObject("DevExpress.SvgIconPack.Shopping_Package", resourceCulture);
                return ((DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type DevExpress.Utils.Svg.SvgImage.
        /// </summary>
        public static DevExpress.Utils.Svg.SvgImage DevExpress_SvgIconPack_Shopping_Percent {
            get {
                object obj = ResourceManager.GetObject("DevExpress.SvgIconPack.Shopping_Percent", resourceCulture);
                return ((DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type DevExpress.Utils.Svg.SvgImage.
        /// </summary>
        public static DevExpress.Utils.Svg.SvgImage DevExpress_SvgIconPack_Shopping_Promotion {
            get {
                object obj = ResourceManager.GetObject("DevExpress.SvgIconPack.Shopping_Promotion", resourceCulture);
                return ((DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type DevExpress.Utils.Svg.SvgImage.
        /// </summary>
        public static DevExpress.Utils.Svg.SvgImage DevExpress_SvgIconPack_Shopping_Sales {
            get {
                object obj = ResourceManager.GetObject("DevExpress.SvgIconPack.Shopping_Sales", resourceCulture);
                return ((DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
    }
}
