/*
 * Shows an invoice payment status as three stacked rows, each pairing an icon with a label. The
 * constructor builds the designer controls and then maps each of the three RechnungZahlstatus
 * values to its label and icon in two dictionaries. Setting ZahlStatus stores the value and calls
 * UpdateView, which walks both dictionaries and styles each row by comparing its key with the
 * stored status. Because the dictionaries are filled in the constructor, ZahlStatus can be set at
 * any point after construction.
 */
using Lorsanix.Business.Entities.OrderMgmt;
using System.Collections.Generic;
using System.Linq;

namespace TelviTo.WinForms.OrderMgmt.EditViews.Invoice
{
    /// <summary>
    /// Shows one RechnungZahlstatus as three label/icon rows; the current row's label is bold
    /// black, the others regular dark grey, and only the current row's icon is visible.
    /// </summary>
    public class PaymentStatusControl : DevExpress.XtraEditors.XtraUserControl
    {
        // Mappings from enum-values to controls
        private Dictionary<RechnungZahlstatus, DevExpress.XtraEditors.LabelControl> lookupLabels;
        /// <summary>
        /// Keyed the same way as lookupLabels, so each refresh styles a label and an icon for the
        /// same status value; a row added in the designer is only refreshed once it is added to
        /// both maps.
        /// </summary>
        private Dictionary<RechnungZahlstatus, DevExpress.XtraEditors.PictureEdit> lookupPictures;

        // Current status
        private RechnungZahlstatus zahlStatus = RechnungZahlstatus.NichtBezahlt; // Default

        /// <summary>
        /// Never assigned by InitializeComponent, so it stays null and Dispose skips it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.LabelControl labelNichtBezahlt;
        private DevExpress.XtraEditors.LabelControl labelTeilweiseBezahlt;
        private DevExpress.XtraEditors.LabelControl labelVollstaendigBezahlt;
        private DevExpress.XtraEditors.PictureEdit pictureVollstaendigBezahlt;
        private DevExpress.XtraEditors.PictureEdit pictureTeilweiseBezahlt;
        private DevExpress.XtraEditors.PictureEdit pictureNichtBezahlt;

        /// <summary>
        /// No refresh runs here, so all three icons stay visible and the labels keep their designer
        /// styles until ZahlStatus is first set.
        /// </summary>
        public PaymentStatusControl()
        {
            InitializeComponent();

            // Initialize dictionaries with mappings
            lookupLabels = new Dictionary<RechnungZahlstatus, DevExpress.XtraEditors.LabelControl>
            {
                { RechnungZahlstatus.NichtBezahlt, this.labelNichtBezahlt },
                { RechnungZahlstatus.TeilweiseBezahlt, this.labelTeilweiseBezahlt },
                { RechnungZahlstatus.VollstaendigBezahlt, this.labelVollstaendigBezahlt },
            };

            // Both dictionaries must be filled after InitializeComponent, since before it the
            // label and picture fields are still null.
            lookupPictures = new Dictionary<RechnungZahlstatus, DevExpress.XtraEditors.PictureEdit>
            {
                { RechnungZahlstatus.NichtBezahlt, this.pictureNichtBezahlt },
                { RechnungZahlstatus.TeilweiseBezahlt, this.pictureTeilweiseBezahlt },
                { RechnungZahlstatus.VollstaendigBezahlt, this.pictureVollstaendigBezahlt },
            };
        }

        /// <summary>
        /// Setting the property always refreshes, even to the same value; a status with no
        /// dictionary entry leaves every icon hidden and every label grey.
        /// </summary>
        public RechnungZahlstatus ZahlStatus
        {
            get
            {
                return zahlStatus;
            }

            set
            {
                // Save
                zahlStatus = value;

                // Enforce refresh
                this.UpdateView();
            }
        }

        /// <summary>
        /// Labels are styled first, then icons; each loop visits every entry. For example, with
        /// ZahlStatus = TeilweiseBezahlt, labelTeilweiseBezahlt turns bold black, the other two
        /// labels turn regular dark grey, and only pictureTeilweiseBezahlt stays visible.
        /// </summary>
        private void UpdateView()
        {
            // Update labels
            foreach (var lookup in this.lookupLabels)
            {
                // The status is read through the property on each pass, so every row is compared
                // with the same stored value.
                UpdateLabel(lookup.Value, lookup.Key, this.ZahlStatus);
            }

            // Update pictures
            foreach (var lookup in this.lookupPictures)
            {
                UpdatePicture(lookup.Value, lookup.Key, this.ZahlStatus);
            }
        }

        /// <summary>
        /// The row whose key equals the current status is highlighted; every other row is reset, so
        /// a row highlighted earlier loses its highlight on the next refresh.
        /// </summary>
        private void UpdateLabel(DevExpress.XtraEditors.LabelControl label, RechnungZahlstatus labelState, RechnungZahlstatus currentState)
        {
            // A new Font is built from the label's current one on each refresh, so only its style
            // changes and family and size are kept.
            if (currentState == labelState)
            {
                // Make labels bold
                label.Font = new System.Drawing.Font(label.Font, System.Drawing.FontStyle.Bold);

                // Make label text black
                label.ForeColor = System.Drawing.Color.Black;
            }
            else
            {
                // Make labels not-bold
                label.Font = new System.Drawing.Font(label.Font, System.Drawing.FontStyle.Regular);

                // Make label text dark-gray
                label.ForeColor = System.Drawing.Color.DarkGray;
            }
        }

        /// <summary>
        /// Only visibility changes here; the image itself comes from the resources loaded in
        /// InitializeComponent.
        /// </summary>
        private void UpdatePicture(DevExpress.XtraEditors.PictureEdit picture, RechnungZahlstatus pictureState, RechnungZahlstatus currentState)
        {
            // Show Image?
            picture.Visible = currentState == pictureState;
        }

        /// <summary>
        /// Releases the components container only when disposing is true and it is non-null.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // Runs whether or not disposing is true, so the base control always gets its cleanup
            // call.
            base.Dispose(disposing);
        }

        /// <summary>
        /// Icons sit at x=3 and labels at x=25, with rows at y=3, 22 and 41 for unpaid, partly paid
        /// and fully paid.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PaymentStatusControl));
            this.labelNichtBezahlt = new DevExpress.XtraEditors.LabelControl();
            this.labelTeilweiseBezahlt = new DevExpress.XtraEditors.LabelControl();
            this.labelVollstaendigBezahlt = new DevExpress.XtraEditors.LabelControl();
            this.pictureVollstaendigBezahlt = new DevExpress.XtraEditors.PictureEdit();
            this.pictureTeilweiseBezahlt = new DevExpress.XtraEditors.PictureEdit();
            this.pictureNichtBezahlt = new DevExpress.XtraEditors.PictureEdit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureVollstaendigBezahlt.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureTeilweiseBezahlt.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureNichtBezahlt.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // labelNichtBezahlt
            // 
            this.labelNichtBezahlt.Location = new System.Drawing.Point(25, 3);
            this.labelNichtBezahlt.Name = "labelNichtBezahlt";
            this.labelNichtBezahlt.Size = new System.Drawing.Size(62, 13);
            this.labelNichtBezahlt.TabIndex = 0;
            this.labelNichtBezahlt.Text = "Nicht bezahlt";
            // 
            // labelTeilweiseBezahlt
            // 
            this.labelTeilweiseBezahlt.Appearance.ForeColor = System.Drawing.Color.DarkGray;
            this.labelTeilweiseBezahlt.Appearance.Options.UseForeColor = true;
            this.labelTeilweiseBezahlt.Location = new System.Drawing.Point(25, 22);
            this.labelTeilweiseBezahlt.Name = "labelTeilweiseBezahlt";
            this.labelTeilweiseBezahlt.Size = new System.Drawing.Size(81, 13);
            this.labelTeilweiseBezahlt.TabIndex = 0;
            this.labelTeilweiseBezahlt.Text = "Teilweise bezahlt";
            // 
            // labelVollstaendigBezahlt
            // 
            this.labelVollstaendigBezahlt.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelVollstaendigBezahlt.Appearance.Options.UseFont = true;
            this.labelVollstaendigBezahlt.Location = new System.Drawing.Point(25, 41);
            this.labelVollstaendigBezahlt.Name = "labelVollstaendigBezahlt";
            this.labelVollstaendigBezahlt.Size = new System.Drawing.Size(89, 13);
            this.labelVollstaendigBezahlt.TabIndex = 0;
            this.labelVollstaendigBezahlt.Text = "Vollständig bezahlt";
            // 
            // pictureVollstaendigBezahlt
            // 
            this.pictureVollstaendigBezahlt.EditValue = resources.GetObject("pictureVollstaendigBezahlt.EditValue");
            this.pictureVollstaendigBezahlt.Location = new System.Drawing.Point(3, 41);
            this.pictureVollstaendigBezahlt.Name = "pictureVollstaendigBezahlt";
            this.pictureVollstaendigBezahlt.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pictureVollstaendigBezahlt.Properties.Appearance.Options.UseBackColor = true;
            this.pictureVollstaendigBezahlt.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureVollstaendigBezahlt.Properties.ShowMenu = false;
            this.pictureVollstaendigBezahlt.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Zoom;
            this.pictureVollstaendigBezahlt.Properties.SvgImageSize = new System.Drawing.Size(16, 16);
            this.pictureVollstaendigBezahlt.Size = new System.Drawing.Size(16, 13);
            this.pictureVollstaendigBezahlt.TabIndex = 1;
            // 
            // pictureTeilweiseBezahlt
            // 
            this.pictureTeilweiseBezahlt.EditValue = resources.GetObject("pictureTeilweiseBezahlt.EditValue");
            this.pictureTeilweiseBezahlt.Location = new System.Drawing.Point(3, 22);
            this.pictureTeilweiseBezahlt.Name = "pictureTeilweiseBezahlt";
            this.pictureTeilweiseBezahlt.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pictureTeilweiseBezahlt.Properties.Appearance.Options.UseBackColor = true;
            this.pictureTeilweiseBezahlt.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureTeilweiseBezahlt.Properties.ShowMenu = false;
            this.pictureTeilweiseBezahlt.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Zoom;
            this.pictureTeilweiseBezahlt.Properties.SvgImageSize = new System.Drawing.Size(16, 16);
            this.pictureTeilweiseBezahlt.Size = new System.Drawing.Size(16, 13);
            this.pictureTeilweiseBezahlt.TabIndex = 1;
            // 
            // pictureNichtBezahlt
            // 
            this.pictureNichtBezahlt.EditValue = resources.GetObject("pictureNichtBezahlt.EditValue");
            this.pictureNichtBezahlt.Location = new System.Drawing.Point(3, 3);
            this.pictureNichtBezahlt.Name = "pictureNichtBezahlt";
            this.pictureNichtBezahlt.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pictureNichtBezahlt.Properties.Appearance.Options.UseBackColor = true;
            this.pictureNichtBezahlt.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureNichtBezahlt.Properties.ShowMenu = false;
            this.pictureNichtBezahlt.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Zoom;
            this.pictureNichtBezahlt.Properties.SvgImageSize = new System.Drawing.Size(16, 16);
            this.pictureNichtBezahlt.Size = new System.Drawing.Size(16, 13);
            this.pictureNichtBezahlt.TabIndex = 1;
            // 
            // PaymentStatusControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.pictureNichtBezahlt);
            this.Controls.Add(this.pictureTeilweiseBezahlt);
            this.Controls.Add(this.pictureVollstaendigBezahlt);
            this.Controls.Add(this.labelVollstaendigBezahlt);
            this.Controls.Add(this.labelTeilweiseBezahlt);
            this.Controls.Add(this.labelNichtBezahlt);
            this.Name = "PaymentStatusControl";
            this.Size = new System.Drawing.Size(189, 64);
            ((System.ComponentModel.ISupportInitialize)(this.pictureVollstaendigBezahlt.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureTeilweiseBezahlt.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureNichtBezahlt.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
