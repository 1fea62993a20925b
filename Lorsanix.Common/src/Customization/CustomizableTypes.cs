using System;
using System.Collections.Generic;
using Lorsanix.Business.Entities.CustomerMgmt;
using Lorsanix.Business.Entities.MasterDataMgmt;
using Lorsanix.Business.Entities.ProductMgmt;
using Lorsanix.Common.Customization.ControlCreatorStrategies;

namespace Lorsanix.Common.Customization {
    /// <summary>
    /// What can be customized: the entity behind each customizable edit view, the class that holds
    /// an entity's user fields, the class on which its expressions are evaluated, and the member
    /// type and editor of each data type of the userfields file.
    /// </summary>
    internal static class CustomizableTypes {
        internal static readonly Dictionary<CustomizableEditViews, string> CustomizableEditViewLookup = new Dictionary<CustomizableEditViews, string> {
            { CustomizableEditViews.CustomerEditView, nameof(Kunde) },
            { CustomizableEditViews.ContactEditView, nameof(Kontaktperson) },
            { CustomizableEditViews.ProductEditView, nameof(Produkt) },
            { CustomizableEditViews.CompanyEditView, nameof(Firma) },
        };

        internal static readonly Dictionary<string, Type> UserfieldsTypes = new Dictionary<string, Type> {
            { nameof(Kunde), typeof(KundeUserfields) },
            { nameof(Kontaktperson), typeof(KontaktpersonUserfields) },
            { nameof(Produkt), typeof(ProduktUserfields) },
            { nameof(Firma), typeof(FirmaUserfields) },
        };

        internal static readonly Dictionary<string, Type> ExpressionFieldTypes = new Dictionary<string, Type> {
            { nameof(Kunde), typeof(Kunde) },
            { nameof(Kontaktperson), typeof(Kontaktperson) },
            { nameof(Produkt), typeof(Produkt) },
            { nameof(Firma), typeof(Firma) },
        };

        internal static readonly Dictionary<string, Type> DataTypes = new Dictionary<string, Type>(StringComparer.OrdinalIgnoreCase) {
            { "string", typeof(string) },
            { "int", typeof(int?) },
            { "decimal", typeof(decimal?) },
            { "datetime", typeof(DateTime?) },
            { "bool", typeof(bool) },
        };

        internal static readonly Dictionary<string, IControlCreatorStrategy> ControlCreatorStrategies = new Dictionary<string, IControlCreatorStrategy>(StringComparer.OrdinalIgnoreCase) {
            { "string", new TextEditControlCreator() },
            { "int", new NumberEditControlCreator() },
            { "decimal", new NumberEditControlCreator() },
            { "datetime", new DateTimeEditControlCreator() },
            { "bool", new BooleanEditControlCreator() },
        };
    }
}
