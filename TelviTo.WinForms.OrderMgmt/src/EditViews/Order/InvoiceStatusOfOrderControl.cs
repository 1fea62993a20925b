/*
 * Shows an order's invoicing state by emphasizing one of three label rows and showing only that
 * row's icon. Setting AuftragRechnungStatus stores the value and calls UpdateView, which walks two
 * dictionaries keyed by the same three statuses, restyles each label and toggles each picture
 * against the stored value. The constructor builds the dictionaries but does not call UpdateView,
 * so the designer's initial styling stays until the property is first set.
 */
using Lorsanix.Business.Entities.OrderMgmt;
using DevExpress.XtraEditors;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace TelviTo.WinForms.OrderMgmt.EditViews.Order {
    public partial class InvoiceStatusOfOrderControl : XtraUserControl {
        Dictionary<AuftragFakturaStatus, LabelControl> lookupLabels;
        Dictionary<AuftragFakturaStatus, PictureEdit> lookupPictures;
        AuftragFakturaStatus auftragStatus;
        public InvoiceStatusOfOrderControl() {
            InitializeComponent();
            // Built after InitializeComponent because the label and picture fields are only
            // created there; these keys decide which statuses can be highlighted.
            lookupLabels = new Dictionary<AuftragFakturaStatus, LabelControl>() { { AuftragFakturaStatus.NichtFakturiert, labelNichtAbgerechnet }, { AuftragFakturaStatus.TeilweiseFakturiert, labelTeilweiseAbgerechnet }, { AuftragFakturaStatus.VollstaendigFakturiert, labelVollstaendigAbgerechnet } };
            lookupPictures = new Dictionary<AuftragFakturaStatus, PictureEdit>() { { AuftragFakturaStatus.NichtFakturiert, pictureNichtAbgerechnet }, { AuftragFakturaStatus.TeilweiseFakturiert, pictureTeilweiseAbgerechnet }, { AuftragFakturaStatus.VollstaendigFakturiert, pictureVollstaendigAbgerechnet } };
        }
        public AuftragFakturaStatus AuftragRechnungStatus {
            get { return auftragStatus; }
            set { auftragStatus = value; UpdateView(); }
        }
        void UpdateView() {
            foreach(var pair in lookupLabels) {
                UpdateLabel(pair.Value, pair.Key, AuftragRechnungStatus);
            }
            foreach(var pair in lookupPictures) {
                UpdatePicture(pair.Value, pair.Key, AuftragRechnungStatus);
            }
        }
        void UpdateLabel(LabelControl label, AuftragFakturaStatus labelState, AuftragFakturaStatus currentState) {
            if(currentState == labelState) {
                // The Font(Font, FontStyle) constructor keeps the current family and size and only
                // swaps the style, so repeated updates never drift in size.
                label.Font = new Font(label.Font, FontStyle.Bold);
                label.ForeColor = Color.Black;
            } else {
                label.Font = new Font(label.Font, FontStyle.Regular);
                label.ForeColor = Color.DarkGray;
            }
        }
        void UpdatePicture(PictureEdit picture, AuftragFakturaStatus pictureState, AuftragFakturaStatus currentState) {
            picture.Visible = currentState == pictureState;
        }
    }
}
