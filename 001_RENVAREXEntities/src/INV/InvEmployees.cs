/*
 * Employee record with a numeric id, two name strings and an employee number kept as text. Each
 * setter compares the new value with the stored field and, only on a difference, raises
 * PropertyChanging, stores the value, then raises PropertyChanged with the property's name. None
 * of the getters default anything, so the string properties can return null.
 */
using System;
using System.ComponentModel;

namespace RENVAREX.Entities.INV
{
    public class InvEmployees : INotifyPropertyChanged
    {
        /// <summary>
        /// Shared static args with an empty property name, used for every PropertyChanging raise on
        /// every instance.
        /// </summary>
        static PropertyChangingEventArgs emptychanging = new System.ComponentModel.PropertyChangingEventArgs(string.Empty);

        public InvEmployees() { }

        public event System.ComponentModel.PropertyChangingEventHandler PropertyChanging;
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Non-nullable, so it starts at 0 and can never report null, unlike the decimal? ids in
        /// the sibling classes; setting 0 on a new instance raises no events.
        /// </summary>
        private decimal _InvEmpId;
        private string _InvEmpNameA;
        private string _InvEmpNameE;
        private string _InvEmpNum;

        public decimal Inv_Emp_Id
        {
            get { return this._InvEmpId; }
            set
            {
                // Decimal equality compares numeric value, so assigning 1.00 when 1.0 is stored
                // counts as no change and the stored value keeps its old scale.
                if ((this._InvEmpId != value))
                {
                    this.SendPropertyChanging();
                    this._InvEmpId = value;
                    this.SendPropertyChanged("Inv_Emp_Id");
                }
            }
        }

        public string Inv_Emp_Name_A
        {
            get { return this._InvEmpNameA; }
            set
            {
                // Ordinary string comparison by content; a null name and an empty name count as
                // different, so moving between them fires both events.
                if ((this._InvEmpNameA != value))
                {
                    this.SendPropertyChanging();
                    this._InvEmpNameA = value;
                    this.SendPropertyChanged("Inv_Emp_Name_A");
                }
            }
        }

        public string Inv_Emp_Name_E
        {
            get { return this._InvEmpNameE; }
            set
            {
                if ((this._InvEmpNameE != value))
                {
                    this.SendPropertyChanging();
                    this._InvEmpNameE = value;
                    this.SendPropertyChanged("Inv_Emp_Name_E");
                }
            }
        }

        /// <summary>
        /// Kept as text, so an employee number with leading zeros or letters is preserved exactly.
        /// </summary>
        public string Inv_Emp_Num
        {
            get { return this._InvEmpNum; }
            set
            {
                if ((this._InvEmpNum != value))
                {
                    this.SendPropertyChanging();
                    this._InvEmpNum = value;
                    this.SendPropertyChanged("Inv_Emp_Num");
                }
            }
        }

        /// <summary>
        /// Invoked by every setter before the write; subscribers see the previous value.
        /// </summary>
        protected virtual void SendPropertyChanging()
        {
            if ((this.PropertyChanging != null))
            {
                this.PropertyChanging(this, emptychanging);
            }
        }

        /// <summary>
        /// Builds a new args object per call because each raise carries its own property name.
        /// </summary>
        protected virtual void SendPropertyChanged(String propertyname)
        {
            if ((this.PropertyChanged != null))
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyname));
            }
        }
    }
}
