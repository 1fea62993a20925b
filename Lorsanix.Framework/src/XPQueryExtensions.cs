/*
 * Turns XPO's callback-based asynchronous query enumeration into an awaitable task.
 */
namespace Lorsanix.Framework
{
    using DevExpress.Xpo;
    using System.Collections.Generic;
    using System.Linq;
    using System.Threading.Tasks;

    public static class XPQueryExtensions
    {
        /// <summary>
        /// Lädt das Ergebnis der Abfrage asynchron als Liste
        /// </summary>
        /// <param name="query"></param>
        /// <returns></returns>
        public static Task<IList<T>> ToListAsync<T>(this IQueryable<T> query)
        {
            TaskCompletionSource<IList<T>> tcs = new TaskCompletionSource<IList<T>>();
            // The callback completes the task with the results copied into a list, or faults it
            // with the reported exception; the returned task finishes only when the callback runs.
            query.EnumerateAsync((res, ex) =>
            {
                if (ex == null)
                    tcs.SetResult(res.ToList());
                else
                    tcs.SetException(ex);
            });
            return tcs.Task;
        }
    }
}
