/*
 * Describes one configurable setting as an XPO persistent object and translates between the
 * setting's typed value and the columns of a SettingsValue row. SettingsItemType picks the kind of
 * value, and for numeric, text and enum kinds SettingsValueType picks which physical column holds
 * it. GetValue and SetValue branch on these two fields in the same order, so a new kind needs a
 * matching branch in both. Static converters shared by all instances turn colors, appearance
 * objects and enum flags into storable values and back. The nested FieldsClass and the cached
 * Fields instance supply property paths for building filter criteria.
 */
namespace Lorsanix.Master.Business.Entities.SettingsManagement
{
	using System;
	using Lorsanix.Framework.Xpo;

	using DevExpress.Xpo;

	using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;
	using DevExpress.Xpo.Metadata;
	using Lorsanix.Master.Business.Entities.SettingsManagement.ValueConverters;
	

	#region SettingsItem class
	/// <summary>
	/// OptimisticLocking makes XPO check the Locking field on save, so saving over a row that
	/// another session has already changed fails rather than overwriting it.
	/// </summary>
	[Persistent("SettingsManagement.SettingsItems")]
	[OptimisticLocking("Locking", Enabled=true)]
	[HasSelfValidation]
	[TrackingInfo(
		InactiveFlag = "Inactive",
		InactiveDate = "InactiveDate",
		ChangedBy = "ChangedBy",
		ChangeDate = "ChangeDate",
		CreatedBy = "CreatedBy",
		CreateDate = "CreateDate")]
	[DefaultOrderProperty("Name")]
	public class SettingsItem : BusinessEntity
	{
		public SettingsItem(Session session)
			: base(session)
		{
		}

		/// <summary>
		/// Built once and shared by every SettingsItem; GetValue and SetValue pass Color values
		/// through the first and AppearanceObject values through the second, in both directions.
		/// </summary>
		private static readonly ColorValueConverter ColorValueConverter = new ColorValueConverter();
		private static readonly AppearanceValueConverter AppearanceValueConverter = new AppearanceValueConverter();
		/// <summary>
		/// In this class it is used only by SetValue for the Int64 slot of Enum and EnumFlag items;
		/// GetValue hands back that slot's raw Int64Value.
		/// </summary>
		private static readonly EnumFlagValueConverter EnumFlagValueConverter = new EnumFlagValueConverter();

		#region SettingsItem members
		/// <summary>
		/// Key(true) lets XPO generate this Guid when a new item is first saved, so callers need
		/// not assign it.
		/// </summary>
		private Guid id;
		[Persistent("Id")]
		[Key(true)]
		public Guid Id
		{
			get { return id; }
			set { SetPropertyValue("Id", ref id, value); }
		}

		/// <summary>
		/// The association name matches the one on SettingsPage.SettingsItems, which makes this
		/// reference and that collection the two ends of one relationship that XPO keeps in step
		/// when either side changes.
		/// </summary>
		private SettingsPage page;
		[Persistent("SettingsPage_Fk")]
		[Association("SettingsPage_SettingsItems")]
		public SettingsPage SettingsPage
		{
			get { return this.page; }
			set { SetPropertyValue("SettingsPage", ref this.page, value); }
		}

		/// <summary>
		/// Stored as Application_Fk with no Association attribute, so XPO pairs no collection with
		/// this reference.
		/// </summary>
		private ApplicationInfo application;
		[Persistent("Application_Fk")]
		public ApplicationInfo Application
		{
			get { return this.application; }
			set { SetPropertyValue("Application", ref this.application, value); }
		}

		private string name;
		[Persistent("Name")]
		public string Name
		{
			get { return this.name; }
			set { SetPropertyValue("Name", ref this.name, value); }
		}

		/// <summary>
		/// NullValue("") has XPO treat an empty string as a database NULL for this column; the
		/// other string fields below that carry the attribute use the same mapping.
		/// </summary>
		private string description;
		[Persistent("Description")]
		[NullValue("")]
		public string Description
		{
			get { return this.description; }
			set { SetPropertyValue("Description", ref this.description, value); }
		}

		private string category;
		[Persistent("Category")]
		[NullValue("")]
		public string Category
		{
			get { return this.category; }
			set { SetPropertyValue("Category", ref this.category, value); }
		}

		/// <summary>
		/// Chooses the outer branch of GetValue and SetValue, and with it which SettingsValue
		/// column holds the value; changing it on an item that already has values leaves those
		/// values in the columns of the old kind.
		/// </summary>
		private SettingsItemType settingsItemType;
		[Persistent("SettingsItemType")]
		public SettingsItemType SettingsItemType
		{
			get { return this.settingsItemType; }
			set { SetPropertyValue("SettingsItemType", ref this.settingsItemType, value); }
		}

		/// <summary>
		/// In GetValue and SetValue this is read only for Number, Text, Enum and EnumFlag items,
		/// where it picks the column; for other kinds it is ignored.
		/// </summary>
		private SettingsValueType settingsValueType;
		[Persistent("SettingsValueType")]
		public SettingsValueType SettingsValueType
		{
			get { return this.settingsValueType; }
			set { SetPropertyValue("SettingsValueType", ref this.settingsValueType, value); }
		}

		private bool isSystem;
		[Persistent("IsSystem")]
		public bool IsSystem
		{
			get { return this.isSystem; }
			set { SetPropertyValue("IsSystem", ref this.isSystem, value); }
		}

		/// <summary>
		/// A separate SettingsValue reference held in DefaultValue_Fk; it carries no Association
		/// attribute, and GetValue or SetValue can be applied to it like any other value row.
		/// </summary>
		private SettingsValue defaultValue;
		[Persistent("DefaultValue_Fk")]
		public SettingsValue DefaultValue
		{
			get { return this.defaultValue; }
			set { SetPropertyValue("DefaultValue", ref this.defaultValue, value); }
		}

		/// <summary>
		/// One-to-many collection for the SettingsItem_SettingsValues association; GetCollection
		/// returns the collection XPO manages under that name, so the SettingsValue side must
		/// declare a reference with the same association name.
		/// </summary>
		[Association("SettingsItem_SettingsValues", typeof(SettingsValue))]
		public XPCollection<SettingsValue> SettingsValues
		{
			get { return GetCollection<SettingsValue>("SettingsValues"); }
		}

		/// <summary>
		/// Nullable bounds kept with the item; SetValue does not read either of them when storing a
		/// Number value.
		/// </summary>
		private decimal? numberMinValue;
		[Persistent("NumberMinValue")]
		public decimal? NumberMinValue
		{
			get { return this.numberMinValue; }
			set { SetPropertyValue("NumberMinValue", ref this.numberMinValue, value); }
		}

		private decimal? numberMaxValue;
		[Persistent("NumberMaxValue")]
		public decimal? NumberMaxValue
		{
			get { return this.numberMaxValue; }
			set { SetPropertyValue("NumberMaxValue", ref this.numberMaxValue, value); }
		}

		/// <summary>
		/// Holds a type name that GuidBusinessLogicInterfaceType turns back into a Type;
		/// EnumTypeName is paired with EnumType the same way.
		/// </summary>
		private string guidBusinessLogicInterfaceTypeName;
		[Persistent("GuidBusinessLogicInterfaceTypeName")]
		[NullValue("")]
		public string GuidBusinessLogicInterfaceTypeName
		{
			get { return this.guidBusinessLogicInterfaceTypeName; }
			set { SetPropertyValue("GuidBusinessLogicInterfaceTypeName", ref this.guidBusinessLogicInterfaceTypeName, value); }
		}

		private string guidDisplayPattern;
		[Persistent("GuidDisplayPattern")]
		[NullValue("")]
		public string GuidDisplayPattern
		{
			get { return this.guidDisplayPattern; }
			set { SetPropertyValue("GuidDisplayPattern", ref this.guidDisplayPattern, value); }
		}

		private string guidFilter;
		[Persistent("GuidFilter")]
		[NullValue("")]
		public string GuidFilter
		{
			get { return this.guidFilter; }
			set { SetPropertyValue("GuidFilter", ref this.guidFilter, value); }
		}

		private string enumTypeName;
		[Persistent("EnumTypeName")]
		[NullValue("")]
		public string EnumTypeName
		{
			get { return this.enumTypeName; }
			set { SetPropertyValue("EnumTypeName", ref this.enumTypeName, value); }
		}

		private string enumFilter;
		[Persistent("EnumFilter")]
		[NullValue("")]
		public string EnumFilter
		{
			get { return this.enumFilter; }
			set { SetPropertyValue("EnumFilter", ref this.enumFilter, value); }
		}

		/// <summary>
		/// Not stored; each read builds a new TypeConverter and converts the stored name, so the
		/// result always reflects the current GuidBusinessLogicInterfaceTypeName.
		/// </summary>
		[NonPersistent]
		public Type GuidBusinessLogicInterfaceType
		{
			get
			{
				ValueConverter converter = new Lorsanix.Framework.Xpo.TypeConverter();
				return (Type)converter.ConvertFromStorageType(this.GuidBusinessLogicInterfaceTypeName);
			}
		}

		[NonPersistent]
		public Type EnumType
		{
			get
			{
				ValueConverter converter = new Lorsanix.Framework.Xpo.TypeConverter();
				return (Type)converter.ConvertFromStorageType(this.EnumTypeName);
			}
		}

		#endregion

		#region SettingsItem methods
		/// <summary>
		/// Returns value under settingsValue object that depends on SettingItemType.
		/// </summary>
		public object GetValue(SettingsValue settingsValue)
		{
			// Stays null when an inner switch has no case for SettingsValueType: a Number item
			// whose SettingsValueType is String50 returns null without reading settingsValue.
			// Every other path dereferences settingsValue, so it must not be null there.
			object value = null;

			switch (this.SettingsItemType)
			{
				case SettingsItemType.Number:
					switch (this.SettingsValueType)
					{
						case SettingsValueType.Int32:
							value = settingsValue.Int32Value;
							break;
						case SettingsValueType.Int16:
							value = settingsValue.Int16Value;
							break;
						case SettingsValueType.Int64:
							value = settingsValue.Int64Value;
							break;
						case SettingsValueType.Decimal:
							value = settingsValue.DecimalValue;
							break;
						case SettingsValueType.Float:
							value = settingsValue.FloatValue;
							break;
					}
					break;
				// DateTime items use DateTimeValue whatever SettingsValueType says.
				case SettingsItemType.DateTime:
					value = settingsValue.DateTimeValue;
					break;
				case SettingsItemType.Text:
					switch (this.SettingsValueType)
					{
						case SettingsValueType.String50:
							value = settingsValue.String50Value;
							break;
						case SettingsValueType.String100:
							value = settingsValue.String100Value;
							break;
						case SettingsValueType.Text:
							value = settingsValue.TextValue;
							break;
					}
					break;
				case SettingsItemType.Image:
					value = settingsValue.BlobValue; 
					break;
				case SettingsItemType.Guid:
					value = settingsValue.GuidValue;
					break;
				case SettingsItemType.Color:
					// Colors are kept as an integer in Int32Value and rebuilt by
					// ColorValueConverter on every read.
					value = ColorValueConverter.ConvertFromStorageType(settingsValue.Int32Value);
					break;
				case SettingsItemType.ShortcutKey:
					value = settingsValue.String100Value;
					break;
				// Enum and EnumFlag items return the stored integer as a boxed int, short or long,
				// or null when the column is empty, not an instance of EnumType.
				case SettingsItemType.Enum:
				case SettingsItemType.EnumFlag:
					switch (this.SettingsValueType)
					{
						case SettingsValueType.Int32:
							value = settingsValue.Int32Value;
							break;
						case SettingsValueType.Int16:
							value = settingsValue.Int16Value;
							break;
						case SettingsValueType.Int64:
							value = settingsValue.Int64Value;
							break;
					}
					break;
				case SettingsItemType.AppearanceObject:
					// The appearance is kept as text in TextValue and rebuilt by
					// AppearanceValueConverter.
					value = AppearanceValueConverter.ConvertFromStorageType(settingsValue.TextValue);
					break;
				case SettingsItemType.Xml:
					value = settingsValue.TextValue;
					break;
				case SettingsItemType.Boolean:
					value = settingsValue.BooleanValue;
					break;
                case SettingsItemType.File:
                    // A File value is spread over two columns, the bytes in BlobValue and the file
                    // name in TextValue, and a new FileStoreItem is built from them on each call.
                    value = new FileStoreItem() { FileData = settingsValue.BlobValue, FileName = settingsValue.TextValue };
                    break;
                default:
					// Kinds without their own case fall back to TextValue, although SetValue
					// writes nothing for those kinds.
					value = settingsValue.TextValue;
					break;
			}

			return value;
		}

		/// <summary>
		/// Sets value under settingsValue object that depends on SettingItemType.
		/// </summary>
		public void SetValue(SettingsValue settingsValue, object value)
		{
			// Both are null when value has another type, so the Text, ShortcutKey, Xml and Image
			// branches below clear their column instead of failing: passing 42 to a String50 item
			// stores null in String50Value.
			string stringValue = value as string;
			byte[] byteValue = value as byte[];

			switch (this.SettingsItemType)
			{
				case SettingsItemType.Number:
					switch (this.SettingsValueType)
					{
						case SettingsValueType.Int32:
							// Numeric slots use Convert rather than a cast, so a string or another
							// numeric type is accepted: "12" and 12.0 both store 12, 12.7 rounds
							// to 13, and 40000 for an Int16 slot throws OverflowException.
							settingsValue.Int32Value = value == null ? null : (int?)Convert.ToInt32(value);
							break;
						case SettingsValueType.Int16:
							settingsValue.Int16Value = value == null ? null : (short?)Convert.ToInt16(value);
							break;
						case SettingsValueType.Int64:
							settingsValue.Int64Value = value == null ? null : (long?)Convert.ToInt64(value);
							break;
						case SettingsValueType.Decimal:
							// Strings are parsed with the current culture, so the same text can
							// give different results under different thread cultures.
							settingsValue.DecimalValue = value == null ? null : (decimal?)Convert.ToDecimal(value);
							break;
						case SettingsValueType.Float:
							settingsValue.FloatValue = value == null ? null : (float?)Convert.ToSingle(value);
							break;
					}
					break;
				case SettingsItemType.DateTime:
					// A cast, not a conversion: value must be a DateTime or null, and a date given
					// as a string throws InvalidCastException.
					settingsValue.DateTimeValue = (DateTime?)value;
					break;
				case SettingsItemType.Text:
					switch (this.SettingsValueType)
					{
						case SettingsValueType.String50:
							settingsValue.String50Value = stringValue;
							break;
						case SettingsValueType.String100:
							settingsValue.String100Value = stringValue;
							break;
						case SettingsValueType.Text:
							settingsValue.TextValue = stringValue;
							break;
					}
					break;
				case SettingsItemType.Image:
					settingsValue.BlobValue = byteValue;
					break;
				case SettingsItemType.Guid:
					// A null value clears the stored Guid to Guid.Empty, as GuidValue is not nullable.
					settingsValue.GuidValue = value == null ? Guid.Empty : (Guid)value;
					break;
				case SettingsItemType.Color:
					// The converter's result is cast to int?, so it must be a boxed int or null.
					settingsValue.Int32Value = (int?)ColorValueConverter.ConvertToStorageType(value);
					break;
				case SettingsItemType.ShortcutKey:
					settingsValue.String100Value = stringValue;
					break;
				case SettingsItemType.Enum:
				case SettingsItemType.EnumFlag:
					switch (this.SettingsValueType)
					{
						case SettingsValueType.Int32:
							// The Int32 and Int16 enum slots use casts, unlike the Number slots,
							// so the boxed value must already be of the slot's type or null; a
							// long passed to an Int32 slot throws InvalidCastException.
							settingsValue.Int32Value = (int?)value;
							break;
						case SettingsValueType.Int16:
							settingsValue.Int16Value = (short?)value;
							break;
						case SettingsValueType.Int64:
							// Only the Int64 slot goes through EnumFlagValueConverter, whose
							// result must be a long or null for the cast.
							settingsValue.Int64Value = (long?)EnumFlagValueConverter.ConvertToStorageType(value);
							break;
					}
					break;
				case SettingsItemType.AppearanceObject:
					settingsValue.TextValue = AppearanceValueConverter.ConvertToStorageType(value) as string;
					break;
				case SettingsItemType.Xml:
					settingsValue.TextValue = stringValue;
					break;
				case SettingsItemType.Boolean:
					settingsValue.BooleanValue = (bool?)value;
					break;
                case SettingsItemType.File:
                    // A FileStoreItem sets both bytes and file name; a bare byte array replaces
                    // only BlobValue and keeps the stored TextValue name, and any other value,
                    // null included, clears BlobValue and keeps the name.
                    var fileStoreItem = value as FileStoreItem;
                    if (fileStoreItem != null)
                    {
                        settingsValue.BlobValue = fileStoreItem.FileData;
                        settingsValue.TextValue = fileStoreItem.FileName;
                    }
                    else
                    {
                        settingsValue.BlobValue = byteValue;
                    }
				    break;
                // Other kinds are not written at all, so SetValue leaves settingsValue unchanged
                // for them.
                default:
					break;
			}


		}
		#endregion

		#region class FieldsClass

		/// <summary>
		/// This nested class allows you to compose filter expressions in a strong-typed manner.
		/// Filter expressions are used to specify conditions for XPView, collection properties and retrieval of objects from the Data Store.
		/// </summary>
		public new class FieldsClass : BusinessEntity.FieldsClass
		{
			/// <summary>
			/// Property-name constants for places that need a string name; only some properties
			/// have one, and the getters below use literals for the rest.
			/// </summary>
			public const string NameFieldName = "Name";
			public const string DescriptionFieldName = "Description";
			public const string CategoryFieldName = "Category";
			public const string SettingsValuesFieldName = "SettingsValues";
			public const string GuidBusinessLogicInterfaceTypeNameFieldName = "GuidBusinessLogicInterfaceTypeName";
			public const string GuidDisplayPatternFieldName = "GuidDisplayPattern";
			public const string GuidFilterFieldName = "GuidFilter";
			public const string EnumTypeNameFieldName = "EnumTypeName";
			public const string EnumFilterFieldName = "EnumFilter";
			public const string GuidBusinessLogicInterfaceTypeFieldName = "GuidBusinessLogicInterfaceType";
			public const string EnumTypeFieldName = "EnumType";

			public FieldsClass()
				: base()
			{
			}

			/// <summary>
			/// The related-entity properties below pass GetNestedName's result here, so a path such
			/// as Fields.SettingsPage.Name can be chained through references.
			/// </summary>
			public FieldsClass(string propertyName)
				: base(propertyName)
			{
			}

			#region Properties

			public DevExpress.Data.Filtering.OperandProperty Id
			{
				get { return new DevExpress.Data.Filtering.OperandProperty(GetNestedName("Id")); }
			}
			
			public SettingsPage.FieldsClass SettingsPage
			{
				get { return new SettingsPage.FieldsClass(GetNestedName("SettingsPage")); }
			}
			
			public ApplicationInfo.FieldsClass Application
			{
				get { return new ApplicationInfo.FieldsClass(GetNestedName("Application")); }
			}
			
			public DevExpress.Data.Filtering.OperandProperty Name
			{
				get { return new DevExpress.Data.Filtering.OperandProperty(GetNestedName(FieldsClass.NameFieldName)); }
			}
			
			public DevExpress.Data.Filtering.OperandProperty Description
			{
				get { return new DevExpress.Data.Filtering.OperandProperty(GetNestedName(FieldsClass.DescriptionFieldName)); }
			}
			
			public DevExpress.Data.Filtering.OperandProperty Category
			{
				get { return new DevExpress.Data.Filtering.OperandProperty(GetNestedName(FieldsClass.CategoryFieldName)); }
			}
			
			public DevExpress.Data.Filtering.OperandProperty SettingsItemType
			{
				get { return new DevExpress.Data.Filtering.OperandProperty(GetNestedName("SettingsItemType")); }
			}
			
			public DevExpress.Data.Filtering.OperandProperty SettingsValueType
			{
				get { return new DevExpress.Data.Filtering.OperandProperty(GetNestedName("SettingsValueType")); }
			}
			
			public DevExpress.Data.Filtering.OperandProperty IsSystem
			{
				get { return new DevExpress.Data.Filtering.OperandProperty(GetNestedName("IsSystem")); }
			}
			
			public SettingsValue.FieldsClass DefaultValue
			{
				get { return new SettingsValue.FieldsClass(GetNestedName("DefaultValue")); }
			}
			
			public DevExpress.Data.Filtering.OperandProperty SettingsValues
			{
				get { return new DevExpress.Data.Filtering.OperandProperty(GetNestedName(FieldsClass.SettingsValuesFieldName)); }
			}
			
			public DevExpress.Data.Filtering.OperandProperty NumberMinValue
			{
				get { return new DevExpress.Data.Filtering.OperandProperty(GetNestedName("NumberMinValue")); }
			}
			
			public DevExpress.Data.Filtering.OperandProperty NumberMaxValue
			{
				get { return new DevExpress.Data.Filtering.OperandProperty(GetNestedName("NumberMaxValue")); }
			}
			
			public DevExpress.Data.Filtering.OperandProperty GuidBusinessLogicInterfaceTypeName
			{
				get { return new DevExpress.Data.Filtering.OperandProperty(GetNestedName(FieldsClass.GuidBusinessLogicInterfaceTypeNameFieldName)); }
			}
			
			public DevExpress.Data.Filtering.OperandProperty GuidDisplayPattern
			{
				get { return new DevExpress.Data.Filtering.OperandProperty(GetNestedName(FieldsClass.GuidDisplayPatternFieldName)); }
			}
			
			public DevExpress.Data.Filtering.OperandProperty GuidFilter
			{
				get { return new DevExpress.Data.Filtering.OperandProperty(GetNestedName(FieldsClass.GuidFilterFieldName)); }
			}
			
			public DevExpress.Data.Filtering.OperandProperty EnumTypeName
			{
				get { return new DevExpress.Data.Filtering.OperandProperty(GetNestedName(FieldsClass.EnumTypeNameFieldName)); }
			}
			
			public DevExpress.Data.Filtering.OperandProperty EnumFilter
			{
				get { return new DevExpress.Data.Filtering.OperandProperty(GetNestedName(FieldsClass.EnumFilterFieldName)); }
			}
			
			/// <summary>
			/// GuidBusinessLogicInterfaceType and EnumType are NonPersistent on the entity, so
			/// these two operands have no stored column behind them.
			/// </summary>
			public DevExpress.Data.Filtering.OperandProperty GuidBusinessLogicInterfaceType
			{
				get { return new DevExpress.Data.Filtering.OperandProperty(GetNestedName(FieldsClass.GuidBusinessLogicInterfaceTypeFieldName)); }
			}
			
			public DevExpress.Data.Filtering.OperandProperty EnumType
			{
				get { return new DevExpress.Data.Filtering.OperandProperty(GetNestedName(FieldsClass.EnumTypeFieldName)); }
			}

			#endregion
		}
		#endregion
		/// <summary>
		/// Created on the first read of Fields and reused by later reads.
		/// </summary>
		private static FieldsClass fields;

		/// <summary>
		/// Returns an instance of the FieldsClass class.
		/// FieldsClass is a nested class that allows you to compose filter expressions in a strong-typed manner
		/// </summary>
		public static new FieldsClass Fields
		{
			get
			{
				if (fields == null)
					fields = new FieldsClass();
				return fields;
			}
		}
	}
	#endregion
}
