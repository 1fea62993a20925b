/*
 * Defines the persistent XPO entity for a currency exchange rate that is valid from a given date,
 * stored in Stammdaten.WaehrungsKurse and linked to one Waehrung. ValidateCore rejects rates that
 * are zero or negative, and records are ordered by GueltigAb by default. The nested FieldsClass,
 * reached through the lazily created static Fields, provides criteria operands, and its Waehrung
 * member chains into the currency's own fields.
 */
using System;

using DevExpress.Xpo;

using Lorsanix.Framework.Data.Validation;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;
using Lorsanix.Framework.Xpo;
using Microsoft.Practices.EnterpriseLibrary.Validation;

namespace Lorsanix.Business.Entities.MasterDataMgmt
{
  [HasSelfValidation]
  [Persistent("Stammdaten.WaehrungsKurse")]
  [OptimisticLocking("Locking", Enabled = true)]
  [TrackingInfo(
    InactiveFlag = "Inactive",
    InactiveDate = "InactiveDate",
    ChangedBy = "ChangedBy",
    ChangeDate = "ChangeDate",
    CreatedBy = "CreatedBy",
    CreateDate = "CreateDate")]
  [DefaultOrderProperty("GueltigAb")]
  public class WaehrungsKurs : BusinessEntity
  {
    public WaehrungsKurs(Session session)
      : base(session)
    {
    }
    private Guid id;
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

    private decimal kurs;
    /// <summary>
    /// A decimal holds the rate without binary floating-point rounding; the rate must be greater
    /// than zero to pass ValidateCore.
    /// </summary>
    [Persistent("Kurs")]
    public decimal Kurs
    {
      get
      {
        return this.kurs;
      }
      set
      {
        SetPropertyValue("Kurs", ref this.kurs, value);
      }
    }

    private DateTime gueltigAb;
    /// <summary>
    /// GueltigAb is the start of validity; as the default order property, it sets the order in
    /// which rates are listed unless another order is given.
    /// </summary>
    [Persistent("GueltigAb")]
    public DateTime GueltigAb
    {
      get
      {
        return this.gueltigAb;
      }
      set
      {
        SetPropertyValue("GueltigAb", ref this.gueltigAb, value);
      }
    }

    private Waehrung waehrung;
    /// <summary>
    /// This association name must match the counterpart collection on Waehrung. The property
    /// carries no not-null validator, so this class does not require a currency to be set.
    /// </summary>
    [Association("Waehrung_WaehrungsKurse")]
    [Persistent("Waehrung_Fk")]
    public Waehrung Waehrung
    {
      get
      {
        return this.waehrung;
      }
      set
      {
        SetPropertyValue<Waehrung>("Waehrung", ref this.waehrung, value);
      }
    }
    /// <summary>
    /// Only Kurs is checked. Zero or any negative value adds one result whose text comes from the
    /// resource Messages.CurrencyExchangeRateValidation; a rate of 0.0001 passes.
    /// </summary>
    protected override void ValidateCore(ValidationResults results)
    {
      if (Kurs <= 0)
      {
        results.AddResult(new ValidationResult(
          Lorsanix.Business.Entities.Properties.Messages.CurrencyExchangeRateValidation
          , this, string.Empty, string.Empty, null));
      }
    }
    private static WaehrungsKurs.FieldsClass fields;
    public static WaehrungsKurs.FieldsClass Fields
    {
      get
      {
        if (ReferenceEquals(fields, null))
          fields = new WaehrungsKurs.FieldsClass();
        return fields;
      }
    }
    public class FieldsClass : BusinessEntity.FieldsClass
    {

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
      public DevExpress.Data.Filtering.OperandProperty Kurs
      {
        get
        {
          return new DevExpress.Data.Filtering.OperandProperty(GetNestedName("Kurs"));
        }
      }
      public DevExpress.Data.Filtering.OperandProperty GueltigAb
      {
        get
        {
          return new DevExpress.Data.Filtering.OperandProperty(GetNestedName("GueltigAb"));
        }
      }
      public Waehrung.FieldsClass Waehrung
      {
        get
        {
          return new Waehrung.FieldsClass(GetNestedName("Waehrung"));
        }
      }
    }
  }
}
