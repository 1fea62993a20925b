/*
 * Holds the outcome of building or checking a Swiss QR payment code, and keeps QR payment data for
 * a reminder (Mahnung) current. QRReminderPaymentData subscribes to the reminder's Changed and
 * StateChanged events and to its position list's ListChanged event, and each one marks the data
 * dirty. Update then takes the invoice and amount from the reminder before calling the base class.
 * When disposing, Invalidate removes those handlers, so the reminder's events no longer reach this
 * object.
 */
using Lorsanix.Business.Entities.OrderMgmt;
using Lorsanix.Framework.Xpo;
using DevExpress.Xpo;
using System;
using System.Collections;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Security.Claims;

namespace Lorsanix.Business.Entities.DebtorsMgmt {
    public class QRCodeResult {
        /// <summary>
        /// A null qrCode becomes an empty string and null errors become an empty sequence, so these
        /// properties are never null. ErrorMessage joins each error's text with newlines: two
        /// errors give two lines, and no errors give an empty string.
        /// </summary>
        public QRCodeResult(string qrCode, bool isValid, IEnumerable<SwissPaymentQRCodeValidationErrorItem> errors) {
            QRCode = qrCode ?? String.Empty;
            IsValid = isValid;
            Errors = errors ?? Enumerable.Empty<SwissPaymentQRCodeValidationErrorItem>();
            ErrorMessage = String.Join(Environment.NewLine, Errors.Select(x => x.Error));
        }

        /// <summary>
        /// QR Code/Text (not image) representation of payment data in accordance to the 'Swiss Payment Standards'.
        /// </summary>
        public string QRCode { get; }

        /// <summary>
        /// Indicating if, according to 'Swiss Payment Standards', submitted or generated content is valid.
        /// </summary>
        public bool IsValid { get; }

        /// <summary>
        /// Indicating if, according to 'Swiss Payment Standards', submitted or generated content is invalid.
        /// </summary>
        public bool HasErrors => !IsValid;

        /// <summary>
        /// Collection of string indicating errors in reference to 'Swiss Payment Standards'.
        /// </summary>
        public IEnumerable<SwissPaymentQRCodeValidationErrorItem> Errors { get; }

        /// <summary>
        /// Concatenated collection of error messages.
        /// </summary>
        public string ErrorMessage { get; }
    }

    [NonPersistent]
    public class QRReminderPaymentData : QRPaymentData {
        #region Private Fields

        private Mahnung mahnung;

        #endregion Private Fields

        #region Constructors

        /// <summary>
        /// mahnung must not be null, because its Session and events are used at once. IsDirty
        /// starts true even before any change is made to the reminder.
        /// </summary>
        public QRReminderPaymentData(Mahnung mahnung) : base(mahnung.Session) {
            this.mahnung = mahnung;
            this.mahnung.Changed += OnChangSetDirtyToTrue;
            this.mahnung.StateChanged += OnChangSetDirtyToTrue;
            this.mahnung.Mahnpositionen.ListChanged += OnChangSetDirtyToTrue;
            IsDirty = true;
        }

        #endregion Constructors
        #region Business Methods

        public override void Update() {
            // Rechnung and Betrag are set from the reminder before base.Update runs.
            Rechnung = GetRechnung();
            Betrag = GetBetrag();
            base.Update();
        }


        private decimal GetBetrag() {
            var result = 0m;
            // When UseOverridenAmount is set, this returns 0 instead of the reminder's total
            // including fees.
            if (mahnung != null && !UseOverridenAmount)
                result = mahnung.TotalMahnbetragInklusivSpesen;
            return result;
        }

        private Rechnung GetRechnung() {
            Rechnung result = null;
            // Takes the invoice with the earliest date across the reminder's positions, with ties
            // going to the lowest number. For example, two invoices dated the same day with
            // numbers 12 and 7 give the one numbered 7. With no positions the result stays null.
            if (mahnung != null)
                result =
                    mahnung.Mahnpositionen
                    .OrderBy(x => x.Rechnung.RechnungsDatum)
                    .ThenBy(x => x.Rechnung.Nr)
                    .Select(x => x.Rechnung)
                    .FirstOrDefault();
            return result;
        }
        #endregion Business Methods


        #region Private / Protected Methods

        protected override void Invalidate(bool disposing) {
            // Removes the same three subscriptions that the constructor added, but only when
            // disposing.
            if (disposing) {
                this.mahnung.Changed -= OnChangSetDirtyToTrue;
                this.mahnung.StateChanged -= OnChangSetDirtyToTrue;
                this.mahnung.Mahnpositionen.ListChanged -= OnChangSetDirtyToTrue;
            }
            base.Invalidate(disposing);
        }

        /// <summary>
        /// One handler serves all three events, and it ignores both the sender and the arguments.
        /// </summary>
        private void OnChangSetDirtyToTrue(object sender, EventArgs e) {
            IsDirty = true;
        }

        #endregion Private / Protected Methods

        #region Fields Class

        /// <summary>
        /// new hides the base FieldsClass, so this type's Fields returns this nested type.
        /// </summary>
        public new class FieldsClass : QRPaymentData.FieldsClass {
            public FieldsClass() { }

            public FieldsClass(string propertyName) : base(propertyName) { }
        }
        #endregion
        #region Property Definitions
        private static QRReminderPaymentData.FieldsClass _Fields;
        public static new QRReminderPaymentData.FieldsClass Fields {
            get {
                // The instance is created on first access and reused after that.
                if (QRReminderPaymentData._Fields == null) {
                    QRReminderPaymentData._Fields = new QRReminderPaymentData.FieldsClass();
                }
                return QRReminderPaymentData._Fields;
            }
        }
        #endregion Property Definitions
    }
}
