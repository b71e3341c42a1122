/*
 * Holds one laborer case record: two nullable decimal values Acc_Id and Acc_Id2, a nullable case
 * value, an amount, a date kept as a string, a decimal id, a note and a type string. Each property
 * setter compares the incoming value with the stored one and, on a difference, raises
 * PropertyChanging, stores the value and raises PropertyChanged with the property's name. Only the
 * amount getter is routed through ToolsShare.Nvl, with 0d. The other getters return fields
 * unchanged.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
namespace RENVAREX.Entities.Laborer
{
     public class LaborerCases : INotifyPropertyChanged
    {
        private static PropertyChangingEventArgs emptychanging = new PropertyChangingEventArgs(String.Empty);
        /// <summary>
        /// This is nullable, and it is separate from Acc_Id2. Each has its own field and its own
        /// notification name.
        /// </summary>
        private System.Nullable<decimal> _AccId;

        private System.Nullable<decimal> _ComIdCase;

        private System.Nullable<double> _LbrAmount;

        /// <summary>
        /// The date is stored as a string and never parsed. The setter compares it as text, so two
        /// strings naming the same day in different formats count as a change.
        /// </summary>
        private string _LbrDate;

        /// <summary>
        /// The plain decimal id reads 0 until assigned, and a first assignment of 0 raises nothing.
        /// </summary>
        private decimal _LbrId;

        private string _LbrNote;

        private string _LbrType;

        /// <summary>
        /// This is a second nullable decimal, independent of _AccId.
        /// </summary>
        private System.Nullable<decimal> _AccId2;

        public System.Nullable<decimal> Acc_Id
        {
            get
            {
                return this._AccId;
            }
            set
            {
                if ((this._AccId != value))
                {
                    this.SendPropertyChanging();
                    this._AccId = value;
                    this.SendPropertyChanged("Acc_Id");
                }
            }
        }
        
        public System.Nullable<decimal> Com_Id_Case
        {
            get
            {
                return this._ComIdCase;
            }
            set
            {
                if ((this._ComIdCase != value))
                {
                    this.SendPropertyChanging();
                    this._ComIdCase = value;
                    this.SendPropertyChanged("Com_Id_Case");
                }
            }
        }
        
        public System.Nullable<double> Lbr_Amount
        {
            get
            {
                // The amount is read through ToolsShare.Nvl with 0d. The setter below stores and
                // compares the raw nullable value.
                return ToolsShare.Nvl(this._LbrAmount, 0d);
            }
            set
            {
                // Example: the stored amount is null and 250 is assigned. null != 250 is true, so
                // PropertyChanging fires, 250 is stored and PropertyChanged("Lbr_Amount") fires.
                if ((this._LbrAmount != value))
                {
                    this.SendPropertyChanging();
                    this._LbrAmount = value;
                    this.SendPropertyChanged("Lbr_Amount");
                }
            }
        }
        
        public string Lbr_Date
        {
            get
            {
                return this._LbrDate;
            }
            set
            {
                // Re-assigning identical date text is skipped, while null versus "" is a change.
                if ((this._LbrDate != value))
                {
                    this.SendPropertyChanging();
                    this._LbrDate = value;
                    this.SendPropertyChanged("Lbr_Date");
                }
            }
        }
        
        public decimal Lbr_Id
        {
            get
            {
                return this._LbrId;
            }
            set
            {
                if ((this._LbrId != value))
                {
                    this.SendPropertyChanging();
                    this._LbrId = value;
                    this.SendPropertyChanged("Lbr_Id");
                }
            }
        }
        
        public string Lbr_Note
        {
            get
            {
                return this._LbrNote;
            }
            set
            {
                if ((this._LbrNote != value))
                {
                    this.SendPropertyChanging();
                    this._LbrNote = value;
                    this.SendPropertyChanged("Lbr_Note");
                }
            }
        }
        
        public string Lbr_Type
        {
            get
            {
                return this._LbrType;
            }
            set
            {
                // The type is free text compared by value; casing differences count as changes.
                if ((this._LbrType != value))
                {
                    this.SendPropertyChanging();
                    this._LbrType = value;
                    this.SendPropertyChanged("Lbr_Type");
                }
            }
        }
        
        public System.Nullable<decimal> Acc_Id2
        {
            get
            {
                return this._AccId2;
            }
            set
            {
                // Changing this value raises events only under "Acc_Id2", never under "Acc_Id".
                if ((this._AccId2 != value))
                {
                    this.SendPropertyChanging();
                    this._AccId2 = value;
                    this.SendPropertyChanged("Acc_Id2");
                }
            }
        }

        public event PropertyChangingEventHandler PropertyChanging;
        
        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Every setter runs this before assigning, so it always precedes the matching
        /// PropertyChanged.
        /// </summary>
        protected virtual void SendPropertyChanging()
        {
            if ((this.PropertyChanging != null))
            {
                this.PropertyChanging(this, emptychanging);
            }
        }
        
        /// <summary>
        /// Each call allocates new arguments naming the changed property; when PropertyChanged has
        /// no subscribers, nothing is created.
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
