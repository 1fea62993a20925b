/*
 * Builds the payment-slip data for a dunning notice (Mahnung). Before each recomputation it takes
 * the invoice and amount from that notice. The constructor subscribes to the notice's Changed and
 * StateChanged events and to its Mahnpositionen ListChanged event, so any edit sets IsDirty and
 * the next property read recomputes. Invalidate removes these subscriptions.
 */
using Lorsanix.Business.Entities.OrderMgmt;
using DevExpress.Xpo;
using System.Linq;

namespace Lorsanix.Business.Entities.DebtorsMgmt
{

    #region MahnungEinzahlungsschein

    [NonPersistent]
    public class MahnungEinzahlungsschein : Einzahlungsschein
    {

        #region Members

        private Mahnung mahnung;

        #endregion // Members

        #region Constructors

        /// <summary>
        /// Dereferences mahnung.Session before anything else, so a null notice throws here. IsDirty
        /// starts true so the first read of any computed value triggers Update.
        /// </summary>
        public MahnungEinzahlungsschein(Mahnung mahnung) : base(mahnung.Session)
        {
            this.mahnung = mahnung;
            this.mahnung.Changed += OnChangSetDirtyToTrue;
            this.mahnung.StateChanged += OnChangSetDirtyToTrue;
            this.mahnung.Mahnpositionen.ListChanged += OnChangSetDirtyToTrue;
            IsDirty = true;
        }
        #endregion // Constructors

        #region Methods
        // update data
        public override void Update()
        {
            // Rechnung and Betrag must be set before base.Update, because the base builds the
            // reference number and QR data from them.
            Rechnung = GetRechnung();
            Betrag = GetBetrag();
            base.Update();
        }
        private decimal GetBetrag()
        {
            decimal betrag = default;
            // Returns zero when there is no notice or when UseOverridenAmount is set.
            if (mahnung != null && !UseOverridenAmount)
            {
                betrag = mahnung.TotalMahnbetragInklusivSpesen;
            }
            return betrag;
        }

        private Rechnung GetRechnung()
        {
            Rechnung rechnung = null;
            if (mahnung != null)
            {
                // Picks the invoice with the earliest RechnungsDatum, breaking ties by Nr. The
                // result is null when the notice has no positions.
                rechnung = mahnung.Mahnpositionen.OrderBy(x => x.Rechnung.RechnungsDatum).ThenBy(x => x.Rechnung.Nr).Select(x => x.Rechnung).FirstOrDefault();
            }
            return rechnung;
        }


        #endregion // Methods

        #region Invalidate

        protected override void Invalidate(bool disposing)
        {
            if (disposing)
            {
                // Unsubscribes the same three handlers added in the constructor, so the notice no
                // longer holds this object through its events.
                mahnung.Changed -= OnChangSetDirtyToTrue;
                mahnung.StateChanged -= OnChangSetDirtyToTrue;
                mahnung.Mahnpositionen.ListChanged -= OnChangSetDirtyToTrue;
            }
            base.Invalidate(disposing);
        }
        #endregion // Invalidate

        #region OnEvents

        private void OnChangSetDirtyToTrue(object sender, System.EventArgs e)
        {
            IsDirty = true;
        }

        #endregion // OnEvents
    }
    #endregion // MahnungEinzahlungsschein
}
