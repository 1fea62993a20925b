/*
 * Stores one Zahlstelle record: a label, postal and bank account numbers, a bank name, a QRIBAN,
 * an XML reference pattern and three optional links to Zahlungsart records. ValidateCore checks
 * BankkontoNr and QRIBAN with the framework's IBAN check, each only when it holds non-blank text.
 * The XML pattern is kept as an XElement in memory and converted for storage by XmlConverter. The
 * static Fields object gives typed criteria operands and nests Zahlungsart's own FieldsClass for
 * the three links.
 */
using System;
using System.Xml.Linq;
using DevExpress.Xpo;
using Lorsanix.Business.Entities.MasterDataMgmt;
using Lorsanix.Framework.Xpo;
using Lorsanix.Framework.Data.Validation;
using Lorsanix.Framework.Utilities;

namespace Lorsanix.Business.Entities.MasterDataMgmt
{
    /// <summary>
    /// Default sort is Bezeichnung; optimistic locking uses the Locking column.
    /// </summary>
    [Persistent("Stammdaten.Zahlstellen")]
    [OptimisticLocking("Locking", Enabled = true)]
    [Microsoft.Practices.EnterpriseLibrary.Validation.Validators.HasSelfValidation]
    [TrackingInfo(InactiveFlag = "Inactive", InactiveDate = "InactiveDate", ChangedBy = "ChangedBy", ChangeDate = "ChangeDate", CreatedBy = "CreatedBy", CreateDate = "CreateDate")]
    [DefaultOrderProperty("Bezeichnung")]
    public class Zahlstelle : BusinessEntity
    {
        Guid id;
        [Persistent("Id"), Key(true)]
        public Guid Id
        {
            get
            {
                return id;
            }
            set
            {
                SetPropertyValue<Guid>("Id", ref id, value);
            }
        }

        string bezeichnung;
        /// <summary>
        /// The only text field with a lower length bound of 1; the account and bank fields below
        /// allow 0, and the two checked in ValidateCore are skipped there when blank.
        /// </summary>
        [Persistent("Bezeichnung"), StringLengthValidator2(1, 50)]
        public string Bezeichnung
        {
            get
            {
                return bezeichnung;
            }
            set
            {
                SetPropertyValue<string>("Bezeichnung", ref bezeichnung, value);
            }
        }

        /// <summary>
        /// PostkontoNr and Bankname are limited only by length; no further format check runs on
        /// them.
        /// </summary>
        string postkontoNr;
        [Persistent("PostkontoNr"), StringLengthValidator2(0, 20)]
        public string PostkontoNr
        {
            get
            {
                return postkontoNr;
            }
            set
            {
                SetPropertyValue<string>("PostkontoNr", ref postkontoNr, value);
            }
        }
        
        string bankname;
        [Persistent("Bankname"), StringLengthValidator2(0, 512)]
        public string Bankname
        {
            get
            {
                return bankname;
            }
            set
            {
                SetPropertyValue<string>("Bankname", ref bankname, value);
            }
        }
        
        string bankkontoNr;
        /// <summary>
        /// Besides the 50-character limit, ValidateCore runs an IBAN check on it when it is
        /// non-blank.
        /// </summary>
        [Persistent("BankkontoNr"), StringLengthValidator2(0, 50)]
        public string BankkontoNr
        {
            get
            {
                return bankkontoNr;
            }
            set
            {
                SetPropertyValue<string>("BankkontoNr", ref bankkontoNr, value);
            }
        }
        
        string qriban;
        /// <summary>
        /// Gets the same IBAN check as BankkontoNr, run independently, so both fields can report an
        /// error in one validation.
        /// </summary>
        [Persistent("QRIBAN"), StringLengthValidator2(0, 50)]
        public string QRIBAN
        {
            get
            {
                return qriban;
            }
            set
            {
                SetPropertyValue<string>("QRIBAN", ref qriban, value);
            }
        }

        XElement referenzNrPattern;
        /// <summary>
        /// XPO runs XmlConverter between the XElement and the stored column value on load and save.
        /// Only assigning a new element goes through SetPropertyValue; editing the current element
        /// in place bypasses the setter.
        /// </summary>
        [Persistent("ReferenzNrPattern"), ValueConverter(typeof(XmlConverter))]
        public XElement ReferenzNrPattern
        {
            get
            {
                return referenzNrPattern;
            }
            set
            {
                SetPropertyValue<XElement>("ReferenzNrPattern", ref referenzNrPattern, value);
            }
        }

        Zahlungsart zahlungsart;
        /// <summary>
        /// A plain reference with neither an Association nor a NotNull validator, so it may be
        /// null; the three links use separate foreign-key columns and may point at the same
        /// Zahlungsart record.
        /// </summary>
        [Persistent("ZahlungsArt_Fk")]
        public Zahlungsart Zahlungsart
        {
            get
            {
                return zahlungsart;
            }
            set
            {
                SetPropertyValue<Zahlungsart>("Zahlungsart", ref zahlungsart, value);
            }
        }
        
        Zahlungsart zahlungsartMahnspesen;
        [Persistent("ZahlungsArtMahnspesen_Fk")]
        public Zahlungsart ZahlungsartMahnspesen
        {
            get
            {
                return zahlungsartMahnspesen;
            }
            set
            {
                SetPropertyValue<Zahlungsart>("ZahlungsartMahnspesen", ref zahlungsartMahnspesen, value);
            }
        }
        
        Zahlungsart zahlungsartSkonto;
        [Persistent("ZahlungsArtSkonto_Fk")]
        public Zahlungsart ZahlungsartSkonto
        {
            get
            {
                return zahlungsartSkonto;
            }
            set
            {
                SetPropertyValue<Zahlungsart>("ZahlungsartSkonto", ref zahlungsartSkonto, value);
            }
        }


        /// <summary>
        /// XPO creates and loads instances through this constructor, binding them to the given
        /// session.
        /// </summary>
        public Zahlstelle(Session session)
            : base(session)
        {
        }

        /// <summary>
        /// Each failure message is formatted with the offending value and carries the property name
        /// as its key, so it can be shown at that field; empty or whitespace values pass.
        /// </summary>
        protected override void ValidateCore(Microsoft.Practices.EnterpriseLibrary.Validation.ValidationResults results)
        {
            // IsNullOrWhiteSpace short-circuits, so IsIbanValid never receives blank input.
            if (!string.IsNullOrWhiteSpace(this.BankkontoNr) && !IBAN.IsIbanValid(this.BankkontoNr))
            {
                results.AddResult(new Microsoft.Practices.EnterpriseLibrary.Validation.ValidationResult(string.Format(Properties.Messages.IbanValidationError, this.BankkontoNr), this, "BankkontoNr", string.Empty, null));
            }

            if (!string.IsNullOrWhiteSpace(this.QRIBAN) && !IBAN.IsIbanValid(this.QRIBAN))
            {
                results.AddResult(new Microsoft.Practices.EnterpriseLibrary.Validation.ValidationResult(string.Format(Properties.Messages.IbanValidationError, this.QRIBAN), this, "QRIBAN", string.Empty, null));
            }
        }


        /// <summary>
        /// Created on first access of Fields and then shared by all callers.
        /// </summary>
        static FieldsClass fields;
        public static new FieldsClass Fields
        {
            get
            {
                if (fields == null)
                    fields = new FieldsClass();
                return fields;
            }
        }

        /// <summary>
        /// The three Zahlungsart links return Zahlungsart's FieldsClass rooted at the link name, so
        /// criteria can reach members of the linked record; here every member, Id included, has a
        /// FieldName constant.
        /// </summary>
        public new class FieldsClass : BusinessEntity.FieldsClass
        {
            public FieldsClass()
            {
            }
            public FieldsClass(string propertyName) : base(propertyName)
            {
            }
            
            public const string IdFieldName = "Id";
            public DevExpress.Data.Filtering.OperandProperty Id
            {
                get { return new DevExpress.Data.Filtering.OperandProperty(GetNestedName(IdFieldName)); }
            }
            
            public const string BezeichnungFieldName = "Bezeichnung";
            public DevExpress.Data.Filtering.OperandProperty Bezeichnung
            {
                get { return new DevExpress.Data.Filtering.OperandProperty(GetNestedName(BezeichnungFieldName)); }
            }
            
            public const string PostkontoNrFieldName = "PostkontoNr";
            public DevExpress.Data.Filtering.OperandProperty PostkontoNr
            {
                get { return new DevExpress.Data.Filtering.OperandProperty(GetNestedName(PostkontoNrFieldName)); }
            }
            
            public const string BanknameFieldName = "Bankname";
            public DevExpress.Data.Filtering.OperandProperty Bankname
            {
                get { return new DevExpress.Data.Filtering.OperandProperty(GetNestedName(BanknameFieldName)); }
            }

            public const string BankkontoNrFieldName = "BankkontoNr";
            public DevExpress.Data.Filtering.OperandProperty BankkontoNr
            {
                get { return new DevExpress.Data.Filtering.OperandProperty(GetNestedName(BankkontoNrFieldName)); }
            }

            public const string QRIBANFieldName = "QRIBAN";
            public DevExpress.Data.Filtering.OperandProperty QRIBAN
            {
                get { return new DevExpress.Data.Filtering.OperandProperty(GetNestedName(QRIBANFieldName)); }
            }
            
            public const string ReferenzNrPatternFieldName = "ReferenzNrPattern";
            public DevExpress.Data.Filtering.OperandProperty ReferenzNrPattern
            {
                get { return new DevExpress.Data.Filtering.OperandProperty(GetNestedName(ReferenzNrPatternFieldName)); }
            }

            public const string ZahlungsartFieldName = "Zahlungsart";
            public Entities.MasterDataMgmt.Zahlungsart.FieldsClass Zahlungsart
            {
                get { return new Entities.MasterDataMgmt.Zahlungsart.FieldsClass(GetNestedName(ZahlungsartFieldName)); }
            }

            public const string ZahlungsartMahnspesenFieldName = "ZahlungsartMahnspesen";
            public Entities.MasterDataMgmt.Zahlungsart.FieldsClass ZahlungsartMahnspesen
            {
                get { return new Entities.MasterDataMgmt.Zahlungsart.FieldsClass(GetNestedName(ZahlungsartMahnspesenFieldName)); }
            }
            
            public const string ZahlungsartSkontoFieldName = "ZahlungsartSkonto";
            public Entities.MasterDataMgmt.Zahlungsart.FieldsClass ZahlungsartSkonto
            {
                get { return new Entities.MasterDataMgmt.Zahlungsart.FieldsClass(GetNestedName(ZahlungsartSkontoFieldName)); }
            }
        }
    }
}
