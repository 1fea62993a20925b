// Stand-in for DevExpress XtraBars ribbon galleries: the gallery of a gallery item keeps its groups and layout settings.
using System.Collections.Generic;
using System.Drawing;
using DevExpress.Utils;

namespace DevExpress.XtraBars.Ribbon
{
    public class GalleryItemGroup
    {
        public string Caption { get; set; }
    }

    /// <summary>The gallery of a RibbonGalleryBarItem; its drop-down lists the group captions.</summary>
    public class InRibbonGallery
    {
        public List<GalleryItemGroup> Groups { get; } = new List<GalleryItemGroup>();
        public bool AllowHoverImages { get; set; }
        public int ColumnCount { get; set; }
        public int RowCount { get; set; }
        public bool FixedHoverImageSize { get; set; }
        public Size ImageSize { get; set; }
        public Locations ItemImageLocation { get; set; }
    }
}
