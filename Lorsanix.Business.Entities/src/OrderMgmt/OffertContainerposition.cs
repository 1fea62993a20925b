/*
 * Models an abstract node of an offer's position tree, persisted through XPO. Each node belongs to
 * one Offerte, may point to a Parent node, and sees its direct children through the Childs
 * association collection. Level and Root are worked out at read time by walking Parent links
 * upward. Before each save, a new node whose Parent carries its own non-empty Id is logged and
 * detached. Subclasses supply the text through TextInternal, and the IHierachicalOrderMgmtPosition
 * members expose the tree to code that works on the interface rather than on this class.
 */
using System;
using System.Collections.Generic;
using Lorsanix.Framework.Data.Validation;
using Lorsanix.Framework.Xpo;
using DevExpress.Data.Filtering;
using DevExpress.Xpo;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;

namespace Lorsanix.Business.Entities.OrderMgmt
{
	/// <summary>
	///     Offertcontainerposition.
	///     Offertposition = Leafposition. (Positionen können beliebig nach unten beinhalten.)
	/// </summary>
	[Persistent("AuftragMgmt.OffertenContainerpositionen")]
	[OptimisticLocking("Locking")]
	[HasSelfValidation]
	[TrackingInfo(
		InactiveFlag = "Inactive", InactiveDate = "InactiveDate", ChangedBy = "ChangedBy", ChangeDate = "ChangeDate", CreatedBy = "CreatedBy", CreateDate = "CreateDate"
	)]
	[DefaultOrderProperty("Reihenfolge")]
	public abstract class OffertContainerposition : BusinessEntity, IHierachicalOrderMgmtPosition
	{
		#region Ctor

		protected OffertContainerposition(Session session) : base(session)
		{
		}

		#endregion

		#region Properties

		private Guid id;

		private int reihenfolge;

		private OffertContainerposition parent;

		private Offerte offerte;

		private bool seitenumbruch;

		/// <summary>
		/// Key(true) marks Id as an automatically generated key.
		/// </summary>
		[Persistent("Id")]
		[Key(true)]
		public Guid Id
		{
			get { return id; }
			set { SetPropertyValue("Id", ref id, value); }
		}

		[Persistent("Reihenfolge")]
		public int Reihenfolge
		{
			get { return reihenfolge; }
			set { SetPropertyValue("Reihenfolge", ref reihenfolge, value); }
		}

		/// <summary>
		/// Parent and Childs share one association name, so XPO treats them as the two ends of one
		/// relation: setting Parent on a node changes the Childs collection of that parent.
		/// </summary>
		[Persistent("Parent_Fk")]
		[Association("Offertcontainerpositionen_Offertcontainerposition")]
		public OffertContainerposition Parent
		{
			get { return parent; }
			set { SetPropertyValue("Parent", ref parent, value); }
		}

		[Association("Offertcontainerpositionen_Offertcontainerposition", typeof(OffertContainerposition))]
		public XPCollection<OffertContainerposition> Childs
		{
			get { return GetCollection<OffertContainerposition>(FieldsClass.ChildsFieldName); }
		}

		[Persistent("Offerte_Fk")]
		[Association("Offertcontainerpositionen_Offerte")]
		[NotNullValidator2]
		public Offerte Offerte
		{
			get { return offerte; }
			set { SetPropertyValue("Offerte", ref offerte, value); }
		}

		[Persistent("Seitenumbruch")]
		public bool Seitenumbruch
		{
			get { return seitenumbruch; }
			set { SetPropertyValue("Seitenumbruch", ref seitenumbruch, value); }
		}

		#endregion

		#region Calculated

		/// <summary>
		/// Counts the node itself plus each ancestor. A node without Parent is 1, a child of a root
		/// is 2, and a grandchild is 3. The loop also stops at an ancestor whose Parent has the
		/// same Id as itself, so such a self-reference ends the count instead of repeating it.
		/// </summary>
		[NonPersistent]
		public int Level
		{
			get
			{
				var level = 1;
				var parenting = Parent;

				while(parenting != null && !(parenting.Id.Equals(parenting.Parent?.Id)))
				{
					level++;
					parenting = parenting.Parent;
				}

				return level;
			}
		}

		[NonPersistent]
		public OffertContainerposition Root
		{
			// Follows Parent links until it reaches a node that has none; a node without Parent
			// returns itself.
			get
			{
				OffertContainerposition root = this;
				while(root.Parent != null)
				{
					root = root.Parent;
				}

				return root;
			}
		}

		/// <summary>
		/// Has no storage of its own; subclasses override it to map onto their own text property.
		/// </summary>
		[NonPersistent]
		public virtual string TextInternal { get; set; }

		#endregion

		/// <summary>
		/// AfterConstruction runs for newly created objects, so new nodes start with Reihenfolge 1.
		/// The value is written to the field directly, without going through SetPropertyValue.
		/// </summary>
		public override void AfterConstruction()
		{
			base.AfterConstruction();

			reihenfolge = 1;
		}

		/// <summary>
		/// base.OnSaving runs first. A self-parent found afterwards is removed by setting Parent to
		/// null, so the node is saved as a root instead.
		/// </summary>
		protected override void OnSaving()
		{
			base.OnSaving();
			if(HasParentRelationshipWithSelf())
			{
				this.Log().Warn($"Found Invalid Parent Relationship on Container Id '{Id}' with Parent Id '{Parent?.Id}'.");
				Parent = null;
			}
		}

		/// <summary>
		/// True only for unsaved objects whose Parent has the same Id. The Guid.Empty test stops
		/// two objects that both still have an empty Id from being treated as the same node.
		/// </summary>
		private bool HasParentRelationshipWithSelf()
		{
			return Session.IsNewObject(this) && Parent != null && Id.Equals(Parent.Id) && !Id.Equals(Guid.Empty);
		}

		#region Fields

		/// <summary>
		/// Hides the base FieldsClass so that queries on this type can name its properties.
		/// Reference properties such as Parent and Offerte return nested FieldsClass instances
		/// built from the property name through GetNestedName, which lets criteria reach into the
		/// related object.
		/// </summary>
		public new class FieldsClass : BusinessEntity.FieldsClass
		{
			#region Ctor

			public FieldsClass()
			{
			}

			public FieldsClass(string propertyName) : base(propertyName)
			{
			}

			#endregion

			public OperandProperty Id
			{
				get { return new OperandProperty(GetNestedName("Id")); }
			}

			public OperandProperty Reihenfolge
			{
				get { return new OperandProperty(GetNestedName("Reihenfolge")); }
			}

			public OffertContainerposition.FieldsClass Parent
			{
				get { return new OffertContainerposition.FieldsClass(GetNestedName("Parent")); }
			}

			public const string ChildsFieldName = "Childs";

			public OperandProperty Childs
			{
				get { return new OperandProperty(GetNestedName(ChildsFieldName)); }
			}

			public Offerte.FieldsClass Offerte
			{
				get { return new Offerte.FieldsClass(GetNestedName("Offerte")); }
			}

			public OperandProperty Seitenumbruch
			{
				get { return new OperandProperty(GetNestedName("Seitenumbruch")); }
			}

			public const string TextFieldName = "Text";

			public OperandProperty Text
			{
				get { return new OperandProperty(GetNestedName(TextFieldName)); }
			}

			public OperandProperty Level
			{
				get { return new OperandProperty(GetNestedName("Level")); }
			}

			public OffertContainerposition.FieldsClass Root
			{
				get { return new OffertContainerposition.FieldsClass(GetNestedName("Root")); }
			}
		}

		/// <summary>
		/// Built on the first access to Fields and shared by every later caller.
		/// </summary>
		private static FieldsClass fields;

		public static new FieldsClass Fields
		{
			get
			{
				if(fields == null)
				{
					fields = new FieldsClass();
				}

				return fields;
			}
		}

		#endregion

		#region IHierachicalOrderMgmtPosition Members

		IOrderMgmtHeader IHierachicalOrderMgmtPosition.OrderMgmtHeader
		{
			get { return Offerte; }
		}

		string IHierachicalOrderMgmtPosition.Text
		{
			get { return TextInternal; }
			set { TextInternal = value; }
		}

		IHierachicalOrderMgmtPosition IHierachicalOrderMgmtPosition.Parent
		{
			get { return Parent; }
			// Only OffertContainerposition values can be stored; the as-cast turns a value of any
			// other implementing type into null.
			set { Parent = value as OffertContainerposition; }
		}

		System.Collections.IList IHierachicalOrderMgmtPosition.Childs
		{
			get { return Childs; }
		}

		/// <summary>
		/// Delegates to IHierachicalOrderMgmtPositionHelper and passes forDeletion through
		/// unchanged.
		/// </summary>
		public IEnumerable<IHierachicalOrderMgmtPosition> GetDescendants(bool forDeletion = false)
		{
			return IHierachicalOrderMgmtPositionHelper.GetDescendants(this, forDeletion);
		}

		#endregion
	}
}
