/*
 * Holds seven values: nullable decimal keys Country_Id and Embs_Id, two name strings, a creation
 * date kept as a string, and two nullable ints. It raises change events whenever one of them is
 * edited. Each setter compares first, then raises PropertyChanging, assigns, and raises
 * PropertyChanged with the property's name. The Embs_Code and Enabled_Flag getters return their
 * fields through ToolsShare.Nvl with 0, and the others return their fields as stored.
 */
using System;
using System.Xml.Serialization;
using System.ComponentModel;

namespace RENVAREX.Entities.TRM
{
	public class TrmEmbassies : INotifyPropertyChanged
	{
		private decimal? _CountryId;
		private string _CreationDate;
		private int? _EmbsCode;
		private decimal? _EmbsId;
		private string _EmbsNameA;
		private string _EmbsNameE;
		private int? _EnabledFlag;
		public decimal? Country_Id
		{
			get
			{
				return this._CountryId;
			}
			set
			{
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
				// Creation_Date is compared as text, so two strings that name the same moment in
				// different formats count as different and raise both events.
				if ((this._CreationDate != value))
				{
					this.SendPropertyChanging();
					this._CreationDate = value;
					this.SendPropertyChanged("Creation_Date");
				}
			}
		}
		public int? Embs_Code
		{
			get
			{
				// The setter's check reads _EmbsCode directly, not this getter's value. Setting
				// null on a field that holds 3 raises both events, because null != 3 under the
				// lifted comparison.
				return ToolsShare.Nvl(this._EmbsCode, 0);
			}
			set
			{
				if ((this._EmbsCode != value))
				{
					this.SendPropertyChanging();
					this._EmbsCode = value;
					this.SendPropertyChanged("Embs_Code");
				}
			}
		}
		public decimal? Embs_Id
		{
			get
			{
				return this._EmbsId;
			}
			set
			{
				if ((this._EmbsId != value))
				{
					this.SendPropertyChanging();
					this._EmbsId = value;
					this.SendPropertyChanged("Embs_Id");
				}
			}
		}
		public string Embs_Name_A
		{
			get
			{
				return this._EmbsNameA;
			}
			set
			{
				if ((this._EmbsNameA != value))
				{
					this.SendPropertyChanging();
					this._EmbsNameA = value;
					this.SendPropertyChanged("Embs_Name_A");
				}
			}
		}
		public string Embs_Name_E
		{
			get
			{
				return this._EmbsNameE;
			}
			set
			{
				if ((this._EmbsNameE != value))
				{
					this.SendPropertyChanging();
					this._EmbsNameE = value;
					this.SendPropertyChanged("Embs_Name_E");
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
		public event PropertyChangingEventHandler PropertyChanging;
		public event PropertyChangedEventHandler PropertyChanged;
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				// The args object passed here is a single static instance with an empty property
				// name, shared by all properties of every instance.
				this.PropertyChanging(this, RENVAREX.Entities.TRM.TrmEmbassies.emptychanging);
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
