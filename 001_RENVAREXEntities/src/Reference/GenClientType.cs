/*
 * Describes one client type row: an id, names in two variants, a textual number, two string
 * timestamps and a nullable decimal id. Each property setter compares with its stored field and,
 * only when they differ, raises PropertyChanging, assigns, then raises PropertyChanged with the
 * exact property name. None of the getters transform their field, so what a reader gets is exactly
 * what was last stored.
 */
using System;
using System.ComponentModel;

namespace RENVAREX.Entities.Reference 
{	
	public class GenClientType : INotifyPropertyChanged
	{
        private static PropertyChangingEventArgs emptychanging = new PropertyChangingEventArgs(String.Empty);
		
		/// <summary>
		/// This key is a non-nullable decimal, so an unset object reports 0.
		/// </summary>
		private decimal _ClnTypeId;
		
		private string _ClnTypeNameA;		

		private string _ClnTypeNameE;

		/// <summary>
		/// This number is held as a string, so "01" and "1" are different values and switching
		/// between them raises both events.
		/// </summary>
		private string _ClnTypeNum;

		private string _CreationDate;

		private string _LastModifiedDate;

		private decimal? _ComIdClient;

		public decimal Cln_Type_Id
		{
			get
			{
				return this._ClnTypeId;
			}
			set
			{
				if ((this._ClnTypeId != value))
				{
					this.SendPropertyChanging();
					this._ClnTypeId = value;
					this.SendPropertyChanged("Cln_Type_Id");
				}
			}
		}

		public string Cln_Type_Name_A
		{
			get
			{
				return this._ClnTypeNameA;
			}
			set
			{
				if ((this._ClnTypeNameA != value))
				{
					this.SendPropertyChanging();
					this._ClnTypeNameA = value;
					this.SendPropertyChanged("Cln_Type_Name_A");
				}
			}
		}

		public string Cln_Type_Name_E
		{
			get
			{
				return this._ClnTypeNameE;
			}
			set
			{
				if ((this._ClnTypeNameE != value))
				{
					this.SendPropertyChanging();
					this._ClnTypeNameE = value;
					this.SendPropertyChanged("Cln_Type_Name_E");
				}
			}
		}

		public string Cln_Type_Num
		{
			get
			{
				return this._ClnTypeNum;
			}
			set
			{
				// String inequality is ordinal here: a change only in letter case or in leading
				// zeros still counts as a change.
				if ((this._ClnTypeNum != value))
				{
					this.SendPropertyChanging();
					this._ClnTypeNum = value;
					this.SendPropertyChanged("Cln_Type_Num");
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

		public string Last_Modified_Date
		{
			get
			{
				return this._LastModifiedDate;
			}
			set
			{
				if ((this._LastModifiedDate != value))
				{
					this.SendPropertyChanging();
					this._LastModifiedDate = value;
					this.SendPropertyChanged("Last_Modified_Date");
				}
			}
		}

		public decimal? Com_Id_Client
		{
			get
			{
				return this._ComIdClient;
			}
			set
			{
				if ((this._ComIdClient != value))
				{
					this.SendPropertyChanging();
					this._ComIdClient = value;
					this.SendPropertyChanged("Com_Id_Client");
				}
			}
		}
        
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
        /// A new args object is created per call, carrying the literal name the setter supplied.
        /// </summary>
        protected virtual void SendPropertyChanged(String propertyname)
        {
            if ((this.PropertyChanged != null))
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyname));
            }
        }
    }
}
