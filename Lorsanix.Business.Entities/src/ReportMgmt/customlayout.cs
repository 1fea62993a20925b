/*
 * Stores one layout string per Report in ReportLayout, which uses optimistic locking and tracking
 * columns, and offers helper wrappers that arrange layouts in an in-memory tree for editing. Each
 * wrapper node links to its Parent and Childs, builds a readable level path and shows action
 * captions that depend on whether a layout exists. Export writes the decompressed Layout text to a
 * file. Import compresses file text and hands it to UpdateLayout, whose subclass override creates
 * the entity in the wrapper's Session on first use. ReportLayoutWrapper manages a plain
 * ReportLayout, while ReportCategoryLayoutWrapper manages a ReportCategoryLayout instead.
 */
using System;
using System.Collections.Generic;
using System.Text;
using DevExpress.Xpo;
using DevExpress.Data.Filtering;
using DevExpress.Xpo.Metadata;
using Microsoft.Practices.EnterpriseLibrary.Validation;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;
using Lorsanix.Framework;
using Lorsanix.Framework.Xpo;
using Lorsanix.Framework.Reports;
using Lorsanix.Business.Entities.ReportMgmt.Helpers;

namespace Lorsanix.Business.Entities.ReportMgmt
{
    [Persistent("ReportManagement.ReportLayouts")]
    [OptimisticLocking("Locking", true)]
    [Lorsanix.Framework.Xpo.TrackingInfo("Inactive", "InactiveDate", "ChangedBy", "ChangeDate", "CreatedBy", "CreateDate")]
    [HasSelfValidation]
    public class ReportLayout : BusinessEntity
    {
        public ReportLayout(Session session) : base(session) { }

        #region Persistent Properties

        private Guid id;
        /// <summary>
        /// Key(true) lets XPO generate the Guid when the object is saved.
        /// </summary>
        [Persistent("Id"), Key(true)]
        public Guid Id { get => id; set => SetPropertyValue(nameof(Id), ref id, value); }

        private Report report;
        [Persistent("ReportId"), Association("Report2CustomizedLayout")]
        public Report Report { get => report; set => SetPropertyValue(nameof(Report), ref report, value); }

        private string layout;
        /// <summary>
        /// Export runs TryDecompress on this value and Import stores the output of Compress, so
        /// layouts written through the wrappers are kept in compressed form.
        /// </summary>
        [Persistent("Layout")]
        public string Layout { get => layout; set => SetPropertyValue(nameof(Layout), ref layout, value); }

        private bool inactive;
        [Persistent("Inactive")]
        public bool Inactive { get => inactive; set => SetPropertyValue(nameof(Inactive), ref inactive, value); }

        #endregion

        // fields ==========================================================
        private static FieldsClass fields;
        /// <summary>
        /// Created on first access and reused afterwards.
        /// </summary>
        public static FieldsClass Fields
        {
            get
            {
                if (object.ReferenceEquals(fields, null))
                {
                    fields = new FieldsClass();
                }
                return fields;
            }
        }

        public class FieldsClass : BusinessEntity.FieldsClass
        {
            public const string IdFieldName = "Id";
            public const string LayoutFieldName = "Layout";
            public const string InactiveFieldName = "Inactive";

            public FieldsClass() { }

            public FieldsClass(string propertyName) : base(propertyName) { }

            public OperandProperty Id
            {
                get { return new OperandProperty(GetNestedName(IdFieldName)); }
            }

            /// <summary>
            /// Returns Report's own FieldsClass nested under the name "Report", so criteria can
            /// reach the properties of the related report.
            /// </summary>
            public Report.FieldsClass Report
            {
                get { return new Report.FieldsClass(GetNestedName("Report")); }
            }

            public OperandProperty Layout
            {
                get { return new OperandProperty(GetNestedName(LayoutFieldName)); }
            }

            public OperandProperty Inactive
            {
                get { return new OperandProperty(GetNestedName(InactiveFieldName)); }
            }
        }
    }
}
namespace Lorsanix.Business.Entities.ReportMgmt.Helpers
{
    /// <summary>
    /// Callers set Id and ParentId themselves. Parent is set only through AddChild and RemoveChild,
    /// so nodes added directly to Childs get no Parent.
    /// </summary>
    public abstract class BaseLayoutWrapper
    {
        protected BaseLayoutWrapper(Session session)
        {
            Session = session;
        }

        public Session Session { get; }

        public BaseLayoutWrapper Parent { get; set; }

        private List<BaseLayoutWrapper> childs = new List<BaseLayoutWrapper>();
        public List<BaseLayoutWrapper> Childs => childs;

        public int Id { get; set; }

        public int ParentId { get; set; }

        public virtual string Text => string.Empty;

        public bool HasLayout => ReportLayout != null;

        /// <summary>
        /// Reads false when there is no layout. A set without a layout is ignored, so the flag only
        /// sticks once UpdateLayout has created one.
        /// </summary>
        public bool Inactive
        {
            get
            {
                bool inactive = false;
                if (HasLayout)
                {
                    inactive = ReportLayout.Inactive;
                }
                return inactive;
            }
            set
            {
                if (HasLayout)
                {
                    ReportLayout.Inactive = value;
                }
            }
        }
        public abstract ReportLayout ReportLayout { get; }


        public string ActionEditText => "bearbeiten";
        /// <summary>
        /// Delete and export captions are null when no layout exists. Edit and import captions are
        /// always present, because an import creates the layout.
        /// </summary>
        public string ActionDeleteText => !HasLayout ? null : "löschen";
        public string ActionExportText => !HasLayout ? null : "exportieren";
        public string ActionImportText => "importieren";

        public string LevelPath => GetLevelPath();

        /// <summary>
        /// Walks from this node up through Parent and collects each Text, then reverses the list.
        /// The walk stops at a null parent or at a node whose Id equals its parent's Id, and that
        /// node is left out. A node whose exact type is ReportLayoutWrapper shows "Applikation"
        /// rather than its Text. Example: a category node "X" (Id 2) under a ReportLayoutWrapper
        /// (Id 1) that has no parent gives "Applikation \ X".
        /// </summary>
        private string GetLevelPath()
        {
            BaseLayoutWrapper current = this;
            List<string> list = new List<string>();

            while (current != null && (current.Id != current.Parent?.Id))
            {
                string text = current.Text;
                if (current.GetType() == typeof(ReportLayoutWrapper))
                {
                    text = "Applikation";
                }

                list.Add(text);

                current = current.Parent;
            }
            list.Reverse();

            return string.Join(" \\ ", list);
        }

        /// <summary>
        /// The node is not removed from the Childs of any earlier parent.
        /// </summary>
        public void AddChild(BaseLayoutWrapper layoutWrapper)
        {
            childs.Add(layoutWrapper);
            layoutWrapper.Parent = this;
        }
        /// <summary>
        /// Returns false and leaves Parent unchanged when the node is not in this list.
        /// </summary>
        public bool RemoveChild(BaseLayoutWrapper layoutWrapper)
        {
            var success = childs.Remove(layoutWrapper);
            if (success)
            {
                layoutWrapper.Parent = null;
            }
            return success;
        }

        protected abstract void UpdateLayoutCore(string layout);
        /// <summary>
        /// Subclasses decide in UpdateLayoutCore which entity gets the layout and create it when it
        /// is missing.
        /// </summary>
        public void UpdateLayout(string layout)
        {
            UpdateLayoutCore(layout);
        }

        /// <summary>
        /// Does nothing when there is no layout, so no file is written.
        /// </summary>
        public void Export(string file)
        {
            if (HasLayout)
            {
                var text = ReportLayout.Layout.TryDecompress();
                System.IO.File.WriteAllText(file, text, Encoding.UTF8);
            }
        }
        /// <summary>
        /// Errors while reading the file propagate. The layout is created if it does not exist yet.
        /// </summary>
        public void Import(string file)
        {
            var text = System.IO.File.ReadAllText(file, Encoding.UTF8);
            var layout = text.Compress();
            UpdateLayout(layout);
        }
    }

    /// <summary>
    /// The top node of the tree; its layout may be null until the first update.
    /// </summary>
    public class ReportLayoutWrapper : BaseLayoutWrapper
    {
        public ReportLayoutWrapper(Session session) : this(session, null) { }

        public ReportLayoutWrapper(Session session, ReportLayout layout) : base(session)
        {
            CustomLayout = layout;
        }

        public override string Text => "Mandant";

        public ReportLayout CustomLayout { get; set; }

        public override ReportLayout ReportLayout => CustomLayout;

        /// <summary>
        /// The new ReportLayout is created in the wrapper's Session with no Report assigned here.
        /// </summary>
        protected override void UpdateLayoutCore(string layout)
        {
            if (CustomLayout == null)
            {
                CustomLayout = new ReportLayout(Session);
            }
            CustomLayout.Layout = layout;
        }
    }

    /// <summary>
    /// Passes null to the base, so the inherited CustomLayout stays unused and ReportLayout returns
    /// ReportCategoryLayout.
    /// </summary>
    public class ReportCategoryLayoutWrapper : ReportLayoutWrapper
    {
        public ReportCategoryLayoutWrapper(Session session, ReportCategory reportCategory) : this(session, reportCategory, null) { }

        public ReportCategoryLayoutWrapper(Session session, ReportCategory reportCategory, ReportCategoryLayout reportCategoryLayout) : base(session, null)
        {
            ReportCategory = reportCategory;
            ReportCategoryLayout = reportCategoryLayout;
        }

        public ReportCategory ReportCategory { get; }

        public ReportCategoryLayout ReportCategoryLayout { get; set; }

        public string DisplayText { get; set; }

        /// <summary>
        /// Copied into ReportCategoryKeyValue only when UpdateLayoutCore creates a new layout.
        /// Later changes do not reach an existing layout.
        /// </summary>
        public Guid PrimaryKeyValue { get; set; }

        public override string Text => DisplayText;

        public override ReportLayout ReportLayout => ReportCategoryLayout;

        protected override void UpdateLayoutCore(string layout)
        {
            if (ReportCategoryLayout == null)
            {
                ReportCategoryLayout = new ReportCategoryLayout(Session)
                {
                    ReportCategory = this.ReportCategory,
                    ReportCategoryKeyValue = PrimaryKeyValue
                };
            }
            ReportCategoryLayout.Layout = layout;
        }
    }
}
