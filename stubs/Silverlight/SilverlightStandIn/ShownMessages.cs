// Stand-in for the person at the screen: records what the browser's alert/confirm (MessageBox) and the hosting
// page (HtmlPage) were asked, and answers a MessageBox with the result a test queued (else OK).
using System;
using System.Collections.Generic;
using System.Windows;

namespace SilverlightStandIn
{
    public static class ShownMessages
    {
        private static readonly List<string> _Log = new List<string>();
        private static readonly Queue<MessageBoxResult> _Answers = new Queue<MessageBoxResult>();

        /// <summary>What was shown or asked so far, one line each ("MessageBox: ...", "Page: ...").</summary>
        public static IList<string> Log
        {
            get { lock (_Log) { return _Log.ToArray(); } }
        }

        /// <summary>The answer the next MessageBox gets.</summary>
        public static void QueueAnswer(MessageBoxResult result)
        {
            lock (_Log) { _Answers.Enqueue(result); }
        }

        public static void Clear()
        {
            lock (_Log) { _Log.Clear(); _Answers.Clear(); }
        }

        internal static void Record(string line)
        {
            lock (_Log) { _Log.Add(line); }
        }

        internal static MessageBoxResult Answer(string caption, string text, MessageBoxButton button)
        {
            lock (_Log)
            {
                _Log.Add("MessageBox: " + (string.IsNullOrEmpty(caption) ? "" : caption + ": ") + text);
                return _Answers.Count > 0 ? _Answers.Dequeue() : MessageBoxResult.OK;
            }
        }
    }
}
