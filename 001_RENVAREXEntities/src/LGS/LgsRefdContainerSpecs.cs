/*
 * Holds a link record with its own decimal id, two nullable decimal ids and a nullable double
 * quantity. Changes are pushed to listeners through notification events. Each setter compares the
 * new value with its field and stays silent on a match. On a difference it raises
 * PropertyChanging, stores the value, and raises PropertyChanged naming the property. The quantity
 * alone is read back through ToolsShare.Nvl with 0d.
 */
using System;
using System.ComponentModel;

namespace RENVAREX.Entities.LGS
{
    #region Interface Definition
    public class LgsRefdContainerSpecs : INotifyPropertyChanged
    {
        private decimal? _LgsCntSpsId;
        private decimal? _LgsRefId;
        /// <summary>
        /// The only non-nullable id here, so a new record holds 0 for it while the two other ids
        /// start as null.
        /// </summary>
        private decimal _LgsRefdCntSpsId;
        private double? _LgsRefdCntSpsQuantity;
        
        public decimal? Lgs_Cnt_Sps_Id
        {
            get { return this._LgsCntSpsId; }
            set
            {
                // Nullable comparison makes null against null equal, so clearing an already empty
                // id raises nothing.
                if (this._LgsCntSpsId != value)
                {
                    this.SendPropertyChanging();
                    this._LgsCntSpsId = value;
                    this.SendPropertyChanged("Lgs_Cnt_Sps_Id");
                }
            }
        }
        
        public decimal? Lgs_Ref_Id
        {
            get { return this._LgsRefId; }
            set
            {
                if (this._LgsRefId != value)
                {
                    this.SendPropertyChanging();
                    this._LgsRefId = value;
                    this.SendPropertyChanged("Lgs_Ref_Id");
                }
            }
        }
        
        public decimal Lgs_Refd_Cnt_Sps_Id
        {
            get { return this._LgsRefdCntSpsId; }
            set
            {
                if (this._LgsRefdCntSpsId != value)
                {
                    this.SendPropertyChanging();
                    this._LgsRefdCntSpsId = value;
                    this.SendPropertyChanged("Lgs_Refd_Cnt_Sps_Id");
                }
            }
        }
        
        public double? Lgs_Refd_Cnt_Sps_Quantity
        {
            // The fallback is written 0d so it is a double, matching the field's type; the setter
            // still compares the raw field, so 0 replacing null raises both events.
            get { return ToolsShare.Nvl(this._LgsRefdCntSpsQuantity, 0d); }
            set
            {
                // Double comparison is exact: 0.1 + 0.2 differs from 0.3, so such a value raises
                // both events. NaN never equals itself, so assigning NaN raises both events every
                // time, even when NaN is already stored.
                if (this._LgsRefdCntSpsQuantity != value)
                {
                    this.SendPropertyChanging();
                    this._LgsRefdCntSpsQuantity = value;
                    this.SendPropertyChanged("Lgs_Refd_Cnt_Sps_Quantity");
                }
            }
        }

        #region INotifyPropertyChanged Members

        public event PropertyChangingEventHandler PropertyChanging;
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// A single shared args instance with an empty name is sent on every changing notification.
        /// </summary>
        private static PropertyChangingEventArgs emptychanging = new PropertyChangingEventArgs(string.Empty);
        protected virtual void SendPropertyChanging()
        {
            if (PropertyChanging != null)
            {
                PropertyChanging(this, emptychanging);
            }
        }

        /// <summary>
        /// Invokes handlers with the name supplied by the setter; nothing is allocated when no
        /// handler is attached.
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
        /// Leaves the own id at 0, both other ids null and the raw quantity null.
        /// </summary>
        public LgsRefdContainerSpecs() { }
        #endregion
    }
    #endregion
}
