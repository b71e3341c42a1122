/*
 * Records one stock quantity movement row: the store, item, invoice line and a referenced line id,
 * a row index and two quantities, each held as given through SetProperty.
 */
using RENVAREX.BaseClasses;

namespace RENVAREX.Entities.OtherEntities
{
    public class Invoice_Quantity176_Movement:BaseNotifyPropertyChanged
    {
        private decimal? _StorId;
        public decimal? Stor_Id { get { return _StorId; } set { SetProperty(ref _StorId, value); } }
        private decimal? _ItmId;
        public decimal? Itm_Id { get { return _ItmId; } set { SetProperty(ref _ItmId, value); } }
        private decimal? _InvdId;
        public decimal? Invd_Id { get { return _InvdId; } set { SetProperty(ref _InvdId, value); } }
        private decimal? _InvdIdRef;
        public decimal? Invd_Id_Ref { get { return _InvdIdRef; } set { SetProperty(ref _InvdIdRef, value); } }
        /// <summary>
        /// The row index is a string, so ordering by it is textual: "10" sorts before "9".
        /// </summary>
        private string _RowIndex;
        public string Row_Index { get { return _RowIndex; } set { SetProperty(ref _RowIndex, value); } }
        private double? _Qtx;
        public double? Qtx { get { return _Qtx; } set { SetProperty(ref _Qtx, value); } }
        /// <summary>
        /// Cu_Qtx is stored on its own, and nothing here computes it from Qtx.
        /// </summary>
        private double? _CuQtx;
        public double? Cu_Qtx { get { return _CuQtx; } set { SetProperty(ref _CuQtx, value); } }
    }
}
