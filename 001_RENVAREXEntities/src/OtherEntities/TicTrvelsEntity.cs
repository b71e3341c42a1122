/*
 * Carries one Tic_Trvl row alongside fields named after its bus, Rnd and company records, plus an
 * Is_Check marker, and routes every change through the inherited SetProperty. Dates, times and the
 * end date are kept as strings and never parsed here, so their format is whatever the source
 * supplies. The class only holds values; it does not load, compare or update any TicBusEntity or
 * TicketEntity objects.
 */
using System.ComponentModel.DataAnnotations;
using RENVAREX.BaseClasses;

namespace  RENVAREX.Entities.OtherEntities
{
    public class TicTrvelsEntity : BaseNotifyPropertyChanged
    {
        string _TicTrvlDate;
        /// <summary>
        /// This field is non-nullable, so an unset instance reads as 0 rather than null, and a
        /// missing Tic_Trvl_Id looks the same as the value 0.
        /// </summary>
        decimal _TicTrvlId;
        string _TicTrvlNum;
        string _TicTrvlTime;
        int? _TicTrvlEndFlag;
        string _TicTrvlEndUser;
        string _TicTrvlEndDate;
        decimal? _TicBusId;
        string _TicBusNum;
        string _TicBusName;
        decimal? _RndId;
        string _RndNameA;
        string _RndNameE;
        decimal? _CmpId;
        string _CmpNameA;
        string _CmpNameE;
        /// <summary>
        /// This is a plain int that defaults to 0, unlike the nullable Tic_Bus_Chair_Is_Check on
        /// TicBusChairsEntity, so here an unset value and 0 cannot be told apart.
        /// </summary>
        int _IsCheck;

        public string Tic_Trvl_Date { get { return _TicTrvlDate; } set { SetProperty(ref _TicTrvlDate, value); } }
        public decimal Tic_Trvl_Id { get { return _TicTrvlId; } set { SetProperty(ref _TicTrvlId, value); } }
        public string Tic_Trvl_Num { get { return _TicTrvlNum; } set { SetProperty(ref _TicTrvlNum, value); } }
        public string Tic_Trvl_Time { get { return _TicTrvlTime; } set { SetProperty(ref _TicTrvlTime, value); } }
        public int? Tic_Trvl_End_Flag { get { return _TicTrvlEndFlag; } set { SetProperty(ref _TicTrvlEndFlag, value); } }
        public string Tic_Trvl_End_User { get { return _TicTrvlEndUser; } set { SetProperty(ref _TicTrvlEndUser, value); } }
        public string Tic_Trvl_End_Date { get { return _TicTrvlEndDate; } set { SetProperty(ref _TicTrvlEndDate, value); } }
        public decimal? Tic_Bus_Id { get { return _TicBusId; } set { SetProperty(ref _TicBusId, value); } }
        public string Tic_Bus_Num { get { return _TicBusNum; } set { SetProperty(ref _TicBusNum, value); } }
        public string Tic_Bus_Name { get { return _TicBusName; } set { SetProperty(ref _TicBusName, value); } }
        public decimal? Rnd_Id { get { return _RndId; } set { SetProperty(ref _RndId, value); } }
        public string Rnd_Name_A { get { return _RndNameA; } set { SetProperty(ref _RndNameA, value); } }
        public string Rnd_Name_E { get { return _RndNameE; } set { SetProperty(ref _RndNameE, value); } }
        public decimal? Cmp_Id { get { return _CmpId; } set { SetProperty(ref _CmpId, value); } }
        public string Cmp_Name_A { get { return _CmpNameA; } set { SetProperty(ref _CmpNameA, value); } }
        public string Cmp_Name_E { get { return _CmpNameE; } set { SetProperty(ref _CmpNameE, value); } }
        public int Is_Check { get { return _IsCheck; } set { SetProperty(ref _IsCheck, value); } }
    }
}
