/*
 * Defines a persistent XPO business entity for one customer entry of a Serienrechnung. It is
 * mapped to the AuftragMgmt.SerienrechnungsKunden table, with optimistic locking on a Locking
 * column and self-validation. Every property setter goes through base.Set with the property name.
 * A nested FieldsClass mirrors the properties as criteria operands whose names are prefixed
 * through GetNestedName, and is reachable from the lazily created static Fields. Four
 * non-persistent getters turn customer and contact references, or free-text address fields, into
 * display strings; each getter loads its own AddressFormatter with address, contact and
 * PersonalContact set to false before reading FormattedAddress.
 */
namespace Lorsanix.Business.Entities.OrderMgmt
{
  using System;

  using DevExpress.Data.Filtering;
  using DevExpress.Xpo;
  using DevExpress.Xpo.DB;

  using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;

  using Lorsanix.Business.Entities.CustomerMgmt;
  using Lorsanix.Business.Entities.MasterDataMgmt;
  using Lorsanix.Framework.Data.Validation;
  using Lorsanix.Framework.Xpo;

  /// <summary>
  /// The table name is schema-qualified and must match the database object. TrackingInfo maps the
  /// inactive flag and the create and change audit values to the named members.
  /// </summary>
  [Persistent("AuftragMgmt.SerienrechnungsKunden")]
  [OptimisticLocking("Locking", Enabled = true)]
  [HasSelfValidation]
  [TrackingInfo(InactiveFlag = "Inactive", InactiveDate = "InactiveDate", ChangedBy = "ChangedBy", ChangeDate = "ChangeDate", CreatedBy = "CreatedBy", CreateDate = "CreateDate")]
  public class SerienrechnungsKunde : BusinessEntity
  {
    #region Consts

    #region FieldsItem

    /// <summary>
    /// Builds typed criteria operands for queries on this entity. Each operand name is passed
    /// through GetNestedName, so an instance created with a property name produces paths nested
    /// under that name instead of root paths.
    /// </summary>
    public class FieldsClass : BusinessEntity.FieldsClass
    {
      /// <summary>
      /// These constants must stay equal to the persistent property names. The reference operands
      /// below use inline string literals instead, so renaming a reference property also means
      /// editing its literal here.
      /// </summary>
      public const string IdFieldName = "Id";
      public const string LieferadresseFieldName = "Lieferadresse";
      public const string VersandadresseFieldName = "Versandadresse";
      public const string IhrZeichenFieldName = "IhrZeichen";
      public const string BezeichnungFieldName = "Bezeichnung";
      public const string AnfangsTextFieldName = "AnfangsText";
      public const string SchlussTextFieldName = "SchlussText";
      public const string UnserZeichenFieldName = "UnserZeichen";
      public const string ReferenzFieldName = "Referenz";
      public const string KursFieldName = "Kurs";
      public const string LieferbemerkungFieldName = "Lieferbemerkung";
      public const string LieferdatumFieldName = "Lieferdatum";
      public const string PositionenFieldName = "Positionen";
      public const string KundenadresseFormatiertFieldName = "KundenadresseFormatiert";
      public const string LieferadresseFormatiertFieldName = "LieferadresseFormatiert";
      public const string VersandadresseFormatiertFieldName = "VersandadresseFormatiert";
      public const string RechnungsadresseFormatiertFieldName = "RechnungsadresseFormatiert";
      /// <summary>
      /// The parameterless constructor gives the root path for this entity. The string overload is
      /// what another entity's FieldsClass uses when it nests this one under a reference property,
      /// just as this class does for Kunde, Firma and the other references.
      /// </summary>
      public FieldsClass()
        : base() { }
      public FieldsClass(string propertyName)
        : base(propertyName) { }
      /// <summary>Object ID</summary>
      public OperandProperty Id
      {
        // Each access creates a new OperandProperty; nothing is cached on the FieldsClass
        // instance.
        get { return new OperandProperty(base.GetNestedName(IdFieldName)); }
      }
      /// <summary>Serienrechnung</summary>
      public Serienrechnung.FieldsClass Serienrechnung
      {
        // Reference properties return the target entity's own FieldsClass rooted at this path, so
        // criteria can reach into the referenced object's properties.
        get { return new Serienrechnung.FieldsClass(base.GetNestedName("Serienrechnung")); }
      }
      /// <summary>Kunde</summary>
      public Kunde.FieldsClass Kunde
      {
        get { return new Kunde.FieldsClass(base.GetNestedName("Kunde")); }
      }
      /// <summary>KundenKontakt</summary>
      public Kontaktperson.FieldsClass KundenKontakt
      {
        get { return new Kontaktperson.FieldsClass(base.GetNestedName("KundenKontakt")); }
      }
      /// <summary>LieferadresseRef</summary>
      public Kunde.FieldsClass LieferadresseRef
      {
        get { return new Kunde.FieldsClass(base.GetNestedName("LieferadresseRef")); }
      }
      /// <summary>LieferadresseRefKontakt</summary>
      public Kontaktperson.FieldsClass LieferadresseRefKontakt
      {
        get { return new Kontaktperson.FieldsClass(base.GetNestedName("LieferadresseRefKontakt")); }
      }
      /// <summary>Lieferadresse</summary>
      public OperandProperty Lieferadresse
      {
        get { return new OperandProperty(base.GetNestedName(LieferadresseFieldName)); }
      }
      /// <summary>Rechnungskunde</summary>
      public Lorsanix.Business.Entities.CustomerMgmt.Kunde.FieldsClass Rechnungskunde
      {
        // Although it is written with the full namespace, this builds the same Kunde.FieldsClass
        // as Kunde, LieferadresseRef and VersandadresseRef, only under a different path name.
        get { return new Kunde.FieldsClass(base.GetNestedName("Rechnungskunde")); }
      }
      /// <summary>RechnungskundeKontakt</summary>
      public Lorsanix.Business.Entities.CustomerMgmt.Kontaktperson.FieldsClass RechnungskundeKontakt
      {
        get { return new Kontaktperson.FieldsClass(base.GetNestedName("RechnungskundeKontakt")); }
      }
      /// <summary>VersandadresseRef</summary>
      public Kunde.FieldsClass VersandadresseRef
      {
        get { return new Kunde.FieldsClass(base.GetNestedName("VersandadresseRef")); }
      }
      /// <summary>VersandadresseRefKontakt</summary>
      public Kontaktperson.FieldsClass VersandadresseRefKontakt
      {
        get { return new Kontaktperson.FieldsClass(base.GetNestedName("VersandadresseRefKontakt")); }
      }
      /// <summary>Versandadresse</summary>
      public OperandProperty Versandadresse
      {
        get { return new OperandProperty(base.GetNestedName(VersandadresseFieldName)); }
      }
      /// <summary>IhrZeichen</summary>
      public OperandProperty IhrZeichen
      {
        get { return new OperandProperty(base.GetNestedName(IhrZeichenFieldName)); }
      }
      /// <summary>Bezeichnung</summary>
      public OperandProperty Bezeichnung
      {
        get { return new OperandProperty(base.GetNestedName(BezeichnungFieldName)); }
      }
      /// <summary>AnfangsText</summary>
      public OperandProperty AnfangsText
      {
        get { return new OperandProperty(base.GetNestedName(AnfangsTextFieldName)); }
      }
      /// <summary>SchlussText</summary>
      public OperandProperty SchlussText
      {
        get { return new OperandProperty(base.GetNestedName(SchlussTextFieldName)); }
      }
      /// <summary>UnserZeichen</summary>
      public OperandProperty UnserZeichen
      {
        get { return new OperandProperty(base.GetNestedName(UnserZeichenFieldName)); }
      }
      /// <summary>Referenz</summary>
      public OperandProperty Referenz
      {
        get { return new OperandProperty(base.GetNestedName(ReferenzFieldName)); }
      }
      /// <summary>Firma</summary>
      public Firma.FieldsClass Firma
      {
        get { return new Firma.FieldsClass(base.GetNestedName("Firma")); }
      }
      /// <summary>MwstCode</summary>
      public MwstCode.FieldsClass MwstCode
      {
        get { return new MwstCode.FieldsClass(base.GetNestedName("MwstCode")); }
      }
      /// <summary>Waehrung</summary>
      public Waehrung.FieldsClass Waehrung
      {
        get { return new Waehrung.FieldsClass(base.GetNestedName("Waehrung")); }
      }
      /// <summary>Währungskurs</summary>
      public OperandProperty Kurs
      {
        get { return new OperandProperty(base.GetNestedName(KursFieldName)); }
      }
      /// <summary>Zahlungskondition</summary>
      public Zahlungskondition.FieldsClass Zahlungskondition
      {
        get { return new Zahlungskondition.FieldsClass(base.GetNestedName("Zahlungskondition")); }
      }
      /// <summary>Zahlstelle</summary>
      public Zahlstelle.FieldsClass Zahlstelle
      {
        get { return new Zahlstelle.FieldsClass(base.GetNestedName("Zahlstelle")); }
      }
      /// <summary>Mahnverfahren</summary>
      public Mahnverfahren.FieldsClass Mahnverfahren
      {
        get { return new Mahnverfahren.FieldsClass(base.GetNestedName("Mahnverfahren")); }
      }
      /// <summary>Lieferart</summary>
      public LookupTableValue.FieldsClass Lieferart
      {
        get { return new LookupTableValue.FieldsClass(base.GetNestedName("Lieferart")); }
      }
      /// <summary>Lieferbemerkung</summary>
      public OperandProperty Lieferbemerkung
      {
        get { return new OperandProperty(base.GetNestedName(LieferbemerkungFieldName)); }
      }
      /// <summary>Liefertermin</summary>
      public OperandProperty Lieferdatum
      {
        get { return new OperandProperty(base.GetNestedName(LieferdatumFieldName)); }
      }
      /// <summary>Positionen</summary>
      public OperandProperty Positionen
      {
        // Positionen is exposed as a plain OperandProperty rather than as a nested FieldsClass of
        // the position type.
        get { return new OperandProperty(base.GetNestedName(PositionenFieldName)); }
      }
      /// <summary>KundenadresseFormatiert</summary>
      public OperandProperty KundenadresseFormatiert
      {
        // The four formatted-address operands name properties marked NonPersistent, which have no
        // database column of their own.
        get { return new OperandProperty(base.GetNestedName(KundenadresseFormatiertFieldName)); }
      }
      /// <summary>LieferadresseFormatiert</summary>
      public OperandProperty LieferadresseFormatiert
      {
        get { return new OperandProperty(base.GetNestedName(LieferadresseFormatiertFieldName)); }
      }
      /// <summary>VersandadresseFormatiert</summary>
      public OperandProperty VersandadresseFormatiert
      {
        get { return new OperandProperty(base.GetNestedName(VersandadresseFormatiertFieldName)); }
      }
      /// <summary>RechnungsadresseFormatiert</summary>
      public OperandProperty RechnungsadresseFormatiert
      {
        get { return new OperandProperty(base.GetNestedName(RechnungsadresseFormatiertFieldName)); }
      }
    }

    #endregion FieldsItem

    #endregion Consts

    #region Fields

    /// <summary>
    /// Each formatted-address getter has its own formatter. customerAddressFormatter serves
    /// KundenadresseFormatiert, shippingAddressFormatter serves LieferadresseFormatiert,
    /// invoiceAddressFormatter serves RechnungsadresseFormatiert and mailAddressFormatter serves
    /// VersandadresseFormatiert.
    /// </summary>
    private Lorsanix.Business.Entities.MasterDataMgmt.AddressFormatter customerAddressFormatter;
    private Lorsanix.Business.Entities.MasterDataMgmt.AddressFormatter shippingAddressFormatter;
    private Lorsanix.Business.Entities.MasterDataMgmt.AddressFormatter invoiceAddressFormatter;
    private Lorsanix.Business.Entities.MasterDataMgmt.AddressFormatter mailAddressFormatter;

    /// <summary>
    /// Backing fields are written only through base.Set in the property setters. Assigning them
    /// directly bypasses base.Set and the property name passed to it, which must stay equal to the
    /// property's own name.
    /// </summary>
    private Guid id;
    private Serienrechnung serienrechnung;
    private Kunde kunde;
    private Kontaktperson kundenKontakt;
    private Kunde lieferadresseRef;
    private Kontaktperson lieferadresseRefKontakt;
    private string lieferadresse;
    private Kunde rechnungskunde;
    private Kontaktperson rechnungskundeKontakt;
    private Kunde versandadresseRef;
    private Kontaktperson versandadresseRefKontakt;
    private string versandadresse;
    private string ihrZeichen;
    private string bezeichnung;
    private string anfangsText;
    private string schlussText;
    private string unserZeichen;
    private string referenz;
    private Firma firma;
    private MwstCode mwstCode;
    private Waehrung waehrung;
    /// <summary>
    /// Kurs and Lieferdatum are nullable, so null means no exchange rate or delivery date was
    /// entered, rather than zero or a default date.
    /// </summary>
    private decimal? kurs;
    private Zahlungskondition zahlungskondition;
    private Zahlstelle zahlstelle;
    private Mahnverfahren mahnverfahren;
    private LookupTableValue lieferart;
    private string lieferbemerkung;
    private DateTime? lieferdatum;

    #endregion Fields

    #region Constructor

    /// <summary>
    /// XPO constructs persistent objects with the session they belong to. Creating the formatters
    /// here lets every formatted-address getter use them without null checks, including on objects
    /// loaded from the database.
    /// </summary>
    public SerienrechnungsKunde(Session session)
      : base(session)
    {
      customerAddressFormatter = new Lorsanix.Business.Entities.MasterDataMgmt.AddressFormatter();
      shippingAddressFormatter = new Lorsanix.Business.Entities.MasterDataMgmt.AddressFormatter();
      invoiceAddressFormatter = new Lorsanix.Business.Entities.MasterDataMgmt.AddressFormatter();
      mailAddressFormatter = new Lorsanix.Business.Entities.MasterDataMgmt.AddressFormatter();
    }

    #endregion Constructor

    /// <summary>Object ID</summary>
    [Key(true)]
    [Persistent("Id")]
    public Guid Id
    {
      get { return id; }
      // Key(true) makes XPO generate the Guid key when the object is first saved, so callers
      // normally do not assign Id.
      set { base.Set(ref id, value, "Id"); }
    }

    /// <summary>Serienrechnung</summary>
    [Persistent("Serienrechnung_Fk")]
    [Association("Serienrechnung_SerienrechnungsKunden")]
    public Serienrechnung Serienrechnung
    {
      // This is the single end of the Serienrechnung_SerienrechnungsKunden association; XPO pairs
      // it with the collection that carries the same association name on the other side.
      get { return serienrechnung; }
      set { base.Set(ref serienrechnung, value, "Serienrechnung"); }
    }

    /// <summary>Rechnungsadresse</summary>
    [Persistent("Kunde_Fk")]
    [NotNullValidator2]
    public Kunde Kunde
    {
      // Kunde is required by NotNullValidator2 and is the last fallback source for
      // VersandadresseFormatiert.
      get { return kunde; }
      set { base.Set(ref kunde, value, "Kunde"); }
    }

    /// <summary>KundenKontakt</summary>
    [Persistent("KundeKontakt_Fk")]
    public Kontaktperson KundenKontakt
    {
      get { return kundenKontakt; }
      set { base.Set(ref kundenKontakt, value, "KundenKontakt"); }
    }

    /// <summary>LieferadresseRef</summary>
    [Persistent("Lieferadresse_Fk")]
    public Kunde LieferadresseRef
    {
      get { return lieferadresseRef; }
      // When set, LieferadresseRef takes precedence over the free-text Lieferadresse in
      // LieferadresseFormatiert.
      set { base.Set(ref lieferadresseRef, value, "LieferadresseRef"); }
    }

    /// <summary>LieferadresseRefKontakt</summary>
    [Persistent("LieferadresseKontakt_Fk")]
    public Kontaktperson LieferadresseRefKontakt
    {
      get { return lieferadresseRefKontakt; }
      set { base.Set(ref lieferadresseRefKontakt, value, "LieferadresseRefKontakt"); }
    }

    /// <summary>Lieferadresse</summary>
    [Persistent("Lieferadresse")]
    [StringLengthValidator2(0, 512)]
    public string Lieferadresse
    {
      get { return lieferadresse; }
      // Free-text delivery address, limited by validation to a length between 0 and 512. It is
      // shown only when LieferadresseRef is null.
      set { base.Set(ref lieferadresse, value, "Lieferadresse"); }
    }

    /// <summary>Rechnungskunde</summary>
    [Persistent("Rechnungskunde_Fk")]
    public Kunde Rechnungskunde
    {
      get { return rechnungskunde; }
      set { base.Set(ref rechnungskunde, value, "Rechnungskunde"); }
    }

    /// <summary>RechnungskundeKontakt</summary>
    [Persistent("RechnungskundeKontakt_Fk")]
    public Kontaktperson RechnungskundeKontakt
    {
      get { return rechnungskundeKontakt; }
      set { base.Set(ref rechnungskundeKontakt, value, "RechnungskundeKontakt"); }
    }

    /// <summary>VersandadresseRef</summary>
    [Persistent("Versandadresse_Fk")]
    public Kunde VersandadresseRef
    {
      get { return versandadresseRef; }
      set { base.Set(ref versandadresseRef, value, "VersandadresseRef"); }
    }

    /// <summary>VersandadresseRefKontakt</summary>
    [Persistent("VersandadresseKontakt_Fk")]
    public Kontaktperson VersandadresseRefKontakt
    {
      get { return versandadresseRefKontakt; }
      set { base.Set(ref versandadresseRefKontakt, value, "VersandadresseRefKontakt"); }
    }

    /// <summary>Versandadresse</summary>
    [Persistent("Versandadresse")]
    [StringLengthValidator2(0, 512)]
    public string Versandadresse
    {
      get { return versandadresse; }
      // Free-text shipping address. Unlike the delivery address, any non-blank value here wins
      // over VersandadresseRef in VersandadresseFormatiert.
      set { base.Set(ref versandadresse, value, "Versandadresse"); }
    }

    /// <summary>Ihr Zeichen</summary>
    [Persistent("IhrZeichen")]
    [StringLengthValidator2(50)]
    public string IhrZeichen
    {
      // IhrZeichen, UnserZeichen and Referenz share a validator limit of 50, while AnfangsText,
      // SchlussText and Lieferbemerkung carry no length validator.
      get { return ihrZeichen; }
      set { base.Set(ref ihrZeichen, value, "IhrZeichen"); }
    }

    /// <summary>Bezeichnung</summary>
    [Persistent("Bezeichnung")]
    [StringLengthValidator2(256)]
    public string Bezeichnung
    {
      get { return bezeichnung; }
      set { base.Set(ref bezeichnung, value, "Bezeichnung"); }
    }

    /// <summary>Anfangstext</summary>
    [Persistent("AnfangsText")]
    public string AnfangsText
    {
      get { return anfangsText; }
      set { base.Set(ref anfangsText, value, "AnfangsText"); }
    }

    /// <summary>Schlusstext</summary>
    [Persistent("SchlussText")]
    public string SchlussText
    {
      get { return schlussText; }
      set { base.Set(ref schlussText, value, "SchlussText"); }
    }

    /// <summary>Unser Zeichen</summary>
    [Persistent("UnserZeichen")]
    [StringLengthValidator2(50)]
    public string UnserZeichen
    {
      get { return unserZeichen; }
      set { base.Set(ref unserZeichen, value, "UnserZeichen"); }
    }

    /// <summary>Referenz</summary>
    [Persistent("Referenz")]
    [StringLengthValidator2(50)]
    public string Referenz
    {
      get { return referenz; }
      set { base.Set(ref referenz, value, "Referenz"); }
    }

    /// <summary>Firma</summary>
    [Persistent("Firma_Fk")]
    [NotNullValidator2]
    public Firma Firma
    {
      // Firma, MwstCode, Waehrung and Zahlstelle are required by NotNullValidator2;
      // Zahlungskondition, Mahnverfahren and Lieferart may stay null.
      get { return firma; }
      set { base.Set(ref firma, value, "Firma"); }
    }

    /// <summary>Mehrwertsteuer</summary>
    [Persistent("MwstCode_Fk")]
    [NotNullValidator2]
    public MwstCode MwstCode
    {
      get { return mwstCode; }
      set { base.Set(ref mwstCode, value, "MwstCode"); }
    }

    /// <summary>Währung</summary>
    [Persistent("Waehrung_Fk")]
    [NotNullValidator2]
    public Waehrung Waehrung
    {
      get { return waehrung; }
      set { base.Set(ref waehrung, value, "Waehrung"); }
    }

    /// <summary>Währungskurs</summary>
    [Persistent("Kurs")]
    public decimal? Kurs
    {
      get { return kurs; }
      set { base.Set(ref kurs, value, "Kurs"); }
    }

    /// <summary>Zahlungskondition</summary>
    [Persistent("Zahlungskondition_Fk")]
    public Zahlungskondition Zahlungskondition
    {
      get { return zahlungskondition; }
      set { base.Set(ref zahlungskondition, value, "Zahlungskondition"); }
    }

    /// <summary>Bankverbindung</summary>
    [Persistent("Zahlstelle_Fk")]
    [NotNullValidator2]
    public Zahlstelle Zahlstelle
    {
      get { return zahlstelle; }
      set { base.Set(ref zahlstelle, value, "Zahlstelle"); }
    }

    /// <summary>Mahnverfahren</summary>
    [Persistent("Mahnverfahren_Fk")]
    public Mahnverfahren Mahnverfahren
    {
      get { return mahnverfahren; }
      set { base.Set(ref mahnverfahren, value, "Mahnverfahren"); }
    }

    /// <summary>Lieferart</summary>
    [Persistent("Lieferart_CD")]
    public LookupTableValue Lieferart
    {
      // Stored in the Lieferart_CD column as a reference to a LookupTableValue object.
      get { return lieferart; }
      set { base.Set(ref lieferart, value, "Lieferart"); }
    }

    /// <summary>Lieferbemerkung</summary>
    [Persistent("Lieferbemerkung")]
    public string Lieferbemerkung
    {
      get { return lieferbemerkung; }
      set { base.Set(ref lieferbemerkung, value, "Lieferbemerkung"); }
    }

    /// <summary>Liefertermin</summary>
    [Persistent("Lieferdatum")]
    public DateTime? Lieferdatum
    {
      get { return lieferdatum; }
      set { base.Set(ref lieferdatum, value, "Lieferdatum"); }
    }

    /// <summary>Positionen</summary>
    [Association("SerienrechnungsKunde_SerienrechnungsKundenpositionen")]
    public XPCollection<SerienrechnungsKundenposition> Positionen
    {
      // This is the many end of the SerienrechnungsKunde_SerienrechnungsKundenpositionen
      // association. GetCollection loads it under the property name, which must therefore stay
      // "Positionen".
      get { return GetCollection<SerienrechnungsKundenposition>("Positionen"); }
    }

    #region Formatted Addresses

    /// <summary>Formatierte Rechnungsadresse</summary>
    [NonPersistent()]
    public string KundenadresseFormatiert
    {
      get
      {
        // Returns an empty string rather than null when Kunde is missing, so the last fallback of
        // VersandadresseFormatiert yields an empty string in that case.
        string formattedAddress = string.Empty;

        if (Kunde != null)
        {
          customerAddressFormatter.Address = Kunde;
          customerAddressFormatter.Contact = KundenKontakt;
          // PersonalContact is set to false on every read, in the same way as in the other three
          // getters, so the formatter's setting from any earlier use is overwritten.
          customerAddressFormatter.PersonalContact = false;

          formattedAddress = customerAddressFormatter.FormattedAddress;
        }

        return formattedAddress;
      }
    }

    /// <summary>Formatierte Lieferadresse</summary>
    [NonPersistent()]
    public string LieferadresseFormatiert
    {
      get
      {
        // Starts from the free text, which may be null. When LieferadresseRef is set, the
        // formatted reference replaces the free text even if some was entered. Example: with
        // Lieferadresse "Halle 3" and LieferadresseRef null, the getter returns "Halle 3"; once
        // LieferadresseRef is set, it returns the formatter output instead.
        string formattedAddress = Lieferadresse;

        // Adresse aus Kundenstamm
        if (LieferadresseRef != null)
        {
          shippingAddressFormatter.Address = LieferadresseRef;
          shippingAddressFormatter.Contact = LieferadresseRefKontakt;
          shippingAddressFormatter.PersonalContact = false;

          formattedAddress = shippingAddressFormatter.FormattedAddress;
        }
        return formattedAddress;
      }
    }
    /// <summary>Formatierte Versandadresse</summary>
    [NonPersistent()]
    public string VersandadresseFormatiert
    {
      get
      {
        // Precedence is free text first, then VersandadresseRef, then Rechnungskunde, then Kunde.
        // Text that is null, empty or only whitespace counts as missing.
        string formattedAddress = Versandadresse;

        // Freitext
        if (string.IsNullOrWhiteSpace(formattedAddress))
        {
          // Adresse aus Kundenstamm
          if (VersandadresseRef != null)
          {
            // Uses VersandadresseRefKontakt as the contact, which may be null independently of the
            // reference.
            mailAddressFormatter.Address = VersandadresseRef;
            mailAddressFormatter.Contact = VersandadresseRefKontakt;
            mailAddressFormatter.PersonalContact = false;

            formattedAddress = mailAddressFormatter.FormattedAddress;
          }
          // Rechnungsadresse verwenden
          else if (Rechnungskunde != null)
          {
            // Reached only when VersandadresseRef is null. It delegates to
            // RechnungsadresseFormatiert, which formats Rechnungskunde with RechnungskundeKontakt
            // through the invoice formatter.
            formattedAddress = RechnungsadresseFormatiert;
          }
          // Kundenadresse verwenden
          else
          {
            // With neither reference set, this falls back to the Kunde address and yields an empty
            // string if Kunde is also null. Example: with Versandadresse "  " and both
            // VersandadresseRef and Rechnungskunde null, a set Kunde is returned formatted with
            // KundenKontakt.
            formattedAddress = KundenadresseFormatiert;
          }
        }
        // Non-blank free text is returned untrimmed, exactly as stored; otherwise the getter
        // returns the chosen fallback.
        return formattedAddress;
      }
    }

    /// <summary>Formatierte Rechnungsadresse</summary>
    [NonPersistent()]
    public string RechnungsadresseFormatiert
    {
      get
      {
        // Returns an empty string when Rechnungskunde is null, the same way
        // KundenadresseFormatiert does for Kunde.
        string formattedAddress = string.Empty;

        if (Rechnungskunde != null)
        {
          invoiceAddressFormatter.Address = Rechnungskunde;
          invoiceAddressFormatter.Contact = RechnungskundeKontakt;
          invoiceAddressFormatter.PersonalContact = false;

          formattedAddress = invoiceAddressFormatter.FormattedAddress;
        }

        return formattedAddress;
      }
    }

    #endregion Formatted Addresses

    /// <summary>
    /// Backing field for the shared root FieldsClass; it stays null until Fields is first read.
    /// </summary>
    private static FieldsClass fields;
    /// <summary>
    /// Creates the root FieldsClass on first access and hands the same instance to every later
    /// caller for building criteria on this entity.
    /// </summary>
    public static FieldsClass Fields
    {
      get
      {
        if (fields == null)
        {
          fields = new FieldsClass();
        }
        return fields;
      }
    }
  }
}
