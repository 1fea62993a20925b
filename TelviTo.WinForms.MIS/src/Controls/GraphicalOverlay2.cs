/*
 * Lets one Paint event draw a single picture across a control and all of its descendants.
 * Assigning Owner subscribes to the owner's Resize and to the Paint of every control in a lazily
 * built list. Each child's Paint handler shifts the Graphics origin so subscribers draw in the
 * owner's client coordinates, and a resize repaints the whole list. Reassigning Owner first
 * unsubscribes the old list and discards it.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Collections.Generic;
using System.Windows.Forms;
using System.ComponentModel;

namespace TelviTo.WinForms.MIS.Controls {
    public partial class GraphicalOverlay2 : Component {

        /// <summary>
        /// Holds the owner's descendants in GetNextControl order, then the owner itself. It is
        /// built on first use and cleared when Owner changes.
        /// </summary>
        private List<Control> controlList;
        private Control owner;

        #region Constructor

        public GraphicalOverlay2() {
            InitializeComponent();
        }

        public GraphicalOverlay2(IContainer container) {
            container.Add(this);

            InitializeComponent();
        }

        #endregion

        #region Properties

        private List<Control> ControlList {
            get {
                if (this.controlList == null) {
                    this.controlList = new List<Control>();

                    // Walking GetNextControl from the owner visits nested children as well as
                    // direct ones. Controls added after the list is built are not included.
                    Control ctrl = owner.GetNextControl(owner, true);
                    while (ctrl != null) {
                        controlList.Add(ctrl);
                        ctrl = this.owner.GetNextControl(ctrl, true);
                    }

                    controlList.Add(owner);
                }

                return this.controlList;
            }
        }

        public Control Owner {
            get { return this.owner; }
            set {
                if (owner != null) {
                    owner.Resize -= new EventHandler(control_Resize);

                    foreach (Control ctrl in ControlList) {
                        ctrl.Paint -= new PaintEventHandler(Control_Paint);
                    }

                    // Clearing the cache makes the next ControlList access rebuild the list from
                    // the new owner.
                    this.controlList = null;
                }

                this.owner = value;

                if (owner == null)
                    return;

                owner.Resize += new EventHandler(control_Resize);

                foreach (Control ctrl in ControlList) {
                    ctrl.Paint += new PaintEventHandler(Control_Paint);
                }
            }
        }

        #endregion

        #region Methods

        private void control_Resize(object sender, EventArgs e) {
            Invalidate();
        }

        public void Invalidate() {
            foreach (Control ctrl in ControlList) {
                ctrl.Invalidate();
            }
        }

        private void Control_Paint(object sender, PaintEventArgs e) {
            Control ctrl = sender as Control;
            Point ctrlLocation;

            if (ctrl == owner) {
                ctrlLocation = ctrl.Location;
            }
            else {
                // Maps the child's top-left corner through screen coordinates into the owner's
                // client area, however deeply the child is nested.
                ctrlLocation = owner.PointToClient(ctrl.Parent.PointToScreen(ctrl.Location));

                // Adds half of each border difference so the offset reaches the client origin; for
                // example, a 104x54 control with a 100x50 client area gains (2,2).
                ctrlLocation += new Size((ctrl.Width - ctrl.ClientSize.Width) / 2, (ctrl.Height - ctrl.ClientSize.Height) / 2);
            }

            if (ctrl != owner) {
                // The negative translation makes drawing done in owner coordinates land at the
                // matching spot inside the child.
                e.Graphics.TranslateTransform(-ctrlLocation.X, -ctrlLocation.Y);
            }

            OnPaint(sender, e);
        }

        #endregion

        #region Events

        public event EventHandler<PaintEventArgs> Paint;

        private void OnPaint(object sender, PaintEventArgs e) {
            this.Paint?.Invoke(sender, e);
        }

        #endregion

    }
}
