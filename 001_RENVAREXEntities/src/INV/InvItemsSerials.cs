/*
 * Holds one serial-number record: creation text, description, serial id, a linked id and a state
 * code, with hand-written change notification. A setter raises PropertyChanging, stores the value,
 * then raises PropertyChanged, and does all of this only when the new value differs from the
 * field. No getter substitutes a default, so a value that was never set reads as null.
 */
using System;

using Newtonsoft.Json;
using System.ComponentModel;

namespace RENVAREX.Entities.INV
{
    public class InvItemsSerials : INotifyPropertyChanged
    {
        private string _CreationDate;
        public string Creation_Date
        {
            get
            {
                return _CreationDate;
            }
            set
            {
                // The string != operator compares contents ordinally. Assigning an equal string
                // held in a different instance raises no events, while a difference in case alone
                // does.
                if (_CreationDate != value)
                {
                    this.SendPropertyChanging();
                    _CreationDate = value;
                    this.SendPropertyChanged("Creation_Date");
                }
            }
        }
        private string _InvItmSerialDesc;
        public string Inv_Itm_Serial_Desc
        {
            get
            {
                return _InvItmSerialDesc;
            }
            set
            {
                if (_InvItmSerialDesc != value)
                {
                    this.SendPropertyChanging();
                    _InvItmSerialDesc = value;
                    this.SendPropertyChanged("Inv_Itm_Serial_Desc");
                }
            }
        }
        private decimal? _InvItmSerialId;
        public decimal? Inv_Itm_Serial_Id
        {
            get
            {
                return _InvItmSerialId;
            }
            set
            {
                if (_InvItmSerialId != value)
                {
                    this.SendPropertyChanging();
                    _InvItmSerialId = value;
                    this.SendPropertyChanged("Inv_Itm_Serial_Id");
                }
            }
        }
        private decimal? _InvdId;
        public decimal? Invd_Id
        {
            get
            {
                return _InvdId;
            }
            set
            {
                if (_InvdId != value)
                {
                    this.SendPropertyChanging();
                    _InvdId = value;
                    this.SendPropertyChanged("Invd_Id");
                }
            }
        }
        /// <summary>
        /// A nullable int. No default is applied on read and no range check on write.
        /// </summary>
        private int? _InvItmSerialState;
        public int? Inv_Itm_Serial_State
        {
            get
            {
                return _InvItmSerialState;
            }
            set
            {
                if (_InvItmSerialState != value)
                {
                    this.SendPropertyChanging();
                    _InvItmSerialState = value;
                    this.SendPropertyChanged("Inv_Itm_Serial_State");
                }
            }
        }


        /// <summary>
        /// Static and shared. Its empty PropertyName tells handlers only that some property on this
        /// object is about to change.
        /// </summary>
        private static PropertyChangingEventArgs emptychanging = new PropertyChangingEventArgs(String.Empty);
        public event PropertyChangingEventHandler PropertyChanging;
        public event PropertyChangedEventHandler PropertyChanged;

        protected virtual void SendPropertyChanging()
        {
            if ((PropertyChanging != null))
            {
                PropertyChanging(this, emptychanging);
            }
        }

        /// <summary>
        /// Virtual, so a subclass can change how, or whether, PropertyChanged is raised for every
        /// setter above.
        /// </summary>
        protected virtual void SendPropertyChanged(String propertyname)
        {
            if (PropertyChanged != null)
                PropertyChanged(this, new PropertyChangedEventArgs(propertyname));

        }

    }
}
