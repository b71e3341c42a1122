/*
 * Carries the inputs for a lookup keyed by year, voucher type, Lid and POS center key, with an
 * Options dictionary for extra named values and three plain sales-man-number settings.
 */
using System.Collections.Generic;
using RENVAREX.BaseClasses;
using Newtonsoft.Json;

namespace RENVAREX.Entities.OtherEntities
{
    public class ArgOfflineApiControllerMaxInvVchrNum : BaseNotifyPropertyChanged
    {
        private decimal _YearId;
        public decimal YearId
        {
            get { return _YearId; }
            set { this.SetProperty(ref _YearId, value, "YearId"); }
        }

        private decimal _Lid;
        private int _VchrTypeId;
        private string _POSCenterKey;
        private Dictionary<string, object> _Options;
        public Dictionary<string, object> Options
        {
            get { return _Options; }
            set { this.SetProperty(ref _Options, value, "Options"); }
        }



        public int VchrTypeId
        {
            get { return _VchrTypeId; }
            set { this.SetProperty(ref _VchrTypeId, value, "VchrTypeId"); }
        }

        public decimal Lid
        {
            get { return _Lid; }
            set { this.SetProperty(ref _Lid, value, "Lid"); }
        }

        public string POSCenterKey
        {
            get { return _POSCenterKey; }
            set { this.SetProperty(ref _POSCenterKey, value, "POSCenterKey"); }
        }
        /// <summary>
        /// These three are public fields, not properties, so assigning them skips SetProperty and
        /// no change goes through the notification path. Newtonsoft.Json still serializes public
        /// fields by default.
        /// </summary>
        public int LenSalesManNum;
        public string SymSalesManNum;
        public int LenSymSalesManNum;
    }
}
