/*
 * Stores three decimal identifiers linking a branch to a cost center, exposed through properties
 * that notify listeners when a setter actually changes a value. Each setter compares with != on
 * decimal?, calls SendPropertyChanging, writes the field, then calls SendPropertyChanged with the
 * property name as a string literal. Getters return the raw field, so unset values read as null.
 */
namespace RENVAREX.Entities.Reference
{
    #region
    using System;
    using System.ComponentModel;
    using System.Runtime.CompilerServices;
    #endregion


    // ======================================================================
    // Class : GenBrnchCostCenter
    // Database : RENVAREX_SOFT
    // Template Name : SilverLight_POCO_Automation
    // Creation Date : 04/03/2015 15:30:09
    // Description : Table "Gen_Brnch_Cost_Center" Bind to "GenBrnchCostCenter" Business Object
    // ======================================================================


    public class GenBrnchCostCenter : INotifyPropertyChanged
    {
        #region Parameterized Constructor

        #endregion

        #region Class Attributes
        private decimal? _BrnchCostCenterId;
        private decimal? _BrnchId;
        private decimal? _CostCenterId;
        /// <summary>
        /// Raised before each write. A throwing handler leaves the field unchanged, because the
        /// assignment comes after it.
        /// </summary>
        public event PropertyChangingEventHandler PropertyChanging;
        public event PropertyChangedEventHandler PropertyChanged;

        #endregion

        #region PublicMethods


        protected virtual void SendPropertyChanging()
        {
            if ((PropertyChanging != null))
            {

                PropertyChanging(this, emptychanging);
            }
        }

        protected virtual void SendPropertyChanged(String propertyname)
        {
            if ((PropertyChanged != null))
            {
                // Allocates new arguments per call. The literal passed by each setter has to be
                // kept in step with the property name if either is renamed, or listeners matching
                // on the name will miss that property's updates.
                PropertyChanged(this, new PropertyChangedEventArgs(propertyname));
            }
        }

        #endregion
        #region Public Properties
        private static PropertyChangingEventArgs emptychanging = new PropertyChangingEventArgs(String.Empty);

        public decimal? Brnch_Cost_Center_Id
        {
            get
            {
                return this._BrnchCostCenterId;
            }
            set
            {
                if ((this._BrnchCostCenterId != value))
                {
                    this.SendPropertyChanging();
                    this._BrnchCostCenterId = value;
                    this.SendPropertyChanged("Brnch_Cost_Center_Id");
                }
            }
        }

        public decimal? Brnch_Id
        {
            get
            {
                return this._BrnchId;
            }
            set
            {
                // Setting the same branch identifier twice raises events only the first time,
                // since the second comparison finds them equal.
                if ((this._BrnchId != value))
                {
                    this.SendPropertyChanging();
                    this._BrnchId = value;
                    this.SendPropertyChanged("Brnch_Id");
                }
            }
        }

        public decimal? Cost_Center_Id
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
    }

    #endregion

}
