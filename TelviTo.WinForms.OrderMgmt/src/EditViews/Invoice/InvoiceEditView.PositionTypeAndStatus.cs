/*
 * Declares two enums nested in InvoiceEditView: one for the kinds of invoice position and one for
 * processing status.
 */
using System.Windows.Forms;
using Lorsanix.Framework.UI.WinForms.Forms;
using Lorsanix.Business.Entities.DebtorsMgmt;
using Lorsanix.Business.Entities.OrderMgmt;
using Lorsanix.Framework.Xpo;
using TelviTo.Contracts.OrderMgmt;
using TelviTo.Contracts.ProductMgmt;
using TelviTo.Contracts.TableMgmt;
using TelviTo.WinForms.OrderMgmt.Properties;
using Lorsanix.Framework.UI;
using DevExpress.Xpo;
using Lorsanix.Data.Contracts;
using Lorsanix.Framework;
using TelviTo.Contracts.CustomerMgmt;
using TelviTo.Contracts.MainDataMgmt;
using DevExpress.XtraEditors;

namespace TelviTo.WinForms.OrderMgmt.EditViews.Invoice {
	public partial class InvoiceEditView : FormXpoRibbonData {

		public enum RechnungPositionType {

			/// <summary>
			/// Only Position is pinned to 0, so the other members take 1 to 6 in declaration order,
			/// and reordering them changes their numeric values.
			/// </summary>
			Position = 0,
			Structure,
			Textposition,
			Auftragsposition,
			Lieferscheinposition,
			Akontoposition,
			Akontoverrechnungsposition
		}

		public enum Status {

			/// <summary>
			/// Values run from 0 to 5 in pairs, with each Journalisiert member coming directly
			/// after its base stage.
			/// </summary>
			InBearbeitung = 0,
			InBearbeitungUndJournalisiert,
			BearbeitungAbgeschlossen,
			BearbeitungAbgeschlossenUndJournalisiert,
			Erledigt,
			ErledigtUndJournalisiert
		}
	}
}
