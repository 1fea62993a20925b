// Stand-in for DevExpress XtraReports: localizer strings, gallery extension, data-member tree nodes, designer helper forms and attributes.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Design;
using System.Windows.Forms;
using DevExpress.XtraReports.Localization;

namespace DevExpress.XtraReports {
    /// <summary>The property-grid category of a report property.</summary>
    [AttributeUsage(AttributeTargets.All)]
    public class SRCategoryAttribute : CategoryAttribute {
        public SRCategoryAttribute(ReportStringId id) : base(ReportLocalizer.GetString(id)) { }
    }
}

namespace DevExpress.XtraReports.Localization {
    public enum ReportStringId { CatStyles, CatAppearance, CatBehavior, CatData, CatLayout, ExpressionEditor_CriteriaParserError, ExpressionEditor_ErrorBoxCaption }

    public class ReportLocalizer {
        /// <summary>
        /// Returns fixed texts: English for the category ids, German for the two expression-editor
        /// ids, and the enum name for anything else. DevExpress instead reads the text from the
        /// active report localizer, so its captions follow the UI culture and any custom localizer.
        /// </summary>
        public static string GetString(ReportStringId id) {
            switch(id) {
                case ReportStringId.CatStyles: return "Styles";
                case ReportStringId.CatAppearance: return "Appearance";
                case ReportStringId.CatBehavior: return "Behavior";
                case ReportStringId.CatData: return "Data";
                case ReportStringId.CatLayout: return "Layout";
                case ReportStringId.ExpressionEditor_CriteriaParserError: return "Der Ausdruck enthält einen Fehler in Zeile {0}, Zeichen {1}.";
                case ReportStringId.ExpressionEditor_ErrorBoxCaption: return "Ausdruck";
            }
            return id.ToString();
        }
    }
}

namespace DevExpress.XtraReports.Extensions {
    /// <summary>Base of a report-gallery storage; the program registers its own for all designers.</summary>
    public abstract class ReportGalleryExtension {
        public static ReportGalleryExtension Instance { get; private set; }
        public static void RegisterExtensionGlobal(ReportGalleryExtension instance) { Instance = instance; }
        public virtual bool EnableSynchronization => false;
    }

    /// <summary>Supplies report templates to the designer.</summary>
    public interface ITemplateProvider { }
}

namespace DevExpress.XtraReports.UI {
    /// <summary>Describes a band kind offered by the designer.</summary>
    public class BandInfo {
        public BandInfo(BandKind kind, Type bandType) { Kind = kind; BandType = bandType; }
        public BandKind Kind { get; }
        public Type BandType { get; }
    }
}

namespace DevExpress.XtraReports.Native {
    /// <summary>A node of a data-source tree that stands for one data member (a property path).</summary>
    public class DataMemberListNode : DevExpress.XtraTreeList.Nodes.TreeListNode, DevExpress.Data.Browsing.Design.INode {
        public DataMemberListNode(string dataMember, PropertyDescriptor property, DevExpress.XtraTreeList.Nodes.TreeListNodes owner) : base(-1, owner) {
            DataMember = dataMember; Property = property;
        }
        bool DevExpress.Data.Browsing.Design.INode.IsDataMemberNode => true;
        object DevExpress.Data.Browsing.Design.INode.Parent => ParentNode;
        System.Collections.IList DevExpress.Data.Browsing.Design.INode.ChildNodes => new System.Collections.ArrayList(System.Linq.Enumerable.ToList(Nodes));
        public string DataMember { get; }
        public PropertyDescriptor Property { get; }
        public string Text { get; set; } = string.Empty;
        public bool IsList { get; set; }
    }

    /// <summary>The root node of a data-source tree (the data source itself).</summary>
    public class DataSourceListNode : DataMemberListNode {
        public DataSourceListNode(object dataSource, DevExpress.XtraTreeList.Nodes.TreeListNodes owner) : base(string.Empty, null, owner) { DataSource = dataSource; }
        public object DataSource { get; }
    }

    /// <summary>A flat image button of the expression editor.</summary>
    public class LayoutItemButton : Button {
        public LayoutItemButton() { FlatStyle = FlatStyle.Flat; }
        public bool NotDrawButtonOnNormalState { get; set; }
        public DevExpress.Utils.Drawing.ObjectState NotDrawButtonState { get; set; }
        public new DevExpress.Utils.ImageCollection ImageList { get; set; }
    }
}

namespace DevExpress.XtraReports.Design.Expressions {
    /// <summary>Property-grid editor for expression properties: a plain text prompt.</summary>
    public class ExpressionValueEditor : UITypeEditor {
        public override UITypeEditorEditStyle GetEditStyle(ITypeDescriptorContext context) => UITypeEditorEditStyle.Modal;
        /// <summary>
        /// The context and provider are ignored, and the entered text is taken without being
        /// parsed. The DevExpress editor opens its expression editor dialog, which lists fields and
        /// functions and checks the expression.
        /// </summary>
        public override object EditValue(ITypeDescriptorContext context, IServiceProvider provider, object value) {
            using(var form = new DevExpress.XtraReports.Design.TextPromptForm("Ausdruck", Convert.ToString(value)))
                return form.ShowDialog() == DialogResult.OK ? form.Value : value;
        }
    }
}

namespace DevExpress.XtraReports.Design {
    /// <summary>A small dialog with one multi-line text box and OK/Cancel.</summary>
    internal class TextPromptForm : Form {
        readonly TextBox box = new TextBox { Multiline = true, Dock = DockStyle.Fill, ScrollBars = ScrollBars.Vertical };
        public TextPromptForm(string caption, string value) {
            Text = caption;
            Size = new Size(480, 240);
            StartPosition = FormStartPosition.CenterParent;
            box.Text = value ?? string.Empty;
            var buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, FlowDirection = FlowDirection.RightToLeft, Height = 36 };
            var ok = new Button { Text = "OK", DialogResult = DialogResult.OK };
            var cancel = new Button { Text = "Abbrechen", DialogResult = DialogResult.Cancel };
            buttons.Controls.Add(cancel);
            buttons.Controls.Add(ok);
            Controls.Add(box);
            Controls.Add(buttons);
            AcceptButton = ok;
            CancelButton = cancel;
        }
        public string Value => box.Text;
    }

    /// <summary>Edits a format string such as "{0:n2}", showing a sample of the result.</summary>
    public class XRFormatStringEditorForm : Form {
        readonly TextBox box = new TextBox { Dock = DockStyle.Top };
        readonly Label sample = new Label { Dock = DockStyle.Top, Height = 24 };
        /// <summary>
        /// Only a free-text box with a live sample is offered. The DevExpress form also lists
        /// predefined format categories and patterns to choose from.
        /// </summary>
        public XRFormatStringEditorForm(string formatString, IServiceProvider serviceProvider, object value) {
            Text = "Formatierung";
            Size = new Size(420, 160);
            StartPosition = FormStartPosition.CenterParent;
            box.Text = formatString ?? string.Empty;
            box.TextChanged += (s, e) => UpdateSample(value);
            var buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, FlowDirection = FlowDirection.RightToLeft, Height = 36 };
            var ok = new Button { Text = "OK", DialogResult = DialogResult.OK };
            var cancel = new Button { Text = "Abbrechen", DialogResult = DialogResult.Cancel };
            buttons.Controls.Add(cancel);
            buttons.Controls.Add(ok);
            Controls.Add(sample);
            Controls.Add(box);
            Controls.Add(buttons);
            AcceptButton = ok;
            CancelButton = cancel;
            UpdateSample(value);
        }
        void UpdateSample(object value) {
            try { sample.Text = string.Format(box.Text, value ?? 1234.5m); } catch(FormatException) { sample.Text = "?"; }
        }
        public string EditValue => box.Text;
    }
}
