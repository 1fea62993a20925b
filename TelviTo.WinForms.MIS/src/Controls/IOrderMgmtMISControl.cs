namespace TelviTo.WinForms.MIS.Controls
{
    using System;
    using DevExpress.XtraBars.Ribbon;

    /// <summary>
    /// A page of the order-management cockpit: its ribbon is merged into the cockpit's while the
    /// page is shown, and it loads its figures for a company (Guid.Empty: all companies).
    /// </summary>
    public interface IOrderMgmtMISControl
    {
        RibbonControl Ribbon { get; }

        RibbonPage DefaultPage { get; }

        string GetInfoText();

        void UpdateData(Guid firmenId);
    }
}
