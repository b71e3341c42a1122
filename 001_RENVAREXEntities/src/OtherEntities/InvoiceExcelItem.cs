/*
 * Pairs one InvoicesD_Items record with a string-keyed dictionary of extra values, and both
 * setters go through the inherited SetProperty.
 */
using System.Collections.Generic;
using RENVAREX.BaseClasses;
using RENVAREX.Entities;

namespace RENVAREX.Entities.OtherEntities
{
    public class InvoiceExcelItem : BaseNotifyPropertyChanged
    {
        #region Fields

        private InvoicesD_Items _InvoicesDItem;
        /// <summary>
        /// Values are typed as object, so readers must cast. Keys use the default case-sensitive
        /// ordinal string comparison.
        /// </summary>
        private Dictionary<string, object> _ItemDetails;

        #endregion

        #region Properties

        public InvoicesD_Items InvoicesD_Item
        {
            get
            {
                return _InvoicesDItem;
            }
            set
            {
                SetProperty(ref _InvoicesDItem, value);
            }
        }

        public Dictionary<string, object> ItemDetails
        {
            get
            {
                return _ItemDetails;
            }
            set
            {
                SetProperty(ref _ItemDetails, value);
            }
        }
        #endregion

        #region Methods

        /// <summary>
        /// Fills both fields with new empty instances, so neither property is null on a new object.
        /// </summary>
        public InvoiceExcelItem()
        {
            _InvoicesDItem = new InvoicesD_Items();
            _ItemDetails = new Dictionary<string, object>();
        }

        /// <summary>
        /// Stores the given references without copying or null checks, so the caller's dictionary
        /// is shared, and passing null leaves that property null.
        /// </summary>
        public InvoiceExcelItem(InvoicesD_Items vInvoicesD_Items, Dictionary<string, object> vItemDetails)
        {
            _InvoicesDItem = vInvoicesD_Items;
            _ItemDetails = vItemDetails;
        }
        #endregion
    }
}
