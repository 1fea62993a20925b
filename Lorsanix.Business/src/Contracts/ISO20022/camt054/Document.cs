using System;
using System.Xml.Serialization;

// ISO 20022 camt.054.001.04 (bank-to-customer debit/credit notification): only the elements that
// Camt054PaymentFileManager reads; the serializer skips all others.
namespace Lorsanix.Business.Contracts.ISO20022.camt054
{
    public static class Camt054Namespace
    {
        public const string Uri = "urn:iso:std:iso:20022:tech:xsd:camt.054.001.04";
    }

    [XmlRoot("Document", Namespace = Camt054Namespace.Uri, IsNullable = false)]
    [XmlType(Namespace = Camt054Namespace.Uri)]
    public class Document
    {
        public BankToCustomerDebitCreditNotification BkToCstmrDbtCdtNtfctn { get; set; }
    }

    [XmlType(Namespace = Camt054Namespace.Uri)]
    public class BankToCustomerDebitCreditNotification
    {
        public GroupHeader GrpHdr { get; set; }

        [XmlElement("Ntfctn")]
        public AccountNotification[] Ntfctn { get; set; }
    }

    [XmlType(Namespace = Camt054Namespace.Uri)]
    public class GroupHeader
    {
        public DateTime CreDtTm { get; set; }
    }

    [XmlType(Namespace = Camt054Namespace.Uri)]
    public class AccountNotification
    {
        public CashAccount Acct { get; set; }

        [XmlElement("Ntry")]
        public ReportEntry[] Ntry { get; set; }
    }

    [XmlType(Namespace = Camt054Namespace.Uri)]
    public class CashAccount
    {
        public AccountIdentificationChoice Id { get; set; }
    }

    /// <summary>
    /// IBAN (a string) or another identification.
    /// </summary>
    [XmlType(Namespace = Camt054Namespace.Uri)]
    public class AccountIdentificationChoice
    {
        [XmlElement("IBAN", typeof(string))]
        [XmlElement("Othr", typeof(GenericAccountIdentification))]
        public object Item { get; set; }
    }

    [XmlType(Namespace = Camt054Namespace.Uri)]
    public class GenericAccountIdentification
    {
        public string Id { get; set; }

        public override string ToString() => Id;
    }

    [XmlType(Namespace = Camt054Namespace.Uri)]
    public class ReportEntry
    {
        public string NtryRef { get; set; }

        public DateAndDateTimeChoice BookgDt { get; set; }

        public DateAndDateTimeChoice ValDt { get; set; }

        [XmlElement("NtryDtls")]
        public EntryDetails[] NtryDtls { get; set; }
    }

    /// <summary>
    /// A date (Dt) or a date and time (DtTm).
    /// </summary>
    [XmlType(Namespace = Camt054Namespace.Uri)]
    public class DateAndDateTimeChoice
    {
        [XmlElement("Dt", typeof(DateTime), DataType = "date")]
        [XmlElement("DtTm", typeof(DateTime))]
        [XmlChoiceIdentifier(nameof(ItemElementName))]
        public DateTime Item { get; set; }

        [XmlIgnore]
        public DateChoiceType ItemElementName { get; set; }
    }

    [XmlType(IncludeInSchema = false, Namespace = Camt054Namespace.Uri)]
    public enum DateChoiceType
    {
        Dt,
        DtTm,
    }

    [XmlType(Namespace = Camt054Namespace.Uri)]
    public class EntryDetails
    {
        [XmlElement("TxDtls")]
        public EntryTransaction[] TxDtls { get; set; }
    }

    [XmlType(Namespace = Camt054Namespace.Uri)]
    public class EntryTransaction
    {
        public ActiveOrHistoricCurrencyAndAmount Amt { get; set; }

        public CreditDebitCode CdtDbtInd { get; set; }

        public Charges Chrgs { get; set; }

        public TransactionParties RltdPties { get; set; }

        public RemittanceInformation RmtInf { get; set; }
    }

    [XmlType(Namespace = Camt054Namespace.Uri)]
    public class ActiveOrHistoricCurrencyAndAmount
    {
        [XmlAttribute]
        public string Ccy { get; set; }

        [XmlText]
        public decimal Value { get; set; }
    }

    [XmlType(Namespace = Camt054Namespace.Uri)]
    public enum CreditDebitCode
    {
        CRDT,
        DBIT,
    }

    [XmlType(Namespace = Camt054Namespace.Uri)]
    public class Charges
    {
        public ActiveOrHistoricCurrencyAndAmount TtlChrgsAndTaxAmt { get; set; }
    }

    [XmlType(Namespace = Camt054Namespace.Uri)]
    public class TransactionParties
    {
        public PartyIdentification Dbtr { get; set; }

        public CashAccount DbtrAcct { get; set; }
    }

    [XmlType(Namespace = Camt054Namespace.Uri)]
    public class PartyIdentification
    {
        public string Nm { get; set; }
    }

    [XmlType(Namespace = Camt054Namespace.Uri)]
    public class RemittanceInformation
    {
        [XmlElement("Strd")]
        public StructuredRemittanceInformation[] Strd { get; set; }
    }

    [XmlType(Namespace = Camt054Namespace.Uri)]
    public class StructuredRemittanceInformation
    {
        public CreditorReferenceInformation CdtrRefInf { get; set; }
    }

    [XmlType(Namespace = Camt054Namespace.Uri)]
    public class CreditorReferenceInformation
    {
        public CreditorReferenceType Tp { get; set; }

        public string Ref { get; set; }
    }

    [XmlType(Namespace = Camt054Namespace.Uri)]
    public class CreditorReferenceType
    {
        public CreditorReferenceTypeChoice CdOrPrtry { get; set; }
    }

    /// <summary>
    /// A reference type code (e.g. SCOR) or a proprietary one (e.g. QRR).
    /// </summary>
    [XmlType(Namespace = Camt054Namespace.Uri)]
    public class CreditorReferenceTypeChoice
    {
        [XmlElement("Cd", typeof(DocumentType3Code))]
        [XmlElement("Prtry", typeof(string))]
        public object Item { get; set; }
    }

    [XmlType(Namespace = Camt054Namespace.Uri)]
    public enum DocumentType3Code
    {
        RADM,
        RPIN,
        FXDR,
        DISP,
        PUOR,
        SCOR,
    }
}
