/*
 * Holds four nullable decimal ids for a store detail row and raises change events when any of them
 * is edited. Every setter follows the same path: compare against the stored field, raise
 * PropertyChanging, write, then raise PropertyChanged with the property name. None of the getters
 * here go through ToolsShare.Nvl, so unset values come back as null.
 */
using System;
using System.ComponentModel;

namespace RENVAREX.Entities.Reference
{
    public class InvStoresDet : INotifyPropertyChanged
    {
        decimal? _AccIdCost;
        decimal? _AccIdStor;
        decimal? _StorDetId;
        decimal? _StorId;

        public decimal? Acc_Id_Cost
        {
            get { return _AccIdCost; }
            set
            {
                // Decimal equality ignores trailing zeros. With 1.0m stored, assigning 1.00m
                // compares equal, raises nothing and keeps 1.0m in the field.
                if (_AccIdCost != value)
                {
                    SendPropertyChanging();
                    _AccIdCost = (decimal?)value;
                    SendPropertyChanged("Acc_Id_Cost");
                }
            }
        }
        public decimal? Acc_Id_Stor
        {
            get { return _AccIdStor; }
            set
            {
                if (_AccIdStor != value)
                {
                    SendPropertyChanging();
                    _AccIdStor = (decimal?)value;
                    SendPropertyChanged("Acc_Id_Stor");
                }
            }
        }
        public decimal? Stor_Det_Id
        {
            get { return _StorDetId; }
            set
            {
                if (_StorDetId != value)
                {
                    SendPropertyChanging();
                    _StorDetId = (decimal?)value;
                    SendPropertyChanged("Stor_Det_Id");
                }
            }
        }
        public decimal? Stor_Id
        {
            get { return _StorId; }
            set
            {
                if (_StorId != value)
                {
                    SendPropertyChanging();
                    _StorId = (decimal?)value;
                    SendPropertyChanged("Stor_Id");
                }
            }
        }

        public event PropertyChangingEventHandler PropertyChanging;

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// This static instance is shared by every object, and its empty property name means
        /// PropertyChanging carries no property name.
        /// </summary>
        static PropertyChangingEventArgs emptychanging = new System.ComponentModel.PropertyChangingEventArgs(string.Empty);

        /// <summary>
        /// The event is raised only when a handler is attached. Each setter calls this before the
        /// write, so handlers see the value being replaced.
        /// </summary>
        protected virtual void SendPropertyChanging()
        {
            if ((this.PropertyChanging != null))
            {
                this.PropertyChanging(this, emptychanging);
            }
        }
        /// <summary>
        /// Called after the write, so a handler that reads the named property gets the new value.
        /// </summary>
        protected virtual void SendPropertyChanged(String propertyname)
        {
            if ((this.PropertyChanged != null))
            {
                this.PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyname));
            }
        }
    }
}
