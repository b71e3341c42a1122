/*
 * Holds a truck record. It has nullable decimal ids (Acc_Id, Com_Id_Trns_Exp_Type, Trns_Trck_Id)
 * and strings for the number, driver, owner, their phones and a creation date. Every property
 * works the same way: the getter returns the field unchanged, and the setter returns early on an
 * equal value. Otherwise the setter raises PropertyChanging, assigns, and raises PropertyChanged
 * with its own name. No getter in this class uses ToolsShare.Nvl, so any numeric property can read
 * null.
 */
using System;
using System.Xml.Serialization;
using System.ComponentModel;

namespace RENVAREX.Entities.TRNS
{
	public class TransTrucks : INotifyPropertyChanged
	{
		private decimal? _AccId;
		private decimal? _ComIdTrnsExpType;
		private string _CreationDate;
		private string _TrnsTrckDriver;
		private string _TrnsTrckDriverPhone;
		private decimal? _TrnsTrckId;
		private string _TrnsTrckNum;
		private string _TrnsTrckOwner;
		private string _TrnsTrckOwnerPhone;
		public decimal? Acc_Id
		{
			get
			{
				return this._AccId;
			}
			set
			{
				if ((this._AccId != value))
				{
					this.SendPropertyChanging();
					this._AccId = value;
					this.SendPropertyChanged("Acc_Id");
				}
			}
		}
		public decimal? Com_Id_Trns_Exp_Type
		{
			get
			{
				return this._ComIdTrnsExpType;
			}
			set
			{
				if ((this._ComIdTrnsExpType != value))
				{
					this.SendPropertyChanging();
					this._ComIdTrnsExpType = value;
					this.SendPropertyChanged("Com_Id_Trns_Exp_Type");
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
		public string Trns_Trck_Driver
		{
			get
			{
				return this._TrnsTrckDriver;
			}
			set
			{
				if ((this._TrnsTrckDriver != value))
				{
					this.SendPropertyChanging();
					this._TrnsTrckDriver = value;
					this.SendPropertyChanged("Trns_Trck_Driver");
				}
			}
		}
		public string Trns_Trck_Driver_Phone
		{
			get
			{
				return this._TrnsTrckDriverPhone;
			}
			set
			{
				// Strings compare by value, ordinally, so "0123" and " 0123" differ and raise
				// events. A new string equal to the stored one raises nothing, and the old
				// reference is kept.
				if ((this._TrnsTrckDriverPhone != value))
				{
					this.SendPropertyChanging();
					this._TrnsTrckDriverPhone = value;
					this.SendPropertyChanged("Trns_Trck_Driver_Phone");
				}
			}
		}
		public decimal? Trns_Trck_Id
		{
			get
			{
				return this._TrnsTrckId;
			}
			set
			{
				if ((this._TrnsTrckId != value))
				{
					this.SendPropertyChanging();
					this._TrnsTrckId = value;
					this.SendPropertyChanged("Trns_Trck_Id");
				}
			}
		}
		public string Trns_Trck_Num
		{
			get
			{
				return this._TrnsTrckNum;
			}
			set
			{
				// Case matters in this check, so changing "ab12" to "AB12" counts as a change and
				// raises both events.
				if ((this._TrnsTrckNum != value))
				{
					this.SendPropertyChanging();
					this._TrnsTrckNum = value;
					this.SendPropertyChanged("Trns_Trck_Num");
				}
			}
		}
		public string Trns_Trck_Owner
		{
			get
			{
				return this._TrnsTrckOwner;
			}
			set
			{
				if ((this._TrnsTrckOwner != value))
				{
					this.SendPropertyChanging();
					this._TrnsTrckOwner = value;
					this.SendPropertyChanged("Trns_Trck_Owner");
				}
			}
		}
		public string Trns_Trck_Owner_Phone
		{
			get
			{
				return this._TrnsTrckOwnerPhone;
			}
			set
			{
				if ((this._TrnsTrckOwnerPhone != value))
				{
					this.SendPropertyChanging();
					this._TrnsTrckOwnerPhone = value;
					this.SendPropertyChanged("Trns_Trck_Owner_Phone");
				}
			}
		}
		public event PropertyChangingEventHandler PropertyChanging;
		public event PropertyChangedEventHandler PropertyChanged;
		protected virtual void SendPropertyChanging()
		{
			// Without the null check, raising an event that has no subscribers would throw a
			// NullReferenceException; PropertyChanged below has the same guard.
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, RENVAREX.Entities.TRNS.TransTrucks.emptychanging);
			}
		}
		protected virtual void SendPropertyChanged(String propertyname)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyname));
			}
		}
		/// <summary>
		/// A single args object with an empty name is shared by every instance and every property.
		/// PropertyChanging handlers learn that something changes but not what.
		/// </summary>
		private static PropertyChangingEventArgs emptychanging = new PropertyChangingEventArgs(String.Empty);
	}
}
