/*
 * Holds one queued callback with its argument and whether it was sent or posted. Handle runs it on
 * the dispatcher thread; for Send it records any exception and signals the event that the waiting
 * caller blocks on.
 */
using System;
using System.Threading;

namespace LuaNet
{
    internal class SendOrPostCallbackWork : IDisposable
    {
        private ManualResetEvent asyncWaitHandle = new ManualResetEvent(false);
        private bool isDisposed = false;

        internal SendOrPostCallbackWork(SendOrPostCallback callBack, object args, WorkType type)
        {
            SendOrPostCallback = callBack;
            this.Args = args;
            this.WorkType = type;
        }

        internal SendOrPostCallback SendOrPostCallback { get; private set; }
        internal object Args { get; private set; }
        internal WorkType WorkType { get; private set; }

        internal Exception Exception { get; private set; }

        internal void Handle()
        {
            // Cleared so that a stale exception from an earlier Handle of this item is not
            // reported.
            Exception = null;

            if (WorkType == WorkType.Send)
                Send();
            else
                Post();
        }

        private void Send()
        {
            try
            {
                SendOrPostCallback.Invoke(Args);
            }
            catch (Exception e)
            {
                Exception = e;
            }
            finally
            {
                // Set in finally so that the waiting caller is released even when the callback
                // throws.
                asyncWaitHandle.Set();
            }
        }

        private void Post()
        {
            // Posted work has no waiter: exceptions are not caught here and propagate into the
            // dispatcher loop.
            SendOrPostCallback.Invoke(Args);
        }

        internal WaitHandle AsyncCompletedWaitHandle
        {
            get { return asyncWaitHandle; }
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        public virtual void Dispose(bool disposing)
        {
            if (isDisposed)
                return;
            if (disposing)
            {
            }

            if (asyncWaitHandle != null)
            {
                asyncWaitHandle.Dispose();
                asyncWaitHandle = null;
            }

            isDisposed = true;
        }
    }
}
