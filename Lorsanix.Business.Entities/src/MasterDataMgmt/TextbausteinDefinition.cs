/*
 * Defines the persistent XPO entity for a text module definition, stored in table
 * Stammdaten.TextbausteinDefinitionen. Each definition belongs to one TextbausteinKategorie and
 * owns TextbausteinWert rows through paired associations. Its Typ, Trennzeichen and MaxTextLaenge
 * drive the per-line checks that TextbausteinWert runs on values of group type. Setters go through
 * SetPropertyValue so that XPO tracks changes. The nested FieldsClass, reached through the lazily
 * created static Fields, builds filter operands for criteria over these properties.
 */
using System;

using DevExpress.Xpo;

using Lorsanix.Framework.Data.Validation;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;
using Lorsanix.Framework.Xpo;

namespace Lorsanix.Business.Entities.MasterDataMgmt
{
  /// <summary>
  /// Optimistic locking uses a field named Locking, and TrackingInfo maps the inherited audit and
  /// inactive properties by name; records are ordered by Name by default.
  /// </summary>
  [HasSelfValidation]
  [Persistent("Stammdaten.TextbausteinDefinitionen")]
  [OptimisticLocking("Locking", Enabled = true)]
  [TrackingInfo(
    InactiveFlag = "Inactive",
    InactiveDate = "InactiveDate",
    ChangedBy = "ChangedBy",
    ChangeDate = "ChangeDate",
    CreatedBy = "CreatedBy",
    CreateDate = "CreateDate")]
  [DefaultOrderProperty("Name")]
  public class TextbausteinDefinition : BusinessEntity
  {
    #region CONSTANTS

    //Konstanten für CustomerTextbausteine
    public static readonly Guid CustomerTitleId = new Guid("0EE68A9F-5821-49C6-8661-8578F5ED291D");
    /// <summary>
    /// The customer identifiers are fixed static Guids; because they have the same type as Id, code
    /// can compare them directly with a definition's key.
    /// </summary>
    public static readonly Guid CustomerFreeTextField1 = new Guid("C35640C0-A2F7-482D-AF86-750C37918086");
    public static readonly Guid CustomerFreeTextField2 = new Guid("224ECE6F-AC73-475D-B7E2-EF6C9EE35E79");
    public static readonly Guid CustomerFreeTextField3 = new Guid("9F225DCF-CFF1-4908-A308-FC44247998A8");
    public static readonly Guid CustomerFreeTextField4 = new Guid("676EE5BD-AEDB-41A8-A56E-29E25A96BD58");
    public static readonly Guid CustomerFreeTextField5 = new Guid("DBDA6719-0476-43B9-8808-BD7D51255438");

    //Konstanten für ProductTextbausteine
    public static readonly Guid ProductPositionTextId = new Guid("1A2D8818-A894-4A85-B598-8B125241E5D0");
    /// <summary>
    /// The product identifiers follow the same pattern: five named identifiers followed by
    /// free-text fields numbered 1 to 5.
    /// </summary>
    public static readonly Guid ProductDescriptionId = new Guid("E52648DE-C8EB-451B-80A3-03301FEBC1E5");
    public static readonly Guid ProductAccountId = new Guid("6D44CDC2-7DE8-478C-B589-BEC1EC16CAA5");
    public static readonly Guid ProductCostCenterId = new Guid("15C01648-0BCE-43C2-9C47-CDFBF6E607FE");
    public static readonly Guid ProductFreeTextField1 = new Guid("249581C2-CA61-43ED-B6FB-329129798097");
    public static readonly Guid ProductFreeTextField2 = new Guid("DEAF337B-2B1E-4CB2-AA9D-1069DE432798");
    public static readonly Guid ProductFreeTextField3 = new Guid("4A3698C3-763A-4FD1-B16E-81A16298BD35");
    public static readonly Guid ProductFreeTextField4 = new Guid("343D1C29-5A0B-42B9-B32F-8E7AF68BC4C5");
    public static readonly Guid ProductFreeTextField5 = new Guid("73D59DE0-139D-4081-9BC5-D95957445DF9");

    //Konstanten für Auftragsverwaltungstextbausteine
    public static readonly Guid OrderMgmtGeneralDescriptionId = new Guid("CCFB5BF1-A7BD-4730-B782-C9DCFC885E9B");
    /// <summary>
    /// The order management identifiers form subgroups separated by blank lines: general fields,
    /// structure texts, and introductory and conclusion texts for proposals, orders and invoices.
    /// </summary>
    public static readonly Guid OrderMgmtGeneralOurSignId = new Guid("AAD10BED-8E9F-493B-9658-B99F889B6456");
    public static readonly Guid OrderMgmtGeneralYourSignId = new Guid("D34D5AB0-F39E-40A6-9ED9-4B734A3E75DF");
    public static readonly Guid OrderMgmtGeneralReferenceId = new Guid("D19F8854-D9D6-428E-95DC-1B6589444A3E");
    public static readonly Guid OrderMgmtGeneralDeliveryNoteCommentId = new Guid("136CD02C-0F7F-4593-9B0D-B456C6D46682");
    public static readonly Guid OrderMgmtGeneralTextpositionId = new Guid("DFD5A0DD-F6FB-4B98-8B98-3F4C3D87501A");

    public static readonly Guid OrderMgmtGeneralStructureTitleId = new Guid("1658E384-F433-4B9E-9E59-6521684BEEEB");
    public static readonly Guid OrderMgmtGeneralStructureIntroductoryTextId = new Guid("D5A98B66-EF3C-4803-97E0-673551E38469");
    public static readonly Guid OrderMgmtGeneralStructureConclusionTextId = new Guid("DEF74151-B0CE-4EDB-855C-E23ED2685F34");

    public static readonly Guid OrderMgmtProposalIntroductoryTextId = new Guid("B65734FD-47A2-4CDE-A2A2-39C6BB0D3DCA");
    public static readonly Guid OrderMgmtProposalConclusionTextId = new Guid("2668E109-DDAB-4FDD-9AE7-C3BB12FDB748");

    public static readonly Guid OrderMgmtOrderIntroductoryTextId = new Guid("C883B4B6-31B2-4C62-9EAE-5C9490540443");
    public static readonly Guid OrderMgmtOrderConclusionTextId = new Guid("692F6FA5-7981-4C8D-9EBA-9AE6D2B4F86A");

    public static readonly Guid OrderMgmtInvoiceIntroductoryTextId = new Guid("91C46DAA-B979-4FA4-A526-1082A1C1500F");
    public static readonly Guid OrderMgmtInvoiceConclusionTextId = new Guid("1D914602-7B4A-4439-920E-201036C94538");

    #endregion

    /// <summary>
    /// XPO requires this constructor; the entity is bound to the given Session, and it is loaded
    /// and saved through that session.
    /// </summary>
    public TextbausteinDefinition(Session session)
      : base(session)
    {
    }

    private Guid id;
    /// <summary>
    /// Key(true) has XPO generate the Guid key, so callers do not need to assign Id themselves.
    /// </summary>
    [Key(true)]
    [Persistent("Id")]
    public Guid Id
    {
      get
      {
        return this.id;
      }
      set
      {
        SetPropertyValue("Id", ref this.id, value);
      }
    }

    private TextbausteinKategorie kategorie;
    /// <summary>
    /// XPO pairs the two ends of an association by this string, so it must match the name on
    /// TextbausteinKategorie.TextbausteinDefinitionen exactly; setting this reference keeps that
    /// collection in step.
    /// </summary>
    [Association("TextbausteinKategorie_TexstbausteinDefinitionen")]
    [Persistent("TextbausteinKategorie_Fk")]
    public TextbausteinKategorie Kategorie
    {
      get
      {
        return this.kategorie;
      }
      set
      {
        SetPropertyValue<TextbausteinKategorie>("Kategorie", ref this.kategorie, value);
      }
    }

    /// <summary>
    /// This is the many side of the association with TextbausteinWert.TextbausteinDefinition;
    /// GetCollection returns the XPO-managed collection, so adding a value here sets that value's
    /// definition reference.
    /// </summary>
    [Association("TextbausteinDefinition_TextbausteinWerte", typeof(TextbausteinWert))]
    public XPCollection<TextbausteinWert> TextbausteinWerte
    {
      get { return GetCollection<TextbausteinWert>("TextbausteinWerte"); }
    }

    private TextbausteinTyp typ;
    /// <summary>
    /// The value is persisted in column TextTyp. TextbausteinWert.ValidateCore runs its line checks
    /// only when this equals TextbausteinTyp.Gruppe.
    /// </summary>
    [Persistent("TextTyp")]
    public TextbausteinTyp Typ
    {
      get
      {
        return this.typ;
      }
      set
      {
        SetPropertyValue("Typ", ref this.typ, value);
      }
    }

    private string name;
    /// <summary>
    /// Name is the default sort key; the attributes carry a length limit of 50 and a not-null
    /// validator.
    /// </summary>
    [Persistent("Name")]
    [StringLengthValidator2(50)]
    [NotNullValidator2]
    public string Name
    {
      get
      {
        return this.name;
      }
      set
      {
        SetPropertyValue("Name", ref this.name, value);
      }
    }

    private string anzeigeName;
    /// <summary>
    /// AnzeigeName has the same limit of 50 as Name but no not-null validator, so it may be left
    /// unset.
    /// </summary>
    [Persistent("AnzeigeName")]
    [StringLengthValidator2(50)]
    public string AnzeigeName
    {
      get
      {
        return this.anzeigeName;
      }
      set
      {
        SetPropertyValue("AnzeigeName", ref this.anzeigeName, value);
      }
    }

    private int? maxTextLaenge;
    /// <summary>
    /// When this is null, TextbausteinWert's check value.Length &gt; MaxTextLaenge is a lifted
    /// comparison, which evaluates to false, so group lines are not length-checked.
    /// </summary>
    [Persistent("MaxTextLaenge")]
    public int? MaxTextLaenge
    {
      get { return this.maxTextLaenge; }
      set { SetPropertyValue("MaxTextLaenge", ref maxTextLaenge, value); }
    }

    private bool isSystem;
    [Persistent("IsSystem")]
    public bool IsSystem
    {
      get { return isSystem; }
      set { SetPropertyValue("IsSystem", ref isSystem, value); }
    }

    private string trennzeichen;
    /// <summary>
    /// Trennzeichen is limited to 3 characters. In group values, each line is split at this string
    /// and only the pieces after the first are checked; a null or whitespace value turns the split
    /// off.
    /// </summary>
    [Persistent("Trennzeichen")]
    [StringLengthValidator2(3)]
    public string Trennzeichen
    {
      get
      {
        return this.trennzeichen;
      }
      set
      {
        SetPropertyValue("Trennzeichen", ref this.trennzeichen, value);
      }
    }


    /// <summary>
    /// The instance is created on first access and reused afterwards; it holds no entity data, only
    /// property names for building criteria.
    /// </summary>
    private static TextbausteinDefinition.FieldsClass fields;
    public static TextbausteinDefinition.FieldsClass Fields
    {
      get
      {
        if (ReferenceEquals(fields, null))
          fields = new TextbausteinDefinition.FieldsClass();
        return fields;
      }
    }

    /// <summary>
    /// The parameterless constructor serves the static Fields root. The string constructor receives
    /// a nested name from a parent FieldsClass, so criteria paths can reach into related entities.
    /// </summary>
    public class FieldsClass : BusinessEntity.FieldsClass
    {
      #region Constant Definitions
      /// <summary>
      /// Only some properties have a name constant; the other operands pass a literal, which has to
      /// equal the property name for the criteria to resolve.
      /// </summary>
      public const string TextbausteinWerteFieldName = "TextbausteinWerte";
      public const string NameFieldName = "Name";
      public const string AnzeigeNameFieldName = "AnzeigeName";
      public const string TrennzeichenFieldName = "Trennzeichen";
      #endregion

      public FieldsClass()
        : base()
      {
      }

      public FieldsClass(string propertyName)
        : base(propertyName)
      {
      }

      
      public DevExpress.Data.Filtering.OperandProperty Id
      {
        get
        {
          return new DevExpress.Data.Filtering.OperandProperty(GetNestedName("Id"));
        }
      }
      /// <summary>
      /// This returns the category's FieldsClass rather than an operand. It is built from this
      /// property's nested name, so a caller can chain on, as in Fields.Kategorie.Name.
      /// </summary>
      public TextbausteinKategorie.FieldsClass Kategorie
      {
        get
        {
          return new TextbausteinKategorie.FieldsClass(GetNestedName("Kategorie"));
        }
      }
      public DevExpress.Data.Filtering.OperandProperty TextbausteinWerte
      {
        get
        {
          return new DevExpress.Data.Filtering.OperandProperty(GetNestedName(TextbausteinWerteFieldName));
        }
      }
      public DevExpress.Data.Filtering.OperandProperty Typ
      {
        get
        {
          return new DevExpress.Data.Filtering.OperandProperty(GetNestedName("Typ"));
        }
      }
      public DevExpress.Data.Filtering.OperandProperty Name
      {
        get
        {
          return new DevExpress.Data.Filtering.OperandProperty(GetNestedName(NameFieldName));
        }
      }
      public DevExpress.Data.Filtering.OperandProperty AnzeigeName
      {
        get
        {
          return new DevExpress.Data.Filtering.OperandProperty(GetNestedName(AnzeigeNameFieldName));
        }
      }
      public DevExpress.Data.Filtering.OperandProperty MaxTextLaenge
      {
        get
        {
          return new DevExpress.Data.Filtering.OperandProperty(GetNestedName("MaxTextLaenge"));
        }
      }
      public DevExpress.Data.Filtering.OperandProperty IsSystem
      {
        get
        {
          return new DevExpress.Data.Filtering.OperandProperty(GetNestedName("IsSystem"));
        }
      }
      public DevExpress.Data.Filtering.OperandProperty Trennzeichen
      {
        get
        {
          return new DevExpress.Data.Filtering.OperandProperty(GetNestedName(TrennzeichenFieldName));
        }
      }
    }

  }
}
