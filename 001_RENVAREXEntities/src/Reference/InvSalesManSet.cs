/*
 * Bindable settings row tying a salesman to a store and to several account ids, plus two double?
 * amounts. All six ids are decimal? and returned unchanged, while both amounts pass through
 * ToolsShare.Nvl with 0d. Every setter fires changing then changed, only when the value actually
 * differs.
 */
using System;
using System.ComponentModel;

namespace RENVAREX.Entities.Reference
{
    public class InvSalesManSet : INotifyPropertyChanged
    {
        public event PropertyChangingEventHandler PropertyChanging;
        public event PropertyChangedEventHandler PropertyChanged;

        static PropertyChangingEventArgs emptychanging = new PropertyChangingEventArgs(String.Empty);

 
        private decimal? _AccId;
 
        private decimal? _SalesManId;
 
        /// <summary>
        /// Even this record's own id is nullable, so a new instance has null here rather than 0.
        /// </summary>
        private decimal? _SalesManSetId;
 
        private decimal? _StoreId;
 
        private decimal? _AccIdSalesMan;
 
        private decimal? _AccIdSalesManCms;
 
        /// <summary>
        /// Two fields share one line. Each backs its own property: Sales_Man_Foreach_Amount and
        /// Sales_Man_Amount_For.
        /// </summary>
        private double? _SalesManForeachAmount; private double? _SalesManAmountFor;







public decimal? Acc_Id
{
	get
	{
		return _AccId;
	}
	set
	{
		if ((_AccId != value))
		{
		this.SendPropertyChanging();
			this._AccId = value;
		this.SendPropertyChanged("Acc_Id");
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
public decimal? Sales_Man_Set_Id
{
	get
	{
		return _SalesManSetId;
	}
	set
	{
		if ((_SalesManSetId != value))
		{
		this.SendPropertyChanging();
			this._SalesManSetId = value;
		this.SendPropertyChanged("Sales_Man_Set_Id");
		}
	}
}
public decimal? Store_Id
{
	get
	{
		return _StoreId;
	}
	set
	{
		if ((_StoreId != value))
		{
		this.SendPropertyChanging();
			this._StoreId = value;
		this.SendPropertyChanged("Store_Id");
		}
	}
}
public decimal? Acc_Id_Sales_Man
{
	get
	{
		return _AccIdSalesMan;
	}
	set
	{
		if ((_AccIdSalesMan != value))
		{
		this.SendPropertyChanging();
			this._AccIdSalesMan = value;
		this.SendPropertyChanged("Acc_Id_Sales_Man");
		}
	}
}
public decimal? Acc_Id_Sales_Man_Cms
{
	get
	{
		return _AccIdSalesManCms;
	}
	set
	{
		if ((_AccIdSalesManCms != value))
		{
		this.SendPropertyChanging();
			this._AccIdSalesManCms = value;
		this.SendPropertyChanged("Acc_Id_Sales_Man_Cms");
		}
	}
}
public double? Sales_Man_Foreach_Amount
{
    get { return ToolsShare.Nvl(_SalesManForeachAmount, 0d); }
	set
	{
		// On double? with both values present, NaN never equals itself. Assigning double.NaN over
		// a stored NaN therefore raises both events again every time.
		if ((_SalesManForeachAmount != value))
		{
		this.SendPropertyChanging();
			this._SalesManForeachAmount = value;
		this.SendPropertyChanged("Sales_Man_Foreach_Amount");
		}
	}
}
public double? Sales_Man_Amount_For
{
    get { return ToolsShare.Nvl(_SalesManAmountFor, 0d); }
	set
	{
		if ((_SalesManAmountFor != value))
		{
		this.SendPropertyChanging();
			this._SalesManAmountFor = value;
		this.SendPropertyChanged("Sales_Man_Amount_For");
		}
	}
}





        /// <summary>
        /// The same shared empty-name args are passed here for all eight properties.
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
