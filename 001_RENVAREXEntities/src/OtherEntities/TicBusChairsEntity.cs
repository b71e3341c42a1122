/*
 * Holds one row of Tic_Bus_Chair values as bindable properties. Each setter passes its backing
 * field by ref to SetProperty, inherited from BaseNotifyPropertyChanged, so whatever that method
 * does on a change applies to every member alike. The class adds no checks or logic of its own.
 */
using System.ComponentModel.DataAnnotations;
using RENVAREX.BaseClasses;

namespace  RENVAREX.Entities.OtherEntities
{
    public class TicBusChairsEntity : BaseNotifyPropertyChanged
    {
        /// <summary>
        /// This is the only non-nullable field, so a fresh instance reports Tic_Bus_Chair_Id as 0
        /// while every other property starts as null.
        /// </summary>
        decimal _TicBusChairId;
        int? _TicBusChairIsCheck;
        int? _TicBusChairNum;
        int? _TicBusChairNumShow;
        decimal? _TicBusId;
        decimal? _ComIdPrcType;
        int? _TicBusChairIsPawned;

        public decimal Tic_Bus_Chair_Id { get { return _TicBusChairId; } set { SetProperty(ref _TicBusChairId, value); } }
        public int? Tic_Bus_Chair_Is_Check { get { return _TicBusChairIsCheck; } set { SetProperty(ref _TicBusChairIsCheck, value); } }
        public int? Tic_Bus_Chair_Num { get { return _TicBusChairNum; } set { SetProperty(ref _TicBusChairNum, value); } }
        public int? Tic_Bus_Chair_Num_Show { get { return _TicBusChairNumShow; } set { SetProperty(ref _TicBusChairNumShow, value); } }
        public decimal? Tic_Bus_Id { get { return _TicBusId; } set { SetProperty(ref _TicBusId, value); } }
        public decimal? Com_Id_Prc_Type { get { return _ComIdPrcType; } set { SetProperty(ref _ComIdPrcType, value); } }
        public int? Tic_Bus_Chair_Is_Pawned { get { return _TicBusChairIsPawned; } set { SetProperty(ref _TicBusChairIsPawned, value); } }
    }
}
