/*
 * Defines the shared base for discount positions and the arithmetic that applies a chain of them
 * to an amount. Each position has a Stufe, a Rabatt value and a RabattType that decides whether
 * Rabatt is read as a percentage or as a fixed amount. Positions are stored in
 * AuftragMgmt.RabattPositionen, and subclasses mapped to the parent table share that table.
 * UpdateDocumentDiscounts walks the positions by ascending Stufe, reduces a running base and
 * writes each position's BasisBetrag and RabattBetrag. GetDiscountFactor repeats the walk without
 * writing, reading back those stored amounts. Both return the ratio of the discounted amount to
 * the original.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DevExpress.Data.Filtering;
using DevExpress.Xpo;
using Lorsanix.Framework.Xpo;
using Lorsanix.Framework.Data.Validation;
using Lorsanix.Business.Entities.MasterDataMgmt;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;


namespace Lorsanix.Business.Entities.OrderMgmt
{
    [Persistent("AuftragMgmt.RabattPositionen"), OptimisticLocking("Locking", Enabled = true), TrackingInfo(InactiveFlag = "Inactive", InactiveDate = "InactiveDate", ChangedBy = "ChangedBy", ChangeDate = "ChangeDate", CreatedBy = "CreatedBy", CreateDate = "CreateDate")]
    [HasSelfValidation, DefaultOrderProperty("Stufe")]
    public abstract class RabattPosition : BusinessEntity
    {
        /// <summary>
        /// Protected because the class is abstract, so only subclasses create positions.
        /// </summary>
        protected RabattPosition(Session session) : base(session) { }

        #region Felder

        private Guid id;
        private string name;
        private decimal rabatt;
        private decimal basisBetrag;
        private decimal rabattBetrag;
        private RabattType rabattType;
        /// <summary>
        /// Sets the order of application in both discount methods; positions with equal Stufe keep
        /// their input order because OrderBy is a stable sort.
        /// </summary>
        private int stufe;

        #endregion

        #region Eigenschaften

        [Key(true)]
        [Persistent("Id")]
        public Guid Id
        {
            get
            {
                return id;
            }
            set
            {
                SetPropertyValue("Id", ref id, value);
            }
        }

        [Persistent("Name")]
        [StringLengthValidator2(1, 50)]
        public string Name
        {
            get
            {
                return name;
            }
            set
            {
                SetPropertyValue("Name", ref name, value);
            }
        }

        /// <summary>
        /// For Prozent it is read as a number of percent, so 10 gives a factor of 0.9; for Betrag
        /// it is a fixed amount, which UpdateDocumentDiscounts copies into RabattBetrag.
        /// </summary>
        [Persistent("Rabatt")]
        public decimal Rabatt
        {
            get
            {
                return rabatt;
            }
            set
            {
                SetPropertyValue("Rabatt", ref rabatt, value);
            }
        }

        /// <summary>
        /// The amount before this position's discount, written by UpdateDocumentDiscounts;
        /// GetDiscountFactor divides by it for Betrag steps.
        /// </summary>
        [Persistent("BasisBetrag")]
        public decimal BasisBetrag
        {
            get
            {
                return basisBetrag;
            }
            set
            {
                SetPropertyValue("BasisBetrag", ref basisBetrag, value);
            }
        }

        /// <summary>
        /// The amount taken off by this position, written by UpdateDocumentDiscounts;
        /// GetDiscountFactor reads it back for Betrag positions.
        /// </summary>
        [Persistent("RabattBetrag")]
        public decimal RabattBetrag
        {
            get
            {
                return rabattBetrag;
            }
            set
            {
                SetPropertyValue("RabattBetrag", ref rabattBetrag, value);
            }
        }

        [Persistent("RabattType")]
        public RabattType RabattType
        {
            get
            {
                return rabattType;
            }
            set
            {
                SetPropertyValue("RabattType", ref rabattType, value);
            }
        }

        [Persistent("Stufe")]
        public int Stufe
        {
            get
            {
                return stufe;
            }
            set
            {
                SetPropertyValue("Stufe", ref stufe, value);
            }
        }

        /// <summary>
        /// Not stored and computed on every read. For Betrag positions it loads the Waehrung with
        /// key CurrencyDefaultId from the session, so that record must exist; every other
        /// RabattType shows "%".
        /// </summary>
        [NonPersistent]
        public virtual string RabattEinheit
        {
            get
            {
                string einheit = "%";
                if (this.RabattType == RabattType.Betrag)
                    einheit = this.Session.GetObjectByKey<Waehrung>(Waehrung.CurrencyDefaultId).Drucktext;
                return einheit;
            }
        }

        #endregion


        /// <summary>
        /// Applies the positions one after another and stores each step's figures on the positions
        /// themselves. Example: base 200, with Stufe 1 as Prozent 10 and Stufe 2 as Betrag 30. Step
        /// 1 sets BasisBetrag 200 and factor 0.9, leaves a base of 180, and sets RabattBetrag 20.
        /// Step 2 sets BasisBetrag 180 and RabattBetrag 30, leaves a base of 150, and gives a
        /// factor of 150/180. The result is about 0.75, that is 150/200.
        /// </summary>
        internal static decimal UpdateDocumentDiscounts(IEnumerable<RabattPosition> discountPositions, decimal basisBetrag)
        {
            decimal factor = 1;

            // A null list or a zero base returns 1 without touching any position; an empty list
            // also returns 1, because the loop never runs.
            if (discountPositions == null || basisBetrag == 0) return factor;

            IEnumerable<RabattPosition> sortedPositions = discountPositions.OrderBy(x => x.Stufe);

            foreach (var pos in sortedPositions)
            {
                // Recorded before this step changes basisBetrag, so it holds the amount this
                // position was applied to.
                pos.BasisBetrag = basisBetrag;

                decimal stepFactor = 1;
                if (pos.RabattType == RabattType.Prozent)
                {
                    // A Rabatt above 100 gives a negative step factor.
                    stepFactor = (100 - pos.Rabatt) / 100;
                    basisBetrag = basisBetrag * stepFactor;
                    // Taken as a difference rather than as base times percent, so the stored
                    // amount equals exactly what was removed from the running base.
                    pos.RabattBetrag = pos.BasisBetrag - basisBetrag;
                }
                else if (pos.RabattType == RabattType.Betrag)
                {
                    pos.RabattBetrag = pos.Rabatt;
                    // A fixed amount larger than the remaining base takes the base below zero, and
                    // stepFactor and the result follow it.
                    basisBetrag = basisBetrag - pos.RabattBetrag;
                    // Covers a base that an earlier Betrag step brought to exactly zero; in that
                    // case stepFactor stays 1 instead of dividing by zero.
                    if (pos.BasisBetrag != 0)
                        stepFactor = basisBetrag / pos.BasisBetrag;
                }

                // A position of any other RabattType keeps stepFactor 1 and leaves the base
                // unchanged, although its BasisBetrag was still written.
                factor = factor * stepFactor;
            }

            return factor;
        }

        /// <summary>
        /// Makes the same walk without writing anything. Prozent steps use Rabatt, but Betrag steps
        /// subtract the stored RabattBetrag and divide by the stored BasisBetrag instead of the
        /// running base. Called with the base that UpdateDocumentDiscounts last used, it reproduces
        /// that method's result; for the example above with base 200, it again gives about 0.75.
        /// </summary>
        public static decimal GetDiscountFactor(IEnumerable<RabattPosition> discountPositions, decimal basisBetrag)
        {
            decimal factor = 1;

            if (discountPositions == null || basisBetrag == 0)
                return factor;

            IEnumerable<RabattPosition> sortedPositions = discountPositions.OrderBy(x => x.Stufe);

            foreach (var pos in sortedPositions)
            {
                decimal stepFactor = 1;
                if (pos.RabattType == RabattType.Prozent)
                {
                    stepFactor = (100 - pos.Rabatt) / 100;
                    basisBetrag = basisBetrag * stepFactor;
                }
                else if (pos.RabattType == RabattType.Betrag)
                {
                    basisBetrag = basisBetrag - pos.RabattBetrag;
                    if (pos.BasisBetrag != 0)
                        stepFactor = basisBetrag / pos.BasisBetrag;
                }

                factor = factor * stepFactor;
            }

            return factor;
        }



        #region Fields

        /// <summary>
        /// Backing field for Fields, created on the first access and reused after that.
        /// </summary>
        static FieldsClass fields;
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
        /// Only Name and RabattEinheit have name constants; the other operands use literals that
        /// must match the property names.
        /// </summary>
        public class FieldsClass : BusinessEntity.FieldsClass
        {
            public new const string
                NameFieldName = "Name",
                RabattEinheitFieldName = "RabattEinheit"
                ;

            public FieldsClass() : base() { }
            public FieldsClass(string propertyName)
                : base(propertyName)
            {
            }


            public OperandProperty Id
            {
                get { return new OperandProperty(GetNestedName("Id")); }
            }

            public OperandProperty Name
            {
                get { return new OperandProperty(GetNestedName(NameFieldName)); }
            }

            public OperandProperty Rabatt
            {
                get { return new OperandProperty(GetNestedName("Rabatt")); }
            }

            public OperandProperty BasisBetrag
            {
                get { return new OperandProperty(GetNestedName("BasisBetrag")); }
            }

            public OperandProperty RabattBetrag
            {
                get { return new OperandProperty(GetNestedName("RabattBetrag")); }
            }

            public OperandProperty RabattType
            {
                get { return new OperandProperty(GetNestedName("RabattType")); }
            }

            public OperandProperty Stufe
            {
                get { return new OperandProperty(GetNestedName("Stufe")); }
            }

            public OperandProperty RabattEinheit
            {
                get { return new OperandProperty(GetNestedName(RabattEinheitFieldName)); }
            }
        }
        #endregion
    }
}
