/*
 * Shows an invoice's journal status as a label beside a checkmark picture. Assigning
 * RechnungsJournal stores the entry and redraws both at once, so the display changes only through
 * that setter.
 */
using System.Windows.Forms;
using Lorsanix.Business.Entities.DebtorsMgmt;
using Lorsanix.Framework.Xpo;

namespace TelviTo.WinForms.OrderMgmt.EditViews.Invoice {
	public partial class JournalStatusControl : DevExpress.XtraEditors.XtraUserControl {

		private RechnungsJournal rechnungsJournal;

		public JournalStatusControl() {

			InitializeComponent();
		}

		public RechnungsJournal RechnungsJournal {

			get { return rechnungsJournal; }
			set {

				rechnungsJournal = value;
				UpdateView();
			}
		}

		private void UpdateView() {

			// Null and an entry still in New state both show as not journalized, so an unsaved
			// journal never displays a date.
			if ((this.RechnungsJournal == null) || (this.RechnungsJournal.State == BusinessEntityState.New)) {

                this.labelControlJournalInfo.ForeColor = System.Drawing.Color.DarkGray;
				this.labelControlJournalInfo.Font = new System.Drawing.Font(labelControlJournalInfo.Font, System.Drawing.FontStyle.Regular);

				this.labelControlJournalInfo.Text = "Nicht journalisiert.";
				this.pictureCheckMark.Enabled = false;
			}
			else {

				this.labelControlJournalInfo.ForeColor = System.Drawing.Color.Black;
				this.labelControlJournalInfo.Font = new System.Drawing.Font(labelControlJournalInfo.Font, System.Drawing.FontStyle.Bold);

				// The {0:d} format renders Journaldatum as a short date in the current culture.
				this.labelControlJournalInfo.Text = string.Format("Journalisiert am {0:d}", this.RechnungsJournal.Journaldatum);
				this.pictureCheckMark.Enabled = true;
			}
		}
	}
}
