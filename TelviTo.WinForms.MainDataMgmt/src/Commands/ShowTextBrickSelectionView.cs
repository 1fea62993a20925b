/*
 * Opens the text brick selection view for one definition and exposes the value picked there.
 */
using System;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Docking;

using Lorsanix.Framework;
using Lorsanix.Framework.UI;
using TelviTo.Contracts.MainDataMgmt;
using TelviTo.WinForms.MainDataMgmt.Views;

namespace TelviTo.WinForms.MainDataMgmt.Commands
{
#region Typed Commands

    public class ShowTextBrickSelectionView : ShowViewCommand<TextBrickSelectionView>, IShowTextBrickSelectionView
    {
        public Guid TextBrickDefinitionId { get; set; }

        public String SelectedTextBrickValue
        {
            get { return ConcreteView.SelectedTextBrickValue; }
        }

        protected override void CreateView()
        {
            // The base call must come first because it creates the view that ConcreteView returns,
            // so TextBrickDefinitionId has to be set before the view is created.
            base.CreateView();
            ConcreteView.UpdateTextBrickDefinition(this.TextBrickDefinitionId);
        }
    }

#endregion
}
