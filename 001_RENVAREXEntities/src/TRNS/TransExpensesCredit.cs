/*
 * Holds one expense credit record as a set of nullable fields, each behind a property whose setter
 * does three things, and only when the new value differs from the stored one: it raises
 * PropertyChanging, stores the value, then raises PropertyChanged with the property's name.
 * Identifiers are decimal?, the credit amount is double?, and the creation date and note are plain
 * strings, so no parsing or range check happens here. The credit getter reads through
 * ToolsShare.Nvl with a zero default, while the other getters return their fields as stored.
 */
using System;
using System.ComponentModel;

namespace RENVAREX.Entities.TRNS
{
    public class TransExpensesCredit : INotifyPropertyChanged
    {
        #region Private

        /// <summary>
        /// One shared instance serves every object and every property, so PropertyChanging
        /// listeners receive an empty name and cannot tell which property is about to change.
        /// </summary>
        private static PropertyChangingEventArgs emptychanging =
            new PropertyChangingEventArgs(string.Empty);

        private decimal? _AccId;

        private decimal? _ChqId;

        private string _CreationDate;

        private decimal? _TrnsBonExpId;

        private double? _TrnsExpCCredit;

        private decimal? _TrnsExpCId;

        private string _TrnsExpCNote;

        #endregion Private

        #region Public

        public decimal? Acc_Id
        {
            get { return _AccId; }
            set
            {
                // This is a lifted nullable comparison: null against null counts as equal and
                // raises nothing, while null against 0, or 0 against null, counts as a change and
                // raises both events.
                if (_AccId != value)
                {
                    SendPropertyChanging();
                    _AccId = value;
                    SendPropertyChanged("Acc_Id");
                }
            }
        }

        public decimal? Chq_Id
        {
            get { return _ChqId; }
            set
            {
                if (_ChqId != value)
                {
                    SendPropertyChanging();
                    _ChqId = value;
                    SendPropertyChanged("Chq_Id");
                }
            }
        }

        public string Creation_Date
        {
            get { return _CreationDate; }
            set
            {
                if (_CreationDate != value)
                {
                    SendPropertyChanging();
                    _CreationDate = value;
                    SendPropertyChanged("Creation_Date");
                }
            }
        }

        public decimal? Trns_Bon_Exp_Id
        {
            get { return _TrnsBonExpId; }
            set
            {
                if (_TrnsBonExpId != value)
                {
                    SendPropertyChanging();
                    _TrnsBonExpId = value;
                    SendPropertyChanged("Trns_Bon_Exp_Id");
                }
            }
        }

        public double? Trns_Exp_C_Credit
        {
            // Only the getter goes through Nvl. The setter below compares and stores the raw
            // field, so change detection treats null and 0 as different values whatever the getter
            // returns for them.
            get { return ToolsShare.Nvl(_TrnsExpCCredit, 0d); }
            set
            {
                if (_TrnsExpCCredit != value)
                {
                    SendPropertyChanging();
                    _TrnsExpCCredit = value;
                    SendPropertyChanged("Trns_Exp_C_Credit");
                }
            }
        }

        public decimal? Trns_Exp_C_Id
        {
            get { return _TrnsExpCId; }
            set
            {
                if (_TrnsExpCId != value)
                {
                    SendPropertyChanging();
                    _TrnsExpCId = value;
                    SendPropertyChanged("Trns_Exp_C_Id");
                }
            }
        }

        public string Trns_Exp_C_Note
        {
            get { return _TrnsExpCNote; }
            set
            {
                if (_TrnsExpCNote != value)
                {
                    SendPropertyChanging();
                    _TrnsExpCNote = value;
                    SendPropertyChanged("Trns_Exp_C_Note");
                }
            }
        }

        #endregion Public

        #region INotifyPropertyChanged Members

        public event PropertyChangingEventHandler PropertyChanging;
            public event PropertyChangedEventHandler PropertyChanged;

        protected virtual void SendPropertyChanging()
        {
            if (PropertyChanging != null)
            {
                PropertyChanging(this, emptychanging);
            }
        }

        /// <summary>
        /// A new args object is built for each call, carrying the name the setter passes. The null
        /// check skips that work when no handler is attached.
        /// </summary>
        protected virtual void SendPropertyChanged(String propertyname)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyname));
            }
        }

        #endregion INotifyPropertyChanged Members

    }
}
