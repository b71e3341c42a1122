/*
 * Carries one report-printing record: text fields for dates, times, office, voyage and reference
 * numbers, plus nullable decimal ids for the record, a setting and a user. Each setter compares
 * the incoming value with the stored one and, only when they differ, raises PropertyChanging,
 * stores the value, then raises PropertyChanged with the property's own name. Getters return
 * fields unchanged, and nothing here parses or checks the text values, so their format is whatever
 * the caller assigns.
 */
using System.Linq.Expressions;
using System.ComponentModel;
using System;

namespace RENVAREX.Entities.Shipping
{
	public class ReportPrintingNumber : INotifyPropertyChanged
	{
		/// <summary>
		/// Reused for every PropertyChanging event; its empty name tells handlers only that some
		/// property of this object is about to change.
		/// </summary>
		private static PropertyChangingEventArgs emptychanging = new PropertyChangingEventArgs(String.Empty);

		private string _RepPrntBlInfNum;

		private string _RepCntDesc;

		private string _RepBlInfEndDate;

		private string _RepPrntDate;

		private decimal? _RepPrntId;

		private string _RepPrntMnfstOffice;

		private string _RepPrntMnfstVoyageNum;

		private string _RepPrntTime;

		private string _RepPrntYearDescription;

		private decimal? _RepSetId;

		private decimal? _UserId;

		public string Rep_Prnt_Bl_Inf_Num
		{
			get
			{
				return this._RepPrntBlInfNum;
			}
			set
			{
				// String != compares text by value, so assigning an equal but separate string
				// raises no events; null and the empty string count as different, so switching
				// between them does notify.
				if ((this._RepPrntBlInfNum != value))
				{
					this.SendPropertyChanging();
					this._RepPrntBlInfNum = value;
					this.SendPropertyChanged("Rep_Prnt_Bl_Inf_Num");
				}
			}
		}

		public string Rep_Cnt_Desc
		{
			get
			{
				return this._RepCntDesc;
			}
			set
			{
				if ((this._RepCntDesc != value))
				{
					this.SendPropertyChanging();
					this._RepCntDesc = value;
					this.SendPropertyChanged("Rep_Cnt_Desc");
				}
			}
		}

		public string Rep_Bl_Inf_End_Date
		{
			get
			{
				return this._RepBlInfEndDate;
			}
			set
			{
				if ((this._RepBlInfEndDate != value))
				{
					this.SendPropertyChanging();
					this._RepBlInfEndDate = value;
					this.SendPropertyChanged("Rep_Bl_Inf_End_Date");
				}
			}
		}

		public string Rep_Prnt_Date
		{
			get
			{
				return this._RepPrntDate;
			}
			set
			{
				if ((this._RepPrntDate != value))
				{
					this.SendPropertyChanging();
					this._RepPrntDate = value;
					this.SendPropertyChanged("Rep_Prnt_Date");
				}
			}
		}

		public decimal? Rep_Prnt_Id
		{
			get
			{
				return this._RepPrntId;
			}
			set
			{
				// Lifted comparison on decimal?: null equals null, null differs from any number,
				// and 5 and 5.0 compare equal, so setting 5.0 over a stored 5 raises nothing and
				// keeps 5.
				if ((this._RepPrntId != value))
				{
					this.SendPropertyChanging();
					this._RepPrntId = value;
					this.SendPropertyChanged("Rep_Prnt_Id");
				}
			}
		}

		public string Rep_Prnt_Mnfst_Office
		{
			get
			{
				return this._RepPrntMnfstOffice;
			}
			set
			{
				if ((this._RepPrntMnfstOffice != value))
				{
					this.SendPropertyChanging();
					this._RepPrntMnfstOffice = value;
					this.SendPropertyChanged("Rep_Prnt_Mnfst_Office");
				}
			}
		}

		public string Rep_Prnt_Mnfst_Voyage_Num
		{
			get
			{
				return this._RepPrntMnfstVoyageNum;
			}
			set
			{
				if ((this._RepPrntMnfstVoyageNum != value))
				{
					this.SendPropertyChanging();
					this._RepPrntMnfstVoyageNum = value;
					this.SendPropertyChanged("Rep_Prnt_Mnfst_Voyage_Num");
				}
			}
		}

		public string Rep_Prnt_Time
		{
			get
			{
				return this._RepPrntTime;
			}
			set
			{
				if ((this._RepPrntTime != value))
				{
					this.SendPropertyChanging();
					this._RepPrntTime = value;
					this.SendPropertyChanged("Rep_Prnt_Time");
				}
			}
		}

		public string Rep_Prnt_Year_Description
		{
			get
			{
				return this._RepPrntYearDescription;
			}
			set
			{
				if ((this._RepPrntYearDescription != value))
				{
					this.SendPropertyChanging();
					this._RepPrntYearDescription = value;
					this.SendPropertyChanged("Rep_Prnt_Year_Description");
				}
			}
		}

		public decimal? Rep_Set_Id
		{
			get
			{
				return this._RepSetId;
			}
			set
			{
				if ((this._RepSetId != value))
				{
					this.SendPropertyChanging();
					this._RepSetId = value;
					this.SendPropertyChanged("Rep_Set_Id");
				}
			}
		}

		public decimal? User_Id
		{
			get
			{
				return this._UserId;
			}
			set
			{
				if ((this._UserId != value))
				{
					this.SendPropertyChanging();
					this._UserId = value;
					this.SendPropertyChanged("User_Id");
				}
			}
		}

		public event PropertyChangingEventHandler PropertyChanging;

		public event PropertyChangedEventHandler PropertyChanged;

		protected virtual void SendPropertyChanging()
		{
			// Checking for null first avoids invoking an event with no subscribers, which would
			// throw a NullReferenceException.
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptychanging);
			}
		}

		protected virtual void SendPropertyChanged(String propertyname)
		{
			if ((this.PropertyChanged != null))
			{
				// A new args object is built per call, unlike the shared changing args, because it
				// carries the specific property name.
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyname));
			}
		}
	}
}
