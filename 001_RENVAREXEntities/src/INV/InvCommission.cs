/*
 * Holds a commission record's amount, percent and id, and tells listeners about every real change
 * through property-change events. Each setter first compares the new value with the stored field.
 * Only when they differ does it raise PropertyChanging, write the field, and then raise
 * PropertyChanged with the property's name, so handlers see the old value first and the new one
 * after.
 */
using System;
using System.ComponentModel;

namespace RENVAREX.Entities.INV
{
    public class InvCommission : INotifyPropertyChanged
    {
        /// <summary>
        /// One shared args object with an empty property name serves every PropertyChanging raise
        /// on all instances, so that event never says which property is about to change.
        /// </summary>
        static PropertyChangingEventArgs emptychanging = new System.ComponentModel.PropertyChangingEventArgs(string.Empty);

        public event System.ComponentModel.PropertyChangingEventHandler PropertyChanging;
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        private double? _CmsnCmsnAmount;
        private double? _CmsnCmsnPrcnt;
        private decimal? _CmsnId;

        public InvCommission() { }

        public double? Cmsn_Cmsn_Amount
        {
            // The getter passes the field through ToolsShare.Nvl with 0.0 as the default, but the
            // setter below tests the raw field, so assigning 0.0 to a never-set amount (null !=
            // 0.0) still raises both events.
            get { return (ToolsShare.Nvl(this._CmsnCmsnAmount, 0.0)); }
            set
            {
                // Example: with the field null, setting 5.0 raises the event pair once; setting
                // 5.0 again matches the field and does nothing.
                if ((this._CmsnCmsnAmount != value))
                {
                    this.SendPropertyChanging();
                    this._CmsnCmsnAmount = value;
                    this.SendPropertyChanged("Cmsn_Cmsn_Amount");
                }
            }
        }

        public double? Cmsn_Cmsn_Prcnt
        {
            get { return (ToolsShare.Nvl(this._CmsnCmsnPrcnt, 0.0)); }
            set
            {
                if ((this._CmsnCmsnPrcnt != value))
                {
                    this.SendPropertyChanging();
                    this._CmsnCmsnPrcnt = value;
                    this.SendPropertyChanged("Cmsn_Cmsn_Prcnt");
                }
            }
        }

        public decimal? Cmsn_Id
        {
            get { return (this._CmsnId); }
            set
            {
                if ((this._CmsnId != value))
                {
                    this.SendPropertyChanging();
                    this._CmsnId = value;
                    this.SendPropertyChanged("Cmsn_Id");
                }
            }
        }

        protected virtual void SendPropertyChanging()
        {
            if ((this.PropertyChanging != null))
            {
                this.PropertyChanging(this, emptychanging);
            }
        }

        /// <summary>
        /// The null test skips raising when nobody has subscribed; a new args object is built per
        /// call because it carries the property's name.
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
