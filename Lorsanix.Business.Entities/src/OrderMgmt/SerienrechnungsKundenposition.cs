/*
 * Defines one position of a serial invoice tied to a SerienrechnungsKunde, stored as an XPO entity
 * in AuftragMgmt.SerienrechnungsKundenpositionen and also linked to a
 * SerienrechnungsDetailposition through a second association. Each position stores text, product,
 * MwstCode and MwstSatz, quantity, price, an optional discount percentage, a stored line total,
 * and account and cost-centre strings. Every setter goes through SetPropertyValue so XPO tracks
 * the change, and the Locking field guards concurrent saves. Two computed properties derive a
 * rounded discount amount and a unit-formatted quantity from the stored values without persisting
 * them. The nested FieldsClass supplies criteria operands, and for references the related entity's
 * own FieldsClass.
 */
using System;
using DevExpress.Data.Filtering;
using DevExpress.Xpo;

using Microsoft.Practices.EnterpriseLibrary.Validation;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;

using Lorsanix.Business.Entities.MasterDataMgmt;
using Lorsanix.Business.Entities.ProductMgmt;
using Lorsanix.Framework;
using Lorsanix.Framework.Data.Validation;
using Lorsanix.Framework.Utilities;
using Lorsanix.Framework.Xpo;

namespace Lorsanix.Business.Entities.OrderMgmt
{
  [Persistent("AuftragMgmt.SerienrechnungsKundenpositionen")]
  [OptimisticLocking("Locking", Enabled = true)]
  [HasSelfValidation]
  [TrackingInfo(InactiveFlag = "Inactive", InactiveDate = "InactiveDate", ChangedBy = "ChangedBy", ChangeDate = "ChangeDate", CreatedBy = "CreatedBy", CreateDate = "CreateDate")]
  public class SerienrechnungsKundenposition : BusinessEntity
  {
    #region properties
    private Guid id;
    private SerienrechnungsKunde serienrechnungsKunde;
    private SerienrechnungsDetailposition serienrechnungsDetailposition;
    private string text;
    private string positionstext;
    private Produkt produkt;
    private MwstCode mwstCode;
    private MwstSatz mwstSatz;
    private decimal menge;
    private decimal preis;
    /// <summary>
    /// Null means no discount; RabattBetrag then returns 0 instead of computing with a missing
    /// percentage.
    /// </summary>
    private decimal? rabattProzent;    
    /// <summary>
    /// Stored as given: nothing in this class recalculates it from Menge, Preis or RabattProzent,
    /// so changing those leaves it as it was until it is set explicitly.
    /// </summary>
    private decimal totalPosition;
    private bool dokumentenRabattAktiv;
    private string ertragsKonto;
    private string ertragminderungsKonto;
    private string kostenstelle;    
    #endregion

    #region constructor
     //this constructor is required by the persistence framework
    public SerienrechnungsKundenposition(Session session)
      : base(session)
    {
    } 
    #endregion

    #region persistent fields

    /// <summary>
    /// Key(true) lets XPO generate the Guid when the object is first saved, so callers need not
    /// assign Id.
    /// </summary>
    [Key(true)]
    [Persistent("Id")]
    public Guid Id
    {
      get { return this.id; }
      set { SetPropertyValue("Id", ref this.id, value); }
    }

    [Persistent("SerienrechnungsKunde_Fk")]
    [Association("SerienrechnungsKunde_SerienrechnungsKundenpositionen")]
    public SerienrechnungsKunde SerienrechnungsKunde
    {
      get { return this.serienrechnungsKunde; }
      set { SetPropertyValue("SerienrechnungsKunde", ref this.serienrechnungsKunde, value); }
    }

    [Persistent("SerienrechnungsDetailposition_Fk")]
    [Association("SerienrechnungsDetailposition_SerienrechnungsKundenpositionen")]
    public SerienrechnungsDetailposition SerienrechnungsDetailposition
    {
      get { return this.serienrechnungsDetailposition; }
      set { SetPropertyValue("SerienrechnungsDetailposition", ref this.serienrechnungsDetailposition, value); }
    }    

    [Persistent("Text")]
    [NotNullValidator2]
    public string Text
    {
      get { return this.text; }
      set { SetPropertyValue("Text", ref this.text, value); }
    }

    /// <summary>
    /// The column is PositionsText, but criteria and the FieldsClass constant use the property name
    /// Positionstext, not the column name.
    /// </summary>
    [Persistent("PositionsText")]
    public string Positionstext
    {
      get { return this.positionstext; }
      set { SetPropertyValue("Positionstext", ref this.positionstext, value); }
    }

    [Persistent("Produkt_Fk")]
    [NotNullValidator2]
    public Produkt Produkt
    {
      get { return this.produkt; }
      set { SetPropertyValue("Produkt", ref this.produkt, value); }      
    }

    [Persistent("MwstCode_Fk")]
    [NotNullValidator2]
    public MwstCode MwstCode
    {
      get { return this.mwstCode; }
      set { SetPropertyValue("MwstCode", ref this.mwstCode, value); }      
    }

    /// <summary>
    /// Besides its own meaning, MwstSatz supplies the rounding step that RabattBetrag uses.
    /// </summary>
    [Persistent("MwstSatz_Fk")]
    [NotNullValidator2]
    public MwstSatz MwstSatz
    {
      get { return this.mwstSatz; }
      set { SetPropertyValue("MwstSatz", ref this.mwstSatz, value); }      
    }

    [Persistent("Menge")]
    public decimal Menge
    {
      get { return this.menge; }
      set { SetPropertyValue("Menge", ref this.menge, value); }
    }

    [Persistent("Preis")]
    public decimal Preis
    {
      get { return this.preis; }
      set { SetPropertyValue("Preis", ref this.preis, value); }
    }

    [Persistent("RabattProzent")]
    public decimal? RabattProzent
    {
      get { return this.rabattProzent; }
      set { SetPropertyValue("RabattProzent", ref this.rabattProzent, value); }
    }
    
    [Persistent("TotalPosition")]
    public decimal TotalPosition
    {
      get { return this.totalPosition; }
      set { SetPropertyValue("TotalPosition", ref this.totalPosition, value); }
    }

    [Persistent("DokumentenRabattAktiv")]
    public bool DokumentenRabattAktiv
    {
      get { return this.dokumentenRabattAktiv; }
      set { SetPropertyValue("DokumentenRabattAktiv", ref this.dokumentenRabattAktiv, value); }
    }

    [Persistent("ErtragsKonto")]
    public string ErtragsKonto
    {
      get { return this.ertragsKonto; }
      set { SetPropertyValue("ErtragsKonto", ref this.ertragsKonto, value); }
    }

    [Persistent("ErtragminderungsKonto")]
    public string ErtragminderungsKonto
    {
      get { return this.ertragminderungsKonto; }
      set { SetPropertyValue("ErtragminderungsKonto", ref this.ertragminderungsKonto, value); }
    }

    [Persistent("Kostenstelle")]
    public string Kostenstelle
    {
      get { return this.kostenstelle; }
      set { SetPropertyValue("Kostenstelle", ref this.kostenstelle, value); }
    }
    #endregion

    #region nonpersistent fields

    /// <summary>
    /// Computes Menge × Preis × RabattProzent / 100 and rounds it with Lorsanix Math.Round to the
    /// step in MwstSatz.Rundung, or 0.05 when no rate is set. Example: Menge 3, Preis 19.90 and 10
    /// percent give 5.97 before rounding. A null, zero or negative percentage yields 0 without
    /// touching MwstSatz.
    /// </summary>
    [NonPersistent]
    public decimal RabattBetrag
    {
      get
      {
        decimal result = 0;
        if (this.rabattProzent != null && this.rabattProzent.Value > 0)
        {          
          // This is the fallback step, used while MwstSatz is still null.
          decimal rundung = 0.05M;
          if (this.MwstSatz != null)
            rundung = this.MwstSatz.Rundung;
          // Multiplying before dividing by 100 keeps the full decimal product instead of scaling
          // the percentage first.
          result = Lorsanix.Framework.Utilities.Math.Round(this.Menge * this.Preis * this.rabattProzent.Value / 100, rundung);          
        }
        return result;
      }      
    }
    /// <summary>
    /// Returns Menge as plain decimal.ToString() text in the current culture. Only when both the
    /// product and its Einheit are set does the unit's GetFormattedQuantity decide the format.
    /// </summary>
    [NonPersistent]
    public string MengeFormattiert
    {
      get
      {
        decimal value = this.Menge;
        string result = value.ToString();
        if (this.Produkt != null && this.Produkt.Einheit != null)
          result = this.Produkt.Einheit.GetFormattedQuantity(value);
        return result;
      }
    }
    #endregion

    #region fields class for property names
    /// <summary>
    /// The shared FieldsClass instance, created lazily on the first read of Fields and then
    /// returned every time.
    /// </summary>
    private static FieldsClass fields;
    public static FieldsClass Fields
    {
      get
      {
        if (fields == null)
          fields = new FieldsClass();
        return fields;
      }
    }

    /// <summary>
    /// new hides BusinessEntity.FieldsClass, so Fields returns this richer type while the inherited
    /// operands stay reachable through the base class.
    /// </summary>
    public new class FieldsClass : BusinessEntity.FieldsClass
    {
      //persistent fields
      public const string IdFieldName = "Id";      
      public const string TextFieldName = "Text";
      public const string PositionstextFieldName = "Positionstext";
      public const string MengeFieldName = "Menge";
      public const string PreisFieldName = "Preis";
      public const string RabattProzentFieldName = "RabattProzent";
      public const string TotalPositionFieldName = "TotalPosition";
      public const string DokumentenRabattAktivFieldName = "DokumentenRabattAktiv";
      public const string ErtragsKontoFieldName = "ErtragsKonto";
      public const string ErtragminderungsKontoFieldName = "ErtragminderungsKonto";
      public const string KostenstelleFieldName = "Kostenstelle";
      
      public FieldsClass()
      {
      }

      /// <summary>
      /// Other entities' FieldsClass call this constructor to reach this entity through one of
      /// their references, the same way this class builds the FieldsClass of SerienrechnungsKunde
      /// and the others below.
      /// </summary>
      public FieldsClass(string propertyName)
        : base(propertyName)
      {
      }

      //persistent fields
      public OperandProperty Id
      {
        // Each access builds a fresh OperandProperty from the constant, so no operand instance is
        // shared between criteria.
        get { return new OperandProperty(GetNestedName(IdFieldName)); }
      }

      /// <summary>
      /// Reference properties return the related entity's FieldsClass, built from the navigation
      /// name passed through GetNestedName, so criteria can continue into that entity's members.
      /// These names are literals because the class defines no constants for them.
      /// </summary>
      public SerienrechnungsKunde.FieldsClass SerienrechnungsKunde
      {
        get { return new SerienrechnungsKunde.FieldsClass(GetNestedName("SerienrechnungsKunde")); }
      }

      public SerienrechnungsDetailposition.FieldsClass SerienrechnungsDetailposition
      {
        get { return new SerienrechnungsDetailposition.FieldsClass(GetNestedName("SerienrechnungsDetailposition")); }
      }
      

      public OperandProperty Text
      {
        get { return new OperandProperty(GetNestedName(TextFieldName)); }
      }

      public OperandProperty Positionstext
      {
        get { return new OperandProperty(GetNestedName(PositionstextFieldName)); }
      }

      public Produkt.FieldsClass Produkt
      {
        get { return new Produkt.FieldsClass(GetNestedName("Produkt")); }
      }

      public MwstCode.FieldsClass MwstCode
      {
        get { return new MwstCode.FieldsClass(GetNestedName("MwstCode")); }
      }

      public MwstSatz.FieldsClass MwstSatz
      {
        get { return new MwstSatz.FieldsClass(GetNestedName("MwstSatz")); }
      }

      public OperandProperty Menge
      {
        get { return new OperandProperty(GetNestedName(MengeFieldName)); }
      }

      public OperandProperty Preis
      {
        get { return new OperandProperty(GetNestedName(PreisFieldName)); }
      }

      public OperandProperty RabattProzent
      {
        get { return new OperandProperty(GetNestedName(RabattProzentFieldName)); }
      }

      public OperandProperty TotalPosition
      {
        get { return new OperandProperty(GetNestedName(TotalPositionFieldName)); }
      }

      public OperandProperty DokumentenRabattAktiv
      {
        get { return new OperandProperty(GetNestedName(DokumentenRabattAktivFieldName)); }
      }

      public OperandProperty ErtragsKonto
      {
        get { return new OperandProperty(GetNestedName(ErtragsKontoFieldName)); }
      }

      public OperandProperty ErtragminderungsKonto
      {
        get { return new OperandProperty(GetNestedName(ErtragminderungsKontoFieldName)); }
      }

      public OperandProperty Kostenstelle
      {
        get { return new OperandProperty(GetNestedName(KostenstelleFieldName)); }
      }

    }
    #endregion
  }
}
