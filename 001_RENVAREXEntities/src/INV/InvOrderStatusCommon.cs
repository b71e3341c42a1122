/*
 * Holds the four values of one order status record and reports edits to listeners through two
 * events. Each setter does nothing when the new value equals the stored one. Otherwise it raises
 * PropertyChanging, stores the value, then raises PropertyChanged with the property's name as a
 * literal string. That string must stay equal to the property name for listeners that match on it.
 */
using System;
using System.ComponentModel;
namespace RENVAREX.Entities.INV
{
	public class InvOrderStatusCommon : INotifyPropertyChanged
    {
		private decimal? _OrdrComId;
		public decimal? Ordr_Com_Id
		{
			get
			{
				return _OrdrComId;
			}
			set
			{
				if (_OrdrComId != value)
				{
					SendPropertyChanging();
					_OrdrComId = value;
					SendPropertyChanged("Ordr_Com_Id");
				}
			}
		}

		private string _OrdrComNameA;
		public string Ordr_Com_Name_A
		{
			get
			{
				return _OrdrComNameA;
			}
			set
			{
				if (_OrdrComNameA != value)
				{
					SendPropertyChanging();
					_OrdrComNameA = value;
					SendPropertyChanged("Ordr_Com_Name_A");
				}
			}
		}

		private string _OrdrComNameE;
		public string Ordr_Com_Name_E
		{
			get
			{
				return _OrdrComNameE;
			}
			set
			{
				if (_OrdrComNameE != value)
				{
					SendPropertyChanging();
					_OrdrComNameE = value;
					SendPropertyChanged("Ordr_Com_Name_E");
				}
			}
		}

		private string _OrdrComNum;
		public string Ordr_Com_Num
		{
			get
			{
				return _OrdrComNum;
			}
			set
			{
				if (_OrdrComNum != value)
				{
					SendPropertyChanging();
					_OrdrComNum = value;
					SendPropertyChanged("Ordr_Com_Num");
				}
			}
		}




		public event PropertyChangingEventHandler PropertyChanging;

		public event PropertyChangedEventHandler PropertyChanged;
		#region "SendProperty"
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
		/// <summary>
		/// One shared instance with an empty name is passed on every PropertyChanging raise, so
		/// handlers of that event cannot tell which property is about to change.
		/// </summary>
		static PropertyChangingEventArgs emptychanging = new PropertyChangingEventArgs(String.Empty);
		#endregion
	}
}
