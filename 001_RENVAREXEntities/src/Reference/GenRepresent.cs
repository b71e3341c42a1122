/*
 * Holds one record with an id, names and a number, and raises change notices on edits. Every
 * setter compares the new value with its field and, only if they differ, raises PropertyChanging,
 * assigns the value, then raises PropertyChanged with the property name. All getters return their
 * fields directly.
 */
using System;
using System.ComponentModel;

namespace RENVAREX.Entities.Reference
{
    public class GenRepresent : INotifyPropertyChanged
    {
        public event PropertyChangingEventHandler PropertyChanging;
        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Shared static args with an empty property name, used for every changing notice.
        /// </summary>
        private static PropertyChangingEventArgs emptychanging = new PropertyChangingEventArgs(string.Empty);

        /// <summary>
        /// Does nothing when no handler is attached.
        /// </summary>
        protected virtual void SendPropertyChanging()
        {
            if (this.PropertyChanging != null)
                this.PropertyChanging(this, emptychanging);
        }
        protected virtual void SendPropertyChanged(String propertyname)
        {
            if (this.PropertyChanged != null)
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyname));
        }
		   
		private decimal? _RsntId;
		  
		private string _RsntNameA;
		  
		private string _RsntNameE;
		  
		private string _RsntNum;

		public decimal? Rsnt_Id {
			get { return _RsntId; }
			set {
                // Decimal comparison ignores scale, so 3.0m over 3m raises no events.
                if (_RsntId != value)
                {
                    this.SendPropertyChanging();
                    _RsntId = value;
                    this.SendPropertyChanged("Rsnt_Id");
                }
			} 
		}

		public string Rsnt_Name_A {
			get { return _RsntNameA; }
			set {
				if (_RsntNameA != value)
				{
                    this.SendPropertyChanging();
                    _RsntNameA = value;
                    this.SendPropertyChanged("Rsnt_Name_A");
				}
			} 
		}

		public string Rsnt_Name_E {
			get { return _RsntNameE; }
			set {
				if (_RsntNameE != value)
				{
                    this.SendPropertyChanging();
                    _RsntNameE = value;
                    this.SendPropertyChanged("Rsnt_Name_E");
				}
			} 
		}

		public string Rsnt_Num {
			get { return _RsntNum; }
			// String content comparison: assigning the same text again does nothing.
			set {
				if (_RsntNum != value)
				{
                    this.SendPropertyChanging();
                    _RsntNum = value;
                    this.SendPropertyChanged("Rsnt_Num");
				}
			} 
		}

	}
}
