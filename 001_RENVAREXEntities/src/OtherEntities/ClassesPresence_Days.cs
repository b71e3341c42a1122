/*
 * Holds one flat row that combines a Cls_Presence id, Std, Cls and Tchr ids, two integer flags and
 * a Cls_Days entry. Each value is exposed as a property that returns its backing field and writes
 * through the inherited SetProperty by reference. The object keeps no collection and does no
 * lookup, so each date or flag relates only to the ids set on the same instance.
 */
using RENVAREX.BaseClasses;
using System;
using System.ComponentModel.DataAnnotations;

namespace RENVAREX.Entities.OtherEntities
{
    public class ClassesPresence_Days : BaseNotifyPropertyChanged
    {
        private Nullable<decimal> _ClsPresenceId;
        private Nullable<decimal> _StdId;
        private Nullable<decimal> _ClsId;
        private Nullable<decimal> _TchrId;
        /// <summary>
        /// Both flags are nullable ints, not bools, so null, 0, 1 and any other integer can be
        /// stored, and callers must decide how a null is read.
        /// </summary>
        private Nullable<int> _ClsPresenceFlag;
        private Nullable<int> _ClsPayFlag;
        private Nullable<decimal> _ClsDaysId;
        /// <summary>
        /// Cls_Days_Date is text, not DateTime, so comparing two dates as strings only works when
        /// both use the same fixed-width format.
        /// </summary>
        private string _ClsDaysDate;
        /// <summary>
        /// Cls_Pay_Days_Id is a separate value from Cls_Days_Id; the class does not check any link
        /// between them or that either is set.
        /// </summary>
        private Nullable<decimal> _ClsPayDaysId;

        public Nullable<decimal> Cls_Presence_Id
        {
            get
            {
                return _ClsPresenceId;
            }

            set
            {
                SetProperty<Nullable<decimal>>(ref _ClsPresenceId, value);
            }
        }
        public Nullable<decimal> Std_Id
        {
            get
            {
                return _StdId;
            }

            set
            {
                SetProperty<Nullable<decimal>>(ref _StdId, value);
            }
        }
        public Nullable<decimal> Cls_Id
        {
            get
            {
                return _ClsId;
            }

            set
            {
                SetProperty<Nullable<decimal>>(ref _ClsId, value);
            }
        }
        public Nullable<decimal> Tchr_Id
        {
            get
            {
                return _TchrId;
            }

            set
            {
                SetProperty<Nullable<decimal>>(ref _TchrId, value);
            }
        }
        public Nullable<int> Cls_Presence_Flag
        {
            get
            {
                return _ClsPresenceFlag;
            }

            set
            {
                SetProperty<Nullable<int>>(ref _ClsPresenceFlag, value);
            }
        }
        public Nullable<int> Cls_Pay_Flag
        {
            get
            {
                return _ClsPayFlag;
            }

            set
            {
                SetProperty<Nullable<int>>(ref _ClsPayFlag, value);
            }
        }
        public Nullable<decimal> Cls_Days_Id
        {
            get
            {
                return _ClsDaysId;
            }

            set
            {
                SetProperty<Nullable<decimal>>(ref _ClsDaysId, value);
            }
        }
        public string Cls_Days_Date
        {
            get
            {
                return _ClsDaysDate;
            }

            set
            {
                SetProperty<string>(ref _ClsDaysDate, value);
            }
        }
        public Nullable<decimal> Cls_Pay_Days_Id
        {
            get
            {
                return _ClsPayDaysId;
            }

            set
            {
                SetProperty<Nullable<decimal>>(ref _ClsPayDaysId, value);
            }
        }
    }
}
