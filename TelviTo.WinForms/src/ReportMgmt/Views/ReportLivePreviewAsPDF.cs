namespace TelviTo.WinForms.ReportMgmt.Views
{
    using System;
    using System.Diagnostics;
    using System.IO;
    using System.Windows.Forms;

    using DevExpress.XtraEditors;

    /// <summary>
    /// The live preview that receives the report as a PDF: the same bar as ReportLivePreview, and
    /// the latest PDF, which a button opens in the system's PDF viewer. An empty stream clears it.
    /// </summary>
    public class ReportLivePreviewAsPDF : ReportLivePreview
    {
        private readonly Label labelDocument;
        private readonly SimpleButton buttonOpen;

        public ReportLivePreviewAsPDF()
        {
            this.PrintControl.Visible = false;
            this.labelDocument = new Label { Dock = DockStyle.Fill, TextAlign = System.Drawing.ContentAlignment.MiddleCenter };
            this.buttonOpen = new SimpleButton { Text = "PDF öffnen", Dock = DockStyle.Bottom, Enabled = false };
            this.buttonOpen.Click += this.ButtonOpen_Click;
            this.Controls.Add(this.labelDocument);
            this.Controls.Add(this.buttonOpen);
            this.labelDocument.BringToFront();
        }

        /// <summary>
        /// The PDF of the last update; null when the preview is empty.
        /// </summary>
        public byte[] Document { get; private set; }

        public void UpdatePreview(Stream pdf)
        {
            if (pdf == null || pdf == Stream.Null || pdf.Length == 0)
            {
                this.Document = null;
            }
            else
            {
                pdf.Position = 0;
                using (var copy = new MemoryStream())
                {
                    pdf.CopyTo(copy);
                    this.Document = copy.ToArray();
                }
            }

            var report = this.SelectedReport;
            this.labelDocument.Text = this.Document == null
                ? string.Empty
                : string.Format("{0}: PDF, {1:n0} KB", report?.Name, Math.Ceiling(this.Document.Length / 1024d));
            this.buttonOpen.Enabled = this.Document != null;
        }

        private void ButtonOpen_Click(object sender, EventArgs e)
        {
            if (this.Document == null)
            {
                return;
            }

            var path = Path.Combine(Path.GetTempPath(), "Live-Vorschau-" + Guid.NewGuid().ToString("N") + ".pdf");
            File.WriteAllBytes(path, this.Document);
            Process.Start(path);
        }
    }
}
