/*
 * Gathers one maintenance record's customer, scheduling, status, contact, position, staff and area
 * values, plus a nested Invoice_Mnt, into a single object. Each property is a private field read
 * directly and written via SetProperty from BaseNotifyPropertyChanged, and none derives its value
 * from another. The account id, position, sales man id and area values exist both here and on the
 * nested Invoice_Mnt. Nothing in either class copies one set to the other, so each copy changes
 * only when it is assigned itself.
 */
using System.Net.Http;
using RENVAREX.BaseClasses;

namespace RENVAREX.Entities.OtherEntities
{
    public class MntMaintenance_Custom : BaseNotifyPropertyChanged
    {
        private decimal? _AccId;
        private decimal? _ComIdVisitType;
        /// <summary>
        /// Creation_Date, Mnt_Date and Mnt_Install_Date are strings with no parsing or format check
        /// here, so comparing them compares text.
        /// </summary>
        private string _CreationDate;
        /// <summary>
        /// Mnt_Amount is double?, so a fraction such as 0.1 is stored as its nearest binary value
        /// rather than exactly. Null means no amount was assigned, which is not the same as zero.
        /// </summary>
        private double? _MntAmount;
        /// <summary>
        /// Mnt_Cncl_Flag and Note_Flag are int? with no range check. Any integer or null is
        /// accepted, and this class gives the values no meaning.
        /// </summary>
        private int? _MntCnclFlag;
        private string _MntDate;
        private decimal? _MntId;
        private string _MntNote;
        private int? _MntNum;
        private string _MntInstallDate;
        private int? _NoteFlag;
        /// <summary>
        /// The phones and address are plain strings held on this record. Setting them here changes
        /// only this object's fields.
        /// </summary>
        private string _MntAccPhone1;
        private string _MntAccPhone2;
        private string _MntAccPhone3;
        private string _MntAccAddress;
        private string _PosLatitude;
        private string _PosLongitude;
        private decimal? _SalesManId;
        private decimal? _ComIdClassification;
        private decimal? _MyAreaId;
        private string _MyAreaNameA;
        private string _MyAreaNameE;
        /// <summary>
        /// Holds an Invoice_Mnt. Only assigning this property goes through this class's
        /// SetProperty; edits to the held invoice's own properties run through Invoice_Mnt's
        /// setters instead.
        /// </summary>
        private Invoice_Mnt _InvoiceMnt;


        public decimal? Acc_Id
        {
            get { return _AccId; }
            set { SetProperty<decimal?>(ref _AccId, value); }
        }
        public decimal? Com_Id_Visit_Type
        {
            get { return _ComIdVisitType; }
            set { SetProperty<decimal?>(ref _ComIdVisitType, value); }
        }
        public string Creation_Date
        {
            get { return _CreationDate; }
            set { SetProperty<string>(ref _CreationDate, value); }
        }
        public double? Mnt_Amount
        {
            get { return _MntAmount; }
            set { SetProperty<double?>(ref _MntAmount, value); }
        }
        public int? Mnt_Cncl_Flag
        {
            get { return _MntCnclFlag; }
            set { SetProperty<int?>(ref _MntCnclFlag, value); }
        }
        public string Mnt_Date
        {
            get { return _MntDate; }
            set { SetProperty<string>(ref _MntDate, value); }
        }
        public decimal? Mnt_Id
        {
            get { return _MntId; }
            set { SetProperty<decimal?>(ref _MntId, value); }
        }
        public string Mnt_Note
        {
            get { return _MntNote; }
            set { SetProperty<string>(ref _MntNote, value); }
        }
        public int? Mnt_Num
        {
            get { return _MntNum; }
            set { SetProperty<int?>(ref _MntNum, value); }
        }
        public string Mnt_Install_Date
        {
            get { return _MntInstallDate; }
            set { SetProperty<string>(ref _MntInstallDate, value); }
        }
        public int? Note_Flag
        {
            get { return _NoteFlag; }
            set { SetProperty<int?>(ref _NoteFlag, value); }
        }
        public string Mnt_Acc_Phone1
        {
            get { return _MntAccPhone1; }
            set { SetProperty<string>(ref _MntAccPhone1, value); }
        }
        public string Mnt_Acc_Phone2
        {
            get { return _MntAccPhone2; }
            set { SetProperty<string>(ref _MntAccPhone2, value); }
        }
        public string Mnt_Acc_Phone3
        {
            get { return _MntAccPhone3; }
            set { SetProperty<string>(ref _MntAccPhone3, value); }
        }
        public string Mnt_Acc_Address
        {
            get { return _MntAccAddress; }
            set { SetProperty<string>(ref _MntAccAddress, value); }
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
        public decimal? Sales_Man_Id
        {
            get { return _SalesManId; }
            set { SetProperty<decimal?>(ref _SalesManId, value); }
        }
        public decimal? Com_Id_Classification
        {
            get { return _ComIdClassification; }
            set { SetProperty<decimal?>(ref _ComIdClassification, value); }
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
        public Invoice_Mnt Invoice_Mnt
        {
            get { return _InvoiceMnt; }
            set { SetProperty<Invoice_Mnt>(ref _InvoiceMnt, value); }
        }
    }
}
