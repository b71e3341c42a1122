/*
 * Combines a Trck_Qu_Id with a driver's id, name and phone and a Trck id and number in one flat
 * bindable row. All six properties are nullable or strings and start as null, and each setter
 * delegates to the inherited SetProperty.
 */
using System.ComponentModel.DataAnnotations;
using RENVAREX.BaseClasses;

namespace  RENVAREX.Entities.OtherEntities
{
    public class TrckQu_Drv_Trck:BaseNotifyPropertyChanged
    {
        decimal? _TrckQuId;
        decimal? _DriverId;
        string _DriverNameA;
        string _DriverPhon1;
        decimal? _TrckId;
        string _TrckNum;

        public decimal? Trck_Qu_Id { get { return _TrckQuId; } set { SetProperty(ref _TrckQuId, value); } }
        public decimal? Driver_Id { get { return _DriverId; } set { SetProperty(ref _DriverId, value); } }
        public string Driver_Name_A { get { return _DriverNameA; } set { SetProperty(ref _DriverNameA, value); } }
        public string Driver_Phon1 { get { return _DriverPhon1; } set { SetProperty(ref _DriverPhon1, value); } }
        public decimal? Trck_Id { get { return _TrckId; } set { SetProperty(ref _TrckId, value); } }
        public string Trck_Num { get { return _TrckNum; } set { SetProperty(ref _TrckNum, value); } }
    }
}
