using Core.Images;
using DevExpress.Utils;
using DevExpress.Utils.Svg;
using Lorsanix.Master.Business.Entities;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Resources;
using System.Windows.Forms;

namespace TelviTo.WinForms
{
    /// <summary>
    /// A helper class that wraps and manages application menu image lists.
    /// </summary>
    public class MenuImageLists
    {
        /// <summary>
        /// The default key for the application's image in the svg image list.
        /// </summary>
        public const String DefaultApplicationImage = "DefaultApplicationImage";

        /// <summary>
        /// The default key for the application's image in the small image list.
        /// </summary>
        public const String DefaultSmallApplicationImage = "DefaultSmallApplicationImage";

        /// <summary>
        /// The default key for the application's image in the medium image list.
        /// </summary>
        public const String DefaultMediumApplicationImage = "DefaultMediumApplicationImage";

        /// <summary>
        /// The default key for the application's image image in the large image list.
        /// </summary>
        public const String DefaultLargeApplicationImage = "DefaultLargeApplicationImage";

        /// <summary>
        /// The default key for the menu group's image in the svg image list.
        /// </summary>
        public const String DefaultMenuGroupImage = "DefaultMenuGroupImage";

        /// <summary>
        /// The default key for the menu group's selected image in the small image list.
        /// </summary>
        public const String DefaultSmallSelectedMenuGroupImage = "DefaultSmallSelectedMenuGroupImage";

        /// <summary>
        /// The default key for the menu group's selected image in the large image list.
        /// </summary>
        public const String DefaultLargeSelectedMenuGroupImage = "DefaultLargeSelectedMenuGroupImage";

        /// <summary>
        /// The default key for the menu item's image in the svg image list.
        /// </summary>
        public const String DefaultMenuItemImage = "DefaultMenuItemImage";

        /// <summary>
        /// The default key for the menu item's execute image in the svg image list.
        /// </summary>
        public const String DefaultMenuItemExecuteImage = "DefaultMenuItemExecuteImage";

        /// <summary>
        /// The default key for the menu item's selected image in the small image list.
        /// </summary>
        public const String DefaultSmallSelectedMenuItemImage = "DefaultSmallSelectedMenuItemImage";

        /// <summary>
        /// The default key for the menu item's selected image in the large image list.
        /// </summary>
        public const String DefaultLargeSelectedMenuItemImage = "DefaultLargeSelectedMenuItemImage";

        /// <summary>
        /// Shared by every instance because it is static.
        /// </summary>
        private static SvgImage emptyImage = new SvgImage();

        /// <summary>
        /// Maps the full name of a small image resource to the vector image that replaces it in the
        /// svg collection. Keys must match SmallImageResourceName exactly, because the lookup uses
        /// the dictionary's default ordinal comparer.
        /// </summary>
        private static IDictionary<String, SvgImage> menuItemImageConverter = new Dictionary<String, SvgImage>()
        {
            { "Core.Images.Images.Basics.Images_Basics_16x16.resources.Report_Bound", SvgImages.DevExpress_Business_Objects_BO_Report },
            { "Core.Images.Images.Basics.Images_Basics_16x16.resources.Wizard", SvgImages.DevExpress_XAF_ModelEditor_GenerateContent },
            { "Core.Images.Images.Business.Images_Business_16x16.resources.Report_Financial", SvgImages.DevExpress_Business_Objects_BO_Dashboard },
            { "Core.Images.Images.Database.Images_Database_16x16.resources.dbTable", SvgImages.DevExpress_Outlook_Inspired_EmployeeTaskList },
            { "Core.Images.Images.Database.Images_Database_16x16.resources.dbTable_Import", SvgImages.Custom_Basics_Document_Import },
            { "Core.Images.Images.People.Images_People_16x16.resources.Users_Information", SvgImages.Custom_Basics_CustomerInfo },
            { "Core.Images.Images.Word_Processing_Spreadsheet.Images_WordProcessingSpreadsheet_16x16.resources.Export", SvgImages.Custom_Basics_Document_Export }
        };

        /// <summary>
        /// Protected constructor.
        /// </summary>
        protected MenuImageLists()
        {
        }

        /// <summary>
        /// SmallSelectedImageList on object level.
        /// </summary>
        public ImageList SmallSelectedImageList { get; private set; }
        /// <summary>
        /// LargeSelectedImageList on object level.
        /// </summary>
        public ImageList LargeSelectedImageList { get; private set; }
        /// <summary>
        /// Svg Image Collection.
        /// </summary>
        public SvgImageCollection SvgImageCollection { get; private set; }

        /// <summary>
        /// Adds the default images to the image list.
        /// </summary>
        private void AddDefaultImages()
        {
            // These keys are added before any menu image, so they hold indexes 0 to 3 in the svg
            // collection. The IndexOf fallbacks rely on them being present.
            SvgImageCollection.Add(DefaultApplicationImage, SvgImages.DevExpress_SvgIconPack_Actions_Home);
            SvgImageCollection.Add(DefaultMenuGroupImage, SvgImages.DevExpress_SvgIconPack_Actions_FolderOpen);
            SvgImageCollection.Add(DefaultMenuItemImage, SvgImages.DevExpress_XAF_ModelEditor_DetailView);
            SvgImageCollection.Add(DefaultMenuItemExecuteImage, SvgImages.DevExpress_XAF_State_Task_Deferred);
        }

        /// <summary>
        /// Adds the specified image to the image list.
        /// </summary>
        private void AddImage(ImageList imageList, String keyName, String resourceName, String imageName)
        {
            // A key that is already in the list is skipped, so the first menu that names a key
            // decides its image. A null resourceName is rejected, but an empty one still reaches
            // the lookup.
            if (imageList == null || String.IsNullOrEmpty(keyName) || resourceName == null || String.IsNullOrEmpty(imageName)
                || imageList.Images.ContainsKey(keyName))
            {
                return;
            }

            // Load the image from the resource file in the GUI library.
            try
            {
                // The resource is always read from the assembly that holds Core.Images.Dummy,
                // whatever assembly defined the menu entry.
                Stream resourceStream = typeof(Core.Images.Dummy).Assembly.GetManifestResourceStream(resourceName);
                // A missing resource or image adds nothing and logs nothing; only exceptions are
                // logged.
                if (resourceStream != null)
                {
                    using (ResourceSet resources = new ResourceSet(resourceStream))
                    {
                        Image image = resources.GetObject(imageName) as Image;
                        if (image != null)
                        {
                            // The list is set to 16x16 or 32x32, and ImageList scales any image of
                            // another size to fit.
                            imageList.Images.Add(keyName, image);
                        }
                    }
                }
            }
            catch (Exception e)
            {
                // Errors are logged and swallowed so one bad image cannot stop the menu from being
                // built.
                this.Log().Error("Can't add image to image list, keyName '" + keyName + "', resourceName '" + resourceName + "', imageName '" + imageName + "'.", e);
            }
        }

        /// <summary>
        /// Adds the specified menu group's image data to the image lists.
        /// </summary>
        private void AddMenuGroupImages(MenuGroup menuGroup)
        {
            if (menuGroup == null)
            {
                return;
            }

            // The resource name is used as the key, so SmallSelectedIndexOf and
            // LargeSelectedIndexOf find the image by that same property.
            AddImage(SmallSelectedImageList, menuGroup.SmallImageResourceName, menuGroup.SmallImageResourceFile, menuGroup.SmallImageName);
            AddImage(LargeSelectedImageList, menuGroup.LargeImageResourceName, menuGroup.LargeImageResourceFile, menuGroup.LargeImageName);
            // Only small resource names have a vector replacement. Names that are not in the
            // converter add nothing to the svg collection.
            AddConvertedImage(menuGroup.SmallImageResourceName);
        }

        /// <summary>
        /// Adds the specified menu item's image data to the image lists.
        /// </summary>
        private void AddMenuItemImages(MenuItemInfo menuItem)
        {
            if (menuItem == null)
            {
                return;
            }

            AddImage(SmallSelectedImageList, menuItem.SmallImageResourceName, menuItem.SmallImageResourceFile, menuItem.SmallImageName);
            AddImage(LargeSelectedImageList, menuItem.LargeImageResourceName, menuItem.LargeImageResourceFile, menuItem.LargeImageName);
            AddConvertedImage(menuItem.SmallImageResourceName);
        }

        private void AddConvertedImage(String resourceName)
        {
            if (String.IsNullOrWhiteSpace(resourceName))
            {
                return;
            }

            SvgImage svgImage;
            // The null check skips converter entries that map to no image.
            if (menuItemImageConverter.TryGetValue(resourceName, out svgImage) && svgImage != null
                && !SvgImageCollection.Keys.Contains(resourceName))
            {
                // A resource name already in the collection is skipped, for example when a second
                // menu uses the same icon.
                AddSvgImage(resourceName, svgImage);
            }
        }


        /// <summary>
        /// Factory method.
        /// </summary>
        public static MenuImageLists Create(IEnumerable<ApplicationInfo> applications)
        {
            // The protected constructor leaves all three lists null, so Create is the only way to
            // get a usable instance.
            MenuImageLists menuImageLists = new MenuImageLists() { SmallSelectedImageList = new ImageList(), LargeSelectedImageList = new ImageList(), SvgImageCollection = new SvgImageCollection() };

            // Initialize the small selected image list.
            menuImageLists.SmallSelectedImageList.ColorDepth = ColorDepth.Depth32Bit;
            // 16x16 for small menu icons, with 32-bit colour so alpha is kept.
            menuImageLists.SmallSelectedImageList.ImageSize = new Size(16, 16);
            // Magenta pixels are drawn transparent, which only matters for images that have no
            // alpha channel.
            menuImageLists.SmallSelectedImageList.TransparentColor = Color.Magenta;

            // Initialize the large selected image list.
            menuImageLists.LargeSelectedImageList.ColorDepth = ColorDepth.Depth32Bit;
            // Same settings as the small list, but at 32x32.
            menuImageLists.LargeSelectedImageList.ImageSize = new Size(32, 32);
            menuImageLists.LargeSelectedImageList.TransparentColor = Color.Magenta;

            // Add the default images to the image list.
            menuImageLists.AddDefaultImages();

            // Loop over applications, groups and items and add the small and large selected images to the lists.
            foreach (var application in applications)
            {
                // Groups are added in sort order, so when two groups share a key the one with the
                // lowest SortOrder supplies the image. Items are added afterwards in the order
                // given.
                foreach (var menuGroup in application.MenuGroups.OrderBy(x => x.SortOrder))
                {
                    menuImageLists.AddMenuGroupImages(menuGroup);
                }

                foreach (var menuItem in application.MenuItems)
                {
                    menuImageLists.AddMenuItemImages(menuItem);
                }
            }

            return menuImageLists;
        }

        /// <summary>
        /// Factory method.
        /// </summary>
        public static MenuImageLists Create(ApplicationInfo application)
        {
            // Wraps the single application in an array so both overloads build the lists the same
            // way.
            return Create(new[] { application });
        }

        /// <summary>
        /// Returns the index of the menu group in the current image list.
        /// </summary>
        /// <param name="menuGroup">The menu group to search for.</param>
        /// <returns>The index of the image list.</returns>
        public Int32 IndexOf(MenuGroup menuGroup)
        {
            var imageNames = SvgImageCollection.Keys.ToList();

            // Starts from the default group image. If that key is missing this is -1, and it stays
            // -1 unless a specific image is found.
            var imageIndex = SvgImageCollection.Keys.ToList().IndexOf(MenuImageLists.DefaultMenuGroupImage);
            // Reuses the snapshot of keys taken above instead of reading the collection again.
            var svgIndex = IndexOf(menuGroup.SmallImageResourceName, imageNames);

            // A specific image wins over the default only when its resource name is an svg key.
            if (svgIndex >= 0)
            {
                imageIndex = svgIndex;
            }

            return imageIndex;
        }

        /// <summary>
        /// Returns the index of the menu item in the current image list.
        /// </summary>
        /// <param name="menuItem">The menu item to search for.</param>
        /// <returns>The index of the image list.</returns>
        public Int32 IndexOf(MenuItemInfo menuItem)
        {
            var imageName = SvgImageCollection.Keys.ToList();

            // Same fallback as the group overload, but the default is the menu item image.
            var imageIndex = SvgImageCollection.Keys.ToList().IndexOf(MenuImageLists.DefaultMenuItemImage);
            var svgIndex = IndexOf(menuItem.SmallImageResourceName, imageName);

            if (svgIndex >= 0)
            {
                imageIndex = svgIndex;
            }

            return imageIndex;
        }

        /// <summary>
        /// Returns the index of the image in the image list.
        /// </summary>
        /// <param name="imageName"> The name of the image to search for.</param>
        /// <returns>The index of the image list.</returns>
        public Int32 IndexOf(string imageName, List<string> keys = null)
        {
            Int32 imageIndex = -1;
            if (keys == null)
            {
                // Without a key list the collection is read again on every call. The two callers
                // above pass their own snapshot.
                keys = this.SvgImageCollection.Keys.ToList();
            }

            // Returns -1 for a null, blank or unknown name.
            if (!String.IsNullOrWhiteSpace(imageName) && keys.Contains(imageName))
            { 
                imageIndex = keys.IndexOf(imageName);
            }

            return imageIndex;
        }

        /// <summary>
        /// Adds the svg image for the specified menu item if it is not yet in the list.
        /// </summary>
        /// <param name="menuItem">menu item.</param>
        /// <param name="svgImage">svg image.</param>
        public void UpdateSvgImageList(MenuItemInfo menuItem, SvgImage svgImage)
        { 
            if (menuItem == null || svgImage == null)
            {
                return;
            }

            // This overload uses SmallImageName as the svg key, not the resource name, so
            // IndexOf(MenuItemInfo) does not find images added here.
            if (!String.IsNullOrWhiteSpace(menuItem.SmallImageName) && !SvgImageCollection.Keys.Contains(menuItem.SmallImageName))
            {
                AddSvgImage(menuItem.SmallImageName, svgImage);
            }
        }

        /// <summary>
        /// Add the SvgImage to SvgList.
        /// </summary>
        /// <param name="imageName">image name.</param>
        /// <param name="svgImage">svg image.</param>
        public void AddSvgImage(string imageName, SvgImage svgImage)
        { 
            this.SvgImageCollection.Add(imageName, svgImage);
        }

        /// <summary>
        /// Returns the index of the menu group in the selected small image list.
        /// </summary>
        /// <param name="menuGroup">The menu group to search for.</param>
        /// <returns>The index of the image list.</returns>
        public Int32 SmallSelectedIndexOf(MenuGroup menuGroup)
        {
            // Nothing in this class ever adds the default selected keys, so unless another caller
            // adds them this starts at -1.
            Int32 imageIndex = SmallSelectedImageList.Images.IndexOfKey(MenuImageLists.DefaultSmallSelectedMenuGroupImage);
            String imageName = menuGroup.SmallImageResourceName;
            // An image is found only if AddImage stored it earlier under the same resource name.
            if (!String.IsNullOrWhiteSpace(imageName) && SmallSelectedImageList.Images.ContainsKey(imageName))
            {
                imageIndex = SmallSelectedImageList.Images.IndexOfKey(imageName);
            }

            return imageIndex;
        }

        /// <summary>
        /// Returns the index of the menu item in the selected small image list.
        /// </summary>
        /// <param name="menuItem">The menu item to search for.</param>
        /// <returns>The index of the image list.</returns>
        public Int32 SmallSelectedIndexOf(MenuItemInfo menuItem)
        {
            Int32 imageIndex = SmallSelectedImageList.Images.IndexOfKey(MenuImageLists.DefaultSmallSelectedMenuItemImage);
            String imageName = menuItem.SmallImageResourceName;
            if (!String.IsNullOrWhiteSpace(imageName) && SmallSelectedImageList.Images.ContainsKey(imageName))
            {
                imageIndex = SmallSelectedImageList.Images.IndexOfKey(imageName);
            }

            return imageIndex;
        }

        /// <summary>
        /// Returns the index of the menu group in the selected large image list.
        /// </summary>
        /// <param name="menuGroup">The menu group to search for.</param>
        /// <returns>The index of the image list.</returns>
        public Int32 LargeSelectedIndexOf(MenuGroup menuGroup)
        {
            Int32 imageIndex = LargeSelectedImageList.Images.IndexOfKey(MenuImageLists.DefaultLargeSelectedMenuGroupImage);
            // The large lookups key on LargeImageResourceName, matching how the large images were
            // added.
            String imageName = menuGroup.LargeImageResourceName;
            if (!String.IsNullOrWhiteSpace(imageName) && LargeSelectedImageList.Images.ContainsKey(imageName))
            {
                imageIndex = LargeSelectedImageList.Images.IndexOfKey(imageName);
            }

            return imageIndex;
        }

        /// <summary>
        /// Returns the index of the menu item in the selected large image list.
        /// </summary>
        /// <param name="menuItem">The menu item to search for.</param>
        /// <returns>The index of the image list.</returns>
        public Int32 LargeSelectedIndexOf(MenuItemInfo menuItem)
        {
            Int32 imageIndex = LargeSelectedImageList.Images.IndexOfKey(MenuImageLists.DefaultLargeSelectedMenuItemImage);
            String imageName = menuItem.LargeImageResourceName;
            if (!String.IsNullOrWhiteSpace(imageName) && LargeSelectedImageList.Images.ContainsKey(imageName))
            {
                imageIndex = LargeSelectedImageList.Images.IndexOfKey(imageName);
            }

            return imageIndex;
        }

        /// <summary>
        /// Updates the specified menu item's small selected image list.
        /// </summary>
        /// <remarks>
        /// Only a hidden menu item may produce different menu image names.
        /// </remarks>
        public void UpdateSmallSelectedImageList(MenuItemInfo menuItem, Image image)
        {
            // The image argument is only checked for null. The image that gets added is always
            // reloaded from resources using the item's names.
            if (menuItem == null || image == null)
            {
                return;
            }

            string imageName = menuItem.SmallImageResourceName;
            // An image already present is left unchanged, so repeated calls are harmless.
            if (!String.IsNullOrWhiteSpace(imageName) && !SmallSelectedImageList.Images.ContainsKey(imageName))
            {
                AddImage(SmallSelectedImageList, imageName, menuItem.SmallImageResourceFile, menuItem.SmallImageName);
            }
        }

        /// <summary>
        /// Updates the specified menu group's small selected image list.
        /// </summary>
        public void UpdateSmallSelectedImageList(MenuGroup menuGroup, Image image)
        {
            if (menuGroup == null || image == null)
            {
                return;
            }

            string imageName = menuGroup.SmallImageResourceName;
            if (!String.IsNullOrWhiteSpace(imageName) && !SmallSelectedImageList.Images.ContainsKey(imageName))
            {
                AddImage(SmallSelectedImageList, imageName, menuGroup.SmallImageResourceFile, menuGroup.SmallImageName);
            }
        }
    }
}
