/*
 * Adapts STADispatcher to SynchronizationContext: Post queues the callback and returns, and Send
 * blocks until the callback has run on the dispatcher's STA thread. The counters expose the
 * queue's pushed, pumped and pending totals.
 */
using System;
using System.Threading;

namespace LuaNet
{
    internal class STASynchronizationContext : SynchronizationContext, IDisposable
    {
        private STADispatcher dispatcher;

        public STASynchronizationContext()
        {
            dispatcher = new STADispatcher();
        }

        public override void Post(SendOrPostCallback d, object state)
        {
            dispatcher.BeginInvoke(d, state);
        }

        public override void Send(SendOrPostCallback d, object state)
        {
            dispatcher.Invoke(d, state);
        }

        public override SynchronizationContext CreateCopy()
        {
            // Returns the same instance, so every copy shares one dispatcher thread, and disposing
            // any copy stops it.
            return this;
        }

        public long PushedWorks
        {
            get
            {
                return dispatcher.PushedWorks;
            }
        }

        public long PumpedWorks
        {
            get
            {
                return dispatcher.PumpedWorks;
            }
        }

        public int QueueCount
        {
            get
            {
                return dispatcher.QueueCount;
            }
        }

        public void Dispose()
        {
            dispatcher.Dispose();
        }
    }
}
