namespace Lorsanix.Framework.Xpo
{
    /// <summary>Marks the business entities (see <see cref="BusinessEntity"/>).</summary>
    public interface IBusinessEntity
    {
    }
}
