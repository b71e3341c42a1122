/*
 * Holds one ticket row as a flat set of nullable properties: identifiers, chair and count numbers,
 * prices, and the Tic_Trvl, bus and Rnd_Prc fields it refers to. Each setter hands its backing
 * field to the inherited SetProperty, so every member handles changes the same way. Those related
 * fields are stored by value, so editing a TicTrvelsEntity or TicBusEntity does not change the
 * values held here.
 */
using System.ComponentModel.DataAnnotations;
using RENVAREX.BaseClasses;

namespace  RENVAREX.Entities.OtherEntities
{
    public class TicketEntity : BaseNotifyPropertyChanged
    {
        /// <summary>
        /// Every field is nullable, so a new instance starts with all properties null, including
        /// Tic_Id.
        /// </summary>
        decimal? _TicId;
        decimal? _RndId;
        decimal? _AccId;
        string _TicNum;
        string _TicDate;
        int? _TicTicketNum;
        int? _TicSit;
        /// <summary>
        /// Prices use double? while ids use decimal?, so price arithmetic follows binary floating
        /// point: 0.1 + 0.2 gives 0.30000000000000004 rather than 0.3.
        /// </summary>
        double? _TicTotalPrice;
        string _TicTime;
        double? _TicPrice;
        decimal? _CmpId;
        int? _TicBusChairNum;
        decimal? _TicTrvlId;
        int? _TicTrvlEndFlag;
        string _TicTrvlNum;
        string _TicTrvlDate;
        string _TicTrvlEndDate;
        string _TicTrvlEndUser;
        decimal? _TicBusId;
        string _TicBusName;
        decimal? _ComIdPrcType;
        decimal? _RndPrcId;
        double? _RndPrcPrice;
        
        public decimal? Tic_Id { get { return _TicId; } set { SetProperty(ref _TicId, value); } }
        public decimal? Rnd_Id { get { return _RndId; } set { SetProperty(ref _RndId, value); } }
        public decimal? Acc_Id { get { return _AccId; } set { SetProperty(ref _AccId, value); } }
        public string Tic_Num { get { return _TicNum; } set { SetProperty(ref _TicNum, value); } }
        public string Tic_Date { get { return _TicDate; } set { SetProperty(ref _TicDate, value); } }
        public int? Tic_Ticket_Num { get { return _TicTicketNum; } set { SetProperty(ref _TicTicketNum, value); } }
        public int? Tic_Sit { get { return _TicSit; } set { SetProperty(ref _TicSit, value); } }
        /// <summary>
        /// Tic_Total_Price is stored as given and nothing here computes it from Tic_Price and
        /// Tic_Ticket_Num. For 3 tickets at 10.0 it stays null until a caller sets 30.0.
        /// </summary>
        public double? Tic_Total_Price { get { return _TicTotalPrice; } set { SetProperty(ref _TicTotalPrice, value); } }
        public string Tic_Time { get { return _TicTime; } set { SetProperty(ref _TicTime, value); } }
        public double? Tic_Price { get { return _TicPrice; } set { SetProperty(ref _TicPrice, value); } }
        public decimal? Cmp_Id { get { return _CmpId; } set { SetProperty(ref _CmpId, value); } }
        /// <summary>
        /// Tic_Bus_Chair_Num shares its int? type with TicBusChairsEntity.Tic_Bus_Chair_Num, but no
        /// code here checks that the number exists on the bus.
        /// </summary>
        public int? Tic_Bus_Chair_Num { get { return _TicBusChairNum; } set { SetProperty(ref _TicBusChairNum, value); } }
        public decimal? Tic_Trvl_Id { get { return _TicTrvlId; } set { SetProperty(ref _TicTrvlId, value); } }
        public int? Tic_Trvl_End_Flag { get { return _TicTrvlEndFlag; } set { SetProperty(ref _TicTrvlEndFlag, value); } }
        public string Tic_Trvl_Num { get { return _TicTrvlNum; } set { SetProperty(ref _TicTrvlNum, value); } }
        public string Tic_Trvl_Date { get { return _TicTrvlDate; } set { SetProperty(ref _TicTrvlDate, value); } }
        public string Tic_Trvl_End_Date { get { return _TicTrvlEndDate; } set { SetProperty(ref _TicTrvlEndDate, value); } }
        public string Tic_Trvl_End_User { get { return _TicTrvlEndUser; } set { SetProperty(ref _TicTrvlEndUser, value); } }
        public decimal? Tic_Bus_Id { get { return _TicBusId; } set { SetProperty(ref _TicBusId, value); } }
        public string Tic_Bus_Name { get { return _TicBusName; } set { SetProperty(ref _TicBusName, value); } }
        public decimal? Com_Id_Prc_Type { get { return _ComIdPrcType; } set { SetProperty(ref _ComIdPrcType, value); } }
        public decimal? Rnd_Prc_Id { get { return _RndPrcId; } set { SetProperty(ref _RndPrcId, value); } }
        public double? Rnd_Prc_Price { get { return _RndPrcPrice; } set { SetProperty(ref _RndPrcPrice, value); } }
    }
}
