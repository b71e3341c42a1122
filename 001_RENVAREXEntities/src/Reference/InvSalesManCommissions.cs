/*
 * Bindable commission entry for a salesman: a date kept as text, a non-nullable decimal id, and a
 * nullable price and salesman id. Each setter notifies before and after an actual change.
 */
using System;
using System.ComponentModel;

namespace RENVAREX.Entities.Reference
{
    public class InvSalesManCommissions : INotifyPropertyChanged
    {
        public event PropertyChangingEventHandler PropertyChanging;
        public event PropertyChangedEventHandler PropertyChanged;

        static PropertyChangingEventArgs emptychanging = new PropertyChangingEventArgs(String.Empty);

 
        private string _SalesManCmsnDate;
 
        private decimal _SalesManCmsnId;
 
        private double? _SalesManCmsnPrice;
 
        private decimal? _SalesManId;





public string Sales_Man_Cmsn_Date
{
	get
	{
		return _SalesManCmsnDate;
	}
	set
	{
		if ((_SalesManCmsnDate != value))
		{
		this.SendPropertyChanging();
			this._SalesManCmsnDate = value;
		this.SendPropertyChanged("Sales_Man_Cmsn_Date");
		}
	}
}
/// <summary>
/// Plain decimal key that starts at 0. Setting 0 on a fresh instance raises nothing, since the
/// values are equal.
/// </summary>
public decimal Sales_Man_Cmsn_Id
{
	get
	{
		return _SalesManCmsnId;
	}
	set
	{
		if ((_SalesManCmsnId != value))
		{
		this.SendPropertyChanging();
			this._SalesManCmsnId = value;
		this.SendPropertyChanged("Sales_Man_Cmsn_Id");
		}
	}
}
public double? Sales_Man_Cmsn_Price
{
    // Returns ToolsShare.Nvl of the field with 0d. The stored field itself stays null until a
    // non-null price is assigned.
    get { return ToolsShare.Nvl(_SalesManCmsnPrice, 0d); }
	set
	{
		if ((_SalesManCmsnPrice != value))
		{
		this.SendPropertyChanging();
			this._SalesManCmsnPrice = value;
		this.SendPropertyChanged("Sales_Man_Cmsn_Price");
		}
	}
}
public decimal? Sales_Man_Id
{
	get
	{
		return _SalesManId;
	}
	set
	{
		if ((_SalesManId != value))
		{
		this.SendPropertyChanging();
			this._SalesManId = value;
		this.SendPropertyChanged("Sales_Man_Id");
		}
	}
}




        protected virtual void SendPropertyChanging()
        {
            // Fires with the shared args before the assignment, so handlers still read the
            // previous price or id.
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
