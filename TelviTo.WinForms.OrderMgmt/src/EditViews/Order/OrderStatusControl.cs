/*
 * Shows an order's processing state as three label-and-icon rows, of which only the row matching
 * the current status is emphasized. Setting AuftragStatus stores the value and immediately
 * reapplies styles through UpdateView, which compares every dictionary key against it. Until the
 * property is first set, the designer's initial appearance remains.
 */
using Lorsanix.Business.Entities.OrderMgmt;
using DevExpress.XtraEditors;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace TelviTo.WinForms.OrderMgmt.EditViews.Order {
    public partial class OrderStatusControl : XtraUserControl {
        Dictionary<AuftragStatus, LabelControl> lookupLabels;
        Dictionary<AuftragStatus, PictureEdit> lookupPictures;
        AuftragStatus auftragStatus;
        public OrderStatusControl() {
            InitializeComponent();
            lookupLabels = new Dictionary<AuftragStatus, LabelControl>() { { AuftragStatus.InBearbeitung, labelInBearbeitung }, { AuftragStatus.BearbeitungAbgeschlossen, labelBearbeitungAbgeschlossen }, { AuftragStatus.Erledigt, labelErledigt } };
            lookupPictures = new Dictionary<AuftragStatus, PictureEdit>() { { AuftragStatus.InBearbeitung, pictureInBearbeitung }, { AuftragStatus.BearbeitungAbgeschlossen, pictureBearbeitungAbgeschlossen }, { AuftragStatus.Erledigt, pictureErledigt } };
        }
        /// <summary>
        /// A status matching none of the three dictionary keys leaves every label regular and dark
        /// gray and hides every icon.
        /// </summary>
        public AuftragStatus AuftragStatus {
            get { return auftragStatus; }
            set { auftragStatus = value; UpdateView(); }
        }
        void UpdateView() {
            foreach(var pair in lookupLabels) {
                UpdateLabel(pair.Value, pair.Key, AuftragStatus);
            }
            foreach(var pair in lookupPictures) {
                UpdatePicture(pair.Value, pair.Key, AuftragStatus);
            }
        }
        void UpdateLabel(LabelControl label, AuftragStatus labelState, AuftragStatus currentState) {
            if(currentState == labelState) {
                label.Font = new Font(label.Font, FontStyle.Bold);
                label.ForeColor = Color.Black;
            } else {
                label.Font = new Font(label.Font, FontStyle.Regular);
                label.ForeColor = Color.DarkGray;
            }
        }
        void UpdatePicture(PictureEdit picture, AuftragStatus pictureState, AuftragStatus currentState) {
            // Only the icon whose key equals the current status stays visible; the other two are
            // hidden.
            picture.Visible = currentState == pictureState;
        }
    }
}
