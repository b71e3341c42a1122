// Stand-in for Silverlight 5's System.Windows.ResourceDictionary: keyed resources (x:Key) of an element or the application.
using System.Collections;
using System.Collections.Generic;

namespace System.Windows
{
    /// <summary>
    /// Silverlight's ResourceDictionary also has MergedDictionaries and Source; here a lookup sees
    /// only this dictionary's own entries.
    /// </summary>
    public class ResourceDictionary : DependencyObject, IEnumerable
    {
        private readonly Dictionary<object, object> _Items = new Dictionary<object, object>();

        public object this[object key]
        {
            get
            {
                object value;
                return _Items.TryGetValue(key, out value) ? value : null;
            }
            set { _Items[key] = value; }
        }

        public int Count
        {
            get { return _Items.Count; }
        }

        public void Add(object key, object value)
        {
            _Items.Add(key, value);
        }

        public bool Contains(object key)
        {
            return _Items.ContainsKey(key);
        }

        public void Remove(object key)
        {
            _Items.Remove(key);
        }

        public void Clear()
        {
            _Items.Clear();
        }

        public IEnumerator GetEnumerator()
        {
            return _Items.GetEnumerator();
        }
    }
}
