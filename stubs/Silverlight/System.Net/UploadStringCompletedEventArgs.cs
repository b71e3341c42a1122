// Stand-in for Silverlight 5's System.Net.UploadStringCompletedEventArgs: the reply of WebClient.UploadStringAsync.
using System.ComponentModel;

namespace System.Net
{
    public class UploadStringCompletedEventArgs : AsyncCompletedEventArgs
    {
        private readonly string _Result;

        internal UploadStringCompletedEventArgs(string result, Exception error, bool cancelled, object userState)
            : base(error, cancelled, userState)
        {
            _Result = result;
        }

        /// <summary>The server's reply; reading it after an error throws that error.</summary>
        public string Result
        {
            get
            {
                RaiseExceptionIfNecessary();
                return _Result;
            }
        }
    }
}
