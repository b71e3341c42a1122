/*
 * Plain data holder with four string properties and an options dictionary keyed by string.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Collections.Generic;

namespace RENVAREX.Silverlight
{
    public class DtoDirectPrint
    {
        public string Un { get; set; }
        public string Cm { get; set; }    
        public string WcfKey { get; set; }
        public string RepParameters { get; set; }
        private Dictionary<string, Object> _Options;
        public Dictionary<string, Object> Options
        {
            // The getter never returns null: if no dictionary exists or null was assigned, it
            // creates an empty one, stores it and returns it.
            get { return _Options != null ? _Options : _Options = new Dictionary<string, object>(); }
            set { _Options = value; }
        }
    }
}
