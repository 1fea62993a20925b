// Stand-in for DevExpress.Utils.Drawing: a Graphics wrapper and a minimal painter protocol.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.Utils.Drawing
{
    public enum ObjectState { Normal = 0, Hot = 1, Pressed = 2, Disabled = 4, Selected = 8 }
    public enum ProgressAnimationMode { Default, Cycle, PingPong }

    public class GraphicsCache : IDisposable
    {
        public GraphicsCache(Graphics g) { Graphics = g; }
        public GraphicsCache(PaintEventArgs e) { Graphics = e.Graphics; PaintArgs = e; }
        public GraphicsCache(DevExpress.Utils.Drawing.DXPaintEventArgs e) : this(e.Graphics) { }
        public Graphics Graphics { get; }
        public PaintEventArgs PaintArgs { get; }
        /// <summary>
        /// Each call makes a new Pen that the caller must dispose, unlike the DevExpress
        /// GraphicsCache, which hands out cached pens that the caller must not dispose.
        /// </summary>
        public Pen GetPen(Color color) => new Pen(color);
        public Pen GetPen(Color color, int width) => new Pen(color, width);
        public void FillRectangle(Brush brush, Rectangle r) => Graphics.FillRectangle(brush, r);
        public void FillRectangle(Color color, Rectangle r) { using (var b = new SolidBrush(color)) Graphics.FillRectangle(b, r); }
        public void DrawRectangle(Pen pen, Rectangle r) => Graphics.DrawRectangle(pen, r);
        public void DrawString(string s, Font font, Brush brush, Rectangle r, StringFormat f) => Graphics.DrawString(s, font, brush, r, f);
        public void DrawImage(Image image, Rectangle r) { if (image != null) Graphics.DrawImage(image, r); }
        public void Dispose() { }
    }

    public class DXPaintEventArgs : PaintEventArgs
    {
        public DXPaintEventArgs(PaintEventArgs e) : base(e.Graphics, e.ClipRectangle) { }
    }

    public class ObjectInfoArgs
    {
        public ObjectInfoArgs() { }
        public ObjectInfoArgs(GraphicsCache cache) { Cache = cache; }
        public ObjectInfoArgs(GraphicsCache cache, Rectangle bounds, ObjectState state) { Cache = cache; Bounds = bounds; State = state; }
        public GraphicsCache Cache { get; set; }
        public Graphics Graphics => Cache?.Graphics;
        public Rectangle Bounds { get; set; }
        public ObjectState State { get; set; }
    }

    public abstract class ObjectPainter
    {
        public abstract void DrawObject(ObjectInfoArgs e);

        public static void DrawObject(GraphicsCache cache, ObjectPainter painter, ObjectInfoArgs e)
        {
            if (painter == null || e == null) return;
            var old = e.Cache;
            e.Cache = cache;
            try { painter.DrawObject(e); } finally { e.Cache = old; }
        }
    }
}
