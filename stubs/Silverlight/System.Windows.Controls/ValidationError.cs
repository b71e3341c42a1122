// Stand-in for Silverlight 5's System.Windows.Controls.ValidationError: a binding's failed write-back (the exception thrown by the source and its message).
namespace System.Windows.Controls
{
    public class ValidationError
    {
        internal ValidationError(object errorContent, Exception exception)
        {
            ErrorContent = errorContent;
            Exception = exception;
        }

        public object ErrorContent { get; private set; }

        public Exception Exception { get; private set; }
    }
}
