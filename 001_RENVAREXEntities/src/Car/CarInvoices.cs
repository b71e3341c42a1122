/*
 * Models one car invoice. Account, currency, year and invoice-type references are nullable
 * decimals, alongside a second invoice id in Car_Inv_Id_Ref. The date, number and transfer type
 * are strings, plus a rate amount and two int? flags. Every setter compares against the raw
 * backing field. Only on a difference does it raise PropertyChanging, assign, then raise
 * PropertyChanged naming the property. The getters for the currency flag, rate amount and printed
 * flag go through ToolsShare.Nvl, so their setters compare against the field rather than against
 * what the getter returns.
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
public class CarInvoices: System.ComponentModel.INotifyPropertyChanged 
{
		private decimal? _AccId;
		private int? _CarInvCurFlag;
		private string _CarInvDate;
		/// <summary>
		/// This key reads 0 until set. A first assignment of 0 raises no events because it equals
		/// the default.
		/// </summary>
		private decimal _CarInvId;
		private string _CarInvNum;
		private double? _CarInvRateAmount;
		private decimal? _ComIdCarInvType;
		private decimal? _CurId;
		private decimal? _YearId;
		private decimal? _CarInvIdRef;
		private int? _CarInvPrintedFlag;
		private string _CarInvTransferType;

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
		public int? Car_Inv_Cur_Flag 
		{
			// A null flag reads as ToolsShare.Nvl(null, 0), yet changing it from null to 0 still
			// raises both events, because the lifted comparison null != 0 is true.
			get { return ToolsShare.Nvl(_CarInvCurFlag, 0);}
			set 
			{
				if (_CarInvCurFlag != value)
				{
					SendPropertyChanging();
					_CarInvCurFlag = value;
					SendPropertyChanged("Car_Inv_Cur_Flag");
				}
			}
		}
		public string Car_Inv_Date 
		{
			get { return _CarInvDate; }
			set 
			{
				if (_CarInvDate != value)
				{
					SendPropertyChanging();
					_CarInvDate = value;
					SendPropertyChanged("Car_Inv_Date");
				}
			}
		}
		public decimal Car_Inv_Id 
		{
			get { return _CarInvId; }
			set 
			{
				if (_CarInvId != value)
				{
					SendPropertyChanging();
					_CarInvId = value;
					SendPropertyChanged("Car_Inv_Id");
				}
			}
		}
		/// <summary>
		/// The invoice number is a string, so "007" and "7" are distinct values here and the setter
		/// compares them by content.
		/// </summary>
		public string Car_Inv_Num 
		{
			get { return _CarInvNum; }
			set 
			{
				if (_CarInvNum != value)
				{
					SendPropertyChanging();
					_CarInvNum = value;
					SendPropertyChanged("Car_Inv_Num");
				}
			}
		}
		public double? Car_Inv_Rate_Amount 
		{
			// The rate amount is a double, unlike the decimal ids, so arithmetic on it carries
			// binary floating-point rounding.
			get { return ToolsShare.Nvl(_CarInvRateAmount, 0.0);}
			set 
			{
				if (_CarInvRateAmount != value)
				{
					SendPropertyChanging();
					_CarInvRateAmount = value;
					SendPropertyChanged("Car_Inv_Rate_Amount");
				}
			}
		}
		public decimal? Com_Id_Car_Inv_Type 
		{
			get { return _ComIdCarInvType; }
			set 
			{
				if (_ComIdCarInvType != value)
				{
					SendPropertyChanging();
					_ComIdCarInvType = value;
					SendPropertyChanged("Com_Id_Car_Inv_Type");
				}
			}
		}
		public decimal? Cur_Id 
		{
			get { return _CurId; }
			set 
			{
				if (_CurId != value)
				{
					SendPropertyChanging();
					_CurId = value;
					SendPropertyChanged("Cur_Id");
				}
			}
		}
		public decimal? Year_Id 
		{
			get { return _YearId; }
			set 
			{
				if (_YearId != value)
				{
					SendPropertyChanging();
					_YearId = value;
					SendPropertyChanged("Year_Id");
				}
			}
		}
		/// <summary>
		/// This has the same decimal? type as the other references, and nothing here checks it
		/// against Car_Inv_Id, so an invoice can hold its own id.
		/// </summary>
		public decimal? Car_Inv_Id_Ref 
		{
			get { return _CarInvIdRef; }
			set 
			{
				if (_CarInvIdRef != value)
				{
					SendPropertyChanging();
					_CarInvIdRef = value;
					SendPropertyChanged("Car_Inv_Id_Ref");
				}
			}
		}
		public int? Car_Inv_Printed_Flag 
		{
			get { return ToolsShare.Nvl(_CarInvPrintedFlag, 0);}
			set 
			{
				if (_CarInvPrintedFlag != value)
				{
					SendPropertyChanging();
					_CarInvPrintedFlag = value;
					SendPropertyChanged("Car_Inv_Printed_Flag");
				}
			}
		}
		public string Car_Inv_Transfer_Type 
		{
			get { return _CarInvTransferType; }
			set 
			{
				if (_CarInvTransferType != value)
				{
					SendPropertyChanging();
					_CarInvTransferType = value;
					SendPropertyChanged("Car_Inv_Transfer_Type");
				}
			}
		}

		#region INotify

		public event PropertyChangingEventHandler PropertyChanging;
		public event PropertyChangedEventHandler PropertyChanged;
		/// <summary>
		/// This fires before the backing field changes, so PropertyChanging handlers still read the
		/// old value through the getter.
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
			if (PropertyChanged != null)
			{
				PropertyChanged(this, new PropertyChangedEventArgs(propertyname));
			}
		}
		/// <summary>
		/// The field is static and set once for the type, so every invoice reuses this args object,
		/// and its empty name identifies no property.
		/// </summary>
		private static PropertyChangingEventArgs emptychanging = new PropertyChangingEventArgs(string.Empty);

		#endregion
}
}
