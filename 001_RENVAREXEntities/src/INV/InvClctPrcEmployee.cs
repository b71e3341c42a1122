/*
 * Stores one record made of a non-nullable decimal key, a note string and two nullable decimal
 * values, and notifies listeners whenever any of them changes. Each setter raises PropertyChanging
 * with shared empty-named arguments, writes the field, then raises PropertyChanged naming the
 * property. All three steps are skipped when the incoming value equals the one already held.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
namespace RENVAREX.Entities.INV
{
     public class InvClctPrcEmployee : INotifyPropertyChanged
    {
        private static PropertyChangingEventArgs emptychanging = new PropertyChangingEventArgs(String.Empty);
        /// <summary>
        /// This is a plain decimal, so a new instance starts at 0 rather than null. Assigning 0 to
        /// a fresh object raises no events because 0 != 0 is false.
        /// </summary>
        private decimal _ClctPrcEmpId;

        private string _ClctPrcEmpNote;

        private System.Nullable<decimal> _ClctPrcId;

        private System.Nullable<decimal> _InvEmpId;

        public decimal Clct_Prc_Emp_Id
        {
            get
            {
                return this._ClctPrcEmpId;
            }
            set
            {
                if ((this._ClctPrcEmpId != value))
                {
                    this.SendPropertyChanging();
                    this._ClctPrcEmpId = value;
                    this.SendPropertyChanged("Clct_Prc_Emp_Id");
                }
            }
        }
        
        public string Clct_Prc_Emp_Note
        {
            get
            {
                return this._ClctPrcEmpNote;
            }
            set
            {
                // The note is compared as text, so re-assigning identical text does not notify.
                // Going from null to an empty note does notify.
                if ((this._ClctPrcEmpNote != value))
                {
                    this.SendPropertyChanging();
                    this._ClctPrcEmpNote = value;
                    this.SendPropertyChanged("Clct_Prc_Emp_Note");
                }
            }
        }
        
        public System.Nullable<decimal> Clct_Prc_Id
        {
            get
            {
                return this._ClctPrcId;
            }
            set
            {
                // The comparison is on nullable values: changing from 5 to null counts as a change
                // and raises both events, leaving the field null.
                if ((this._ClctPrcId != value))
                {
                    this.SendPropertyChanging();
                    this._ClctPrcId = value;
                    this.SendPropertyChanged("Clct_Prc_Id");
                }
            }
        }
        
        public System.Nullable<decimal> Inv_Emp_Id
        {
            get
            {
                return this._InvEmpId;
            }
            set
            {
                if ((this._InvEmpId != value))
                {
                    this.SendPropertyChanging();
                    this._InvEmpId = value;
                    this.SendPropertyChanged("Inv_Emp_Id");
                }
            }
        }


        public event PropertyChangingEventHandler PropertyChanging;
        
        public event PropertyChangedEventHandler PropertyChanged;
        protected virtual void SendPropertyChanging()
        {
            if ((this.PropertyChanging != null))
            {
                // At this point the field still holds its old value, because the setter assigns
                // only after this call returns.
                this.PropertyChanging(this, emptychanging);
            }
        }
        
        protected virtual void SendPropertyChanged(String propertyname)
        {
            if ((this.PropertyChanged != null))
            {
                // The name given here comes from the calling setter's string literal.
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyname));
            }
        }
    }
 }
