/*
 * Holds one source record with an id, two names and a number, and notifies listeners on edits.
 * Each setter compares the value with its backing field and, only on a difference, raises
 * PropertyChanging, stores the value, then raises PropertyChanged with the property's name. All
 * getters return their fields as stored.
 */
using System;
using System.ComponentModel;

namespace RENVAREX.Entities.Reference
{
    public class GenSource : INotifyPropertyChanged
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
        /// New args per call, carrying the property name given by the setter.
        /// </summary>
        protected virtual void SendPropertyChanged(String propertyname)
        {
            if (this.PropertyChanged != null)
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyname));
        }
		   
		private decimal? _SrcId;
		  
		private string _SrcNameA;
		  
		private string _SrcNameE;
		  
		private string _SrcNum;

		public decimal? Src_Id {
			get { return _SrcId; }
			set {
                // Nullable decimal: null over null and 2.0m over 2m both count as equal, so no
                // event is raised.
                if (_SrcId != value)
                {
                    this.SendPropertyChanging();
                    _SrcId = value;
                    this.SendPropertyChanged("Src_Id");
                }
			} 
		}

		public string Src_Name_A {
			get { return _SrcNameA; }
			set {
				if (_SrcNameA != value)
				{
                    this.SendPropertyChanging();
                    _SrcNameA = value;
                    this.SendPropertyChanged("Src_Name_A");
				}
			} 
		}

		public string Src_Name_E {
			get { return _SrcNameE; }
			set {
				if (_SrcNameE != value)
				{
                    this.SendPropertyChanging();
                    _SrcNameE = value;
                    this.SendPropertyChanged("Src_Name_E");
				}
			} 
		}

		public string Src_Num {
			get { return _SrcNum; }
			set {
				// The number is kept as text, so "01" and "1" count as different values and each
				// assignment between them raises events.
				if (_SrcNum != value)
				{
                    this.SendPropertyChanging();
                    _SrcNum = value;
                    this.SendPropertyChanged("Src_Num");
				}
			} 
		}

	}
}
