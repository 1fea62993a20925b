/*
 * Shows the field mappings from a series-invoice detail position to a customer position as a
 * checkable tree, so the user picks which fields to update. The constructor builds a fixed list of
 * mappings, and OnLoad turns it into one root node with one child node per mapping. The
 * NodeChanged handler writes each child's check state back to its mapping's IsChecked, so Fields
 * reflects the user's choice. Detailpositions must be set before the form loads, because OnLoad
 * and AppendNode enumerate it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DevExpress.Xpo;
using Lorsanix.Framework.UI.WinForms.Forms;
using Lorsanix.Business.Entities.OrderMgmt;
using Lorsanix.Business.Contracts;
using DevExpress.XtraTreeList.Nodes;

namespace TelviTo.WinForms.OrderMgmt.EditViews.Invoiceseries
{
    public partial class InvoiceseriesUpdateCustomerInvoicePositionView : FormXpoOkCancel
    {
        public InvoiceseriesUpdateCustomerInvoicePositionView()
            : base()
        {
            InitializeComponent();

            var FieldsDetail = SerienrechnungsDetailposition.Fields;
            var FieldsCustomer = SerienrechnungsKundenposition.Fields;

            // The order of this array is the order of the tree nodes. A mapping names either a
            // source and destination property pair or an UpdateAction. IsChecked gives each node
            // its initial check state.
            this.Fields = new FieldMapping<SerienrechnungsDetailposition, SerienrechnungsKundenposition>[] 
            {
                new FieldMapping<SerienrechnungsDetailposition, SerienrechnungsKundenposition>()
                {
                    // The Caption becomes the text in the "Feld" column.
                    Caption = "Produkt - Drucktext",
                    SourceProperty = FieldsDetail.Text,
                    DestinationProperty = FieldsCustomer.Text,
                    IsChecked = true,
                    GetSourceValue = (x) => x.Text
                },
                
                new FieldMapping<SerienrechnungsDetailposition, SerienrechnungsKundenposition>()
                {
                    Caption = "Preis Informationen",
                    IsChecked = false,
                    UpdateAction  = (_src, _dest) =>
                        { 
                            // One mapping copies all five price values, so a single check box
                            // covers quantity, price, VAT rate, discount and total together. This
                            // mapping starts unchecked.
                            _dest.Menge = _src.Menge;
                            _dest.Preis = _src.Preis;
                            _dest.MwstSatz = _src.MwstSatz;
                            _dest.RabattProzent = _src.RabattProzent;
                            _dest.TotalPosition = _src.TotalPosition;
                        },
                    GetSourceValue = (x) =>
                    {
                        // The discount part appears only when RabattProzent has a value above
                        // zero. A null or zero discount uses the shorter format without "Rabatt".
                        // For example, a discount of 0 gives "Menge: …, Preis …, Mwst …, Total …".
                        var result = string.Empty;
                        if ( x.RabattProzent.HasValue)
                        {
                            if ( x.RabattProzent.Value > 0)
                                result = string.Format("Menge: {0} {1}, Preis {2:#,##0.00}, Rabatt {3:0.0###}, Mwst {4:0.0##}, Total {5:#,##0.00}", x.MengeFormattiert, x.Produkt.Einheit.Kurzbezeichnung1,  x.Preis, x.RabattProzent, x.MwstSatz.Satz, x.TotalPosition);
                            else
                                result = string.Format("Menge: {0} {1}, Preis {2:#,##0.00}, Mwst {3:0.0##}, Total {4:#,##0.00}", x.MengeFormattiert, x.Produkt.Einheit.Kurzbezeichnung1,  x.Preis, x.MwstSatz.Satz, x.TotalPosition);
                        }
                        else
                            result = string.Format("Menge: {0} {1}, Preis {2:#,##0.00}, Mwst {3:0.0##}, Total {4:#,##0.00}", x.MengeFormattiert, x.Produkt.Einheit.Kurzbezeichnung1, x.Preis, x.MwstSatz.Satz, x.TotalPosition);
                        return result;
                    }
                },

              new FieldMapping<SerienrechnungsDetailposition, SerienrechnungsKundenposition>()
                {
                    Caption = "Konto",
                    SourceProperty = FieldsDetail.ErtragsKonto,
                    DestinationProperty = FieldsCustomer.ErtragsKonto,
                    IsChecked = true,
                    GetSourceValue = (x) => x.ErtragsKonto
                },

              new FieldMapping<SerienrechnungsDetailposition, SerienrechnungsKundenposition>()
                {
                    Caption = "Ertragminderungs-Konto",
                    SourceProperty = FieldsDetail.ErtragminderungsKonto,
                    DestinationProperty = FieldsCustomer.ErtragminderungsKonto,
                    IsChecked = true,
                    GetSourceValue = (x) => x.ErtragminderungsKonto
                },
                 
              new FieldMapping<SerienrechnungsDetailposition, SerienrechnungsKundenposition>()
                {
                    Caption = "Kostenstelle",
                    SourceProperty = FieldsDetail.Kostenstelle,
                    DestinationProperty = FieldsCustomer.Kostenstelle,
                    IsChecked = true,
                    GetSourceValue = (x) => x.Kostenstelle
                },

              new FieldMapping<SerienrechnungsDetailposition, SerienrechnungsKundenposition>()
                {
                    Caption = "Dokumenten-Rabatt aktiv",
                    SourceProperty = FieldsDetail.DokumentenRabattAktiv,
                    DestinationProperty = FieldsCustomer.DokumentenRabattAktiv,
                    IsChecked = true,
                    GetSourceValue = (x) => (x.DokumentenRabattAktiv == true) ? "Ja" : "Nein"
                },
            };

            // The handler is attached after Fields is assigned, so every checked change can reach
            // a mapping through the node's Tag.
            this.treeListFields.NodeChanged += treeListFields_NodeChanged;

        }

        void treeListFields_NodeChanged(object sender, DevExpress.XtraTreeList.NodeChangedEventArgs e)
        {
            if(e.ChangeType == DevExpress.XtraTreeList.NodeChangeTypeEnum.CheckedChanged)
            {
                // The root node "Felder" has no mapping in its Tag. The `as` cast gives null for
                // it, so the root is skipped.
                var fm = e.Node.Tag as FieldMapping<SerienrechnungsDetailposition, SerienrechnungsKundenposition>;
                if (fm != null)
                {
                    fm.IsChecked = e.Node.Checked;
                }
            }
        }

        private void AppendNode(FieldMapping<SerienrechnungsDetailposition, SerienrechnungsKundenposition> x, TreeListNode rootNode)
        {
            var srcValue = String.Empty;
            
            // The source value is shown only for exactly one detail position. With zero or several
            // positions the "Wert" column stays empty.
            if ( x.GetSourceValue != null && this.Detailpositions.Count() == 1)
            {
                srcValue = x.GetSourceValue(this.Detailpositions.First());
            }

            var node = treeListFields.AppendNode(new object[]
            {
                x.Caption,
                srcValue
            }, rootNode);

            // The Tag links the node to its mapping. The NodeChanged handler reads it to update
            // IsChecked.
            node.Tag = x;

            // Index 2 is the third image in svgImageCollection1, "Label_Blue". The root uses index
            // 0, "actions_folderclose".
            node.ImageIndex = node.SelectImageIndex = 2;
            node.Checked = x.IsChecked;
        }


        /// <summary>
        /// Fields has only a getter and is assigned once in the constructor. Its mappings carry the
        /// user's check states.
        /// </summary>
        public IEnumerable<FieldMapping<SerienrechnungsDetailposition, SerienrechnungsKundenposition>> Fields { get; }

        /// <summary>
        /// Callers set this before the form loads. Its count decides the title text and whether
        /// source values are shown.
        /// </summary>
        public IEnumerable<SerienrechnungsDetailposition> Detailpositions { get; set; }
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            try
            {

                // With more than one position the window text and title change to say that all
                // customer positions are updated.
                if (Detailpositions.Count() > 1)
                {
                    this.Text = "Serienrechnung - Alle Kundenpositionen aktualisieren";
                    this.labelTitle.Text = "Alle Kundenpositionen aktualisieren";
                }

                // The root node is appended before BeginUnboundLoad. Only the child nodes are
                // added inside the unbound-load batch.
                var rootNode = treeListFields.AppendNode(new object[]
                {
                    "Felder"
                }, null);

                rootNode.SelectImageIndex = rootNode.ImageIndex = 0;
                rootNode.Checked = true;

                treeListFields.BeginUnboundLoad();

                this.Fields.ToList().ForEach(x =>
                {
                    AppendNode(x, rootNode);
                });

                treeListFields.ExpandAll();
            }
            finally
            {
                // The finally block ends the unbound-load batch even if appending a node throws.
                treeListFields.EndUnboundLoad();
            }

            
        }
    }
}
