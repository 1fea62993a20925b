/*
 * Drives the main-data edit views the way a user does: each test opens a form, sets editor values,
 * presses bar buttons, and then reads the repositories to check what was stored. A WinForms timer
 * polls every 100 ms for modal forms, records their captions in `dialogs`, and either answers Yes
 * or closes them, depending on `discard`. A message box therefore never blocks a test, and a test
 * can assert exactly which dialogs appeared. The constructor registers two services in IoC before
 * any view opens. `Open`, `Pick` and `Type` each act on a view and then pump messages, so bindings
 * and handlers have run before the next step.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using Data.Tests;
using Lorsanix.Business.Entities.DebtorsMgmt;
using Lorsanix.Business.Entities.MasterDataMgmt;
using Lorsanix.Data.Contracts.MasterDataMgmt;
using Lorsanix.Framework;
using Lorsanix.Framework.UI.WinForms.Components;
using Lorsanix.Framework.UI.WinForms.Forms;
using TelviTo.WinForms.MainDataMgmt.EditViews;
using TelviTo.WinForms.MainDataMgmt.Views;
using Xunit;
using static Reports.Tests.ProgramDialogs;

namespace MainData.Tests
{
    /// <summary>
    /// Each job of the main-data part as a user does it: open the view, type into its editors, press
    /// its buttons; then read back what the repositories store.
    /// </summary>
    public class MainDataTests : IClassFixture<ProgramDatabases>, IDisposable
    {
        /// <summary>The captions of the message boxes and error dialogs the views showed; each is answered at once.</summary>
        readonly List<string> dialogs = new List<string>();
        /// <summary>
        /// A `System.Windows.Forms.Timer` ticks only while the UI thread pumps messages, in
        /// `Application.DoEvents` or in a dialog's own modal loop. A box shown from inside a button
        /// handler is therefore still caught while it waits for an answer.
        /// </summary>
        readonly Timer dialogWatch = new Timer { Interval = 100 };
        /// <summary>Whether a question is answered Yes (else it is closed).</summary>
        bool discard;

        /// <summary>
        /// xUnit builds a new instance for each test, so the tick handler, the timer start and both
        /// registrations are repeated for every test; the shared fixture only keeps the databases
        /// across them.
        /// </summary>
        public MainDataTests(ProgramDatabases databases)
        {
            // The open forms are copied with `ToList` first, because closing a form removes it
            // from `Application.OpenForms` while that collection is being enumerated.
            dialogWatch.Tick += (s, e) =>
            {
                // Only modal forms match. The view under test is opened with `Show`, not
                // `ShowDialog`, so it is never touched here.
                foreach (var dialog in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList())
                {
                    dialogs.Add(dialog.Text);
                    // Setting `DialogResult` on a modal form ends its `ShowDialog` loop with that
                    // result. `Close` ends it as well, which counts as not answering Yes.
                    if (discard) dialog.DialogResult = DialogResult.Yes;
                    else dialog.Close();
                }
            };
            // Started here and stopped only by `Dispose`, so it watches during the whole test,
            // including inside `Type` and `Click`.
            dialogWatch.Start();
            // What the program's start registers besides the repositories (Lorsanix.Initialize UnityLoader).
            IoC.RegisterType<IAddressFormatter, Lorsanix.Data.MasterDataMgmt.AddressFormatter>();
            // The search controller of the edit views is internal to TelviTo.WinForms.
            var selection = System.Type.GetType("TelviTo.WinForms.TableMgmt.EditViewSelectionController, TelviTo.WinForms", true);
            // The internal type cannot be written as a generic argument, so the open generic
            // `RegisterType` is closed over it with `MakeGenericMethod` and invoked as a static
            // method with no arguments. `GetType(..., true)` throws at once if the type cannot be
            // loaded, instead of returning null.
            typeof(IoC).GetMethod(nameof(IoC.RegisterType)).MakeGenericMethod(typeof(TelviTo.Contracts.Core.IEditViewSelectionController), selection).Invoke(null, null);
        }

        [Fact]
        public void NewLookupRowsAreStoredWithTheNextNumber()
        {
            // Read before the view opens. The new row must carry this number, and afterwards the
            // repository offers the following one: if 7 comes back here, the stored country holds
            // 7 and the next call returns 8.
            var countryNr = IoC.Resolve<ICountryRepository>().GetNextCountryNumber();
            using (var view = Open<CountryEditView>())
            {
                // The view already holds a new country when it opens, so its number is assigned
                // before anything is typed.
                Assert.Equal(countryNr, ((Land)view.DataManager.CurrentObject).Nr);
                Type(view, "editBezeichnung", "Österreich");
                Type(view, "editKurzbezeichnung", "A");
                Type(view, "editIsoCode", "AT");
                // Saving happens while the view is open; leaving the `using` block then disposes
                // it.
                Click(view, "barButtonItemSave");
            }
            // Empty means no validation box or error dialog was shown while saving.
            Assert.Empty(dialogs);
            // Looked up by the ISO code typed above, which picks out the new row among the stored
            // countries.
            var country = IoC.Resolve<ICountryRepository>().Find(Land.Fields.IsoCode == "AT");
            Assert.Equal("Österreich", country.Bezeichnung);
            Assert.Equal(countryNr, country.Nr);
            Assert.Equal(countryNr + 1, IoC.Resolve<ICountryRepository>().GetNextCountryNumber());

            var conditionNr = IoC.Resolve<IPaymentConditionRepository>().GetNextPaymentConditionNr();
            using (var view = Open<PaymentConditionEditView>())
            {
                Type(view, "editBezeichnung", "60 Tage netto");
                // The number of days is passed as an int; `Type` hands any value to the editor's
                // `EditValue`.
                Type(view, "editFrist", 60);
                Click(view, "barButtonItemSave");
            }
            // The new condition's number is checked against the one the repository offered before
            // the view opened, as for the country.
            var condition = IoC.Resolve<IPaymentConditionRepository>().Find(Zahlungskondition.Fields.Bezeichnung == "60 Tage netto");
            Assert.Equal(conditionNr, condition.Nr);
            Assert.Equal(60, condition.Frist);

            using (var view = Open<CurrencyEditView>())
            {
                // ISO code, name and print text are typed; the unit, which is not typed, is
                // checked below.
                Type(view, "editISO", "SEK");
                Type(view, "editBezeichnung", "Schwedische Krone");
                Type(view, "editDrucktext", "SEK");
                Click(view, "barButtonItemSave");
            }
            var currency = IoC.Resolve<ICurrencyRepository>().Find(Waehrung.Fields.ISO == "SEK");
            Assert.Equal("Schwedische Krone", currency.Bezeichnung);
            // The repository's defaults for a new currency are kept.
            Assert.Equal(1M, currency.Einheit);

            // The new country is offered where a country is chosen.
            using (var view = Open<PostalcodeCityEditView>())
            {
                // `Controls.Find` with `true` searches nested containers; `Single` fails if the
                // name matches no control or several.
                var land = (ComboBoxEdit)view.Controls.Find("editLand", true).Single();
                // Items are compared by their display text, so the country saved earlier in the
                // test must appear in this combo's list.
                Assert.Contains(land.Properties.Items.Cast<object>(), item => item.ToString() == "Österreich");
            }
        }

        [Fact]
        public void AnEmptyMandatoryFieldIsRefusedWithItsMessage()
        {
            string shown = null;
            using (var view = Open<CountryEditView>())
            {
                // Subscribed before saving so the message the data manager raises is captured; the
                // box itself is then answered by the timer, which records its caption.
                view.DataManager.RequestShowValidationError += (s, e) => shown = e.Data;
                // Only the short name is filled, so 'Bezeichnung' is left empty for the save to
                // refuse.
                Type(view, "editKurzbezeichnung", "L");
                Click(view, "barButtonItemSave");
                // The record is still New after the refused save.
                Assert.Equal(Lorsanix.Framework.DataState.New, view.DataManager.DataState);
            }
            Assert.Equal("Das Feld 'Bezeichnung' muss ausgefüllt werden.", shown);
            // Exactly one dialog, the validation box, was shown.
            Assert.Equal(new[] { "Validierungsfehler" }, dialogs);
            // Nothing was stored under the short name that was typed.
            Assert.Null(IoC.Resolve<ICountryRepository>().Find(Land.Fields.Kurzbezeichnung == "L"));
        }

        [Fact]
        public void ACompanyIsEditedAndStored()
        {
            // The seeded company with number 1 is opened; its id is kept to read it back after
            // saving.
            var id = IoC.Resolve<ICompanyRepository>().Find(Firma.Fields.Nr == 1).Id;
            using (var view = Open<CompanyEditView>())
            {
                // As the company command opens it: on the stored company.
                view.LoadBusinessEntity(id);
                // The editor text is expected to land in `Name`, and the address line in
                // `Anschrift1`.
                Type(view, "textEditMainLastname", "Muster Treuhand AG");
                Type(view, "textEditMainAddressLine1", "Bahnhofstrasse 1");
                Click(view, "barButtonItemSave");
            }
            Assert.Empty(dialogs);
            var company = IoC.Resolve<ICompanyRepository>().Get(id);
            Assert.Equal("Muster Treuhand AG", company.Name);
            Assert.Equal("Bahnhofstrasse 1", company.Anschrift1);
        }

        /// <summary>The seeded office's reference pattern edited in the payment office view: an invoice's payment slip reference holds the invoice number where the pattern puts it.</summary>
        [Fact]
        public void APaymentOfficesReferencePatternPlacesTheInvoiceNumber()
        {
            // The seeded office is found by its name "Bank".
            var id = IoC.Resolve<IPaymentOfficeRepository>().Find(Zahlstelle.Fields.Bezeichnung == "Bank").Id;
            // Before the edit, the invoice number 4711 ends the 26 digits, with 22 zeros in front
            // of it.
            Assert.Equal(new string('0', 22) + "4711", Reference(id, 4711));
            using (var view = Open<PaymentOfficeEditView>())
            {
                view.LoadBusinessEntity(id);
                // The grid lists the parts of the reference pattern; row 0 is the invoice-number
                // part.
                var items = Field<DevExpress.XtraGrid.Views.Grid.GridView>(view, "gridViewReferenzNr");
                Assert.Equal(PaymentReferenceNrPlaceholder.RechnungsNr, items.GetRowCellValue(0, "PaymentReferenceNrPlaceholder"));
                // The invoice-number part is given a fixed length of 10 digits.
                items.SetRowCellValue(0, "Length", 10);
                // Adds a second part, which becomes row 1 and is then made a constant "99" of
                // length 4.
                Click(view, "simpleButtonAddReferenzNr");
                items.SetRowCellValue(1, "PaymentReferenceNrPlaceholder", PaymentReferenceNrPlaceholder.Konstante);
                items.SetRowCellValue(1, "Length", 4);
                items.SetRowCellValue(1, "Value", "99");
                Click(view, "barButtonItemSave");
            }
            Assert.Empty(dialogs);
            // Parts are laid out from the left in grid order: 4711 padded to 10 digits as
            // 0000004711, then "99" padded to 4 as 0099, and the remaining 26 − 14 = 12 digits are
            // zeros.
            Assert.Equal("0000004711" + "0099" + new string('0', 12), Reference(id, 4711));
        }

        /// <summary>The first 26 digits (before the check digit) of the payment slip of an invoice of the office.</summary>
        static string Reference(Guid paymentOfficeId, long invoiceNr)
        {
            // The office is read from the repository again, so the pattern saved by the view is
            // the one used.
            var office = IoC.Resolve<IPaymentOfficeRepository>().Get(paymentOfficeId);
            // The invoice is made in the office's own session so that its `Zahlstelle` belongs to
            // the same session; only its payment slip is used.
            var slip = new Lorsanix.Business.Entities.OrderMgmt.Rechnung(office.Session) { Nr = invoiceNr, Zahlstelle = office }.Einzahlungsschein;
            // The slip is given its own amount of 100, and `Update` then computes its reference
            // from the office's pattern and the invoice number.
            slip.UseOverridenAmount = true;
            slip.Betrag = 100m;
            slip.Update();
            return slip.ESRReferenzNummer.Substring(0, 26);
        }

        [Fact]
        public void AVatGroupIsStoredWithItsRate()
        {
            using (var view = Open<TaxEditView>())
            {
                Type(view, "textEditMainBezeichnung", "Normalsatz 2024");
                // A new rate is started under the group before the rate editors are filled.
                Click(view, "barButtonDetailNew");
                Type(view, "textEditDetailBezeichnung", "Normal");
                Type(view, "textEditDetailKurzbezeichnung", "N");
                // The rate is given as a decimal, so the stored `Satz` compares equal to 8.1M.
                Type(view, "textEditDetailMwstSatz", 8.1M);
                Click(view, "barButtonItemSave");
            }
            Assert.Empty(dialogs);
            var group = IoC.Resolve<ITaxGroupRepository>().Find(MwstGruppe.Fields.Bezeichnung1 == "Normalsatz 2024");
            // `Single` also checks that exactly one rate was stored with the group.
            Assert.Equal(8.1M, group.MwstSaetze.Single().Satz);
        }

        /// <summary>
        /// Opening a group resets its rate editors to a new rate (the master manager resets its details after
        /// the grid took the rows); the grid then hides its selection, so its first row is not drawn as chosen.
        /// </summary>
        [Fact]
        public void AnOpenedVatGroupShowsNoRateChosenWhileItsEditorsTakeANewRate()
        {
            // Opened without `Open` so that the group is loaded right after `Show`, before
            // messages are pumped.
            using (var view = new TaxEditView())
            {
                view.Show();
                view.LoadBusinessEntity(MwstGruppe.NormalMwstGruppeId);   // the seeded "Normalsatz"
                Application.DoEvents();
                // The rate editors' manager holds no rate, although the group has one.
                Assert.Equal(DataState.Empty, Field<XpoDetailDataManager>(view, "xpoDetailDataManager").DataState);
                // With no rate current, deleting a rate is not offered.
                Assert.False(Field<BarItem>(view, "barButtonDetailDelete").Enabled);
                // The rows are drawn by a `DataGridView` inside the grid control; the seeded group
                // has one rate.
                var rows = Field<DevExpress.XtraGrid.GridControl>(view, "gridControlDetail").Controls.OfType<DataGridView>().Single();
                Assert.Equal(1, rows.RowCount);
                // Column 1 of row 0 holds the rate, right-aligned, so the cell's left edge shows
                // only background.
                var cell = rows.GetCellDisplayRectangle(1, 0, false);   // the right-aligned rate: its left part is background
                using (var bitmap = new System.Drawing.Bitmap(rows.Width, rows.Height))
                {
                    rows.DrawToBitmap(bitmap, new System.Drawing.Rectangle(System.Drawing.Point.Empty, rows.Size));
                    // The pixel 5 px inside the cell's left edge, at half its height, must have
                    // the default background colour; a row drawn as chosen would show its
                    // selection colour there.
                    Assert.Equal(rows.DefaultCellStyle.BackColor.ToArgb(), bitmap.GetPixel(cell.Left + 5, cell.Top + cell.Height / 2).ToArgb());
                }
            }
        }

        /// <summary>A group that is no longer stored (a stale id) is opened: its bindings are set while no group is current, and nothing fails.</summary>
        [Fact]
        public void OpeningAVatGroupThatIsNoLongerStoredLogsNoFailure()
        {
            // The memory appender keeps every logged event in memory; `BasicConfigurator` attaches
            // it to log4net's root.
            var log = new log4net.Appender.MemoryAppender();
            log4net.Config.BasicConfigurator.Configure(log);
            using (var view = Open<TaxEditView>())
            {
                // The program's logging goes to log4net only around loading the stale id;
                // `finally` passes null back so later tests do not log through it.
                Core.Logging.LoggerFactory.Configure(type => new Core.Logging.Log4NetLoggerAdapter(log4net.LogManager.GetLogger(type)));
                try
                {
                    // A fresh `Guid` is an id that no stored group has.
                    view.LoadBusinessEntity(Guid.NewGuid());
                }
                finally
                {
                    Core.Logging.LoggerFactory.Configure(null);
                }
                // With nothing found, the view's data manager holds no group.
                Assert.Equal(DataState.Empty, view.DataManager.DataState);
            }
            // No event of any level was logged while the stale id was loaded.
            Assert.Empty(log.GetEvents());
        }

        [Fact]
        public void ADunningProcedureIsStoredWithItsLevels()
        {
            using (var view = Open<ReminderProcedureEditView>())
            {
                Type(view, "editName", "Zwei Stufen");
                // The first level is number 1, with 5 days of grace, as checked below.
                Type(view, "editStufe", 1);
                Pick(view, "editMahnart", "Zahlungserinnerung");
                Type(view, "editKarenzTage", 5);
                // The procedure is saved with its first level before the second level is started.
                Click(view, "barButtonItemSave");
                Click(view, "barButtonDetailNew");
                Type(view, "editStufe", 2);
                Pick(view, "editMahnart", "Zahlungserinnerung");
                Type(view, "editEinschreiben", true);
                Click(view, "barButtonItemSave");
                // The levels grid shows both levels after the second save.
                Assert.Equal(2, ((DevExpress.XtraGrid.Views.Grid.GridView)Field<DevExpress.XtraGrid.GridControl>(view, "gridControlDetail").MainView).RowCount);
            }
            Assert.Empty(dialogs);
            var procedure = IoC.Resolve<IReminderProcedureRepository>().Find(Mahnverfahren.Fields.Name == "Zwei Stufen");
            var first = procedure.GetFirstDunningLevel();
            // Level numbers are sorted before comparing, so the stored order does not matter.
            Assert.Equal(new[] { 1, 2 }, procedure.Mahnstufen.Select(level => level.Stufe).OrderBy(level => level));
            Assert.Equal(5, first.KarenzTage);
            Assert.Equal("Zahlungserinnerung", first.Mahnart.Name);
            // The level after the first one is level 2, where "registered mail" was ticked.
            Assert.True(procedure.GetNextDunningLevel(first).Einschreiben);
        }

        [Fact]
        public void UndoDropsTheUnsavedRateOfAVatGroup()
        {
            using (var view = Open<TaxEditView>())
            {
                Type(view, "textEditMainBezeichnung", "Reduziert 2024");
                Click(view, "barButtonDetailNew");
                Type(view, "textEditDetailBezeichnung", "Reduziert");
                Type(view, "textEditDetailKurzbezeichnung", "R");
                Type(view, "textEditDetailMwstSatz", 2.6M);
                // The first rate, 2.6, is saved with the group.
                Click(view, "barButtonItemSave");
                Click(view, "barButtonDetailNew");
                // A second rate, 2.5, is typed but not saved.
                Type(view, "textEditDetailMwstSatz", 2.5M);
                // From now on, the timer answers the discard question with Yes instead of closing
                // it.
                discard = true;
                Click(view, "barButtonItemUndo");
                var rates = Field<DevExpress.XtraGrid.Views.Grid.GridView>(view, "gridViewDetail");
                // Only the saved rate remains in the grid; the unsaved 2.5 was dropped.
                Assert.Equal(new object[] { 2.6M }, Enumerable.Range(0, rates.RowCount).Select(i => rates.GetRowCellValue(i, "Satz")));
            }
            // The discard question was the only dialog, and it appeared once.
            Assert.Equal(new[] { "Änderungen verwerfen" }, dialogs);
        }

        [Fact]
        public void ATextBrickIsEditedAndSelectedForAField()
        {
            Guid id;
            using (var view = Open<TextBrickEditView>())
            {
                Type(view, "editName", "Zahlungshinweis");
                Type(view, "editTyp", TextbausteinTyp.Mehrzeilig);
                Click(view, "barButtonItemSave");
                // Values are added to a stored definition and saved with it.
                var values = Field<TextBrickValueEditControl>(view, "textBrickValueEditControl");
                // The command is executed directly, as the control's add button would run it.
                values.commandAddTextBrickValue.Execute();
                // The saved definition lists its new value at once.
                Assert.Equal(1, Field<DevExpress.XtraGrid.Views.Grid.GridView>(values, "gridViewTextBrickValue").RowCount);
                Click(view, "barButtonItemSave");
                // The id is read while the view is still open, for reading the definition back
                // after it is disposed.
                id = ((TextbausteinDefinition)view.DataManager.CurrentObject).Id;
            }
            Assert.Empty(dialogs);
            var definition = IoC.Resolve<ITextBrickDefinitionRepository>().Get(id);
            // `Single` checks that the one value added was stored.
            var value = definition.TextbausteinWerte.Single();

            using (var selection = new TextBrickSelectionView())
            {
                // The definition is handed to the selection view before it is shown and pumped.
                selection.UpdateTextBrickDefinition(id);
                selection.Show();
                Application.DoEvents();
                // The multi-line list shows the definition's one value.
                Assert.Equal(1, Field<DevExpress.XtraGrid.Views.Grid.GridView>(selection, "gridViewMultilineSelection").RowCount);
                Click(selection, "buttonOk");
                // OK returns the text of the focused value, which is the stored one.
                Assert.Equal(value.Text, selection.SelectedTextBrickValue);
            }
        }

        [Fact]
        public void AReadOnlyTextBrickValueListKeepsItsEditorsReadOnly()
        {
            using (var view = Open<TextBrickEditView>())
            {
                Type(view, "editName", "Gesperrt");
                Type(view, "editTyp", TextbausteinTyp.Mehrzeilig);
                Click(view, "barButtonItemSave");
                var values = Field<TextBrickValueEditControl>(view, "textBrickValueEditControl");
                values.commandAddTextBrickValue.Execute();
                // Two values are added so that the focus has another row to move to.
                values.commandAddTextBrickValue.Execute();
                // The list is made read-only, then the user focuses the other value.
                values.ReadOnly = true;
                var grid = Field<DevExpress.XtraGrid.Views.Grid.GridView>(values, "gridViewTextBrickValue");
                // Switches between row handles 0 and 1: from 1 it goes to 0, and from 0 it goes to
                // 1.
                grid.FocusedRowHandle = 1 - grid.FocusedRowHandle;
                // The multi-line editor stays read-only after the focus change.
                Assert.True(Field<MemoEdit>(values, "memoEditMultilineEdit").ReadOnly);
            }
        }

        /// <summary>The seeded unit "Stück" has its texts in the first language only; a second language is added.</summary>
        [Fact]
        public void AUnitWithoutItsSecondLanguageTextIsReportedAsNotTranslated()
        {
            var languages = IoC.Resolve<ILanguageRepository>();
            // A second language is created and saved, so a text in the first language alone no
            // longer counts as complete; `finally` deletes it even if the view fails.
            var second = languages.Create();
            second.Bezeichnung = "Français";
            languages.Save(second);
            // As the program's start answers the views' translation queries.
            var complete = new Dictionary<Control, bool>();
            // Each query is answered by the translation manager, and the answer is both written to
            // the event args and kept per control; a later query from the same control overwrites
            // its entry.
            EventHandler<TranslationCompletionInfoEventArgs> answer = (s, e) =>
                complete[e.TranslateableControl] = e.TranslationComplete = Lorsanix.Common.TranslationManager.Instance.IsTranslationComplete(e);
            // Subscribed before the view opens and removed in `finally`, since the event is static
            // and would otherwise outlive the test.
            TranslationManager.RequestTranslationCompleteInfo += answer;
            try
            {
                using (var view = Open<UnitEditView>())
                {
                    view.LoadBusinessEntity(IoC.Resolve<IUnitRepository>().Find(Einheit.Fields.Bezeichnung1 == "Stück").Id);
                }
            }
            finally
            {
                TranslationManager.RequestTranslationCompleteInfo -= answer;
                languages.Delete(second);
            }
            // At least one control asked whether its translation was complete.
            Assert.NotEmpty(complete);
            // Not one control was reported as completely translated.
            Assert.DoesNotContain(true, complete.Values);
        }

        [Fact]
        public void TheCountryListShowsTheStoredCountries()
        {
            // The table builder is registered before the table view is created from the table
            // definition.
            IoC.RegisterType<TelviTo.Contracts.TableMgmt.ITableBuilder, TelviTo.WinForms.TableMgmt.TableBuilder>();
            var table = IoC.Resolve<Lorsanix.Data.Contracts.TableMgmt.ITableRepository>().Get(Lorsanix.Business.Entities.TableMgmt.Table.TableCountryId);
            // The stored names are sorted, so the grid's own order does not matter.
            var stored = IoC.Resolve<ICountryRepository>().GetEntities().Select(c => c.Bezeichnung).OrderBy(n => n).ToList();

            using (var view = TelviTo.WinForms.TableMgmt.Views.TableView.Create(table))
            {
                view.Show();
                var grid = Field<DevExpress.XtraGrid.Views.Grid.GridView>(view, "gridViewSelection");
                // Messages are pumped in steps of 50 ms, for at most 20 seconds, until the grid
                // has at least as many rows as are stored; extra or missing rows then fail the
                // comparison below.
                for (var end = DateTime.Now.AddSeconds(20); DateTime.Now < end && grid.RowCount < stored.Count;) { Application.DoEvents(); System.Threading.Thread.Sleep(50); }
                var shown = Enumerable.Range(0, grid.RowCount).Select(i => (string)grid.GetRowCellValue(i, "Bezeichnung")).OrderBy(n => n).ToList();
                Assert.Equal(stored, shown);
            }
            Assert.Empty(dialogs);
        }

        [Fact]
        public void AnEntryMadeFromACodeTableComboBelongsToItsTable()
        {
            using (var view = new LookupTableValueEditView())
            {
                // As ComboBoxEditTablesEditViewController hands the combo's table to the dialog before it opens.
                ((dynamic)view).SetCodeTable(TableDefinition.Rechtsformen);
                view.Show();
                Application.DoEvents();
                Click(view, "barButtonItemNew");
                // The new value belongs to the table whose number is the enum value, cast to int.
                Assert.Equal((int)TableDefinition.Rechtsformen, ((LookupTableValue)view.DataManager.CurrentObject).Codetabelle.Nr);
            }
        }

        /// <summary>
        /// Stops the dialog watch for this test instance; the next test's constructor starts its
        /// own.
        /// </summary>
        public void Dispose() => dialogWatch.Dispose();

        /// <summary>
        /// Shows the view without blocking, and pumps once so that its load handlers and bindings
        /// have run; the caller disposes the view.
        /// </summary>
        static T Open<T>() where T : Form, new()
        {
            var view = new T();
            view.Show();
            Application.DoEvents();
            return view;
        }

        /// <summary>Chooses the entry with the text in a drop-down of the view.</summary>
        static void Pick(Form view, string editName, string text)
        {
            // The combo must exist exactly once under that name, in any nested container.
            var edit = (ComboBoxEdit)view.Controls.Find(editName, true).Single();
            edit.Focus();
            // `Single` fails if no item, or more than one item, shows the text; focusing first
            // makes the editor active as when a user picks.
            edit.SelectedItem = edit.Properties.Items.Cast<object>().Single(item => item.ToString() == text);
            Application.DoEvents();
        }

        static void Type(Form view, string editName, object value)
        {
            // Every editor in these views derives from `BaseEdit`, so one cast serves text, spin,
            // check and combo editors alike.
            var edit = (BaseEdit)view.Controls.Find(editName, true).Single();
            edit.Focus();
            // The value goes through `EditValue` as an object, so strings, numbers, bools, enums
            // and null are all accepted.
            edit.EditValue = value;
            // Pumping lets the editor's change and binding handlers write the value into the
            // current record before the next step.
            Application.DoEvents();
        }
    }
}
