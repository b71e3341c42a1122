/*
 * Groups a bus record's layout counts, labels and company fields with a collection of
 * TicBusChairsEntity rows. Scalar properties go through the inherited SetProperty. The constructor
 * seeds an empty ObservableCollection, so callers can add chairs right after construction without
 * a null check. Nothing here derives or validates one value from another.
 */
using System.ComponentModel.DataAnnotations;
using RENVAREX.BaseClasses;
using System.Collections.ObjectModel;

namespace  RENVAREX.Entities.OtherEntities
{
    public class TicBusEntity : BaseNotifyPropertyChanged
    {
        decimal? _TicBusId;
        int? _TicBusChairsNum;
        int? _TicBusChairsNumL;
        int? _TicBusChairsNumR;
        int? _TicBusLastRowsChairs;
        int? _TicBusNextToDriverChairs;
        string _TicBusNum;
        string _TicBusName;
        int? _TicBusRowsNum;
        decimal? _CmpId;
        string _CmpNameA;
        string _CmpNameE;
        /// <summary>
        /// Replacing this reference goes through SetProperty. Adding or removing items changes the
        /// same collection in place, and only ObservableCollection's own CollectionChanged event
        /// reports that.
        /// </summary>
        ObservableCollection<TicBusChairsEntity> _ObsTicBusChairsEntity;

        public decimal? Tic_Bus_Id { get { return _TicBusId; } set { SetProperty(ref _TicBusId, value); } }
        /// <summary>
        /// No code here ties Tic_Bus_Chairs_Num to Tic_Bus_Chairs_Num_L plus Tic_Bus_Chairs_Num_R,
        /// to the row counts, or to ObsTicBusChairsEntity.Count. Any agreement between them is up
        /// to the code that fills them.
        /// </summary>
        public int? Tic_Bus_Chairs_Num { get { return _TicBusChairsNum; } set { SetProperty(ref _TicBusChairsNum, value); } }
        public int? Tic_Bus_Chairs_Num_L { get { return _TicBusChairsNumL; } set { SetProperty(ref _TicBusChairsNumL, value); } }
        public int? Tic_Bus_Chairs_Num_R { get { return _TicBusChairsNumR; } set { SetProperty(ref _TicBusChairsNumR, value); } }
        public int? Tic_Bus_Last_Rows_Chairs { get { return _TicBusLastRowsChairs; } set { SetProperty(ref _TicBusLastRowsChairs, value); } }
        public int? Tic_Bus_Next_To_Driver_Chairs { get { return _TicBusNextToDriverChairs; } set { SetProperty(ref _TicBusNextToDriverChairs, value); } }
        public string Tic_Bus_Num { get { return _TicBusNum; } set { SetProperty(ref _TicBusNum, value); } }
        public string Tic_Bus_Name { get { return _TicBusName; } set { SetProperty(ref _TicBusName, value); } }
        public int? Tic_Bus_Rows_Num { get { return _TicBusRowsNum; } set { SetProperty(ref _TicBusRowsNum, value); } }
        public decimal? Cmp_Id { get { return _CmpId; } set { SetProperty(ref _CmpId, value); } }
        public string Cmp_Name_A { get { return _CmpNameA; } set { SetProperty(ref _CmpNameA, value); } }
        public string Cmp_Name_E { get { return _CmpNameE; } set { SetProperty(ref _CmpNameE, value); } }
        public ObservableCollection<TicBusChairsEntity> ObsTicBusChairsEntity { get { return _ObsTicBusChairsEntity; } set { SetProperty(ref _ObsTicBusChairsEntity, value); } }

        public TicBusEntity()
        {
            _ObsTicBusChairsEntity = new ObservableCollection<TicBusChairsEntity>();
        }
    }
}
