/*
 * Base user control that builds a data filter from a FirmenId Guid set through UpdateData.
 * GetFilter joins the master filter, which compares a subclass-supplied property with FirmenId,
 * and the subclass's custom filter. Subclasses override the property, the custom filter and the
 * ribbon members; in this base class they return null or an empty string.
 */
namespace TelviTo.WinForms.MIS.Controls
{
    using Lorsanix.Business.Entities;
    using DevExpress.Data.Filtering;
    using DevExpress.XtraBars.Ribbon;
    using DevExpress.XtraEditors;
    using System;

    public partial class MISBaseControl : XtraUserControl, IOrderMgmtMISControl {

        #region Constructors

        public MISBaseControl() {
            this.InitializeComponent();
        }

        #endregion

        #region Properties

        /// <summary>
        /// Stays Guid.Empty until UpdateData runs, and while it is empty both GetMasterFilter
        /// overloads return null.
        /// </summary>
        public Guid FirmenId { get; private set; }

        public virtual OperandProperty FirmenIdOperandProperty {
            get { return null; }
        }

        #endregion

        #region Base Methods

        protected CriteriaOperator GetFilter() {
            CriteriaOperator masterFilter = GetMasterFilter();
            CriteriaOperator customFilter = GetCustomFilter();

            // CriteriaOperator.And skips null operands, so if neither filter is set the result is
            // null.
            return CriteriaOperator.And(masterFilter, customFilter);
        }

        protected CriteriaOperator GetMasterFilter() {
            CriteriaOperator result = null;

            // Needs both a non-empty FirmenId and a property from the subclass; otherwise there is
            // no master filter.
            if (!FirmenId.Equals(Guid.Empty) && FirmenIdOperandProperty != null) {
                if (result == null) {
                    // Using == on an OperandProperty builds an equality criterion rather than
                    // evaluating a comparison.
                    result = FirmenIdOperandProperty == FirmenId;
                }
            }

            return result;
        }

        /// <summary>
        /// Runs the same test as the parameterless overload, but uses the given property instead of
        /// FirmenIdOperandProperty.
        /// </summary>
        protected CriteriaOperator GetMasterFilter(OperandProperty firmenId) {
            CriteriaOperator result = null;

            if (!FirmenId.Equals(Guid.Empty) && firmenId != null) {
                if (result == null) {
                    result = firmenId == FirmenId;
                }
            }

            return result;
        }

        protected virtual CriteriaOperator GetCustomFilter() {
            return null;
        }

        #endregion

        #region Public Methods

        /// <summary>
        /// The base version only stores the id that the master filter reads; it reloads nothing.
        /// </summary>
        public virtual void UpdateData(Guid firmenId) {
            FirmenId = firmenId;
        }

        #endregion

        #region IOrderMgmtMISControl

        public virtual RibbonControl Ribbon {
            get { return null; }
        }

        public virtual RibbonPage DefaultPage {
            get { return null; }
        }

        public virtual string GetInfoText() {
            return string.Empty;
        }

        #endregion

    }
}
