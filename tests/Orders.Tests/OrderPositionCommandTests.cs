/*
 * Adds one test to the partial `OrdersTests` and relies on its helpers (`NewCustomer`,
 * `NewArticle`, `Type`, `SelectValue`) and on its `dialogs` list. The loop runs twice, with prices
 * 10 and 20. Each time, the three new-entry commands must be open before and directly after "Neu:
 * Position", closed once article, quantity and price are typed, and open again after the order is
 * saved. The stored order must then hold both positions and total 10 + 20 = 30.
 */
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars;
using Lorsanix.Business.Entities.OrderMgmt;
using Lorsanix.Data.Contracts.OrderMgmt;
using Lorsanix.Framework;
using Lorsanix.Framework.Xpo;
using Xunit;
using static Reports.Tests.ProgramDialogs;

namespace Orders.Tests
{
    public partial class OrdersTests
    {
        /// <summary>
        /// The order view's new-entry commands ("Neu:" Position, Struktur, Textposition) are open
        /// for the fresh position and closed while a typed one is not yet saved with its order, as
        /// in the offer and invoice views; saving the order opens them for the next position.
        /// </summary>
        [Fact]
        public void TheOrderViewsNewPositionCommandsWaitUntilTheTypedPositionIsSavedWithItsOrder()
        {
            // The customer and article are made in a session of their own, before the view opens.
            var session = IoC.Resolve<SessionManager>().ClientSessionStore.CreateSession();
            var customer = NewCustomer(session, "Positionen AG");
            var article = NewArticle(session, "Montage");
            Auftrag order;
            using (var view = new TelviTo.WinForms.OrderMgmt.EditViews.Order.OrderEditView())
            {
                view.Show();
                Application.DoEvents();
                view.SetCustomer(customer);
                // The three bar items are collected once and checked together in every round.
                var commands = new[] { "barButtonDetailNewPosition", "barButtonDetailNewStructure", "barButtonDetailNewTextposition" }.Select(name => Field<BarItem>(view, name)).ToArray();
                foreach (var price in new[] { 10m, 20m })
                {
                    // The caption is the assertion message, so a failure names the command.
                    Assert.All(commands, command => Assert.True(command.Enabled, command.Caption));
                    commands[0].PerformClick();
                    // Creating the position does not yet close the commands; typing into it does.
                    Assert.All(commands, command => Assert.True(command.Enabled, command.Caption));
                    SelectValue(view, "spinEditAuftragPosArtikelNr", article);
                    Type(view, "textEditAuftragPosMenge", 1m);
                    Type(view, "textEditAuftragPosPreis", price);
                    // With typed, unsaved values in the position, all three commands are closed.
                    Assert.All(commands, command => Assert.False(command.Enabled, command.Caption));
                    // Saving stores the position with its order, which opens the commands for the
                    // next round.
                    Field<BarItem>(view, "barButtonItemSave").PerformClick();
                    Application.DoEvents();
                }
                // The order is read back through the repository by the id of the view's current
                // order.
                order = IoC.Resolve<IOrderRepository>().Get(((Auftrag)view.DataManager.CurrentObject).Id);
            }
            // Any recorded dialog text becomes the failure message.
            Assert.True(dialogs.Count == 0, string.Join("\n", dialogs));
            Assert.Equal(new[] { 10m, 20m }, order.Positionen.OfType<Auftragposition>().Select(p => p.Preis).OrderBy(p => p));
            // Each position has a quantity of 1, so the net total is 10 + 20 = 30.
            Assert.Equal(30m, order.TotalNetto);
        }
    }
}
