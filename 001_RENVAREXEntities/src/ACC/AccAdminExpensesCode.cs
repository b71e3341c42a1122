/*
 * Holds one record as change-notifying properties: a nullable id, Arabic- and English-suffixed
 * names, a serial, a visibility integer, an account id and a creation date string. Each setter
 * returns silently when the new value equals the stored one. Otherwise it raises PropertyChanging,
 * stores the value and raises PropertyChanged with the property's name. The serial and visibility
 * getters read through ToolsShare.Nvl with a default of 0, while their setters compare the raw
 * fields. No validation, parsing or relation between properties is enforced here.
 */
using System;
using System.ComponentModel;

namespace RENVAREX.Entities.ACC
{
    public class AccAdminExpensesCode : INotifyPropertyChanged
    {
        #region Properties

        private decimal? _AccAdminExpCodId;

        private string _AccAdminExpCodNameA;

        private string _AccAdminExpCodNameE;

        private int? _AccAdminExpCodSerial;

        private int? _AccAdminExpCodVisible;

        private decimal? _AccId;

        private string _CreationDate;

        public decimal? Acc_Admin_Exp_Cod_Id
        {
            get { return _AccAdminExpCodId; }
            set
            {
                // The id is decimal?, and the lifted != treats null against null as equal.
                // Clearing an id that is already null therefore raises nothing, while going from
                // null to any number raises both events.
                if (this._AccAdminExpCodId != value)
                {
                    this.SendPropertyChanging();
                    this._AccAdminExpCodId = value;
                    this.SendPropertyChanged("Acc_Admin_Exp_Cod_Id");
                }
            }
        }

        public string Acc_Admin_Exp_Cod_Name_A
        {
            get { return _AccAdminExpCodNameA; }
            set
            {
                // The two name strings change independently. Setting Name_A never touches or
                // notifies Name_E.
                if (_AccAdminExpCodNameA != value)
                {
                    this.SendPropertyChanging();
                    this._AccAdminExpCodNameA = value;
                    this.SendPropertyChanged("Acc_Admin_Exp_Cod_Name_A");
                }
            }
        }

        public string Acc_Admin_Exp_Cod_Name_E
        {
            get { return _AccAdminExpCodNameE; }
            set
            {
                if (_AccAdminExpCodNameE != value)
                {
                    this.SendPropertyChanging();
                    this._AccAdminExpCodNameE = value;
                    this.SendPropertyChanged("Acc_Admin_Exp_Cod_Name_E");
                }
            }
        }

        public int? Acc_Admin_Exp_Cod_Serial
        {
            // The serial passes through ToolsShare.Nvl with default 0 on read. No uniqueness or
            // ordering of serials is checked here.
            get { return ToolsShare.Nvl(this._AccAdminExpCodSerial, 0); }
            set
            {
                if (this._AccAdminExpCodSerial != value)
                {
                    this.SendPropertyChanging();
                    this._AccAdminExpCodSerial = value;
                    this.SendPropertyChanged("Acc_Admin_Exp_Cod_Serial");
                }
            }
        }

        public int? Acc_Admin_Exp_Cod_Visible
        {
            // The field is an int? with no range limit, read through ToolsShare.Nvl with default
            // 0. Any integer, not only 0 or 1, is stored and notified.
            get { return ToolsShare.Nvl(this._AccAdminExpCodVisible, 0); }
            set
            {
                if (this._AccAdminExpCodVisible != value)
                {
                    this.SendPropertyChanging();
                    this._AccAdminExpCodVisible = value;
                    this.SendPropertyChanged("Acc_Admin_Exp_Cod_Visible");
                }
            }
        }

        public decimal? Acc_Id
        {
            get { return _AccId; }
            set
            {
                // Nullable with no default on read, so an account id that was never set reads back
                // as null.
                if (this._AccId != value)
                {
                    this.SendPropertyChanging();
                    this._AccId = value;
                    this.SendPropertyChanged("Acc_Id");
                }
            }
        }

        public string Creation_Date
        {
            get { return _CreationDate; }
            set
            {
                // A string rather than a DateTime, so it is stored as given and never filled in by
                // this class.
                if (_CreationDate != value)
                {
                    this.SendPropertyChanging();
                    this._CreationDate = value;
                    this.SendPropertyChanged("Creation_Date");
                }
            }
        }
        #endregion Properties

        public event PropertyChangingEventHandler PropertyChanging;

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Called before each write, so handlers see the old value. The shared args have an empty
        /// name, so the property is not identified.
        /// </summary>
        protected virtual void SendPropertyChanging()
        {
            if (null != this.PropertyChanging)
            {
                this.PropertyChanging(this, emptychanging);
            }
        }

        /// <summary>
        /// Called after each write with the property's literal name. That literal has to stay in
        /// step with the property's identifier.
        /// </summary>
        protected virtual void SendPropertyChanged(String propertyname)
        {
            if (null != this.PropertyChanged)
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyname));
            }
        }
        /// <summary>
        /// One static args instance with an empty name, reused by every instance for every
        /// PropertyChanging event.
        /// </summary>
        private static PropertyChangingEventArgs emptychanging = new System.ComponentModel.PropertyChangingEventArgs(string.Empty);
    }
}
