/*
 * Keeps an original list of parts-invoice lines next to a map from decimal keys to further lists
 * of the same line type.
 */
using RENVAREX.BaseClasses;
using System.Collections.Generic;

namespace RENVAREX.Entities.OtherEntities
{
    public class InvPosPartsInvoiceEntity : BaseNotifyPropertyChanged
    {
        /// <summary>
        /// Both collections are created here, so a new instance can be added to at once. The
        /// setters still accept null or a replacement collection.
        /// </summary>
        public InvPosPartsInvoiceEntity()
        {
            ObsOriginal = new System.Collections.ObjectModel.ObservableCollection<InvPosPartsInvoiceOne>();
            DicObsClient = new Dictionary<decimal, System.Collections.ObjectModel.ObservableCollection<InvPosPartsInvoiceOne>>();
        }

        #region Members
        private System.Collections.ObjectModel.ObservableCollection<InvPosPartsInvoiceOne> _ObsOriginal;
        public System.Collections.ObjectModel.ObservableCollection<InvPosPartsInvoiceOne> ObsOriginal
        {
            get { return _ObsOriginal; }
            set { SetProperty(ref _ObsOriginal, value); }
        }
        /// <summary>
        /// Decimal keys compare by value, so 5m and 5.00m reach the same entry.
        /// </summary>
        private Dictionary<decimal, System.Collections.ObjectModel.ObservableCollection<InvPosPartsInvoiceOne>> _DicObsClient;
        public Dictionary<decimal, System.Collections.ObjectModel.ObservableCollection<InvPosPartsInvoiceOne>> DicObsClient
        {
            get { return _DicObsClient; }
            set { SetProperty(ref _DicObsClient, value); }
        }
        #endregion
    }
}
