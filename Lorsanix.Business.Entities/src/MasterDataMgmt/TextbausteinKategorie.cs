/*
 * Defines the persistent XPO entity for a text module category, stored in
 * Stammdaten.TextbausteinKategorien, which groups TextbausteinDefinition records through a
 * one-to-many association. It exposes fixed Guid identifiers for specific categories, a required
 * Name and the related definitions collection. The nested FieldsClass, obtained through the lazily
 * created static Fields, supplies operands for building filter criteria on these properties.
 */
using System;

using DevExpress.Xpo;

using Lorsanix.Framework.Data.Validation;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;
using Lorsanix.Framework.Xpo;

namespace Lorsanix.Business.Entities.MasterDataMgmt
{
  [HasSelfValidation]
  [Persistent("Stammdaten.TextbausteinKategorien")]
  [OptimisticLocking("Locking", Enabled = true)]
  [TrackingInfo(
    InactiveFlag = "Inactive",
    InactiveDate = "InactiveDate",
    ChangedBy = "ChangedBy",
    ChangeDate = "ChangeDate",
    CreatedBy = "CreatedBy",
    CreateDate = "CreateDate")]
  [DefaultOrderProperty("Name")]
  public class TextbausteinKategorie : BusinessEntity
  {
    /// <summary>
    /// These are fixed Guid identifiers for particular categories; because they have the same type
    /// as Id, they can be compared directly with a category's key.
    /// </summary>
    public static readonly Guid AuftragsverwaltungKategorieId = new Guid("2BBBBFB7-F689-447C-B2D6-FBF8F476D4F9");
    public static readonly Guid StammdatenKategorieId = new Guid("B94A89B0-00EF-4455-8D16-7A78D7AC9B7E");
    public static readonly Guid DebitorenverwaltungKategorieId = new Guid("6F536173-E9E5-4CEE-A16F-B7CF009AFF36");
    public static readonly Guid ProduktverwaltungKategorieId = new Guid("EEF0C1C2-4F9A-4EFF-B1CC-0758D75590E0");
    public static readonly Guid KundenverwaltungKategorieId = new Guid("2952661D-E0C4-4C46-85FA-1D9484A4457A");

    public TextbausteinKategorie(Session session)
      : base(session)
    {
    }

    private Guid id;
    /// <summary>
    /// Key(true) has XPO generate this Guid key, so new categories need no manual Id.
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

    private string name;
    /// <summary>
    /// The limit here is 30, shorter than the 50 on TextbausteinDefinition.Name, and null is
    /// rejected; Name is also the default sort key.
    /// </summary>
    [Persistent("Name")]
    [StringLengthValidator2(30)]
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

    /// <summary>
    /// This association name must equal the string on TextbausteinDefinition.Kategorie exactly,
    /// because XPO pairs the two ends by it. XPO keeps this collection and each definition's
    /// Kategorie reference in step.
    /// </summary>
    [Association("TextbausteinKategorie_TexstbausteinDefinitionen", typeof(TextbausteinDefinition))]
    public XPCollection<TextbausteinDefinition> TextbausteinDefinitionen
    {
      get { return GetCollection<TextbausteinDefinition>("TextbausteinDefinitionen"); }
    }
    #region Static Field Managment
    /// <summary>
    /// The instance is created on the first read of Fields and reused on later reads.
    /// </summary>
    private static TextbausteinKategorie.FieldsClass fields;
    public static TextbausteinKategorie.FieldsClass Fields
    {
      get
      {
        if (ReferenceEquals(fields, null))
          fields = new TextbausteinKategorie.FieldsClass();
        return fields;
      }
    }
    #endregion
    public class FieldsClass : BusinessEntity.FieldsClass
    {
      #region Constant Definitions
      public const string NameFieldName = "Name";
      public const string TextbausteinDefinitionenFieldName = "TextbausteinDefinitionen";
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
      public DevExpress.Data.Filtering.OperandProperty Name
      {
        get
        {
          return new DevExpress.Data.Filtering.OperandProperty(GetNestedName(NameFieldName));
        }
      }
      public DevExpress.Data.Filtering.OperandProperty TextbausteinDefinitionen
      {
        get
        {
          return new DevExpress.Data.Filtering.OperandProperty(GetNestedName(TextbausteinDefinitionenFieldName));
        }
      }
    }
  }
}
