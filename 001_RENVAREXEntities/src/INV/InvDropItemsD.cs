/*
 * Represents a detail line that links a drop-items id with an item id and an amount. Drop_Itm_Id
 * has the same name and type as in InvDropItems, so it can carry that record's id. Properties
 * notify listeners in the usual order: compare, changing, store, changed. Only the amount is read
 * through ToolsShare.Nvl with a 0.0 default; all three ids are returned as stored and may be null.
 */
using System;
using System.ComponentModel;

namespace RENVAREX.Entities.INV
{
    public class InvDropItemsD : INotifyPropertyChanged
    {
        /// <summary>
        /// A single static args object with an empty name is reused for every PropertyChanging
        /// raise, so listeners cannot tell which property is changing.
        /// </summary>
        static PropertyChangingEventArgs emptychanging = new System.ComponentModel.PropertyChangingEventArgs(string.Empty);

        public InvDropItemsD()
        {
        }

        public event System.ComponentModel.PropertyChangingEventHandler PropertyChanging;
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        private double? _DropItmDAmount;
        private decimal? _DropItmDId;
        private decimal? _DropItmId;
        private decimal? _ItmId;

        public double? Drop_Itm_D_Amount
        {
            get { return (ToolsShare.Nvl(this._DropItmDAmount, 0.0)); }
            set
            {
                // Example: field null, set 12.5, events fire once for "Drop_Itm_D_Amount"; set
                // 12.5 again, nothing; set null, events fire again because 12.5 != null.
                if ((this._DropItmDAmount != value))
                {
                    this.SendPropertyChanging();
                    this._DropItmDAmount = value;
                    this.SendPropertyChanged("Drop_Itm_D_Amount");
                }
            }
        }

        public decimal? Drop_Itm_D_Id
        {
            get { return (this._DropItmDId); }
            set
            {
                if ((this._DropItmDId != value))
                {
                    this.SendPropertyChanging();
                    this._DropItmDId = value;
                    this.SendPropertyChanged("Drop_Itm_D_Id");
                }
            }
        }

        /// <summary>
        /// Nothing here checks that the id matches an existing record; any value, including null,
        /// is accepted and stored.
        /// </summary>
        public decimal? Drop_Itm_Id
        {
            get { return (this._DropItmId); }
            set
            {
                if ((this._DropItmId != value))
                {
                    this.SendPropertyChanging();
                    this._DropItmId = value;
                    this.SendPropertyChanged("Drop_Itm_Id");
                }
            }
        }

        public decimal? Itm_Id
        {
            get { return (this._ItmId); }
            set
            {
                if ((this._ItmId != value))
                {
                    this.SendPropertyChanging();
                    this._ItmId = value;
                    this.SendPropertyChanged("Itm_Id");
                }
            }
        }

        /// <summary>
        /// Protected virtual, so a subclass can override it; the setters call it before writing the
        /// field, and handlers see the old value.
        /// </summary>
        protected virtual void SendPropertyChanging()
        {
            if ((this.PropertyChanging != null))
            {
                this.PropertyChanging(this, emptychanging);
            }
        }

        /// <summary>
        /// Called after the write with the property's name; skipped when PropertyChanged has no
        /// subscribers.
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
