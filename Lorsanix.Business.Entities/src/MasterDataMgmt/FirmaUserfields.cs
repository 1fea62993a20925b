/*
 * Maps a persistent entity whose only own member is a Guid key, Id, to the table
 * Stammdaten.FirmenUserfields, with optimistic locking on the Locking field and the tracking
 * members named in TrackingInfo. The nested FieldsClass builds criteria operands from property
 * names, and the static Fields property hands out one shared instance of it for writing queries.
 */
using System;
using DevExpress.Data.Filtering;
using DevExpress.Xpo;

using Microsoft.Practices.EnterpriseLibrary.Validation;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;

using Lorsanix.Framework;
using Lorsanix.Framework.Data.Validation;
using Lorsanix.Framework.Utilities;
using Lorsanix.Framework.Xpo;

namespace Lorsanix.Business.Entities.MasterDataMgmt
{
  [Persistent("Stammdaten.FirmenUserfields")]
  [OptimisticLocking("Locking", Enabled = true)]
  [HasSelfValidation]
  [TrackingInfo(InactiveFlag = "Inactive", InactiveDate = "InactiveDate", ChangedBy = "ChangedBy", ChangeDate = "ChangeDate", CreatedBy = "CreatedBy", CreateDate = "CreateDate")]
  public class FirmaUserfields : BusinessEntity
  {
    #region properties    

    private Guid id;
    #endregion

    #region constructor
    //this constructor is required by the persistence framework
    public FirmaUserfields(Session session)
      : base(session) { }
    #endregion

    #region persistent fields
    [Persistent("Id")]
    [Key(false)]
    public Guid Id
    {
      get { return id; }
      set { SetPropertyValue("Id", ref id, value); }
    }
    #endregion

    #region fields class for property names
    private static FieldsClass fields;
    public static FieldsClass Fields
    {
      get
      {
        // The instance is created on first access and the same one is returned on every later
        // call.
        if (fields == null)
          fields = new FieldsClass();
        return fields;
      }
    }

    public new class FieldsClass : BusinessEntity.FieldsClass
    {
      public const string IdFieldName = "Id";

      public FieldsClass()
      {
      }

      public FieldsClass(string propertyName)
        : base(propertyName)
      {
      }

      public OperandProperty Id
      {
        get { return new OperandProperty(GetNestedName(IdFieldName)); }
      }

    }
    #endregion
  }
}
