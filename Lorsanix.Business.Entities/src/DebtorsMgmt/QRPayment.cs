using System;
using DevExpress.Xpo;
using Lorsanix.Business.Entities.OrderMgmt;
namespace Lorsanix.Business.Entities.DebtorsMgmt
{
	/// <summary>
	/// QR slip data for one invoice. The amount follows the invoice's open balance unless
	/// overridden, and any change to the invoice marks this object dirty so it gets recalculated.
	/// </summary>
	[NonPersistent]
	public class QRInvoicePaymentData : QRPaymentData
    {
        private static QRInvoicePaymentData.FieldsClass _Fields;

        /// <summary>
        /// Subscribes to the invoice's events; Invalidate must be called with disposing set, or the
        /// invoice keeps this object alive and keeps flagging it.
        /// </summary>
        public QRInvoicePaymentData(Rechnung rechnung)
			: base(rechnung.Session)
		{
			this.Rechnung = rechnung;
			((XPBaseObject)this.Rechnung).Changed += new ObjectChangeEventHandler(OnChangSetDirtyToTrue);
            this.Rechnung.StateChanged += new EventHandler<Lorsanix.Framework.Xpo.BusinessEntityStateChangedEventArgs>(OnChangSetDirtyToTrue);
        }

		/// <summary>
		/// The open balance is copied before base.Update so the base works with the current amount.
		/// </summary>
		public override void Update()
		{
			if (Rechnung != null && !UseOverridenAmount)
			{
				this.Betrag = this.Rechnung.BetragOffen;
			}
 			base.Update();
		}

		protected override void Invalidate(bool disposing)
		{
			if(disposing)
			{
				((XPBaseObject)this.Rechnung).Changed -= new ObjectChangeEventHandler(OnChangSetDirtyToTrue);
                this.Rechnung.StateChanged -= new EventHandler<Lorsanix.Framework.Xpo.BusinessEntityStateChangedEventArgs>(OnChangSetDirtyToTrue);
            }
			base.Invalidate(disposing);
		}

		private void OnChangSetDirtyToTrue(object sender, EventArgs e)
		{
			this.IsDirty = true;
		}

        /// <summary>
        /// This class is used dynamically by the XPO Framework to reference field names of thisentity for use in a criteria object.
        /// </summary>
        public new class FieldsClass : QRPaymentData.FieldsClass
        {
            #region Constructors
            public FieldsClass() {}

            public FieldsClass(string propertyName) : base(propertyName) {}
            #endregion
        };

        public new static QRInvoicePaymentData.FieldsClass Fields
        {
            get
            {
                if (_Fields == null)
                    _Fields = new QRInvoicePaymentData.FieldsClass();
                return _Fields;
            }
        }
    }

	/// <summary>
	/// Liefert Daten für Debitorenrechnung mit einem ESR wo die Betragseinerste in Franken ist.
	/// Betrag kann immer von Client überschrieben werden. Da das Objekt XPCollections hat und
	/// als Voraussetzung immer einen Xpo Session braucht kann es nicht in einem Einzahlungsschein
	/// RDLC Report als List&lt;T&gt; übergeben werden.
	/// </summary>
	[NonPersistent]
    public class RechnungEinzahlungsschein : Einzahlungsschein
	{
		#region Constructors
		/// <summary>
		/// Same event wiring as QRInvoicePaymentData; disposal through Invalidate is required to
		/// detach from the invoice.
		/// </summary>
		public RechnungEinzahlungsschein(Rechnung rechnung)
			: base(rechnung.Session)
		{
			this.Rechnung = rechnung;
			((XPBaseObject)this.Rechnung).Changed += new ObjectChangeEventHandler(OnChangSetDirtyToTrue);
            this.Rechnung.StateChanged += new EventHandler<Lorsanix.Framework.Xpo.BusinessEntityStateChangedEventArgs>(OnChangSetDirtyToTrue);
		}
		#endregion

		/// <summary>
		/// Without an override the open invoice amount wins, refreshed on every Update.
		/// </summary>
		public override void Update()
		{
			if (Rechnung != null && !UseOverridenAmount)
			{
				this.Betrag = this.Rechnung.BetragOffen;
			}
			base.Update();
		}

		protected override void Invalidate(bool disposing)
		{
			if(disposing)
			{
				((XPBaseObject)this.Rechnung).Changed -= new ObjectChangeEventHandler(OnChangSetDirtyToTrue);
                this.Rechnung.StateChanged -= new EventHandler<Lorsanix.Framework.Xpo.BusinessEntityStateChangedEventArgs>(OnChangSetDirtyToTrue);
            }
			base.Invalidate(disposing);
		}

		private void OnChangSetDirtyToTrue(object sender, EventArgs e)
		{
			this.IsDirty = true;
		}		
	}
}
