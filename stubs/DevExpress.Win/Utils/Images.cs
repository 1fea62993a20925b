// Stand-in for DevExpress.Utils image types: SVG images kept as their source, image collections by key (no art exists; images may be null).
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Windows.Forms;

namespace DevExpress.Utils.Svg
{
    /// <summary>An SVG document kept as its text; renders as nothing (no SVG renderer).</summary>
    [Serializable]
    public class SvgImage
    {
        public SvgImage() { }
        public SvgImage(Stream stream) { using (var r = new StreamReader(stream)) Source = r.ReadToEnd(); }

        public string Source { get; private set; }
        public double Width { get; set; } = 32;
        public double Height { get; set; } = 32;

        public static SvgImage FromStream(Stream stream) => new SvgImage(stream);
        public static SvgImage FromFile(string path) { using (var s = File.OpenRead(path)) return new SvgImage(s); }
        public static SvgImage FromResources(string name, Assembly assembly)
        {
            var s = assembly?.GetManifestResourceStream(name);
            if (s == null) return null;
            using (s) return new SvgImage(s);
        }

        /// <summary>A blank bitmap of the requested size: the stand-in has no SVG renderer.</summary>
        public Image Render(Size size) => new Bitmap(Math.Max(1, size.Width), Math.Max(1, size.Height));
    }

    public class SvgColor
    {
        public SvgColor() { }
        public SvgColor(string name, Color color) { Name = name; Color = color; }
        public string Name { get; set; }
        public Color Color { get; set; }
    }
}

namespace DevExpress.Utils
{
    using DevExpress.Utils.Svg;

    /// <summary>SVG images by key; images that can't be found stay null.</summary>
    public class SvgImageCollection : Component, ISupportInitialize
    {
        private readonly Dictionary<string, SvgImage> images = new Dictionary<string, SvgImage>();
        private readonly List<string> keys = new List<string>();

        public SvgImageCollection() { }
        public SvgImageCollection(IContainer container) { container?.Add(this); }

        public Size ImageSize { get; set; } = new Size(16, 16);
        public int Count => keys.Count;
        public IList<string> Keys => keys;
        public SvgImage this[int index] => images[keys[index]];
        public SvgImage this[string key] => key != null && images.TryGetValue(key, out var i) ? i : null;
        public void BeginInit() { }
        public void EndInit() { }

        public void Add(string key, SvgImage image) { if (!images.ContainsKey(key)) keys.Add(key); images[key] = image; }

        /// <summary>Adds an image under a generated key; callers use its index.</summary>
        public int Add(SvgImage image) { Add("image" + keys.Count, image); return keys.Count - 1; }

        /// <summary>An image of the suite's gallery ("image://svgimages/..."): the gallery is not shipped, so the key holds null.</summary>
        public void Add(string key, string uri) => Add(key, (SvgImage)null);

        /// <summary>An image embedded in an assembly's resources; null when the assembly or resource is missing.</summary>
        public void Add(string key, string resourceName, string assemblyName)
        {
            Assembly assembly = null;
            try { assembly = Assembly.Load(assemblyName); }
            catch (IOException) { }
            catch (BadImageFormatException) { }
            Add(key, resourceName, assembly);
        }

        /// <summary>An image embedded in the resources of the assembly that holds <paramref name="resourceFinder"/>.</summary>
        public void Add(string key, string resourceName, Type resourceFinder) => Add(key, resourceName, resourceFinder.Assembly);

        private void Add(string key, string resourceName, Assembly assembly)
        {
            SvgImage image = null;
            try { if (assembly != null) image = SvgImage.FromResources(resourceName, assembly); }
            catch (IOException) { }
            Add(key, image);
        }

        public bool ContainsKey(string key) => images.ContainsKey(key);
        public int IndexOf(string key) => keys.IndexOf(key);
        public Image GetImage(int index, Size size) => index >= 0 && index < keys.Count ? this[index]?.Render(size) : null;
    }

    /// <summary>Serialized images of an ImageCollection (none exist in this program: no .resx).</summary>
    [Serializable]
    public class ImageCollectionStreamer
    {
        public ImageCollectionStreamer() { }
        public ImageCollectionStreamer(ImageCollection owner) { }
    }

    /// <summary>Bitmaps by index and key.</summary>
    public class ImageCollection : Component, ISupportInitialize
    {
        public ImageCollection() { }
        public ImageCollection(IContainer container) { container?.Add(this); }

        public Size ImageSize { get; set; } = new Size(16, 16);
        public Color TransparentColor { get; set; }
        public ImageCollectionStreamer ImageStream { get; set; }
        public Images Images { get; } = new Images();
        public int Count => Images.Count;
        public void BeginInit() { }
        public void EndInit() { }

        public void AddImage(Image image) => Images.Add(image, null);
        public void AddImage(Image image, string key) => Images.Add(image, key);
        public void InsertImage(Image image, string name, Type resourceType, string resourceName) => Images.Add(image, name);
        public void InsertImage(Image image, string name, Type resourceType, int index) => Images.Insert(index, image, name);
    }

    public class Images : List<Image>
    {
        private readonly List<string> keys = new List<string>();
        public IList<string> Keys => keys;
        public void Add(Image image, string key) { base.Add(image); keys.Add(key); }
        public void Insert(int index, Image image, string key) { base.Insert(index, image); keys.Insert(Math.Min(index, keys.Count), key); }
        public new void Add(Image image) => Add(image, null);
        public void SetKeyName(int index, string name) { while (keys.Count <= index) keys.Add(null); keys[index] = name; }
        /// <summary>The image at an index; null past the end (a collection whose art is absent).</summary>
        public new Image this[int index] { get => index >= 0 && index < Count ? base[index] : null; set => base[index] = value; }
        public Image this[string key] { get { int i = keys.IndexOf(key); return i >= 0 && i < Count ? this[i] : null; } }
    }

    public static class ImageHelper
    {
        public static ImageCollection CreateImageCollectionFromResources(string name, Assembly asm, Size size)
        {
            var result = new ImageCollection { ImageSize = size };
            var s = asm?.GetManifestResourceStream(name);
            if (s == null) return result;
            using (s) using (var strip = Image.FromStream(s))
                for (int x = 0; x + size.Width <= strip.Width; x += size.Width)
                {
                    var bmp = new Bitmap(size.Width, size.Height);
                    using (var g = Graphics.FromImage(bmp)) g.DrawImage(strip, new Rectangle(Point.Empty, size), new Rectangle(x, 0, size.Width, size.Height), GraphicsUnit.Pixel);
                    result.AddImage(bmp);
                }
            return result;
        }
    }

    public static class ResourceImageHelperCore
    {
        /// <summary>The icon in the assembly's resources, or null when it isn't there.</summary>
        public static Icon CreateIconFromResources(string name, Assembly asm)
        {
            var s = asm?.GetManifestResourceStream(name);
            if (s == null) return null;
            using (s) return new Icon(s);
        }
    }
}
