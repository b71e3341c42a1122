// Stand-in for the plug-in's UI-thread SynchronizationContext: posts to the UI thread and counts the
// asynchronous operations (WCF calls, async void methods) started on it, so the host knows when the app is idle.
using System;
using System.Threading;

namespace SilverlightStandIn
{
    internal sealed class UiSynchronizationContext : SynchronizationContext
    {
        public override void Post(SendOrPostCallback d, object state)
        {
            UiThread.Post(d, state);
        }

        public override void Send(SendOrPostCallback d, object state)
        {
            UiThread.Run(() => d(state));
        }

        public override void OperationStarted()
        {
            UiThread.OperationStarted();
        }

        public override void OperationCompleted()
        {
            UiThread.OperationCompleted();
        }

        public override SynchronizationContext CreateCopy()
        {
            return this;
        }
    }
}
