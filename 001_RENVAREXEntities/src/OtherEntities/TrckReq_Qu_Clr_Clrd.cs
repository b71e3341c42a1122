/*
 * Flattens a Trck_Req record together with its Trck_Qu link and Clr fields into one bindable row.
 * Every property is a nullable number or a string, so a new instance has all members null, and
 * every setter passes its field by ref to the inherited SetProperty. Dates and times stay strings,
 * and Com_Id_ values are plain decimal ids with no lookup here. The class does nothing beyond
 * storing and reporting values.
 */
using System.ComponentModel.DataAnnotations;
using RENVAREX.BaseClasses;

namespace  RENVAREX.Entities.OtherEntities
{
    public class TrckReq_Qu_Clr_Clrd : BaseNotifyPropertyChanged
    {
        decimal? _TrckReqId;
        /// <summary>
        /// Trck_Req_Num is decimal? while Clr_Num below is int?, so moving a value between them
        /// needs an explicit cast: (int?)12.5m gives 12, dropping the fraction.
        /// </summary>
        decimal? _TrckReqNum;
        string _TrckReqPhon1;
        string _TrckReqDate;
        string _TrckReqTime;
        /// <summary>
        /// Length, width and weight are decimal? with no unit or range check here, so a negative or
        /// null value is stored as given.
        /// </summary>
        decimal? _TrckReqTrckLength;
        decimal? _TrckReqTrckWidth;
        decimal? _TrckReqTrckWeight;
        decimal? _ComIdTruckType;
        string _TrckReqNote;
        decimal? _ComIdTruckReqClass;
        decimal? _YearId;
        string _TrckReqDealer;
        decimal? _TrckQuId;
        /// <summary>
        /// Com_Id_Trck_Qu_Status is stored as a raw decimal id, and this class does not resolve or
        /// restrict which values are allowed.
        /// </summary>
        decimal? _ComIdTrckQuStatus;
        decimal? _ClrId;
        int? _ClrNum;
        string _ClrNameA;
        string _ClrNameE;

        string _TrckReqEnterUser;
        
        public decimal? Trck_Req_Id { get { return _TrckReqId; } set { SetProperty(ref _TrckReqId, value); } }
        public decimal? Trck_Req_Num { get { return _TrckReqNum; } set { SetProperty(ref _TrckReqNum, value); } }
        public string Trck_Req_Phon1 { get { return _TrckReqPhon1; } set { SetProperty(ref _TrckReqPhon1, value); } }
        public string Trck_Req_Date { get { return _TrckReqDate; } set { SetProperty(ref _TrckReqDate, value); } }
        public string Trck_Req_Time { get { return _TrckReqTime; } set { SetProperty(ref _TrckReqTime, value); } }
        public decimal? Trck_Req_Trck_Length { get { return _TrckReqTrckLength; } set { SetProperty(ref _TrckReqTrckLength, value); } }
        public decimal? Trck_Req_Trck_Width { get { return _TrckReqTrckWidth; } set { SetProperty(ref _TrckReqTrckWidth, value); } }
        public decimal? Trck_Req_Trck_Weight { get { return _TrckReqTrckWeight; } set { SetProperty(ref _TrckReqTrckWeight, value); } }
        public decimal? Com_Id_Truck_Type { get { return _ComIdTruckType; } set { SetProperty(ref _ComIdTruckType, value); } }
        public string Trck_Req_Note { get { return _TrckReqNote; } set { SetProperty(ref _TrckReqNote, value); } }
        public decimal? Com_Id_Truck_Req_Class { get { return _ComIdTruckReqClass; } set { SetProperty(ref _ComIdTruckReqClass, value); } }
        public decimal? Year_Id { get { return _YearId; } set { SetProperty(ref _YearId, value); } }
        public string Trck_Req_Dealer { get { return _TrckReqDealer; } set { SetProperty(ref _TrckReqDealer, value); } }
        public decimal? Trck_Qu_Id { get { return _TrckQuId; } set { SetProperty(ref _TrckQuId, value); } }
        public decimal? Com_Id_Trck_Qu_Status { get { return _ComIdTrckQuStatus; } set { SetProperty(ref _ComIdTrckQuStatus, value); } }
        public decimal? Clr_Id { get { return _ClrId; } set { SetProperty(ref _ClrId, value); } }
        public int? Clr_Num { get { return _ClrNum; } set { SetProperty(ref _ClrNum, value); } }
        public string Clr_Name_A { get { return _ClrNameA; } set { SetProperty(ref _ClrNameA, value); } }
        public string Clr_Name_E { get { return _ClrNameE; } set { SetProperty(ref _ClrNameE, value); } }
        public string Trck_Req_Enter_User { get { return _TrckReqEnterUser; } set { SetProperty(ref _TrckReqEnterUser, value); } }
    }
}
