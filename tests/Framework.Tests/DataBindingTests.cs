/*
 * Tests data binding between framework controls and entities, and saving through the data manager,
 * with entities created in the shared session field. Bank and Account supply a one-step reference
 * path, so bindings and columns can follow paths such as "Bank.Name". BankRepository counts saves.
 * RecordingEditViewCommand and EditController stand in for the edit-view machinery so a lookup's
 * edit action can be observed. xUnit creates a new class instance for each test, so each test gets
 * its own session and dictionary. That includes the member added at run time in the tree test.
 */
using System;
using System.Windows.Forms;
using DevExpress.Xpo;
using DevExpress.Xpo.Metadata;
using Lorsanix.Framework;
using Lorsanix.Framework.UI.WinForms.Components;
using Lorsanix.Framework.UI.WinForms.Controls;
using Lorsanix.Framework.Xpo;
using Xunit;

namespace Framework.Tests
{
    /// <summary>
    /// Bound controls and the data manager over objects of an in-memory session.
    /// </summary>
    public class DataBindingTests
    {
        public class Bank : BusinessEntity
        {
            public Bank(Session session) : base(session) { }

            Guid id;
            [Key(true)]
            public Guid Id { get { return id; } set { SetPropertyValue("Id", ref id, value); } }

            string name;
            public string Name { get { return name; } set { SetPropertyValue("Name", ref name, value); } }

            public override string ToString() => Name;
        }

        /// <summary>
        /// Holds a reference to a Bank, which makes dotted paths such as "Bank.Name" and
        /// "Bank.Zentrale" resolvable from an Account.
        /// </summary>
        public class Account : BusinessEntity
        {
            public Account(Session session) : base(session) { }

            Guid id;
            [Key(true)]
            public Guid Id { get { return id; } set { SetPropertyValue("Id", ref id, value); } }

            Bank bank;
            public Bank Bank { get { return bank; } set { SetPropertyValue("Bank", ref bank, value); } }
        }

        /// <summary>
        /// Overrides only SaveObjectCore, so a save is counted in Saved rather than written
        /// anywhere; the data-manager test reads the count.
        /// </summary>
        public class BankRepository : Repository<Bank>
        {
            public int Saved;
            protected override void SaveObjectCore(Bank businessObject) { Saved++; }
        }

        /// <summary>
        /// The session is built over a ReflectionDictionary, so class info such as the run-time
        /// member in the tree test lives in this instance's dictionary.
        /// </summary>
        readonly Session session = new Session(new ReflectionDictionary());

        [Fact]
        public void ADottedBindingFollowsTheLinkWhenItIsReassigned()
        {
            var account = new Account(session) { Bank = new Bank(session) { Name = "Kantonalbank" } };
            using (var textBox = new TextBox())
            {
                // Qualified because the unqualified name would resolve to
                // System.Windows.Forms.BindingContext.
                var bindingContext = new Lorsanix.Framework.UI.WinForms.BindingContext();
                bindingContext.Add(textBox, "Text", "Bank.Name");
                // The business object is set after the binding is added. The Bank is replaced only
                // afterwards, so the text must follow the new link instead of staying at the old
                // bank's name.
                bindingContext.BusinessObject = account;

                account.Bank = new Bank(session) { Name = "Postfinance" };

                Assert.Equal("Postfinance", textBox.Text);
            }
        }

        [Fact]
        public void ATreeColumnWhosePathEndsInAnEntityShowsThatEntity()
        {
            // A member added at run time (as a user field is), which the tree's data access cannot read.
            session.GetClassInfo<Bank>().CreateMember("Zentrale", typeof(Bank), true);
            var bank = new Bank(session) { Name = "Raiffeisenbank Zug" };
            // SetMemberValue is needed because Zentrale has no CLR property to assign.
            bank.SetMemberValue("Zentrale", new Bank(session) { Name = "Raiffeisen Schweiz" });
            using (var tree = new DetailTreeList())
            {
                // The path ends at a Bank, not a scalar, so the cell text comes from the entity
                // itself; the assertion expects its Name.
                var column = tree.Columns.AddVisible("Bank.Zentrale");
                tree.DataSource = new[] { new Account(session) { Bank = bank } };

                Assert.Equal("Raiffeisen Schweiz", tree.Nodes[0].GetDisplayText(column));
            }
        }

        [Fact]
        public void ATreeWhoseSelectionIsNoEntityKeepsItsFocus()
        {
            using (var tree = new DetailTreeList())
            {
                tree.DataSource = new[] { new Account(session) };

                // A plain string is given instead of an entity; the assertion checks that the
                // setter keeps it rather than dropping or replacing it.
                tree.SelectedBusinessObject = "Kantonalbank";

                Assert.Equal("Kantonalbank", tree.SelectedBusinessObject);
            }
        }

        /// <summary>
        /// Records InitialBusinessEntityId on each Execute into Opened, so the test can see which
        /// id each edit asked for; the remaining members are inert.
        /// </summary>
        class RecordingEditViewCommand : Lorsanix.Framework.UI.IShowEditViewCommand
        {
            public readonly System.Collections.Generic.List<object> Opened = new System.Collections.Generic.List<object>();
            public object InitialBusinessEntityId { get; set; }
            public void Execute() => Opened.Add(InitialBusinessEntityId);
            public bool ShowViewReadOnly { get; set; }
            public Lorsanix.Framework.UI.IEditView EditView => null;
            public void ForceCreateView() { }
            public bool ShowViewAsDialog { get; set; }
            public Lorsanix.Framework.UI.DialogViewResult DialogResult => default(Lorsanix.Framework.UI.DialogViewResult);
            public bool ShowExistingView { get; set; }
            public Action<Lorsanix.Framework.UI.DialogViewResult> DialogViewResultCallback { get; set; }
            public Lorsanix.Framework.UI.IView View => null;
            public void Show() { }
            public void ShowDialog(Action<Lorsanix.Framework.UI.DialogViewResult> callback = null, Lorsanix.Framework.UI.IView owner = null) { }
        }

        /// <summary>
        /// Makes the protected EditBusinessObject callable and overrides FillContainerControl to do
        /// nothing, with a throwaway BarManager and no context menu.
        /// </summary>
        class EditController : Lorsanix.Framework.UI.WinForms.Controllers.GridLookUpEditEditViewController
        {
            public EditController(GridLookUpEdit edit, Lorsanix.Framework.UI.IShowEditViewCommand command)
                : base(edit, new DevExpress.XtraBars.BarManager(), command, Lorsanix.Framework.UI.WinForms.Controllers.ContainerControlEditContextMenu.None) { }
            protected override void FillContainerControl() { }
            public void Edit() => EditBusinessObject();
        }

        [Fact]
        public void EditingAnEmptyLookupOpensNoEarlierEntity()
        {
            // The Id is set explicitly so the first recorded entry can be compared against it.
            var bank = new Bank(session) { Id = Guid.NewGuid(), Name = "Kantonalbank" };
            var command = new RecordingEditViewCommand();
            using (var edit = new GridLookUpEdit())
            {
                var controller = new EditController(edit, command);
                edit.Value = bank;
                controller.Edit();

                // After the value is cleared, the expected sequence is bank.Id then null: the
                // second Edit must not reuse the id from the first.
                edit.Value = null;
                controller.Edit();

                Assert.Equal(new object[] { bank.Id, null }, command.Opened);
            }
        }

        [Fact]
        public void TextTypedOverASelectedEntityStays()
        {
            // With DisplayMember "Name", the selected Bank shows as "Kantonalbank". Typing "Post"
            // over it must keep the typed text and clear Value.
            using (var selector = new SpinEditDataSelector { DisplayMember = "Name" })
            {
                selector.Value = new Bank(session) { Name = "Kantonalbank" };

                selector.Text = "Post";

                Assert.Equal("Post", selector.Text);
                Assert.Null(selector.Value);
            }
        }

        [Fact]
        public void ANewRecordIsSavedWithCreatingAllowedButNotUpdating()
        {
            var repository = new BankRepository { Session = session };
            // Only AllowNew is granted, so the save has to count as creating a record, not
            // updating one.
            using (var dataManager = new XpoDataManager { Repository = repository, UserActions = UserActions.AllowNew })
            {
                dataManager.CurrentObject = new Bank(session);
                // AnyChange marks the current object as changed before Save is requested. Save
                // must return true and the repository must have counted exactly one save.
                dataManager.DataProcessing(XpoDatamanagerCommands.AnyChange);

                Assert.True(dataManager.DataProcessing(XpoDatamanagerCommands.Save));
                Assert.Equal(1, repository.Saved);
            }
        }
    }
}
