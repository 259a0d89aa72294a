/*
 * Runs queued callbacks on one dedicated STA thread. Callers push SendOrPostCallbackWork items
 * into a WorkQueue, and the thread's Run loop pumps and handles them one at a time in push order.
 * Invoke blocks until its item finishes and rethrows its exception, while BeginInvoke returns at
 * once. Dispose sets the stop event, wakes the reader and joins the thread, and calls made during
 * disposal are dropped.
 */
using System;
using System.Security.Permissions;
using System.Threading;

namespace LuaNet
{
    internal class STADispatcher : IDisposable
    {
        private WorkQueue<SendOrPostCallbackWork> pumps;
        private Thread dispatcherThread;
        /// <summary>
        /// Checked at the top of every Run iteration; Stop sets it before waking the reader so that
        /// the woken loop exits.
        /// </summary>
        private ManualResetEvent stopEvent = new ManualResetEvent(false);
        private bool _disposing = false;
        private bool _disposed = false;

        internal STADispatcher()
        {
            pumps = new WorkQueue<SendOrPostCallbackWork>();
            dispatcherThread = new Thread(Run);
            dispatcherThread.Name = "STA Dispatch Thread";
            // The apartment state must be set before Start; it cannot be changed once the thread
            // runs.
            dispatcherThread.SetApartmentState(ApartmentState.STA);
            dispatcherThread.Start();
        }

        internal void Invoke(SendOrPostCallback method, object arg)
        {
            // While Dispose is running, calls return without running or queuing the callback.
            if (_disposing)
                return;

            InvokeImpl(method, arg);
        }

        internal void BeginInvoke(SendOrPostCallback method, object arg)
        {
            if (_disposing)
                return;

            BeginInvokeImpl(method, arg);
        }

        [System.Security.SecuritySafeCritical]
        private void BeginInvokeImpl(SendOrPostCallback method, object args)
        {
            if (method == null)
            {
                throw new ArgumentNullException("method");
            }

            pumps.Push(new SendOrPostCallbackWork(method, args, WorkType.Post));
        }

        [System.Security.SecuritySafeCritical]
        private void InvokeImpl(SendOrPostCallback method, object args)
        {
            if (method == null)
            {
                throw new ArgumentNullException("method");
            }

            // A Send from the dispatcher thread itself runs inline, because queuing it would wait
            // on an item that only this same thread could pump, which would deadlock.
            if (CheckAccess())
            {
                method(args);
            }
            else
            {
                SendOrPostCallbackWork work = new SendOrPostCallbackWork(method, args, WorkType.Send);
                pumps.Push(work);
                // Blocks the caller until Handle sets the item's event, then rethrows any
                // exception the callback raised, now on the caller's thread.
                work.AsyncCompletedWaitHandle.WaitOne();
                if (work.Exception != null)
                    throw work.Exception;
            }
        }

        private void Run()
        {
            // Any exception escaping a dispatch, such as one thrown by a posted callback, leaves
            // the loop and ends the thread.
            try
            {
                while (true)
                {
                    bool stop = stopEvent.WaitOne(0);
                    if (stop)
                    {
                        break;
                    }
                    // Pump returns null when KillReader wakes it with nothing queued.
                    SendOrPostCallbackWork msg = pumps.Pump();
                    if (msg != null)
                    {
                        DispatchMessage(msg);
                    }
                }
            }
            catch
            {
            }
            finally
            {
            }
        }

        internal int ManagedThreadId
        {
            get { return dispatcherThread.ManagedThreadId; }
        }

        [System.Security.SecurityCritical]
        private void DispatchMessage(SendOrPostCallbackWork msg)
        {
            msg.Handle();
        }

        private bool CheckAccess()
        {
            return dispatcherThread == Thread.CurrentThread;
        }

        /// <summary>
        /// Order matters: the stop flag is set before the reader is woken so the loop breaks rather
        /// than waiting again, and the thread is joined before the queue's handles are closed.
        /// </summary>
        private void Stop()
        {
            stopEvent.Set();
            pumps.KillReader();
            dispatcherThread.Join();
            pumps.Dispose();
        }

        internal long PushedWorks
        {
            get
            {
                return pumps.PushedWorks;
            }
        }

        internal long PumpedWorks
        {
            get
            {
                return pumps.PumpedWorks;
            }
        }

        internal int QueueCount
        {
            get
            {
                return pumps.Count;
            }
        }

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
                    try
                    {
                        _disposing = true;
                        Stop();
                        pumps.Dispose();
                        dispatcherThread.Abort();
                    }
                    finally
                    {
                        _disposing = false;
                    }
                }
                if (stopEvent != null)
                {
                    stopEvent.Dispose();
                    stopEvent = null;
                }
                _disposed = true;
            }
        }
    }
}
