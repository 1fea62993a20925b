/*
 * Exposes embedded SVG icons as static read-only properties, each cast to the DevExpress SvgImage
 * type. Every getter takes one path: it asks the shared static ResourceManager of SvgImages for
 * the object under a fixed dotted key, passes the class-wide resourceCulture as the culture, and
 * casts the result straight back to the caller. Nothing is cached here, so each read repeats the
 * lookup. No call order is needed. The property name is the key with each dot replaced by an
 * underscore.
 */
using DevExpress.Utils.Svg;

namespace Core.Images {
    using System.Resources;

    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    public partial class SvgImages {

        /// <summary>
        /// Security group. The key "DevExpress.Icon_Builder.Security_Bug" becomes this property
        /// name by turning its two dots into underscores. The underscores already in the key, as in
        /// Icon_Builder and Security_Bug, stay as they are, so the key cannot be rebuilt from the
        /// property name and must be copied verbatim when a property is added.
        /// </summary>
        public static SvgImage DevExpress_Icon_Builder_Security_Bug {
            // Read-only getter with no backing field. Each access goes back to ResourceManager, so
            // two reads give whatever GetObject returns each time rather than a value held by this
            // class.
            get {
                // GetObject returns null when a resource set is found but has no entry with this
                // name. Casting null to SvgImage yields null, so callers must allow for a null
                // icon. If the stored object is of another type, the explicit cast throws
                // InvalidCastException instead of returning null.
                return ((SvgImage)(SvgImages.ResourceManager.GetObject("DevExpress.Icon_Builder.Security_Bug", SvgImages.resourceCulture)));
            }
        }
        
        /// <summary>
        /// Fingerprint is fetched exactly like Bug; only the key differs. To add an icon, add the
        /// resource under its key, copy one of these properties, and change both the property name
        /// and the key string together so the dot-to-underscore pattern still holds.
        /// </summary>
        public static SvgImage DevExpress_Icon_Builder_Security_Fingerprint {
            get {
                // Passing resourceCulture lets ResourceManager pick a culture-specific resource
                // set. When that set lacks this key, the lookup falls back through parent cultures
                // to the neutral resources. A null culture means the current UI culture is used.
                return ((SvgImage)(SvgImages.ResourceManager.GetObject("DevExpress.Icon_Builder.Security_Fingerprint", SvgImages.resourceCulture)));
            }
        }
        
        /// <summary>
        /// The unqualified resourceCulture here names the same static member as
        /// SvgImages.resourceCulture. This getter therefore behaves the same as its neighbours that
        /// qualify the name.
        /// </summary>
        public static SvgImage DevExpress_Icon_Builder_Security_Key {
            get {
                return ((SvgImage)(SvgImages.ResourceManager.GetObject("DevExpress.Icon_Builder.Security_Key", resourceCulture)));
            }
        }

        /// <summary>
        /// Lock and Unlock, further down, are separate keys with separate resources. The getter
        /// applies no transformation, so a caller shows a locked or unlocked state by reading one
        /// property or the other.
        /// </summary>
        public static SvgImage DevExpress_Icon_Builder_Security_Lock {
            get {
                return ((SvgImage)(SvgImages.ResourceManager.GetObject("DevExpress.Icon_Builder.Security_Lock", SvgImages.resourceCulture)));
            }
        }
        
        public static SvgImage DevExpress_Icon_Builder_Security_PersonalID {
            get {
                return ((SvgImage)(SvgImages.ResourceManager.GetObject("DevExpress.Icon_Builder.Security_PersonalID", SvgImages.resourceCulture)));
            }
        }
        
        /// <summary>
        /// "Security_Security" repeats the group name inside the key. It must be spelled that way
        /// to match, because GetObject compares names exactly, case included, unless the manager's
        /// IgnoreCase is turned on.
        /// </summary>
        public static SvgImage DevExpress_Icon_Builder_Security_Security {
            get {
                return ((SvgImage)(SvgImages.ResourceManager.GetObject("DevExpress.Icon_Builder.Security_Security", SvgImages.resourceCulture)));
            }
        }
        
        /// <summary>
        /// Like every getter in this class, Stop performs the lookup on each read. Code that
        /// redraws often should keep the returned SvgImage itself rather than read this property
        /// per frame, if it wants to avoid repeating the resource lookup.
        /// </summary>
        public static SvgImage DevExpress_Icon_Builder_Security_Stop {
            get {
                return ((SvgImage)(SvgImages.ResourceManager.GetObject("DevExpress.Icon_Builder.Security_Stop", resourceCulture)));
            }
        }
        
        public static SvgImage DevExpress_Icon_Builder_Security_Unlock {
            get {
                return ((SvgImage)(SvgImages.ResourceManager.GetObject("DevExpress.Icon_Builder.Security_Unlock", SvgImages.resourceCulture)));
            }
        }

        /// <summary>
        /// Visibility and VisibilityOff are distinct entries. Lookup matches whole names only, so
        /// the shorter key never returns the Off resource or the other way round.
        /// </summary>
        public static SvgImage DevExpress_Icon_Builder_Security_Visibility {
            get {
                return ((SvgImage)(SvgImages.ResourceManager.GetObject("DevExpress.Icon_Builder.Security_Visibility", SvgImages.resourceCulture)));
            }
        }
        
        public static SvgImage DevExpress_Icon_Builder_Security_VisibilityOff {
            get {
                return ((SvgImage)(SvgImages.ResourceManager.GetObject("DevExpress.Icon_Builder.Security_VisibilityOff", SvgImages.resourceCulture)));
            }
        }
        
        public static SvgImage DevExpress_Icon_Builder_Security_Warning {
            get {
                return ((SvgImage)(SvgImages.ResourceManager.GetObject("DevExpress.Icon_Builder.Security_Warning", SvgImages.resourceCulture)));
            }
        }
        
        /// <summary>
        /// The trailing digit in WarningCircled1 and WarningCircled2 is part of each key. Removing
        /// or renumbering it breaks the match, and the lookup then returns null rather than the
        /// other variant.
        /// </summary>
        public static SvgImage DevExpress_Icon_Builder_Security_WarningCircled1 {
            get {
                return ((SvgImage)(SvgImages.ResourceManager.GetObject("DevExpress.Icon_Builder.Security_WarningCircled1", resourceCulture)));
            }
        }
        
        public static SvgImage DevExpress_Icon_Builder_Security_WarningCircled2 {
            get {
                return ((SvgImage)(SvgImages.ResourceManager.GetObject("DevExpress.Icon_Builder.Security_WarningCircled2", resourceCulture)));
            }
        }

        /// <summary>
        /// Shopping group, with the same key pattern: "DevExpress.Icon_Builder.Shopping_Barcode"
        /// gives DevExpress_Icon_Builder_Shopping_Barcode. Only the category word after
        /// Icon_Builder changes from the Security entries above.
        /// </summary>
        public static SvgImage DevExpress_Icon_Builder_Shopping_Barcode {
            get {
                return ((SvgImage)(SvgImages.ResourceManager.GetObject("DevExpress.Icon_Builder.Shopping_Barcode", SvgImages.resourceCulture)));
            }
        }
        
        /// <summary>
        /// Box here and Package below are unrelated keys. Choosing between them is purely a matter
        /// of which property the caller reads.
        /// </summary>
        public static SvgImage DevExpress_Icon_Builder_Shopping_Box {
            get {
                return ((SvgImage)(SvgImages.ResourceManager.GetObject("DevExpress.Icon_Builder.Shopping_Box", SvgImages.resourceCulture)));
            }
        }

        /// <summary>
        /// The key is passed as a literal, so renaming the resource without changing this string
        /// leaves GetObject looking under the old name, and this property yields null.
        /// </summary>
        public static SvgImage DevExpress_Icon_Builder_Shopping_CashVoucher {
            get {
                return ((SvgImage)(SvgImages.ResourceManager.GetObject("DevExpress.Icon_Builder.Shopping_CashVoucher", SvgImages.resourceCulture)));
            }
        }
        
        public static SvgImage DevExpress_Icon_Builder_Shopping_Coupon {
            get {
                return ((SvgImage)(SvgImages.ResourceManager.GetObject("DevExpress.Icon_Builder.Shopping_Coupon", SvgImages.resourceCulture)));
            }
        }
        
        public static SvgImage DevExpress_Icon_Builder_Shopping_Delivery {
            get {
                return ((SvgImage)(SvgImages.ResourceManager.GetObject("DevExpress.Icon_Builder.Shopping_Delivery", SvgImages.resourceCulture)));
            }
        }

        public static SvgImage DevExpress_Icon_Builder_Shopping_Favorites {
            get {
                return ((SvgImage)(SvgImages.ResourceManager.GetObject("DevExpress.Icon_Builder.Shopping_Favorites", SvgImages.resourceCulture)));
            }
        }
        
        /// <summary>
        /// As with every property in this class, a missing resource surfaces only when this getter
        /// runs, not at startup. A misspelt key therefore shows up as a null image wherever Gift is
        /// first displayed.
        /// </summary>
        public static SvgImage DevExpress_Icon_Builder_Shopping_Gift {
            get {
                return ((SvgImage)(SvgImages.ResourceManager.GetObject("DevExpress.Icon_Builder.Shopping_Gift", SvgImages.resourceCulture)));
            }
        }
        
        public static SvgImage DevExpress_Icon_Builder_Shopping_New {
            get {
                return ((SvgImage)(SvgImages.ResourceManager.GetObject("DevExpress.Icon_Builder.Shopping_New", SvgImages.resourceCulture)));
            }
        }

        public static SvgImage DevExpress_Icon_Builder_Shopping_Package {
            get {
                return ((SvgImage)(SvgImages.ResourceManager.GetObject("DevExpress.Icon_Builder.Shopping_Package", SvgImages.resourceCulture)));
            }
        }
        
        public static SvgImage DevExpress_Icon_Builder_Shopping_Percent {
            get {
                return ((SvgImage)(SvgImages.ResourceManager.GetObject("DevExpress.Icon_Builder.Shopping_Percent", SvgImages.resourceCulture)));
            }
        }
        
        public static SvgImage DevExpress_Icon_Builder_Shopping_Promotion {
            get {
                return ((SvgImage)(SvgImages.ResourceManager.GetObject("DevExpress.Icon_Builder.Shopping_Promotion", SvgImages.resourceCulture)));
            }
        }
        
        public static SvgImage DevExpress_Icon_Builder_Shopping_Sales {
            get {
                return ((SvgImage)(SvgImages.ResourceManager.GetObject("DevExpress.Icon_Builder.Shopping_Sales", SvgImages.resourceCulture)));
            }
        }

        /// <summary>
        /// "Shopping_ShoppingBasket" and "Shopping_ShoppingCart" repeat the group word inside the
        /// name. The repetition is kept in both the key and the property so the two stay in step.
        /// </summary>
        public static SvgImage DevExpress_Icon_Builder_Shopping_ShoppingBasket {
            get {
                return ((SvgImage)(SvgImages.ResourceManager.GetObject("DevExpress.Icon_Builder.Shopping_ShoppingBasket", SvgImages.resourceCulture)));
            }
        }
        
        public static SvgImage DevExpress_Icon_Builder_Shopping_ShoppingCart {
            get {
                return ((SvgImage)(SvgImages.ResourceManager.GetObject("DevExpress.Icon_Builder.Shopping_ShoppingCart", SvgImages.resourceCulture)));
            }
        }
        
        public static SvgImage DevExpress_Icon_Builder_Shopping_Store {
            get {
                return ((SvgImage)(SvgImages.ResourceManager.GetObject("DevExpress.Icon_Builder.Shopping_Store", SvgImages.resourceCulture)));
            }
        }
        
        public static SvgImage DevExpress_Icon_Builder_Shopping_Wallet {
            get {
                return ((SvgImage)(SvgImages.ResourceManager.GetObject("DevExpress.Icon_Builder.Shopping_Wallet", SvgImages.resourceCulture)));
            }
        }

        /// <summary>
        /// Travel group. "DevExpress.Icon_Builder.Travel_Anchor" becomes
        /// DevExpress_Icon_Builder_Travel_Anchor by the same dot-to-underscore rule.
        /// </summary>
        public static SvgImage DevExpress_Icon_Builder_Travel_Anchor {
            get {
                return ((SvgImage)(SvgImages.ResourceManager.GetObject("DevExpress.Icon_Builder.Travel_Anchor", SvgImages.resourceCulture)));
            }
        }
        
        public static SvgImage DevExpress_Icon_Builder_Travel_Bar {
            get {
                return ((SvgImage)(SvgImages.ResourceManager.GetObject("DevExpress.Icon_Builder.Travel_Bar", SvgImages.resourceCulture)));
            }
        }
        
        public static SvgImage DevExpress_Icon_Builder_Travel_Beach {
            get {
                return ((SvgImage)(SvgImages.ResourceManager.GetObject("DevExpress.Icon_Builder.Travel_Beach", SvgImages.resourceCulture)));
            }
        }

        public static SvgImage DevExpress_Icon_Builder_Travel_Bus {
            get {
                return ((SvgImage)(SvgImages.ResourceManager.GetObject("DevExpress.Icon_Builder.Travel_Bus", SvgImages.resourceCulture)));
            }
        }
        
        public static SvgImage DevExpress_Icon_Builder_Travel_Cafe {
            get {
                return ((SvgImage)(SvgImages.ResourceManager.GetObject("DevExpress.Icon_Builder.Travel_Cafe", SvgImages.resourceCulture)));
            }
        }
        
        public static SvgImage DevExpress_Icon_Builder_Travel_Camping {
            get {
                return ((SvgImage)(SvgImages.ResourceManager.GetObject("DevExpress.Icon_Builder.Travel_Camping", SvgImages.resourceCulture)));
            }
        }

        /// <summary>
        /// Because each getter returns whatever the resource set holds under its key, swapping the
        /// image stored as Travel_Car changes what every caller of this property shows, without any
        /// code change here.
        /// </summary>
        public static SvgImage DevExpress_Icon_Builder_Travel_Car {
            get {
                return ((SvgImage)(SvgImages.ResourceManager.GetObject("DevExpress.Icon_Builder.Travel_Car", SvgImages.resourceCulture)));
            }
        }
        
        public static SvgImage DevExpress_Icon_Builder_Travel_CurrencyExchange {
            get {
                return ((SvgImage)(SvgImages.ResourceManager.GetObject("DevExpress.Icon_Builder.Travel_CurrencyExchange", SvgImages.resourceCulture)));
            }
        }
        
        public static SvgImage DevExpress_Icon_Builder_Travel_DoorHanger {
            get {
                return ((SvgImage)(SvgImages.ResourceManager.GetObject("DevExpress.Icon_Builder.Travel_DoorHanger", SvgImages.resourceCulture)));
            }
        }

        public static SvgImage DevExpress_Icon_Builder_Travel_Forest {
            get {
                return ((SvgImage)(SvgImages.ResourceManager.GetObject("DevExpress.Icon_Builder.Travel_Forest", SvgImages.resourceCulture)));
            }
        }
        
        public static SvgImage DevExpress_Icon_Builder_Travel_Handwheel {
            get {
                return ((SvgImage)(SvgImages.ResourceManager.GetObject("DevExpress.Icon_Builder.Travel_Handwheel", SvgImages.resourceCulture)));
            }
        }
        
        public static SvgImage DevExpress_Icon_Builder_Travel_Hotel {
            get {
                return ((SvgImage)(SvgImages.ResourceManager.GetObject("DevExpress.Icon_Builder.Travel_Hotel", SvgImages.resourceCulture)));
            }
        }

        public static SvgImage DevExpress_Icon_Builder_Travel_Map {
            get {
                return ((SvgImage)(SvgImages.ResourceManager.GetObject("DevExpress.Icon_Builder.Travel_Map", SvgImages.resourceCulture)));
            }
        }
        
        /// <summary>
        /// MapPointer is its own key, not a suffix applied to Map, and the two lookups are
        /// independent.
        /// </summary>
        public static SvgImage DevExpress_Icon_Builder_Travel_MapPointer {
            get {
                return ((SvgImage)(SvgImages.ResourceManager.GetObject("DevExpress.Icon_Builder.Travel_MapPointer", SvgImages.resourceCulture)));
            }
        }
        
        public static SvgImage DevExpress_Icon_Builder_Travel_Mountains {
            get {
                return ((SvgImage)(SvgImages.ResourceManager.GetObject("DevExpress.Icon_Builder.Travel_Mountains", SvgImages.resourceCulture)));
            }
        }

        public static SvgImage DevExpress_Icon_Builder_Travel_Passport {
            get {
                return ((SvgImage)(SvgImages.ResourceManager.GetObject("DevExpress.Icon_Builder.Travel_Passport", SvgImages.resourceCulture)));
            }
        }
        
        public static SvgImage DevExpress_Icon_Builder_Travel_Plane {
            get {
                return ((SvgImage)(SvgImages.ResourceManager.GetObject("DevExpress.Icon_Builder.Travel_Plane", SvgImages.resourceCulture)));
            }
        }
        
        public static SvgImage DevExpress_Icon_Builder_Travel_Pub {
            get {
                return ((SvgImage)(SvgImages.ResourceManager.GetObject("DevExpress.Icon_Builder.Travel_Pub", SvgImages.resourceCulture)));
            }
        }

        public static SvgImage DevExpress_Icon_Builder_Travel_ReceptionBell {
            get {
                return ((SvgImage)(SvgImages.ResourceManager.GetObject("DevExpress.Icon_Builder.Travel_ReceptionBell", SvgImages.resourceCulture)));
            }
        }
        
        public static SvgImage DevExpress_Icon_Builder_Travel_Rest {
            get {
                return ((SvgImage)(SvgImages.ResourceManager.GetObject("DevExpress.Icon_Builder.Travel_Rest", SvgImages.resourceCulture)));
            }
        }
        
        public static SvgImage DevExpress_Icon_Builder_Travel_Restaurant {
            get {
                return ((SvgImage)(SvgImages.ResourceManager.GetObject("DevExpress.Icon_Builder.Travel_Restaurant", SvgImages.resourceCulture)));
            }
        }

        public static SvgImage DevExpress_Icon_Builder_Travel_Ship {
            get {
                return ((SvgImage)(SvgImages.ResourceManager.GetObject("DevExpress.Icon_Builder.Travel_Ship", SvgImages.resourceCulture)));
            }
        }
        
        public static SvgImage DevExpress_Icon_Builder_Travel_Suitcase {
            get {
                return ((SvgImage)(SvgImages.ResourceManager.GetObject("DevExpress.Icon_Builder.Travel_Suitcase", SvgImages.resourceCulture)));
            }
        }
        
        public static SvgImage DevExpress_Icon_Builder_Travel_Swim {
            get {
                return ((SvgImage)(SvgImages.ResourceManager.GetObject("DevExpress.Icon_Builder.Travel_Swim", SvgImages.resourceCulture)));
            }
        }

        public static SvgImage DevExpress_Icon_Builder_Travel_Taxi {
            get {
                return ((SvgImage)(SvgImages.ResourceManager.GetObject("DevExpress.Icon_Builder.Travel_Taxi", SvgImages.resourceCulture)));
            }
        }
        
        public static SvgImage DevExpress_Icon_Builder_Travel_Train {
            get {
                return ((SvgImage)(SvgImages.ResourceManager.GetObject("DevExpress.Icon_Builder.Travel_Train", SvgImages.resourceCulture)));
            }
        }
        
        /// <summary>
        /// Walk passes the unqualified resourceCulture. It resolves to the same static member as
        /// the qualified form used by the other Travel getters.
        /// </summary>
        public static SvgImage DevExpress_Icon_Builder_Travel_Walk {
            get {
                return ((SvgImage)(SvgImages.ResourceManager.GetObject("DevExpress.Icon_Builder.Travel_Walk", resourceCulture)));
            }
        }

        /// <summary>
        /// Weather group, same pattern: "DevExpress.Icon_Builder.Weather_Cloudy" becomes
        /// DevExpress_Icon_Builder_Weather_Cloudy.
        /// </summary>
        public static SvgImage DevExpress_Icon_Builder_Weather_Cloudy {
            get {
                return ((SvgImage)(SvgImages.ResourceManager.GetObject("DevExpress.Icon_Builder.Weather_Cloudy", SvgImages.resourceCulture)));
            }
        }
        
        /// <summary>
        /// DegreeCelsius and DegreeFahrenheit are two separate images. The class does no unit
        /// handling, so the caller picks the property that matches the unit it displays.
        /// </summary>
        public static SvgImage DevExpress_Icon_Builder_Weather_DegreeCelsius {
            get {
                return ((SvgImage)(SvgImages.ResourceManager.GetObject("DevExpress.Icon_Builder.Weather_DegreeCelsius", SvgImages.resourceCulture)));
            }
        }

        public static SvgImage DevExpress_Icon_Builder_Weather_DegreeFahrenheit {
            get {
                return ((SvgImage)(SvgImages.ResourceManager.GetObject("DevExpress.Icon_Builder.Weather_DegreeFahrenheit", SvgImages.resourceCulture)));
            }
        }
        
        public static SvgImage DevExpress_Icon_Builder_Weather_Fog {
            get {
                return ((SvgImage)(SvgImages.ResourceManager.GetObject("DevExpress.Icon_Builder.Weather_Fog", SvgImages.resourceCulture)));
            }
        }
        
        public static SvgImage DevExpress_Icon_Builder_Weather_Hail {
            get {
                return ((SvgImage)(SvgImages.ResourceManager.GetObject("DevExpress.Icon_Builder.Weather_Hail", SvgImages.resourceCulture)));
            }
        }

        public static SvgImage DevExpress_Icon_Builder_Weather_Humidity {
            get {
                return ((SvgImage)(SvgImages.ResourceManager.GetObject("DevExpress.Icon_Builder.Weather_Humidity", SvgImages.resourceCulture)));
            }
        }
        
        public static SvgImage DevExpress_Icon_Builder_Weather_Lightning {
            get {
                return ((SvgImage)(SvgImages.ResourceManager.GetObject("DevExpress.Icon_Builder.Weather_Lightning", resourceCulture)));
            }
        }
        
        public static SvgImage DevExpress_Icon_Builder_Weather_Moon {
            get {
                return ((SvgImage)(SvgImages.ResourceManager.GetObject("DevExpress.Icon_Builder.Weather_Moon", SvgImages.resourceCulture)));
            }
        }
        
        public static SvgImage DevExpress_Icon_Builder_Weather_PartlyCloudyDay {
            get {
                return ((SvgImage)(SvgImages.ResourceManager.GetObject("DevExpress.Icon_Builder.Weather_PartlyCloudyDay", SvgImages.resourceCulture)));
            }
        }
        
        public static SvgImage DevExpress_Icon_Builder_Weather_PartlyCloudyNight {
            get {
                return ((SvgImage)(SvgImages.ResourceManager.GetObject("DevExpress.Icon_Builder.Weather_PartlyCloudyNight", SvgImages.resourceCulture)));
            }
        }
        
        /// <summary>
        /// Rain, RainAndHail, RainHeavy and RainLight are four separate keys. Because names must
        /// match in full, asking for "Weather_Rain" never returns one of the longer variants.
        /// </summary>
        public static SvgImage DevExpress_Icon_Builder_Weather_Rain {
            get {
                return ((SvgImage)(SvgImages.ResourceManager.GetObject("DevExpress.Icon_Builder.Weather_Rain", resourceCulture)));
            }
        }
        
        public static SvgImage DevExpress_Icon_Builder_Weather_RainAndHail {
            get {
                return ((SvgImage)(SvgImages.ResourceManager.GetObject("DevExpress.Icon_Builder.Weather_RainAndHail", SvgImages.resourceCulture)));
            }
        }
        
        public static SvgImage DevExpress_Icon_Builder_Weather_RainHeavy {
            get {
                return ((SvgImage)(SvgImages.ResourceManager.GetObject("DevExpress.Icon_Builder.Weather_RainHeavy", SvgImages.resourceCulture)));
            }
        }
        
        public static SvgImage DevExpress_Icon_Builder_Weather_RainLight {
            get {
                return ((SvgImage)(SvgImages.ResourceManager.GetObject("DevExpress.Icon_Builder.Weather_RainLight", SvgImages.resourceCulture)));
            }
        }
        
        public static SvgImage DevExpress_Icon_Builder_Weather_Snow {
            get {
                return ((SvgImage)(SvgImages.ResourceManager.GetObject("DevExpress.Icon_Builder.Weather_Snow", SvgImages.resourceCulture)));
            }
        }
        
        /// <summary>
        /// Snow, Snowfall, SnowfallHeavy and SnowfallLight follow the same rule: each is found only
        /// under its complete name.
        /// </summary>
        public static SvgImage DevExpress_Icon_Builder_Weather_Snowfall {
            get {
                return ((SvgImage)(SvgImages.ResourceManager.GetObject("DevExpress.Icon_Builder.Weather_Snowfall", SvgImages.resourceCulture)));
            }
        }
        
        public static SvgImage DevExpress_Icon_Builder_Weather_SnowfallHeavy {
            get {
                return ((SvgImage)(SvgImages.ResourceManager.GetObject("DevExpress.Icon_Builder.Weather_SnowfallHeavy", SvgImages.resourceCulture)));
            }
        }
        
        public static SvgImage DevExpress_Icon_Builder_Weather_SnowfallLight {
            get {
                return ((SvgImage)(SvgImages.ResourceManager.GetObject("DevExpress.Icon_Builder.Weather_SnowfallLight", SvgImages.resourceCulture)));
            }
        }
        
        public static SvgImage DevExpress_Icon_Builder_Weather_Storm {
            get {
                return ((SvgImage)(SvgImages.ResourceManager.GetObject("DevExpress.Icon_Builder.Weather_Storm", SvgImages.resourceCulture)));
            }
        }
        
        public static SvgImage DevExpress_Icon_Builder_Weather_Sunny {
            get {
                return ((SvgImage)(SvgImages.ResourceManager.GetObject("DevExpress.Icon_Builder.Weather_Sunny", resourceCulture)));
            }
        }
        
        public static SvgImage DevExpress_Icon_Builder_Weather_Temperature {
            get {
                return ((SvgImage)(SvgImages.ResourceManager.GetObject("DevExpress.Icon_Builder.Weather_Temperature", SvgImages.resourceCulture)));
            }
        }
        
        public static SvgImage DevExpress_Icon_Builder_Weather_Umbrella {
            get {
                return ((SvgImage)(SvgImages.ResourceManager.GetObject("DevExpress.Icon_Builder.Weather_Umbrella", SvgImages.resourceCulture)));
            }
        }
        
        public static SvgImage DevExpress_Icon_Builder_Weather_Water {
            get {
                return ((SvgImage)(SvgImages.ResourceManager.GetObject("DevExpress.Icon_Builder.Weather_Water", SvgImages.resourceCulture)));
            }
        }
        
        public static SvgImage DevExpress_Icon_Builder_Weather_Wind {
            get {
                return ((SvgImage)(SvgImages.ResourceManager.GetObject("DevExpress.Icon_Builder.Weather_Wind", SvgImages.resourceCulture)));
            }
        }
        
        public static SvgImage DevExpress_Icon_Builder_Weather_WindDirection {
            get {
                return ((SvgImage)(SvgImages.ResourceManager.GetObject("DevExpress.Icon_Builder.Weather_WindDirection", SvgImages.resourceCulture)));
            }
        }

        /// <summary>
        /// Miscellaneous keys differ in shape: "DevExpress.Miscellaneous.Language" uses a dot where
        /// the earlier keys use an underscore after the group, giving
        /// DevExpress_Miscellaneous_Language. Copying an Icon_Builder key as a template here would
        /// give a name that never matches.
        /// </summary>
        public static SvgImage DevExpress_Miscellaneous_Language {
            get {
                return ((SvgImage)(SvgImages.ResourceManager.GetObject("DevExpress.Miscellaneous.Language", SvgImages.resourceCulture)));
            }
        }
        
        public static SvgImage DevExpress_Miscellaneous_Windows {
            get {
                return ((SvgImage)(SvgImages.ResourceManager.GetObject("DevExpress.Miscellaneous.Windows", SvgImages.resourceCulture)));
            }
        }

        /// <summary>
        /// Navigation keys, for example "DevExpress.Navigation.Backward", use two dots and no
        /// underscore. This getter and Forward pass the unqualified resourceCulture, which behaves
        /// the same as the qualified form.
        /// </summary>
        public static SvgImage DevExpress_Navigation_Backward {
            get {
                return ((SvgImage)(SvgImages.ResourceManager.GetObject("DevExpress.Navigation.Backward", resourceCulture)));
            }
        }
        
        public static SvgImage DevExpress_Navigation_Forward {
            get {
                return ((SvgImage)(SvgImages.ResourceManager.GetObject("DevExpress.Navigation.Forward", resourceCulture)));
            }
        }

        /// <summary>
        /// Outlook_Inspired group. Its keys, such as "DevExpress.Outlook_Inspired.About", keep an
        /// underscore inside the group name and a dot before the item. That yields
        /// DevExpress_Outlook_Inspired_About, and every getter from here on passes the unqualified
        /// resourceCulture.
        /// </summary>
        public static SvgImage DevExpress_Outlook_Inspired_About {
            get {
                return ((SvgImage)(SvgImages.ResourceManager.GetObject("DevExpress.Outlook_Inspired.About", resourceCulture)));
            }
        }
        
        public static SvgImage DevExpress_Outlook_Inspired_AddColumn {
            get {
                return ((SvgImage)(SvgImages.ResourceManager.GetObject("DevExpress.Outlook_Inspired.AddColumn", resourceCulture)));
            }
        }
        
        public static SvgImage DevExpress_Outlook_Inspired_AddFile {
            get {
                return ((SvgImage)(SvgImages.ResourceManager.GetObject("DevExpress.Outlook_Inspired.AddFile", resourceCulture)));
            }
        }

        /// <summary>
        /// ALetter and BLetter are whole names. The single capital letter at the front is part of
        /// the key and must keep its case for the exact match.
        /// </summary>
        public static SvgImage DevExpress_Outlook_Inspired_ALetter {
            get {
                return ((SvgImage)(SvgImages.ResourceManager.GetObject("DevExpress.Outlook_Inspired.ALetter", resourceCulture)));
            }
        }
        
        /// <summary>
        /// AlignCenter, AlignJustify, AlignLeft and AlignRight are four independent lookups. A
        /// caller that switches between them reads a different property for each state.
        /// </summary>
        public static SvgImage DevExpress_Outlook_Inspired_AlignCenter {
            get {
                return ((SvgImage)(SvgImages.ResourceManager.GetObject("DevExpress.Outlook_Inspired.AlignCenter", resourceCulture)));
            }
        }
        
        public static SvgImage DevExpress_Outlook_Inspired_AlignJustify {
            get {
                return ((SvgImage)(SvgImages.ResourceManager.GetObject("DevExpress.Outlook_Inspired.AlignJustify", resourceCulture)));
            }
        }

        public static SvgImage DevExpress_Outlook_Inspired_AlignLeft {
            get {
                return ((SvgImage)(SvgImages.ResourceManager.GetObject("DevExpress.Outlook_Inspired.AlignLeft", resourceCulture)));
            }
        }
        
        public static SvgImage DevExpress_Outlook_Inspired_AlignRight {
            get {
                return ((SvgImage)(SvgImages.ResourceManager.GetObject("DevExpress.Outlook_Inspired.AlignRight", resourceCulture)));
            }
        }
        
        /// <summary>
        /// The arrow entries in this group are separate from Navigation Backward and Forward above.
        /// Their keys sit under Outlook_Inspired, so changing one set of resources leaves the other
        /// unaffected.
        /// </summary>
        public static SvgImage DevExpress_Outlook_Inspired_ArrowBearLeft {
            get {
                return ((SvgImage)(SvgImages.ResourceManager.GetObject("DevExpress.Outlook_Inspired.ArrowBearLeft", resourceCulture)));
            }
        }

        public static SvgImage DevExpress_Outlook_Inspired_ArrowBearRight {
            get {
                return ((SvgImage)(SvgImages.ResourceManager.GetObject("DevExpress.Outlook_Inspired.ArrowBearRight", resourceCulture)));
            }
        }
        
        public static SvgImage DevExpress_Outlook_Inspired_ArrowForward {
            get {
                return ((SvgImage)(SvgImages.ResourceManager.GetObject("DevExpress.Outlook_Inspired.ArrowForward", resourceCulture)));
            }
        }

        public static SvgImage DevExpress_Outlook_Inspired_ArrowLeft {
            get {
                return ((SvgImage)(SvgImages.ResourceManager.GetObject("DevExpress.Outlook_Inspired.ArrowLeft", resourceCulture)));
            }
        }
        
        public static SvgImage DevExpress_Outlook_Inspired_ArrowRight {
            get {
                return ((SvgImage)(SvgImages.ResourceManager.GetObject("DevExpress.Outlook_Inspired.ArrowRight", resourceCulture)));
            }
        }
        
        public static SvgImage DevExpress_Outlook_Inspired_ArrowTurnLeft {
            get {
                return ((SvgImage)(SvgImages.ResourceManager.GetObject("DevExpress.Outlook_Inspired.ArrowTurnLeft", resourceCulture)));
            }
        }

        public static SvgImage DevExpress_Outlook_Inspired_ArrowTurnRight {
            get {
                return ((SvgImage)(SvgImages.ResourceManager.GetObject("DevExpress.Outlook_Inspired.ArrowTurnRight", resourceCulture)));
            }
        }
        
        public static SvgImage DevExpress_Outlook_Inspired_AssignTask {
            get {
                return ((SvgImage)(SvgImages.ResourceManager.GetObject("DevExpress.Outlook_Inspired.AssignTask", resourceCulture)));
            }
        }
        
        public static SvgImage DevExpress_Outlook_Inspired_AttachFile {
            get {
                return ((SvgImage)(SvgImages.ResourceManager.GetObject("DevExpress.Outlook_Inspired.AttachFile", resourceCulture)));
            }
        }

        public static SvgImage DevExpress_Outlook_Inspired_BLetter {
            get {
                return ((SvgImage)(SvgImages.ResourceManager.GetObject("DevExpress.Outlook_Inspired.BLetter", resourceCulture)));
            }
        }
        
        public static SvgImage DevExpress_Outlook_Inspired_Bold {
            get {
                return ((SvgImage)(SvgImages.ResourceManager.GetObject("DevExpress.Outlook_Inspired.Bold", resourceCulture)));
            }
        }
        
        public static SvgImage DevExpress_Outlook_Inspired_BuyNow {
            get {
                return ((SvgImage)(SvgImages.ResourceManager.GetObject("DevExpress.Outlook_Inspired.BuyNow", resourceCulture)));
            }
        }

        /// <summary>
        /// Cancel is fetched exactly like its neighbours. If the resource set for the chosen
        /// culture and all its fallbacks lack the key, the result is null and the caller must
        /// handle it.
        /// </summary>
        public static SvgImage DevExpress_Outlook_Inspired_Cancel {
            get {
                return ((SvgImage)(SvgImages.ResourceManager.GetObject("DevExpress.Outlook_Inspired.Cancel", resourceCulture)));
            }
        }
        
        public static SvgImage DevExpress_Outlook_Inspired_Card {
            get {
                return ((SvgImage)(SvgImages.ResourceManager.GetObject("DevExpress.Outlook_Inspired.Card", resourceCulture)));
            }
        }

        /// <summary>
        /// Categorize is the last property in the class. Like the rest, it is a stateless
        /// pass-through: key in, cast SvgImage or null out, with any InvalidCastException raised at
        /// the call site.
        /// </summary>
        public static SvgImage DevExpress_Outlook_Inspired_Categorize {
            get {
                return ((SvgImage)(SvgImages.ResourceManager.GetObject("DevExpress.Outlook_Inspired.Categorize", resourceCulture)));
            }
        }
    }
}
