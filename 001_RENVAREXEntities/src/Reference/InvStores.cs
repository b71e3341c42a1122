/*
 * Bindable store record: names, note, item location, number, main-store and enabled flags, a
 * department id and text dates. Setters share one pattern: skip if equal, otherwise raise
 * PropertyChanging with shared args, assign, then raise PropertyChanged naming the property. The
 * int? members Enabled_Flag, Stor_Is_Main_Flag and Stor_Num read through ToolsShare.Nvl with 0;
 * the others return their fields directly.
 */
using System;
using System.ComponentModel;

namespace RENVAREX.Entities.Reference
{
    public class InvStores : INotifyPropertyChanged
    {
        public event PropertyChangingEventHandler PropertyChanging;
        public event PropertyChangedEventHandler PropertyChanged;

        static PropertyChangingEventArgs emptychanging = new PropertyChangingEventArgs(String.Empty);

 
        private string _CreationDate;
 
        private int? _EnabledFlag;
 
        /// <summary>
        /// Nullable id, so it is null on a new instance rather than 0.
        /// </summary>
        private decimal? _StorId;
 
        private int? _StorIsMainFlag;
 
        private string _StorItmLocation;
 
        private string _StorNameA;
 
        private string _StorNameE;
 
        private string _StorNote;
 
        private int? _StorNum;
        /// <summary>
        /// Both date strings are only ever written through their setters; nothing in this class
        /// fills them in, so callers must set them.
        /// </summary>
        private string _LastModifiedDate;
 
        private decimal? _DepartId;







public string Creation_Date
{
	get
	{
		return _CreationDate;
	}
	set
	{
		if ((_CreationDate != value))
		{
		this.SendPropertyChanging();
			this._CreationDate = value;
		this.SendPropertyChanged("Creation_Date");
		}
	}
}
public int? Enabled_Flag
{
    get { return ToolsShare.Nvl(_EnabledFlag, 0); }
	set
	{
		if ((_EnabledFlag != value))
		{
		this.SendPropertyChanging();
			this._EnabledFlag = value;
		this.SendPropertyChanged("Enabled_Flag");
		}
	}
}
public decimal? Stor_Id
{
	get
	{
		return _StorId;
	}
	set
	{
		if ((_StorId != value))
		{
		this.SendPropertyChanging();
			this._StorId = value;
		this.SendPropertyChanged("Stor_Id");
		}
	}
}
public int? Stor_Is_Main_Flag
{
    // The flag's type is int?, not bool, so any integer can be stored; nothing here limits it to 0
    // or 1.
    get { return ToolsShare.Nvl(_StorIsMainFlag, 0); }
	set
	{
		if ((_StorIsMainFlag != value))
		{
		this.SendPropertyChanging();
			this._StorIsMainFlag = value;
		this.SendPropertyChanged("Stor_Is_Main_Flag");
		}
	}
}
public string Stor_Itm_Location
{
	get
	{
		return _StorItmLocation;
	}
	set
	{
		if ((_StorItmLocation != value))
		{
		this.SendPropertyChanging();
			this._StorItmLocation = value;
		this.SendPropertyChanged("Stor_Itm_Location");
		}
	}
}
public string Stor_Name_A
{
	get
	{
		return _StorNameA;
	}
	set
	{
		if ((_StorNameA != value))
		{
		this.SendPropertyChanging();
			this._StorNameA = value;
		this.SendPropertyChanged("Stor_Name_A");
		}
	}
}
public string Stor_Name_E
{
	get
	{
		return _StorNameE;
	}
	set
	{
		if ((_StorNameE != value))
		{
		this.SendPropertyChanging();
			this._StorNameE = value;
		this.SendPropertyChanged("Stor_Name_E");
		}
	}
}
public string Stor_Note
{
	get
	{
		return _StorNote;
	}
	set
	{
		if ((_StorNote != value))
		{
		this.SendPropertyChanging();
			this._StorNote = value;
		this.SendPropertyChanged("Stor_Note");
		}
	}
}
public int? Stor_Num
{
    // For example, setting 3 over a null field: null != 3, so both events fire, the field becomes
    // 3, and later reads pass 3 to Nvl.
    get { return ToolsShare.Nvl(_StorNum, 0); }
	set
	{
		if ((_StorNum != value))
		{
		this.SendPropertyChanging();
			this._StorNum = value;
		this.SendPropertyChanged("Stor_Num");
		}
	}
}
public string Last_Modified_Date
{
	get
	{
		return _LastModifiedDate;
	}
	set
	{
		if ((_LastModifiedDate != value))
		{
		this.SendPropertyChanging();
			this._LastModifiedDate = value;
		this.SendPropertyChanged("Last_Modified_Date");
		}
	}
}
public decimal? Depart_Id
{
	get
	{
		return _DepartId;
	}
	set
	{
		if ((_DepartId != value))
		{
		this.SendPropertyChanging();
			this._DepartId = value;
		this.SendPropertyChanged("Depart_Id");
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
        /// Protected and virtual, so a subclass can change how every store property reports its
        /// change by overriding this one method.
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
