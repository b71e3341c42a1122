/*
 * Models a city with country and city identifiers, a code, two names, a number, an enabled flag,
 * and creation and last-modified date strings. Each setter notifies listeners only on an actual
 * change, raising PropertyChanging before the write and PropertyChanged with the property name
 * after it. The number and flag getters go through ToolsShare.Nvl, and the rest return the stored
 * field. The properties come before the field declarations, which C# allows, since member order
 * within a class does not affect lookup.
 */
namespace RENVAREX.Entities.Reference
{
#region
    using RENVAREX.Entities;
    using System;
    using System.ComponentModel;
    using System.Runtime.CompilerServices;
#endregion

	
	// ======================================================================
	// Class : GenCities
	// Database : RENVAREX_SOFT
	// Template Name : SilverLight_POCO_Automation
	// Creation Date : 05/03/2015 04:43:37
	// Description : Table "Gen_Cities" Bind to "GenCities" Business Object
	// ======================================================================


    public class GenCities : INotifyPropertyChanged
    {
public decimal? Country_Id
{
	get
	{
		return this._CountryId;
	}
	set
	{
		// Assigning another country identifier is an ordinary change; nothing clears or checks the
		// other fields.
		if ((this._CountryId != value))
		{
this.SendPropertyChanging();
			this._CountryId = value;
			this.SendPropertyChanged("Country_Id");
		}
	}
}

public string Creation_Date
{
	get
	{
		return this._CreationDate;
	}
	set
	{
		if ((this._CreationDate != value))
		{
this.SendPropertyChanging();
			this._CreationDate = value;
			this.SendPropertyChanged("Creation_Date");
		}
	}
}

public decimal? Cty_Id
{
	get
	{
		return this._CtyId;
	}
	set
	{
		if ((this._CtyId != value))
		{
this.SendPropertyChanging();
			this._CtyId = value;
			this.SendPropertyChanged("Cty_Id");
		}
	}
}

public string Cty_Name_A
{
	get
	{
		return this._CtyNameA;
	}
	set
	{
		if ((this._CtyNameA != value))
		{
this.SendPropertyChanging();
			this._CtyNameA = value;
			this.SendPropertyChanged("Cty_Name_A");
		}
	}
}

public string Cty_Code
{
	get
	{
		return this._CtyCode;
	}
	set
	{
		// Code text compares case-sensitively, so replacing "ab" with "AB" raises both events.
		if ((this._CtyCode != value))
		{
this.SendPropertyChanging();
			this._CtyCode = value;
			this.SendPropertyChanged("Cty_Code");
		}
	}
}

public string Cty_Name_E
{
	get
	{
		return this._CtyNameE;
	}
	set
	{
		if ((this._CtyNameE != value))
		{
this.SendPropertyChanging();
			this._CtyNameE = value;
			this.SendPropertyChanged("Cty_Name_E");
		}
	}
}

public int? Cty_Num
{
	get
	{
		return ToolsShare.Nvl(this._CtyNum, 0);
	}
	set
	{
		if ((this._CtyNum != value))
		{
this.SendPropertyChanging();
			this._CtyNum = value;
			this.SendPropertyChanged("Cty_Num");
		}
	}
}

public int? Enabled_Flag
{
	get
	{
		return ToolsShare.Nvl(this._EnabledFlag, 0);
	}
	set
	{
		if ((this._EnabledFlag != value))
		{
this.SendPropertyChanging();
			this._EnabledFlag = value;
			this.SendPropertyChanged("Enabled_Flag");
		}
	}
}

public string Last_Modified_Date
{
	get
	{
		return this._LastModifiedDate;
	}
	set
	{
		// No other setter updates this value; callers must set it themselves.
		if ((this._LastModifiedDate != value))
		{
this.SendPropertyChanging();
			this._LastModifiedDate = value;
			this.SendPropertyChanged("Last_Modified_Date");
		}
	}
}
        #region Class Attributes
        private decimal? _CountryId;
		private string _CreationDate;
		private decimal? _CtyId;
		private string _CtyNameA;
		private string _CtyNameE;
		private int? _CtyNum;
		private string _CtyCode;
		private int? _EnabledFlag;
		private string _LastModifiedDate;
        public event PropertyChangingEventHandler PropertyChanging;
        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Set by the static initializer before the type is first used, so its placement after the
        /// properties does not matter.
        /// </summary>
        private static PropertyChangingEventArgs emptychanging = new PropertyChangingEventArgs(String.Empty);
        #endregion

        #region PublicMethods


        protected virtual void SendPropertyChanging()
        {
            // Null when no handler is attached. In that case nothing is raised and the setter just
            // stores the value.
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

        #endregion
        

}

}
