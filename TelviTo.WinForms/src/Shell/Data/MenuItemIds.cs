using System;

namespace TelviTo.WinForms.Shell.Data
{
    /// <summary>
    /// Ids of the menu items (MasterMainData.MenuItems, seeded by the master create script) whose
    /// rights the home page's common tasks follow.
    /// </summary>
    public static class MenuItemIds
    {
        public static class Kundenverwaltung
        {
            /// <summary>Kunden-Infocenter (IShowCustomerInfoCenterView).</summary>
            public static readonly Guid KundenInfoCenter = new Guid("0857dfee-0d43-5c6a-b25a-f76a6a476a16");

            /// <summary>Neuer Kunde (IShowCustomerEditView).</summary>
            public static readonly Guid KundenVerwalten = new Guid("ec1f1171-6709-5f67-98cf-7617ff06dca0");
        }

        public static class Auftragsverwaltung
        {
            /// <summary>Neue Offerte (IShowProposalEditView).</summary>
            public static readonly Guid OffertenBearbeiten = new Guid("86c04e69-f34a-5bff-a425-17454660c729");

            /// <summary>Neuer Auftrag (IShowOrderEditView).</summary>
            public static readonly Guid AuftraegeBearbeiten = new Guid("a1ec40f3-cb85-53c4-a3c8-13c588f601ac");

            /// <summary>Neue Rechnung (IShowInvoiceEditView).</summary>
            public static readonly Guid RechnungenBearbeiten = new Guid("aff778ac-1057-5800-8efb-f73ccbf0558d");
        }

        public static class Debitorenverwaltung
        {
            /// <summary>Mahnlauf (IShowDunningRunEditView).</summary>
            public static readonly Guid MahnlaufVerwalten = new Guid("9dfd5088-d4ff-51fd-aab2-b8c522c5280e");
        }
    }
}
