/*
 * Adds nested helper types and small UI helpers to the order edit form. A mutable record pairs a
 * delivery note position with a quantity, a number and a delivery date. Two static classes hold
 * yes/no permission tables, one keyed by order status and one by the position state enum declared
 * below. The remaining methods build a report data source from the current order, copy text into
 * the form's labels and resize a navigation bar group when the info panel changes size.
 */
using TelviTo.Contracts.CustomerMgmt;
using DevExpress.XtraPrinting;
using System;
using System.Collections.Generic;
using Lorsanix.Business.Entities.OrderMgmt;
using Lorsanix.Business.Entities.ReportMgmt;
using Lorsanix.Framework;
using Lorsanix.Framework.UI;
using Lorsanix.Framework.UI.WinForms.Controls;
using Lorsanix.Framework.UI.WinForms.Forms;
using TelviTo.Contracts.MainDataMgmt;
using TelviTo.Contracts.OrderMgmt;
using TelviTo.Contracts.ProductMgmt;
using TelviTo.WinForms.OrderMgmt.Properties;
using DevExpress.Xpo;
using DevExpress.XtraBars;
using System.Windows.Forms;
using DevExpress.XtraEditors;



namespace TelviTo.WinForms.OrderMgmt.EditViews.Order
{
    public partial class OrderEditView : FormXpoRibbonData
    {

        /// <summary>
        /// Plain mutable record with no behaviour. The parameterless constructor leaves the
        /// defaults: a null position, quantity 0, number 0 and DateTime.MinValue as delivery date.
        /// </summary>
        private class PositionDeliveryNoteDetails
        {
            private AuftragLieferscheinposition deliveryNotePosition;
            private decimal menge;
            private int nr;
            private DateTime lieferdatum;

            public PositionDeliveryNoteDetails()
            {
            }
            /// <summary>
            /// Stores the four arguments exactly as given. Nothing is checked, so a null position
            /// or a negative quantity is accepted.
            /// </summary>
            public PositionDeliveryNoteDetails(AuftragLieferscheinposition deliveryNotePosition, decimal menge, int nr, DateTime lieferdatum)
            {
                this.deliveryNotePosition = deliveryNotePosition;
                this.menge = menge;
                this.nr = nr;
                this.lieferdatum = lieferdatum;
            }
            /// <summary>
            /// Each property reads and writes its backing field directly, with no validation or
            /// change notification.
            /// </summary>
            public AuftragLieferscheinposition DeliveryNotePosition { get { return this.deliveryNotePosition; } set { this.deliveryNotePosition = value; } }
            public decimal Menge { get { return this.menge; } set { this.menge = value; } }
            public int Nr { get { return this.nr; } set { this.nr = value; } }
            public DateTime Lieferdatum { get { return this.lieferdatum; } set { this.lieferdatum = value; } }
        }


        /// <summary>
        /// Permission tables indexed by order status. While InBearbeitung every action is allowed.
        /// After BearbeitungAbgeschlossen only deleting the whole order remains allowed, and
        /// Erledigt allows nothing. Reading with the indexer throws KeyNotFoundException for any
        /// status that has no entry here. Each getter returns the one shared static instance, so a
        /// caller that changes an entry changes the rule for every caller.
        /// </summary>
        public static class LookUpTableHelper
        {
            public static Dictionary<AuftragStatus, bool> LookUpAllowDeleteOrder { get { return lookUpAllowDeleteOrder; } }
            /// <summary>
            /// The only table where BearbeitungAbgeschlossen maps to true: a finished but not
            /// completed order can still be deleted, though it can no longer be edited.
            /// </summary>
            static Dictionary<AuftragStatus, bool> lookUpAllowDeleteOrder
                        = new Dictionary<AuftragStatus, bool>()
                        {
                            { AuftragStatus.InBearbeitung,              true },
                            { AuftragStatus.BearbeitungAbgeschlossen,              true },
                            { AuftragStatus.Erledigt,                   false }
                        };

            public static Dictionary<AuftragStatus, bool> LookUpAllowEditOrder { get { return lookUpAllowEditOrder; } }
            /// <summary>
            /// Only InBearbeitung maps to true, so editing the order header stops as soon as
            /// processing is closed.
            /// </summary>
            static Dictionary<AuftragStatus, bool> lookUpAllowEditOrder
                        = new Dictionary<AuftragStatus, bool>()
                        {
                            { AuftragStatus.InBearbeitung,             true },
                            { AuftragStatus.BearbeitungAbgeschlossen,             false },
                            { AuftragStatus.Erledigt,                  false }
                        };

            public static Dictionary<AuftragStatus, bool> LookUpAllowDeletePosition { get { return lookUpAllowDeletePosition; } }
            /// <summary>
            /// The three position tables below hold identical values: positions can be deleted,
            /// added or edited only while the order is InBearbeitung.
            /// </summary>
            static Dictionary<AuftragStatus, bool> lookUpAllowDeletePosition
                        = new Dictionary<AuftragStatus, bool>()
                        {
                            { AuftragStatus.InBearbeitung,              true },
                            { AuftragStatus.BearbeitungAbgeschlossen,              false },
                            { AuftragStatus.Erledigt,                   false }
                        };

            public static Dictionary<AuftragStatus, bool> LookUpAllowAddPosition { get { return lookUpAllowAddPosition; } }
            static Dictionary<AuftragStatus, bool> lookUpAllowAddPosition
                        = new Dictionary<AuftragStatus, bool>()
                        {
                            { AuftragStatus.InBearbeitung,              true },
                            { AuftragStatus.BearbeitungAbgeschlossen,              false },
                            { AuftragStatus.Erledigt,                   false }
                        };

            public static Dictionary<AuftragStatus, bool> LookUpAllowEditPosition { get { return lookUpAllowEditPosition; } }
            static Dictionary<AuftragStatus, bool> lookUpAllowEditPosition
                        = new Dictionary<AuftragStatus, bool>()
                        {
                            { AuftragStatus.InBearbeitung,              true },
                            { AuftragStatus.BearbeitungAbgeschlossen,              false },
                            { AuftragStatus.Erledigt,                   false }
                        };



        }


        /// <summary>
        /// Permission tables for a single position, indexed by PositionState. Each table has
        /// exactly one entry for each of the four declared states, so any defined value finds a
        /// key.
        /// </summary>
        public static class LookUpTableHelperPosition
        {
            public static Dictionary<PositionState, bool> LookUpAllowDeletePosition { get { return lookUpAllowDeletePosition; } }
            /// <summary>
            /// Deletion is allowed only in NichtAufLieferschein. A position on a delivery note, or
            /// one already billed, has to stay.
            /// </summary>
            static Dictionary<PositionState, bool> lookUpAllowDeletePosition
                        = new Dictionary<PositionState, bool>()
                        {
                            { PositionState.AufLieferschein,                    false },
                            { PositionState.AufLieferscheinUndAbgerechnet,      false },
                            { PositionState.NichtAufLieferschein,               true },
                            { PositionState.NichtAufLieferscheinUndAbgerechnet, false }
                        };

            public static Dictionary<PositionState, bool> LookUpAllowEditMenge { get { return lookUpAllowEditMenge; } }
            /// <summary>
            /// The quantity stays editable in three states. Only a billed position that is not on a
            /// delivery note is locked.
            /// </summary>
            static Dictionary<PositionState, bool> lookUpAllowEditMenge
                        = new Dictionary<PositionState, bool>()
                        {
                            { PositionState.AufLieferschein,                    true },
                            { PositionState.AufLieferscheinUndAbgerechnet,      true },
                            { PositionState.NichtAufLieferschein,               true },
                            { PositionState.NichtAufLieferscheinUndAbgerechnet, false }
                        };

            public static Dictionary<PositionState, bool> LookUpAllowEditArtikel { get { return lookUpAllowEditArtikel; } }
            /// <summary>
            /// Every entry is false, so the article of a position can never be changed in any
            /// state.
            /// </summary>
            static Dictionary<PositionState, bool> lookUpAllowEditArtikel
                        = new Dictionary<PositionState, bool>()
                        {
                            { PositionState.AufLieferschein,                    false },
                            { PositionState.AufLieferscheinUndAbgerechnet,      false },
                            { PositionState.NichtAufLieferschein,               false },
                            { PositionState.NichtAufLieferscheinUndAbgerechnet, false }
                        };

            public static Dictionary<PositionState, bool> LookUpAllowEditPreis { get { return lookUpAllowEditPreis; } }
            /// <summary>
            /// The price, discount, total and VAT rate tables share one pattern: true for both
            /// states without UndAbgerechnet and false for both billed states.
            /// </summary>
            static Dictionary<PositionState, bool> lookUpAllowEditPreis
                        = new Dictionary<PositionState, bool>()
                        {
                            { PositionState.AufLieferschein,                    true },
                            { PositionState.AufLieferscheinUndAbgerechnet,      false },
                            { PositionState.NichtAufLieferschein,               true },
                            { PositionState.NichtAufLieferscheinUndAbgerechnet, false }
                        };

            public static Dictionary<PositionState, bool> LookUpAllowEditRabatt { get { return lookUpAllowEditRabatt; } }
            /// <summary>
            /// Same values as the price table: discount is locked once the position is billed.
            /// </summary>
            static Dictionary<PositionState, bool> lookUpAllowEditRabatt
                        = new Dictionary<PositionState, bool>()
                        {
                            { PositionState.AufLieferschein,                    true },
                            { PositionState.AufLieferscheinUndAbgerechnet,      false },
                            { PositionState.NichtAufLieferschein,               true },
                            { PositionState.NichtAufLieferscheinUndAbgerechnet, false }
                        };

            public static Dictionary<PositionState, bool> LookUpAllowEditTotal { get { return lookUpAllowEditTotal; } }
            /// <summary>
            /// Same values as the price table: total is locked once the position is billed.
            /// </summary>
            static Dictionary<PositionState, bool> lookUpAllowEditTotal
                        = new Dictionary<PositionState, bool>()
                        {
                            { PositionState.AufLieferschein,                    true },
                            { PositionState.AufLieferscheinUndAbgerechnet,      false },
                            { PositionState.NichtAufLieferschein,               true },
                            { PositionState.NichtAufLieferscheinUndAbgerechnet, false }
                        };

            public static Dictionary<PositionState, bool> LookUpAllowEditMwstSatz { get { return lookUpAllowEditMwstSatz; } }
            /// <summary>
            /// Same values as the price table: VAT rate is locked once the position is billed.
            /// </summary>
            static Dictionary<PositionState, bool> lookUpAllowEditMwstSatz
                        = new Dictionary<PositionState, bool>()
                        {
                            { PositionState.AufLieferschein,                    true },
                            { PositionState.AufLieferscheinUndAbgerechnet,      false },
                            { PositionState.NichtAufLieferschein,               true },
                            { PositionState.NichtAufLieferscheinUndAbgerechnet, false }
                        };



        }




        /// <summary>
        /// Explicit numbers give the kinds of position a fixed integer value: 0 for a normal
        /// position, 1 for a structure entry and 2 for a text-only line.
        /// </summary>
        public enum AuftragPositionTypes
        {
            Position = 0,
            Structure = 1,
            Textposition = 2
        }



        /// <summary>
        /// Numbering starts at 1, so default(PositionState) is 0 and matches no member. Looking
        /// that value up in any LookUpTableHelperPosition table throws KeyNotFoundException. For
        /// example, a field left unset and then read gives exactly this failure.
        /// </summary>
        public enum PositionState
        {
            AufLieferschein = 1,
            AufLieferscheinUndAbgerechnet = 2,
            NichtAufLieferschein = 3,
            NichtAufLieferscheinUndAbgerechnet = 4
        }






        /// <summary>
        /// Builds the data source for printing a report. It returns null when the current object is
        /// not an Auftrag, including when there is none. Otherwise it returns a collection filtered
        /// to the current order's Id, not the order object itself. The report argument is not read.
        /// </summary>
        private object GetUIElementObject(Report report)
        {
            var order = DataManager.CurrentObject as Auftrag;

            if (order == null)
                return null;

            // The collection is created on the current object's own session, so it queries through
            // the same unit of work the form is editing.
            return new XPCollection<Auftrag>(DataManager.CurrentObject.Session)
                { Filter = Auftrag.Fields.Id == order.Id };
        }

        /// <summary>
        /// This setter and the ten after it each copy the given string straight into one label's
        /// Text, unchanged. They do no formatting, null check or trimming.
        /// </summary>
        private void SetTextAuftragsbezeichnung(string text)
        {
            labelMainBezeichnung.Text = text;
        }

        private void SetTextUnserZeichen(string text)
        {
            labelUnserZeichen.Text = text;
        }
        private void SetTextIhrZeichen(string text)
        {
            labelMainIhrZeichen.Text = text;
        }
        private void SetTextReferenz(string text)
        {
            labelMainReferenz.Text = text;
        }
        private void SetTextLieferbemerkungen(string text)
        {
            labelMainLieferbemerkungen.Text = text;
        }

        private void SetTextAuftragsAnfangstext(string text)
        {
            labelMainAnfangstext.Text = text;
        }

        private void SetTextAuftragsSchlusstext(string text)
        {
            labelMainSchlusstext.Text = text;
        }

        private void SetTextAufragsposition(string text)
        {
            labelAuftragsPosText.Text = text;
        }

        /// <summary>
        /// These three setters fill the labels for a structure entry: its title, its opening text
        /// and its closing text.
        /// </summary>
        private void SetTextAuftragsStructTitle(string text)
        {
            labelAuftragsStructTitle.Text = text;
        }

        private void SetTextAuftragsStructBeginnungstext(string text)
        {
            labelAuftragsStructTextBeginning.Text = text;
        }

        private void SetTextAuftragsStructSchlusstext(string text)
        {
            labelAuftragsStructTextEnding.Text = text;
        }




        /// <summary>
        /// Keeps the navigation bar group as tall as the content it holds. That content is the
        /// table panel plus the two status controls plus a fixed 20-pixel margin. For example, a
        /// panel 200 high and two controls 40 high each give 200 + 40 + 40 + 20 = 300.
        /// </summary>
        private void tablePanel1_SizeChanged(object sender, EventArgs e)
        {
            var navbarHeight = tablePanel1.Height + auftragRechnungStatusControl1.Height + auftragStatusControl1.Height + 20;

            // Both the container control and the group's client area get the same height. If only
            // one were set, the group and its embedded container would not match and the content
            // could be clipped.
            navBarGroupControlContainerOrderInfo.Height = navbarHeight;
            navBarGroupTotal.GroupClientHeight = navbarHeight;
        }



    

    

    }
}
