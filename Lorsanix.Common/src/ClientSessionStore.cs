/*
 * Builds the XPO metadata dictionary for client sessions from the entity assembly, then extends it
 * with user fields. After the base class adds its user fields, CreateUserFields loads the stored
 * text-brick definitions for the customer and product free-text fields in one batch. It uses each
 * definition's name as the display name of the matching field, then hands the same dictionary to
 * the customization manager. A field is relabelled only when its definition was found, its name is
 * not blank, the member is persistent and it has no display name yet.
 */
using System;
using System.Linq;
using System.Reflection;
using DevExpress.Data.Filtering;
using DevExpress.Xpo;
using DevExpress.Xpo.Metadata;
using Lorsanix.Business.Entities.CustomerMgmt;
using Lorsanix.Business.Entities.MasterDataMgmt;
using Lorsanix.Business.Entities.OrderMgmt;
using Lorsanix.Business.Entities.ProductMgmt;
using Lorsanix.Common.Customization;
using Lorsanix.Framework.Xpo;

namespace Lorsanix.Common
{
    /// <summary>
    /// Facade for creation of XPO session library of "application server" data (as used for client applications).
    /// </summary>
    /// <seealso cref="Lorsanix.Framework.Xpo.SessionStoreBase" />
    /// <seealso cref="Lorsanix.Framework.Xpo.IClientSessionStore" />
    public class ClientSessionStore : SessionStoreBase, IClientSessionStore
    {
        #region Methods

        /// <summary>
        /// Returns without change when the definition is null or its AnzeigeName is empty or
        /// whitespace, or when the property is not a persistent member of the class.
        /// </summary>
        private void UpdateDisplayNameFromTextBrickDefinition(TextbausteinDefinition textBrickDefinition, XPClassInfo classInfo, OperandProperty fieldProperty)
        {
            if (textBrickDefinition == null || string.IsNullOrWhiteSpace(textBrickDefinition.AnzeigeName))
            {
                return;
            }

            var field = classInfo.GetPersistentMember(fieldProperty.PropertyName);
            if (field == null)
            {
                return;
            }

            // An existing DisplayNameAttribute is kept, so a name already on the member takes
            // precedence over the stored text-brick name.
            if (!field.HasAttribute(typeof(DisplayNameAttribute)))
            {
                field.AddAttribute(new DisplayNameAttribute(textBrickDefinition.AnzeigeName));
            }
        }
        private void CreateCustomUserFields(ReflectionDictionary dictionary)
        {
            CustomizationManager.Instance.UpdateDataModel(dictionary);
        }

        /// <summary>
        /// Creates the reflection dictionary core.
        /// </summary>
        /// <returns>ReflectionDictionary.</returns>
        protected override ReflectionDictionary CreateReflectionDictionaryCore()
        {
            // Only persistent classes from the assembly that contains Adresse are collected, so
            // entity types from other assemblies are not part of this dictionary.
            ReflectionDictionary dictionary = new ReflectionDictionary();

            // if the dictionary creation is an expensive operation, this dictionary can be saved to some storage using the XmlSerializer
            // and deserialize the dictionary without reflection usage
            dictionary.CollectClassInfos(Assembly.GetAssembly(typeof(Adresse)));
            return dictionary;
        }

        protected override void CreateUserFields(ReflectionDictionary dictionary, Session session)
        {
            // The base user fields are created first, so the labels and custom fields below are
            // added on top of them.
            base.CreateUserFields(dictionary, session);

            // Ten fixed definition ids in two groups: five customer free-text fields, then five
            // product free-text fields.
            var fieldIds = new Guid[] { TextbausteinDefinition.CustomerFreeTextField1, TextbausteinDefinition.CustomerFreeTextField2, TextbausteinDefinition.CustomerFreeTextField3, TextbausteinDefinition.CustomerFreeTextField4, TextbausteinDefinition.CustomerFreeTextField5,
                TextbausteinDefinition.ProductFreeTextField1, TextbausteinDefinition.ProductFreeTextField2, TextbausteinDefinition.ProductFreeTextField3, TextbausteinDefinition.ProductFreeTextField4, TextbausteinDefinition.ProductFreeTextField5 };

            var textbausteinClassInfo = dictionary.GetClassInfo(typeof(TextbausteinDefinition));
            // Passing false lets XPO return objects already loaded in the session. Ids with no
            // stored row are simply absent, so a later FirstOrDefault can yield null, which
            // UpdateDisplayNameFromTextBrickDefinition ignores.
            var textBrickDefinitions = session.GetObjectsByKey(textbausteinClassInfo, fieldIds, false).OfType<TextbausteinDefinition>();

            // One class info is shared by the five customer field updates below, and the product
            // one is fetched the same way further down.
            var kundeClassInfo = dictionary.GetClassInfo(typeof(Kunde));

            // Kunde.Fields.Text1
            UpdateDisplayNameFromTextBrickDefinition(textBrickDefinitions.FirstOrDefault(x => x.Id == TextbausteinDefinition.CustomerFreeTextField1), kundeClassInfo, Kunde.Fields.Text1);

            // Kunde.Fields.Text2
            UpdateDisplayNameFromTextBrickDefinition(textBrickDefinitions.FirstOrDefault(x => x.Id == TextbausteinDefinition.CustomerFreeTextField2), kundeClassInfo, Kunde.Fields.Text2);

            // Kunde.Fields.Text3
            UpdateDisplayNameFromTextBrickDefinition(textBrickDefinitions.FirstOrDefault(x => x.Id == TextbausteinDefinition.CustomerFreeTextField3), kundeClassInfo, Kunde.Fields.Text3);

            // Kunde.Fields.Text4
            UpdateDisplayNameFromTextBrickDefinition(textBrickDefinitions.FirstOrDefault(x => x.Id == TextbausteinDefinition.CustomerFreeTextField4), kundeClassInfo, Kunde.Fields.Text4);

            // Kunde.Fields.Text5
            UpdateDisplayNameFromTextBrickDefinition(textBrickDefinitions.FirstOrDefault(x => x.Id == TextbausteinDefinition.CustomerFreeTextField5), kundeClassInfo, Kunde.Fields.Text5);

            var produktClassInfo = dictionary.GetClassInfo(typeof(Produkt));

            // Produkt.Fields.Text1
            UpdateDisplayNameFromTextBrickDefinition(textBrickDefinitions.FirstOrDefault(x => x.Id == TextbausteinDefinition.ProductFreeTextField1), produktClassInfo, Produkt.Fields.Text1);

            // Produkt.Fields.Text2
            UpdateDisplayNameFromTextBrickDefinition(textBrickDefinitions.FirstOrDefault(x => x.Id == TextbausteinDefinition.ProductFreeTextField2), produktClassInfo, Produkt.Fields.Text2);

            // Produkt.Fields.Text3
            UpdateDisplayNameFromTextBrickDefinition(textBrickDefinitions.FirstOrDefault(x => x.Id == TextbausteinDefinition.ProductFreeTextField3), produktClassInfo, Produkt.Fields.Text3);

            // Produkt.Fields.Text4
            UpdateDisplayNameFromTextBrickDefinition(textBrickDefinitions.FirstOrDefault(x => x.Id == TextbausteinDefinition.ProductFreeTextField4), produktClassInfo, Produkt.Fields.Text4);

            // Produkt.Fields.Text5
            UpdateDisplayNameFromTextBrickDefinition(textBrickDefinitions.FirstOrDefault(x => x.Id == TextbausteinDefinition.ProductFreeTextField5), produktClassInfo, Produkt.Fields.Text5);

            // Customization runs last, so custom fields it adds see the dictionary with the
            // display names already set.
            this.CreateCustomUserFields(dictionary);
        }

        #endregion
    }
}
