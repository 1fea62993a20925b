/*
 * Shows a dialog that lists the header fields of a series invoice (Serienrechnung) that can be
 * carried over to its customer entries (SerienrechnungsKunde), with each field's current value,
 * and lets the user tick which ones to apply. The constructor builds a fixed list of field
 * mappings, each pairing a source and destination property with a function that renders the source
 * value as text. OnLoad builds one tree row per mapping under a checked root node, calling each
 * mapping's GetSourceValue on Invoice, so Invoice must be set before the form loads. Ticking a row
 * writes its checked state back into that mapping, so once the dialog closes, Fields holds the
 * user's choices in each IsChecked.
 */
using Lorsanix.Business.Contracts;
using Lorsanix.Business.Entities.OrderMgmt;
using Lorsanix.Framework.UI.WinForms.Forms;
using System.Linq;

namespace TelviTo.WinForms.OrderMgmt.EditViews.Invoiceseries
{
    public partial class InvoiceseriesUpdateCustomerInvoiceHeadersView : FormXpoOkCancel
    {
        public InvoiceseriesUpdateCustomerInvoiceHeadersView()
            : base()
        {
            // The designer setup must run first because the NodeChanged subscription below needs
            // treeListFields to exist.
            InitializeComponent();
            var serienRechnungssFelder = Serienrechnung.Fields;
            var serienrechnungsKundeFelder = SerienrechnungsKunde.Fields;

            // Every mapping starts with IsChecked true, so all fields are selected by default.
            // GetSourceValue only produces display text: reference fields show a name or an empty
            // string when null, and nullable values show an empty string when they have no value.
            Fields = new FieldMapping<Serienrechnung, SerienrechnungsKunde>[]
            {
                new FieldMapping<Serienrechnung, SerienrechnungsKunde>()
                {
                    // Caption fills the Feld column and GetSourceValue's text fills the Wert
                    // column. SourceProperty and DestinationProperty are not read in this class;
                    // they travel with the mapping through Fields.
                    Caption = "Bezeichnung",
                    SourceProperty = serienRechnungssFelder.RechnungsBezeichnung,
                    DestinationProperty = serienrechnungsKundeFelder.Bezeichnung,
                    IsChecked = true,
                    GetSourceValue = x => x.RechnungsBezeichnung
                },
                new FieldMapping<Serienrechnung, SerienrechnungsKunde>()
                {
                    Caption = "Anfangstext",
                    SourceProperty = serienRechnungssFelder.AnfangsText,
                    DestinationProperty = serienrechnungsKundeFelder.AnfangsText,
                    IsChecked = true,
                    GetSourceValue = x => x.AnfangsText
                },
                new FieldMapping<Serienrechnung, SerienrechnungsKunde>()
                {
                    Caption = "Schlusstext",
                    SourceProperty = serienRechnungssFelder.SchlussText,
                    DestinationProperty = serienrechnungsKundeFelder.SchlussText,
                    IsChecked = true,
                    GetSourceValue = x => x.SchlussText
                },
                new FieldMapping<Serienrechnung, SerienrechnungsKunde>()
                {
                    Caption = "Referenz",
                    SourceProperty = serienRechnungssFelder.Referenz,
                    DestinationProperty = serienrechnungsKundeFelder.Referenz,
                    IsChecked = true,
                    GetSourceValue = x => x.Referenz
                },
                new FieldMapping<Serienrechnung, SerienrechnungsKunde>()
                {
                    Caption = "Ihr Zeichen",
                    SourceProperty = serienRechnungssFelder.IhrZeichen,
                    DestinationProperty = serienrechnungsKundeFelder.IhrZeichen,
                    IsChecked = true,
                    GetSourceValue = x => x.IhrZeichen
                },
                new FieldMapping<Serienrechnung, SerienrechnungsKunde>()
                {
                    Caption = "Unser Zeichen",
                    SourceProperty = serienRechnungssFelder.UnserZeichen,
                    DestinationProperty = serienrechnungsKundeFelder.UnserZeichen,
                    IsChecked = true,
                    GetSourceValue = x => x.UnserZeichen
                },
                new FieldMapping<Serienrechnung, SerienrechnungsKunde>()
                {
                    Caption = "Währung",
                    SourceProperty = serienRechnungssFelder.Waehrung,
                    DestinationProperty = serienrechnungsKundeFelder.Waehrung,
                    IsChecked = true,
                    GetSourceValue = x => x.Waehrung.ISO
                },
                new FieldMapping<Serienrechnung, SerienrechnungsKunde>()
                {
                    Caption = "Kurs",
                    SourceProperty = serienRechnungssFelder.Kurs,
                    DestinationProperty = serienrechnungsKundeFelder.Kurs,
                    IsChecked = true,
                    GetSourceValue = x => x.Kurs.HasValue ? x.Kurs.Value.ToString() : string.Empty
                },
                new FieldMapping<Serienrechnung, SerienrechnungsKunde>()
                {
                    Caption = "Zahlungskondition",
                    SourceProperty = serienRechnungssFelder.Zahlungskondition,
                    DestinationProperty = serienrechnungsKundeFelder.Zahlungskondition,
                    IsChecked = true,
                    GetSourceValue = x => x.Zahlungskondition != null ? x.Zahlungskondition.Bezeichnung : string.Empty,
                    DoNotUpdateIfSourceValueIsNull = true
                },
                new FieldMapping<Serienrechnung, SerienrechnungsKunde>()
                {
                    Caption = "Zahlstelle",
                    SourceProperty = serienRechnungssFelder.Zahlstelle,
                    DestinationProperty = serienrechnungsKundeFelder.Zahlstelle,
                    IsChecked = true,
                    GetSourceValue = x => x.Zahlstelle != null ? x.Zahlstelle.Bezeichnung : string.Empty
                },
                new FieldMapping<Serienrechnung, SerienrechnungsKunde>()
                {
                    Caption = "Mahnverfahren",
                    SourceProperty = serienRechnungssFelder.Mahnverfahren,
                    DestinationProperty = serienrechnungsKundeFelder.Mahnverfahren,
                    IsChecked = true,
                    GetSourceValue = x => x.Mahnverfahren != null ? x.Mahnverfahren.Name : string.Empty
                },
                new FieldMapping<Serienrechnung, SerienrechnungsKunde>()
                {
                    Caption = "Lieferdatum",
                    SourceProperty = serienRechnungssFelder.Lieferdatum,
                    DestinationProperty = serienrechnungsKundeFelder.Lieferdatum,
                    IsChecked = true,
                    GetSourceValue = x => x.Lieferdatum.HasValue ? x.Lieferdatum.Value.ToShortDateString() : string.Empty
                },
                new FieldMapping<Serienrechnung, SerienrechnungsKunde>()
                {
                    Caption = "Lieferart",
                    SourceProperty = serienRechnungssFelder.Lieferart,
                    DestinationProperty = serienrechnungsKundeFelder.Lieferart,
                    IsChecked = true,
                    GetSourceValue = x => x.Lieferart != null ? x.Lieferart.Bezeichnung1 : string.Empty
                },
                new FieldMapping<Serienrechnung, SerienrechnungsKunde>()
                {
                    Caption = "Lieferbemerkung",
                    SourceProperty = serienRechnungssFelder.Lieferbemerkung,
                    DestinationProperty = serienrechnungsKundeFelder.Lieferbemerkung,
                    IsChecked = true,
                    GetSourceValue = x => x.Lieferbemerkung
                }
            };
            // Subscribed only after Fields is built, because the handler writes into the mappings
            // stored in the node tags.
            treeListFields.NodeChanged += treeListFields_NodeChanged;
        }

        void treeListFields_NodeChanged(object sender, DevExpress.XtraTreeList.NodeChangedEventArgs e)
        {
            // Only check-state changes matter here; other node changes, such as text or image
            // updates, are ignored.
            if (e.ChangeType == DevExpress.XtraTreeList.NodeChangeTypeEnum.CheckedState)
            {
                // The root node has no Tag, so a change to its own check state fails this type
                // test and is skipped.
                if (e.Node.Tag is FieldMapping<Serienrechnung, SerienrechnungsKunde> x)
                {
                    x.IsChecked = e.Node.Checked;
                }
            }
        }

        /// <summary>
        /// Adds one child row under rootNode for a mapping and keeps the mapping in the node's Tag,
        /// so the NodeChanged handler can find it again.
        /// </summary>
        private void AppendNode(FieldMapping<Serienrechnung, SerienrechnungsKunde> x, DevExpress.XtraTreeList.Nodes.TreeListNode rootNode)
        {
            var sourceValue = string.Empty;

            // A mapping without GetSourceValue shows an empty Wert cell instead of failing.
            if (x.GetSourceValue != null)
            {
                // Each lambda in the constructor dereferences its argument, so a null Invoice
                // would throw here.
                sourceValue = x.GetSourceValue(Invoice);
            }

            var node = treeListFields.AppendNode(new object[] { x.Caption, sourceValue }, rootNode);
            node.Tag = x;
            // Image index 2 is the third entry of svgImageCollection1 (Label_Blue), which marks
            // field rows; the root uses index 0 (actions_folderclose).
            node.ImageIndex = node.SelectImageIndex = 2;
            // The row starts from the mapping's current IsChecked, which is true for every mapping
            // as built.
            node.Checked = x.IsChecked;
        }

        /// <summary>
        /// Get-only and assigned once in the constructor; the list itself stays fixed, and only
        /// each item's IsChecked changes.
        /// </summary>
        public System.Collections.Generic.IEnumerable<FieldMapping<Serienrechnung, SerienrechnungsKunde>> Fields { get; }

        /// <summary>
        /// Read in AppendNode during OnLoad to fill the Wert column.
        /// </summary>
        public Serienrechnung Invoice { get; set; }

        protected override void OnLoad(System.EventArgs e)
        {
            // Base loading runs before the tree is filled.
            base.OnLoad(e);
            try
            {
                // A single root labelled "Felder" holds all field rows; passing null as the parent
                // makes it a top-level node.
                DevExpress.XtraTreeList.Nodes.TreeListNode rootNode = treeListFields.AppendNode(new object[] { "Felder" }, null);
                rootNode.SelectImageIndex = rootNode.ImageIndex = 0;
                // The root starts checked to match the default of all mappings being checked.
                // Because the designer enables recursive node checking, toggling the root can
                // cascade to its children.
                rootNode.Checked = true;
                // Node additions are batched between BeginUnboundLoad and EndUnboundLoad.
                treeListFields.BeginUnboundLoad();

                // Fields is typed as IEnumerable, so ToList materialises it to use List.ForEach;
                // rows are added in array order.
                Fields.ToList().ForEach(x =>
                {
                    AppendNode(x, rootNode);
                });

                // Expands the root so every field row is visible without a click.
                treeListFields.ExpandAll();
            }
            finally
            {
                // Placed in finally so the batch is closed even if a GetSourceValue call throws
                // partway through the list.
                treeListFields.EndUnboundLoad();
            }
        }
    }
}
