// Stand-in for Silverlight 5's System.Windows.Messaging.ListenFailedException: the receiver's name is taken.
namespace System.Windows.Messaging
{
    public class ListenFailedException : Exception
    {
        public ListenFailedException(string message) : base(message)
        {
        }
    }
}
