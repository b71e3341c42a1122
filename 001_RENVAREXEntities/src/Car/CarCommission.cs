/*
 * Holds a car commission value and its id, implementing change notification itself instead of
 * inheriting it. Each setter ignores an unchanged value. Otherwise it raises PropertyChanging
 * before the assignment and PropertyChanged with the property name after it.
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
public class CarCommission: System.ComponentModel.INotifyPropertyChanged 
{
		private double? _CarCmsnCommission;
		private decimal _CarCmsnId;

		public double? Car_Cmsn_Commission 
		{
			// Reads go through ToolsShare.Nvl with 0.0. Because inequality on double? is lifted,
			// assigning NaN over NaN still counts as a change and raises both events, since NaN
			// never equals itself.
			get { return ToolsShare.Nvl(_CarCmsnCommission, 0.0);}
			set 
			{
				if (_CarCmsnCommission != value)
				{
					SendPropertyChanging();
					_CarCmsnCommission = value;
					SendPropertyChanged("Car_Cmsn_Commission");
				}
			}
		}
		public decimal Car_Cmsn_Id 
		{
			get { return _CarCmsnId; }
			set 
			{
				if (_CarCmsnId != value)
				{
					SendPropertyChanging();
					_CarCmsnId = value;
					SendPropertyChanged("Car_Cmsn_Id");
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
		/// <summary>
		/// A single instance is shared by every object of the class, and its empty name tells
		/// PropertyChanging listeners nothing about which property is about to change.
		/// </summary>
		private static PropertyChangingEventArgs emptychanging = new PropertyChangingEventArgs(string.Empty);

		#endregion
}
}
