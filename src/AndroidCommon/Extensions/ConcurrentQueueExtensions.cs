using System.Collections.Concurrent;

namespace AndroidCommon
{
    public static class ConcurrentQueueExtensions
    {
        /// <summary>
        /// Empties the queue (ConcurrentQueue.Clear of newer .NET versions, which .NET Framework lacks).
        /// </summary>
        public static void Clear<T>(this ConcurrentQueue<T> queue)
        {
            while (queue.TryDequeue(out _))
            {
            }
        }
    }
}
