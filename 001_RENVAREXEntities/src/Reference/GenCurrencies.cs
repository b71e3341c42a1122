/*
 * Describes one currency with an id, a number, main and sub names in _A and _E variants, a
 * creation-date string and an enabled flag, and notifies listeners of edits. Setters run the same
 * sequence as the other reference entities (compare with the field, then PropertyChanging,
 * assignment and PropertyChanged), so nothing fires when a value is reassigned unchanged. Only
 * Cur_Num and Enabled_Flag read through ToolsShare.Nvl, with 0 as the default.
 */
using System;
using System.ComponentModel;

namespace RENVAREX.Entities.Reference
{
	public class GenCurrencies : INotifyPropertyChanged
	{
	
        #region Property Changing / Changed
         
        public event PropertyChangingEventHandler PropertyChanging;
        public event PropertyChangedEventHandler PropertyChanged;
         

        /// <summary>
        /// Raise the property chang*ing event.
        /// </summary>
        protected virtual void SendPropertyChanging()
        {
            if ((this.PropertyChanging != null))
            {
                // Handlers get the shared empty-name args and cannot tell which currency property
                // is about to change.
                this.PropertyChanging(this, emptychanging);
            }
        }
        private static System.ComponentModel.PropertyChangingEventArgs emptychanging = new System.ComponentModel.PropertyChangingEventArgs(String.Empty);
        /// <summary>
        /// Raise the property chang*ed event.
        /// </summary>
        protected virtual void SendPropertyChanged(String propertyName)
        {
            if ((this.PropertyChanged != null))
            {
                // Each call allocates new args holding the given name.
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        
        #endregion
         
        #region Extensibility Method Definitions

        #endregion

        #region Properties
		private string _CreationDate;


		/// <summary>
		/// Gets or sets the 'Creation_Date' value. 
		/// </summary>
		public string Creation_Date
		{
			get
			{
				return this._CreationDate;
			}

			set
			{
                // As text, Creation_Date is compared ordinally, so assigning an equal string
                // raises nothing.
                if ((this._CreationDate != value))
                {
					this.SendPropertyChanging();
                    this._CreationDate = value;
                    this.SendPropertyChanged("Creation_Date");
                }
			}
		}

		private Nullable<decimal> _CurId;


		/// <summary>
		/// Gets or sets the 'Cur_Id' value. 
		/// </summary>
		public Nullable<decimal> Cur_Id
		{
			get
			{
				return this._CurId;
			}

			set
			{
                // Lifted decimal !=: 2m and 2.0m compare equal, so assigning 2.0m over 2m raises
                // no events and the field keeps 2m.
                if ((this._CurId != value))
                {
					this.SendPropertyChanging();
                    this._CurId = value;
                    this.SendPropertyChanged("Cur_Id");
                }
			}
		}

		private string _CurNameA;


		/// <summary>
		/// Gets or sets the 'Cur_Name_A' value. 
		/// </summary>
		public string Cur_Name_A
		{
			get
			{
				return this._CurNameA;
			}

			set
			{
                if ((this._CurNameA != value))
                {
					this.SendPropertyChanging();
                    this._CurNameA = value;
                    this.SendPropertyChanged("Cur_Name_A");
                }
			}
		}

		private string _CurNameE;


		/// <summary>
		/// Gets or sets the 'Cur_Name_E' value. 
		/// </summary>
		public string Cur_Name_E
		{
			get
			{
				return this._CurNameE;
			}

			set
			{
                if ((this._CurNameE != value))
                {
					this.SendPropertyChanging();
                    this._CurNameE = value;
                    this.SendPropertyChanged("Cur_Name_E");
                }
			}
		}

		private string _CurNameSubA;


		/// <summary>
		/// Gets or sets the 'Cur_Name_Sub_A' value. 
		/// </summary>
		public string Cur_Name_Sub_A
		{
			get
			{
				return this._CurNameSubA;
			}

			set
			{
                // Sub names follow the same string rule; setting null over an empty string raises
                // both events because the two are not equal.
                if ((this._CurNameSubA != value))
                {
					this.SendPropertyChanging();
                    this._CurNameSubA = value;
                    this.SendPropertyChanged("Cur_Name_Sub_A");
                }
			}
		}

		private string _CurNameSubE;


		/// <summary>
		/// Gets or sets the 'Cur_Name_Sub_E' value. 
		/// </summary>
		public string Cur_Name_Sub_E
		{
			get
			{
				return this._CurNameSubE;
			}

			set
			{
                if ((this._CurNameSubE != value))
                {
					this.SendPropertyChanging();
                    this._CurNameSubE = value;
                    this.SendPropertyChanged("Cur_Name_Sub_E");
                }
			}
		}

		private Nullable<int> _CurNum;


		/// <summary>
		/// Gets or sets the 'Cur_Num' value. 
		/// </summary>
		public Nullable<int> Cur_Num
		{
			get
			{
				// Cur_Num is read through ToolsShare.Nvl with default 0, while the setter compares
				// against the raw nullable field.
				return ToolsShare.Nvl(this._CurNum, 0);
			}

			set
			{
                if ((this._CurNum != value))
                {
					this.SendPropertyChanging();
                    this._CurNum = value;
                    this.SendPropertyChanged("Cur_Num");
                }
			}
		}

		private Nullable<int> _EnabledFlag;


		/// <summary>
		/// Gets or sets the 'Enabled_Flag' value. 
		/// </summary>
		public Nullable<int> Enabled_Flag
		{
			get
			{
				// Enabled_Flag uses the same Nvl read; the stored value can still be null, which
				// the setter treats as different from 0.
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

		#endregion

    }

}
