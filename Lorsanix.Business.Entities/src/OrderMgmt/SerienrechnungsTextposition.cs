/*
 * Maps a text-only position of a serial invoice, kept in the parent class's table through
 * ParentTable inheritance, whose only own data is the RtfText string. As a
 * SerienrechnungsContainerposition it can sit in the same child tree as structure and detail
 * positions, where a structure's total recurses into it. Its FieldsClass adds an RtfText operand
 * to the container's fields, reached through the lazily created static Fields.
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
  [HasSelfValidation]
  [MapInheritance(MapInheritanceType.ParentTable)]
  public class SerienrechnungsTextposition : SerienrechnungsContainerposition, IOrderMgmtTextposition, IHierachicalOrderMgmtPosition
  {
    #region properties
    private string rtfText;
    #endregion

    #region constructor
    public SerienrechnungsTextposition(Session session)
      : base(session)
    {
    } 
    #endregion

    #region persistent properties
    /// <summary>
    /// Unlike the Text of the other position types, RtfText carries no NotNullValidator2 attribute.
    /// </summary>
    [Persistent("RtfText")]
    public string RtfText
    {
      get { return this.rtfText; }
      set { SetPropertyValue("RtfText", ref this.rtfText, value); }
    }
    #endregion

    #region fields class for property names
    private static FieldsClass fields;
    /// <summary>
    /// new hides the container's Fields so that the returned object also offers RtfText.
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

    public new class FieldsClass : SerienrechnungsContainerposition.FieldsClass
    {
      //persistent fields
      public const string RtfTextFieldName = "RtfText";

      public FieldsClass()
      {
      }

      public FieldsClass(string propertyName)
        : base(propertyName)
      {
      }

      public OperandProperty RtfText
      {
        get { return new OperandProperty(GetNestedName(RtfTextFieldName)); }
      }
    }
    #endregion
  }
}
