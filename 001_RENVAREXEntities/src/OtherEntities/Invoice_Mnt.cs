/*
 * Flattens an invoice together with its account, sales man id, map position and area into one
 * object whose values are all nullable or strings. Properties only read private fields and write
 * through BaseNotifyPropertyChanged's SetProperty. MntMaintenance_Custom holds one of these in its
 * Invoice_Mnt property next to same-named fields of its own. Nothing in either class copies values
 * between the two, so they are separate storage.
 */
using System.Net.Http;
using RENVAREX.BaseClasses;

namespace RENVAREX.Entities.OtherEntities
{
    public class Invoice_Mnt : BaseNotifyPropertyChanged
    {
        /// <summary>
        /// Vchr_Type_Id is a bare decimal? with no list of allowed values here, so any number or
        /// null is accepted.
        /// </summary>
        private decimal? _VchrTypeId;
        private decimal? _InvId;
        /// <summary>
        /// The voucher date and number are both strings. A number such as 0012 keeps its leading
        /// zeros, and no date format is enforced.
        /// </summary>
        private string _InvVchrDate;
        private string _InvVchrNum;
        /// <summary>
        /// Inv_Total uses double? while the ids use decimal?, so arithmetic on totals is binary
        /// floating point. For example, 0.1 + 0.2 gives 0.30000000000000004, not 0.3.
        /// </summary>
        private double? _InvTotal;
        private decimal? _AccId;
        private string _AccNum;
        private string _AccNameA;
        private string _AccNameE;
        private string _AccAddress;
        private string _AccPhone1;
        private string _AccPhone2;
        private string _AccPhone3;
        private decimal? _SalesManId;
        /// <summary>
        /// Latitude and longitude are kept as strings and are neither parsed nor range-checked
        /// here. A value outside -90..90 or -180..180 passes through unchanged.
        /// </summary>
        private string _PosLatitude;
        private string _PosLongitude;
        /// <summary>
        /// The area id and its two names are stored side by side. Setting the id does not update
        /// the names, so the caller assigns all three.
        /// </summary>
        private decimal? _MyAreaId;
        private string _MyAreaNameA;
        private string _MyAreaNameE;


        public decimal? Vchr_Type_Id
        {
            get { return _VchrTypeId; }
            set { SetProperty<decimal?>(ref _VchrTypeId, value); }
        }
        public decimal? Inv_Id
        {
            get { return _InvId; }
            set { SetProperty<decimal?>(ref _InvId, value); }
        }
        public string Inv_Vchr_Date
        {
            get { return _InvVchrDate; }
            set { SetProperty<string>(ref _InvVchrDate, value); }
        }
        public string Inv_Vchr_Num
        {
            get { return _InvVchrNum; }
            set { SetProperty<string>(ref _InvVchrNum, value); }
        }
        public double? Inv_Total
        {
            get { return _InvTotal; }
            set { SetProperty<double?>(ref _InvTotal, value); }
        }
        public decimal? Acc_Id
        {
            get { return _AccId; }
            set { SetProperty<decimal?>(ref _AccId, value); }
        }
        public string Acc_Num
        {
            get { return _AccNum; }
            set { SetProperty<string>(ref _AccNum, value); }
        }
        public string Acc_Name_A
        {
            get { return _AccNameA; }
            set { SetProperty<string>(ref _AccNameA, value); }
        }
        public string Acc_Name_E
        {
            get { return _AccNameE; }
            set { SetProperty<string>(ref _AccNameE, value); }
        }
        public string Acc_Address
        {
            get { return _AccAddress; }
            set { SetProperty<string>(ref _AccAddress, value); }
        }
        public string Acc_Phone1
        {
            get { return _AccPhone1; }
            set { SetProperty<string>(ref _AccPhone1, value); }
        }
        public string Acc_Phone2
        {
            get { return _AccPhone2; }
            set { SetProperty<string>(ref _AccPhone2, value); }
        }
        public string Acc_Phone3
        {
            get { return _AccPhone3; }
            set { SetProperty<string>(ref _AccPhone3, value); }
        }
        public decimal? Sales_Man_Id
        {
            get { return _SalesManId; }
            set { SetProperty<decimal?>(ref _SalesManId, value); }
        }
        public string Pos_Latitude
        {
            get { return _PosLatitude; }
            set { SetProperty<string>(ref _PosLatitude, value); }
        }
        public string Pos_Longitude
        {
            get { return _PosLongitude; }
            set { SetProperty<string>(ref _PosLongitude, value); }
        }
        public decimal? My_Area_Id
        {
            get { return _MyAreaId; }
            set { SetProperty<decimal?>(ref _MyAreaId, value); }
        }
        public string My_Area_Name_A
        {
            get { return _MyAreaNameA; }
            set { SetProperty<string>(ref _MyAreaNameA, value); }
        }
        public string My_Area_Name_E
        {
            get { return _MyAreaNameE; }
            set { SetProperty<string>(ref _MyAreaNameE, value); }
        }
    }
}
