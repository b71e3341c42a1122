/*
 * Bundles a company name, a tax number, an invoice date, a creation time, a tax total and a grand
 * total, all set through the inherited SetProperty. It also exposes five byte tag constants
 * numbered 1 to 5.
 */
using RENVAREX.BaseClasses;

namespace RENVAREX.Entities.OtherEntities
{
    public class KSAQrArgs : BaseNotifyPropertyChanged
    {
        private string _CompanyName;
        public string CompanyName
        {
            get { return _CompanyName; }
            set { SetProperty(ref _CompanyName, value); }
        }

        private string _CompanyTaxNum;
        public string CompanyTaxNum
        {
            get { return _CompanyTaxNum; }
            set { SetProperty(ref _CompanyTaxNum, value); }
        }

        private string _InvVchrDate;
        public string InvVchrDate
        {
            get { return _InvVchrDate; }
            set { SetProperty(ref _InvVchrDate, value); }
        }

        private string _CreationDateTime;
        public string CreationDateTime
        {
            get { return _CreationDateTime; }
            set { SetProperty(ref _CreationDateTime, value); }
        }

        /// <summary>
        /// The totals are non-nullable doubles, so an unset instance reports 0 rather than null.
        /// The dates are kept as strings, so their format is whatever the caller writes.
        /// </summary>
        private double _InvTotalTax;
        public double InvTotalTax
        {
            get { return _InvTotalTax; }
            set { SetProperty(ref _InvTotalTax, value); }
        }

        private double _InvTotal;
        public double InvTotal
        {
            get { return _InvTotal; }
            set { SetProperty(ref _InvTotal, value); }
        }

        /// <summary>
        /// Because these tag bytes are const, they are copied into calling code at compile time.
        /// Changing one therefore means rebuilding every caller.
        /// </summary>
        public const byte SellersNameTag = 1;
        public const byte VATNumberTag = 2;
        public const byte TimeStampTag = 3;
        public const byte InvoiceTotalTag = 4;
        public const byte VATTotalTag = 5;
    }
}
