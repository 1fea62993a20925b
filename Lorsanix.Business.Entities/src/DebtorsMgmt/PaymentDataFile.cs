/*
 * Stores one payment data file as a persisted entity: its header values (status, dates, totals,
 * transaction count, fees, MD5 hash) and the collection of its positions. Three calculated counts
 * sort every position into exactly one class: no error with payment positions, no error without
 * them, or any error. GetPaymentOfficeFor matches a single position to a Zahlstelle by IBAN or
 * postal account number. The list of candidate offices is loaded on its first call and kept in a
 * private field for the life of the object. The nested FieldsClass supplies property names and
 * criteria operands for building queries against this entity.
 */
using Lorsanix.Business.Entities.MasterDataMgmt;
using Lorsanix.Framework.Utilities;
using Lorsanix.Framework.Xpo;
using DevExpress.Xpo;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Lorsanix.Business.Entities.DebtorsMgmt
{
    /// <summary>
    /// Das 'PaymentDataFile'-Persisted-Entity
    /// </summary>
    [Persistent("DebitorenMgmt.PaymentDataFiles"), OptimisticLocking("Locking", Enabled = true), HasSelfValidation]
    [TrackingInfo(InactiveFlag = "Inactive", InactiveDate = "InactiveDate", ChangedBy = "ChangedBy", ChangeDate = "ChangeDate", CreatedBy = "CreatedBy", CreateDate = "CreateDate")]
    [DefaultOrderProperty(nameof(EinleseDatum))]
    public class PaymentDataFile : BusinessEntity
    {
        #region Members

        private Guid id;
        private PaymentProcessingStatus status;
        private DateTime einleseDatum;
        private string teilnehmerNr;
        private decimal totalBetrag;
        private int anzahlTransaktionen;
        private DateTime erstellungsDatum;
        private decimal einzahlungstaxen;
        private string md5Hash;

        /// <summary>
        /// Not persisted and null until GetPaymentOfficeFor first runs; it then holds the
        /// materialized office list, so later calls on the same object issue no further query.
        /// </summary>
        private IEnumerable<Zahlstelle> paymentOfficeList;

        #endregion // Members

        #region Constructor

        /// <summary>
        /// XPO objects belong to a Session, which is passed on to the base entity and later used by
        /// GetPaymentOfficeList to query Zahlstellen.
        /// </summary>
        public PaymentDataFile(Session session) : base(session)
        { }

        #endregion // Constructor

        #region Persistent Properties

        /// <summary>
        /// Key(true) has XPO generate the Guid when a new object is first saved, so Id is empty
        /// before that.
        /// </summary>
        [Key(true), Persistent("Id")]
        public Guid Id
        {
            get { return id; }
            // SetPropertyValue assigns the field and raises XPO's change notification, so the
            // object is marked modified and its optimistic lock is checked on save.
            set { SetPropertyValue(nameof(Id), ref id, value); }
        }

        [Persistent("Status")]
        public PaymentProcessingStatus Status
        {
            get { return status; }
            set { SetPropertyValue(nameof(Status), ref status, value); }
        }

        [Persistent("EinleseDatum")]
        public DateTime EinleseDatum
        {
            get { return einleseDatum; }
            set { SetPropertyValue(nameof(EinleseDatum), ref einleseDatum, value); }
        }

        [Persistent("TeilnehmerNr")]
        public string TeilnehmerNr
        {
            get { return teilnehmerNr; }
            set { SetPropertyValue(nameof(TeilnehmerNr), ref teilnehmerNr, value); }
        }

        [Persistent("TotalBetrag")]
        public decimal TotalBetrag
        {
            get { return totalBetrag; }
            set { SetPropertyValue(nameof(TotalBetrag), ref totalBetrag, value); }
        }

        [Persistent("AnzahlTransaktionen")]
        public int AnzahlTransaktionen
        {
            get { return anzahlTransaktionen; }
            set { SetPropertyValue(nameof(AnzahlTransaktionen), ref anzahlTransaktionen, value); }
        }

        [Persistent("ErstellungsDatum")]
        public DateTime ErstellungsDatum
        {
            get { return erstellungsDatum; }
            set { SetPropertyValue(nameof(ErstellungsDatum), ref erstellungsDatum, value); }
        }

        [Persistent("Einzahlungstaxen")]
        public decimal Einzahlungstaxen
        {
            get { return einzahlungstaxen; }
            set { SetPropertyValue(nameof(Einzahlungstaxen), ref einzahlungstaxen, value); }
        }

        [Persistent("MD5Hash")]
        public string MD5Hash
        {
            get { return md5Hash; }
            set { SetPropertyValue(nameof(MD5Hash), ref md5Hash, value); }
        }

        #endregion // Persistent Properties

        #region Persistent Collections

        /// <summary>
        /// The association name must match the one on the PaymentDataFilePosition side, or XPO
        /// cannot pair the two ends of this one-to-many link.
        /// </summary>
        [Association("ESRDataFile_ESRDataPositions")]
        public XPCollection<PaymentDataFilePosition> PaymentDataFilePositions
        {
            // GetCollection loads the positions from the session on first access and returns the
            // same collection on later reads.
            get { return GetCollection<PaymentDataFilePosition>(nameof(PaymentDataFilePositions)); }
        }

        #endregion // Persistent Collections

        #region Calculated Non Persistent Properties

        /// <summary>
        /// Condition: no error code and at least one payment position. Each of the three counts
        /// enumerates all positions and their PaymentPositions, which can load them from the
        /// database. Example: 10 positions, 2 with an error and 5 of the others with payments, give
        /// 5 here, 3 not processed and 2 faulty; the sum always equals the number of positions.
        /// </summary>
        [NonPersistent]
        public int AnzahlErfolgreichVerarbeitet => PaymentDataFilePositions.Where(x => x.ErrorCode == PaymentErrorCode.None && x.PaymentPositions.Count > 0).Count();

        [NonPersistent]
        public int AnzahlNichtVerarbeitet => PaymentDataFilePositions.Where(x => x.ErrorCode == PaymentErrorCode.None && !(x.PaymentPositions.Count > 0)).Count();

        /// <summary>
        /// Counts every position with an error code, whether or not it has payment positions.
        /// </summary>
        [NonPersistent]
        public int AnzahlFehlerhaftVerarbeitet => PaymentDataFilePositions.Where(x => x.ErrorCode != PaymentErrorCode.None).Count();

        /// <summary>
        /// Computed on every read from the stored TeilnehmerNr; the persisted value itself keeps
        /// its raw form.
        /// </summary>
        [NonPersistent]
        public string TeilnehmerNrFormatiert => IBAN.GetIBANFormatted(TeilnehmerNr);

        /// <summary>
        /// Same value as TeilnehmerNrFormatiert; TeilnehmerNr is assumed to hold the QR-IBAN.
        /// </summary>
        [NonPersistent]
        public string QRIBANFormatiert => TeilnehmerNrFormatiert;

        #endregion // Calculated Non Persistent Properties

        #region Methods

        // helper methods
        public IEnumerable<Zahlstelle> GetPaymentOfficeList()
        {
            // ToList runs the query once, so the cached result is a fixed list; a lazy query would
            // run again on every enumeration. Only offices with a postal or bank account number
            // and a non-null ReferenzNrPattern qualify.
            return new XPQuery<Zahlstelle>(Session)
                .Where(x => !string.IsNullOrEmpty(x.PostkontoNr) || !string.IsNullOrEmpty(x.BankkontoNr))
                .Where(x => x.ReferenzNrPattern != null)
                .ToList();
        }

        /// <summary>
        /// Returns null when no office matches. When several offices carry the same number, the
        /// first one in the query's result order is returned.
        /// </summary>
        public Zahlstelle GetPaymentOfficeFor(PaymentDataFilePosition paymentDataFilePosition)
        {
            Zahlstelle paymentOffice = null;
            // Loaded once per instance and cached; Zahlstellen added later are not seen by this
            // object.
            paymentOfficeList = paymentOfficeList ?? GetPaymentOfficeList();

            // An IBAN on the entry takes priority; the postal account number is used only when the
            // IBAN is blank.
            if (!string.IsNullOrWhiteSpace(paymentDataFilePosition.IBAN))
            {
                // BankkontoNr has its spaces removed before a case-insensitive comparison, while
                // the entry IBAN is compared as it stands, so it must already be without spaces.
                paymentOffice = paymentOfficeList.FirstOrDefault(x => x.BankkontoNr?.Replace(" ", string.Empty).Equals(paymentDataFilePosition.IBAN, StringComparison.CurrentCultureIgnoreCase) ?? false);
            }
            else
            {
                // A result of 0 from ComparePCAccountNumber counts as a match; the office's
                // PostkontoNr is compared with the position's TeilnehmerNr, not with the file's
                // own TeilnehmerNr.
                paymentOffice = paymentOfficeList.FirstOrDefault(x => ESRFunctions.ComparePCAccountNumber(x.PostkontoNr, paymentDataFilePosition.TeilnehmerNr) == 0);
            }
            return paymentOffice;
        }

        #endregion // Methods

        #region On-Methods

        /// <summary>
        /// Adds nothing to the base behavior; any load-time setup placed here should follow the
        /// base call.
        /// </summary>
        protected override void OnLoaded()
        {
            base.OnLoaded();
        }

        #endregion // On-Methods

        #region Field-Class

        /// <summary>
        /// Shared by all instances and created on first access without locking; a race can only
        /// build a second instance, which holds no state.
        /// </summary>
        private static FieldsClass fields;
        public static new FieldsClass Fields
        {
            get
            {
                if (fields == null) { fields = new FieldsClass(); }
                return fields;
            }
        }
        /// <summary>
        /// The parameterless constructor serves the static Fields root; the string overload takes a
        /// property path, matching how other field classes build nested field objects through
        /// GetNestedName.
        /// </summary>
        public new class FieldsClass : BusinessEntity.FieldsClass
        {
            public FieldsClass() : base() { }
            public FieldsClass(string propertyName) : base(propertyName) { }

            public const string IdFieldName = nameof(Id);
            /// <summary>
            /// Each getter builds a new OperandProperty for use in criteria expressions, for
            /// example comparing Fields.Status with a status value in a query filter.
            /// </summary>
            public DevExpress.Data.Filtering.OperandProperty Id { get { return new DevExpress.Data.Filtering.OperandProperty(GetNestedName(IdFieldName)); } }
            public const string StatusFieldName = nameof(Status);
            public DevExpress.Data.Filtering.OperandProperty Status { get { return new DevExpress.Data.Filtering.OperandProperty(GetNestedName(StatusFieldName)); } }
            public const string EinleseDatumFieldName = nameof(EinleseDatum);
            public DevExpress.Data.Filtering.OperandProperty EinleseDatum { get { return new DevExpress.Data.Filtering.OperandProperty(GetNestedName(EinleseDatumFieldName)); } }
            public const string TeilnehmerNrFieldName = nameof(TeilnehmerNr);
            public DevExpress.Data.Filtering.OperandProperty TeilnehmerNr { get { return new DevExpress.Data.Filtering.OperandProperty(GetNestedName(TeilnehmerNrFieldName)); } }
            public const string TotalBetragFieldName = nameof(TotalBetrag);
            public DevExpress.Data.Filtering.OperandProperty TotalBetrag { get { return new DevExpress.Data.Filtering.OperandProperty(GetNestedName(TotalBetragFieldName)); } }
            public const string AnzahlTransaktionenFieldName = nameof(AnzahlTransaktionen);
            public DevExpress.Data.Filtering.OperandProperty AnzahlTransaktionen { get { return new DevExpress.Data.Filtering.OperandProperty(GetNestedName(AnzahlTransaktionenFieldName)); } }
            public const string ErstellungsDatumFieldName = nameof(ErstellungsDatum);
            public DevExpress.Data.Filtering.OperandProperty ErstellungsDatum { get { return new DevExpress.Data.Filtering.OperandProperty(GetNestedName(ErstellungsDatumFieldName)); } }
            public const string EinzahlungstaxenFieldName = nameof(Einzahlungstaxen);
            public DevExpress.Data.Filtering.OperandProperty Einzahlungstaxen { get { return new DevExpress.Data.Filtering.OperandProperty(GetNestedName(EinzahlungstaxenFieldName)); } }
            public const string MD5HashFieldName = nameof(MD5Hash);
            public DevExpress.Data.Filtering.OperandProperty MD5Hash { get { return new DevExpress.Data.Filtering.OperandProperty(GetNestedName(MD5HashFieldName)); } }
            public const string PaymentDataFilePositionsFieldName = nameof(PaymentDataFilePositions);
            /// <summary>
            /// Refers to the collection itself, so it is meant for collection criteria such as
            /// aggregates over positions and not for direct value comparisons.
            /// </summary>
            public DevExpress.Data.Filtering.OperandProperty PaymentDataFilePositions => new DevExpress.Data.Filtering.OperandProperty(GetNestedName(PaymentDataFilePositionsFieldName));
        }
        #endregion // Field-Class

    }

}
