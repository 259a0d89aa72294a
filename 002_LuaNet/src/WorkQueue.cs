/*
 * A thread-safe FIFO queue with a blocking reader. Push enqueues under a lock and releases the
 * semaphore once per item. Pump waits for either a semaphore count or the kill event, then
 * dequeues one item if any is present. KillReader lets a blocked reader return so it can check its
 * own stop condition.
 */
using System;
using System.Collections.Generic;
using System.Threading;

namespace LuaNet
{
    internal class WorkQueue<T> : IDisposable
    {
        private WaitHandle[] waitHandles;
        private Queue<T> works = new Queue<T>();
        private Semaphore semaphore = new Semaphore(0, int.MaxValue);
        private ManualResetEvent killReaderRE = new ManualResetEvent(false);

        private bool _InDisposing = false;
        private bool _disposed = false;

        internal WorkQueue()
        {
            // The order sets priority: WaitAny returns the lowest signalled index, so a pending
            // item is taken before the kill signal is seen.
            waitHandles = new WaitHandle[]
            {
                semaphore, killReaderRE
            };
        }

        internal void Push(T data)
        {
            lock (works)
            {
                works.Enqueue(data);
                IncreasePush();
            }
            // Released outside the lock; once Dispose has set the semaphore to null, the item is
            // still enqueued but no reader is woken.
            semaphore?.Release();
        }

        internal T Pump()
        {
            Wait();
            lock (works)
            {
                // The count check covers wake-ups from the manual-reset kill event, which stays
                // set and lets every later Wait return at once.
                if (works.Count > 0)
                {
                    IncreasePump();
                    return works.Dequeue();
                }
            }
            return default(T);
        }

        private void Wait()
        {
            WaitHandle.WaitAny(waitHandles);
        }

        internal bool IsEmpty()
        {
            lock (works)
            {
                return works.Count == 0;
            }
        }

        internal int Count
        {
            get
            {
                lock (works)
                {
                    return works.Count;
                }
            }
        }

        internal void KillReader()
        {
            killReaderRE.Set();
        }

        internal void IncreasePush()
        {
            PushedWorks++;
            // Wraps to 0 instead of overflowing: after long.MaxValue - 1 pushes, the next one
            // reaches long.MaxValue and is reset to 0, so that value is never observed.
            if (PushedWorks >= long.MaxValue)
                PushedWorks = 0;
        }

        internal void IncreasePump()
        {
            PumpedWorks++;
            if (PumpedWorks >= long.MaxValue)
                PumpedWorks = 0;
        }

        internal long PushedWorks { get; private set; }
        internal long PumpedWorks { get; private set; }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        protected virtual void Dispose(bool disposing)
        {
            if (!_disposed)
            {
                if (disposing)
                {
                    if (_InDisposing)
                        return;
                    try
                    {
                        _InDisposing = true;
                        // Managed Resources
                        KillReader();
                        if (semaphore != null)
                        {
                            semaphore.Close();
                            // Queued items are discarded without being run.
                            works.Clear();
                            semaphore = null;
                        }
                    }
                    finally
                    {
                        _InDisposing = false;
                    }
                }
                _disposed = true;
            }
        }
    }
}
