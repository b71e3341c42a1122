/*
 * Holds an invoice header record whose properties all delegate storage to SetProperty in
 * BaseNotifyPropertyChanged, passing the backing field by ref together with the property's own
 * name. Unlike the sibling entities, it has no comparison or event code of its own, so any change
 * logic lives in that base method.
 */
namespace RENVAREX.Entities.TRNS
{
    public class TransInvoice : BaseClasses.BaseNotifyPropertyChanged
    {
        #region Private

        private decimal? _AccId;

        private decimal? _AccIdCombined;

        private decimal? _TrnsBonTypeId;

        private string _TrnsInvDate;

        private decimal? _TrnsInvId;

        private string _TrnsInvNote;

        private int? _TrnsInvNum;

        private double? _TrnsInvTotal;

        private decimal? _YearId;

        #endregion Private

        #region Public

        public decimal? Acc_Id
        {
            get { return _AccId; }
            // The literal must match the property name, so a rename means changing both, or
            // listeners keyed on the name lose track of it.
            set { SetProperty(ref _AccId, value, "Acc_Id"); }
        }

        public decimal? Acc_Id_Combined
        {
            get { return _AccIdCombined; }
            set { SetProperty(ref _AccIdCombined, value, "Acc_Id_Combined"); }
        }

        public decimal? Trns_Bon_Type_Id
        {
            get { return _TrnsBonTypeId; }
            set { SetProperty(ref _TrnsBonTypeId, value, "Trns_Bon_Type_Id"); }
        }

        public string Trns_Inv_Date
        {
            get { return _TrnsInvDate; }
            set { SetProperty(ref _TrnsInvDate, value, "Trns_Inv_Date"); }
        }

        public decimal? Trns_Inv_Id
        {
            get { return _TrnsInvId; }
            set { SetProperty(ref _TrnsInvId, value, "Trns_Inv_Id"); }
        }

        public string Trns_Inv_Note
        {
            get { return _TrnsInvNote; }
            set { SetProperty(ref _TrnsInvNote, value, "Trns_Inv_Note"); }
        }

        public int? Trns_Inv_Num
        {
            // Number and total are read through ToolsShare.Nvl with a zero default, while the
            // setter passes the raw nullable value on to SetProperty.
            get { return ToolsShare.Nvl(_TrnsInvNum, 0); }
            set { SetProperty(ref _TrnsInvNum, value, "Trns_Inv_Num"); }
        }

        public double? Trns_Inv_Total
        {
            get { return ToolsShare.Nvl(_TrnsInvTotal, 0d); }
            set { SetProperty(ref _TrnsInvTotal, value, "Trns_Inv_Total"); }
        }

        public decimal? Year_Id
        {
            get { return _YearId; }
            set { SetProperty(ref _YearId, value, "Year_Id"); }
        }

        #endregion Public

    }
}
