using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Net.Http;

namespace RENVAREX.Tests.Core
{
    /// <summary>
    /// The bodies of the requests the program sends while this is undisposed, read from HttpClient's diagnostic events
    /// as the server gets them: what a save sent.
    /// </summary>
    internal sealed class SentRequests : IObserver<DiagnosticListener>, IObserver<KeyValuePair<string, object>>, IDisposable
    {
        private readonly List<string> _Bodies = new List<string>();
        private readonly List<IDisposable> _Subscriptions = new List<IDisposable>();

        public SentRequests()
        {
            _Subscriptions.Add(DiagnosticListener.AllListeners.Subscribe(this));
        }

        /// <summary>The bodies sent so far, in order.</summary>
        public string[] Bodies
        {
            get { lock (_Bodies) { return _Bodies.ToArray(); } }
        }

        public void OnNext(DiagnosticListener listener)
        {
            if (listener.Name == "HttpHandlerDiagnosticListener")
            {
                lock (_Subscriptions) { _Subscriptions.Add(listener.Subscribe(this)); }
            }
        }

        public void OnNext(KeyValuePair<string, object> sent)
        {
            HttpRequestMessage request = sent.Key == "System.Net.Http.Request" ? sent.Value.GetType().GetProperty("Request").GetValue(sent.Value) as HttpRequestMessage : null;
            if (request != null && request.Content != null)
            {
                string body = request.Content.ReadAsStringAsync().Result;
                lock (_Bodies) { _Bodies.Add(body); }
            }
        }

        public void OnCompleted()
        {
        }

        public void OnError(Exception error)
        {
        }

        public void Dispose()
        {
            lock (_Subscriptions) { _Subscriptions.ForEach(s => s.Dispose()); }
        }
    }
}
