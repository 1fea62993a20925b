namespace Core.Images {
    using System;
    
    
    /// <summary>
    ///   Класс ресурса со строгой типизацией для поиска локализованных строк и т.д.
    /// </summary>
    // Этот класс сгенерирован автоматически с помощью StronglyTypedResourceBuilder
    // с помощью такого средства, как ResGen или Visual Studio.
    // Чтобы добавить или удалить член, измените файл .ResX и снова запустите ResGen
    // с параметром /str или перестройте свой проект VS.
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "16.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    public partial class SvgImages {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal SvgImages() {
        }
        
        /// <summary>
        ///   Возвращает кэшированный экземпляр ResourceManager, использованный этим классом.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("Core.Images.SvgImages", typeof(SvgImages).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   Перезаписывает свойство CurrentUICulture текущего потока для всех
        ///   обращений к ресурсу с помощью этого класса ресурса со строгой типизацией.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        /// <summary>
        ///   Поиск ресурса типа SvgImageSource, аналогичного System.Object.
        /// </summary>
        public static DevExpress.Utils.Svg.SvgImage Animated_sample_01 {
            get {
                object obj = ResourceManager.GetObject("Animated.sample_01", resourceCulture);
                return ((DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        /// <summary>
        ///   Поиск ресурса типа SvgImageSource, аналогичного System.Object.
        /// </summary>
        public static DevExpress.Utils.Svg.SvgImage Custom_Basics_Book_Blue {
            get {
                object obj = ResourceManager.GetObject("Custom.Basics.Book_Blue", resourceCulture);
                return ((DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        /// <summary>
        ///   Поиск ресурса типа SvgImageSource, аналогичного System.Object.
        /// </summary>
        public static DevExpress.Utils.Svg.SvgImage Custom_Basics_Book_Blue_add {
            get {
                object obj = ResourceManager.GetObject("Custom.Basics.Book_Blue_add", resourceCulture);
                return ((DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        /// <summary>
        ///   Поиск ресурса типа SvgImageSource, аналогичного System.Object.
        /// </summary>
        public static DevExpress.Utils.Svg.SvgImage Custom_Basics_Book_Blue_PageBreak {
            get {
                object obj = ResourceManager.GetObject("Custom.Basics.Book_Blue_PageBreak", resourceCulture);
                return ((DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        /// <summary>
        ///   Поиск ресурса типа SvgImageSource, аналогичного System.Object.
        /// </summary>
        public static DevExpress.Utils.Svg.SvgImage Custom_Basics_Book_Blue_remove {
            get {
                object obj = ResourceManager.GetObject("Custom.Basics.Book_Blue_remove", resourceCulture);
                return ((DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        /// <summary>
        ///   Поиск ресурса типа SvgImageSource, аналогичного System.Object.
        /// </summary>
        public static DevExpress.Utils.Svg.SvgImage Custom_Basics_Book_Green {
            get {
                object obj = ResourceManager.GetObject("Custom.Basics.Book_Green", resourceCulture);
                return ((DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        /// <summary>
        ///   Поиск ресурса типа SvgImageSource, аналогичного System.Object.
        /// </summary>
        public static DevExpress.Utils.Svg.SvgImage Custom_Basics_Book_Grey {
            get {
                object obj = ResourceManager.GetObject("Custom.Basics.Book_Grey", resourceCulture);
                return ((DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        /// <summary>
        ///   Поиск ресурса типа SvgImageSource, аналогичного System.Object.
        /// </summary>
        public static DevExpress.Utils.Svg.SvgImage Custom_Basics_Book_Red {
            get {
                object obj = ResourceManager.GetObject("Custom.Basics.Book_Red", resourceCulture);
                return ((DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        /// <summary>
        ///   Поиск ресурса типа SvgImageSource, аналогичного System.Object.
        /// </summary>
        public static DevExpress.Utils.Svg.SvgImage Custom_Basics_Book_Yellow {
            get {
                object obj = ResourceManager.GetObject("Custom.Basics.Book_Yellow", resourceCulture);
                return ((DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        /// <summary>
        ///   Поиск ресурса типа SvgImageSource, аналогичного System.Object.
        /// </summary>
        public static DevExpress.Utils.Svg.SvgImage Custom_Basics_Book_Yellow_add {
            get {
                object obj = ResourceManager.GetObject("Custom.Basics.Book_Yellow_add", resourceCulture);
                return ((DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        /// <summary>
        ///   Поиск ресурса типа SvgImageSource, аналогичного System.Object.
        /// </summary>
        public static DevExpress.Utils.Svg.SvgImage Custom_Basics_Book_Yellow_remove {
            get {
                object obj = ResourceManager.GetObject("Custom.Basics.Book_Yellow_remove", resourceCulture);
                return ((DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        /// <summary>
        ///   Поиск ресурса типа SvgImageSource, аналогичного System.Object.
        /// </summary>
        public static DevExpress.Utils.Svg.SvgImage Custom_Basics_Bullet_Ball_Blue {
            get {
                object obj = ResourceManager.GetObject("Custom.Basics.Bullet_Ball_Blue", resourceCulture);
                return ((DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        /// <summary>
        ///   Поиск ресурса типа SvgImageSource, аналогичного System.Object.
        /// </summary>
        public static DevExpress.Utils.Svg.SvgImage Custom_Basics_Bullet_Ball_Gray {
            get {
                object obj = ResourceManager.GetObject("Custom.Basics.Bullet_Ball_Gray", resourceCulture);
                return ((DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        /// <summary>
        ///   Поиск ресурса типа SvgImageSource, аналогичного System.Object.
        /// </summary>
        public static DevExpress.Utils.Svg.SvgImage Custom_Basics_Bullet_Ball_Green {
            get {
                object obj = ResourceManager.GetObject("Custom.Basics.Bullet_Ball_Green", resourceCulture);
                return ((DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        /// <summary>
        ///   Поиск ресурса типа SvgImageSource, аналогичного System.Object.
        /// </summary>
        public static DevExpress.Utils.Svg.SvgImage Custom_Basics_Bullet_Ball_Red {
            get {
                object obj = ResourceManager.GetObject("Custom.Basics.Bullet_Ball_Red", resourceCulture);
                return ((DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        /// <summary>
        ///   Поиск ресурса типа SvgImageSource, аналогичного System.Object.
        /// </summary>
        public static DevExpress.Utils.Svg.SvgImage Custom_Basics_Bullet_Ball_Yellow {
            get {
                object obj = ResourceManager.GetObject("Custom.Basics.Bullet_Ball_Yellow", resourceCulture);
                return ((DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        /// <summary>
        ///   Поиск ресурса типа SvgImageSource, аналогичного System.Object.
        /// </summary>
        public static DevExpress.Utils.Svg.SvgImage Custom_Basics_Classification {
            get {
                object obj = ResourceManager.GetObject("Custom.Basics.Classification", resourceCulture);
                return ((DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        /// <summary>
        ///   Поиск ресурса типа SvgImageSource, аналогичного System.Object.
        /// </summary>
        public static DevExpress.Utils.Svg.SvgImage Custom_Basics_CollapseAll {
            get {
                object obj = ResourceManager.GetObject("Custom.Basics.CollapseAll", resourceCulture);
                return ((DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        /// <summary>
        ///   Поиск ресурса типа SvgImageSource, аналогичного System.Object.
        /// </summary>
        public static DevExpress.Utils.Svg.SvgImage Custom_Basics_CustomerInfo {
            get {
                object obj = ResourceManager.GetObject("Custom.Basics.CustomerInfo", resourceCulture);
                return ((DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        /// <summary>
        ///   Поиск ресурса типа SvgImageSource, аналогичного System.Object.
        /// </summary>
        public static DevExpress.Utils.Svg.SvgImage Custom_Basics_Database_Copy {
            get {
                object obj = ResourceManager.GetObject("Custom.Basics.Database_Copy", resourceCulture);
                return ((DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        /// <summary>
        ///   Поиск ресурса типа SvgImageSource, аналогичного System.Object.
        /// </summary>
        public static DevExpress.Utils.Svg.SvgImage Custom_Basics_Database_Error {
            get {
                object obj = ResourceManager.GetObject("Custom.Basics.Database_Error", resourceCulture);
                return ((DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        /// <summary>
        ///   Поиск ресурса типа SvgImageSource, аналогичного System.Object.
        /// </summary>
        public static DevExpress.Utils.Svg.SvgImage Custom_Basics_Database_Export {
            get {
                object obj = ResourceManager.GetObject("Custom.Basics.Database_Export", resourceCulture);
                return ((DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        /// <summary>
        ///   Поиск ресурса типа SvgImageSource, аналогичного System.Object.
        /// </summary>
        public static DevExpress.Utils.Svg.SvgImage Custom_Basics_Database_Import {
            get {
                object obj = ResourceManager.GetObject("Custom.Basics.Database_Import", resourceCulture);
                return ((DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        /// <summary>
        ///   Поиск ресурса типа SvgImageSource, аналогичного System.Object.
        /// </summary>
        public static DevExpress.Utils.Svg.SvgImage Custom_Basics_Database_Ok {
            get {
                object obj = ResourceManager.GetObject("Custom.Basics.Database_Ok", resourceCulture);
                return ((DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        /// <summary>
        ///   Поиск ресурса типа SvgImageSource, аналогичного System.Object.
        /// </summary>
        public static DevExpress.Utils.Svg.SvgImage Custom_Basics_DeleteAll {
            get {
                object obj = ResourceManager.GetObject("Custom.Basics.DeleteAll", resourceCulture);
                return ((DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        /// <summary>
        ///   Поиск ресурса типа SvgImageSource, аналогичного System.Object.
        /// </summary>
        public static DevExpress.Utils.Svg.SvgImage Custom_Basics_Document_Add {
            get {
                object obj = ResourceManager.GetObject("Custom.Basics.Document_Add", resourceCulture);
                return ((DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        /// <summary>
        ///   Поиск ресурса типа SvgImageSource, аналогичного System.Object.
        /// </summary>
        public static DevExpress.Utils.Svg.SvgImage Custom_Basics_Document_Delete {
            get {
                object obj = ResourceManager.GetObject("Custom.Basics.Document_Delete", resourceCulture);
                return ((DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        /// <summary>
        ///   Поиск ресурса типа SvgImageSource, аналогичного System.Object.
        /// </summary>
        public static DevExpress.Utils.Svg.SvgImage Custom_Basics_Document_Export {
            get {
                object obj = ResourceManager.GetObject("Custom.Basics.Document_Export", resourceCulture);
                return ((DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        /// <summary>
        ///   Поиск ресурса типа SvgImageSource, аналогичного System.Object.
        /// </summary>
        public static DevExpress.Utils.Svg.SvgImage Custom_Basics_Document_Import {
            get {
                object obj = ResourceManager.GetObject("Custom.Basics.Document_Import", resourceCulture);
                return ((DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        /// <summary>
        ///   Поиск ресурса типа SvgImageSource, аналогичного System.Object.
        /// </summary>
        public static DevExpress.Utils.Svg.SvgImage Custom_Basics_Document_New {
            get {
                object obj = ResourceManager.GetObject("Custom.Basics.Document_New", resourceCulture);
                return ((DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        /// <summary>
        ///   Поиск ресурса типа SvgImageSource, аналогичного System.Object.
        /// </summary>
        public static DevExpress.Utils.Svg.SvgImage Custom_Basics_Document_Tick {
            get {
                object obj = ResourceManager.GetObject("Custom.Basics.Document_Tick", resourceCulture);
                return ((DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        /// <summary>
        ///   Поиск ресурса типа SvgImageSource, аналогичного System.Object.
        /// </summary>
        public static DevExpress.Utils.Svg.SvgImage Custom_Basics_Empty {
            get {
                object obj = ResourceManager.GetObject("Custom.Basics.Empty", resourceCulture);
                return ((DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        /// <summary>
        ///   Поиск ресурса типа SvgImageSource, аналогичного System.Object.
        /// </summary>
        public static DevExpress.Utils.Svg.SvgImage Custom_Basics_Exit {
            get {
                object obj = ResourceManager.GetObject("Custom.Basics.Exit", resourceCulture);
                return ((DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        /// <summary>
        ///   Поиск ресурса типа SvgImageSource, аналогичного System.Object.
        /// </summary>
        public static DevExpress.Utils.Svg.SvgImage Custom_Basics_ExpandAll {
            get {
                object obj = ResourceManager.GetObject("Custom.Basics.ExpandAll", resourceCulture);
                return ((DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        /// <summary>
        ///   Поиск ресурса типа SvgImageSource, аналогичного System.Object.
        /// </summary>
        public static DevExpress.Utils.Svg.SvgImage Custom_Basics_FolderClosed_PageBreak {
            get {
                object obj = ResourceManager.GetObject("Custom.Basics.FolderClosed_PageBreak", resourceCulture);
                return ((DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        /// <summary>
        ///   Поиск ресурса типа SvgImageSource, аналогичного System.Object.
        /// </summary>
        public static DevExpress.Utils.Svg.SvgImage Custom_Basics_Label_Blue {
            get {
                object obj = ResourceManager.GetObject("Custom.Basics.Label_Blue", resourceCulture);
                return ((DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        /// <summary>
        ///   Поиск ресурса типа SvgImageSource, аналогичного System.Object.
        /// </summary>
        public static DevExpress.Utils.Svg.SvgImage Custom_Basics_Label_Green {
            get {
                object obj = ResourceManager.GetObject("Custom.Basics.Label_Green", resourceCulture);
                return ((DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        /// <summary>
        ///   Поиск ресурса типа SvgImageSource, аналогичного System.Object.
        /// </summary>
        public static DevExpress.Utils.Svg.SvgImage Custom_Basics_Label_Grey {
            get {
                object obj = ResourceManager.GetObject("Custom.Basics.Label_Grey", resourceCulture);
                return ((DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        /// <summary>
        ///   Поиск ресурса типа SvgImageSource, аналогичного System.Object.
        /// </summary>
        public static DevExpress.Utils.Svg.SvgImage Custom_Basics_Label_Red {
            get {
                object obj = ResourceManager.GetObject("Custom.Basics.Label_Red", resourceCulture);
                return ((DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        /// <summary>
        ///   Поиск ресурса типа SvgImageSource, аналогичного System.Object.
        /// </summary>
        public static DevExpress.Utils.Svg.SvgImage Custom_Basics_Label_Yellow {
            get {
                object obj = ResourceManager.GetObject("Custom.Basics.Label_Yellow", resourceCulture);
                return ((DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        /// <summary>
        ///   Поиск ресурса типа SvgImageSource, аналогичного System.Object.
        /// </summary>
        public static DevExpress.Utils.Svg.SvgImage Custom_Basics_MenuItem_Gray {
            get {
                object obj = ResourceManager.GetObject("Custom.Basics.MenuItem_Gray", resourceCulture);
                return ((DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        /// <summary>
        ///   Поиск ресурса типа SvgImageSource, аналогичного System.Object.
        /// </summary>
        public static DevExpress.Utils.Svg.SvgImage Custom_Basics_MenuItem_Yellow {
            get {
                object obj = ResourceManager.GetObject("Custom.Basics.MenuItem_Yellow", resourceCulture);
                return ((DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        /// <summary>
        ///   Поиск ресурса типа SvgImageSource, аналогичного System.Object.
        /// </summary>
        public static DevExpress.Utils.Svg.SvgImage Custom_Basics_Printer_add {
            get {
                object obj = ResourceManager.GetObject("Custom.Basics.Printer_add", resourceCulture);
                return ((DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        /// <summary>
        ///   Поиск ресурса типа SvgImageSource, аналогичного System.Object.
        /// </summary>
        public static DevExpress.Utils.Svg.SvgImage Custom_Basics_Printer_remove {
            get {
                object obj = ResourceManager.GetObject("Custom.Basics.Printer_remove", resourceCulture);
                return ((DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        /// <summary>
        ///   Поиск ресурса типа SvgImageSource, аналогичного System.Object.
        /// </summary>
        public static DevExpress.Utils.Svg.SvgImage Custom_Basics_Wizard {
            get {
                object obj = ResourceManager.GetObject("Custom.Basics.Wizard", resourceCulture);
                return ((DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        /// <summary>
        ///   Поиск ресурса типа SvgImageSource, аналогичного System.Object.
        /// </summary>
        public static DevExpress.Utils.Svg.SvgImage Custom_Computer_HardDisk {
            get {
                object obj = ResourceManager.GetObject("Custom.Computer.HardDisk", resourceCulture);
                return ((DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        /// <summary>
        ///   Поиск ресурса типа SvgImageSource, аналогичного System.Object.
        /// </summary>
        public static DevExpress.Utils.Svg.SvgImage Custom_Office_Excel_Export {
            get {
                object obj = ResourceManager.GetObject("Custom.Office.Excel_Export", resourceCulture);
                return ((DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        /// <summary>
        ///   Поиск ресурса типа SvgImageSource, аналогичного System.Object.
        /// </summary>
        public static DevExpress.Utils.Svg.SvgImage Custom_Office_Excel_Export2 {
            get {
                object obj = ResourceManager.GetObject("Custom.Office.Excel_Export2", resourceCulture);
                return ((DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        /// <summary>
        ///   Поиск ресурса типа SvgImageSource, аналогичного System.Object.
        /// </summary>
        public static DevExpress.Utils.Svg.SvgImage Custom_Office_Excel_Import {
            get {
                object obj = ResourceManager.GetObject("Custom.Office.Excel_Import", resourceCulture);
                return ((DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        /// <summary>
        ///   Поиск ресурса типа SvgImageSource, аналогичного System.Object.
        /// </summary>
        public static DevExpress.Utils.Svg.SvgImage Custom_Office_Microsoft_Excel_Logo {
            get {
                object obj = ResourceManager.GetObject("Custom.Office.Microsoft_Excel_Logo", resourceCulture);
                return ((DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        /// <summary>
        ///   Поиск ресурса типа SvgImageSource, аналогичного System.Object.
        /// </summary>
        public static DevExpress.Utils.Svg.SvgImage DevExpress_Actions_ClearTableStyle {
            get {
                object obj = ResourceManager.GetObject("DevExpress.Actions.ClearTableStyle", resourceCulture);
                return ((DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        /// <summary>
        ///   Поиск ресурса типа SvgImageSource, аналогичного System.Object.
        /// </summary>
        public static DevExpress.Utils.Svg.SvgImage DevExpress_Actions_New {
            get {
                object obj = ResourceManager.GetObject("DevExpress.Actions.New", resourceCulture);
                return ((DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        /// <summary>
        ///   Поиск ресурса типа SvgImageSource, аналогичного System.Object.
        /// </summary>
        public static DevExpress.Utils.Svg.SvgImage DevExpress_Actions_NewTableStyle {
            get {
                object obj = ResourceManager.GetObject("DevExpress.Actions.NewTableStyle", resourceCulture);
                return ((DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        /// <summary>
        ///   Поиск ресурса типа SvgImageSource, аналогичного System.Object.
        /// </summary>
        public static DevExpress.Utils.Svg.SvgImage DevExpress_Actions_Open {
            get {
                object obj = ResourceManager.GetObject("DevExpress.Actions.Open", resourceCulture);
                return ((DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        /// <summary>
        ///   Поиск ресурса типа SvgImageSource, аналогичного System.Object.
        /// </summary>
        public static DevExpress.Utils.Svg.SvgImage DevExpress_Actions_Open2 {
            get {
                object obj = ResourceManager.GetObject("DevExpress.Actions.Open2", resourceCulture);
                return ((DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        /// <summary>
        ///   Поиск ресурса типа SvgImageSource, аналогичного System.Object.
        /// </summary>
        public static DevExpress.Utils.Svg.SvgImage DevExpress_Actions_Up {
            get {
                object obj = ResourceManager.GetObject("DevExpress.Actions.Up", resourceCulture);
                return ((DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        /// <summary>
        ///   Поиск ресурса типа SvgImageSource, аналогичного System.Object.
        /// </summary>
        public static DevExpress.Utils.Svg.SvgImage DevExpress_Align_AlignHorizontalBottom {
            get {
                object obj = ResourceManager.GetObject("DevExpress.Align.AlignHorizontalBottom", resourceCulture);
                return ((DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        /// <summary>
        ///   Поиск ресурса типа SvgImageSource, аналогичного System.Object.
        /// </summary>
        public static DevExpress.Utils.Svg.SvgImage DevExpress_Align_AlignHorizontalCenter {
            get {
                object obj = ResourceManager.GetObject("DevExpress.Align.AlignHorizontalCenter", resourceCulture);
                return ((DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        /// <summary>
        ///   Поиск ресурса типа SvgImageSource, аналогичного System.Object.
        /// </summary>
        public static DevExpress.Utils.Svg.SvgImage DevExpress_Align_AlignHorizontalTop {
            get {
                object obj = ResourceManager.GetObject("DevExpress.Align.AlignHorizontalTop", resourceCulture);
                return ((DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        /// <summary>
        ///   Поиск ресурса типа SvgImageSource, аналогичного System.Object.
        /// </summary>
        public static DevExpress.Utils.Svg.SvgImage DevExpress_Align_AlignVerticalCenter {
            get {
                object obj = ResourceManager.GetObject("DevExpress.Align.AlignVerticalCenter", resourceCulture);
                return ((DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        /// <summary>
        ///   Поиск ресурса типа SvgImageSource, аналогичного System.Object.
        /// </summary>
        public static DevExpress.Utils.Svg.SvgImage DevExpress_Align_AlignVerticalLeft {
            get {
                object obj = ResourceManager.GetObject("DevExpress.Align.AlignVerticalLeft", resourceCulture);
                return ((DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        /// <summary>
        ///   Поиск ресурса типа SvgImageSource, аналогичного System.Object.
        /// </summary>
        public static DevExpress.Utils.Svg.SvgImage DevExpress_Align_AlignVerticalRight {
            get {
                object obj = ResourceManager.GetObject("DevExpress.Align.AlignVerticalRight", resourceCulture);
                return ((DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        /// <summary>
        ///   Поиск ресурса типа SvgImageSource, аналогичного System.Object.
        /// </summary>
        public static DevExpress.Utils.Svg.SvgImage DevExpress_Arrows_DoubleFirst {
            get {
                object obj = ResourceManager.GetObject("DevExpress.Arrows.DoubleFirst", resourceCulture);
                return ((DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        /// <summary>
        ///   Поиск ресурса типа SvgImageSource, аналогичного System.Object.
        /// </summary>
        public static DevExpress.Utils.Svg.SvgImage DevExpress_Arrows_DoubleLast {
            get {
                object obj = ResourceManager.GetObject("DevExpress.Arrows.DoubleLast", resourceCulture);
                return ((DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        /// <summary>
        ///   Поиск ресурса типа SvgImageSource, аналогичного System.Object.
        /// </summary>
        public static DevExpress.Utils.Svg.SvgImage DevExpress_Arrows_DoubleNext {
            get {
                object obj = ResourceManager.GetObject("DevExpress.Arrows.DoubleNext", resourceCulture);
                return ((DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        /// <summary>
        ///   Поиск ресурса типа SvgImageSource, аналогичного System.Object.
        /// </summary>
        public static DevExpress.Utils.Svg.SvgImage DevExpress_Arrows_DoublePrev {
            get {
                object obj = ResourceManager.GetObject("DevExpress.Arrows.DoublePrev", resourceCulture);
                return ((DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        /// <summary>
        ///   Поиск ресурса типа SvgImageSource, аналогичного System.Object.
        /// </summary>
        public static DevExpress.Utils.Svg.SvgImage DevExpress_Arrows_First {
            get {
                object obj = ResourceManager.GetObject("DevExpress.Arrows.First", resourceCulture);
                return ((DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        /// <summary>
        ///   Поиск ресурса типа SvgImageSource, аналогичного System.Object.
        /// </summary>
        public static DevExpress.Utils.Svg.SvgImage DevExpress_Arrows_Last {
            get {
                object obj = ResourceManager.GetObject("DevExpress.Arrows.Last", resourceCulture);
                return ((DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        /// <summary>
        ///   Поиск ресурса типа SvgImageSource, аналогичного System.Object.
        /// </summary>
        public static DevExpress.Utils.Svg.SvgImage DevExpress_Arrows_MoveDown {
            get {
                object obj = ResourceManager.GetObject("DevExpress.Arrows.MoveDown", resourceCulture);
                return ((DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        /// <summary>
        ///   Поиск ресурса типа SvgImageSource, аналогичного System.Object.
        /// </summary>
        public static DevExpress.Utils.Svg.SvgImage DevExpress_Arrows_MoveUp {
            get {
                object obj = ResourceManager.GetObject("DevExpress.Arrows.MoveUp", resourceCulture);
                return ((DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        /// <summary>
        ///   Поиск ресурса типа SvgImageSource, аналогичного System.Object.
        /// </summary>
        public static DevExpress.Utils.Svg.SvgImage DevExpress_Arrows_Next {
            get {
                object obj = ResourceManager.GetObject("DevExpress.Arrows.Next", resourceCulture);
                return ((DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        /// <summary>
        ///   Поиск ресурса типа SvgImageSource, аналогичного System.Object.
        /// </summary>
        public static DevExpress.Utils.Svg.SvgImage DevExpress_Arrows_Prev {
            get {
                object obj = ResourceManager.GetObject("DevExpress.Arrows.Prev", resourceCulture);
                return ((DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        /// <summary>
        ///   Поиск ресурса типа SvgImageSource, аналогичного System.Object.
        /// </summary>
        public static DevExpress.Utils.Svg.SvgImage DevExpress_Business_Objects_BO_Address {
            get {
                object obj = ResourceManager.GetObject("DevExpress.Business_Objects.BO_Address", resourceCulture);
                return ((DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        /// <summary>
        ///   Поиск ресурса типа SvgImageSource, аналогичного System.Object.
        /// </summary>
        public static DevExpress.Utils.Svg.SvgImage DevExpress_Business_Objects_BO_Appearance {
            get {
                object obj = ResourceManager.GetObject("DevExpress.Business_Objects.BO_Appearance", resourceCulture);
                return ((DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        /// <summary>
        ///   Поиск ресурса типа SvgImageSource, аналогичного System.Object.
        /// </summary>
        public static DevExpress.Utils.Svg.SvgImage DevExpress_Business_Objects_BO_Appointment {
            get {
                object obj = ResourceManager.GetObject("DevExpress.Business_Objects.BO_Appointment", resourceCulture);
                return ((DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        /// <summary>
        ///   Поиск ресурса типа SvgImageSource, аналогичного System.Object.
        /// </summary>
        public static DevExpress.Utils.Svg.SvgImage DevExpress_Business_Objects_BO_Attention {
            get {
                object obj = ResourceManager.GetObject("DevExpress.Business_Objects.BO_Attention", resourceCulture);
                return ((DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        /// <summary>
        ///   Поиск ресурса типа SvgImageSource, аналогичного System.Object.
        /// </summary>
        public static DevExpress.Utils.Svg.SvgImage DevExpress_Business_Objects_BO_Audit_ChangeHistory {
            get {
                object obj = ResourceManager.GetObject("DevExpress.Business_Objects.BO_Audit_ChangeHistory", resourceCulture);
                return ((DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        /// <summary>
        ///   Поиск ресурса типа SvgImageSource, аналогичного System.Object.
        /// </summary>
        public static DevExpress.Utils.Svg.SvgImage DevExpress_Business_Objects_BO_Category {
            get {
                object obj = ResourceManager.GetObject("DevExpress.Business_Objects.BO_Category", resourceCulture);
                return ((DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        /// <summary>
        ///   Поиск ресурса типа SvgImageSource, аналогичного System.Object.
        /// </summary>
        public static DevExpress.Utils.Svg.SvgImage DevExpress_Business_Objects_BO_Contact {
            get {
                object obj = ResourceManager.GetObject("DevExpress.Business_Objects.BO_Contact", resourceCulture);
                return ((DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        /// <summary>
        ///   Поиск ресурса типа SvgImageSource, аналогичного System.Object.
        /// </summary>
        public static DevExpress.Utils.Svg.SvgImage DevExpress_Business_Objects_BO_Contract {
            get {
                object obj = ResourceManager.GetObject("DevExpress.Business_Objects.BO_Contract", resourceCulture);
                return ((DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        /// <summary>
        ///   Поиск ресурса типа SvgImageSource, аналогичного System.Object.
        /// </summary>
        public static DevExpress.Utils.Svg.SvgImage DevExpress_Business_Objects_BO_Country {
            get {
                object obj = ResourceManager.GetObject("DevExpress.Business_Objects.BO_Country", resourceCulture);
                return ((DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        /// <summary>
        ///   Поиск ресурса типа SvgImageSource, аналогичного System.Object.
        /// </summary>
        public static DevExpress.Utils.Svg.SvgImage DevExpress_Business_Objects_BO_Country_v92 {
            get {
                object obj = ResourceManager.GetObject("DevExpress.Business_Objects.BO_Country_v92", resourceCulture);
                return ((DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        /// <summary>
        ///   Поиск ресурса типа SvgImageSource, аналогичного System.Object.
        /// </summary>
        public static DevExpress.Utils.Svg.SvgImage DevExpress_Business_Objects_BO_Customer {
            get {
                object obj = ResourceManager.GetObject("DevExpress.Business_Objects.BO_Customer", resourceCulture);
                return ((DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        /// <summary>
        ///   Поиск ресурса типа SvgImageSource, аналогичного System.Object.
        /// </summary>
        public static DevExpress.Utils.Svg.SvgImage DevExpress_Business_Objects_BO_Dashboard {
            get {
                object obj = ResourceManager.GetObject("DevExpress.Business_Objects.BO_Dashboard", resourceCulture);
                return ((DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        /// <summary>
        ///   Поиск ресурса типа SvgImageSource, аналогичного System.Object.
        /// </summary>
        public static DevExpress.Utils.Svg.SvgImage DevExpress_Business_Objects_BO_Department {
            get {
                object obj = ResourceManager.GetObject("DevExpress.Business_Objects.BO_Department", resourceCulture);
                return ((DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        /// <summary>
        ///   Поиск ресурса типа SvgImageSource, аналогичного System.Object.
        /// </summary>
        public static DevExpress.Utils.Svg.SvgImage DevExpress_Business_Objects_BO_Document {
            get {
                object obj = ResourceManager.GetObject("DevExpress.Business_Objects.BO_Document", resourceCulture);
                return ((DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        /// <summary>
        ///   Поиск ресурса типа SvgImageSource, аналогичного System.Object.
        /// </summary>
        public static DevExpress.Utils.Svg.SvgImage DevExpress_Business_Objects_BO_Employee {
            get {
                object obj = ResourceManager.GetObject("DevExpress.Business_Objects.BO_Employee", resourceCulture);
                return ((DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        /// <summary>
        ///   Поиск ресурса типа SvgImageSource, аналогичного System.Object.
        /// </summary>
        public static DevExpress.Utils.Svg.SvgImage DevExpress_Business_Objects_BO_FileAttachment {
            get {
                object obj = ResourceManager.GetObject("DevExpress.Business_Objects.BO_FileAttachment", resourceCulture);
                return ((DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        /// <summary>
        ///   Поиск ресурса типа SvgImageSource, аналогичного System.Object.
        /// </summary>
        public static DevExpress.Utils.Svg.SvgImage DevExpress_Business_Objects_BO_Folder {
            get {
                object obj = ResourceManager.GetObject("DevExpress.Business_Objects.BO_Folder", resourceCulture);
                return ((DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        /// <summary>
        ///   Поиск ресурса типа SvgImageSource, аналогичного System.Object.
        /// </summary>
        public static DevExpress.Utils.Svg.SvgImage DevExpress_Business_Objects_BO_Invoice {
            get {
                object obj = ResourceManager.GetObject("DevExpress.Business_Objects.BO_Invoice", resourceCulture);
                return ((DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        /// <summary>
        ///   Поиск ресурса типа SvgImageSource, аналогичного System.Object.
        /// </summary>
        public static DevExpress.Utils.Svg.SvgImage DevExpress_Business_Objects_BO_KPI_Definition {
            get {
                object obj = ResourceManager.GetObject("DevExpress.Business_Objects.BO_KPI_Definition", resourceCulture);
                return ((DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        /// <summary>
        ///   Поиск ресурса типа SvgImageSource, аналогичного System.Object.
        /// </summary>
        public static DevExpress.Utils.Svg.SvgImage DevExpress_Business_Objects_BO_KPI_Scorecard {
            get {
                object obj = ResourceManager.GetObject("DevExpress.Business_Objects.BO_KPI_Scorecard", resourceCulture);
                return ((DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        /// <summary>
        ///   Поиск ресурса типа SvgImageSource, аналогичного System.Object.
        /// </summary>
        public static DevExpress.Utils.Svg.SvgImage DevExpress_Business_Objects_BO_Lead {
            get {
                object obj = ResourceManager.GetObject("DevExpress.Business_Objects.BO_Lead", resourceCulture);
                return ((DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        /// <summary>
        ///   Поиск ресурса типа SvgImageSource, аналогичного System.Object.
        /// </summary>
        public static DevExpress.Utils.Svg.SvgImage DevExpress_Business_Objects_BO_List {
            get {
                object obj = ResourceManager.GetObject("DevExpress.Business_Objects.BO_List", resourceCulture);
                return ((DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        /// <summary>
        ///   Поиск ресурса типа SvgImageSource, аналогичного System.Object.
        /// </summary>
        public static DevExpress.Utils.Svg.SvgImage DevExpress_Business_Objects_BO_List_Inactive {
            get {
                object obj = ResourceManager.GetObject("DevExpress.Business_Objects.BO_List_Inactive", resourceCulture);
                return ((DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        /// <summary>
        ///   Поиск ресурса типа SvgImageSource, аналогичного System.Object.
        /// </summary>
        public static DevExpress.Utils.Svg.SvgImage DevExpress_Business_Objects_BO_Localization {
            get {
                object obj = ResourceManager.GetObject("DevExpress.Business_Objects.BO_Localization", resourceCulture);
                return ((DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        /// <summary>
        ///   Поиск ресурса типа SvgImageSource, аналогичного System.Object.
        /// </summary>
        public static DevExpress.Utils.Svg.SvgImage DevExpress_Business_Objects_BO_MyDetails {
            get {
                object obj = ResourceManager.GetObject("DevExpress.Business_Objects.BO_MyDetails", resourceCulture);
                return ((DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        /// <summary>
        ///   Поиск ресурса типа SvgImageSource, аналогичного System.Object.
        /// </summary>
        public static DevExpress.Utils.Svg.SvgImage DevExpress_Business_Objects_BO_Note {
            get {
                object obj = ResourceManager.GetObject("DevExpress.Business_Objects.BO_Note", resourceCulture);
                return ((DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        /// <summary>
        ///   Поиск ресурса типа SvgImageSource, аналогичного System.Object.
        /// </summary>
        public static DevExpress.Utils.Svg.SvgImage DevExpress_Business_Objects_BO_Notifications {
            get {
                object obj = ResourceManager.GetObject("DevExpress.Business_Objects.BO_Notifications", resourceCulture);
                return ((DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        /// <summary>
        ///   Поиск ресурса типа SvgImageSource, аналогичного System.Object.
        /// </summary>
        public static DevExpress.Utils.Svg.SvgImage DevExpress_Business_Objects_BO_Opportunity {
            get {
                object obj = ResourceManager.GetObject("DevExpress.Business_Objects.BO_Opportunity", resourceCulture);
                return ((DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        /// <summary>
        ///   Поиск ресурса типа SvgImageSource, аналогичного System.Object.
        /// </summary>
        public static DevExpress.Utils.Svg.SvgImage DevExpress_Business_Objects_BO_Order {
            get {
                object obj = ResourceManager.GetObject("DevExpress.Business_Objects.BO_Order", resourceCulture);
                return ((DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        /// <summary>
        ///   Поиск ресурса типа SvgImageSource, аналогичного System.Object.
        /// </summary>
        public static DevExpress.Utils.Svg.SvgImage DevExpress_Business_Objects_BO_Order_Item {
            get {
                object obj = ResourceManager.GetObject("DevExpress.Business_Objects.BO_Order_Item", resourceCulture);
                return ((DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        /// <summary>
        ///   Поиск ресурса типа SvgImageSource, аналогичного System.Object.
        /// </summary>
        public static DevExpress.Utils.Svg.SvgImage DevExpress_Business_Objects_BO_Organization {
            get {
                object obj = ResourceManager.GetObject("DevExpress.Business_Objects.BO_Organization", resourceCulture);
                return ((DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        /// <summary>
        ///   Поиск ресурса типа SvgImageSource, аналогичного System.Object.
        /// </summary>
        public static DevExpress.Utils.Svg.SvgImage DevExpress_Business_Objects_BO_Person {
            get {
                object obj = ResourceManager.GetObject("DevExpress.Business_Objects.BO_Person", resourceCulture);
                return ((DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        /// <summary>
        ///   Поиск ресурса типа SvgImageSource, аналогичного System.Object.
        /// </summary>
        public static DevExpress.Utils.Svg.SvgImage DevExpress_Business_Objects_BO_Phone {
            get {
                object obj = ResourceManager.GetObject("DevExpress.Business_Objects.BO_Phone", resourceCulture);
                return ((DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        /// <summary>
        ///   Поиск ресурса типа SvgImageSource, аналогичного System.Object.
        /// </summary>
        public static DevExpress.Utils.Svg.SvgImage DevExpress_Business_Objects_BO_PivotChart {
            get {
                object obj = ResourceManager.GetObject("DevExpress.Business_Objects.BO_PivotChart", resourceCulture);
                return ((DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        /// <summary>
        ///   Поиск ресурса типа SvgImageSource, аналогичного System.Object.
        /// </summary>
        public static DevExpress.Utils.Svg.SvgImage DevExpress_Business_Objects_BO_Position {
            get {
                object obj = ResourceManager.GetObject("DevExpress.Business_Objects.BO_Position", resourceCulture);
                return ((DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        /// <summary>
        ///   Поиск ресурса типа SvgImageSource, аналогичного System.Object.
        /// </summary>
        public static DevExpress.Utils.Svg.SvgImage DevExpress_Business_Objects_BO_Position_v92 {
            get {
                object obj = ResourceManager.GetObject("DevExpress.Business_Objects.BO_Position_v92", resourceCulture);
                return ((DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        /// <summary>
        ///   Поиск ресурса типа SvgImageSource, аналогичного System.Object.
        /// </summary>
        public static DevExpress.Utils.Svg.SvgImage DevExpress_Business_Objects_BO_Price {
            get {
                object obj = ResourceManager.GetObject("DevExpress.Business_Objects.BO_Price", resourceCulture);
                return ((DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        /// <summary>
        ///   Поиск ресурса типа SvgImageSource, аналогичного System.Object.
        /// </summary>
        public static DevExpress.Utils.Svg.SvgImage DevExpress_Business_Objects_BO_Price_Item {
            get {
                object obj = ResourceManager.GetObject("DevExpress.Business_Objects.BO_Price_Item", resourceCulture);
                return ((DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        /// <summary>
        ///   Поиск ресурса типа SvgImageSource, аналогичного System.Object.
        /// </summary>
        public static DevExpress.Utils.Svg.SvgImage DevExpress_Business_Objects_BO_Product {
            get {
                object obj = ResourceManager.GetObject("DevExpress.Business_Objects.BO_Product", resourceCulture);
                return ((DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        /// <summary>
        ///   Поиск ресурса типа SvgImageSource, аналогичного System.Object.
        /// </summary>
        public static DevExpress.Utils.Svg.SvgImage DevExpress_Business_Objects_BO_Product_Group {
            get {
                object obj = ResourceManager.GetObject("DevExpress.Business_Objects.BO_Product_Group", resourceCulture);
                return ((DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        /// <summary>
        ///   Поиск ресурса типа SvgImageSource, аналогичного System.Object.
        /// </summary>
        public static DevExpress.Utils.Svg.SvgImage DevExpress_Business_Objects_BO_Project {
            get {
                object obj = ResourceManager.GetObject("DevExpress.Business_Objects.BO_Project", resourceCulture);
                return ((DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        /// <summary>
        ///   Поиск ресурса типа SvgImageSource, аналогичного System.Object.
        /// </summary>
        public static DevExpress.Utils.Svg.SvgImage DevExpress_Business_Objects_BO_Quote {
            get {
                object obj = ResourceManager.GetObject("DevExpress.Business_Objects.BO_Quote", resourceCulture);
                return ((DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        /// <summary>
        ///   Поиск ресурса типа SvgImageSource, аналогичного System.Object.
        /// </summary>
        public static DevExpress.Utils.Svg.SvgImage DevExpress_Business_Objects_BO_Report {
            get {
                object obj = ResourceManager.GetObject("DevExpress.Business_Objects.BO_Report", resourceCulture);
                return ((DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
    }
}
