/*
 * Holds one price-list row. It has nullable decimal ids for the row and an item, plus two ids
 * named From and To, three nullable double amounts and a creation date kept as a string. Setters
 * skip equal values; otherwise they raise PropertyChanging, store the value and raise
 * PropertyChanged with the property name. The three double getters return their fields through
 * ToolsShare.Nvl with 0d, and the decimal and string getters return theirs as stored.
 */
using System;
using System.Xml.Serialization;
using System.ComponentModel;

namespace RENVAREX.Entities.TRNS
{
	public class TransPriceList : INotifyPropertyChanged
	{
		private string _CreationDate;
		private decimal? _TrnsItmId;
		private decimal? _TrnsLdUnldIdFrom;
		private decimal? _TrnsLdUnldIdTo;
		private decimal? _TrnsPrcLstId;
		private double? _TrnsPrcLstLessKiloMax;
		private double? _TrnsPrcLstLessKiloPrice;
		private double? _TrnsPrcLstTonPrice;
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
		public decimal? Trns_Itm_Id
		{
			get
			{
				return this._TrnsItmId;
			}
			set
			{
				if ((this._TrnsItmId != value))
				{
					this.SendPropertyChanging();
					this._TrnsItmId = value;
					this.SendPropertyChanged("Trns_Itm_Id");
				}
			}
		}
		public decimal? Trns_Ld_Unld_Id_From
		{
			get
			{
				return this._TrnsLdUnldIdFrom;
			}
			set
			{
				// From and To are checked and stored independently. Setting both raises two
				// PropertyChanging/PropertyChanged pairs, and a listener called between them sees
				// one id updated and the other not yet.
				if ((this._TrnsLdUnldIdFrom != value))
				{
					this.SendPropertyChanging();
					this._TrnsLdUnldIdFrom = value;
					this.SendPropertyChanged("Trns_Ld_Unld_Id_From");
				}
			}
		}
		public decimal? Trns_Ld_Unld_Id_To
		{
			get
			{
				return this._TrnsLdUnldIdTo;
			}
			set
			{
				if ((this._TrnsLdUnldIdTo != value))
				{
					this.SendPropertyChanging();
					this._TrnsLdUnldIdTo = value;
					this.SendPropertyChanged("Trns_Ld_Unld_Id_To");
				}
			}
		}
		public decimal? Trns_Prc_Lst_Id
		{
			get
			{
				return this._TrnsPrcLstId;
			}
			set
			{
				if ((this._TrnsPrcLstId != value))
				{
					this.SendPropertyChanging();
					this._TrnsPrcLstId = value;
					this.SendPropertyChanged("Trns_Prc_Lst_Id");
				}
			}
		}
		public double? Trns_Prc_Lst_Less_Kilo_Max
		{
			get
			{
				return ToolsShare.Nvl(this._TrnsPrcLstLessKiloMax, 0d);
			}
			set
			{
				// Under the double? comparison, NaN != NaN is true, so reassigning NaN raises both
				// events every time. 0.0 and -0.0 count as equal, so the stored sign is kept.
				if ((this._TrnsPrcLstLessKiloMax != value))
				{
					this.SendPropertyChanging();
					this._TrnsPrcLstLessKiloMax = value;
					this.SendPropertyChanged("Trns_Prc_Lst_Less_Kilo_Max");
				}
			}
		}
		public double? Trns_Prc_Lst_Less_Kilo_Price
		{
			get
			{
				// Reads go through ToolsShare.Nvl with 0d, but the setter's change test uses the
				// raw field, so reads and change checks are based on different expressions.
				return ToolsShare.Nvl(this._TrnsPrcLstLessKiloPrice, 0d);
			}
			set
			{
				if ((this._TrnsPrcLstLessKiloPrice != value))
				{
					this.SendPropertyChanging();
					this._TrnsPrcLstLessKiloPrice = value;
					this.SendPropertyChanged("Trns_Prc_Lst_Less_Kilo_Price");
				}
			}
		}
		public double? Trns_Prc_Lst_Ton_Price
		{
			get
			{
				return ToolsShare.Nvl(this._TrnsPrcLstTonPrice, 0d);
			}
			set
			{
				if ((this._TrnsPrcLstTonPrice != value))
				{
					this.SendPropertyChanging();
					this._TrnsPrcLstTonPrice = value;
					this.SendPropertyChanged("Trns_Prc_Lst_Ton_Price");
				}
			}
		}
		public event PropertyChangingEventHandler PropertyChanging;
		public event PropertyChangedEventHandler PropertyChanged;
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, RENVAREX.Entities.TRNS.TransPriceList.emptychanging);
			}
		}
		protected virtual void SendPropertyChanged(String propertyname)
		{
			if ((this.PropertyChanged != null))
			{
				// The name sent is the literal the setter passes. Renaming a property without
				// updating its literal would keep sending the old name to listeners.
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyname));
			}
		}
		private static PropertyChangingEventArgs emptychanging = new PropertyChangingEventArgs(String.Empty);
	}
}
