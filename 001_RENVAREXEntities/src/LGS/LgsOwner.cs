/*
 * Holds an owner as a decimal id, two names and a number kept as text. Listeners are told about
 * each real change through two events. Every setter ignores assignments equal to the stored value.
 * Otherwise it raises PropertyChanging, writes the field, and raises PropertyChanged with the
 * property name. All four values are returned exactly as stored, so nulls pass through to callers
 * unchanged.
 */
using System;
using System.ComponentModel;

namespace RENVAREX.Entities.LGS
{
    #region Interface Definition
    public class LgsOwner : INotifyPropertyChanged
    {
        private decimal _LgsOwnerId;
        private string _LgsOwnerNameA;
        private string _LgsOwnerNameE;
        private string _LgsOwnerNum;
        
        public decimal Lgs_Owner_Id
        {
            get { return this._LgsOwnerId; }
            set
            {
                // A fresh owner's id is 0, so setting 0 first is silent; setting 5 raises
                // PropertyChanging, stores 5, then PropertyChanged with "Lgs_Owner_Id".
                if (this._LgsOwnerId != value)
                {
                    this.SendPropertyChanging();
                    this._LgsOwnerId = value;
                    this.SendPropertyChanged("Lgs_Owner_Id");
                }
            }
        }
        
        public string Lgs_Owner_Name_A
        {
            get { return this._LgsOwnerNameA; }
            set
            {
                if (this._LgsOwnerNameA != value)
                {
                    this.SendPropertyChanging();
                    this._LgsOwnerNameA = value;
                    this.SendPropertyChanged("Lgs_Owner_Name_A");
                }
            }
        }
        
        public string Lgs_Owner_Name_E
        {
            get { return this._LgsOwnerNameE; }
            set
            {
                if (this._LgsOwnerNameE != value)
                {
                    this.SendPropertyChanging();
                    this._LgsOwnerNameE = value;
                    this.SendPropertyChanged("Lgs_Owner_Name_E");
                }
            }
        }
        
        /// <summary>
        /// The number is a string, so values such as "007" and "7" differ here and each assignment
        /// between them raises both events.
        /// </summary>
        public string Lgs_Owner_Num
        {
            get { return this._LgsOwnerNum; }
            set
            {
                // An ordinal content compare: letter case counts, so "a1" replacing "A1" is a
                // change.
                if (this._LgsOwnerNum != value)
                {
                    this.SendPropertyChanging();
                    this._LgsOwnerNum = value;
                    this.SendPropertyChanged("Lgs_Owner_Num");
                }
            }
        }

        #region INotifyPropertyChanged Members

        public event PropertyChangingEventHandler PropertyChanging;
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Shared by every instance, carrying an empty name, so changing handlers get no indication
        /// of which value is about to change.
        /// </summary>
        private static PropertyChangingEventArgs emptychanging = new PropertyChangingEventArgs(string.Empty);
        protected virtual void SendPropertyChanging()
        {
            if (PropertyChanging != null)
            {
                PropertyChanging(this, emptychanging);
            }
        }

        /// <summary>
        /// Only invokes subscribers attached at the moment of the call; with none attached it does
        /// nothing and no args are created.
        /// </summary>
        protected virtual void SendPropertyChanged(String propertyname)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyname));
            }
        }

        #endregion INotifyPropertyChanged Members

        #region Constructors

        /// <summary>
        /// Every field starts at its default: the id at 0 and the names and number at null.
        /// </summary>
        public LgsOwner() { }
        #endregion
    }
    #endregion
}
