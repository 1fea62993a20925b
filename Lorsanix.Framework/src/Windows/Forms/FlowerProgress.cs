/*
 * A spinning busy indicator: a timer moves a step counter around the leaves and repaints, and each
 * paint draws leafCount rounded leaves evenly rotated about the center, with the leaf at the
 * current step fully opaque and the others fading. OnPaint fits a centered square into the
 * control, stores its offsets, side and the derived leaf height in fields that DrawLeafRounded
 * reads, then draws the flower and the centered Text, which can carry dots that grow with the
 * step. The timer starts in the constructor and is stopped and released in Dispose.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace Lorsanix.Framework.Windows.Forms
{
    [ToolboxItem(true)]
    public class FlowerProgress : System.Windows.Forms.Control
    {

        #region Some private members
        private readonly Timer timer = new Timer();
        /// <summary>
        /// Current animation position, kept between 0 and leafCount - 1 by timer_Tick and read by
        /// both DrawFlower and DrawText.
        /// </summary>
        private int step;
        private int leafCount = 16;
        private float leafWidth = 8f;
        private float leafHeight = 24f;
        private float innerCircleRadius = 15f;
        /// <summary>
        /// xOffset, yOffset and sideLength are only meaningful during a paint: OnPaint sets them
        /// before DrawFlower uses them.
        /// </summary>
        private float xOffset;
        private float yOffset;
        private float sideLength;
        private bool addThreeDotts = false;
        private Color leafColor;
        private System.ComponentModel.IContainer components;
        #endregion

        #region Constructor
        public FlowerProgress()
        {
            // ResizeRedraw repaints the whole flower when the size changes, and double buffering
            // keeps the animation from flickering.
            SetStyle(ControlStyles.ResizeRedraw |
                ControlStyles.SupportsTransparentBackColor |
                ControlStyles.AllPaintingInWmPaint |
                ControlStyles.OptimizedDoubleBuffer, true);
            InitializeComponent();
            // Default interval of 60 ms per step, changeable through TimerInterval.
            timer.Interval = 60;
            timer.Start();
            timer.Tick += new EventHandler(timer_Tick);
        }
        #endregion
        #region Public properties

        /// <summary>
        /// Leaf color
        /// </summary>
        public Color LeafColor
        {
            get
            {
                return leafColor;
            }

            set
            {
                leafColor = value;
            }
        }
        /// <summary>
        /// Number of Leaves used to draw the flower
        /// </summary>
        public int LeafCount
        {
            get
            {
                return leafCount;
            }
            set
            {
                leafCount = value;
            }
        }

        /// <summary>
        /// Leaf Width
        /// </summary>
        public float LeafWidth
        {
            get
            {
                return leafWidth;
            }
            set
            {
                leafWidth = value;
            }
        }

        /// <summary>
        /// Leaf Height
        /// </summary>
        public float LeafHeight
        {
            get
            {
                return leafHeight;
            }
            set
            {
                leafHeight = value;
            }
        }

        /// <summary>
        /// Inner circle radius
        /// </summary>
        public float InnerCircleRadius
        {
            get
            {
                return innerCircleRadius;
            }
            set
            {
                innerCircleRadius = value;
            }
        }

        public bool AddThreeDotts
        {
            get
            {
                return addThreeDotts;
            }
            set
            {
                addThreeDotts = value;
            }
        }

        /// <summary>
        /// The interval of timer to change the animation.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public int TimerInterval
        {
            get
            {
                return timer.Interval;
            }
            set
            {
                timer.Interval = value;
            }
        }

        #endregion
        #region Private methods
        /// <summary>
        /// Draw flower from leaves, each leaf is rotated by 360 / leaf count degrees from previous leaf.
        /// </summary>
        /// <param name="pe"></param>
        private void DrawFlower(PaintEventArgs pe)
        {
            try
            {
                float alphaRatio = 1;
                int alpha = 255;
                // Draw each of leaves
                for (int i = 0; i < leafCount; i++)
                {
                    if (i <= step)
                    {
                        // Leaves at or before the step fade backwards from it: with 16 leaves and
                        // step 5, leaf 5 gets 16/16 (alpha 255) and leaf 3 gets 14/16 (alpha 223).
                        alphaRatio = (float)((leafCount - step + i) / (float)leafCount);
                    }
                    else
                    {
                        // Leaves after the step start faint and brighten going round: with 16
                        // leaves and step 5, leaf 6 gets 1/16 (alpha 15) and leaf 15 gets 10/16.
                        alphaRatio = (float)(i - step) / (float)leafCount;
                    }
                    alpha = (int)((float)255 * alphaRatio);
                    using (Matrix txMatrix = new Matrix())
                    {
                        // Each leaf turns by i * 360 / leafCount degrees about the control center,
                        // so 16 leaves sit 22.5 degrees apart.
                        txMatrix.RotateAt(((float)(i * 360) / (float)(leafCount)), new PointF(Width / 2f, Height / 2f), MatrixOrder.Append);
                        // Replaces the whole transform with this leaf's rotation, so OnPaint saves
                        // and restores the previous one around the call.
                        pe.Graphics.Transform = txMatrix;
                        DrawLeafRounded(pe, alpha);
                    }
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Draw a leaf using path object
        /// </summary>
        /// <param name="pe"></param>
        private void DrawLeafRounded(PaintEventArgs pe, int alphaValue)
        {
            using (GraphicsPath leaf = new GraphicsPath())
            {
                using (var b = new SolidBrush(Color.FromArgb(alphaValue, leafColor)))
                {
                    // Centers the leaf horizontally in the square and starts it at the square's
                    // top edge, so before rotation it points straight up from the center.
                    float x1 = xOffset + ((sideLength / 2f) - (leafWidth / 2f));
                    float y1 = yOffset;
                    float radius = LeafWidth / 2;
                    float tension = 1;

                    // Left side of the leaf, stopping short of both ends so curves can round them
                    // off.
                    leaf.AddLine(x1, y1 + radius, x1, y1 + leafHeight - (2 * radius));
                    PointF p1 = new PointF(x1, y1 + leafHeight - radius);
                    PointF p2 = new PointF(x1 + radius, y1 + leafHeight);
                    PointF p3 = new PointF(x1 + (2 * radius), y1 + leafHeight - radius);
                    // Rounded bottom end through the left, lowest and right points of the leaf's
                    // width.
                    leaf.AddCurve(new[] { p1, p2, p3 }, 0, 2, tension);
                    leaf.AddLine(x1 + (2 * radius), y1 + leafHeight - radius, x1 + (2 * radius), y1 + radius);

                    p1 = new PointF(x1 + (2 * radius), y1 + radius);
                    p2 = new PointF(x1 + radius, y1);
                    p3 = new PointF(x1, y1 + radius);
                    // Rounded top end back to the start, which closes the capsule shape before it
                    // is filled.
                    leaf.AddCurve(new[] { p1, p2, p3 }, 0, 2, tension);

                    pe.Graphics.FillPath(b, leaf);
                }
            }
        }
        /// <summary>
        /// Draws text on screen if not set to null string
        /// </summary>
        /// <param name="pe"></param>
        private void DrawText(PaintEventArgs pe)
        {
            if (!string.IsNullOrEmpty(Text))
            {
                string text = Text;
                SizeF stringSize = pe.Graphics.MeasureString(text, Font);
                float x, y;
                // The position is computed from the text without dots, so the text stays still
                // while the dots grow.
                x = (Width / 2f) - ((stringSize.Width / 2f));
                y = (Height / 2f) - (stringSize.Height / 2f);
                if (addThreeDotts)
                {
                    //Add moving dots...
                    stringSize = pe.Graphics.MeasureString(text + "...", Font);
                    // Splits the cycle into quarters: with 16 leaves, steps 0 to 3 add nothing, 4
                    // to 7 add one dot, 8 to 11 two and 12 to 15 three.
                    float step = leafCount / 4f;

                    if (this.step >= 3 * step)
                    {
                        text += "...";
                    }
                    else if (this.step >= 2 * step)
                    {
                        text += "..";
                    }
                    else if (this.step >= step)
                    {
                        text += ".";
                    }
                }
                using (Brush br = new SolidBrush(this.ForeColor))
                {
                    pe.Graphics.DrawString(text, Font, br, x, y);
                }
            }
        }
        #endregion
        #region Overrides
        protected override void OnPaint(PaintEventArgs pe)
        {
            pe.Graphics.SmoothingMode = SmoothingMode.AntiAlias;
            xOffset = 0f;
            yOffset = 0f;
            // Fits the largest square into the control: a 200 by 100 control gets sideLength 100
            // and xOffset 50.
            sideLength = Width;
            if (Width != Height)
            {
                if (Width > Height)
                {
                    xOffset = (Width - Height) / 2f;
                    sideLength = Height;
                }
                else
                {
                    yOffset = (Height - Width) / 2f;
                    sideLength = Width;
                }
            }
            // Leaf height is recomputed on every paint so each leaf reaches from the square's edge
            // to innerCircleRadius from the center: side 100 with radius 15 gives (100 - 30) / 2 =
            // 35, which replaces any value set through LeafHeight.
            leafHeight = ((sideLength) - (2 * (innerCircleRadius))) / 2;

            // Restoring the saved transform after the flower lets the text be drawn without
            // rotation.
            Matrix t = pe.Graphics.Transform.Clone();
            DrawFlower(pe);
            pe.Graphics.Transform = t;
            DrawText(pe);
            base.OnPaint(pe);
        }
        #endregion
        #region Event handler

        [DebuggerStepThrough]
        void timer_Tick(object sender, EventArgs e)
        {
            // Wraps after the last leaf, so with 16 leaves the step runs 0 through 15; a step left
            // above a newly lowered LeafCount also resets to 0.
            if (step >= (leafCount - 1))
            {
                step = 0;
            }
            else
            {
                step++;
            }
            // Queues a repaint so OnPaint draws the flower at the new step.
            Invalidate();   //Redraw the control on screen
        }
        #endregion
        #region Dispose

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // Stops the timer before disposing it, so no further tick invalidates a disposed
                // control.
                timer.Stop();
                timer.Dispose();
                if (components != null)
                    components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Only creates the components container that Dispose later releases.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
        }
        #endregion
    }
}
