// Stand-in for DevExpress.Utils image options: the image, SVG image and their placement of an element (images may be null).
using System.ComponentModel;
using System.Drawing;
using DevExpress.Utils.Svg;

namespace DevExpress.Utils
{
    [TypeConverter(typeof(ExpandableObjectConverter))]
    public class ImageOptions
    {
        public Image Image { get; set; }
        public int ImageIndex { get; set; } = -1;
        public object Images { get; set; }
        public SvgImage SvgImage { get; set; }
        public Size SvgImageSize { get; set; }
        public Image LargeImage { get; set; }
        public int LargeImageIndex { get; set; } = -1;
        public object LargeImages { get; set; }
        public DefaultBoolean AllowGlyphSkinning { get; set; }

        public virtual void Assign(ImageOptions source)
        {
            if (source == null) return;
            Image = source.Image; ImageIndex = source.ImageIndex; Images = source.Images; SvgImage = source.SvgImage;
            SvgImageSize = source.SvgImageSize; LargeImage = source.LargeImage; LargeImageIndex = source.LargeImageIndex;
            LargeImages = source.LargeImages; AllowGlyphSkinning = source.AllowGlyphSkinning;
        }

        /// <summary>The bitmap to show, or null (SVG images are not rendered).</summary>
        public Image GetImage() => Image;
    }
}
