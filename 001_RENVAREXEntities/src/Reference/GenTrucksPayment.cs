/*
 * Holds one record of seven values with change notification on each property: a decimal? id, a
 * text number, a double? amount, two text dates, and two decimal? ids that link to other records.
 * Each setter compares the new value with its raw backing field and, only on a difference, raises
 * PropertyChanging, stores the value, and raises PropertyChanged with the property's name. Only
 * Trk_Pay_Payment reads through ToolsShare.Nvl, with 0d; the other getters return their field
 * unchanged.
 */
using System;
using System.ComponentModel;
using System.Net.Http;
using Newtonsoft.Json;

namespace RENVAREX.Entities.Reference
{
    public class GenTrucksPayment : INotifyPropertyChanged
    {
        /// <summary>
        /// Static args shared by every instance; it carries no property name.
        /// </summary>
        private static PropertyChangingEventArgs emptychanging = new PropertyChangingEventArgs(String.Empty);

        public event PropertyChangingEventHandler PropertyChanging;

        public event PropertyChangedEventHandler PropertyChanged;


        private decimal? _TrkPayId;

        public decimal? Trk_Pay_Id
        {
            get { return _TrkPayId; }
            set
            {

                // decimal? equality: a stored 10m against a new 10.0m raises nothing.
                if (_TrkPayId != value)
                {
                    this.SendPropertyChanging();
                    _TrkPayId = value;
                    this.SendPropertyChanged("Trk_Pay_Id");
                }
            }
        }
        /// <summary>
        /// Stored as text, so "007" and "7" are different values here.
        /// </summary>
        private string _TrkPayNum;

        public string Trk_Pay_Num
        {
            get { return _TrkPayNum; }
            set
            {
                if (_TrkPayNum != value)
                {
                    this.SendPropertyChanging();
                    _TrkPayNum = value;
                    this.SendPropertyChanged("Trk_Pay_Num");
                }
            }
        }
        private double? _TrkPayPayment;

        public double? Trk_Pay_Payment
        {
            // The getter returns ToolsShare.Nvl of the field with 0d, so callers can read a
            // different value from the one the setter compares against.
            get { return ToolsShare.Nvl(_TrkPayPayment, 0d); }
            set
            {

                // double? lifted comparison: assigning 0.1 + 0.2 over a stored 0.3 counts as a
                // change, because the two doubles differ in their last bits.
                if (_TrkPayPayment != value)
                {
                    this.SendPropertyChanging();
                    _TrkPayPayment = value;
                    this.SendPropertyChanged("Trk_Pay_Payment");
                }
            }
        }
        /// <summary>
        /// The start and end dates are independent strings; nothing here checks that the start
        /// comes before the end.
        /// </summary>
        private string _TrkPayFromDate;

        public string Trk_Pay_From_Date
        {
            get { return _TrkPayFromDate; }
            set
            {
                if (_TrkPayFromDate != value)
                {
                    this.SendPropertyChanging();
                    _TrkPayFromDate = value;
                    this.SendPropertyChanged("Trk_Pay_From_Date");
                }
            }
        }
        private string _TrkPayToDate;

        public string Trk_Pay_To_Date
        {
            get { return _TrkPayToDate; }
            set
            {
                if (_TrkPayToDate != value)
                {
                    this.SendPropertyChanging();
                    _TrkPayToDate = value;
                    this.SendPropertyChanged("Trk_Pay_To_Date");
                }
            }
        }

        /// <summary>
        /// Returned raw; null stays null for callers.
        /// </summary>
        private decimal? _VchrId;

        public decimal? Vchr_Id
        {
            get { return _VchrId; }
            set
            {

                if (_VchrId != value)
                {
                    this.SendPropertyChanging();
                    _VchrId = value;
                    this.SendPropertyChanged("Vchr_Id");
                }
            }
        }

        /// <summary>
        /// Returned raw and compared with decimal equality, like the other ids.
        /// </summary>
        private decimal? _TrckId;

        public decimal? Trck_Id
        {
            get { return _TrckId; }
            set
            {

                if (_TrckId != value)
                {
                    this.SendPropertyChanging();
                    _TrckId = value;
                    this.SendPropertyChanged("Trck_Id");
                }
            }
        }

        /// <summary>
        /// Does nothing without handlers; otherwise passes the shared empty-name args.
        /// </summary>
        protected virtual void SendPropertyChanging()
        {
            if ((this.PropertyChanging != null))
            {
                this.PropertyChanging(this, emptychanging);
            }
        }
        /// <summary>
        /// New args per call, named by the calling setter.
        /// </summary>
        protected virtual void SendPropertyChanged(String propertyName)
        {
            if ((this.PropertyChanged != null))
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }

}
