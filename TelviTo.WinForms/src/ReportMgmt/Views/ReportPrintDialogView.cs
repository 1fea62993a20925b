/*
 * Lets the user pick a printer, page range, copy count and per-page tray and watermark options
 * before a report is printed. OnLoad shows a wait indicator and runs InitAsync, which wires the
 * commands, binds the tray and watermark editors to ReportPrinterSetting fields, fills the printer
 * list and applies stored user defaults. Choosing a printer runs UpdatePrinterInformation: it
 * resets the tray editors, shows the central setting that matches report, data source and printer,
 * then reapplies any user default for that printer. User defaults live in a dictionary in the
 * application settings, keyed by report Id plus printer full name. The save and revert commands
 * write to that dictionary, and the public properties expose the choices.
 */
using System;
using System.Collections.Generic;
using System.Drawing.Printing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.Xpo;

using Lorsanix.Framework;
using Lorsanix.Framework.Printing;
using Lorsanix.Framework.Reports;
using Lorsanix.Framework.UI.WinForms;
using Lorsanix.Framework.UI.WinForms.Forms;
using Lorsanix.Framework.Win32;
using Lorsanix.Framework.Xpo;

using Lorsanix.Business.Entities.ReportMgmt;

namespace TelviTo.WinForms.ReportMgmt.Views
{
    public partial class ReportPrintDialogView : FormXpoBase
    {
        #region Properties
        /// <summary>
        /// Binds the tray and watermark editors to ReportPrinterSetting fields; the bound object is
        /// set to localSettings the first time UpdatePrinterInformation runs.
        /// </summary>
        private Lorsanix.Framework.UI.WinForms.BindingContext bindingContext = new Lorsanix.Framework.UI.WinForms.BindingContext();
        /// <summary>
        /// Read by GetPrintSettingsForData; category matching only works when this is an
        /// XPBaseCollection with at least one element.
        /// </summary>
        public object PrintingDataSource { get; set; }
        public Lorsanix.Business.Entities.ReportMgmt.Report ReportBusinessObject { get; set; }
        public Lorsanix.Framework.Reports.BaseReport Report { get; set; }

        /// <summary>
        /// Set by UpdatePrinterInformation and null when no printer is selected, which is why the
        /// user-default loader and all three commands return early on null.
        /// </summary>
        public Lorsanix.Framework.Printing.PrinterInfo SelectedPrinter { get; set; }

        /// <summary>
        /// Caches one System.Drawing PrinterSettings per printer full name, filled lazily by
        /// DoShowPrinterPreferencesDialog, so driver choices survive reopening the properties
        /// dialog while this form is open. Null until InitAsync has run.
        /// </summary>
        public Dictionary<string, System.Drawing.Printing.PrinterSettings> PrinterSettings { get; private set; }

        /// <summary>
        /// Both radio editors share RadioGroupIndex 0, so this is true exactly when the central
        /// option is not checked.
        /// </summary>
        public bool UseLocalSettings { get { return checkEditUseLocalSettings.Checked; } }
        public ReportPrinterSetting LocalSettings { get { return localSettings; } }
        /// <summary>
        /// The spin editor is limited to 1..32767 in the designer, so the value fits a short; the
        /// properties dialog may lower the upper limit to the printer's maximum.
        /// </summary>
        public short Copies { get { return Convert.ToInt16(spinEditAnzahlExemplare.EditValue); } }
        public bool PrintAllPages { get { return checkEditPageRangeAll.Checked; } }
        /// <summary>
        /// Raw text in the editor's mask format, such as 5-15 or 1-4,6-9; it is returned unparsed
        /// and only relevant when PrintAllPages is false.
        /// </summary>
        public string PageRange { get { return textEditPageRange.Text; } }
        #endregion

        #region Constructors and Destructors
        /// <summary>
        /// Only stores the three inputs; all printer lookups are deferred to OnLoad.
        /// </summary>
        public ReportPrintDialogView(BaseReport report, Lorsanix.Business.Entities.ReportMgmt.Report reportBO, object dataSource)
        {
            InitializeComponent();

            PrintingDataSource = dataSource;
            ReportBusinessObject = reportBO;
            Report = report;
        }
        #endregion

        #region Methods
        /// <summary>
        /// Commands and bindings are set up before the printer list is filled, because filling it
        /// calls UpdatePrinterInformation, which assigns the binding target and writes into the
        /// bound editors.
        /// </summary>
        private async Task InitAsync()
        {
            // Initialize members:
            printerService = Lorsanix.Framework.IoC.Resolve<Lorsanix.Framework.Printing.IPrinterService>();
            PrinterSettings = new Dictionary<string, System.Drawing.Printing.PrinterSettings>();
            cmdShowPrinterPreferencesDialog = new Lorsanix.Framework.UI.WinForms.Forms.Command(DoShowPrinterPreferencesDialog, buttonPrinterSettings);
            cmdSaveSettingsAsDefault = new Lorsanix.Framework.UI.WinForms.Forms.Command(DoSaveSettingsAsDefault, dropDownButtonDefault);
            cmdDeleteLocalUserSettings = new Lorsanix.Framework.UI.WinForms.Forms.Command(DoDeleteLocalUserSettings, barButtonItemRevertUserSettings);

            // Initialize data bindings:
            bindingContext.Add(comboBoxEditTrayFirstPage, "EditValue", ReportPrinterSetting.Fields.TrayFirstPage);
            bindingContext.Add(comboBoxEditTrayStandard, "EditValue", ReportPrinterSetting.Fields.TrayStandard);
            bindingContext.Add(comboBoxEditTrayLastPage, "EditValue", ReportPrinterSetting.Fields.TrayLastPage);
            bindingContext.Add(checkEditPrintWatermarksOnStandardPAge, "EditValue", ReportPrinterSetting.Fields.PrintWatermarksOnStandardPage);
            bindingContext.Add(checkEditPrintWatermarksOnFirstPage, "EditValue", ReportPrinterSetting.Fields.PrintWatermarksOnFirstPage);
            bindingContext.Add(checkEditPrintWatermarksOnLastPage, "EditValue", ReportPrinterSetting.Fields.PrintWatermarksOnLastPage);

            // Initialize printer list:
            await UpdatePrinterListAsync();
            // When a default printer was found, UpdatePrinterInformation has already applied the
            // user defaults; this repeats that for the same printer and does nothing when no
            // printer is selected.
            LoadDefaultUserPrinterSettings();
            // Brings the tray panel and memo appearance in line with whichever radio the loading
            // above left checked.
            UpdateEditControlsState();
        }
        /// <summary>
        /// Adds every installed printer as an item whose value is its PrinterInfo; the designer
        /// sets Sorted, so the list shows in text order, not service order.
        /// </summary>
        private async Task UpdatePrinterListAsync()
        {
            ImageComboBoxItem defaultPrinter = null;
            var printers = await printerService.GetInstalledPrintersAsync();

            foreach (var printer in printers)
            {
                ImageComboBoxItem item = new ImageComboBoxItem(printer.FullName, printer);
                comboBoxEditPrinters.Properties.Items.Add(item);

                // If several printers report IsDefaultPrinter, the last one seen becomes the
                // selection.
                if (printer.IsDefaultPrinter)
                {
                    item.ImageIndex = ImageIndex_PrinterDefault;
                    defaultPrinter = item;
                }
                else
                    item.ImageIndex = ImageIndex_Printer;
            }

            // With no default printer this clears the selection.
            comboBoxEditPrinters.SelectedItem = defaultPrinter;

            // Called explicitly because the selection handler ignores a null value; with null the
            // editors are still reset and the memo shows the no-settings text.
            UpdatePrinterInformation(defaultPrinter?.Value as Lorsanix.Framework.Printing.PrinterInfo);
        }
        /// <summary>
        /// Returns the central printer setting for this report, data source and printer, or null
        /// when report, data source, settings or collection elements are missing, or when the data
        /// source is not an XPBaseCollection.
        /// </summary>
        private ReportPrinterSetting GetPrintSettingsForData(Lorsanix.Business.Entities.ReportMgmt.Report report, object datasource, Lorsanix.Framework.Printing.PrinterInfo printerInfo)
        {
            ReportPrinterSetting result = null;
            
            if (report == null)
                return result;
            if (datasource == null)
                return result;

            var xpoCollection = datasource as XPBaseCollection;
            if (xpoCollection == null)
                return result;
            if (report.PrinterSettings.Count <= 0)
                return result;
            if (xpoCollection.Count <= 0)
                return result;

             // Nur Settings, die in der Quelle, dem Printer und einer Kategorie übereinstimmen, werden berücksichtigt...
            var settings = report.PrinterSettings
                .Where(x => (x.PrintServer ?? Environment.MachineName).StartsWith(printerInfo.PrintServer ?? Environment.MachineName, StringComparison.CurrentCultureIgnoreCase) ||
                            (printerInfo.PrintServer ?? Environment.MachineName).StartsWith(x.PrintServer ?? Environment.MachineName, StringComparison.CurrentCultureIgnoreCase))
                .Where(x => x.PrinterName.Equals(printerInfo.Name, StringComparison.CurrentCultureIgnoreCase))
                .ToList();

            if (!settings.Any())
                return result;

            try
            {
                // Only the first element of the collection decides the category: the first
                // category setting whose FilterMember value on that element equals its categorized
                // object wins.
                var categorySettings = settings.OfType<ReportCategoryPrinterSetting>().ToList();
                var item = xpoCollection.BaseIndexer(0) as BusinessEntity;

                foreach (ReportCategoryPrinterSetting categorySetting in categorySettings)
                {
                    BusinessEntity categorizedBO = categorySetting.GetCategorizedBusinessObject();
                    var categoryPropertyValue = item.GetMemberValue(categorySetting.ReportCategory.FilterMember) as BusinessEntity;

                    if (categoryPropertyValue != null && categorizedBO != null && categoryPropertyValue.Equals(categorizedBO))
                    {
                        result = categorySetting;
                        return result;
                    }
                }
            }
            catch (Exception)
            {
                //... Kategoriefilter ignorieren ...
            }

            // Default CategoryPrinterSetting (i.e. no category association)...
            ReportPrinterSetting defaultSettings = settings.FirstOrDefault(x => !(x is ReportCategoryPrinterSetting));
            if (defaultSettings != null)
                return defaultSettings;

            return result;
        }

        /// <summary>
        /// Resets the tray editors to empty with all watermark boxes checked, fills the status
        /// labels, shows the matching central setting as text, loads the printer's trays, then lets
        /// a stored user default override the reset values.
        /// </summary>
        private void UpdatePrinterInformation(Lorsanix.Framework.Printing.PrinterInfo printerInfo)
        {
            SelectedPrinter = printerInfo;

            comboBoxEditTrayFirstPage.Properties.Items.Clear();
            comboBoxEditTrayStandard.Properties.Items.Clear();
            comboBoxEditTrayLastPage.Properties.Items.Clear();
            comboBoxEditTrayFirstPage.Text = string.Empty;
            comboBoxEditTrayStandard.Text = string.Empty;
            comboBoxEditTrayLastPage.Text = string.Empty;
            checkEditPrintWatermarksOnFirstPage.Checked = true;
            checkEditPrintWatermarksOnStandardPAge.Checked = true;
            checkEditPrintWatermarksOnLastPage.Checked = true;

            labelPrinterStatus.Text = printerInfo?.Status;
            labelPrinterLocation.Text = printerInfo?.Location;
            labelPrinterType.Text = printerInfo?.DriverName;

            // Central is forced first so the dialog only switches to local when
            // LoadDefaultUserPrinterSettings finds a stored default for this printer.
            checkEditUseCentralSettings.Checked = true;
            if (printerInfo == null)
            {
                memoEditPrinterSettingsInfo.Text = "  Keine zentralen Druckereinstellungen vorhanden.";
            }
            else
            {
                var printSettingsForDatasource = GetPrintSettingsForData(this.ReportBusinessObject, this.PrintingDataSource, printerInfo);
                if (printSettingsForDatasource == null)
                    memoEditPrinterSettingsInfo.Text = "  Keine zentralen Druckereinstellungen vorhanden.";
                else
                    memoEditPrinterSettingsInfo.Text = printSettingsForDatasource.ToInfoString();

                // All three tray lists receive the same tray entries from the selected printer.
                comboBoxEditTrayFirstPage.Properties.Items.AddRange(printerInfo.Trays.ToList());
                comboBoxEditTrayStandard.Properties.Items.AddRange(printerInfo.Trays.ToList());
                comboBoxEditTrayLastPage.Properties.Items.AddRange(printerInfo.Trays.ToList());
            }

            // Created once per dialog in the report's session and made the binding target; later
            // printer changes reuse the same object. This needs ReportBusinessObject to be
            // non-null.
            if (localSettings == null)
            {
                localSettings = new ReportPrinterSetting(this.ReportBusinessObject.Session);
                bindingContext.BusinessObject = localSettings;
            }

            LoadDefaultUserPrinterSettings();
        }
        /// <summary>
        /// Looks up the stored default for this report and printer; when found it switches to the
        /// local radio and copies the saved tray names and watermark flags into the editors,
        /// otherwise the editors keep their current values.
        /// </summary>
        private void LoadDefaultUserPrinterSettings()
        {
            if (ReportBusinessObject == null || SelectedPrinter == null) return;

            UserPrinterSettingKey key = new UserPrinterSettingKey() { Id = ReportBusinessObject.Id, Queue = SelectedPrinter.FullName };
            UserPrinterSetting userDefaultSetting = null;
            
            if (TelviTo.WinForms.Properties.Settings.Default.DefaultUserReportPrintSettings.ContainsKey(key))
            {
                userDefaultSetting = TelviTo.WinForms.Properties.Settings.Default.DefaultUserReportPrintSettings[key];
            }

            if (userDefaultSetting != null)
            {
                checkEditUseLocalSettings.Checked = true;
                checkEditUseCentralSettings.Checked = false;
                comboBoxEditTrayStandard.SelectedItem = userDefaultSetting.TrayStandardPage;
                comboBoxEditTrayFirstPage.SelectedItem = userDefaultSetting.TrayFirstPage;
                comboBoxEditTrayLastPage.SelectedItem = userDefaultSetting.TrayLastPage;
                checkEditPrintWatermarksOnStandardPAge.EditValue = userDefaultSetting.PrintWatermarksOnStandardPage;
                checkEditPrintWatermarksOnFirstPage.EditValue = userDefaultSetting.PrintWatermarksOnFirstPage;
                checkEditPrintWatermarksOnLastPage.EditValue = userDefaultSetting.PrintWatermarksOnLastPage;
            }
        }
        /// <summary>
        /// ReadOnly is always on for the memo; the designer turns read-only styling off, so the
        /// memo looks normal while central settings are active and greyed when local ones are.
        /// </summary>
        private void UpdateEditControlsState()
        {
            panelCustomPrinterTraySettings.Enabled = checkEditUseLocalSettings.Checked;
            memoEditPrinterSettingsInfo.Properties.UseReadOnlyAppearance = checkEditUseLocalSettings.Checked;
        }
        #endregion

        #region Commands
        /// <summary>
        /// Needs a selected printer and a report. The cached settings object carries the current
        /// copy count into the driver dialog, and on OK the driver's count is copied back into the
        /// spin editor; errors are shown, not thrown.
        /// </summary>
        private void DoShowPrinterPreferencesDialog()
        {
            if (SelectedPrinter == null || this.Report == null) return;

            try
            {
                System.Drawing.Printing.PrinterSettings printerSettings = null;
                if (PrinterSettings.ContainsKey(SelectedPrinter.FullName))
                {
                    printerSettings = PrinterSettings[SelectedPrinter.FullName];
                }
                else
                {
                    printerSettings = new System.Drawing.Printing.PrinterSettings() { PrinterName = SelectedPrinter.FullName };
                    PrinterSettings[SelectedPrinter.FullName] = printerSettings;
                }

                // E.g. a printer whose MaximumCopies is 999 lowers the spin editor's upper limit
                // from 32767 to 999.
                spinEditAnzahlExemplare.Properties.MaxValue = printerSettings.MaximumCopies;

                printerSettings.Copies = Convert.ToInt16(spinEditAnzahlExemplare.Value);

                if (Lorsanix.Framework.Win32.Printer.OpenPrinterPropertiesDialog(printerSettings, this) == DialogResult.OK)
                {
                    spinEditAnzahlExemplare.Value = printerSettings.Copies;
                }
            }
            catch (Exception ex)
            {
                ExceptionDialog.ShowException(ex);
            }
        }
        /// <summary>
        /// With local settings checked, creates or updates the entry for this report and printer
        /// from the current editor values; with central checked, removes any entry so central
        /// settings apply next time. The success message appears in both cases, even when nothing
        /// was removed.
        /// </summary>
        protected internal void DoSaveSettingsAsDefault()
        {
            try
            {
                if (ReportBusinessObject == null || SelectedPrinter == null) return;

                UserPrinterSettingKey key = new UserPrinterSettingKey() { Id = ReportBusinessObject.Id, Queue = SelectedPrinter.FullName };
                if (checkEditUseLocalSettings.Checked)
                {
                    UserPrinterSetting setting = null;
                    if (TelviTo.WinForms.Properties.Settings.Default.DefaultUserReportPrintSettings.ContainsKey(key))
                    {
                        setting = TelviTo.WinForms.Properties.Settings.Default.DefaultUserReportPrintSettings[key];
                    }
                    else
                    {
                        setting = new UserPrinterSetting() { Key = key };
                        TelviTo.WinForms.Properties.Settings.Default.DefaultUserReportPrintSettings[key] = setting;
                    }

                    // Stored as the combo text, and LoadDefaultUserPrinterSettings sets the saved
                    // string back as SelectedItem.
                    setting.TrayStandardPage = comboBoxEditTrayStandard.Text;
                    setting.TrayFirstPage = comboBoxEditTrayFirstPage.Text;
                    setting.TrayLastPage = comboBoxEditTrayLastPage.Text;
                    setting.PrintWatermarksOnStandardPage = checkEditPrintWatermarksOnStandardPAge.Checked;
                    setting.PrintWatermarksOnFirstPage = checkEditPrintWatermarksOnFirstPage.Checked;
                    setting.PrintWatermarksOnLastPage = checkEditPrintWatermarksOnLastPage.Checked;
                }
                else if (TelviTo.WinForms.Properties.Settings.Default.DefaultUserReportPrintSettings.ContainsKey(key))
                {
                    TelviTo.WinForms.Properties.Settings.Default.DefaultUserReportPrintSettings.Remove(key);
                }

                XtraMessageBox.Show(@"Die Einstellungen für diesen Report und Drucker wurden erfolgreich gespeichert.", @"Einstellungen speichern erfolgreich.", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                ExceptionDialog.ShowException(ex);
            }
        }
        /// <summary>
        /// Removes the stored entry for this report and printer if present and switches back to the
        /// central radio; the tray and watermark editors keep their current values.
        /// </summary>
        private void DoDeleteLocalUserSettings()
        {
            try
            {
                if (ReportBusinessObject == null || SelectedPrinter == null) return;

                UserPrinterSettingKey key = new UserPrinterSettingKey() { Id = ReportBusinessObject.Id, Queue = SelectedPrinter.FullName };

                if (TelviTo.WinForms.Properties.Settings.Default.DefaultUserReportPrintSettings.ContainsKey(key))
                    TelviTo.WinForms.Properties.Settings.Default.DefaultUserReportPrintSettings.Remove(key);

                checkEditUseLocalSettings.Checked = false;
                checkEditUseCentralSettings.Checked = true;

                XtraMessageBox.Show(@"Die Einstellungen für diesen Report und Drucker wurden erfolgreich zurückgesetzt.", @"Einstellungen zurücksetzen erfolgreich.", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                ExceptionDialog.ShowException(ex);
            }
        }
        #endregion

        #region Event Handlers
        /// <summary>
        /// async void is needed because OnLoad is an event override. The finally block hides the
        /// wait indicator even when loading fails. Exceptions from InitAsync are shown in a dialog.
        /// </summary>
        protected override async void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            try
            {
                this.ShowWaitIndicator("Bitte warten", "Drucker-Infos werden geladen", 280, 80, true);
                await InitAsync();
            }
            catch (Exception ex)
            {
                ExceptionDialog.ShowException(ex);
            }
            finally
            {
                this.HideWaitIndicator();
            }

        }
        #endregion

        #region Overrides
        /// <summary>
        /// The three handlers subscribed here are exactly those removed in UnregisterEvents;
        /// removal with a new delegate works because delegates compare equal by target and method.
        /// </summary>
        protected override void RegisterEvents()
        {
            base.RegisterEvents();

            comboBoxEditPrinters.SelectedValueChanged += new EventHandler(comboBoxEditPrinters_SelectedValueChanged);
            checkEditUseCentralSettings.CheckedChanged += new EventHandler(checkEditUseCentralSettings_CheckedChanged);
            checkEditPageRangePages.CheckedChanged += new EventHandler(checkEditPageRangePages_CheckedChanged);
        }
        protected override void UnregisterEvents()
        {
            base.UnregisterEvents();

            comboBoxEditPrinters.SelectedValueChanged -= new EventHandler(comboBoxEditPrinters_SelectedValueChanged);
            checkEditUseCentralSettings.CheckedChanged -= new EventHandler(checkEditUseCentralSettings_CheckedChanged);
            checkEditPageRangePages.CheckedChanged -= new EventHandler(checkEditPageRangePages_CheckedChanged);
        }
        private void comboBoxEditPrinters_SelectedValueChanged(object sender, EventArgs e)
        {
            // EditValue holds the selected item's value, the PrinterInfo stored in
            // UpdatePrinterListAsync; a null or non-PrinterInfo value leaves the previous printer
            // information in place.
            var item = comboBoxEditPrinters.EditValue as PrinterInfo;

            if (item != null)
                UpdatePrinterInformation(item);
        }
        #endregion

        /// <summary>
        /// Both radios share one group, so checking the local option unchecks this one and also
        /// raises this event.
        /// </summary>
        private void checkEditUseCentralSettings_CheckedChanged(object sender, EventArgs e)
        {
            UpdateEditControlsState();
        }

        private void checkEditPageRangePages_CheckedChanged(object sender, EventArgs e)
        {
            // The range text can only be edited while the Pages option is checked.
            textEditPageRange.Enabled = checkEditPageRangePages.Checked;
        }

        protected override void Dispose(bool disposing)
        {
            // components owns the popup menu, bar manager and image collection created in
            // InitializeComponent.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Nested Types
        /// <summary>
        /// Identifies a stored user default by report Id and printer full name; as a struct it has
        /// field-based Equals and GetHashCode, which the settings dictionary relies on for
        /// ContainsKey and Remove.
        /// </summary>
        [Serializable]
        public struct UserPrinterSettingKey
        {
            public Guid Id { get; set; }
            public string Queue { get; set; }
        }

        /// <summary>
        /// One stored user default: tray names as strings plus the three watermark flags, with Key
        /// repeating the dictionary key it is stored under.
        /// </summary>
        [Serializable]
        public class UserPrinterSetting
        {
            public UserPrinterSettingKey Key { get; set; }
            public string TrayStandardPage { get; set; }
            public string TrayFirstPage { get; set; }
            public string TrayLastPage { get; set; }
            public bool PrintWatermarksOnStandardPage { get; set; }
            public bool PrintWatermarksOnFirstPage { get; set; }
            public bool PrintWatermarksOnLastPage { get; set; }

            public UserPrinterSetting()
            {
            }
        }
        #endregion
    }
}
