/*
 * Bundles the arguments for one save: an Invoice_Acc record and two observable collections, one of
 * InvInvoicesD_Serial and one of InvoicesD_Items. Each is exposed through a setter that calls
 * SetProperty from BaseNotifyPropertyChanged with a literal name. The constructor creates the
 * record and the serial collection, so callers can fill those immediately.
 */
using System.Collections.ObjectModel;
using RENVAREX.BaseClasses;

namespace RENVAREX.Entities.OtherEntities
{
    public class SaveRequestToPurchaseorder_prcInvoicesArg : BaseNotifyPropertyChanged
    {
     
        #region Fields

        private Invoice_Acc _InvoiceAccRecord;
        private ObservableCollection<InvInvoicesD_Serial> _ObsInvInvoicesDRecords;
        /// <summary>
        /// The constructor does not create this collection, so ObsInvoicesD_ItemsRecords is null on
        /// a new instance until one is assigned. Adding to it before then throws
        /// NullReferenceException.
        /// </summary>
        private ObservableCollection<InvoicesD_Items> _ObsInvoicesDItemsRecords;

        #endregion Fields

        #region Constructors

        public SaveRequestToPurchaseorder_prcInvoicesArg()
        {
            _InvoiceAccRecord = new Invoice_Acc();
            _ObsInvInvoicesDRecords = new ObservableCollection<InvInvoicesD_Serial>();
        }

        #endregion Constructors

        #region Properties

        public Invoice_Acc Invoice_AccRecord
        {
            get { return _InvoiceAccRecord; }
            set
            {
                SetProperty(ref _InvoiceAccRecord, value, "Invoice_AccRecord");
            }
        }

        public ObservableCollection<InvInvoicesD_Serial> ObsInvInvoicesDRecords
        {
            get { return _ObsInvInvoicesDRecords; }
            set
            {
                // Assigning a new collection replaces the one the constructor created; items added
                // to the old instance are no longer reachable through this property.
                SetProperty(ref _ObsInvInvoicesDRecords, value, "ObsInvInvoicesDRecords");
            }
        }

        public ObservableCollection<InvoicesD_Items> ObsInvoicesD_ItemsRecords
        {
            get { return _ObsInvoicesDItemsRecords; }
            set
            {
                SetProperty(ref _ObsInvoicesDItemsRecords, value, "ObsInvoicesD_ItemsRecords");
            }
        }

        #endregion Properties

    }
}
