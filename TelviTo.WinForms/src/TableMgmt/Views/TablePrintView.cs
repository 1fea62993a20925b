/*
 * Builds a print preview window in which a PrintControl fills the form and a single ribbon page
 * holds buttons, each of which runs one printing command against that control. The control is
 * stored in a get-only property that is assigned once in the constructor, so every button always
 * drives the same control. Callers put content into the preview through PrintingControl. They can
 * set the ribbon's document caption through ApplicationDocumentCaption.
 */
namespace TelviTo.WinForms.TableMgmt.Views
{
    using System.Drawing;
    using System.Windows.Forms;

    using DevExpress.XtraBars;
    using DevExpress.XtraBars.Ribbon;
    using DevExpress.XtraPrinting;
    using DevExpress.XtraPrinting.Control;

    /// <summary>
    /// The print preview of a list: a ribbon with print, PDF export, paging and zoom above the
    /// pages that the list's printable link builds.
    /// </summary>
    public class TablePrintView : RibbonForm
    {
        public TablePrintView()
        {
            this.Text = "Druckvorschau";
            this.Size = new Size(1000, 750);
            this.StartPosition = FormStartPosition.CenterParent;

            // The click handlers read this property at click time, so all buttons share this one
            // docked control.
            this.PrintingControl = new PrintControl { Dock = DockStyle.Fill };
            this.Controls.Add(this.PrintingControl);

            var ribbon = new RibbonControl();
            var groupPrint = new RibbonPageGroup { Text = "Drucken" };
            var groupNavigation = new RibbonPageGroup { Text = "Navigation" };
            var groupZoom = new RibbonPageGroup { Text = "Zoom" };
            this.AddCommand(ribbon, groupPrint, "Drucken", PrintingSystemCommand.Print);
            this.AddCommand(ribbon, groupPrint, "PDF exportieren", PrintingSystemCommand.ExportPdf);
            this.AddCommand(ribbon, groupNavigation, "Erste Seite", PrintingSystemCommand.ShowFirstPage);
            this.AddCommand(ribbon, groupNavigation, "Vorherige Seite", PrintingSystemCommand.ShowPrevPage);
            this.AddCommand(ribbon, groupNavigation, "Nächste Seite", PrintingSystemCommand.ShowNextPage);
            this.AddCommand(ribbon, groupNavigation, "Letzte Seite", PrintingSystemCommand.ShowLastPage);
            this.AddCommand(ribbon, groupZoom, "Vergrössern", PrintingSystemCommand.ZoomIn);
            this.AddCommand(ribbon, groupZoom, "Verkleinern", PrintingSystemCommand.ZoomOut);
            var page = new RibbonPage { Text = "Vorschau" };
            page.Groups.AddRange(new[] { groupPrint, groupNavigation, groupZoom });
            ribbon.Pages.AddRange(new[] { page });
            // Assigning Ribbon attaches the ribbon to the RibbonForm, and
            // ApplicationDocumentCaption depends on this assignment.
            this.Ribbon = ribbon;
        }

        public PrintControl PrintingControl { get; }

        /// <summary>
        /// Reads and writes straight through to the ribbon, so it works only once the constructor
        /// has set Ribbon.
        /// </summary>
        public string ApplicationDocumentCaption
        {
            get { return this.Ribbon.ApplicationDocumentCaption; }
            set { this.Ribbon.ApplicationDocumentCaption = value; }
        }

        /// <summary>
        /// An item must be in ribbon.Items for the ribbon to own it and in group.ItemLinks for it
        /// to appear in the group. The captured command is passed to PrintingControl.ExecCommand on
        /// each click.
        /// </summary>
        private void AddCommand(RibbonControl ribbon, RibbonPageGroup group, string caption, PrintingSystemCommand command)
        {
            var item = new BarButtonItem { Caption = caption };
            item.ItemClick += (sender, e) => this.PrintingControl.ExecCommand(command);
            ribbon.Items.Add(item);
            group.ItemLinks.Add(item);
        }
    }
}
