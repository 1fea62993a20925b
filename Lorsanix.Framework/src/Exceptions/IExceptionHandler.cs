/*
 * Handler contract that links to a Next handler, forming a chain.
 */
namespace Lorsanix.Framework.Exceptions
{
    public interface IExceptionHandler
    {
        IExceptionHandler Next { get; set; }

        void ProcessException(ExceptionInfo exceptionInfo, bool showException = false);
    }
}
