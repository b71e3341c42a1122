/*
 * Holds four values, two decimal? and two string, as a change-notifying object. Each setter raises
 * PropertyChanging, stores the value and raises PropertyChanged by name, and does so only when !=
 * shows a change. Getters return the fields as stored, with no zero substitution, and one static
 * PropertyChanging args object with an empty name serves all instances.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;

namespace RENVAREX.Entities.Reference
{
    public class GenInitializeValue : INotifyPropertyChanged
    {
        private decimal? _IntValId;
        private string _IntValName;
        private string _IntValValue;
        private decimal? _YearId;


        public decimal? Int_Val_Id
        {
            get
            {
                return this._IntValId;
            }
            set
            {
                if ((this._IntValId != value))
                {
                    this.SendPropertyChanging();
                    this._IntValId = value;
                    this.SendPropertyChanged("Int_Val_Id");
                }
            }
        }


        public string Int_Val_Name
        {
            get
            {
                return this._IntValName;
            }
            set
            {
                if ((this._IntValName != value))
                {
                    this.SendPropertyChanging();
                    this._IntValName = value;
                    this.SendPropertyChanged("Int_Val_Name");
                }
            }
        }


        public string Int_Val_Value
        {
            get
            {
                return this._IntValValue;
            }
            set
            {
                // String != compares by content. Setting Int_Val_Value from null to "" counts as a
                // change and raises both events, while assigning an equal string raises none.
                if ((this._IntValValue != value))
                {
                    this.SendPropertyChanging();
                    this._IntValValue = value;
                    this.SendPropertyChanged("Int_Val_Value");
                }
            }
        }


        public decimal? Year_Id
        {
            get
            {
                return this._YearId;
            }
            set
            {
                // Lifted decimal? rule: null to null raises nothing, and null to any number raises
                // both events.
                if ((this._YearId != value))
                {
                    this.SendPropertyChanging();
                    this._YearId = value;
                    this.SendPropertyChanged("Year_Id");
                }
            }
        }

        #region PropertyChanging
        public event PropertyChangingEventHandler PropertyChanging;

        protected virtual void SendPropertyChanging()
        {
            // Without subscribers the event is null, and the check lets setters run with no
            // listeners attached.
            if ((this.PropertyChanging != null))
            {
                this.PropertyChanging(this, emptychanging);
            }
        }

        #endregion

        #region PropertyChanged
        public event PropertyChangedEventHandler PropertyChanged;

        protected virtual void SendPropertyChanged(string propertyname)
        {
            if ((this.PropertyChanged != null))
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyname));
            }
        }
        #endregion

        /// <summary>
        /// Its name is String.Empty, so PropertyChanging handlers cannot learn which of the four
        /// properties is changing.
        /// </summary>
        private static PropertyChangingEventArgs emptychanging = new PropertyChangingEventArgs(String.Empty);
    }
}
