/*
 * Bindable salesman record: names, symbol, note, number, a digit length, a target amount, an
 * enabled flag, a department id, and creation and modification dates held as plain strings. Every
 * setter raises PropertyChanging, assigns and raises PropertyChanged only when the value differs
 * from the field. The int? and double? properties return ToolsShare.Nvl of their field with a zero
 * fallback argument. The decimal? ids and the strings return the field as is.
 */
using System;
using System.ComponentModel;

namespace RENVAREX.Entities.Reference
{
    public class InvSalesMan : INotifyPropertyChanged
    {
        public event PropertyChangingEventHandler PropertyChanging;
        public event PropertyChangedEventHandler PropertyChanged;

        static PropertyChangingEventArgs emptychanging = new PropertyChangingEventArgs(String.Empty);

 
        /// <summary>
        /// Stored as text, so no date parsing or validation happens here, and the setter compares
        /// strings exactly.
        /// </summary>
        private string _CreationDate;
 
        private int? _EnabledFlag;
 
        private int? _SalesManDighitLen;
 
        private decimal? _SalesManId;
 
        private string _SalesManNameA;
 
        private string _SalesManNameE;
 
        private string _SalesManNote;
 
        private int? _SalesManNum;
 
        private string _SalesManSymb;
 
        private double? _SalesManTarget;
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
    // The read may go through Nvl, but writing null still stores null. A second null write is then
    // a no-op, because null equals null in the lifted comparison.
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
public int? Sales_Man_Dighit_Len
{
    get { return ToolsShare.Nvl(_SalesManDighitLen, 0); }
	set
	{
		if ((_SalesManDighitLen != value))
		{
		this.SendPropertyChanging();
			this._SalesManDighitLen = value;
		this.SendPropertyChanged("Sales_Man_Dighit_Len");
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
		// The id is nullable here, so a new salesman has no id value rather than 0 until one is
		// assigned.
		if ((_SalesManId != value))
		{
		this.SendPropertyChanging();
			this._SalesManId = value;
		this.SendPropertyChanged("Sales_Man_Id");
		}
	}
}
public string Sales_Man_Name_A
{
	get
	{
		return _SalesManNameA;
	}
	set
	{
		if ((_SalesManNameA != value))
		{
		this.SendPropertyChanging();
			this._SalesManNameA = value;
		this.SendPropertyChanged("Sales_Man_Name_A");
		}
	}
}
public string Sales_Man_Name_E
{
	get
	{
		return _SalesManNameE;
	}
	set
	{
		if ((_SalesManNameE != value))
		{
		this.SendPropertyChanging();
			this._SalesManNameE = value;
		this.SendPropertyChanged("Sales_Man_Name_E");
		}
	}
}
public string Sales_Man_Note
{
	get
	{
		return _SalesManNote;
	}
	set
	{
		if ((_SalesManNote != value))
		{
		this.SendPropertyChanging();
			this._SalesManNote = value;
		this.SendPropertyChanged("Sales_Man_Note");
		}
	}
}
public int? Sales_Man_Num
{
    get { return ToolsShare.Nvl(_SalesManNum, 0); }
	set
	{
		if ((_SalesManNum != value))
		{
		this.SendPropertyChanging();
			this._SalesManNum = value;
		this.SendPropertyChanged("Sales_Man_Num");
		}
	}
}
public string Sales_Man_Symb
{
	get
	{
		return _SalesManSymb;
	}
	set
	{
		if ((_SalesManSymb != value))
		{
		this.SendPropertyChanging();
			this._SalesManSymb = value;
		this.SendPropertyChanged("Sales_Man_Symb");
		}
	}
}
public double? Sales_Man_Target
{
    // The fallback is passed as 0d, a double, matching this double? field.
    get { return ToolsShare.Nvl(_SalesManTarget, 0d); }
	set
	{
		if ((_SalesManTarget != value))
		{
		this.SendPropertyChanging();
			this._SalesManTarget = value;
		this.SendPropertyChanged("Sales_Man_Target");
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
/// <summary>
/// This Depart_Id is decimal?, while InvDepartment.Depart_Id is a plain decimal. Assigning from
/// there works implicitly, but copying this value back needs a null check or .Value.
/// </summary>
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
        /// Receives the exact string literal each setter passes. A property renamed without
        /// updating its literal would notify under the old name, and bindings to the new name would
        /// not refresh.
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
