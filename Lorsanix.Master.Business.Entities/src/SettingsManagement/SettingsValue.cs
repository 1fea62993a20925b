/*
 * Defines two numbered enums for setting kinds and value storage kinds, and the XPO entity that
 * keeps one setting value per row of the "SettingsManagement.SettingsValues" table. That table has
 * one nullable column per storage kind. Each value links to its SettingsItem through the
 * "SettingsItem_SettingsValues" association. UserSettingsValue adds a User reference in the same
 * table through parent-table inheritance. Setters go through SetPropertyValue so XPO tracks
 * changes; TextValue and BlobValue are delayed and load on first read. The static Fields objects
 * build OperandProperty criteria for these columns, including nested paths into SettingsItem and
 * User.
 */
using System;
using DevExpress.Xpo;
using DevExpress.Data.Filtering;
using Lorsanix.Framework.Xpo;
using System.Drawing;
using DevExpress.Xpo.Metadata;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;
using Lorsanix.Master.Business.Entities.SettingsManagement.ValueConverters;
using System.IO;

namespace Lorsanix.Master.Business.Entities.SettingsManagement
{
    /// <summary>
    /// Numbering starts at 1, so the members run Number=1 through File=13, and
    /// default(SettingsItemType), which is 0, matches no member.
    /// </summary>
    public enum SettingsItemType
    {
        Number = 1,
        DateTime,
        Text,
        Image,
        Guid, 
        Color,
        ShortcutKey,
        Enum,
        EnumFlag,
        AppearanceObject,
        Xml,
        Boolean,
        File
    }

    /// <summary>
    /// Numbering starts at 0, so Int32=0 through Guid=11, and an uninitialised SettingsValueType
    /// reads as Int32; inserting or reordering members shifts the number of every member after it.
    /// </summary>
    public enum SettingsValueType
    {
        Int32 = 0,
        Int16,
        Int64,
        Decimal,
        Float,
        DateTime,
        Boolean,
        String50,
        String100,
        Text,
        Blob,
        Guid
    }

    /// <summary>
    /// XPO optimistic locking uses the "Locking" field, so saving a copy that another session has
    /// already changed is rejected instead of overwriting it.
    /// </summary>
    [OptimisticLocking("Locking", Enabled = true)]
    [HasSelfValidation]
    [TrackingInfo(InactiveFlag = "Inactive", InactiveDate = "InactiveDate", ChangedBy = "ChangedBy", ChangeDate = "ChangeDate",
         CreatedBy = "CreatedBy", CreateDate = "CreateDate")]
    [Persistent("SettingsManagement.SettingsValues")]
    public class SettingsValue : BusinessEntity
    {
        #region Constructors
        /// <summary>
        /// Every instance is bound to the Session passed here, and XPO loads, tracks and saves it
        /// through that session.
        /// </summary>
        public SettingsValue(Session session)
            : base(session)
        {
        }
        #endregion

        #region Persistent Properties
        /// <summary>
        /// Key(true) lets XPO generate the Guid key when a new object is saved, so callers need not
        /// set Id.
        /// </summary>
        [Key(true)]
        [Persistent("Id")]
        public System.Guid Id
        {
            get { return id; }
            set { SetPropertyValue("Id", ref id, value); }
        }
        System.Guid id;

        /// <summary>
        /// The association name must match the one on the SettingsItem side so XPO pairs both ends;
        /// the foreign key is stored in the SettingsItem_Fk column.
        /// </summary>
        [Association("SettingsItem_SettingsValues")]
        [Persistent("SettingsItem_Fk")]
        public SettingsItem SettingsItem
        {
            get { return settingsItem; }
            set { SetPropertyValue("SettingsItem", ref settingsItem, value); }
        }
        SettingsItem settingsItem;

        /// <summary>
        /// The typed value columns up to BooleanValue are nullable, so a row can leave every column
        /// it does not use as null.
        /// </summary>
        [Persistent("Int16Value")]
        public short? Int16Value
        {
            get { return int16Value; }
            set { SetPropertyValue("Int16Value", ref int16Value, value); }
        }
        short? int16Value;


        [Persistent("Int32Value")]
        public int? Int32Value
        {
            get { return int32Value; }
            set { SetPropertyValue("Int32Value", ref int32Value, value); }
        }
        int? int32Value;

        [Persistent("Int64Value")]
        public long? Int64Value
        {
            get { return int64Value; }
            set { SetPropertyValue("Int64Value", ref int64Value, value); }
        }
        long? int64Value;

        [Persistent("DecimalValue")]
        public decimal? DecimalValue
        {
            get { return decimalValue; }
            set { SetPropertyValue("DecimalValue", ref decimalValue, value); }
        }
        decimal? decimalValue;

        [Persistent("FloatValue")]
        public float? FloatValue
        {
            get { return floatValue; }
            set { SetPropertyValue("FloatValue", ref floatValue, value); }
        }
        float? floatValue;

        [Persistent("DateTimeValue")]
        public DateTime? DateTimeValue
        {
            get { return dateTimeValue; }
            set { SetPropertyValue("DateTimeValue", ref dateTimeValue, value); }
        }
        DateTime? dateTimeValue;

        [Persistent("BooleanValue")]
        public bool? BooleanValue
        {
            get { return booleanValue; }
            set { SetPropertyValue("BooleanValue", ref booleanValue, value); }
        }
        bool? booleanValue;

        [Persistent("String50Value")]
        [NullValue("")]
        public string String50Value
        {
            get { return string50Value; }
            set { SetPropertyValue("String50Value", ref string50Value, value); }
        }
        string string50Value;

        [Persistent("String100Value")]
        [NullValue("")]
        public string String100Value
        {
            get { return string100Value; }
            set { SetPropertyValue("String100Value", ref string100Value, value); }
        }
        string string100Value;

        [Persistent("TextValue")]
        [NullValue("")]
        [Delayed()]
        public string TextValue
        {
            get
            {
                // The first read may go back to the database through the object's session to fetch
                // the column.
                return GetDelayedPropertyValue<string>("TextValue");
            }
            set
            {
                SetDelayedPropertyValue<string>("TextValue", value);
            }
        }

        /// <summary>
        /// The blob is delayed like TextValue but has no NullValue mapping, so an empty array is
        /// stored as given.
        /// </summary>
        [Persistent("BlobValue")]
        [Delayed()]
        public byte[] BlobValue
        {
            get
            {
                return GetDelayedPropertyValue<byte[]>("BlobValue");
            }
            set
            {
                SetDelayedPropertyValue<byte[]>("BlobValue", value);
            }
        }



        /// <summary>
        /// Unlike the other value columns this Guid is not nullable, so every row carries a Guid
        /// here even when another column holds the setting.
        /// </summary>
        [Persistent("GuidValue")]
        public Guid GuidValue
        {
            get { return guidValue; }
            set { SetPropertyValue("GuidValue", ref guidValue, value); }
        }
        Guid guidValue;

        #endregion      

        #region Fields Class
        /// <summary>
        /// The static instance is created on first access and then reused; "new" hides the base
        /// Fields so SettingsValue.Fields exposes the members below.
        /// </summary>
        public static new FieldsClass Fields
        {
            get
            {
                if (fields == null)
                {
                    fields = new FieldsClass();
                }

                return fields;
            }
        }

        static FieldsClass fields;

        /// <summary>
        /// Each getter returns a fresh OperandProperty built from GetNestedName, for use in XPO
        /// criteria; the constructor taking a property name passes it to the base class for
        /// building nested paths.
        /// </summary>
        public class FieldsClass : BusinessEntity.FieldsClass
        {
            #region Contructors
            public FieldsClass()
            { }

            public FieldsClass(string propertyName)
                : base(propertyName)
            { }
            #endregion

            #region Constants for nomalized fields
            /// <summary>
            /// These names are shared as constants so code outside this class can refer to the
            /// string columns without repeating literals.
            /// </summary>
            public const string String50ValueFieldName = "String50Value";
            public const string String100ValueFieldName = "String100Value";
            public const string TextValueFieldName = "TextValue";
            #endregion

            #region Methods
            public OperandProperty Id
            {
                get
                {
                    return new OperandProperty(GetNestedName("Id"));
                }
            }

            /// <summary>
            /// Returns SettingsItem's own field class, seeded with this path, so a criterion can
            /// continue into the related item's properties.
            /// </summary>
            public SettingsItem.FieldsClass SettingsItem
            {
                get
                {
                    return new SettingsItem.FieldsClass(GetNestedName("SettingsItem"));
                }
            }

            public OperandProperty Int16Value
            {
                get
                {
                    return new OperandProperty(GetNestedName("Int16Value"));
                }
            }

            public OperandProperty Int32Value
            {
                get
                {
                    return new OperandProperty(GetNestedName("Int32Value"));
                }
            }

            public OperandProperty Int64Value
            {
                get
                {
                    return new OperandProperty(GetNestedName("Int64Value"));
                }
            }

            public OperandProperty DecimalValue
            {
                get
                {
                    return new OperandProperty(GetNestedName("DecimalValue"));
                }
            }

            public OperandProperty FloatValue
            {
                get
                {
                    return new OperandProperty(GetNestedName("FloatValue"));
                }
            }

            public OperandProperty DateTimeValue
            {
                get
                {
                    return new OperandProperty(GetNestedName("DateTimeValue"));
                }
            }

            public OperandProperty BooleanValue
            {
                get
                {
                    return new OperandProperty(GetNestedName("BooleanValue"));
                }
            }

            public OperandProperty String50Value
            {
                get
                {
                    return new OperandProperty(GetNestedName(String50ValueFieldName));
                }
            }

            public OperandProperty String100Value
            {
                get
                {
                    return new OperandProperty(GetNestedName(String100ValueFieldName));
                }
            }

            public OperandProperty TextValue
            {
                get
                {
                    return new OperandProperty(GetNestedName(TextValueFieldName));
                }
            }

            public OperandProperty BlobValue
            {
                get
                {
                    return new OperandProperty(GetNestedName("BlobValue"));
                }
            }

            public OperandProperty GuidValue
            {
                get
                {
                    return new OperandProperty(GetNestedName("GuidValue"));
                }
            }
            #endregion
        }
        #endregion

    }

    /// <summary>
    /// ParentTable mapping stores these rows in the SettingsValues table too, so inherited columns
    /// are shared and only User_Fk is added.
    /// </summary>
    [HasSelfValidation]
    [MapInheritance(MapInheritanceType.ParentTable)]
    public class UserSettingsValue : SettingsValue
    {
        #region Constructors
        public UserSettingsValue(Session session)
            : base(session)
        {
        }
        #endregion

        #region Persistent Properties
        /// <summary>
        /// A plain reference with no Association, so User gets no collection of these values; the
        /// key goes in User_Fk.
        /// </summary>
        [Persistent("User_Fk")]
        public User User
        {
            get { return user; }
            set { SetPropertyValue("User", ref user, value); }
        }
        User user;
        #endregion

        #region Fields Class
        /// <summary>
        /// Hides SettingsValue.Fields so that UserSettingsValue.Fields exposes the inherited column
        /// operands as well as User.
        /// </summary>
        public static new FieldsClass Fields
        {
            get
            {
                if (fields == null)
                {
                    fields = new FieldsClass();
                }

                return fields;
            }
        }

        static FieldsClass fields;

        /// <summary>
        /// Inherits every SettingsValue operand and adds only the nested User path.
        /// </summary>
        public new class FieldsClass : SettingsValue.FieldsClass
        {
            #region Contructors
            public FieldsClass()
            { }

            public FieldsClass(string propertyName)
                : base(propertyName)
            { }
            #endregion

            #region Methods
            public User.FieldsClass User
            {
                get
                {
                    return new User.FieldsClass(GetNestedName("User"));
                }
            }
            #endregion
        }
        #endregion

    }

}
