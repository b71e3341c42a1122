/*
 * Holds one record of five values, a nullable decimal code and four strings, and tells listeners
 * about edits to it. Each setter compares the new value with its field and acts only on a
 * difference: it raises PropertyChanging, stores the value, then raises PropertyChanged with the
 * property's own name. Both events go out through the two protected helpers at the end of the
 * class.
 */
using System;
using System.Xml.Serialization;
using System.ComponentModel;

namespace RENVAREX.Entities.TRM
{
	public class ExpRelation : INotifyPropertyChanged
	{
		private decimal? _RCode;
		private string _RName;
		private string _RNameLa;
		private string _ROpp;
		private string _ROpp1;
		public decimal? R_Code
		{
			get
			{
				return this._RCode;
			}
			set
			{
				// The lifted nullable comparison means null to null or 5 to 5 raises nothing, and
				// null to 5 raises both events; 1.0m and 1.00m compare equal, so that edit is
				// dropped and the old scale is kept.
				if ((this._RCode != value))
				{
					this.SendPropertyChanging();
					this._RCode = value;
					this.SendPropertyChanged("R_Code");
				}
			}
		}
		public string R_Name
		{
			get
			{
				return this._RName;
			}
			set
			{
				if ((this._RName != value))
				{
					this.SendPropertyChanging();
					this._RName = value;
					this.SendPropertyChanged("R_Name");
				}
			}
		}
		public string R_Name_La
		{
			get
			{
				return this._RNameLa;
			}
			set
			{
				if ((this._RNameLa != value))
				{
					this.SendPropertyChanging();
					this._RNameLa = value;
					this.SendPropertyChanged("R_Name_La");
				}
			}
		}
		public string R_Opp
		{
			get
			{
				return this._ROpp;
			}
			set
			{
				if ((this._ROpp != value))
				{
					this.SendPropertyChanging();
					this._ROpp = value;
					this.SendPropertyChanged("R_Opp");
				}
			}
		}
		public string R_Opp1
		{
			get
			{
				return this._ROpp1;
			}
			set
			{
				if ((this._ROpp1 != value))
				{
					this.SendPropertyChanging();
					this._ROpp1 = value;
					this.SendPropertyChanged("R_Opp1");
				}
			}
		}
		public event PropertyChangingEventHandler PropertyChanging;
		public event PropertyChangedEventHandler PropertyChanged;
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				// Every instance shares one args object whose property name is empty, so
				// PropertyChanging handlers learn that something is about to change but not which
				// property.
				this.PropertyChanging(this, RENVAREX.Entities.TRM.ExpRelation.emptychanging);
			}
		}
		protected virtual void SendPropertyChanged(String propertyname)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyname));
			}
		}
		private static PropertyChangingEventArgs emptychanging = new PropertyChangingEventArgs(String.Empty);
	}
}
