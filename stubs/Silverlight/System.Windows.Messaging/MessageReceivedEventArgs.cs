// Stand-in for Silverlight 5's System.Windows.Messaging.MessageReceivedEventArgs: the message a receiver got.
namespace System.Windows.Messaging
{
    public sealed class MessageReceivedEventArgs : EventArgs
    {
        public MessageReceivedEventArgs(string message)
        {
            Message = message;
        }

        public string Message { get; private set; }
    }
}
