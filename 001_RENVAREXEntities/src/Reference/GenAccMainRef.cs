/*
 * Holds the four nullable decimal identifiers of one reference record and tells listeners about
 * every real change to them. Each setter compares the new value with its backing field. Only when
 * they differ does it raise PropertyChanging, store the value, and then raise PropertyChanged with
 * the property's own name. The two protected helpers at the end are the only places either event
 * is raised, and both do nothing while no handler is attached.
 */
using System;
using System.ComponentModel;

namespace RENVAREX.Entities.Reference
{
    public class GenAccMainRef : INotifyPropertyChanged
    {
        private decimal? _AccIdMain;
        public decimal? Acc_Id_Main
        {
            get { return this._AccIdMain; }
            set
            {
                // This is lifted decimal? equality: null equals null, and 2.0 equals 2.00 because
                // decimal comparison ignores scale, so assigning 2.00 over 2.0 fires no events and
                // keeps the old scale.
                if ((this._AccIdMain != value))
                {
                    // PropertyChanging is raised before the field is written, so a handler that
                    // reads the property still sees the old value.
                    this.SendPropertyChanging();
                    this._AccIdMain = value;
                    this.SendPropertyChanged("Acc_Id_Main");
                }
            }
        }

        private decimal? _AccIdMainRefCredit;
        public decimal? Acc_Id_Main_Ref_Credit
        {
            get { return this._AccIdMainRefCredit; }
            set
            {
                if ((this._AccIdMainRefCredit != value))
                {
                    this.SendPropertyChanging();
                    this._AccIdMainRefCredit = value;
                    this.SendPropertyChanged("Acc_Id_Main_Ref_Credit");
                }
            }
        }

        private decimal? _AccIdMainRefDebit;
        public decimal? Acc_Id_Main_Ref_Debit
        {
            get { return this._AccIdMainRefDebit; }
            set
            {
                if ((this._AccIdMainRefDebit != value))
                {
                    this.SendPropertyChanging();
                    this._AccIdMainRefDebit = value;
                    this.SendPropertyChanged("Acc_Id_Main_Ref_Debit");
                }
            }
        }

        private decimal? _AccMainRefId;
        public decimal? Acc_Main_Ref_Id
        {
            get { return this._AccMainRefId; }
            set
            {
                if ((this._AccMainRefId != value))
                {
                    this.SendPropertyChanging();
                    this._AccMainRefId = value;
                    this.SendPropertyChanged("Acc_Main_Ref_Id");
                }
            }
        }
        #region iNotifyPropertyChanging
        public event PropertyChangingEventHandler PropertyChanging;
        /// <summary>
        /// One args object is shared by all instances of this class, and its property name is
        /// empty, so a PropertyChanging handler cannot tell which property is about to change.
        /// </summary>
        static PropertyChangingEventArgs emptychanging = new PropertyChangingEventArgs(String.Empty);
        /// <summary>
        /// Protected and virtual, so a subclass can replace or silence the pre-change notice that
        /// every setter sends.
        /// </summary>
        protected virtual void SendPropertyChanging()
        {
            if ((PropertyChanging != null))
            {
                PropertyChanging(this, emptychanging);
            }
        }
        #endregion

        #region iNotifyPropertyChanged
        public event PropertyChangedEventHandler PropertyChanged;
        protected virtual void SendPropertyChanged(String propertyname)
        {
            if ((PropertyChanged != null))
            {
                // A fresh args object carries the literal name passed by the setter, and that name
                // must match the property name exactly for listeners that filter by name.
                PropertyChanged(this, new PropertyChangedEventArgs(propertyname));
            }
        }
        #endregion


    }


}
