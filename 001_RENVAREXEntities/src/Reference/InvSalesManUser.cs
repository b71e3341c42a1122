/*
 * Bindable link between a salesman id and a user id, with its own nullable id. Each of the three
 * setters notifies before and after a real change.
 */
using System;
using System.ComponentModel;

namespace RENVAREX.Entities.Reference
{
    public class InvSalesManUser : INotifyPropertyChanged
    {
        public event PropertyChangingEventHandler PropertyChanging;
        public event PropertyChangedEventHandler PropertyChanged;

        static PropertyChangingEventArgs emptychanging = new PropertyChangingEventArgs(String.Empty);

 
        private decimal? _SalesManId;
 
        private decimal? _SalesManUserId;
 
        private decimal? _UserId;





public decimal? Sales_Man_Id
{
	get
	{
		return _SalesManId;
	}
	set
	{
		// All three ids are decimal?, so assigning null over null is silent, while null over any
		// value notifies.
		if ((_SalesManId != value))
		{
		this.SendPropertyChanging();
			this._SalesManId = value;
		this.SendPropertyChanged("Sales_Man_Id");
		}
	}
}
public decimal? Sales_Man_User_Id
{
	get
	{
		return _SalesManUserId;
	}
	set
	{
		if ((_SalesManUserId != value))
		{
		this.SendPropertyChanging();
			this._SalesManUserId = value;
		this.SendPropertyChanged("Sales_Man_User_Id");
		}
	}
}
public decimal? User_Id
{
	get
	{
		return _UserId;
	}
	set
	{
		if ((_UserId != value))
		{
		this.SendPropertyChanging();
			this._UserId = value;
		this.SendPropertyChanged("User_Id");
		}
	}
}




        protected virtual void SendPropertyChanging()
        {
            if ((PropertyChanging != null))
            {
                PropertyChanging(this, emptychanging);
            }
        }

        /// <summary>
        /// Returns without effect when no PropertyChanged handler is attached.
        /// </summary>
        protected virtual void SendPropertyChanged(String propertyname)
        {
            if ((PropertyChanged != null))
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyname));
            }
        }
    }
}
