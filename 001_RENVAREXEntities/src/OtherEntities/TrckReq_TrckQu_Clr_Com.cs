/*
 * Another flattened Trck_Req row, this one joined with the Trck_Qu number and receipt, the Clrd
 * and Clr ids, and a single Com_Name_A string beside the Com_Id_ fields. Properties are nullable
 * numbers or strings that start as null and route every change through the inherited SetProperty.
 * It shares many property names and types with TrckReq_Qu_Clr_Clrd, but neither class derives from
 * the other, so values must be copied member by member to move between them.
 */
using System.ComponentModel.DataAnnotations;
using RENVAREX.BaseClasses;

namespace  RENVAREX.Entities.OtherEntities
{
    public class TrckReq_TrckQu_Clr_Com : BaseNotifyPropertyChanged
    {
        decimal? _TrckReqId;
        decimal? _TrckReqNum;
        /// <summary>
        /// The unusual spacing in decimal ?_YearId still declares a decimal? field, the same type
        /// as Year_Id elsewhere.
        /// </summary>
        decimal ?_YearId;
        string _TrckReqDate;
        decimal? _TrckReqTrckLength;
        decimal? _TrckReqTrckWidth;
        decimal? _TrckReqTrckWeight;
        string _TrckReqTime;
        decimal? _ClrdId;
        decimal? _TrckQuId;
        decimal? _TrckQuNum;
        /// <summary>
        /// Trck_Qu_Receipt_Num is a string, unlike the decimal? Trck_Qu_Num, so leading zeros or
        /// letters are kept unchanged.
        /// </summary>
        string _TrckQuReceiptNum;
        decimal? _ComIdTrckQuStatus;
        decimal? _ComIdTruckReqClass;
        decimal? _ClrId;
        string _ClrNameA;
        decimal? _ComIdTruckType;
        /// <summary>
        /// There is one Com_Name_A but three Com_Id_ properties, and nothing here says which id it
        /// belongs to, so the code that fills the row decides.
        /// </summary>
        string _ComNameA;

        public decimal? Trck_Req_Id { get { return _TrckReqId; } set { SetProperty(ref _TrckReqId, value); } }
        public decimal? Trck_Req_Num { get { return _TrckReqNum; } set { SetProperty(ref _TrckReqNum, value); } }
        public decimal? Year_Id { get { return _YearId; } set { SetProperty(ref _YearId, value); } }
        public string Trck_Req_Date { get { return _TrckReqDate; } set { SetProperty(ref _TrckReqDate, value); } }
        public decimal? Trck_Req_Trck_Length { get { return _TrckReqTrckLength; } set { SetProperty(ref _TrckReqTrckLength, value); } }
        public decimal? Trck_Req_Trck_Width { get { return _TrckReqTrckWidth; } set { SetProperty(ref _TrckReqTrckWidth, value); } }
        public decimal? Trck_Req_Trck_Weight { get { return _TrckReqTrckWeight; } set { SetProperty(ref _TrckReqTrckWeight, value); } }
        public string Trck_Req_Time { get { return _TrckReqTime; } set { SetProperty(ref _TrckReqTime, value); } }
        public decimal? Clrd_Id { get { return _ClrdId; } set { SetProperty(ref _ClrdId, value); } }
        public decimal? Trck_Qu_Id { get { return _TrckQuId; } set { SetProperty(ref _TrckQuId, value); } }
        public decimal? Trck_Qu_Num { get { return _TrckQuNum; } set { SetProperty(ref _TrckQuNum, value); } }
        public string Trck_Qu_Receipt_Num { get { return _TrckQuReceiptNum; } set { SetProperty(ref _TrckQuReceiptNum, value); } }
        public decimal? Com_Id_Trck_Qu_Status { get { return _ComIdTrckQuStatus; } set { SetProperty(ref _ComIdTrckQuStatus, value); } }
        public decimal? Com_Id_Truck_Req_Class { get { return _ComIdTruckReqClass; } set { SetProperty(ref _ComIdTruckReqClass, value); } }
        public decimal? Clr_Id { get { return _ClrId; } set { SetProperty(ref _ClrId, value); } }
        public string Clr_Name_A { get { return _ClrNameA; } set { SetProperty(ref _ClrNameA, value); } }
        public decimal? Com_Id_Truck_Type { get { return _ComIdTruckType; } set { SetProperty(ref _ComIdTruckType, value); } }
        public string Com_Name_A { get { return _ComNameA; } set { SetProperty(ref _ComNameA, value); } }
    }
}
