/*
 * Holds one user record (a nullable decimal id, a username and a password string) behind
 * properties that raise PropertyChanging before and PropertyChanged after each change that differs
 * from the stored value.
 */
using System;

using System.Linq.Expressions;
using System.ComponentModel;
using RENVAREX.Entities;

namespace RENVAREX.Entities.Setting
{
	public class SecUsers: INotifyPropertyChanged
	{

		private Nullable<decimal> _UserId;

		private string _UserPassword;

		private string _UserUsername;

		private static PropertyChangingEventArgs emptychanging = new PropertyChangingEventArgs(String.Empty);

		public event PropertyChangingEventHandler PropertyChanging;

		public event PropertyChangedEventHandler PropertyChanged;

		public SecUsers()
		{
		}

		public Nullable<decimal> User_Id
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

		public string User_Password
		{
			get
			{
				return this._UserPassword;
			}
			set
			{
				// The password is compared and stored exactly as given, with no transformation in
				// this class.
				if ((this._UserPassword != value))
				{
					this.SendPropertyChanging();
					this._UserPassword = value;
					this.SendPropertyChanged("User_Password");
				}
			}
		}

		public string User_Username
		{
			get
			{
				return this._UserUsername;
			}
			set
			{
				if ((this._UserUsername != value))
				{
					this.SendPropertyChanging();
					this._UserUsername = value;
					this.SendPropertyChanged("User_Username");
				}
			}
		}

		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				// The shared static arguments carry an empty name, so changing handlers cannot
				// tell which property is changing.
				this.PropertyChanging(this, emptychanging);
			}
		}

		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
}
