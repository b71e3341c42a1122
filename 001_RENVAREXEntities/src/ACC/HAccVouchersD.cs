/*
 * Holds one detail record of nullable decimal identifiers, a body string and a status string. Each
 * is a property that raises PropertyChanging before and PropertyChanged after a write. A setter
 * does nothing, and raises no event, when the new value equals the stored one. The Send helpers
 * raise nothing when no handler is attached.
 */
using System;
using System.ComponentModel;
using System.ServiceModel;
using System.Xml.Serialization;


namespace RENVAREX.Entities.ACC
{
	public class HAccVouchersD : INotifyPropertyChanged
	{

		#region INotifyPropertyChanged Members

		/// <summary>
		/// Created once for the type and reused on every PropertyChanging raise. This works because
		/// the args hold only the empty name and are never altered.
		/// </summary>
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

		protected virtual void SendPropertyChanged(String propertyname)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyname));
			}
		}

		#endregion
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

		private string _HVchrdBody;
		public string H_Vchrd_Body
		{
			get
			{
				return this._HVchrdBody;
			}
			set
			{
			if ((this._HVchrdBody != value))
			{
				SendPropertyChanging();
				this._HVchrdBody = value;
				this.SendPropertyChanged("H_Vchrd_Body");
			}
			}
		}

		private decimal? _HVchrdId;
		public decimal? H_Vchrd_Id
		{
			get
			{
				return this._HVchrdId;
			}
			set
			{
			if ((this._HVchrdId != value))
			{
				SendPropertyChanging();
				this._HVchrdId = value;
				this.SendPropertyChanged("H_Vchrd_Id");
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
				// On a fresh instance every field is null, so the first non-null assignment to any
				// property raises both events.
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
