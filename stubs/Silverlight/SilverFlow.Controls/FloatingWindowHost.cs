// Stand-in for SilverFlow.Controls.FloatingWindowHost: the area of the page holding floating windows; Add places a
// window on it (shown once the window's Show is called).
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Windows;
using System.Windows.Controls;

namespace SilverFlow.Controls
{
    public class FloatingWindowHost : ContentControl
    {
        private readonly ObservableCollection<FloatingWindow> _Windows = new ObservableCollection<FloatingWindow>();

        /// <summary>The windows on this host, in the order they were added.</summary>
        public ObservableCollection<FloatingWindow> Windows
        {
            get { return _Windows; }
        }

        public void Add(FloatingWindow window)
        {
            if (window == null)
            {
                throw new ArgumentNullException("window");
            }
            if (!_Windows.Contains(window))
            {
                _Windows.Add(window);
                window.FloatingWindowHost = this;
            }
        }

        public void Remove(FloatingWindow window)
        {
            _Windows.Remove(window);
        }
    }
}
