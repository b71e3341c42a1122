/*
 * Carries a year, a type id, an invoice number, an NvValue string, and salesman, branch and two
 * store ids, each set through the inherited SetProperty.
 */
using RENVAREX.BaseClasses;
namespace RENVAREX.Entities.OtherEntities
{
    public class ParaNavigationInvoice : BaseNotifyPropertyChanged
    {
        /// <summary>
        /// YearId and VchrTypeId are value types that default to 0, while the remaining ids are
        /// strings that default to null. A caller has to test for an unset value differently
        /// depending on the type.
        /// </summary>
        private decimal _YearId;
        public decimal YearId
        {
            get { return _YearId; }
            set { SetProperty(ref _YearId, value); }
        }

        private int _VchrTypeId;
        public int VchrTypeId
        {
            get { return _VchrTypeId; }
            set { SetProperty(ref _VchrTypeId, value); }
        }

        private string _InvNum;
        public string InvNum
        {
            get { return _InvNum; }
            set { SetProperty(ref _InvNum, value); }
        }

        private string _NvValue;
        public string NvValue
        {
            get { return _NvValue; }
            set { SetProperty(ref _NvValue, value); }
        }

        private string _SalesManId;
        public string SalesManId
        {
            get { return _SalesManId; }
            set { SetProperty(ref _SalesManId, value); }
        }

        private string _BrnchId;
        public string BrnchId
        {
            get { return _BrnchId; }
            set { SetProperty(ref _BrnchId, value); }
        }

        /// <summary>
        /// StorId2 is a second, independent store id, and nothing here relates it to StorId.
        /// </summary>
        private string _StorId;
        public string StorId
        {
            get { return _StorId; }
            set { SetProperty(ref _StorId, value); }
        }

        private string _StorId2;
        public string StorId2
        {
            get { return _StorId2; }
            set { SetProperty(ref _StorId2, value); }
        }
    }
}
