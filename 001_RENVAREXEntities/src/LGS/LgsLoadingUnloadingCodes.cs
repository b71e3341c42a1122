/*
 * Carries twelve values for one code entry: two account ids, the entry's own id, names, a serial,
 * a visibility number, a parent id, two report names, a service id and a type text. Every
 * assignment is checked against the stored field, and listeners are notified only on a real
 * change. Each such change raises PropertyChanging, then stores the value, then raises
 * PropertyChanged naming the property. The serial and visibility numbers are read back through
 * ToolsShare.Nvl with 0, while every other value is returned exactly as stored, nulls included.
 * The class fires the events itself, so subscribers attach directly to an instance.
 */
using System;
using System.ComponentModel;

namespace RENVAREX.Entities.LGS
{
    #region Interface Definition
    public class LgsLoadingUnloadingCodes : INotifyPropertyChanged
    {
        private decimal? _AccId;
        private decimal? _AccIdEx;
        /// <summary>
        /// Unlike the other ids here this one is a plain decimal, so a new instance already holds 0
        /// rather than null.
        /// </summary>
        private decimal _LgsLdUnldCodId;
        private string _LgsLdUnldCodNameA;
        private string _LgsLdUnldCodNameE;
        private int? _LgsLdUnldCodSerial;
        private int? _LgsLdUnldCodVisible;
        /// <summary>
        /// Carries the same property name, Lgs_Ld_Unld_Id, as the id on LgsLoadingUnloading, which
        /// lets code match a code entry to that record by equal values.
        /// </summary>
        private decimal? _LgsLdUnldId;
        private string _LgsRepName;
        private string _LgsRepNameEx;
        private decimal? _LgsSrvId;
        private string _LgsLdUnldCodType;
        
        public decimal? Acc_Id
        {
            get { return this._AccId; }
            set
            {
                // Comparing two decimal? values is false when both are null, so assigning null to
                // an unset account id raises no events at all.
                if (this._AccId != value)
                {
                    this.SendPropertyChanging();
                    this._AccId = value;
                    this.SendPropertyChanged("Acc_Id");
                }
            }
        }
        
        public decimal? Acc_Id_Ex
        {
            get { return this._AccIdEx; }
            set
            {
                if (this._AccIdEx != value)
                {
                    this.SendPropertyChanging();
                    this._AccIdEx = value;
                    this.SendPropertyChanged("Acc_Id_Ex");
                }
            }
        }
        
        public decimal Lgs_Ld_Unld_Cod_Id
        {
            get { return this._LgsLdUnldCodId; }
            set
            {
                // Decimal equality ignores trailing zeros; replacing 1.0m with 1.00m is treated as
                // no change even though the stored scale would differ, so the old representation
                // is kept.
                if (this._LgsLdUnldCodId != value)
                {
                    this.SendPropertyChanging();
                    this._LgsLdUnldCodId = value;
                    this.SendPropertyChanged("Lgs_Ld_Unld_Cod_Id");
                }
            }
        }
        
        public string Lgs_Ld_Unld_Cod_Name_A
        {
            get { return this._LgsLdUnldCodNameA; }
            set
            {
                if (this._LgsLdUnldCodNameA != value)
                {
                    this.SendPropertyChanging();
                    this._LgsLdUnldCodNameA = value;
                    this.SendPropertyChanged("Lgs_Ld_Unld_Cod_Name_A");
                }
            }
        }
        
        public string Lgs_Ld_Unld_Cod_Name_E
        {
            get { return this._LgsLdUnldCodNameE; }
            set
            {
                if (this._LgsLdUnldCodNameE != value)
                {
                    this.SendPropertyChanging();
                    this._LgsLdUnldCodNameE = value;
                    this.SendPropertyChanged("Lgs_Ld_Unld_Cod_Name_E");
                }
            }
        }
        
        public int? Lgs_Ld_Unld_Cod_Serial
        {
            // Reads go through ToolsShare.Nvl with 0 while the setter compares the raw field.
            // Setting 0 on a fresh object (raw null) therefore raises both events, and a later 0
            // stays silent.
            get { return ToolsShare.Nvl(this._LgsLdUnldCodSerial, 0); }
            set
            {
                if (this._LgsLdUnldCodSerial != value)
                {
                    this.SendPropertyChanging();
                    this._LgsLdUnldCodSerial = value;
                    this.SendPropertyChanged("Lgs_Ld_Unld_Cod_Serial");
                }
            }
        }
        
        public int? Lgs_Ld_Unld_Cod_Visible
        {
            // Stored as a nullable int and not a bool, so any integer is accepted. The setter does
            // no range check, and reads go through ToolsShare.Nvl with 0 like the serial.
            get { return ToolsShare.Nvl(this._LgsLdUnldCodVisible, 0); }
            set
            {
                if (this._LgsLdUnldCodVisible != value)
                {
                    this.SendPropertyChanging();
                    this._LgsLdUnldCodVisible = value;
                    this.SendPropertyChanged("Lgs_Ld_Unld_Cod_Visible");
                }
            }
        }
        
        public decimal? Lgs_Ld_Unld_Id
        {
            get { return this._LgsLdUnldId; }
            set
            {
                if (this._LgsLdUnldId != value)
                {
                    this.SendPropertyChanging();
                    this._LgsLdUnldId = value;
                    this.SendPropertyChanged("Lgs_Ld_Unld_Id");
                }
            }
        }
        
        /// <summary>
        /// The two report names and the two account ids come in pairs, the second of each ending in
        /// Ex. Each member of a pair is stored and notified on its own, with no code tying the pair
        /// together.
        /// </summary>
        public string Lgs_Rep_Name
        {
            get { return this._LgsRepName; }
            set
            {
                if (this._LgsRepName != value)
                {
                    this.SendPropertyChanging();
                    this._LgsRepName = value;
                    this.SendPropertyChanged("Lgs_Rep_Name");
                }
            }
        }
        
        public string Lgs_Rep_Name_Ex
        {
            get { return this._LgsRepNameEx; }
            set
            {
                if (this._LgsRepNameEx != value)
                {
                    this.SendPropertyChanging();
                    this._LgsRepNameEx = value;
                    this.SendPropertyChanged("Lgs_Rep_Name_Ex");
                }
            }
        }
        
        public decimal? Lgs_Srv_Id
        {
            get { return this._LgsSrvId; }
            set
            {
                if (this._LgsSrvId != value)
                {
                    this.SendPropertyChanging();
                    this._LgsSrvId = value;
                    this.SendPropertyChanged("Lgs_Srv_Id");
                }
            }
        }
        
        public string Lgs_Ld_Unld_Cod_Type
        {
            // Kept as free text, so any string, including null or an empty one, is accepted
            // without checking; only an exact content match suppresses the events.
            get { return this._LgsLdUnldCodType; }
            set
            {
                if (this._LgsLdUnldCodType != value)
                {
                    this.SendPropertyChanging();
                    this._LgsLdUnldCodType = value;
                    this.SendPropertyChanged("Lgs_Ld_Unld_Cod_Type");
                }
            }
        }
        
        #region INotifyPropertyChanged Members

        public event PropertyChangingEventHandler PropertyChanging;
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Created once for the type and reused by every instance, so all PropertyChanging calls
        /// carry an empty property name.
        /// </summary>
        private static PropertyChangingEventArgs emptychanging = new PropertyChangingEventArgs(string.Empty);
        /// <summary>
        /// Protected and virtual so a derived class can change or add to the notification. Every
        /// setter calls it before the field is written, so an override still sees the old value.
        /// </summary>
        protected virtual void SendPropertyChanging()
        {
            if (PropertyChanging != null)
            {
                PropertyChanging(this, emptychanging);
            }
        }

        /// <summary>
        /// Allocates fresh args on each call, carrying the name given by the setter; with no
        /// subscribers nothing is created and the call returns at once.
        /// </summary>
        protected virtual void SendPropertyChanged(String propertyname)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyname));
            }
        }

        #endregion INotifyPropertyChanged Members

        #region Constructors

        /// <summary>
        /// Leaves the twelve fields at their defaults, so the code id is 0 and every other value is
        /// null.
        /// </summary>
        public LgsLoadingUnloadingCodes() { }
        #endregion
    }
    #endregion
}
