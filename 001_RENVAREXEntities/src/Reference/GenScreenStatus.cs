/*
 * Holds one screen-status row: a login id, a screen id and name, and a status date and time. Each
 * setter raises PropertyChanging, stores the value and then raises PropertyChanged, but only if
 * the value differs from the backing field. Every getter returns its field unchanged, so unset
 * values read as null.
 */
using System;
using System.ComponentModel;

namespace RENVAREX.Entities.Reference
{
    public class GenScreenStatus : INotifyPropertyChanged
    {
        public event PropertyChangingEventHandler PropertyChanging;
        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// One static args instance with an empty name, reused for every changing notice.
        /// </summary>
        private static PropertyChangingEventArgs emptychanging = new PropertyChangingEventArgs(string.Empty);

        protected virtual void SendPropertyChanging()
        {
            if (this.PropertyChanging != null)
                this.PropertyChanging(this, emptychanging);
        }
        /// <summary>
        /// Creates new args per call; the passed name must equal the public property name.
        /// </summary>
        protected virtual void SendPropertyChanged(String propertyname)
        {
            if (this.PropertyChanged != null)
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyname));
        }
		   
		private decimal? _LoginId;
		  
		private decimal? _ScrnScrnId;
		  
		private string _ScrnScrnName;
		  
		/// <summary>
		/// The date and time are held as separate unparsed strings, and nothing keeps them
		/// consistent with each other.
		/// </summary>
		private string _ScrnStatusDate;
		  
		private decimal? _ScrnStatusId;
		  
		private string _ScrnStatusTime;

		public decimal? Login_Id {
			get { return _LoginId; }
			set {
                // Nullable comparison: null over null is equal and raises nothing, while null over
                // 7 counts as a change.
                if (_LoginId != value)
                {
                    this.SendPropertyChanging();
                    _LoginId = value;
                    this.SendPropertyChanged("Login_Id");
                }
			} 
		}

		public decimal? Scrn_Scrn_Id {
			get { return _ScrnScrnId; }
			set {
                if (_ScrnScrnId != value)
                {
                    this.SendPropertyChanging();
                    _ScrnScrnId = value;
                    this.SendPropertyChanged("Scrn_Scrn_Id");
                }
			} 
		}

		public string Scrn_Scrn_Name {
			get { return _ScrnScrnName; }
			set {
				// The changing notice comes first so that handlers still see the old name.
				if (_ScrnScrnName != value)
				{
                    this.SendPropertyChanging();
                    _ScrnScrnName = value;
                    this.SendPropertyChanged("Scrn_Scrn_Name");
				}
			} 
		}

		public string Scrn_Status_Date {
			get { return _ScrnStatusDate; }
			set {
				if (_ScrnStatusDate != value)
				{
                    this.SendPropertyChanging();
                    _ScrnStatusDate = value;
                    this.SendPropertyChanged("Scrn_Status_Date");
				}
			} 
		}

		public decimal? Scrn_Status_Id {
			get { return _ScrnStatusId; }
			set {
                if (_ScrnStatusId != value)
                {
                    this.SendPropertyChanging();
                    _ScrnStatusId = value;
                    this.SendPropertyChanged("Scrn_Status_Id");
                }
			} 
		}

		public string Scrn_Status_Time {
			get { return _ScrnStatusTime; }
			set {
				if (_ScrnStatusTime != value)
				{
                    this.SendPropertyChanging();
                    _ScrnStatusTime = value;
                    this.SendPropertyChanged("Scrn_Status_Time");
				}
			} 
		}

	}
}
