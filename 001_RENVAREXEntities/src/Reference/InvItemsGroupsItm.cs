/*
 * Bindable item-group entry with an id, two names, a number and a nullable Itm_Id. Each setter
 * raises changing and changed notifications around the assignment, and only when the value
 * differs.
 */
using System;
using System.ComponentModel;

namespace RENVAREX.Entities.Reference
{
    public class InvItemsGroupsItm : INotifyPropertyChanged
    {
        public event PropertyChangingEventHandler PropertyChanging;
        public event PropertyChangedEventHandler PropertyChanged;

        static PropertyChangingEventArgs emptychanging = new PropertyChangingEventArgs(String.Empty);

 
        /// <summary>
        /// Defaults to 0 on a new instance, whereas _ItmId below defaults to null.
        /// </summary>
        private decimal _ItmGrpItmId;

        private string _ItmGrpItmNameA;

        private string _ItmGrpItmNameE;

        private string _ItmGrpItmNum;

        private decimal? _ItmId;





public decimal Itm_Grp_Itm_Id
{
	get
	{
		return _ItmGrpItmId;
	}
	set
	{
		if ((_ItmGrpItmId != value))
		{
		this.SendPropertyChanging();
			this._ItmGrpItmId = value;
		this.SendPropertyChanged("Itm_Grp_Itm_Id");
		}
	}
}
public string Itm_Grp_Itm_Name_A
{
	get
	{
		return _ItmGrpItmNameA;
	}
	set
	{
		if ((_ItmGrpItmNameA != value))
		{
		this.SendPropertyChanging();
			this._ItmGrpItmNameA = value;
		this.SendPropertyChanged("Itm_Grp_Itm_Name_A");
		}
	}
}
public string Itm_Grp_Itm_Name_E
{
	get
	{
		return _ItmGrpItmNameE;
	}
	set
	{
		if ((_ItmGrpItmNameE != value))
		{
		this.SendPropertyChanging();
			this._ItmGrpItmNameE = value;
		this.SendPropertyChanged("Itm_Grp_Itm_Name_E");
		}
	}
}
public string Itm_Grp_Itm_Num
{
	get
	{
		return _ItmGrpItmNum;
	}
	set
	{
		if ((_ItmGrpItmNum != value))
		{
		this.SendPropertyChanging();
			this._ItmGrpItmNum = value;
		this.SendPropertyChanged("Itm_Grp_Itm_Num");
		}
	}
}
public decimal? Itm_Id
{
	get
	{
		return _ItmId;
	}
	set
	{
		// This is a lifted comparison on decimal?: null to null is not a change, but null to 0 is.
		// Clearing an already-empty Itm_Id therefore raises no events.
		if ((_ItmId != value))
		{
		this.SendPropertyChanging();
			this._ItmId = value;
		this.SendPropertyChanged("Itm_Id");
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
        /// Called only after the backing field is assigned, so a handler reading the property gets
        /// the new value.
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
