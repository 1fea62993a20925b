/*
 * Gives typed access to one bitmap stored in the assembly's Core.Images.PngImages resources. It
 * goes through a resource manager created on first use and an optional culture that all lookups
 * share.
 */
namespace Core.Images {
    using System;

    /// <summary>
    ///   A strongly-typed resource class for the bitmap images, like SvgImages. The images have no
    ///   art, so each property returns null.
    /// </summary>
    public class PngImages {

        private static global::System.Resources.ResourceManager resourceMan;

        private static global::System.Globalization.CultureInfo resourceCulture;

        internal PngImages() {
        }

        public static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    // Created on the first read and reused after that. The base name must match
                    // the embedded resource's name, or GetObject cannot find the resources.
                    resourceMan = new global::System.Resources.ResourceManager("Core.Images.PngImages", typeof(PngImages).Assembly);
                }
                return resourceMan;
            }
        }

        public static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }

        public static System.Drawing.Bitmap Database_Wizard {
            get {
                // A null resourceCulture means the current UI culture. The cast throws if the
                // stored object is not a Bitmap.
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("Database_Wizard", resourceCulture)));
            }
        }
    }
}
