/*
 * Represents one link between a cost center and a user as three decimal identifiers, using the
 * same compare-then-notify setters as the other reference entities: PropertyChanging with a shared
 * unnamed args object, the field write, then PropertyChanged with the property name. No getter
 * here goes through ToolsShare.Nvl, so each returns its field as stored.
 */
using System;
using System.ComponentModel;

namespace RENVAREX.Entities.Reference
{
	public class GenCostCentersUser : INotifyPropertyChanged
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
                this.PropertyChanging(this, emptychanging);
            }
        }
        /// <summary>
        /// Static and shared by all instances; these args never carry a property name.
        /// </summary>
        private static System.ComponentModel.PropertyChangingEventArgs emptychanging = new System.ComponentModel.PropertyChangingEventArgs(String.Empty);
        /// <summary>
        /// Raise the property chang*ed event.
        /// </summary>
        protected virtual void SendPropertyChanged(String propertyName)
        {
            if ((this.PropertyChanged != null))
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        
        #endregion
         
        #region Extensibility Method Definitions

        #endregion

        #region Properties
		private Nullable<decimal> _CostCenterId;


		/// <summary>
		/// Gets or sets the 'Cost_Center_Id' value. 
		/// </summary>
		public Nullable<decimal> Cost_Center_Id
		{
			get
			{
				return this._CostCenterId;
			}

			set
			{
                if ((this._CostCenterId != value))
                {
					this.SendPropertyChanging();
                    this._CostCenterId = value;
                    this.SendPropertyChanged("Cost_Center_Id");
                }
			}
		}

		/// <summary>
		/// Unlike the other two identifiers this field is a plain decimal, so a new object reads 0
		/// rather than null and the property can never be set to null.
		/// </summary>
		private decimal _CostCenterUserId;


		/// <summary>
		/// Gets or sets the 'Cost_Center_User_Id' value. 
		/// </summary>
		public decimal Cost_Center_User_Id
		{
			get
			{
				return this._CostCenterUserId;
			}

			set
			{
                // Plain decimal comparison: 7m and 7.000m are equal, so assigning 7.000m over 7m
                // is skipped without events.
                if ((this._CostCenterUserId != value))
                {
					this.SendPropertyChanging();
                    this._CostCenterUserId = value;
                    this.SendPropertyChanged("Cost_Center_User_Id");
                }
			}
		}

		private Nullable<decimal> _UserId;


		/// <summary>
		/// Gets or sets the 'User_Id' value. 
		/// </summary>
		public Nullable<decimal> User_Id
		{
			get
			{
				return this._UserId;
			}

			set
			{
                // User_Id stays nullable; setting it to null from a value raises both events, and
                // setting null again raises none.
                if ((this._UserId != value))
                {
					this.SendPropertyChanging();
                    this._UserId = value;
                    this.SendPropertyChanged("User_Id");
                }
			}
		}

		#endregion

    }

}
