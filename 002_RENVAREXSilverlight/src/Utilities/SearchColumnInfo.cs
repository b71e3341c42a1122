/*
 * Holds settings for one column: two name variants that fill in for each other, two headers,
 * width, visibility, search mode, searchable and focus flags, and a format string.
 */
namespace RENVAREX.Silverlight.Utilities
{
    public class SearchColumnInfo
    {
        #region Filed Region

        private string _ColNameA;
        private string _ColNameE;
        private string _ColHeaderA;
        private string _ColHeaderE;
        private double _ColWidth;
        /// <summary>
        /// Columns start visible unless a caller sets this to false.
        /// </summary>
        private bool _ColIsVisible = true;
        /// <summary>
        /// New columns use text search unless another SearchMode is assigned.
        /// </summary>
        private SearchMode _SearchMode = SearchMode.Text;
        private bool _IsSerchable;
        private bool _IsFocused;
        private string _ColFormat;

        #endregion

        #region Properties Region

        public string ColNameA
        {
            set { _ColNameA = value; }
            // With no A name set, the E name is returned and stored in the A field. A later
            // ColNameE change then no longer reaches ColNameA. If both are null, this returns
            // null.
            get
            {
                if (_ColNameA == null)
                {
                    _ColNameA = _ColNameE;
                }
                return _ColNameA;
            }
        }

        public string ColNameE
        {
            set { _ColNameE = value; }
            // Mirrors ColNameA: a missing E name takes the A name and keeps it from then on, so
            // reading order matters.
            get
            {
                if (_ColNameE == null)
                {
                    _ColNameE = _ColNameA;
                }
                return _ColNameE;
            }
        }

        public string ColHeaderA
        {
            get { return _ColHeaderA; }
            set { _ColHeaderA = value; }
        }

        public string ColHeaderE
        {
            get { return _ColHeaderE; }
            set { _ColHeaderE = value; }
        }

        public double ColWidth
        {
            get { return _ColWidth; }
            set { _ColWidth = value; }
        }

        public bool ColIsVisible
        {
            get { return _ColIsVisible; }
            set { _ColIsVisible = value; }
        }

        public SearchMode SearchMode
        {
            get { return _SearchMode; }
            set { _SearchMode = value; }
        }

        public bool IsSerchable
        {
            get { return _IsSerchable; }
            set { _IsSerchable = value; }
        }

        public bool IsFocused
        {
            get { return _IsFocused; }
            set { _IsFocused = value; }
        }

        public string ColFormat
        {
            get { return _ColFormat; }
            set { _ColFormat = value; }
        }

        #endregion
    }
}
