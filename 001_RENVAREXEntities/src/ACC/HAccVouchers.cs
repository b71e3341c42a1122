/*
 * Holds one record of nullable decimal identifiers plus body, number, status, user-entry and
 * host/user name strings, each as a property that notifies listeners of changes. The setters share
 * one sequence: compare with the backing field and, only on a difference, raise PropertyChanging
 * with a shared empty-named args object, write the field, then raise PropertyChanged with the
 * property's own name. Handlers on PropertyChanging therefore still see the old value in place,
 * and handlers on PropertyChanged see the new one. Writing a backing field directly skips both
 * notifications.
 */
using System;
using System.ComponentModel;
using System.ServiceModel;
using System.Xml.Serialization;


namespace RENVAREX.Entities.ACC
{
	public class HAccVouchers : INotifyPropertyChanged
	{

		#region INotifyPropertyChanged Members

		private static PropertyChangingEventArgs emptychanging = new PropertyChangingEventArgs(String.Empty);
        /// <summary>
        /// Occurs when a property value is changing.
        /// </summary>
		public event PropertyChangingEventHandler PropertyChanging;
        /// <summary>
        /// Occurs when a property value changes.
        /// </summary>
		public event PropertyChangedEventHandler PropertyChanged;
		/// <summary>
		/// Protected and virtual, so a subclass can override how the pre-change notice is raised.
		/// The base version raises nothing when no handler is attached.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptychanging);
			}
		}

		/// <summary>
		/// Each setter passes its name as a string literal, so renaming a property without updating
		/// its literal leaves listeners hearing a name that no longer matches any property.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyname)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyname));
			}
		}

		#endregion
		private string _HVchrBody;
		public string H_Vchr_Body
		{
			get
			{
				return this._HVchrBody;
			}
			set
			{
			if ((this._HVchrBody != value))
			{
				// If a PropertyChanging handler throws, the exception leaves the setter before the
				// field is written, so the old value stays and PropertyChanged never fires.
				SendPropertyChanging();
				this._HVchrBody = value;
				this.SendPropertyChanged("H_Vchr_Body");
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

		private string _VchrNum;
		public string Vchr_Num
		{
			get
			{
				return this._VchrNum;
			}
			set
			{
			// Compared as exact text, so a number that differs only in leading zeros or padding
			// counts as a change and raises both events.
			if ((this._VchrNum != value))
			{
				SendPropertyChanging();
				this._VchrNum = value;
				this.SendPropertyChanged("Vchr_Num");
			}
			}
		}

		private decimal? _VchrTypeId;
		public decimal? Vchr_Type_Id
		{
			get
			{
				return this._VchrTypeId;
			}
			set
			{
			// With the field at null, assigning 5 raises both events. Assigning 5 again compares
			// equal and raises none.
			if ((this._VchrTypeId != value))
			{
				SendPropertyChanging();
				this._VchrTypeId = value;
				this.SendPropertyChanged("Vchr_Type_Id");
			}
			}
		}

		private decimal? _YearId;
		public decimal? Year_Id
		{
			get
			{
				return this._YearId;
			}
			set
			{
			if ((this._YearId != value))
			{
				SendPropertyChanging();
				this._YearId = value;
				this.SendPropertyChanged("Year_Id");
			}
			}
		}

        private string _HostUser;
        public string Host_User
        {
            get
            {
                return this._HostUser;
            }
            set
            {
                // A new instance holds null here, which differs from the empty string, so
                // assigning "" to a fresh record raises both events.
                if ((this._HostUser != value))
                {
                    SendPropertyChanging();
                    this._HostUser = value;
                    this.SendPropertyChanged("Host_User");
                }
            }
        }
        private string _UserName;
        public string User_Name
        {
            get
            {
                return this._UserName;
            }
            set
            {
                if ((this._UserName != value))
                {
                    SendPropertyChanging();
                    this._UserName = value;
                    this.SendPropertyChanged("User_Name");
                }
            }
        }
	}

}
