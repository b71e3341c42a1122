/*
 * Groups four nullable double quantities, Bld_Amount and Bld_Cost with their F counterparts, with
 * two note strings and Clr_Ref_Num. Each is written through SetProperty, which is inherited from
 * BaseNotifyPropertyChanged.
 */
using RENVAREX.BaseClasses;

namespace RENVAREX.Entities.OtherEntities
{
    public class BilldDetailsFromQuttn : BaseNotifyPropertyChanged
    {
        #region Properties
        private double? _BldAmount;
        public double? Bld_Amount
        {
            get { return _BldAmount; }
            set { SetProperty(ref _BldAmount, value); }
        }

        private double? _BldCost;
        public double? Bld_Cost
        {
            get { return _BldCost; }
            set { SetProperty(ref _BldCost, value); }
        }

        /// <summary>
        /// The F values are fields separate from Bld_Cost and Bld_Amount, and no member converts
        /// between them, so each must be assigned on its own and one may stay null while its
        /// counterpart is set.
        /// </summary>
        private double? _BldFCost;
        public double? Bld_F_Cost
        {
            get { return _BldFCost; }
            set { SetProperty(ref _BldFCost, value); }
        }

        private double? _BldFAmount;
        public double? Bld_F_Amount
        {
            get { return _BldFAmount; }
            set { SetProperty(ref _BldFAmount, value); }
        }

        private string _BldNote;
        public string Bld_Note
        {
            get { return _BldNote; }
            set { SetProperty(ref _BldNote, value); }
        }

        private string _BldNote2;
        public string Bld_Note2
        {
            get { return _BldNote2; }
            set { SetProperty(ref _BldNote2, value); }
        }

        private string _ClrRefNum;
        public string Clr_Ref_Num
        {
            get { return _ClrRefNum; }
            set { SetProperty(ref _ClrRefNum, value); }
        }
        #endregion
    }
}
