/*
 * Stores six values of one record, among them three separate password strings and a user name and
 * identifier, each behind a property that raises PropertyChanging, stores the value and raises
 * PropertyChanged only when the new value differs. No getter here goes through ToolsShare.Nvl, so
 * every nullable or string property returns exactly what was stored, null included.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
namespace RENVAREX.Entities.INV
{
    public class InvPosUserAdmin: INotifyPropertyChanged
	{
		
		

		private static PropertyChangingEventArgs emptychanging = new PropertyChangingEventArgs(string.Empty);
    
			/// <summary>
			/// The only non-nullable field, so it starts at 0 while the other five start as null.
			/// </summary>
			private decimal _PosUserAdminId;

			private string _PosUserAdminPass;

			private System.Nullable<decimal> _Userid;

			private string _Username;

			private string _PosUserAdminPass2;
			
			private string _PosUserAdminPass3;

		public decimal Pos_User_Admin_Id
		{
			get
			{
				return this._PosUserAdminId;
			}
			set
			{
				if (this._PosUserAdminId != value)
				{
					this.SendPropertyChanging();
					this._PosUserAdminId = value;
					this.SendPropertyChanged("Pos_User_Admin_Id");
				}
			}
		}
		
		public string Pos_User_Admin_Pass
		{
			get
			{
				return this._PosUserAdminPass;
			}
			set
			{
				if (this._PosUserAdminPass != value)
				{
					this.SendPropertyChanging();
					this._PosUserAdminPass = value;
					// The three password properties are independent: setting one never touches the
					// others, and each raises events under its own name.
					this.SendPropertyChanged("Pos_User_Admin_Pass");
				}
			}
		}
		
		public System.Nullable<decimal> Userid
		{
			get
			{
				return this._Userid;
			}
			set
			{
				if (this._Userid != value)
				{
					this.SendPropertyChanging();
					this._Userid = value;
					this.SendPropertyChanged("Userid");
				}
			}
		}
		
		public string Username
		{
			get
			{
				return this._Username;
			}
			set
			{
				// String inequality is ordinal and case-sensitive, so a user name differing only
				// by case counts as a change and raises both events.
				if (this._Username != value)
				{
					this.SendPropertyChanging();
					this._Username = value;
					this.SendPropertyChanged("Username");
				}
			}
		}
		
		public string Pos_User_Admin_Pass2
		{
			get
			{
				return this._PosUserAdminPass2;
			}
			set
			{
				if (this._PosUserAdminPass2 != value)
				{
					this.SendPropertyChanging();
					this._PosUserAdminPass2 = value;
					this.SendPropertyChanged("Pos_User_Admin_Pass2");
				}
			}
		}
		
		public string Pos_User_Admin_Pass3
		{
			get
			{
				return this._PosUserAdminPass3;
			}
			set
			{
				if (this._PosUserAdminPass3 != value)
				{
					this.SendPropertyChanging();
					this._PosUserAdminPass3 = value;
					this.SendPropertyChanged("Pos_User_Admin_Pass3");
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
        /// Protected and virtual, so a subclass can override it to change or suppress the
        /// notification that every setter sends.
        /// </summary>
        protected virtual void SendPropertyChanged(string propertyname)
        {
            if ((this.PropertyChanged != null))
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyname));
            }
        }
		
	
	}
}
