/*
 * Highlights the current invoice status among three fixed steps, each shown as a label and a
 * picture. Setting RechnungStatus stores the value and calls UpdateView, which walks both lookup
 * tables and passes each entry's status with the current one to UpdateLabel or UpdatePicture. Only
 * the matching step gets a bold black label and a visible picture; the others become regular dark
 * gray and hidden.
 */
using Lorsanix.Business.Entities.OrderMgmt;
using DevExpress.XtraEditors;
using System.Collections.Generic;
using System.Drawing;

namespace TelviTo.WinForms.OrderMgmt.EditViews.Invoice {
    public partial class InvoiceStatusControl : XtraUserControl {
        private Dictionary<RechnungStatus, LabelControl> lookupLabels;
        private Dictionary<RechnungStatus, PictureEdit> lookupPictures;
        private RechnungStatus rechnungStatus;

        public InvoiceStatusControl() {
            InitializeComponent();

            // Built after InitializeComponent, because the label and picture fields are only
            // created there.
            lookupLabels = new Dictionary<RechnungStatus, LabelControl> {
                { RechnungStatus.InBearbeitung, labelInBearbeitung },
                { RechnungStatus.BearbeitungAbgeschlossen, labelBearbeitungAbgeschlossen },
                { RechnungStatus.Erledigt, labelErledigt }
            };

            lookupPictures = new Dictionary<RechnungStatus, PictureEdit> {
                { RechnungStatus.InBearbeitung, pictureInBearbeitung },
                { RechnungStatus.BearbeitungAbgeschlossen, pictureBearbeitungAbgeschlossen },
                { RechnungStatus.Erledigt, pictureErledigt }
            };



        }

        public RechnungStatus RechnungStatus {
            get => rechnungStatus;
            // The view is refreshed only here, so the designer's appearance stays until the first
            // assignment, even one of the default value.
            set {
                rechnungStatus = value;
                UpdateView();
            }
        }

        private void UpdateView() {
            foreach (KeyValuePair<RechnungStatus, LabelControl> kvp in lookupLabels){
                UpdateLabel(kvp.Value, kvp.Key, RechnungStatus);
            }

            foreach (KeyValuePair<RechnungStatus, PictureEdit> kvp in lookupPictures) {
                UpdatePicture(kvp.Value, kvp.Key, RechnungStatus);
            }
        }

        /// <summary>
        /// A status with no table entry matches nothing, so every label turns regular gray and
        /// every picture hides.
        /// </summary>
        private void UpdateLabel(LabelControl label, RechnungStatus labelState, RechnungStatus currentState) {
            if (currentState == labelState) {
                label.Font = new Font(label.Font, FontStyle.Bold);
                label.ForeColor = Color.Black;
            } else {
                label.Font = new Font(label.Font, FontStyle.Regular);
                label.ForeColor = Color.DarkGray;
            }
        }

        private void UpdatePicture(PictureEdit picture, RechnungStatus pictureState, RechnungStatus currentState) {
            if (currentState == pictureState) {
                picture.Visible = true;
            } else {
                picture.Visible = false;
            }
        }


    }
}
