/*
 * Holds one row of values keyed by Inv_Hk_Id and Inv_Id: three nullable amounts, a Cur_Id, and an
 * Acc_Id with its _A and _E name strings. Each property keeps a private backing field, and its
 * setter passes that field by reference to the inherited SetProperty, which is the only write path
 * the class uses.
 */
using RENVAREX.BaseClasses;

namespace RENVAREX.Entities.OtherEntities
{
    public class InvHousekeeper_Acc : BaseNotifyPropertyChanged
    {
        #region Fields
        private decimal? _InvHkId;
        /// <summary>
        /// Ids are decimal? while the amounts below are double?, so C# will not mix them in
        /// arithmetic without an explicit cast. Null means no value was set.
        /// </summary>
        public decimal? Inv_Hk_Id
        {
            get { return _InvHkId; }
            set { SetProperty(ref _InvHkId, value); }
        }

        private decimal? _InvId;
        public decimal? Inv_Id
        {
            get { return _InvId; }
            set { SetProperty(ref _InvId, value); }
        }

        private double? _InvHkAmount;
        public double? Inv_Hk_Amount
        {
            get { return _InvHkAmount; }
            set { SetProperty(ref _InvHkAmount, value); }
        }

        private double? _InvHkFAmount;
        public double? Inv_Hk_F_Amount
        {
            get { return _InvHkFAmount; }
            set { SetProperty(ref _InvHkFAmount, value); }
        }

        /// <summary>
        /// No relation among Inv_Hk_Amount, Inv_Hk_F_Amount and Inv_Hk_Rate_Amount is computed or
        /// checked here, so each is stored exactly as given.
        /// </summary>
        private double? _InvHkRateAmount;
        public double? Inv_Hk_Rate_Amount
        {
            get { return _InvHkRateAmount; }
            set { SetProperty(ref _InvHkRateAmount, value); }
        }

        private decimal? _CurId;
        public decimal? Cur_Id
        {
            get { return _CurId; }
            set { SetProperty(ref _CurId, value); }
        }

        private decimal? _AccId;
        public decimal? Acc_Id
        {
            get { return _AccId; }
            set { SetProperty(ref _AccId, value); }
        }

        private string _AccNameA;
        public string Acc_Name_A
        {
            get { return _AccNameA; }
            set { SetProperty(ref _AccNameA, value); }
        }

        private string _AccNameE;
        public string Acc_Name_E
        {
            get { return _AccNameE; }
            set { SetProperty(ref _AccNameE, value); }
        }

        #endregion
    }
}
