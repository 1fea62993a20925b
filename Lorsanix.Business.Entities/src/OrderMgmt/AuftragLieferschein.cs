/*
 * Ties a delivery note to one order and builds its printable row list by walking that order's
 * position tree. Addresses are read from the order, with the customer address used when the
 * order's delivery address is blank. The note counts as invoiced once any of its positions reaches
 * an invoice through its processing position. A nested factory, returned by
 * CreatePrintObjectFactory, visits the order's root container positions by Reihenfolge, adds a row
 * for each order position delivered on this note, wraps groups that contain such positions in
 * header and footer rows, then numbers the rows from one.
 */
namespace Lorsanix.Business.Entities.OrderMgmt {

  using System.Linq;

  using DevExpress.Xpo;

  using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;

  using Lorsanix.Framework.Data.Validation;
  using Lorsanix.Framework.Xpo;

  /// <summary>
  /// Auftragslieferschein. 
  /// </summary>
  [Persistent("AuftragMgmt.AuftragLieferscheine")]
  [MapInheritance(MapInheritanceType.ParentTable)]
  [HasSelfValidation]
  [DefaultOrderProperty(nameof(Nr))]
  public class AuftragLieferschein : BasisLieferschein {

    Auftrag auftrag;

    /// <summary>
    /// CTOR.
    /// </summary>
    /// <param name="session"></param>
    public AuftragLieferschein(Session session) : base(session) { }

    /// <summary>
    /// Auftrag, auf den sich der Lieferschein bezieht.
    /// </summary>
    [Association("AuftragLieferscheine_BasisAuftrag")]
    [Persistent("Auftrag_Fk"), NotNullValidator2Attribute]
    public Auftrag Auftrag {
      get { return auftrag; }
      set { Set(ref auftrag, value, nameof(Auftrag)); }
    }

    /// <summary>
    /// True, wenn bereits Lieferscheinpositionen fakturiert (zu einer Rechnung hinzugefügt) wurden.
    /// </summary>
    /// <returns></returns>
    public bool IsFakturiert() {
      // Every position is cast to AuftragLieferscheinposition, so the collection must hold only
      // that type. A position counts when its processing position exists and links to an invoice
      // processing position; with no positions the result is false.
      int count = LieferscheinPositionen.Cast<AuftragLieferscheinposition>().Where(x => x.AuftragverarbeitungsPosition != null && x.AuftragverarbeitungsPosition.RechnungAuftragverarbeitungsPosition != null).Count();
      return count > 0;
    }

    /// <summary>
    /// Final formatierte Versandadresse, ggf inkl Kundenadresse, falls die Lieferadresse leer ist.
    /// </summary>
    public override string VersandadresseFormatiert {
      get {
        string result = string.Empty;
        // Without an order, or without a customer on it, the result stays empty even if the order
        // carries a delivery address.
        if (Auftrag != null && Auftrag.Kunde != null) {
          // A delivery address of only whitespace counts as missing, so the customer address is
          // used instead.
          if (string.IsNullOrWhiteSpace(Auftrag.LieferadresseFormatiert)) {
            result = Auftrag.KundenadresseFormatiert;
          }
          else {
            result = Auftrag.LieferadresseFormatiert;
          }
        }
        return result;
      }
    }

    /// <summary>
    /// Formatierte Kundenadresse. 
    /// </summary>
    public override string KundenadresseFormatiert {
      get {
        string result = string.Empty;
        // Unlike VersandadresseFormatiert, this needs no customer on the order.
        if (Auftrag != null) {
          result = Auftrag.KundenadresseFormatiert;
        }
        return result;
      }
    }

    /// <summary>
    /// Erstellt Druckobjekte für die Auftragslieferscheinpositionen
    /// </summary>
    /// <returns></returns>
    internal override LieferscheinpositionPrintobjectsFactory CreatePrintObjectFactory() {
      return new AuftragLieferscheinpositionPrintobjectsFactory();
    }

    /// <summary>
    /// The note and the row collection of the current run live in fields, so the Append and Check
    /// methods below work only while CreatePrintObjects has set them.
    /// </summary>
    class AuftragLieferscheinpositionPrintobjectsFactory : LieferscheinpositionPrintobjectsFactory {
      AuftragLieferschein lieferschein;
      XPCollection<LieferscheinPositionPrintObject> printObjects;

      /// <summary>
      /// Check recursive Auftragsstrukturpositionen and append LieferscheinPositionPrintObject
      /// </summary>
      /// <param name="auftragsStruktur"></param>
      void ProcessAuftragsStructure(AuftragContainerposition auftragsStruktur) {
        // Container positions of any other type are ignored and produce no row.
        if (auftragsStruktur is Auftragposition) {
          AppendAuftragsPosition(auftragsStruktur as Auftragposition);
        }
        else if (auftragsStruktur is Auftragstrukturposition) {
          AppendAuftragsStructureText(auftragsStruktur as Auftragstrukturposition);
        }
      }

      /// <summary>
      /// Add LieferscheinpositionPrintObject for a single Auftragsposition.
      /// </summary>
      /// <param name="auftragsPosition"></param>
      void AppendAuftragsPosition(Auftragposition auftragsPosition) {
        AuftragLieferscheinposition lieferscheinposition;

        // Only order positions delivered on this note get a row; CheckAppend also hands back the
        // matching delivery note position.
        if (!CheckAppend(auftragsPosition, out lieferscheinposition)) {
          return;
        }

        printObjects.Add(new LieferscheinPositionPrintObject(lieferschein.Session) {
          Lieferschein = lieferschein,
          Lieferscheinposition = lieferscheinposition,
        });
      }

      /// <summary>
      /// Add LieferscheinpositionText for a Auftragstrukturposition with optional Header- & Footertext set to the relevant properties.
      /// </summary>
      /// <param name="auftragsStructureText"></param>
      void AppendAuftragsStructureText(Auftragstrukturposition auftragsStructureText) {
        // A group is printed only if some order position beneath it is on this note, so groups
        // with nothing delivered here leave no header or footer.
        if (!CheckAppend(auftragsStructureText)) {
          return;
        }

        printObjects.Add(new LieferscheinPositionPrintObject(lieferschein.Session) {
          Lieferschein = lieferschein,
          GroupHeader = auftragsStructureText
        });

        foreach (var item in auftragsStructureText.Childs.OrderBy(x => x.Reihenfolge)) {
          ProcessAuftragsStructure(item);
        }

        // A footer row is added only when the group has closing text; null and empty both skip it.
        if (!string.IsNullOrEmpty(auftragsStructureText.SchlussText)) {
          printObjects.Add(new LieferscheinPositionPrintObject(lieferschein.Session) {
            Lieferschein = lieferschein,
            GroupFooter = auftragsStructureText
          });
        }

      }

      /// <summary>
      /// Searches the subtree depth-first, children by Reihenfolge, and stops at the first child
      /// that is or contains a position delivered on this note. A null group or one without
      /// children yields false.
      /// </summary>
      bool CheckAppend(Auftragstrukturposition auftragsStructureText) {
        var checkResult = false;
        if (auftragsStructureText == null) {
          return false;
        }

        foreach (var item in auftragsStructureText.Childs.OrderBy(x => x.Reihenfolge)) {

          if (item is Auftragposition) {
            AuftragLieferscheinposition lieferscheinposition;
            checkResult = CheckAppend(item as Auftragposition, out lieferscheinposition);
            if (checkResult) {
              return checkResult;
            }
          }

          if (item is Auftragstrukturposition) {
            checkResult = CheckAppend(item as Auftragstrukturposition);
            if (checkResult) {
              return checkResult;
            }
          }
        }

        return checkResult;
      }

      bool CheckAppend(Auftragposition auftragsPosition, out AuftragLieferscheinposition lieferscheinposition) {
        var checkResult = false;
        lieferscheinposition = null;

        // Takes the first processing position whose delivery note position is found by Id in this
        // note's own positions; positions on other notes of the same order are skipped. When none
        // match, the out value stays null.
        foreach (AuftragverarbeitungsPosition verarbeitungsPosition in auftragsPosition.Verarbeitungspositionen) {

          if (verarbeitungsPosition.Lieferscheinposition != null && lieferschein.LieferscheinPositionen.Lookup(verarbeitungsPosition.Lieferscheinposition.Id) != null) {
            lieferscheinposition = verarbeitungsPosition.Lieferscheinposition;
            checkResult = true;
            break;
          }
        }
        return checkResult;
      }

      /// <summary>
      /// Set during a run, so a nested call gets null instead of overwriting the shared fields.
      /// </summary>
      public bool IsCreating { get; private set; }

      public override XPCollection<LieferscheinPositionPrintObject> CreatePrintObjects(BasisLieferschein basisLieferschein) {

        if (IsCreating) {
          return null;
        }

        try {
          IsCreating = true;
          // Created with loading disabled, so it holds only the rows added below.
          printObjects = new XPCollection<LieferscheinPositionPrintObject>(basisLieferschein.Session, false);
          lieferschein = basisLieferschein as AuftragLieferschein;

          // A note without an order returns an empty collection.
          if (lieferschein.Auftrag != null) {


            foreach (var item in lieferschein.Auftrag.Containerpositionen.OrderBy(x => x.Reihenfolge)) {
              // Only roots start here; children are reached through the group recursion.
              if (item.Parent == null) {
                ProcessAuftragsStructure(item);
              }
            }
          }


          // Reset order number
          var i = 1;
          // Numbers rows in insertion order: a header, two positions and a footer get Reihenfolge
          // 1, 2, 3 and 4.
          foreach (var item in printObjects) {
            item.Reihenfolge = i;
            i++;
          }

          return printObjects;
        }
        finally {
          // Cleared even when an exception escapes, so a failed run does not block later ones.
          IsCreating = false;
        }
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
    public new class FieldsClass : BasisLieferschein.FieldsClass {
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
      public Auftrag.FieldsClass Auftrag {
        get { return new Business.Entities.OrderMgmt.Auftrag.FieldsClass(GetNestedName(nameof(Auftrag))); }
      }
    } 
    #endregion
  }

}
