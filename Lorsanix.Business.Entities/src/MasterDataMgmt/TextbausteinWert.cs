/*
 * Defines the persistent XPO entity for a single text module value, stored in
 * Stammdaten.TextbausteinWerte, with a label and a text that belong to one required
 * TextbausteinDefinition. Beyond the attribute validators, ValidateCore applies per-line rules
 * when the definition has type Gruppe, using the definition's Trennzeichen and MaxTextLaenge, and
 * adds any failures to the results it is given. The nested FieldsClass, reached through static
 * Fields, supplies criteria operands, including a chained path into the definition's fields.
 */
using System;
using System.Linq;

using DevExpress.Xpo;

using Lorsanix.Framework.Data.Validation;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;
using Lorsanix.Framework.Xpo;
using Microsoft.Practices.EnterpriseLibrary.Validation;

namespace Lorsanix.Business.Entities.MasterDataMgmt
{
  [HasSelfValidation]
  [Persistent("Stammdaten.TextbausteinWerte")]
  [OptimisticLocking("Locking", Enabled = true)]
  [TrackingInfo(
    InactiveFlag = "Inactive",
    InactiveDate = "InactiveDate",
    ChangedBy = "ChangedBy",
    ChangeDate = "ChangeDate",
    CreatedBy = "CreatedBy",
    CreateDate = "CreateDate")]
  public class TextbausteinWert : BusinessEntity
  {
    public TextbausteinWert(Session session)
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

    private TextbausteinDefinition textbausteinDefinition;
    /// <summary>
    /// This name must match the one on TextbausteinDefinition.TextbausteinWerte; the not-null
    /// validator rejects a value that has no definition.
    /// </summary>
    [Association("TextbausteinDefinition_TextbausteinWerte")]
    [Persistent("TextbausteinDefinition_Fk")]
    [NotNullValidator2]
    public TextbausteinDefinition TextbausteinDefinition
    {
      get
      {
        return this.textbausteinDefinition;
      }
      set
      {
        SetPropertyValue<TextbausteinDefinition>("TextbausteinDefinition", ref this.textbausteinDefinition, value);
      }
    }

    private string bezeichnung;
    [Persistent("Bezeichnung")]
    [NotNullValidator2]
    [StringLengthValidator2(50)]
    public string Bezeichnung
    {
      get
      {
        return this.bezeichnung;
      }
      set
      {
        SetPropertyValue("Bezeichnung", ref this.bezeichnung, value);
      }
    }

    private string text;
    [Persistent("Text")]
    [NotNullValidator2]
    public string Text
    {
      get
      {
        return this.text;
      }
      set
      {
        SetPropertyValue("Text", ref this.text, value);
      }
    }

    /// <summary>
    /// Line checks run only when a definition is set and its Typ is Gruppe; for any other value
    /// this method returns without adding results.
    /// </summary>
    protected override void ValidateCore(ValidationResults results)
    {
      if (TextbausteinDefinition == null
        || TextbausteinDefinition.Typ != TextbausteinTyp.Gruppe)
        return;

      // Text is split at Environment.NewLine with empty pieces kept, so blank lines and a trailing
      // line break each produce a line that is checked; Text must be non-null at this point.
      var zeilen = Text.Split(
      	new[] { Environment.NewLine },
      	StringSplitOptions.None);

      // The counter starts at 1 so that i can appear directly as the line number in messages.
      for (int i = 1; i <= zeilen.Length; i++)
      {
        var zeile = zeilen[i - 1];
        var value = zeile;
        // With a separator set, the first piece is dropped and the remaining pieces are joined
        // with nothing between them. With ';', the line 'A;Hello;World' becomes 'HelloWorld'. 'A;'
        // yields a single non-empty piece, so the line stays 'A;'.
        if (!string.IsNullOrWhiteSpace(TextbausteinDefinition.Trennzeichen))
        {
          var teilWerte = zeile.Split(
          	new[] { TextbausteinDefinition.Trennzeichen },
          	StringSplitOptions.RemoveEmptyEntries);
          if (teilWerte.Count() > 1)
          {
            value = string.Join(string.Empty, teilWerte.Skip(1));
          }
        }

        // A whitespace-only result is an error. For example, 'A; ;' splits into 'A' and ' ', so
        // the value ' ' is reported.
        if (string.IsNullOrWhiteSpace(value))
        {
          results.AddResult(new ValidationResult(
            string.Format("Die Zeile {0} in der Gruppe {1} darf nicht leer sein."
              , i, Bezeichnung)
            , this, string.Empty, string.Empty, null));
        }
        // If MaxTextLaenge is null, this lifted comparison is false and no length error is added.
        // With a limit of 10, 'HelloWorld!' (11 characters) is reported. Both checks can fire for
        // the same line, as with '   ' and a limit of 2.
        if (value.Length > TextbausteinDefinition.MaxTextLaenge)
        {
          results.AddResult(new ValidationResult(
            string.Format("Die Zeile {0} in der Gruppe {1} ist zu lang. Aktuelle Länge = {2}, Erlaubt = {3}.\r\n               Wert: '{4}'",
              i, Bezeichnung, value.Length, TextbausteinDefinition.MaxTextLaenge, value)
            , this, string.Empty, string.Empty, null));
        }
      }
    }

    #region Static Field Managment
    private static TextbausteinWert.FieldsClass fields;
    public static TextbausteinWert.FieldsClass Fields
    {
      get
      {
        if (ReferenceEquals(fields, null))
          fields = new TextbausteinWert.FieldsClass();
        return fields;
      }
    }
    #endregion
    public class FieldsClass : BusinessEntity.FieldsClass
    {
      #region Constant Definitions
      public const string BezeichnungFieldName = "Bezeichnung";
      public const string TextFieldName = "Text";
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
      /// This returns the definition's FieldsClass built from this property's nested name, so
      /// criteria can continue into definition properties, as in Fields.TextbausteinDefinition.Typ.
      /// </summary>
      public TextbausteinDefinition.FieldsClass TextbausteinDefinition
      {
        get
        {
          return new TextbausteinDefinition.FieldsClass(GetNestedName("TextbausteinDefinition"));
        }
      }
      public DevExpress.Data.Filtering.OperandProperty Bezeichnung
      {
        get
        {
          return new DevExpress.Data.Filtering.OperandProperty(GetNestedName(BezeichnungFieldName));
        }
      }
      public DevExpress.Data.Filtering.OperandProperty Text
      {
        get
        {
          return new DevExpress.Data.Filtering.OperandProperty(GetNestedName(TextFieldName));
        }
      }
    }
  }
}
