/*
 * Holds three nullable decimal properties. When the new value differs from the field, a setter
 * raises PropertyChanging with a shared empty-name argument, stores the value, then raises
 * PropertyChanged naming the property. Getters return the fields as stored.
 */
using System;
using System.ComponentModel;

namespace RENVAREX.Entities.WH
{
    public class WhWhdOut:INotifyPropertyChanged 
    {

        #region  Fields
        private  decimal? _WhdId;
        private  decimal? _WhdIdRef;
        private  decimal? _WhdOutId;
        #endregion

        #region  Properties
        public decimal? Whd_Id{
		get { return _WhdId;}
		set {
            
			if (_WhdId!= value)
			{
				this.SendPropertyChanging();
				_WhdId=value;
				this.SendPropertyChanged("Whd_Id");
			}
		}
		}
        public decimal? Whd_Id_Ref{
		get { return _WhdIdRef;}
		set {
            
			if (_WhdIdRef!= value)
			{
				this.SendPropertyChanging();
				_WhdIdRef=value;
				this.SendPropertyChanged("Whd_Id_Ref");
			}
		}
		}
        public decimal? Whd_Out_Id{
		get { return _WhdOutId;}
		set {
            
			if (_WhdOutId!= value)
			{
				this.SendPropertyChanging();
				_WhdOutId=value;
				this.SendPropertyChanged("Whd_Out_Id");
			}
		}
		}


        #endregion

        #region  PropertyChanged
        /// <summary>
        /// Both events start with an empty handler, so the Send methods can invoke them without a
        /// null check; nothing here ever clears them.
        /// </summary>
        public event PropertyChangingEventHandler PropertyChanging = delegate { };
        public event PropertyChangedEventHandler PropertyChanged = delegate { };
        protected virtual void SendPropertyChanging()
        {
            // Listeners receive String.Empty as the name, so they cannot tell from the arguments
            // which of the three properties is about to change.
            this.PropertyChanging(this, emptychanging);
        }
        protected virtual void SendPropertyChanged(String propertyname)
        {
            this.PropertyChanged(this, new PropertyChangedEventArgs(propertyname));
        }
        private static PropertyChangingEventArgs emptychanging = new PropertyChangingEventArgs(String.Empty);
        #endregion
    }
}
