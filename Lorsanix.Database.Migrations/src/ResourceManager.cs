/*
 * An empty class with only a parameterless constructor and no state.
 */
namespace Lorsanix.Database.Migrations
{
    public class ResourceManager
    {
        public ResourceManager()
        {

        }
    }
}
