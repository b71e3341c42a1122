/*
 * Bindable item-colour record with an id, two names and a number. Every setter raises
 * PropertyChanging, assigns, then raises PropertyChanged, and skips all three when the value is
 * unchanged.
 */
using System;
using System.ComponentModel;

namespace RENVAREX.Entities.Reference
{
    public class InvItemsColors : INotifyPropertyChanged
    {
        public event PropertyChangingEventHandler PropertyChanging;
        public event PropertyChangedEventHandler PropertyChanged;

        static PropertyChangingEventArgs emptychanging = new PropertyChangingEventArgs(String.Empty);

 
        private decimal _ItmClrId;
 
        private string _ItmClrNameA;
 
        private string _ItmClrNameE;
 
        private string _ItmClrNum;



public decimal Itm_Clr_Id
{
	get
	{
		return _ItmClrId;
	}
	set
	{
		// Changing handlers run while the field still holds the old value; changed handlers see
		// the new one.
		if ((_ItmClrId != value))
		{
		this.SendPropertyChanging();
			this._ItmClrId = value;
		this.SendPropertyChanged("Itm_Clr_Id");
		}
	}
}
public string Itm_Clr_Name_A
{
	get
	{
		return _ItmClrNameA;
	}
	set
	{
		// String != compares contents, so assigning an equal string from another source raises
		// nothing. Going from null to "" does count as a change.
		if ((_ItmClrNameA != value))
		{
		this.SendPropertyChanging();
			this._ItmClrNameA = value;
		this.SendPropertyChanged("Itm_Clr_Name_A");
		}
	}
}
public string Itm_Clr_Name_E
{
	get
	{
		return _ItmClrNameE;
	}
	set
	{
		if ((_ItmClrNameE != value))
		{
		this.SendPropertyChanging();
			this._ItmClrNameE = value;
		this.SendPropertyChanged("Itm_Clr_Name_E");
		}
	}
}
public string Itm_Clr_Num
{
	get
	{
		return _ItmClrNum;
	}
	set
	{
		if ((_ItmClrNum != value))
		{
		this.SendPropertyChanging();
			this._ItmClrNum = value;
		this.SendPropertyChanged("Itm_Clr_Num");
		}
	}
}




        /// <summary>
        /// Protected and virtual, so a subclass can override it to suppress or extend notification
        /// for every property at once.
        /// </summary>
        protected virtual void SendPropertyChanging()
        {
            if ((PropertyChanging != null))
            {
                PropertyChanging(this, emptychanging);
            }
        }

        protected virtual void SendPropertyChanged(String propertyname)
        {
            if ((PropertyChanged != null))
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyname));
            }
        }
    }
}
