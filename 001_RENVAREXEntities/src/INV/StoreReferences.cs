/*
 * Defines two notifying records. InvStoreReferences holds a store reference with its id, two names
 * and a number. InvStoreReferencesRelation links a reference id to a main store id and a sub store
 * id under its own relation id. Each class carries its own copy of the helpers and events. Each
 * setter compares, raises PropertyChanging, stores the value and then raises PropertyChanged, only
 * on a real change.
 */
using RENVAREX;

namespace RENVAREX.Entities.INV
{
    public class InvStoreReferences : System.ComponentModel.INotifyPropertyChanged
    {
        /// <summary>
        /// The reference id is a plain decimal, so a new instance holds 0. Assigning 0 raises
        /// nothing, and the first nonzero value raises both events.
        /// </summary>
        public decimal Inv_Stor_Ref_Id
        {
            set
            {
                if (_InvStorRefId != value)
                {
                    this.SendPropertyChanging();
                    this._InvStorRefId = value;
                    this.SendPropertyChanged("Inv_Stor_Ref_Id");
                }
            }
            get
            {
                return this._InvStorRefId;
            }
        }

        /// <summary>
        /// The two name properties are stored and notified separately. Changing one never touches
        /// the other.
        /// </summary>
        public string Inv_Stor_Ref_Name_A
        {
            set
            {
                if (_InvStorRefNameA != value)
                {
                    this.SendPropertyChanging();
                    this._InvStorRefNameA = value;
                    this.SendPropertyChanged("Inv_Stor_Ref_Name_A");
                }
            }
            get
            {
                return this._InvStorRefNameA;
            }
        }

        public string Inv_Stor_Ref_Name_E
        {
            set
            {
                if (_InvStorRefNameE != value)
                {
                    this.SendPropertyChanging();
                    this._InvStorRefNameE = value;
                    this.SendPropertyChanged("Inv_Stor_Ref_Name_E");
                }
            }
            get
            {
                return this._InvStorRefNameE;
            }
        }

        /// <summary>
        /// The reference number is a string. Nothing here checks its format or that it is unique.
        /// </summary>
        public string Inv_Stor_Ref_Num
        {
            set
            {
                if (_InvStorRefNum != value)
                {
                    this.SendPropertyChanging();
                    this._InvStorRefNum = value;
                    this.SendPropertyChanged("Inv_Stor_Ref_Num");
                }
            }
            get
            {
                return this._InvStorRefNum;
            }
        }
        

        private decimal _InvStorRefId;

        private string _InvStorRefNameA;

        private string _InvStorRefNameE;

        private string _InvStorRefNum;



        /// <summary>
        /// Passes the class's shared empty-name argument, so handlers can't tell which property is
        /// changing.
        /// </summary>
        protected virtual void SendPropertyChanging()
        {
            if ((this.PropertyChanging != null))
            {
                this.PropertyChanging(this, emptychanging);
            }
        }

        /// <summary>
        /// The name must match the public property name exactly, or bindings keyed on it won't
        /// refresh.
        /// </summary>
        protected virtual void SendPropertyChanged(string propertyname)
        {
            if ((this.PropertyChanged != null))
            {
                this.PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyname));
            }
        }

        public event System.ComponentModel.PropertyChangingEventHandler PropertyChanging;

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Created once for InvStoreReferences, separate from the relation class's own copy.
        /// </summary>
        private static System.ComponentModel.PropertyChangingEventArgs emptychanging = new System.ComponentModel.PropertyChangingEventArgs(string.Empty);
    }

    



    /// <summary>
    /// One row linking a store reference to a main store and a sub store. It is kept apart from
    /// InvStoreReferences, so one reference can back many rows.
    /// </summary>
    public class InvStoreReferencesRelation : System.ComponentModel.INotifyPropertyChanged
    {
        /// <summary>
        /// Nullable here, while InvStoreReferences.Inv_Stor_Ref_Id isn't. A relation can exist with
        /// no reference set, and going from null to a value such as 5 raises both events.
        /// </summary>
        public decimal? Inv_Stor_Ref_Id
        {
            set
            {
                if (_InvStorRefId != value)
                {
                    this.SendPropertyChanging();
                    this._InvStorRefId = value;
                    this.SendPropertyChanged("Inv_Stor_Ref_Id");
                }
            }
            get
            {
                return this._InvStorRefId;
            }
        }

        /// <summary>
        /// The relation's own id is a plain decimal that starts at 0, so assigning 0 to a new row
        /// raises no events.
        /// </summary>
        public decimal Inv_Stor_Ref_Rltn_Id
        {
            set
            {
                if (_InvStorRefRltnId != value)
                {
                    this.SendPropertyChanging();
                    this._InvStorRefRltnId = value;
                    this.SendPropertyChanged("Inv_Stor_Ref_Rltn_Id");
                }
            }
            get
            {
                return this._InvStorRefRltnId;
            }
        }

        
        /// <summary>
        /// The sub and main store ids are independent nullable values. Nothing here checks that
        /// both are set or that they differ.
        /// </summary>
        public decimal? Stor_Id_Sub
        {
            set
            {
                if (_StorIdSub != value)
                {
                    this.SendPropertyChanging();
                    this._StorIdSub = value;
                    this.SendPropertyChanged("Stor_Id_Sub");
                }
            }
            get
            {
                return this._StorIdSub;
            }
        }

        public decimal? Stor_Id_Main
        {
            set
            {
                if (_StorIdMain != value)
                {
                    this.SendPropertyChanging();
                    this._StorIdMain = value;
                    this.SendPropertyChanged("Stor_Id_Main");
                }
            }
            get
            {
                return this._StorIdMain;
            }
        }



        private decimal? _InvStorRefId;

        private decimal _InvStorRefRltnId;

        private decimal? _StorIdSub;

        private decimal? _StorIdMain;

        /// <summary>
        /// Raised before the store, with the shared empty-name argument. Skipped when nothing is
        /// subscribed.
        /// </summary>
        protected virtual void SendPropertyChanging()
        {
            if ((this.PropertyChanging != null))
            {
                this.PropertyChanging(this, emptychanging);
            }
        }

        /// <summary>
        /// A new argument object carries the property name for each change.
        /// </summary>
        protected virtual void SendPropertyChanged(string propertyname)
        {
            if ((this.PropertyChanged != null))
            {
                this.PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyname));
            }
        }

        public event System.ComponentModel.PropertyChangingEventHandler PropertyChanging;

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// One instance is created for this class and reused by every PropertyChanging raise it
        /// makes.
        /// </summary>
        private static System.ComponentModel.PropertyChangingEventArgs emptychanging = new System.ComponentModel.PropertyChangingEventArgs(string.Empty);
    }

}
