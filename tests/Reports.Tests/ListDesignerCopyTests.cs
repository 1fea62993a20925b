using System;
using System.Linq;
using System.Windows.Forms;
using Data.Tests;
using DevExpress.XtraTreeList;
using Lorsanix.Business.Entities.TableMgmt;
using Lorsanix.Framework;
using TelviTo.Contracts.TableMgmt;
using Xunit;

namespace Reports.Tests
{
    /// <summary>The list designer (018 TableEditView2) copying a layout while one is open in it (own databases: it adds a layout to the customer list).</summary>
    public class ListDesignerCopyTests : IClassFixture<ProgramDatabases>, IDisposable
    {
        readonly ProgramDialogs dialogs = new ProgramDialogs();

        public ListDesignerCopyTests(ProgramDatabases databases)
        {
            IoC.RegisterType<ITableBuilder, TelviTo.WinForms.TableMgmt.TableBuilder>();
            GalaSoft.MvvmLight.Threading.DispatcherHelper.Initialize();
        }

        [Fact]
        public void ANewLayoutTakesTheColumnsOfTheLayoutPickedWhileAnotherIsOpen()
        {
            var repository = IoC.Resolve<Lorsanix.Data.Contracts.TableMgmt.ITableRepository>();
            var designer = new TelviTo.WinForms.Commands.EditViews.ShowTableEditView { Table = repository.Get(Table.TableCustomerId) };
            designer.ForceCreateView();
            using (var view = designer.ConcreteView)
            {
                view.Show();
                Application.DoEvents();
                // The default layout opened, as a click on it in the layout tree does.
                var tree = ProgramDialogs.Field<TreeList>(view, "treeListLayouts");
                tree.NodesIterator.DoOperation(n => { if (n.Tag is TableLayout) tree.FocusedNode = n; });

                dialogs.Answers.Enqueue(dialog =>
                {
                    ProgramDialogs.Field<DevExpress.XtraEditors.ListBoxControl>(dialog, "listBoxControlMain").SelectedIndex = 0;
                    dialog.AcceptButton.PerformClick();
                });
                ProgramDialogs.Click(view, "barButtonItemAddLayout");
                Assert.Equal("Copy of Default", ((TableLayout)view.ListLayout).Name);
                ProgramDialogs.Click(view, "barButtonItemSave");
                view.Close();
            }

            var stored = repository.Get(Table.TableCustomerId).Layouts;
            Assert.Equal(stored.Single(l => l.Name == "Default").Columns.Select(c => c.FieldName).OrderBy(f => f),
                stored.Single(l => l.Name == "Copy of Default").Columns.Select(c => c.FieldName).OrderBy(f => f));
            Assert.Empty(dialogs.Closed);
        }

        public void Dispose() => dialogs.Dispose();
    }
}
