/*
 * Defines the persisted printer setting of a report: server, printer and queue, plus one tray and
 * one watermark flag for each of the standard, first and last pages. GetTrayInfoLine turns one
 * page kind into a single German line, and ToInfoString lays all three page kinds out as a small
 * table. AfterConstruction switches all three watermark flags on for new objects. Text is virtual
 * and empty here, and the nested FieldsClass gives criteria operands whose names come from nameof.
 */
using System;
using System.Text;
using DevExpress.Xpo;
using DevExpress.Data.Filtering;
using DevExpress.Xpo.Metadata;
using Microsoft.Practices.EnterpriseLibrary.Validation;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;
using Lorsanix.Framework;
using Lorsanix.Framework.Xpo;

namespace Lorsanix.Business.Entities.ReportMgmt
{
    /// <summary>
    /// Printer and tray choice for a report, with separate settings for standard, first and last
    /// pages. The category-specific subclass shares this table.
    /// </summary>
    [Persistent("ReportManagement.ReportPrinterSettings")]
    [OptimisticLocking("Locking", true)]
    [Lorsanix.Framework.Xpo.TrackingInfo("Inactive", "InactiveDate", "ChangedBy", "ChangeDate", "CreatedBy", "CreateDate")]
    [HasSelfValidation]
    public class ReportPrinterSetting : BusinessEntity
    {
        public ReportPrinterSetting(Session session) : base(session) { }

        #region Persistent Properties

        /// <summary>
        /// Key(true) asks XPO to generate this Guid when a new setting is saved.
        /// </summary>
        private Guid id;
        [Persistent("Id"), Key(true)]
        public Guid Id { get => id; set => SetPropertyValue(nameof(Id), ref id, value); }

        /// <summary>
        /// The association name Report2PrintSettings pairs this reference with the matching
        /// collection on Report. Both sides must use the same name.
        /// </summary>
        private Report report;
        [Persistent("ReportId"), Association("Report2PrintSettings")]
        public Report Report { get => report; set => SetPropertyValue(nameof(Report), ref report, value); }

        /// <summary>
        /// Server, printer and queue are three separate free strings. No code here checks them
        /// against each other or against installed printers.
        /// </summary>
        private string printServer;
        [Persistent("PrintServer")]
        public string PrintServer { get => printServer; set => SetPropertyValue(nameof(PrintServer), ref printServer, value); }

        private string printerName;
        [Persistent("PrinterName")]
        public string PrinterName { get => printerName; set => SetPropertyValue(nameof(PrinterName), ref printerName, value); }

        private string printerQueue;
        [Persistent("PrinterQueue")]
        public string PrinterQueue { get => printerQueue; set => SetPropertyValue(nameof(PrinterQueue), ref printerQueue, value); }

        /// <summary>
        /// Null or empty means no tray is defined for that page kind.
        /// </summary>
        private string trayStandard;
        [Persistent("TrayStandard")]
        public string TrayStandard { get => trayStandard; set => SetPropertyValue(nameof(TrayStandard), ref trayStandard, value); }

        /// <summary>
        /// Each page kind has its own tray and watermark pair. ToInfoString reads the three pairs
        /// together, and AfterConstruction sets the three flags together.
        /// </summary>
        private bool printWatermarksOnStandardPage;
        [Persistent("PrintWatermarksOnStandardPage")]
        public bool PrintWatermarksOnStandardPage { get => printWatermarksOnStandardPage; set => SetPropertyValue(nameof(PrintWatermarksOnStandardPage), ref printWatermarksOnStandardPage, value); }

        private string trayFirstPage;
        [Persistent("TrayFirstPage")]
        public string TrayFirstPage { get => trayFirstPage; set => SetPropertyValue(nameof(TrayFirstPage), ref trayFirstPage, value); }

        private bool printWatermarksOnFirstPage;
        [Persistent("PrintWatermarksOnFirstPage")]
        public bool PrintWatermarksOnFirstPage { get => printWatermarksOnFirstPage; set => SetPropertyValue(nameof(PrintWatermarksOnFirstPage), ref printWatermarksOnFirstPage, value); }

        private string trayLastPage;
        [Persistent("TrayLastPage")]
        public string TrayLastPage { get => trayLastPage; set => SetPropertyValue(nameof(TrayLastPage), ref trayLastPage, value); }

        private bool printWatermarksOnLastPage;
        [Persistent("PrintWatermarksOnLastPage")]
        public bool PrintWatermarksOnLastPage { get => printWatermarksOnLastPage; set => SetPropertyValue(nameof(PrintWatermarksOnLastPage), ref printWatermarksOnLastPage, value); }

        #endregion

        /// <summary>
        /// Display text for lists. Empty here, and subclasses supply their own.
        /// </summary>
        [NonPersistent]
        public virtual string Text => string.Empty;


        /// <summary>
        /// For example, ("Standard", "Tray 2", false) gives "Standard: Tray 2 (Wasserzeichen werden
        /// nicht gedruckt)". A null or empty tray gives "keine Definition".
        /// </summary>
        private string GetTrayInfoLine(string title, string tray, bool printWatermarks)
        {
            // Both branches below overwrite this start value before the watermark suffix is
            // appended.
            string text = string.Empty;
            if (string.IsNullOrEmpty(tray))
            {
                text = $"{title}: keine Definition";
            }
            else
            {
                text = $"{title}: {tray}";
            }
            // The suffix is added in both branches, so every line ends with the watermark state,
            // even when no tray is defined.
            text += printWatermarks ? $" (drucke Wasserzeichen)" : $" (Wasserzeichen werden nicht gedruckt)";
            return text;
        }

        /// <summary>
        /// Plain-text table with left-aligned columns 24 and 30 characters wide. The dash lines
        /// match those widths. Longer values are not cut, so they push the rest of the row out of
        /// line. A null tray prints as blanks.
        /// </summary>
        public string ToInfoString()
        {
            StringBuilder sb = new();

            // Marks a set flag with "x" and leaves the cell empty otherwise.
            string getBool(bool flag)
            {
                return flag ? "x" : string.Empty;
            }

            // The header pads "Seite" to 24 characters and "Schacht" to 30. The last column has no
            // width, so its 20 dashes only shape the separator line.
            sb.AppendLine($"{"Seite",-24} | {"Schacht",-30} | Wasserzeichen");
            // The " + " joints line up under the " | " separators because both are three
            // characters wide.
            sb.AppendLine(new string('-', 24) + " + " + new string('-', 30) + " + " + new string('-', 20));
            // Example: with TrayStandard "Tray 2" and the flag set, this row is "Standard", 16
            // blanks, " | Tray 2", 24 blanks, " | x".
            sb.AppendLine($"{"Standard",-24} | {TrayStandard,-30} | {getBool(PrintWatermarksOnStandardPage)}");
            // "1. Seite (Deckblatt)" is 20 characters long, so it gets 4 blanks of padding and
            // still fits the 24-wide column.
            sb.AppendLine($"{"1. Seite (Deckblatt)",-24} | {TrayFirstPage,-30} | {getBool(PrintWatermarksOnFirstPage)}");
            sb.AppendLine($"{"Letzte Seite",-24} | {TrayLastPage,-30} | {getBool(PrintWatermarksOnLastPage)}");

            // AppendLine ends every row with a line break, including the last one, so the result
            // ends with a trailing newline.
            return sb.ToString();
        }

        /// <summary>
        /// XPO calls this only for newly created objects, not for loaded ones. New settings
        /// therefore print watermarks on every page kind by default.
        /// </summary>
        public override void AfterConstruction()
        {
            // The base call comes first, so the three assignments below are the last values set
            // during construction.
            base.AfterConstruction();

            // The flags are set through the properties, so SetPropertyValue records them as
            // changes of the new object.
            PrintWatermarksOnFirstPage = true;
            PrintWatermarksOnStandardPage = true;
            PrintWatermarksOnLastPage = true;
        }

        #region access to metadata

        private static FieldsClass fields;
        /// <summary>
        /// Created lazily on first access and then reused for every later call.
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
            /// <summary>
            /// nameof ties each constant to its property, so renaming a property updates the field
            /// name with it. ReportGroup writes its names as literals instead.
            /// </summary>
            public const string IdFieldName = nameof(Id);
            public const string PrintServerFieldName = nameof(PrintServer);
            public const string PrinterNameFieldName = nameof(PrinterName);
            public const string PrinterQueueFieldName = nameof(PrinterQueue);
            public const string TrayStandardFieldName = nameof(TrayStandard);
            public const string PrintWatermarksOnStandardPageFieldName = nameof(PrintWatermarksOnStandardPage);
            public const string TrayFirstPageFieldName = nameof(TrayFirstPage);
            public const string PrintWatermarksOnFirstPageFieldName = nameof(PrintWatermarksOnFirstPage);
            public const string TrayLastPageFieldName = nameof(TrayLastPage);
            public const string PrintWatermarksOnLastPageFieldName = nameof(PrintWatermarksOnLastPage);
            /// <summary>
            /// Refers to the non-persistent Text property.
            /// </summary>
            public const string TextFieldName = nameof(Text);


            public FieldsClass() { }

            public FieldsClass(string propertyName) : base(propertyName) { }

            public OperandProperty Id
            {
                get { return new OperandProperty(GetNestedName(IdFieldName)); }
            }

            /// <summary>
            /// Returns Report's own FieldsClass under the nested name "Report", so criteria can
            /// reach report properties through this setting's Report reference.
            /// </summary>
            public Report.FieldsClass Report
            {
                get { return new Report.FieldsClass(GetNestedName("Report")); }
            }

            public OperandProperty PrintServer
            {
                get { return new OperandProperty(GetNestedName(PrintServerFieldName)); }
            }

            public OperandProperty PrinterName
            {
                get { return new OperandProperty(GetNestedName(PrinterNameFieldName)); }
            }

            public OperandProperty PrinterQueue
            {
                get { return new OperandProperty(GetNestedName(PrinterQueueFieldName)); }
            }

            public OperandProperty TrayStandard
            {
                get { return new OperandProperty(GetNestedName(TrayStandardFieldName)); }
            }

            public OperandProperty PrintWatermarksOnStandardPage
            {
                get { return new OperandProperty(GetNestedName(PrintWatermarksOnStandardPageFieldName)); }
            }

            public OperandProperty TrayFirstPage
            {
                get { return new OperandProperty(GetNestedName(TrayFirstPageFieldName)); }
            }

            public OperandProperty PrintWatermarksOnFirstPage
            {
                get { return new OperandProperty(GetNestedName(PrintWatermarksOnFirstPageFieldName)); }
            }

            public OperandProperty TrayLastPage
            {
                get { return new OperandProperty(GetNestedName(TrayLastPageFieldName)); }
            }

            public OperandProperty PrintWatermarksOnLastPage
            {
                get { return new OperandProperty(GetNestedName(PrintWatermarksOnLastPageFieldName)); }
            }

            public OperandProperty Text
            {
                get { return new OperandProperty(GetNestedName(TextFieldName)); }
            }
        }
        #endregion
    }
}
