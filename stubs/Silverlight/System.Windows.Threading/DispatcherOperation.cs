// Stand-in for Silverlight 5's System.Windows.Threading.DispatcherOperation: what BeginInvoke hands back.
namespace System.Windows.Threading
{
    public sealed class DispatcherOperation
    {
        internal DispatcherOperation()
        {
        }
    }
}
