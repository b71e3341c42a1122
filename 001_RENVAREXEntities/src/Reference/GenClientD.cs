/*
 * Links a client id to another decimal id, with a non-nullable key of its own, and raises change
 * notifications from each setter only when the assigned value differs from the stored one. Every
 * setter raises PropertyChanging with an empty name before assigning, then PropertyChanged with
 * the property's name after.
 */
using System;
using System.ComponentModel;

namespace RENVAREX.Entities.Reference
{	
	public class GenClientD : INotifyPropertyChanged
	{
        private static PropertyChangingEventArgs emptychanging = new PropertyChangingEventArgs(String.Empty);
		
		/// <summary>
		/// Unlike the other ids, this field is not nullable, so a new object starts at 0 rather
		/// than null.
		/// </summary>
		private decimal _ClnDId;

		private decimal? _ClnId;

		private decimal? _ComIdClient;

		public decimal Cln_D_Id
		{
			get
			{
				return this._ClnDId;
			}
			set
			{
				// This is a plain decimal comparison: setting 0 on a fresh object changes nothing
				// and fires no event.
				if ((this._ClnDId != value))
				{
					this.SendPropertyChanging();
					this._ClnDId = value;
					this.SendPropertyChanged("Cln_D_Id");
				}
			}
		}

		public decimal? Cln_Id
		{
			get
			{
				return this._ClnId;
			}
			set
			{
				if ((this._ClnId != value))
				{
					this.SendPropertyChanging();
					this._ClnId = value;
					this.SendPropertyChanged("Cln_Id");
				}
			}
		}

		public decimal? Com_Id_Client
		{
			get
			{
				return this._ComIdClient;
			}
			set
			{
				if ((this._ComIdClient != value))
				{
					this.SendPropertyChanging();
					this._ComIdClient = value;
					this.SendPropertyChanged("Com_Id_Client");
				}
			}
		}
        
        public event PropertyChangingEventHandler PropertyChanging;
        
        public event PropertyChangedEventHandler PropertyChanged;

        protected virtual void SendPropertyChanging()
        {
            if ((this.PropertyChanging != null))
            {
                this.PropertyChanging(this, emptychanging);
            }
        }

        protected virtual void SendPropertyChanged(string propertyname)
        {
            if ((this.PropertyChanged != null))
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyname));
            }
        }
    }
}
