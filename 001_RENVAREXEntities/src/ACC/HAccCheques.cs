/*
 * Holds one record of nullable decimal identifiers and free-form strings, each exposed as a
 * property that notifies listeners when its value changes. Every setter follows the same order:
 * compare with the backing field, then, only on a difference, raise PropertyChanging, write the
 * field and raise PropertyChanged with the exact property name. Only PropertyChanged belongs to
 * the implemented INotifyPropertyChanged interface. PropertyChanging is a plain public event, so
 * callers must subscribe to it on this type directly.
 */
using System;
using System.ComponentModel;
using System.ServiceModel;
using System.Xml.Serialization;


namespace RENVAREX.Entities.ACC
{
	public class HAccCheques : INotifyPropertyChanged
	{

		#region INotifyPropertyChanged Members

		private static PropertyChangingEventArgs emptychanging = new PropertyChangingEventArgs(String.Empty);
		public event PropertyChangingEventHandler PropertyChanging;
		public event PropertyChangedEventHandler PropertyChanged;

		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptychanging);
			}
		}

		/// <summary>
		/// A new args object is built for each raise because, unlike the changing args, it carries
		/// the specific property name.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyname)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyname));
			}
		}

		#endregion
		private decimal? _ChqId;
		public decimal? Chq_Id
		{
			get
			{
				return this._ChqId;
			}
			set
			{
			// Lifted != on decimal? treats two nulls as equal and null versus any number as
			// different. Clearing a set value to null raises both events, but assigning null again
			// raises none.
			if ((this._ChqId != value))
			{
				SendPropertyChanging();
				this._ChqId = value;
				this.SendPropertyChanged("Chq_Id");
			}
			}
		}

		private string _HChqBody;
		public string H_Chq_Body
		{
			get
			{
				return this._HChqBody;
			}
			set
			{
			// String != compares content ordinally, so assigning an equal copy raises nothing,
			// while null and the empty string count as different values.
			if ((this._HChqBody != value))
			{
				SendPropertyChanging();
				this._HChqBody = value;
				this.SendPropertyChanged("H_Chq_Body");
			}
			}
		}

		private decimal? _HChqId;
		public decimal? H_Chq_Id
		{
			get
			{
				return this._HChqId;
			}
			set
			{
			if ((this._HChqId != value))
			{
				SendPropertyChanging();
				this._HChqId = value;
				this.SendPropertyChanged("H_Chq_Id");
			}
			}
		}

		private decimal? _HVchrId;
		public decimal? H_Vchr_Id
		{
			get
			{
				return this._HVchrId;
			}
			set
			{
			if ((this._HVchrId != value))
			{
				SendPropertyChanging();
				this._HVchrId = value;
				this.SendPropertyChanged("H_Vchr_Id");
			}
			}
		}

		private decimal? _LoginId;
		public decimal? Login_Id
		{
			get
			{
				return this._LoginId;
			}
			set
			{
			if ((this._LoginId != value))
			{
				SendPropertyChanging();
				this._LoginId = value;
				this.SendPropertyChanged("Login_Id");
			}
			}
		}

		private string _Status;
		public string Status
		{
			get
			{
				return this._Status;
			}
			set
			{
			if ((this._Status != value))
			{
				SendPropertyChanging();
				this._Status = value;
				this.SendPropertyChanged("Status");
			}
			}
		}

		/// <summary>
		/// Date and time are kept as strings and never parsed, so two spellings of the same moment
		/// compare as different and raise events.
		/// </summary>
		private string _UserDate;
		public string User_Date
		{
			get
			{
				return this._UserDate;
			}
			set
			{
			if ((this._UserDate != value))
			{
				SendPropertyChanging();
				this._UserDate = value;
				this.SendPropertyChanged("User_Date");
			}
			}
		}

		private string _UserTime;
		public string User_Time
		{
			get
			{
				return this._UserTime;
			}
			set
			{
			if ((this._UserTime != value))
			{
				SendPropertyChanging();
				this._UserTime = value;
				this.SendPropertyChanged("User_Time");
			}
			}
		}

		private decimal? _VchrId;
		public decimal? Vchr_Id
		{
			get
			{
				return this._VchrId;
			}
			set
			{
			if ((this._VchrId != value))
			{
				SendPropertyChanging();
				this._VchrId = value;
				this.SendPropertyChanged("Vchr_Id");
			}
			}
		}

		private decimal? _VchrdId;
		public decimal? Vchrd_Id
		{
			get
			{
				return this._VchrdId;
			}
			set
			{
			// Decimal equality ignores trailing zeros: if the field holds 1.0m, assigning 1.00m
			// compares equal, and the field keeps 1.0m with no events raised.
			if ((this._VchrdId != value))
			{
				SendPropertyChanging();
				this._VchrdId = value;
				this.SendPropertyChanged("Vchrd_Id");
			}
			}
		}
	}

}
