/*
 * Holds one car driver: its id, an optional account id, names in two variants and a number, plus
 * its own PropertyChanging and PropertyChanged events. A setter does nothing when the new value
 * equals the current one. Otherwise it fires PropertyChanging, stores the value, then fires
 * PropertyChanged with the property name as a string literal. Each raise first checks for
 * subscribers, so an instance without listeners only stores values.
 */
using System;
using RENVAREX.BaseClasses;
using System.ComponentModel;
using Newtonsoft.Json;
using System.ComponentModel.DataAnnotations.Schema;
using Newtonsoft.Json.Linq;
using System.ComponentModel.DataAnnotations;
namespace RENVAREX.Entities.Car
{
public class CarDrivers: System.ComponentModel.INotifyPropertyChanged 
{
		private decimal? _AccId;
		private decimal _CarDrvId;
		private string _CarDrvNameA;
		private string _CarDrvNameE;
		private int? _CarDrvNum;

		public decimal? Acc_Id 
		{
			get { return _AccId; }
			set 
			{
				if (_AccId != value)
				{
					SendPropertyChanging();
					_AccId = value;
					SendPropertyChanged("Acc_Id");
				}
			}
		}
		public decimal Car_Drv_Id 
		{
			get { return _CarDrvId; }
			set 
			{
				if (_CarDrvId != value)
				{
					SendPropertyChanging();
					_CarDrvId = value;
					SendPropertyChanged("Car_Drv_Id");
				}
			}
		}
		public string Car_Drv_Name_A 
		{
			get { return _CarDrvNameA; }
			set 
			{
				// String != compares contents, so assigning an equal but separate string instance
				// raises no events, while null and "" count as different.
				if (_CarDrvNameA != value)
				{
					SendPropertyChanging();
					_CarDrvNameA = value;
					SendPropertyChanged("Car_Drv_Name_A");
				}
			}
		}
		public string Car_Drv_Name_E 
		{
			get { return _CarDrvNameE; }
			set 
			{
				if (_CarDrvNameE != value)
				{
					SendPropertyChanging();
					_CarDrvNameE = value;
					SendPropertyChanged("Car_Drv_Name_E");
				}
			}
		}
		public int? Car_Drv_Num 
		{
			// The field may hold null while reads return ToolsShare.Nvl(field, 0). The setter's
			// comparison uses the raw field, not this read value.
			get { return ToolsShare.Nvl(_CarDrvNum, 0);}
			set 
			{
				if (_CarDrvNum != value)
				{
					SendPropertyChanging();
					_CarDrvNum = value;
					SendPropertyChanged("Car_Drv_Num");
				}
			}
		}

		#region INotify

		public event PropertyChangingEventHandler PropertyChanging;
		public event PropertyChangedEventHandler PropertyChanged;
		protected virtual void SendPropertyChanging()
		{
			if ((PropertyChanging != null))
			{
				PropertyChanging(this, emptychanging);
			}
		}
		protected virtual void SendPropertyChanged(String propertyname)
		{
			if (PropertyChanged != null)
			{
				PropertyChanged(this, new PropertyChangedEventArgs(propertyname));
			}
		}
		private static PropertyChangingEventArgs emptychanging = new PropertyChangingEventArgs(string.Empty);

		#endregion
}
}
