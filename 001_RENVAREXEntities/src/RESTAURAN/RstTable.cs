/*
 * Holds one record of ten nullable values behind properties that announce every real edit. Each
 * setter compares the incoming value with its backing field and, only when they differ, raises
 * PropertyChanging with an empty property name, writes the field, then raises PropertyChanged with
 * that property's own name. The two int? properties read through ToolsShare.Nvl with 0, while the
 * others return their fields as stored.
 */
using System;
using System.ComponentModel;

namespace RENVAREX.Entities.RESTAURAN
{
	public class RstTable : INotifyPropertyChanged
    {
        /// <summary>
        /// Created once and shared by all instances and all setters, because the changing
        /// notification never carries a property name; a listener cannot tell from it which
        /// property is about to change.
        /// </summary>
        static PropertyChangingEventArgs emptychanging = new PropertyChangingEventArgs(string.Empty);

        public event PropertyChangingEventHandler PropertyChanging;
        public event PropertyChangedEventHandler PropertyChanged;
        private decimal? _ComId;
        private decimal? _InvCstmId;
        private decimal? _InvId;
        private decimal? _InvWtrId;
        private string _TblCallFlag;
        private decimal? _TblId;
        private string _TblNum;
        private int? _TblNumOfChairs;
        private string _TblPass;
        private int? _TblWorkFlag;

        public decimal? Com_Id
        {
            get { return _ComId; }
            set
            {
                // The guard keeps a repeated assignment from firing either event, e.g. setting
                // Com_Id to 3 twice raises one pair. The lifted decimal? comparison treats null
                // and null as equal, and null and 3 as different.
                if (_ComId != value)
                {
                    // Changing fires before the field is written so a handler can still read the
                    // old value; Changed fires after so handlers read the new one. Swapping these
                    // would break that.
                    SendPropertyChanging();
                    _ComId = value;
                    SendPropertyChanged("Com_Id");
                }
            }
        }

        public decimal? Inv_Cstm_Id
        {
            get { return _InvCstmId; }
            set
            {
                if (_InvCstmId != value)
                {
                    SendPropertyChanging();
                    _InvCstmId = value;
                    SendPropertyChanged("Inv_Cstm_Id");
                }
            }
        }

        public decimal? Inv_Id
        {
            get { return _InvId; }
            set
            {
                if (_InvId != value)
                {
                    SendPropertyChanging();
                    _InvId = value;
                    SendPropertyChanged("Inv_Id");
                }
            }
        }

        public decimal? Inv_Wtr_Id
        {
            get { return _InvWtrId; }
            set
            {
                if (_InvWtrId != value)
                {
                    SendPropertyChanging();
                    _InvWtrId = value;
                    SendPropertyChanged("Inv_Wtr_Id");
                }
            }
        }

        public string Tbl_Call_Flag
        {
            get { return _TblCallFlag; }
            set
            {
                // String inequality compares contents, not references, so an equal string built
                // elsewhere raises nothing; null and an empty string count as different.
                if (_TblCallFlag != value)
                {

                    SendPropertyChanging();
                    _TblCallFlag = value;
                    SendPropertyChanged("Tbl_Call_Flag");
                }
            }
        }

        public decimal? Tbl_Id
        {
            get { return _TblId; }
            set
            {
                if (_TblId != value)
                {
                    SendPropertyChanging();
                    _TblId = value;
                    SendPropertyChanged("Tbl_Id");
                }
            }
        }

        public string Tbl_Num
        {
            get { return _TblNum; }
            set
            {
                if (_TblNum != value)
                {

                    SendPropertyChanging();
                    _TblNum = value;
                    SendPropertyChanged("Tbl_Num");
                }
            }
        }

        public int? Tbl_Num_Of_Chairs
        {
            // The getter passes the field through ToolsShare.Nvl with 0, but the setter's guard
            // compares against the raw field, not against what the getter returns.
            get { return ToolsShare.Nvl(_TblNumOfChairs, 0); }
            set
            {
                if (_TblNumOfChairs != value)
                {
                    SendPropertyChanging();
                    _TblNumOfChairs = value;
                    SendPropertyChanged("Tbl_Num_Of_Chairs");
                }
            }
        }

        public string Tbl_Pass
        {
            get { return _TblPass; }
            set
            {
                if (_TblPass != value)
                {

                    SendPropertyChanging();
                    _TblPass = value;
                    SendPropertyChanged("Tbl_Pass");
                }
            }
        }

        public int? Tbl_Work_Flag
        {
            get { return ToolsShare.Nvl(_TblWorkFlag, 0); }
            set
            {
                if (_TblWorkFlag != value)
                {
                    SendPropertyChanging();
                    _TblWorkFlag = value;
                    SendPropertyChanged("Tbl_Work_Flag");
                }
            }
        }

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
                // A new args object is built per call with the literal each setter passes, such as
                // "Tbl_Num"; renaming a property also means changing its literal, or listeners
                // matching by name miss the update.
                PropertyChanged(this, new PropertyChangedEventArgs(propertyname));
            }
        }
    }
}
