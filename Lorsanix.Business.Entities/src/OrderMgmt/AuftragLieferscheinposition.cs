/*
 * Models a delivery note line that draws its quantities and unit from the order processing
 * position it points to. The order position is reached through that processing position and is
 * null when the link is missing or of another type. The open quantity subtracts from the ordered
 * amount what notes dated up to this note's date have delivered for the same order position, never
 * going below zero.
 */
namespace Lorsanix.Business.Entities.OrderMgmt {

  using System.Linq;

  using DevExpress.Xpo;

  using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;

  using Lorsanix.Framework.Data.Validation;
  using Lorsanix.Framework.Xpo;

  /// <summary>
  /// Auftragslieferscheinposition mit Referenz auf korrespondierende Auftragsverarbeitungsposition. 
  /// </summary>
  [Persistent("AuftragMgmt.AuftragLieferscheinpositionen")]
  [MapInheritance(MapInheritanceType.ParentTable)]
  [HasSelfValidation]
  public class AuftragLieferscheinposition : BasisLieferscheinposition {
    /// <summary>
    /// CTFE Session Ctor.
    /// </summary>
    /// <param name="session"></param>
    public AuftragLieferscheinposition(Session session) : base(session) { }

    AuftragverarbeitungsPosition auftragverarbeitungsPosition;
    [Persistent("AuftragverarbeitungsPosition_Fk")]
    public AuftragverarbeitungsPosition AuftragverarbeitungsPosition {
      get { return auftragverarbeitungsPosition; }
      set { Set(ref auftragverarbeitungsPosition, value, nameof(AuftragverarbeitungsPosition)); }
    }

    [NonPersistent]
    public Auftragposition Auftragposition {
      get {
        Auftragposition result = null;

        if (auftragverarbeitungsPosition != null) {
          // The as cast yields null for any other kind of order position, and the members below
          // then fall back to zero or null.
          result = auftragverarbeitungsPosition.Auftragposition as Auftragposition;
        }
        return result;
      }
    }

    protected override decimal GetMengeOffen() {
      decimal result = decimal.Zero;
      decimal menge = decimal.Zero;

      // Without an order position there is nothing to compare against, so the open quantity is
      // zero.
      if (Auftragposition == null || Auftragposition.Verarbeitungspositionen == null) {
        return result;
      }

      // Notes dated after this one are ignored, and each summed line contributes through its own
      // MengeGeliefert override. Example: ordered 10 with deliveries of 4, 3 and 2 dated up to
      // this note gives 10 − 9 = 1; deliveries totalling 12 give 0 after the clamp below.
      menge = Auftragposition.Verarbeitungspositionen
        .Where(v => v.Lieferscheinposition != null)

        // nur Positionen mit gleichem oder älterem Lieferdatum zählen
        .Where(v => v.Lieferscheinposition.Lieferschein.Lieferdatum <= Lieferschein.Lieferdatum)

        // Summe der Mengen ermitteln, Materializing before getting sum
        .Select(v => v.Lieferscheinposition)
        .ToList()
        .Sum(x => x.MengeGeliefert);

      result = Auftragposition.Menge - menge;
      if (result < decimal.Zero)
        result = decimal.Zero;

      return result;
    }

    public override decimal BestellMenge {
      get { return Auftragposition?.Menge ?? decimal.Zero; }
    }

    public override decimal MengeGeliefert {
      // The delivered amount is not stored here but read from the processing position, so changing
      // that position's Menge changes what this line reports.
      get { return AuftragverarbeitungsPosition?.Menge ?? decimal.Zero; }
    }
    public override MasterDataMgmt.Einheit Einheit {
      get {
        return Auftragposition?.Produkt?.Einheit;
      }
    }   

    #region Fields

    static FieldsClass fields;

    /// <summary>
    /// CTFE Fields.
    /// </summary>
    public new static FieldsClass Fields {
      // Created on first access and reused afterwards.
      get { return fields ?? (fields = new FieldsClass()); }
    }

    /// <summary>
    /// CTFE Fields Class.
    /// </summary>
    public new class FieldsClass : BasisLieferscheinposition.FieldsClass {
      /// <summary>
      /// CTOR.
      /// </summary>
      public FieldsClass() : base() { }

      /// <summary>
      /// CTOR.
      /// </summary>
      /// <param name="propertyName"></param>
      public FieldsClass( string propertyName) : base(propertyName) { }

      /// <summary>
      /// Nested Accessor.
      /// </summary>
      public AuftragverarbeitungsPosition.FieldsClass AuftragverarbeitungsPosition {
        // Each access builds a new accessor from GetNestedName applied to the property name.
        get { return new AuftragverarbeitungsPosition.FieldsClass(GetNestedName(nameof(AuftragverarbeitungsPosition))); }
      }

      /// <summary>
      /// Nested Accessor.
      /// </summary>
      public Business.Entities.OrderMgmt.Auftragposition.FieldsClass Auftragposition {
        get { return new Business.Entities.OrderMgmt.Auftragposition.FieldsClass(GetNestedName(nameof(Auftragposition))); }
      }
    }
    #endregion
  }
}
