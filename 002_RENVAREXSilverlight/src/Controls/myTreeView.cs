/*
 * A TreeView that raises myDoubleClickTreeViewClick when two left-button releases come within
 * DoubleClickTime milliseconds, 1500 by default.
 */
using System;
using System.Windows.Controls;
using System.Windows;
using System.Windows.Input;

namespace RENVAREX.Silverlight.Controls
{
    public class myTreeView : TreeView
    {
        public event MouseButtonEventHandler myDoubleClickTreeViewClick;

        private DateTime _LastClick = DateTime.MinValue;
        private double _DoubleClickTime = 1500; //in milliseconds

        public myTreeView()
        {
            this.MouseLeftButtonUp += new MouseButtonEventHandler(DoubleClickTreeViewClick);

        }

        public double DoubleClickTime
        {
            get { return _DoubleClickTime; }
            set { _DoubleClickTime = value; }
        }

        private void DoubleClickTreeViewClick(object sender, MouseButtonEventArgs e)
        {
            DateTime newClick = DateTime.Now;
            // The first click is compared with DateTime.MinValue and never counts. Each click is
            // compared only with the previous one, and the gap may equal DoubleClickTime.
            bool isDouble = newClick.Subtract(_LastClick) <= TimeSpan.FromMilliseconds(_DoubleClickTime);
            if (isDouble && myDoubleClickTreeViewClick != null)
                {
                    myDoubleClickTreeViewClick(this, e);
                    e.Handled = true;
                }
            // Stored on every click, whether or not the event fired.
            _LastClick = newClick;


        }
    }
}
