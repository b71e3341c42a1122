// Stand-in for Silverlight 5's System.Windows.Threading.Dispatcher: queues work on the one UI thread (SilverlightStandIn.UiThread).
namespace System.Windows.Threading
{
    public sealed class Dispatcher
    {
        internal static readonly Dispatcher Current = new Dispatcher();

        private Dispatcher()
        {
        }

        public bool CheckAccess()
        {
            return SilverlightStandIn.UiThread.IsCurrent;
        }

        /// <summary>
        /// A null action fails only later, when the UI thread runs it; Silverlight's BeginInvoke
        /// throws ArgumentNullException at the call.
        /// </summary>
        public DispatcherOperation BeginInvoke(Action a)
        {
            SilverlightStandIn.UiThread.Post(delegate { a(); }, null);
            return new DispatcherOperation();
        }

        public DispatcherOperation BeginInvoke(Delegate d, params object[] args)
        {
            SilverlightStandIn.UiThread.Post(delegate
            {
                try
                {
                    d.DynamicInvoke(args);
                }
                catch (Reflection.TargetInvocationException ex)
                {
                    Runtime.ExceptionServices.ExceptionDispatchInfo.Capture(ex.InnerException).Throw();
                }
            }, null);
            return new DispatcherOperation();
        }
    }
}
