/*
 * Minimal command contract: a single parameterless Execute with no result.
 */
namespace Lorsanix.Framework
{
    public interface ICommand
    {
        void Execute();
    }
}
