/*
 * Extends SettingsValue with a link to a Tenant, stored in the Mandant_Fk column of the parent
 * class's table. It also supplies a hiding FieldsClass so criteria can reach the tenant's
 * properties through the Mandant path.
 */
using Lorsanix.Framework;
using Lorsanix.Framework.Xpo;
using DevExpress.Xpo;
using DevExpress.Data.Filtering;
using DevExpress.Xpo;
using Microsoft.Practices.EnterpriseLibrary.Validation;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;


namespace Lorsanix.Master.Business.Entities.SettingsManagement{
	[HasSelfValidation]
	[MapInheritance(MapInheritanceType.ParentTable)]
	public class MandantSettingsValue : SettingsValue {
        #region ~ctor
        public MandantSettingsValue(Session session) : base(session) { }
		#endregion

		#region Properties
		[Persistent("Mandant_Fk")]
		public Tenant Mandant {
			get { return mandant; }
			set { SetPropertyValue("Mandant", ref mandant, value); }
		}
		#endregion

		#region FieldsClass
		/// <summary>
		/// Hides the base FieldsClass so Fields on this type also offers Mandant. The nested
		/// Tenant.FieldsClass receives the prefixed name, so tenant properties chain after Mandant.
		/// </summary>
		new public class FieldsClass : SettingsValue.FieldsClass {
			public FieldsClass() { }
			public FieldsClass(string propertyName) : base(propertyName) { }
			public Tenant.FieldsClass Mandant{ get { return new Tenant.FieldsClass(GetNestedName("Mandant")); } }
		}

		private static FieldsClass _fields;
		new public static FieldsClass Fields {
			get { return _fields = _fields ?? new FieldsClass(); }
		}
		#endregion

		#region Fields
		private Tenant mandant;
		#endregion
	}

}
