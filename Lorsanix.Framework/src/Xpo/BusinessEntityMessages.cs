using GalaSoft.MvvmLight.Messaging;

namespace Lorsanix.Framework.Xpo
{
    /// <summary>
    /// Sent through the messenger after an entity was saved; the content is the saved entity. The
    /// object layer sends it twice: with the entity type as token, and without a token.
    /// </summary>
    public class BusinessEntitySavedMessage : GenericMessage<BusinessEntity>
    {
        public BusinessEntitySavedMessage(BusinessEntity entity)
            : base(entity)
        {
        }
    }

    /// <summary>
    /// Sent through the messenger after an entity was deleted; the content is the deleted entity's
    /// key, not the entity.
    /// </summary>
    public class BusinessEntityDeletedMessage : GenericMessage<object>
    {
        public BusinessEntityDeletedMessage(object key)
            : base(key)
        {
        }
    }
}
