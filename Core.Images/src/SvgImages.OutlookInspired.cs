/*
 * Exposes named SVG resources as static, read-only SvgImage properties on the partial SvgImages
 * class. Each getter asks the class's ResourceManager for the entry stored under a dotted key that
 * starts with "DevExpress.Outlook_Inspired." and passes the shared resourceCulture. It then casts
 * the returned object to DevExpress.Utils.Svg.SvgImage. Nothing is cached here, so every read goes
 * through GetObject again. The properties do not depend on one another and can be read in any
 * order, provided the shared ResourceManager and resourceCulture members can be used.
 */
namespace Core.Images {
    public partial class SvgImages {
        
        /// <summary>
        /// Property names follow the resource key with each dot replaced by an underscore. For
        /// example, the key "DevExpress.Outlook_Inspired.ChangeTextCase" becomes
        /// DevExpress_Outlook_Inspired_ChangeTextCase, and the underscore already inside
        /// Outlook_Inspired is kept. Nothing ties the string to the resource at compile time, so
        /// renaming a resource means editing the quoted key by hand.
        /// </summary>
        public static DevExpress.Utils.Svg.SvgImage DevExpress_Outlook_Inspired_ChangeTextCase {
            get {
                // GetObject resolves the key for resourceCulture. If that culture is null, the
                // ResourceManager uses the current UI culture. If a culture-specific set lacks the
                // key, the lookup falls back through parent cultures to the neutral resources
                // before giving up.
                object obj = ResourceManager.GetObject("DevExpress.Outlook_Inspired.ChangeTextCase", resourceCulture);
                // A key found in no resource set makes GetObject return null, and casting null to
                // a reference type yields null, so the property returns null rather than throwing.
                // An entry of some other type under this key would throw InvalidCastException at
                // this cast instead.
                return ((DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        /// <summary>
        /// Key matching is case-sensitive unless the ResourceManager's IgnoreCase flag is switched
        /// on. A resource stored as "DevExpress.Outlook_Inspired.changeview" would therefore not be
        /// found by this getter under default settings, and the property would return null.
        /// </summary>
        public static DevExpress.Utils.Svg.SvgImage DevExpress_Outlook_Inspired_ChangeView {
            get {
                object obj = ResourceManager.GetObject("DevExpress.Outlook_Inspired.ChangeView", resourceCulture);
                return ((DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        /// <summary>
        /// There is no backing field, so two reads of this property make two GetObject calls. A
        /// caller that paints this icon repeatedly can hold the returned SvgImage in its own
        /// variable instead of re-reading the property each time.
        /// </summary>
        public static DevExpress.Utils.Svg.SvgImage DevExpress_Outlook_Inspired_ClearFormatting {
            get {
                object obj = ResourceManager.GetObject("DevExpress.Outlook_Inspired.ClearFormatting", resourceCulture);
                return ((DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        /// <summary>
        /// Only the quoted key separates this getter from its neighbours, because every block has
        /// the same body. If a block is duplicated to add an icon and its string is left unchanged,
        /// the new property quietly returns the Close image under another name.
        /// </summary>
        public static DevExpress.Utils.Svg.SvgImage DevExpress_Outlook_Inspired_Close {
            get {
                object obj = ResourceManager.GetObject("DevExpress.Outlook_Inspired.Close", resourceCulture);
                return ((DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        /// <summary>
        /// Completed and MarkComplete further down use two distinct keys, so the resource file can
        /// give them different pictures. Replacing the image behind one has no effect on the other.
        /// </summary>
        public static DevExpress.Utils.Svg.SvgImage DevExpress_Outlook_Inspired_Completed {
            get {
                object obj = ResourceManager.GetObject("DevExpress.Outlook_Inspired.Completed", resourceCulture);
                return ((DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        /// <summary>
        /// If the resource set holds no "Copy" entry, callers receive null. Code that assigns the
        /// result straight to a control's image option should expect that case rather than assume
        /// an SvgImage is always present.
        /// </summary>
        public static DevExpress.Utils.Svg.SvgImage DevExpress_Outlook_Inspired_Copy {
            get {
                object obj = ResourceManager.GetObject("DevExpress.Outlook_Inspired.Copy", resourceCulture);
                return ((DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        /// <summary>
        /// Worked mapping: the resource "DevExpress.Outlook_Inspired.CostAnalysis" has two dots,
        /// which become the two separators after DevExpress and Outlook_Inspired in the property
        /// name. The camel-cased CostAnalysis part is copied unchanged.
        /// </summary>
        public static DevExpress.Utils.Svg.SvgImage DevExpress_Outlook_Inspired_CostAnalysis {
            get {
                object obj = ResourceManager.GetObject("DevExpress.Outlook_Inspired.CostAnalysis", resourceCulture);
                return ((DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        /// <summary>
        /// Keys are matched whole, not by prefix. Reading this property for "Custom" never returns
        /// the CustomFilter, Customization or CustomizeGrid entries, even though all four keys
        /// begin with the same letters.
        /// </summary>
        public static DevExpress.Utils.Svg.SvgImage DevExpress_Outlook_Inspired_Custom {
            get {
                object obj = ResourceManager.GetObject("DevExpress.Outlook_Inspired.Custom", resourceCulture);
                return ((DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        /// <summary>
        /// Long names map just as short ones do.
        /// "DevExpress.Outlook_Inspired.CustomerContactDirectory" becomes
        /// DevExpress_Outlook_Inspired_CustomerContactDirectory, and the property name has no
        /// length limit that would force shortening.
        /// </summary>
        public static DevExpress.Utils.Svg.SvgImage DevExpress_Outlook_Inspired_CustomerContactDirectory {
            get {
                object obj = ResourceManager.GetObject("DevExpress.Outlook_Inspired.CustomerContactDirectory", resourceCulture);
                return ((DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        public static DevExpress.Utils.Svg.SvgImage DevExpress_Outlook_Inspired_CustomerProfileReport {
            get {
                object obj = ResourceManager.GetObject("DevExpress.Outlook_Inspired.CustomerProfileReport", resourceCulture);
                return ((DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        /// <summary>
        /// CustomerQuickLocations and CustomerQuickSales share a prefix but perform independent
        /// lookups. A missing entry for one leaves the other unaffected, and each returns null on
        /// its own if absent.
        /// </summary>
        public static DevExpress.Utils.Svg.SvgImage DevExpress_Outlook_Inspired_CustomerQuickLocations {
            get {
                object obj = ResourceManager.GetObject("DevExpress.Outlook_Inspired.CustomerQuickLocations", resourceCulture);
                return ((DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        public static DevExpress.Utils.Svg.SvgImage DevExpress_Outlook_Inspired_CustomerQuickSales {
            get {
                object obj = ResourceManager.GetObject("DevExpress.Outlook_Inspired.CustomerQuickSales", resourceCulture);
                return ((DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        /// <summary>
        /// The plural key "Customers" is distinct from the singular-prefixed keys such as
        /// CustomerProfileReport. Renaming one of them in the resource file does not change what
        /// this getter fetches.
        /// </summary>
        public static DevExpress.Utils.Svg.SvgImage DevExpress_Outlook_Inspired_Customers {
            get {
                object obj = ResourceManager.GetObject("DevExpress.Outlook_Inspired.Customers", resourceCulture);
                return ((DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        /// <summary>
        /// The cast is an explicit cast, not the as operator. A non-SvgImage value stored under
        /// "CustomFilter" therefore raises InvalidCastException here instead of turning into null.
        /// </summary>
        public static DevExpress.Utils.Svg.SvgImage DevExpress_Outlook_Inspired_CustomFilter {
            get {
                object obj = ResourceManager.GetObject("DevExpress.Outlook_Inspired.CustomFilter", resourceCulture);
                return ((DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        public static DevExpress.Utils.Svg.SvgImage DevExpress_Outlook_Inspired_Customization {
            get {
                object obj = ResourceManager.GetObject("DevExpress.Outlook_Inspired.Customization", resourceCulture);
                return ((DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        public static DevExpress.Utils.Svg.SvgImage DevExpress_Outlook_Inspired_CustomizeGrid {
            get {
                object obj = ResourceManager.GetObject("DevExpress.Outlook_Inspired.CustomizeGrid", resourceCulture);
                return ((DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        /// <summary>
        /// The property is static, so callers write SvgImages.DevExpress_Outlook_Inspired_Cut
        /// without creating an SvgImages instance. The lookup depends only on the static
        /// ResourceManager and resourceCulture members.
        /// </summary>
        public static DevExpress.Utils.Svg.SvgImage DevExpress_Outlook_Inspired_Cut {
            get {
                object obj = ResourceManager.GetObject("DevExpress.Outlook_Inspired.Cut", resourceCulture);
                return ((DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        public static DevExpress.Utils.Svg.SvgImage DevExpress_Outlook_Inspired_DataPanel {
            get {
                object obj = ResourceManager.GetObject("DevExpress.Outlook_Inspired.DataPanel", resourceCulture);
                return ((DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        /// <summary>
        /// DefaultPrinter, Printer, Print and PrintQuick are four separate keys. The code applies
        /// no fallback between them, so a missing "DefaultPrinter" entry yields null even when
        /// "Printer" exists.
        /// </summary>
        public static DevExpress.Utils.Svg.SvgImage DevExpress_Outlook_Inspired_DefaultPrinter {
            get {
                object obj = ResourceManager.GetObject("DevExpress.Outlook_Inspired.DefaultPrinter", resourceCulture);
                return ((DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        /// <summary>
        /// Deferred sits alongside Completed, InProgress, NotStarted and NeedAssistance as separate
        /// lookups. The code holds no enumeration or mapping that links them, so any selection
        /// among them is made by callers.
        /// </summary>
        public static DevExpress.Utils.Svg.SvgImage DevExpress_Outlook_Inspired_Deferred {
            get {
                object obj = ResourceManager.GetObject("DevExpress.Outlook_Inspired.Deferred", resourceCulture);
                return ((DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        /// <summary>
        /// When the neutral resources themselves cannot be located, GetObject throws
        /// MissingManifestResourceException. In that case this getter propagates the exception
        /// instead of returning null.
        /// </summary>
        public static DevExpress.Utils.Svg.SvgImage DevExpress_Outlook_Inspired_Delete {
            get {
                object obj = ResourceManager.GetObject("DevExpress.Outlook_Inspired.Delete", resourceCulture);
                return ((DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        public static DevExpress.Utils.Svg.SvgImage DevExpress_Outlook_Inspired_Detailed {
            get {
                object obj = ResourceManager.GetObject("DevExpress.Outlook_Inspired.Detailed", resourceCulture);
                return ((DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        public static DevExpress.Utils.Svg.SvgImage DevExpress_Outlook_Inspired_Doctor {
            get {
                object obj = ResourceManager.GetObject("DevExpress.Outlook_Inspired.Doctor", resourceCulture);
                return ((DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        /// <summary>
        /// The declared return type is fixed to DevExpress.Utils.Svg.SvgImage. A resource stored
        /// under "Driving" must be deserialized as that type for the cast to succeed.
        /// </summary>
        public static DevExpress.Utils.Svg.SvgImage DevExpress_Outlook_Inspired_Driving {
            get {
                object obj = ResourceManager.GetObject("DevExpress.Outlook_Inspired.Driving", resourceCulture);
                return ((DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        /// <summary>
        /// EmployeeDirectory, EmployeeProfile and EmployeeSummary are independent keys despite the
        /// shared prefix. Each is resolved with the same resourceCulture, so a culture switch
        /// changes all of them together.
        /// </summary>
        public static DevExpress.Utils.Svg.SvgImage DevExpress_Outlook_Inspired_EmployeeDirectory {
            get {
                object obj = ResourceManager.GetObject("DevExpress.Outlook_Inspired.EmployeeDirectory", resourceCulture);
                return ((DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        public static DevExpress.Utils.Svg.SvgImage DevExpress_Outlook_Inspired_EmployeeProfile {
            get {
                object obj = ResourceManager.GetObject("DevExpress.Outlook_Inspired.EmployeeProfile", resourceCulture);
                return ((DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        public static DevExpress.Utils.Svg.SvgImage DevExpress_Outlook_Inspired_EmployeeQuickAward {
            get {
                object obj = ResourceManager.GetObject("DevExpress.Outlook_Inspired.EmployeeQuickAward", resourceCulture);
                return ((DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        /// <summary>
        /// The key string must match the resource entry character for character. The spelling
        /// "EmployeeQuickExellece" used here is the exact name the resource file has to carry for
        /// this property to return a value.
        /// </summary>
        public static DevExpress.Utils.Svg.SvgImage DevExpress_Outlook_Inspired_EmployeeQuickExellece {
            get {
                object obj = ResourceManager.GetObject("DevExpress.Outlook_Inspired.EmployeeQuickExellece", resourceCulture);
                return ((DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        /// <summary>
        /// The quoted key and the property name are kept identical apart from dot-to-underscore
        /// replacement. Search tools can therefore find a resource by looking for its last segment,
        /// here EmployeeQuickProbationNotice, in either form.
        /// </summary>
        public static DevExpress.Utils.Svg.SvgImage DevExpress_Outlook_Inspired_EmployeeQuickProbationNotice {
            get {
                object obj = ResourceManager.GetObject("DevExpress.Outlook_Inspired.EmployeeQuickProbationNotice", resourceCulture);
                return ((DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        public static DevExpress.Utils.Svg.SvgImage DevExpress_Outlook_Inspired_EmployeeQuickWelcome {
            get {
                object obj = ResourceManager.GetObject("DevExpress.Outlook_Inspired.EmployeeQuickWelcome", resourceCulture);
                return ((DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        /// <summary>
        /// Reading the property is the only side effect this block has; it writes nothing to shared
        /// state. Reading it from several places in any order gives results that depend only on the
        /// resources and the current resourceCulture.
        /// </summary>
        public static DevExpress.Utils.Svg.SvgImage DevExpress_Outlook_Inspired_Employees {
            get {
                object obj = ResourceManager.GetObject("DevExpress.Outlook_Inspired.Employees", resourceCulture);
                return ((DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        public static DevExpress.Utils.Svg.SvgImage DevExpress_Outlook_Inspired_EmployeeSummary {
            get {
                object obj = ResourceManager.GetObject("DevExpress.Outlook_Inspired.EmployeeSummary", resourceCulture);
                return ((DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        public static DevExpress.Utils.Svg.SvgImage DevExpress_Outlook_Inspired_EmployeeTaskList {
            get {
                object obj = ResourceManager.GetObject("DevExpress.Outlook_Inspired.EmployeeTaskList", resourceCulture);
                return ((DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        /// <summary>
        /// ExpandCollapse is a single key. One image serves whatever states callers use it for, and
        /// the code offers no separate expanded or collapsed variants under this name.
        /// </summary>
        public static DevExpress.Utils.Svg.SvgImage DevExpress_Outlook_Inspired_ExpandCollapse {
            get {
                object obj = ResourceManager.GetObject("DevExpress.Outlook_Inspired.ExpandCollapse", resourceCulture);
                return ((DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        public static DevExpress.Utils.Svg.SvgImage DevExpress_Outlook_Inspired_Fax {
            get {
                object obj = ResourceManager.GetObject("DevExpress.Outlook_Inspired.Fax", resourceCulture);
                return ((DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        /// <summary>
        /// Because resourceCulture is shared across every getter, a culture-specific resource set
        /// can override "Find" for one culture. Other cultures then fall back to the neutral entry.
        /// </summary>
        public static DevExpress.Utils.Svg.SvgImage DevExpress_Outlook_Inspired_Find {
            get {
                object obj = ResourceManager.GetObject("DevExpress.Outlook_Inspired.Find", resourceCulture);
                return ((DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        public static DevExpress.Utils.Svg.SvgImage DevExpress_Outlook_Inspired_FitToPage {
            get {
                object obj = ResourceManager.GetObject("DevExpress.Outlook_Inspired.FitToPage", resourceCulture);
                return ((DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        /// <summary>
        /// The last segment "FolderPanel" is the only part that varies between getters. The prefix
        /// "DevExpress.Outlook_Inspired." is repeated literally in each string rather than built
        /// from a shared constant.
        /// </summary>
        public static DevExpress.Utils.Svg.SvgImage DevExpress_Outlook_Inspired_FolderPanel {
            get {
                object obj = ResourceManager.GetObject("DevExpress.Outlook_Inspired.FolderPanel", resourceCulture);
                return ((DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        /// <summary>
        /// FollowUp and FollowUpAll are matched whole, so the shorter key never resolves to the
        /// longer one. A missing "FollowUp" entry yields null even if "FollowUpAll" exists.
        /// </summary>
        public static DevExpress.Utils.Svg.SvgImage DevExpress_Outlook_Inspired_FollowUp {
            get {
                object obj = ResourceManager.GetObject("DevExpress.Outlook_Inspired.FollowUp", resourceCulture);
                return ((DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        public static DevExpress.Utils.Svg.SvgImage DevExpress_Outlook_Inspired_FollowUpAll {
            get {
                object obj = ResourceManager.GetObject("DevExpress.Outlook_Inspired.FollowUpAll", resourceCulture);
                return ((DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        public static DevExpress.Utils.Svg.SvgImage DevExpress_Outlook_Inspired_FontColor {
            get {
                object obj = ResourceManager.GetObject("DevExpress.Outlook_Inspired.FontColor", resourceCulture);
                return ((DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        /// <summary>
        /// FontSizeDecrease and FontSizeIncrease form a pair of independent lookups. Swapping the
        /// images means editing the resource file or these two strings, since no other code here
        /// relates them.
        /// </summary>
        public static DevExpress.Utils.Svg.SvgImage DevExpress_Outlook_Inspired_FontSizeDecrease {
            get {
                object obj = ResourceManager.GetObject("DevExpress.Outlook_Inspired.FontSizeDecrease", resourceCulture);
                return ((DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        public static DevExpress.Utils.Svg.SvgImage DevExpress_Outlook_Inspired_FontSizeIncrease {
            get {
                object obj = ResourceManager.GetObject("DevExpress.Outlook_Inspired.FontSizeIncrease", resourceCulture);
                return ((DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        public static DevExpress.Utils.Svg.SvgImage DevExpress_Outlook_Inspired_GettingStarted {
            get {
                object obj = ResourceManager.GetObject("DevExpress.Outlook_Inspired.GettingStarted", resourceCulture);
                return ((DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        /// <summary>
        /// An underscore inside the last key segment, as in Glyph_Mail, survives unchanged into the
        /// property name. The name alone therefore cannot tell "Glyph_Mail" from a key written
        /// "Glyph.Mail", so the quoted string is the authority.
        /// </summary>
        public static DevExpress.Utils.Svg.SvgImage DevExpress_Outlook_Inspired_Glyph_Mail {
            get {
                object obj = ResourceManager.GetObject("DevExpress.Outlook_Inspired.Glyph_Mail", resourceCulture);
                return ((DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        public static DevExpress.Utils.Svg.SvgImage DevExpress_Outlook_Inspired_Glyph_Message {
            get {
                object obj = ResourceManager.GetObject("DevExpress.Outlook_Inspired.Glyph_Message", resourceCulture);
                return ((DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        /// <summary>
        /// Glyph_Phone follows the same underscore rule as Glyph_Mail. Its key segment is
        /// "Glyph_Phone" with an underscore, not a further dotted level such as "Glyph.Phone".
        /// </summary>
        public static DevExpress.Utils.Svg.SvgImage DevExpress_Outlook_Inspired_Glyph_Phone {
            get {
                object obj = ResourceManager.GetObject("DevExpress.Outlook_Inspired.Glyph_Phone", resourceCulture);
                return ((DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        public static DevExpress.Utils.Svg.SvgImage DevExpress_Outlook_Inspired_Glyph_Video {
            get {
                object obj = ResourceManager.GetObject("DevExpress.Outlook_Inspired.Glyph_Video", resourceCulture);
                return ((DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        /// <summary>
        /// High, HighImportance and HighPriority are three separate keys. The getter for "High"
        /// does not fall back to either longer name when its own entry is absent.
        /// </summary>
        public static DevExpress.Utils.Svg.SvgImage DevExpress_Outlook_Inspired_High {
            get {
                object obj = ResourceManager.GetObject("DevExpress.Outlook_Inspired.High", resourceCulture);
                return ((DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        public static DevExpress.Utils.Svg.SvgImage DevExpress_Outlook_Inspired_HighImportance {
            get {
                object obj = ResourceManager.GetObject("DevExpress.Outlook_Inspired.HighImportance", resourceCulture);
                return ((DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        /// <summary>
        /// Highlight and HighImportance share only a prefix. Because the lookup is by whole key,
        /// adding or removing one of these resources never changes what the other property returns.
        /// </summary>
        public static DevExpress.Utils.Svg.SvgImage DevExpress_Outlook_Inspired_Highlight {
            get {
                object obj = ResourceManager.GetObject("DevExpress.Outlook_Inspired.Highlight", resourceCulture);
                return ((DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        public static DevExpress.Utils.Svg.SvgImage DevExpress_Outlook_Inspired_HighPriority {
            get {
                object obj = ResourceManager.GetObject("DevExpress.Outlook_Inspired.HighPriority", resourceCulture);
                return ((DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        /// <summary>
        /// Icon_Export keeps its underscore in both the key and the property name. Its full key is
        /// "DevExpress.Outlook_Inspired.Icon_Export" with exactly two dots.
        /// </summary>
        public static DevExpress.Utils.Svg.SvgImage DevExpress_Outlook_Inspired_Icon_Export {
            get {
                object obj = ResourceManager.GetObject("DevExpress.Outlook_Inspired.Icon_Export", resourceCulture);
                return ((DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        /// <summary>
        /// Icon_PageNext and Icon_PagePrevious are independent. If only one exists in the
        /// resources, the other property returns null, and callers showing both arrows must handle
        /// that case.
        /// </summary>
        public static DevExpress.Utils.Svg.SvgImage DevExpress_Outlook_Inspired_Icon_PageNext {
            get {
                object obj = ResourceManager.GetObject("DevExpress.Outlook_Inspired.Icon_PageNext", resourceCulture);
                return ((DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        public static DevExpress.Utils.Svg.SvgImage DevExpress_Outlook_Inspired_Icon_PagePrevious {
            get {
                object obj = ResourceManager.GetObject("DevExpress.Outlook_Inspired.Icon_PagePrevious", resourceCulture);
                return ((DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        public static DevExpress.Utils.Svg.SvgImage DevExpress_Outlook_Inspired_Icon_Pages {
            get {
                object obj = ResourceManager.GetObject("DevExpress.Outlook_Inspired.Icon_Pages", resourceCulture);
                return ((DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        /// <summary>
        /// The key segment "Icon_Scale" is fixed in the string. Changing resourceCulture can select
        /// a localized entry of the same name but never a differently named one.
        /// </summary>
        public static DevExpress.Utils.Svg.SvgImage DevExpress_Outlook_Inspired_Icon_Scale {
            get {
                object obj = ResourceManager.GetObject("DevExpress.Outlook_Inspired.Icon_Scale", resourceCulture);
                return ((DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        /// <summary>
        /// IndentDecrease and IndentIncrease are looked up separately on every read. The code does
        /// not guarantee the two images come from the same resource set when cultures differ in
        /// which entries they override.
        /// </summary>
        public static DevExpress.Utils.Svg.SvgImage DevExpress_Outlook_Inspired_IndentDecrease {
            get {
                object obj = ResourceManager.GetObject("DevExpress.Outlook_Inspired.IndentDecrease", resourceCulture);
                return ((DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        public static DevExpress.Utils.Svg.SvgImage DevExpress_Outlook_Inspired_IndentIncrease {
            get {
                object obj = ResourceManager.GetObject("DevExpress.Outlook_Inspired.IndentIncrease", resourceCulture);
                return ((DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        /// <summary>
        /// InProgress is one of several status-like keys fetched independently. The cast here fails
        /// only if the stored object is not an SvgImage, and returns null if no set has the key.
        /// </summary>
        public static DevExpress.Utils.Svg.SvgImage DevExpress_Outlook_Inspired_InProgress {
            get {
                object obj = ResourceManager.GetObject("DevExpress.Outlook_Inspired.InProgress", resourceCulture);
                return ((DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        public static DevExpress.Utils.Svg.SvgImage DevExpress_Outlook_Inspired_Italic {
            get {
                object obj = ResourceManager.GetObject("DevExpress.Outlook_Inspired.Italic", resourceCulture);
                return ((DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        /// <summary>
        /// Each property exposes only a getter, so callers cannot replace the image through this
        /// class. Changing the picture means changing the resource stored under "LineSpacing".
        /// </summary>
        public static DevExpress.Utils.Svg.SvgImage DevExpress_Outlook_Inspired_LineSpacing {
            get {
                object obj = ResourceManager.GetObject("DevExpress.Outlook_Inspired.LineSpacing", resourceCulture);
                return ((DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        public static DevExpress.Utils.Svg.SvgImage DevExpress_Outlook_Inspired_List {
            get {
                object obj = ResourceManager.GetObject("DevExpress.Outlook_Inspired.List", resourceCulture);
                return ((DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        /// <summary>
        /// List, ListBullets, ListMultilevel and ListNumbers are four whole keys. The shortest,
        /// "List", does not act as a fallback for the others, nor do they for it.
        /// </summary>
        public static DevExpress.Utils.Svg.SvgImage DevExpress_Outlook_Inspired_ListBullets {
            get {
                object obj = ResourceManager.GetObject("DevExpress.Outlook_Inspired.ListBullets", resourceCulture);
                return ((DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        public static DevExpress.Utils.Svg.SvgImage DevExpress_Outlook_Inspired_ListMultilevel {
            get {
                object obj = ResourceManager.GetObject("DevExpress.Outlook_Inspired.ListMultilevel", resourceCulture);
                return ((DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        public static DevExpress.Utils.Svg.SvgImage DevExpress_Outlook_Inspired_ListNumbers {
            get {
                object obj = ResourceManager.GetObject("DevExpress.Outlook_Inspired.ListNumbers", resourceCulture);
                return ((DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        /// <summary>
        /// Low, LowImportance and LowPriority mirror the High family as three separate entries.
        /// Each can be present or missing independently of the others.
        /// </summary>
        public static DevExpress.Utils.Svg.SvgImage DevExpress_Outlook_Inspired_Low {
            get {
                object obj = ResourceManager.GetObject("DevExpress.Outlook_Inspired.Low", resourceCulture);
                return ((DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        public static DevExpress.Utils.Svg.SvgImage DevExpress_Outlook_Inspired_LowImportance {
            get {
                object obj = ResourceManager.GetObject("DevExpress.Outlook_Inspired.LowImportance", resourceCulture);
                return ((DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        public static DevExpress.Utils.Svg.SvgImage DevExpress_Outlook_Inspired_LowPriority {
            get {
                object obj = ResourceManager.GetObject("DevExpress.Outlook_Inspired.LowPriority", resourceCulture);
                return ((DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        /// <summary>
        /// The key "MailMerge" is resolved against resourceCulture at read time, not when the class
        /// loads. A culture change between two reads can therefore produce different images.
        /// </summary>
        public static DevExpress.Utils.Svg.SvgImage DevExpress_Outlook_Inspired_MailMerge {
            get {
                object obj = ResourceManager.GetObject("DevExpress.Outlook_Inspired.MailMerge", resourceCulture);
                return ((DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        public static DevExpress.Utils.Svg.SvgImage DevExpress_Outlook_Inspired_MapIt {
            get {
                object obj = ResourceManager.GetObject("DevExpress.Outlook_Inspired.MapIt", resourceCulture);
                return ((DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        /// <summary>
        /// MarkComplete differs from Completed only in its key. Code that needs both must read both
        /// properties, since neither getter returns the other's image.
        /// </summary>
        public static DevExpress.Utils.Svg.SvgImage DevExpress_Outlook_Inspired_MarkComplete {
            get {
                object obj = ResourceManager.GetObject("DevExpress.Outlook_Inspired.MarkComplete", resourceCulture);
                return ((DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        /// <summary>
        /// Medium and MediumPriority are distinct keys. "Medium" is matched exactly and never
        /// resolves to the longer entry.
        /// </summary>
        public static DevExpress.Utils.Svg.SvgImage DevExpress_Outlook_Inspired_Medium {
            get {
                object obj = ResourceManager.GetObject("DevExpress.Outlook_Inspired.Medium", resourceCulture);
                return ((DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        public static DevExpress.Utils.Svg.SvgImage DevExpress_Outlook_Inspired_MediumPriority {
            get {
                object obj = ResourceManager.GetObject("DevExpress.Outlook_Inspired.MediumPriority", resourceCulture);
                return ((DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        public static DevExpress.Utils.Svg.SvgImage DevExpress_Outlook_Inspired_Meeting {
            get {
                object obj = ResourceManager.GetObject("DevExpress.Outlook_Inspired.Meeting", resourceCulture);
                return ((DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        public static DevExpress.Utils.Svg.SvgImage DevExpress_Outlook_Inspired_Miss {
            get {
                object obj = ResourceManager.GetObject("DevExpress.Outlook_Inspired.Miss", resourceCulture);
                return ((DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        public static DevExpress.Utils.Svg.SvgImage DevExpress_Outlook_Inspired_MoreColors {
            get {
                object obj = ResourceManager.GetObject("DevExpress.Outlook_Inspired.MoreColors", resourceCulture);
                return ((DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        /// <summary>
        /// The key segment here is "Mr". Lookups compare whole keys, so "Mr" cannot pick up the
        /// "Mrs" entry below even though it is a prefix of it.
        /// </summary>
        public static DevExpress.Utils.Svg.SvgImage DevExpress_Outlook_Inspired_Mr {
            get {
                object obj = ResourceManager.GetObject("DevExpress.Outlook_Inspired.Mr", resourceCulture);
                return ((DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        /// <summary>
        /// The key segment here is "Mrs", looked up on its own. It returns null if only the "Mr"
        /// entry exists.
        /// </summary>
        public static DevExpress.Utils.Svg.SvgImage DevExpress_Outlook_Inspired_Mrs {
            get {
                object obj = ResourceManager.GetObject("DevExpress.Outlook_Inspired.Mrs", resourceCulture);
                return ((DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        public static DevExpress.Utils.Svg.SvgImage DevExpress_Outlook_Inspired_Navigation {
            get {
                object obj = ResourceManager.GetObject("DevExpress.Outlook_Inspired.Navigation", resourceCulture);
                return ((DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        public static DevExpress.Utils.Svg.SvgImage DevExpress_Outlook_Inspired_NeedAssistance {
            get {
                object obj = ResourceManager.GetObject("DevExpress.Outlook_Inspired.NeedAssistance", resourceCulture);
                return ((DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        /// <summary>
        /// The property identifier is the whole name DevExpress_Outlook_Inspired_New, so the short
        /// segment "New" causes no clash with the C# keyword. The key itself is the plain string
        /// "DevExpress.Outlook_Inspired.New".
        /// </summary>
        public static DevExpress.Utils.Svg.SvgImage DevExpress_Outlook_Inspired_New {
            get {
                object obj = ResourceManager.GetObject("DevExpress.Outlook_Inspired.New", resourceCulture);
                return ((DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        /// <summary>
        /// NewCustomer, NewEmployee, NewOrder, NewProduct and NewTask each use their own full key.
        /// None of them falls back to "New" when absent.
        /// </summary>
        public static DevExpress.Utils.Svg.SvgImage DevExpress_Outlook_Inspired_NewCustomer {
            get {
                object obj = ResourceManager.GetObject("DevExpress.Outlook_Inspired.NewCustomer", resourceCulture);
                return ((DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        public static DevExpress.Utils.Svg.SvgImage DevExpress_Outlook_Inspired_NewEmployee {
            get {
                object obj = ResourceManager.GetObject("DevExpress.Outlook_Inspired.NewEmployee", resourceCulture);
                return ((DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        public static DevExpress.Utils.Svg.SvgImage DevExpress_Outlook_Inspired_NewOrder {
            get {
                object obj = ResourceManager.GetObject("DevExpress.Outlook_Inspired.NewOrder", resourceCulture);
                return ((DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        public static DevExpress.Utils.Svg.SvgImage DevExpress_Outlook_Inspired_NewProduct {
            get {
                object obj = ResourceManager.GetObject("DevExpress.Outlook_Inspired.NewProduct", resourceCulture);
                return ((DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        public static DevExpress.Utils.Svg.SvgImage DevExpress_Outlook_Inspired_NewTask {
            get {
                object obj = ResourceManager.GetObject("DevExpress.Outlook_Inspired.NewTask", resourceCulture);
                return ((DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        public static DevExpress.Utils.Svg.SvgImage DevExpress_Outlook_Inspired_NextWeek {
            get {
                object obj = ResourceManager.GetObject("DevExpress.Outlook_Inspired.NextWeek", resourceCulture);
                return ((DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        /// <summary>
        /// NoDate and NextWeek are unrelated keys fetched the same way. The code attaches no date
        /// logic to either; it only returns the stored image.
        /// </summary>
        public static DevExpress.Utils.Svg.SvgImage DevExpress_Outlook_Inspired_NoDate {
            get {
                object obj = ResourceManager.GetObject("DevExpress.Outlook_Inspired.NoDate", resourceCulture);
                return ((DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        public static DevExpress.Utils.Svg.SvgImage DevExpress_Outlook_Inspired_NormalPriority {
            get {
                object obj = ResourceManager.GetObject("DevExpress.Outlook_Inspired.NormalPriority", resourceCulture);
                return ((DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        public static DevExpress.Utils.Svg.SvgImage DevExpress_Outlook_Inspired_NotStarted {
            get {
                object obj = ResourceManager.GetObject("DevExpress.Outlook_Inspired.NotStarted", resourceCulture);
                return ((DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        /// <summary>
        /// Digits are allowed in the key segment, so "Office2010" maps directly to the identifier
        /// suffix Office2010. It needs no escaping because the identifier does not start with a
        /// digit.
        /// </summary>
        public static DevExpress.Utils.Svg.SvgImage DevExpress_Outlook_Inspired_Office2010 {
            get {
                object obj = ResourceManager.GetObject("DevExpress.Outlook_Inspired.Office2010", resourceCulture);
                return ((DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        public static DevExpress.Utils.Svg.SvgImage DevExpress_Outlook_Inspired_OfficeSlim {
            get {
                object obj = ResourceManager.GetObject("DevExpress.Outlook_Inspired.OfficeSlim", resourceCulture);
                return ((DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        /// <summary>
        /// If the stored "Open" entry is not an SvgImage, this explicit cast throws
        /// InvalidCastException at the moment the property is read. The error does not surface
        /// later when the image is used.
        /// </summary>
        public static DevExpress.Utils.Svg.SvgImage DevExpress_Outlook_Inspired_Open {
            get {
                object obj = ResourceManager.GetObject("DevExpress.Outlook_Inspired.Open", resourceCulture);
                return ((DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        public static DevExpress.Utils.Svg.SvgImage DevExpress_Outlook_Inspired_Opportunities {
            get {
                object obj = ResourceManager.GetObject("DevExpress.Outlook_Inspired.Opportunities", resourceCulture);
                return ((DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        /// <summary>
        /// Paid and PaymentPaid are separate keys, so the resource file may hold different images
        /// for them. This getter returns only the "Paid" entry.
        /// </summary>
        public static DevExpress.Utils.Svg.SvgImage DevExpress_Outlook_Inspired_Paid {
            get {
                object obj = ResourceManager.GetObject("DevExpress.Outlook_Inspired.Paid", resourceCulture);
                return ((DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        /// <summary>
        /// PanelBottom, PanelOff and PanelRight are three independent lookups. The code does not
        /// treat them as mutually exclusive states; it only fetches each image by its key.
        /// </summary>
        public static DevExpress.Utils.Svg.SvgImage DevExpress_Outlook_Inspired_PanelBottom {
            get {
                object obj = ResourceManager.GetObject("DevExpress.Outlook_Inspired.PanelBottom", resourceCulture);
                return ((DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        public static DevExpress.Utils.Svg.SvgImage DevExpress_Outlook_Inspired_PanelOff {
            get {
                object obj = ResourceManager.GetObject("DevExpress.Outlook_Inspired.PanelOff", resourceCulture);
                return ((DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        public static DevExpress.Utils.Svg.SvgImage DevExpress_Outlook_Inspired_PanelRight {
            get {
                object obj = ResourceManager.GetObject("DevExpress.Outlook_Inspired.PanelRight", resourceCulture);
                return ((DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        /// <summary>
        /// Paste and PasteSpecial are matched as whole keys. Removing the "PasteSpecial" resource
        /// leaves this property unaffected.
        /// </summary>
        public static DevExpress.Utils.Svg.SvgImage DevExpress_Outlook_Inspired_Paste {
            get {
                object obj = ResourceManager.GetObject("DevExpress.Outlook_Inspired.Paste", resourceCulture);
                return ((DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        public static DevExpress.Utils.Svg.SvgImage DevExpress_Outlook_Inspired_PasteSpecial {
            get {
                object obj = ResourceManager.GetObject("DevExpress.Outlook_Inspired.PasteSpecial", resourceCulture);
                return ((DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        /// <summary>
        /// Payment, PaymentPaid, PaymentRefund and PaymentUnpaid share a prefix but are resolved
        /// individually. The shorter "Payment" key is never consulted for the others.
        /// </summary>
        public static DevExpress.Utils.Svg.SvgImage DevExpress_Outlook_Inspired_Payment {
            get {
                object obj = ResourceManager.GetObject("DevExpress.Outlook_Inspired.Payment", resourceCulture);
                return ((DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        public static DevExpress.Utils.Svg.SvgImage DevExpress_Outlook_Inspired_PaymentPaid {
            get {
                object obj = ResourceManager.GetObject("DevExpress.Outlook_Inspired.PaymentPaid", resourceCulture);
                return ((DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        public static DevExpress.Utils.Svg.SvgImage DevExpress_Outlook_Inspired_PaymentRefund {
            get {
                object obj = ResourceManager.GetObject("DevExpress.Outlook_Inspired.PaymentRefund", resourceCulture);
                return ((DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        public static DevExpress.Utils.Svg.SvgImage DevExpress_Outlook_Inspired_PaymentUnpaid {
            get {
                object obj = ResourceManager.GetObject("DevExpress.Outlook_Inspired.PaymentUnpaid", resourceCulture);
                return ((DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        /// <summary>
        /// Print and PrintQuick are distinct keys. Reading this property never returns the
        /// PrintQuick image, even when "Print" is missing and the result is null.
        /// </summary>
        public static DevExpress.Utils.Svg.SvgImage DevExpress_Outlook_Inspired_Print {
            get {
                object obj = ResourceManager.GetObject("DevExpress.Outlook_Inspired.Print", resourceCulture);
                return ((DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        public static DevExpress.Utils.Svg.SvgImage DevExpress_Outlook_Inspired_Printer {
            get {
                object obj = ResourceManager.GetObject("DevExpress.Outlook_Inspired.Printer", resourceCulture);
                return ((DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        /// <summary>
        /// PrintQuick follows the same pattern as every getter above: a culture-aware GetObject
        /// call by exact key, followed by an explicit SvgImage cast. It returns null when the key
        /// is absent and throws when the stored type differs.
        /// </summary>
        public static DevExpress.Utils.Svg.SvgImage DevExpress_Outlook_Inspired_PrintQuick {
            get {
                object obj = ResourceManager.GetObject("DevExpress.Outlook_Inspired.PrintQuick", resourceCulture);
                return ((DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
    }
}
