/*
 * Represents a structure position of a serial invoice, stored in its parent class's table through
 * ParentTable inheritance mapping, with a heading text, opening and closing texts and a
 * Totalisiert flag. Its Total is not stored: each read walks the Childs tree inherited from
 * SerienrechnungsContainerposition and sums the TotalPosition of every
 * SerienrechnungsDetailposition it finds. Through IOrderMgmtStructurePosition it reports that it
 * is not a variation. Its FieldsClass adds operands for its own properties to the container's.
 */
using DevExpress.Data.Filtering;
using DevExpress.Xpo;

using Microsoft.Practices.EnterpriseLibrary.Validation;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;

using Lorsanix.Business.Entities.MasterDataMgmt;
using Lorsanix.Framework;
using Lorsanix.Framework.Data.Validation;
using Lorsanix.Framework.Utilities;
using Lorsanix.Framework.Xpo;

namespace Lorsanix.Business.Entities.OrderMgmt
{
  [OptimisticLocking("Locking", Enabled = true)]
  [MapInheritance(MapInheritanceType.ParentTable)]
  [HasSelfValidation]
  public class SerienrechnungsStrukturposition : SerienrechnungsContainerposition, IOrderMgmtStructurePosition, IHierachicalOrderMgmtPosition
  {
    #region properties
    private string text;
    private string anfangstext;
    private string schlusstext;
    /// <summary>
    /// This is a stored flag only; Total below is computed the same way whether or not it is set.
    /// </summary>
    private bool totalisiert;
    #endregion

    #region constructor

     //this constructor is required by the persistence framework
    public SerienrechnungsStrukturposition(Session session)
      : base(session)
    {
    } 
    #endregion
        
    #region persistent fields    

    [Persistent("Text")]
    [NotNullValidator2]
    public string Text
    {
      get { return this.text; }
      set { SetPropertyValue("Text", ref this.text, value); }
    }

    [Persistent("AnfangsText")]
    public string Anfangstext
    {
      get { return this.anfangstext; }
      set { SetPropertyValue("Anfangstext", ref this.anfangstext, value); }
    }

    [Persistent("SchlussText")]
    public string Schlusstext
    {
      get { return this.schlusstext; }
      set { SetPropertyValue("Schlusstext", ref this.schlusstext, value); }
    }

    [Persistent("Totalisiert")]
    public bool Totalisiert
    {
      get { return this.totalisiert; }
      set { SetPropertyValue("Totalisiert", ref this.totalisiert, value); }
    }

    #endregion

    #region nonpersistent fields
    [NonPersistent]
    public decimal Total
    {
      // Recomputed on every read by walking all descendants, so it reflects child changes at once
      // but costs a full traversal each time.
      get { return this.GetTotal(); }
    }
    #endregion

    #region methods
    private decimal GetTotal()
    {
      return this.GetTotal(this);
    }

    /// <summary>
    /// Walks the tree depth-first. A detail child adds its TotalPosition and is not descended into,
    /// while any other child, such as a nested structure or text position, is recursed into.
    /// Example: children detail 100, detail 50 and a sub-structure holding detail 25 give 175. A
    /// node with no children adds 0.
    /// </summary>
    private decimal GetTotal(SerienrechnungsContainerposition rechnungContainerposition)
    {
      decimal result = 0.0M;
      foreach (SerienrechnungsContainerposition containerPos in rechnungContainerposition.Childs)
      {
        if (containerPos is SerienrechnungsDetailposition)
          result += (containerPos as SerienrechnungsDetailposition).TotalPosition;
        else
          result += this.GetTotal(containerPos);
      }
      return result;      
    }
    
    #endregion

    #region IOrderMgmtStructurePosition Members
    /// <summary>
    /// This explicit implementation makes IsVariation visible only through the interface, and a
    /// structure position always answers false.
    /// </summary>
    bool IOrderMgmtStructurePosition.IsVariation
    {
      get { return false; }
    }
    #endregion

    #region fields class for property names
    private static FieldsClass fields;
    /// <summary>
    /// new hides the container's static Fields, so this type's extended FieldsClass is returned.
    /// </summary>
    public new static FieldsClass Fields
    {
      get
      {
        if (fields == null)
          fields = new FieldsClass();
        return fields;
      }
    }

    /// <summary>
    /// Extends the container's FieldsClass, so operands defined there stay available alongside the
    /// four added here.
    /// </summary>
    public new class FieldsClass : SerienrechnungsContainerposition.FieldsClass
    {
      //persistent fields
      public const string TextFieldName = "Text";
      public const string AnfangstextFieldName = "Anfangstext";
      public const string SchlusstextFieldName = "Schlusstext";
      public const string TotalisiertFieldName = "Totalisiert";

      public FieldsClass()
      {
      }

      public FieldsClass(string propertyName)
        : base(propertyName)
      {
      }

      public OperandProperty Text
      {
        get { return new OperandProperty(GetNestedName(TextFieldName)); }
      }

      public OperandProperty Anfangstext
      {
        get { return new OperandProperty(GetNestedName(AnfangstextFieldName)); }
      }

      public OperandProperty Schlusstext
      {
        get { return new OperandProperty(GetNestedName(SchlusstextFieldName)); }
      }

      public OperandProperty Totalisiert
      {
        get { return new OperandProperty(GetNestedName(TotalisiertFieldName)); }
      }

    }
    #endregion
  }
}
