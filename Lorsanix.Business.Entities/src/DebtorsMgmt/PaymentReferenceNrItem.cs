/*
 * Describes one segment of a payment reference number pattern. It converts lists of segments to
 * and from XML, into a 27-character highlighted preview, and into the text a segment takes for a
 * given invoice. CreateList reads Item elements and gives each segment a one-based StartPosition
 * as a running sum of lengths in Nr order. CreateXml writes the same element names back, so the
 * two round-trip except for Description and StartPosition. The class is not persisted but derives
 * from BusinessEntity, so each item still needs a Session.
 */
using System.Collections.Generic;
using System.Linq;
using DevExpress.Data.Filtering;
using DevExpress.Xpo;
using DevExpress.Xpo.DB;
using Lorsanix.Framework.Xpo;
using System.Xml.Linq;
using System;
using System.Text;
using System.Xml.XPath;
using Lorsanix.Business.Entities.OrderMgmt;

namespace Lorsanix.Business.Entities.DebtorsMgmt
{
    [NonPersistent]
	public class PaymentReferenceNrItem : BusinessEntity
	{
        public PaymentReferenceNrItem(Session session) : base(session) 
		{
            this.LeftAligned = false;
		}
        
		public int Nr { get; set; }

		public string Description { get; set; }

		public PaymentReferenceNrPlaceholder PaymentReferenceNrPlaceholder { get; set; }

		public bool LeftAligned { get; set; }

		public int StartPosition { get; set; }

		public int Length { get; set; }

		public string Value { get; set; }

        /// <summary>
        /// Returns an empty list for a null element. Nr, PlaceholderType, Length and Leftaligned
        /// must be present under each Item and must parse as int or bool, otherwise reading fails.
        /// A missing Value becomes an empty string.
        /// </summary>
        public static IEnumerable<PaymentReferenceNrItem> CreateList(XElement xmlElement, Session session)
        {
			List<PaymentReferenceNrItem> result = new List<PaymentReferenceNrItem>();
			if (xmlElement != null)
			{
				// The query is deferred: it runs at AddRange below, and any parse error surfaces
				// there.
				IEnumerable<PaymentReferenceNrItem> items = from e in xmlElement.XPathSelectElements("./Item")
															select new PaymentReferenceNrItem(session)
															{
																Nr = int.Parse(e.Element("Nr").Value),
																PaymentReferenceNrPlaceholder = (PaymentReferenceNrPlaceholder)int.Parse(e.Element("PlaceholderType").Value),
																Length = int.Parse(e.Element("Length").Value),
																LeftAligned = bool.Parse(e.Element("Leftaligned").Value),
																Value = e.Element("Value") != null ? e.Element("Value").Value : string.Empty,
															};
				result.AddRange(items);

				//
				// Startposition der einzelnen Items berechnen
				//
				int pos = 1;
				// The list keeps XML order, but start positions follow Nr order. Lengths 3, 2 and
				// 4 for Nr 1, 2 and 3 give start positions 1, 4 and 6. OrderBy is stable, so items
				// with equal Nr keep their XML order.
				foreach (PaymentReferenceNrItem item in result.OrderBy(x => x.Nr))
				{
					item.StartPosition = pos;
					pos += item.Length;
				}

			}
			return result;

        }       

        public static XElement CreateXml(IEnumerable<PaymentReferenceNrItem> list)
        {
            XElement result = null;
            // Returns null, not an empty root element, for a null or empty list. Description and
            // StartPosition are not written, and CreateList recomputes StartPosition when reading.
            if (list != null && list.Count() > 0)
            {
                result = new XElement("ESRReferencePattern",
                                                 from e in list
                                                 select new XElement("Item",
                                                                     new XElement("Nr", e.Nr),
                                                                     new XElement("PlaceholderType", (int)e.PaymentReferenceNrPlaceholder),
                                                                     new XElement("Length", e.Length),
                                                                     new XElement("Leftaligned", e.LeftAligned),
                                                                     new XElement("Value", e.Value)
                                                     ));
            }
            return result;
        }

        /// <summary>
        /// Draws each segment, in Nr order, as the last digit of its Nr repeated Length times. The
        /// result is padded with '0' up to 27 characters, cut to 27 if longer, and its final
        /// character is replaced with 'P'. list must not be null, because OrderBy throws on null.
        /// </summary>
        public static string CreatePreviewTemplate(IEnumerable<PaymentReferenceNrItem> list)
        {
            StringBuilder esrNummerVorlageFormatiert = new StringBuilder(27);

            foreach (PaymentReferenceNrItem item in list.OrderBy(x => x.Nr))
            {
                // Only the last digit of Nr is drawn, so Nr 2 and Nr 12 both draw '2', and they
                // merge into one block when adjacent.
                esrNummerVorlageFormatiert.Append(new String(item.Nr.ToString().ToCharArray().LastOrDefault(), item.Length));
            }

            if (esrNummerVorlageFormatiert.Length < 27)
                esrNummerVorlageFormatiert.Append(new String('0', 27 - esrNummerVorlageFormatiert.Length));

            // ToString(0, 27) drops everything past 27 characters. The buffer is then cleared and
            // refilled with text and markup.
            char[] nrReversed = esrNummerVorlageFormatiert.ToString(0, 27).ToCharArray();
            nrReversed[26] = 'P';
            esrNummerVorlageFormatiert.Clear();


            // Highlighting toggles at each change of character, and it starts off at the first
            // character, so alternate runs are coloured. For example, lengths 3 and 6 for Nr 1 and
            // 2 give 111<backcolor=LightBlue>222222</backcolor>, then 17 zeros, then
            // <backcolor=LightBlue>P</backcolor>.
            char lastChar = nrReversed[0];
            bool colored = false;
            foreach (char ch in nrReversed)
            {
                if (ch != lastChar)
                {
                    if (!colored)
                    {
                        esrNummerVorlageFormatiert.Append("<backcolor=LightBlue>");
                        colored = true;
                    }
                    else
                    {
                        esrNummerVorlageFormatiert.Append("</backcolor>");
                        colored = false;
                    }
                }
                esrNummerVorlageFormatiert.Append(ch);

                lastChar = ch;
            }

            // Closes the tag when the last run is coloured, as the trailing P is in the example
            // above.
            if (colored)
                esrNummerVorlageFormatiert.Append("</backcolor>");

            return esrNummerVorlageFormatiert.ToString();
        }

        /// <summary>
        /// Returns the raw text for this segment's placeholder, without applying Length or
        /// LeftAligned. A null invoice, a missing Firma, Kunde, DebitorenNr or Zahlstelle, or a
        /// placeholder value with no case here all give an empty string.
        /// </summary>
        public string GetPlaceholderValue(Rechnung rechnung)
        {
            string result = string.Empty;
            if (rechnung == null)
                return result;

            switch (this.PaymentReferenceNrPlaceholder)
            {
                case PaymentReferenceNrPlaceholder.FirmaNr:
                    if (rechnung.Firma != null)
                    {
                        result = rechnung.Firma.Nr.ToString();
                    }
                    break;
                case PaymentReferenceNrPlaceholder.KundenNr:
                    if (rechnung.Kunde != null)
                    {
                        result = rechnung.Kunde.Nr.ToString();
                    }
                    break;
                case PaymentReferenceNrPlaceholder.DebitorenNr:
                    if (rechnung.Kunde != null)
                    {
                        result = rechnung.Kunde.DebitorenNr != null ? rechnung.Kunde.DebitorenNr.Value.ToString() : string.Empty;
                    }
                    break;
                case PaymentReferenceNrPlaceholder.BankkontoNr:
                    if (rechnung.Zahlstelle != null)
                    {
                        result = rechnung.Zahlstelle.BankkontoNr;
                    }
                    break;
                case PaymentReferenceNrPlaceholder.RechnungsNr:
                    result = rechnung.Nr.ToString();
                    break;
                case PaymentReferenceNrPlaceholder.RechnungsDatum:
                    // Gives eight digits: a four-digit year, then the month and the day, each
                    // zero-padded.
                    result = rechnung.RechnungsDatum.ToString("yyyyMMdd");
                    break;
                case PaymentReferenceNrPlaceholder.Konstante:
                    // Returns the pattern's own Value, which CreateList sets to an empty string
                    // when the XML omits it.
                    result = this.Value;
                    break;
            }
            
            return result;
        }



        /// <summary>
        /// This class is used dynamically by the XPO Framework to reference field names of thisentity for use in a criteria object.
        /// </summary>
        public class FieldsClass : BusinessEntity.FieldsClass
        {                     
			public const string NrFieldName = "Nr";
			public const string DescriptionFieldName = "Description";
			public const string ESRReferenceNrPlaceholderFieldName = "ESRReferenceNrPlaceholder";
			public const string LeftAlignedFieldName = "LeftAligned";
			public const string StartPositionFieldName = "StartPosition";
			public const string LengthFieldName = "Length";
			public const string ValueFieldName = "Value";

			public FieldsClass()
            {
            }

            public FieldsClass(string propertyName) : base(propertyName) {}
            #region Properties
			public OperandProperty Nr 
			{
				get { return new OperandProperty(GetNestedName(NrFieldName)); }
			}
			public OperandProperty Description 
			{
				get { return new OperandProperty(GetNestedName(DescriptionFieldName)); }
			}
			public OperandProperty ESRReferenceNrPlaceholder 
			{
				get { return new OperandProperty(GetNestedName(ESRReferenceNrPlaceholderFieldName)); }
			}
			public OperandProperty LeftAligned 
			{
				get { return new OperandProperty(GetNestedName(LeftAlignedFieldName)); }
			}
			public OperandProperty StartPosition 
			{
				get { return new OperandProperty(GetNestedName(StartPositionFieldName)); }
			}
			public OperandProperty Length 
			{
				get { return new OperandProperty(GetNestedName(LengthFieldName)); }
			}
			public OperandProperty Value 
			{
				get { return new OperandProperty(GetNestedName(ValueFieldName)); }
			}
            #endregion
        }

        /// <summary>
        /// The shared FieldsClass instance is created on first access and reused; the new modifier
        /// hides the base class's Fields.
        /// </summary>
        static PaymentReferenceNrItem.FieldsClass fields;
        public new static PaymentReferenceNrItem.FieldsClass Fields
        {
            get 
            {
                if(fields == null)
                    fields = new PaymentReferenceNrItem.FieldsClass();
                return fields;
            }
        }
	}
}
