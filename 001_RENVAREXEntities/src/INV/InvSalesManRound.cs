/*
 * Holds one visit round for a sales man. Six properties, including the round id, date, notes,
 * count, in/out value and weekly visit id, go through the change-notifying setter path. The many
 * other members are plain auto-properties carrying sales man, account, area and position details,
 * and they raise no events. Code that binds to this object will see updates to the six notifying
 * properties only.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel;

namespace RENVAREX.Entities.INV
{
    public class InvSalesManRound : INotifyPropertyChanged
    {
        /// <summary>
        /// Shared across instances and always carries an empty property name.
        /// </summary>
        private static PropertyChangingEventArgs emptychanging = new PropertyChangingEventArgs(String.Empty);

        private decimal? _RoundId;
        private string _RoundDate;
        private string _RoundNotes;
        private decimal? _WeeklyVisitId;
        private int? _RoundCount;
        private int? _InOut;

        /// <summary>
        /// From here to My_Area_Name_E every member is an auto-property, so assigning it raises
        /// neither PropertyChanging nor PropertyChanged.
        /// </summary>
        public int? Weekly_Visit_Serial { get; set; }
        public decimal? Sales_Man_Id { get; set; }
        public string Sales_Man_Name_A { get; set; }
        public string Sales_Man_Name_E { get; set; }

        /// <summary>
        /// A second id-and-names group kept apart from the first; nothing in this class links or
        /// checks the two.
        /// </summary>
        public decimal? Sales_Man_Id2 { get; set; }
        public string Sales_Man_Name_A2 { get; set; }
        public string Sales_Man_Name_E2 { get; set; }

        public decimal? Acc_Id { get; set; }
        public string Acc_Num { get; set; }
        public string Acc_Name_A { get; set; }
        public string Acc_Name_E { get; set; }
      
        public string Acc_Address { get; set; }
        public string Acc_Phone1 { get; set; }
        public string Acc_Phone2 { get; set; }
        public string Acc_Phone3 { get; set; }

        /// <summary>
        /// Coordinates are stored as text, so no range or numeric check happens here.
        /// </summary>
        public string Pos_Latitude { get; set; }
        public string Pos_Longitude { get; set; }
        public string Inv_Sales_Man_Trans_Accs_Date { get; set; }
        /// <summary>
        /// Both flags are non-nullable bools and start as false on a new object.
        /// </summary>
        public bool Canceled_Flag { get; set; }
        public bool Trans_Flag { get; set; }
        public string Canceled_Note { get; set; }
        public decimal? My_Area_Id { get; set; }
        public string My_Area_Name_A { get; set; }
        public string My_Area_Name_E { get; set; }

        /// <summary>
        /// In_Out is an int?: null and 0 are distinct values, so moving from null to 0 counts as a
        /// change and raises both events.
        /// </summary>
        public int? In_Out
        {
            get
            {
                return this._InOut;
            }
            set
            {
                // Equal values raise nothing; for example, assigning 1 over a stored 1 leaves both
                // events silent.
                if (this._InOut != value)
                {
                    this.SendPropertyChanging();
                    this._InOut = value;
                    this.SendPropertyChanged("In_Out");
                }
            }
        }

        public int? Round_Count
        {
            get
            {
                return this._RoundCount;
            }
            set
            {
                if (this._RoundCount != value)
                {
                    this.SendPropertyChanging();
                    this._RoundCount = value;
                    this.SendPropertyChanged("Round_Count");
                }
            }
        }

        public string Round_Notes
        {
            get
            {
                return this._RoundNotes;
            }
            set
            {
                if (this._RoundNotes != value)
                {
                    this.SendPropertyChanging();
                    this._RoundNotes = value;
                    this.SendPropertyChanged("Round_Notes");
                }
            }
        }

        public string Round_Date
        {
            get
            {
                return this._RoundDate;
            }
            set
            {
                if (this._RoundDate != value)
                {
                    this.SendPropertyChanging();
                    this._RoundDate = value;
                    this.SendPropertyChanged("Round_Date");
                }
            }
        }

        public decimal? Round_Id
        {
            get
            {
                return this._RoundId;
            }
            set
            {
                if (this._RoundId != value)
                {
                    this.SendPropertyChanging();
                    this._RoundId = value;
                    this.SendPropertyChanged("Round_Id");
                }
            }
        }

        public decimal? Weekly_Visit_Id
        {
            get
            {
                return this._WeeklyVisitId;
            }
            set
            {
                if (this._WeeklyVisitId != value)
                {
                    this.SendPropertyChanging();
                    this._WeeklyVisitId = value;
                    this.SendPropertyChanged("Weekly_Visit_Id");
                }
            }
        }

        #region INotifyPropertyChanging Members
        public event PropertyChangingEventHandler PropertyChanging;
        /// <summary>
        /// Called only by the six notifying setters, before each field write.
        /// </summary>
        protected virtual void SendPropertyChanging()
        {

            if ((this.PropertyChanging != null))
            {
                this.PropertyChanging(this, emptychanging);
            }
        }
        #endregion

        #region INotifyPropertyChanged Members
        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Builds fresh args per call; only the six backed properties ever reach this method.
        /// </summary>
        protected virtual void SendPropertyChanged(String propertyname)
        {
            if ((this.PropertyChanged != null))
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyname));
            }
        }
        #endregion
    }
}
