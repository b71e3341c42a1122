/*
 * Holds a footer record's id, note text and type code, each exposed through a setter that, only
 * when the new value differs from the stored one, raises PropertyChanging, assigns, then raises
 * PropertyChanged with the property name. Inv_Footer_Type is read through ToolsShare.Nvl with 0,
 * while its setter compares against the raw field.
 */
namespace RENVAREX.Entities.INV
{
    using System;
    using System.ComponentModel;
    public class InvInvoiceFooter : INotifyPropertyChanged
    {
        #region Numeric Fields

        private Nullable<decimal> _InvFooterId;

        #endregion Numeric Fields

        #region String Fields

        private string _InvFooterNote;

        #endregion String Fields

        #region Nullable Fields

        /// <summary>
        /// Stored nullable, but the getter passes it through ToolsShare.Nvl with 0 while the setter
        /// compares the raw field, so with the field null, setting 0 still counts as a change and
        /// raises both events.
        /// </summary>
        private Nullable<int> _InvFooterType;

        #endregion Nullable Fields

        #region Nullable Fields

        public Nullable<decimal> Inv_Footer_Id
        {
            get
            {
                return _InvFooterId;
            }
            set
            {
                if (_InvFooterId != value)
                {
                    this.SendPropertyChanging();
                    _InvFooterId = value;
                    this.SendPropertyChanged("Inv_Footer_Id");
                }
            }
        }
        public string Inv_Footer_Note
        {
            get
            {
                return _InvFooterNote;
            }
            set
            {
                // String != compares text, so reassigning the same note is silent; null and empty
                // text count as different.
                if ((_InvFooterNote != value))
                {
                    this.SendPropertyChanging();
                    this._InvFooterNote = value;
                    this.SendPropertyChanged("Inv_Footer_Note");
                }
            }
        }
        public Nullable<int> Inv_Footer_Type
        {
            get
            {
                return ToolsShare.Nvl(_InvFooterType, 0);
            }
            set
            {
                if (_InvFooterType != value)
                {
                    SendPropertyChanging();
                    _InvFooterType = value;
                    SendPropertyChanged("Inv_Footer_Type");
                }
            }
        }

        #endregion Nullable Fields

        #region property changed region

        public event System.ComponentModel.PropertyChangingEventHandler PropertyChanging;

        /// <summary>
        /// Shared across all instances and carrying an empty name, so PropertyChanging handlers
        /// learn only that some property on the sender is about to change.
        /// </summary>
        private static System.ComponentModel.PropertyChangingEventArgs emptychanging = new System.ComponentModel.PropertyChangingEventArgs(String.Empty);

        protected virtual void SendPropertyChanging()
        {
            if ((this.PropertyChanging != null))
            {
                this.PropertyChanging(this, emptychanging);
            }
        }
        #endregion property changed region

        #region INotifyPropertyChanged Members

        public event PropertyChangedEventHandler PropertyChanged;

        protected virtual void SendPropertyChanged(String propertyname)
        {
            if (this.PropertyChanged != null)
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyname));
            }
        }

        #endregion
    }
}
