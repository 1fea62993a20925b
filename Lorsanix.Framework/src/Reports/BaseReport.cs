/*
 * Extends XtraReport so that pages are numbered per document and watermarks are chosen per page
 * within one print run. OnBeforePrint adds a hidden, zero-height label to the page footer and
 * binds its Tag to each record's Id. The label's PrintOnPage handler appends one PageInfo per page
 * to pageInfos. OnAfterPrint then reads those entries by page index to give each page the
 * first-page, last-page or standard watermark, or the demo watermark when there is no valid
 * license. The paging counters and pageInfos are cleared before each print and whenever margins or
 * page settings change. The class also loads layouts from strings, serializes its extra settings
 * and builds script references.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Design;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using System.Windows.Forms.Design;
using DevExpress.Data.Utils;
using DevExpress.LookAndFeel.DesignService;
using DevExpress.Utils;
using DevExpress.Utils.Serializing;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Registrator;
using DevExpress.XtraPrinting;
using DevExpress.XtraPrinting.Drawing;
using DevExpress.XtraPrinting.Native.WinControls;
using DevExpress.XtraReports;
using DevExpress.XtraReports.Design.Expressions;
using DevExpress.XtraReports.Parameters;
using DevExpress.XtraReports.Serialization;
using DevExpress.XtraReports.UI;
using DevExpress.Xpo;

namespace Lorsanix.Framework.Reports {
	/// <summary>
	/// Report base that numbers pages per document, so that each document in one print run starts
	/// again at page 1.
	/// </summary>
	public class BaseReport : XtraReport {
		/// <summary>
		/// Id of the previous page's document; a page whose id differs from it starts a new page
		/// number sequence.
		/// </summary>
		string lastId = string.Empty;
        /// <summary>
        /// Holds one entry per page in print order. labelPageNumber_PrintOnPage fills it, and
        /// OnAfterPrint reads it by the same index as base.Pages.
        /// </summary>
        private readonly List<PageInfo> pageInfos = new List<PageInfo>();

        /// <summary>
        /// Hidden footer label whose PrintOnPage event drives all page numbering; OnBeforePrint
        /// creates it once per report instance.
        /// </summary>
        private XRLabel labelPageNumber;
		/// <summary>
		/// Binds the label's Tag to the Id field, so each printed label carries the id of the
		/// document on that page.
		/// </summary>
		private XRBinding binding;
		/// <summary>
		/// 1-based position of the current page within its document; it restarts at 1 when the
		/// document id changes.
		/// </summary>
		private int pageNumber;
		/// <summary>
		/// Number of pages found so far for the current document id; it is recomputed from zero on
		/// each PrintOnPage call.
		/// </summary>
		private int pageCount;
        /// <summary>
        /// Zero-based page index across the whole print run, stored as PageInfo.Index.
        /// </summary>
        private int indexCount;
        /// <summary>
        /// Base watermark captured on the first OnAfterPrint and disposed in OnDisposing.
        /// </summary>
        private XRWatermark originalWatermark;
        private IContainer components;

        /// <summary>
        /// InitializeComponent sets the A4 layout first; Init then sets the flag defaults and
        /// subscribes to PrintingSystem events, which OnDisposing removes.
        /// </summary>
        public BaseReport() {
			this.InitializeComponent();
            this.Init();
        }

        /// <summary>
        /// Example: a run whose pages belong to documents A, A and B yields entries (0,1,2),
        /// (1,2,2) and (2,1,1) as (Index, PageNumber, PageCount).
        /// </summary>
        public class PageInfo {
            public int Index { get; set; }
            public int PageNumber { get; set; }
            public int PageCount { get; set; }
        }

        [XtraSerializableProperty, Editor(typeof(ExpressionValueEditor), typeof(UITypeEditor))]
        public string DefaultFileNameExpression { get; set; }

        /// <summary>
        /// The three logo flags default to true here, in Init, and in DeserializeProperties when a
        /// saved layout lacks the key.
        /// </summary>
        [DefaultValue(true), XtraSerializableProperty]
        public bool PrintLogosOnStandardPage { get; set; }

        [DefaultValue(true), XtraSerializableProperty]
        public bool PrintLogosOnFirstPage { get; set; }

        [DefaultValue(true), XtraSerializableProperty]
        public bool PrintLogosOnLastPage { get; set; }

        /// <summary>
        /// OnAfterPrint reads these watermark flags; a false flag replaces that kind of page's
        /// watermark with an empty PageWatermark.
        /// </summary>
        [DefaultValue(true), XtraSerializableProperty]
        public bool PrintWatermarkOnStandardPage { get; set; }

        [DefaultValue(true), XtraSerializableProperty]
        public bool PrintWatermarkOnFirstPage { get; set; }

        [DefaultValue(true), XtraSerializableProperty]
        public bool PrintWatermarkOnLastPage { get; set; }

        /// <summary>
        /// Created empty in Init and edited in place by XRWatermarkFirstPageEditor; it applies to
        /// pages whose PageNumber is 1, but only once it holds an image or text.
        /// </summary>
        [Description("Gets the report's watermark for the first page."), RefreshProperties(RefreshProperties.All), DesignerSerializationVisibility(DesignerSerializationVisibility.Content), Editor(typeof(XRWatermarkFirstPageEditor), typeof(UITypeEditor)), SRCategory(DevExpress.XtraReports.Localization.ReportStringId.CatStyles), XtraSerializableProperty(XtraSerializationVisibility.Content)]
        public XRWatermark WatermarkFirstPage { get; private set; }
        
        /// <summary>
        /// Applies to the last page of a document of two or more pages, because the first-page
        /// branch in OnAfterPrint claims page 1 of a one-page document.
        /// </summary>
        [Description("Gets the report's watermark for the last page."), RefreshProperties(RefreshProperties.All), DesignerSerializationVisibility(DesignerSerializationVisibility.Content), Editor(typeof(XRWatermarkLastPageEditor), typeof(UITypeEditor)), SRCategory(DevExpress.XtraReports.Localization.ReportStringId.CatStyles), XtraSerializableProperty(XtraSerializationVisibility.Content)]
        public XRWatermark WatermarkLastPage { get; private set; }

        /// <summary>
        /// Modal designer editor that loads a copy of WatermarkFirstPage into a WatermarkEditorForm
        /// and copies the result back only on OK.
        /// </summary>
        public class XRWatermarkFirstPageEditor : UITypeEditor {
            public override object EditValue(ITypeDescriptorContext context, IServiceProvider provider, object value) {
                // The same reference is returned because the watermark is changed in place by
                // CopyFrom; the property itself has a private setter.
                object result = value;
                IWindowsFormsEditorService edSvc = provider.GetService(typeof(IWindowsFormsEditorService)) as IWindowsFormsEditorService;
                BaseReport report = context.Instance as BaseReport;
                // Outside a designer service, or on an instance that is not a BaseReport, the
                // value passes through unchanged.
                if(report != null && edSvc != null) {
                    WatermarkEditorForm watermarkEditorForm = new WatermarkEditorForm();
                    DesignLookAndFeelHelper.SetParentLookAndFeel(watermarkEditorForm, provider);
	                watermarkEditorForm.Assign(report.WatermarkFirstPage);
                    if(edSvc.ShowDialog(watermarkEditorForm) == DialogResult.OK) {
	                    // An unchanged watermark is not copied, so Cancel and an unedited OK both
	                    // leave the report untouched.
	                    if(!report.WatermarkFirstPage.Equals(watermarkEditorForm.Watermark)) {
		                    report.WatermarkFirstPage.CopyFrom(watermarkEditorForm.Watermark);
	                    }
                    }
                    // The form is disposed after the dialog, whatever result it returned.
                    watermarkEditorForm.Dispose();
                }
                return result;
            }
            public override UITypeEditorEditStyle GetEditStyle(ITypeDescriptorContext context) {
                return UITypeEditorEditStyle.Modal;
            }
        }
        /// <summary>
        /// Same flow as XRWatermarkFirstPageEditor, but it reads and writes WatermarkLastPage.
        /// </summary>
        public class XRWatermarkLastPageEditor : UITypeEditor {
            public override object EditValue(ITypeDescriptorContext context, IServiceProvider provider, object value) {
                object result = value;
                IWindowsFormsEditorService edSvc = provider.GetService(typeof(IWindowsFormsEditorService)) as IWindowsFormsEditorService;
                BaseReport report = context.Instance as BaseReport;
                if(report != null && edSvc != null) {
                    WatermarkEditorForm watermarkEditorForm = new WatermarkEditorForm();
                    DesignLookAndFeelHelper.SetParentLookAndFeel(watermarkEditorForm, provider);
	                watermarkEditorForm.Assign(report.WatermarkLastPage);
                    if(edSvc.ShowDialog(watermarkEditorForm) == DialogResult.OK) {
	                    if(!report.WatermarkLastPage.Equals(watermarkEditorForm.Watermark)) {
		                    report.WatermarkLastPage.CopyFrom(watermarkEditorForm.Watermark);
	                    }
                    }
                    watermarkEditorForm.Dispose();
                }
                return result;
            }
            public override UITypeEditorEditStyle GetEditStyle(ITypeDescriptorContext context) {
                return UITypeEditorEditStyle.Modal;
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public ReadOnlyCollection<PageInfo> PageInfos {
            // Returns a read-only view over the live list, so it changes when the report prints
            // again.
            get { return new ReadOnlyCollection<PageInfo>(this.pageInfos); }
        }

        /// <summary>
        /// False after construction; OnDeserialize sets it to true when a saved layout is loaded.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public bool HasCustomLayout { get; private set; }

        /// <summary>
        /// The six flags are set to true to match their DefaultValue attributes. The two watermarks
        /// start with no image or text, so WatermarkContainsData returns false for them until they
        /// are configured.
        /// </summary>
        private void Init() {
			this.HasCustomLayout = false;
            this.PrintLogosOnStandardPage = true;
            this.PrintLogosOnFirstPage = true;
            this.PrintLogosOnLastPage = true;
            this.PrintWatermarkOnStandardPage = true;
            this.PrintWatermarkOnFirstPage = true;
            this.PrintWatermarkOnLastPage = true;
            this.WatermarkFirstPage = new XRWatermark();
            this.WatermarkLastPage = new XRWatermark();
            PrintingSystem.AfterMarginsChange += this.PrintingSystem_AfterMarginsChange;
            PrintingSystem.PageSettingsChanged += this.PrintingSystem_PageSettingsChanged;
        }

        /// <summary>
        /// A watermark with neither image nor text counts as empty, and the page then keeps its
        /// default watermark.
        /// </summary>
        private bool WatermarkContainsData(XRWatermark watermark) {
            bool result = false;
            if(watermark == null)
                return false;
            if(watermark.Image != null || !string.IsNullOrEmpty(watermark.Text)) {
                result = true;
            }
            return result;            
        }

        /// <summary>
        /// Anything that is not an IList is wrapped in a one-item list, so a single object prints
        /// as one record.
        /// </summary>
        protected virtual void AssignDatasourceCore(object datasource) {
			if(datasource is IList)
				this.DataSource = datasource;
			else
				this.DataSource = new ArrayList { datasource };
        }

        /// <summary>
        /// Override point for subclasses to add assemblies for report scripts; null entries are
        /// filtered out in InitializeScripts.
        /// </summary>
        protected virtual IEnumerable<Assembly> GetScriptReferencingAssembliesCore() {
            return new List<Assembly>();
        }

		/// <summary>
		/// Tries the stream, then a temporary file, then LoadLayout into a plain BaseReport; any
		/// exception yields null rather than a throw.
		/// </summary>
		static BaseReport CreateReportSafe(string report) {
			BaseReport result = null;
			try {
				using(MemoryStream ms = new MemoryStream(Encoding.UTF8.GetBytes(report))) {
					// The as cast gives null when the loaded report is not a BaseReport, which
					// sends control to the next attempt.
					result = XtraReport.FromStream(ms, true) as BaseReport;
					if(result == null) {
						// Second attempt writes the same UTF-8 text to a temporary file and loads
						// it from there.
						string filename = Path.GetTempFileName();
						File.WriteAllText(filename, report, Encoding.UTF8);
						result = XtraReport.FromFile(filename, true) as BaseReport;
						File.Delete(filename);
					}
					if(result == null) {
						result = new BaseReport();
                        // The stream is rewound because FromStream has already read it, and
                        // LoadLayout must start from the first byte.
                        ms.Seek(0, SeekOrigin.Begin);
                        result.LoadLayout(ms);
                    }
				}
			}
			catch(System.Exception) {
				// Callers must check for null, since every failure path ends here.
				result = null;
			}
			return result;
		}
		/// <summary>
		/// Example: if TryDecompress returns null, empty or whitespace for a plain layout string,
		/// the original string is parsed instead.
		/// </summary>
		public static BaseReport FromString(string report) {
			// Input may be compressed or plain; when decompression gives nothing the raw string is
			// used.
			string decompressedString = StringExtensions.TryDecompress(report);
			if(string.IsNullOrWhiteSpace(decompressedString)) decompressedString = report;
			return CreateReportSafe(decompressedString);
		}
		/// <summary>
		/// Resolves through IoC with a null argument; the result is null when the resolved object
		/// is not a BaseReport.
		/// </summary>
		public static BaseReport FromType(Type reportClassType) {
			return IoC.Resolve(reportClassType, null) as BaseReport;
		}
		/// <summary>
		/// Public entry point that delegates to the virtual AssignDatasourceCore, so subclasses can
		/// change how data is wrapped.
		/// </summary>
		public void AssignDatasource(object datasource) {
			AssignDatasourceCore(datasource);
		}
		public void UpdateScriptReferencePath() {
		}

        /// <summary>
        /// The page number label is created only once; it is zero height, and its Tag is bound to
        /// the Id field so each page carries its document id.
        /// </summary>
        protected override void OnBeforePrint(PrintEventArgs e) {
            if(this.labelPageNumber == null) {
                this.labelPageNumber = new XRLabel() { Name = "myLabelPageNumber", Text = string.Empty };
                // An existing page footer band is reused; a new one is added only when the report
                // has none.
                PageFooterBand band = this.Bands.GetBandByType(typeof(PageFooterBand)) as PageFooterBand;
                if(band == null) {
                    band = new PageFooterBand();
                    this.Bands.Add(band);
                }
                band.Controls.Add(this.labelPageNumber);
                // The band is made visible so the label, and with it the PrintOnPage handler, runs
                // on every page.
                band.Visible = true;
                // Subscribed inside the one-time creation block, so the handler is attached once
                // per report instance.
                this.labelPageNumber.PrintOnPage += this.labelPageNumber_PrintOnPage;
                // Zero heights on the label and its band keep the hidden label from taking up
                // layout space.
                this.labelPageNumber.HeightF = 0;
                band.HeightF = 0;
                if(this.binding == null) {
                    // Tag receives the current record's Id value, which
                    // labelPageNumber_PrintOnPage reads as the document id.
                    this.binding = new XRBinding("Tag", null, "Id", string.Empty);
                    this.labelPageNumber.DataBindings.Add(this.binding);
                }
            }
            // Paging state is reset before each print, because PrintOnPage appends one entry per
            // page.
            this.pageInfos.Clear();
            this.indexCount = 0;
            this.pageNumber = 0;
            this.pageCount = 0;
            base.OnBeforePrint(e);
        }
        /// <summary>
        /// Runs after the pages are built, so pageInfos is already filled when the per-page
        /// watermark pass below starts.
        /// </summary>
        protected override void OnAfterPrint(EventArgs e) {
            base.OnAfterPrint(e);
	
            // Keeps the first watermark seen so that it is disposed with the report.
            if(this.originalWatermark == null) {
                this.originalWatermark = base.Watermark;
            }
            XRWatermark demoWatermark = null;
            // Without a valid license, the demo settings are also written into the base,
            // first-page and last-page watermarks. WatermarkContainsData then returns true for
            // both of the latter, and even first and last pages show the demo text.
            if(!ApplContext.Instance.HasValidLicense) {
                demoWatermark = new XRWatermark() { Text = "Demo-Version", ShowBehind = false, TextTransparency = 184, TextDirection = DirectionMode.ForwardDiagonal, ForeColor = Color.Black, Font = new Font("Verdana", 72) };
                base.Watermark.Text = "Demo-Version";
                base.Watermark.ShowBehind = false;
				base.Watermark.TextTransparency = 184;
                base.Watermark.TextDirection = DirectionMode.ForwardDiagonal;
                base.Watermark.ForeColor = Color.Black;
                base.Watermark.Font = new Font("Verdana", 72);
	            
				WatermarkFirstPage.Text = "Demo-Version";
				WatermarkFirstPage.ShowBehind = false;
				WatermarkFirstPage.TextTransparency = 184;
				WatermarkFirstPage.TextDirection = DirectionMode.ForwardDiagonal;
				WatermarkFirstPage.ForeColor = Color.Black;
				WatermarkFirstPage.Font = new Font("Verdana", 72);
	            
				WatermarkLastPage.Text = "Demo-Version";
				WatermarkLastPage.ShowBehind = false;
				WatermarkLastPage.TextTransparency = 184;
				WatermarkLastPage.TextDirection = DirectionMode.ForwardDiagonal;
				WatermarkLastPage.ForeColor = Color.Black;
				WatermarkLastPage.Font = new Font("Verdana", 72);
            }
			// The demo watermark goes on every page that did not receive a first or last page
			// watermark.
			bool appliedFirstOrLastWatermark = false;
			// Walks the built pages in order; index i of base.Pages matches entry i of PageInfos.
			for(int i = 0; i < base.Pages.Count; i++) {
	            // Pages past the recorded page info keep whatever watermark they already have.
	            if(i >= this.PageInfos.Count) {
					break;
				}
				var p = base.Pages[i];
				// Reset for each page, so only a first or last watermark actually assigned to this
				// page suppresses the demo watermark.
				appliedFirstOrLastWatermark = false;
				// Page 1 of a one-page document is handled as the first page only, not as the last
				// page.
				if(this.PageInfos[i].PageNumber == 1) {
					// When the flag is false and there is no valid license, the page is cleared
					// here but still gets the demo watermark below, because
					// appliedFirstOrLastWatermark stays false.
					if(!PrintWatermarkOnFirstPage) {
						// An empty PageWatermark removes the watermark from this page.
						p.AssignWatermark(new PageWatermark());
					} else if(WatermarkContainsData(this.WatermarkFirstPage)) {
						p.AssignWatermark(this.WatermarkFirstPage);
						appliedFirstOrLastWatermark = true;
					}
				} else if(this.PageInfos[i].PageNumber == this.PageInfos[i].PageCount) {
					if(!PrintWatermarkOnLastPage) {
						p.AssignWatermark(new PageWatermark());
					} else if(WatermarkContainsData(this.WatermarkLastPage)) {
						p.AssignWatermark(WatermarkLastPage);
						appliedFirstOrLastWatermark = true;
					}
				} else if(!PrintWatermarkOnStandardPage) {
					p.AssignWatermark(new PageWatermark());
				}
				// apply demo-version watermark
				if(!appliedFirstOrLastWatermark && !ApplContext.Instance.HasValidLicense)
	                p.AssignWatermark(demoWatermark);
            }
		}

        #region Serialization
        /// <summary>
        /// The keys here must match the keys read in DeserializeProperties, or saved layouts lose
        /// these settings.
        /// </summary>
        protected override void SerializeProperties(XRSerializer serializer) {
            // Keys are written after the base properties; the two watermarks are serialized as
            // nested content.
            base.SerializeProperties(serializer);
            //
            serializer.SerializeBoolean("PrintLogosOnStandardPage", this.PrintLogosOnStandardPage);
            serializer.SerializeBoolean("PrintLogosOnFirstPage", this.PrintLogosOnFirstPage);
            serializer.SerializeBoolean("PrintLogosOnLastPage", this.PrintLogosOnLastPage);
            //
            serializer.SerializeBoolean("PrintWatermarkOnStandardPage", this.PrintWatermarkOnStandardPage);
            serializer.SerializeBoolean("PrintWatermarkOnFirstPage", this.PrintWatermarkOnFirstPage);
            serializer.SerializeBoolean("PrintWatermarkOnLastPage", this.PrintWatermarkOnLastPage);
            //
            serializer.Serialize("WatermarkFirstPage", this.WatermarkFirstPage);
            serializer.Serialize("WatermarkLastPage", this.WatermarkLastPage);
        }
        /// <summary>
        /// Any key missing from an older layout falls back to true, the same as the constructor
        /// default.
        /// </summary>
        protected override void DeserializeProperties(XRSerializer serializer) {
			base.DeserializeProperties(serializer);
            //
			this.PrintLogosOnStandardPage = serializer.DeserializeBoolean("PrintLogosOnStandardPage", true);
			this.PrintLogosOnFirstPage = serializer.DeserializeBoolean("PrintLogosOnFirstPage", true);
			this.PrintLogosOnLastPage = serializer.DeserializeBoolean("PrintLogosOnLastPage", true);
            //
			this.PrintWatermarkOnStandardPage = serializer.DeserializeBoolean("PrintWatermarkOnStandardPage", true);
			this.PrintWatermarkOnFirstPage = serializer.DeserializeBoolean("PrintWatermarkOnFirstPage", true);
			this.PrintWatermarkOnLastPage = serializer.DeserializeBoolean("PrintWatermarkOnLastPage", true);
            //
			serializer.Deserialize("WatermarkFirstPage", this.WatermarkFirstPage);
			serializer.Deserialize("WatermarkLastPage", this.WatermarkLastPage);
        }
        /// <summary>
        /// Runs whenever a layout is loaded, including through FromString and the LoadLayout
        /// fallback.
        /// </summary>
        protected override void OnDeserialize(XRSerializerEventArgs e) {
			base.OnDeserialize(e);
            // Set whenever a saved layout is loaded, so callers can tell it apart from the
            // compiled layout.
            this.HasCustomLayout = true;
        }
        #endregion

        /// <summary>
        /// ScriptReferences must be set before base.InitializeScripts, which compiles the scripts
        /// against them.
        /// </summary>
        protected override void InitializeScripts() {
            List<Assembly> compileAssemblies = new List<Assembly>();
            compileAssemblies.Add(ApplContext.Instance.MasterBusinessObjectsAssembly);
            compileAssemblies.Add(ApplContext.Instance.ClientBusinessObjectsAssembly);
            compileAssemblies.Add(Assembly.GetAssembly(typeof(Settings)));
            compileAssemblies.Add(Assembly.GetAssembly(typeof(Session)));
            compileAssemblies.Add(Assembly.GetAssembly(typeof(Helpers)));
            compileAssemblies.Add(Assembly.GetAssembly(typeof(PrintingSystem)));

            IEnumerable<Assembly> referencingAssemblies = GetScriptReferencingAssembliesCore();
            // Null assemblies are dropped and duplicates removed before their locations become
            // script references.
            List<Assembly> allAssemblies = compileAssemblies.Union(referencingAssemblies).Where(x => x != null).ToList();
            // Each assembly's file location becomes a script reference path.
            this.ScriptReferences = allAssemblies.Select(a => a.Location).ToArray();
            base.InitializeScripts();
        }

		/// <summary>
		/// The base runs first so the parameter editors exist before the boolean editors are
		/// replaced.
		/// </summary>
		protected override void OnParametersRequestBeforeShow(ParametersRequestEventArgs e) {
			base.OnParametersRequestBeforeShow(e);
			foreach(DevExpress.XtraReports.Parameters.ParameterInfo info in e.ParametersInformation) {
				if(info.Parameter.Type == typeof(bool)) {
					// Boolean parameters get a check box with no caption.
					info.Editor = new CheckEdit() { Text = string.Empty };
				}
			}
		}

        /// <summary>
        /// Removes the two PrintingSystem handlers added in Init and disposes the watermark objects
        /// this class owns.
        /// </summary>
        protected override void OnDisposing() {
            base.OnDisposing();
            //
            PrintingSystem.AfterMarginsChange -= this.PrintingSystem_AfterMarginsChange;
            PrintingSystem.PageSettingsChanged -= this.PrintingSystem_PageSettingsChanged;
            if(this.WatermarkFirstPage != null) this.WatermarkFirstPage.Dispose();
            if(this.WatermarkLastPage != null) this.WatermarkLastPage.Dispose();
            if(this.originalWatermark!=null) this.originalWatermark.Dispose();
        }

        /// <summary>
        /// After a change to the page settings the pages are laid out again, so the old page info
        /// no longer applies.
        /// </summary>
        private void PrintingSystem_PageSettingsChanged(object sender, EventArgs e) {
            this.pageInfos.Clear();
            this.indexCount = 0;
            this.pageNumber = 0;
            this.pageCount = 0;
        }

        /// <summary>
        /// Clears the same state as PrintingSystem_PageSettingsChanged, because a change of margins
        /// also lays the pages out again.
        /// </summary>
        private void PrintingSystem_AfterMarginsChange(object sender, MarginsChangeEventArgs e) {
            this.pageInfos.Clear();
            this.indexCount = 0;
            this.pageNumber = 0;
            this.pageCount = 0;
        }

        private void labelPageNumber_PrintOnPage(object sender, PrintOnPageEventArgs e) {
            var label = sender as XRLabel;
            // A page whose label has no Tag adds no PageInfo entry, so OnAfterPrint stops early
            // and later pages keep their current watermark.
            if(label == null || label.Tag == null)
                return;
            string docNo = label.Tag.ToString();
            // Counted from zero on each call by scanning every page currently in
            // PrintingSystem.Pages.
            this.pageCount = 0;
            // Counts the pages of this document by matching the label's bricks against docNo.
            // Example: ids A,A,B give page counts 2,2,1 and page numbers 1,2,1.
            foreach(Page page in PrintingSystem.Pages) {
                BrickEnumerator pageEnumerator = page.GetEnumerator();
                while(pageEnumerator.MoveNext()) {
                    var brick = pageEnumerator.Current as VisualBrick;
                    // Only bricks owned by this label count, and ids are compared ignoring case,
                    // so "a1" and "A1" count as the same document.
                    if(brick != null && brick.BrickOwner == label && brick.Value.ToString().Equals(docNo, StringComparison.CurrentCultureIgnoreCase))
                        this.pageCount++;
                }
            }
            // Page numbering relies on the pages of one document being consecutive; if a document
            // id appears again later, numbering restarts at 1.
            if(docNo.Equals(lastId, StringComparison.CurrentCultureIgnoreCase)) {
                // Same id as the previous page: the page continues the document. Example: ids A, A
                // give page numbers 1, 2.
                pageNumber++;
            } else
                pageNumber = 1;
            // The entry stores the counts as they stand at this page; OnAfterPrint compares
            // PageNumber with PageCount to find the last page.
            this.pageInfos.Add(new PageInfo { Index = this.indexCount, PageCount = this.pageCount, PageNumber = this.pageNumber });
            // lastId is carried to the next call and is not reset by OnBeforePrint or by the
            // page-setting handlers.
            lastId = docNo;
            this.indexCount++;
        }

        /// <summary>
        /// The label and binding are disposed and set to null, so later code cannot reach disposed
        /// objects through these fields.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if(disposing && (components != null)) {
                components.Dispose();
            }
            if(disposing) {
                if(this.labelPageNumber != null) {
                    this.labelPageNumber.Dispose();
                    this.labelPageNumber = null;
                }
                if(this.binding != null) {
                    this.binding.Dispose();
                    this.binding = null;
                }
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// At 254 dpi one unit is a tenth of a millimetre, so 2100 by 2970 is 210 by 297 mm (A4).
        /// The margins are 20 mm left, 15 mm right, 15 mm top and 10 mm bottom.
        /// </summary>
        private void InitializeComponent() {
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // BaseReport
            // 
            this.Dpi = 254F;
            this.Margins = new System.Drawing.Printing.Margins(200, 150, 150, 100);
            this.PageHeight = 2970;
            this.PageWidth = 2100;
            this.PaperKind = System.Drawing.Printing.PaperKind.A4;
            this.ReportUnit = DevExpress.XtraReports.UI.ReportUnit.TenthsOfAMillimeter;
            this.SnapGridSize = 10F;
            this.SnapGridStepCount = 5;
            this.Version = "19.2";
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }
    }
}
