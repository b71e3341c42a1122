/*
 * Links a phone location to an account as a bindable row with no logic beyond its properties. Each
 * setter passes its backing field, the value and the property name as a string literal to the
 * inherited SetProperty. Renaming a property without changing its literal leaves the two out of
 * step.
 */
using RENVAREX.BaseClasses;

namespace RENVAREX.Entities.OtherEntities
{ 
    public class PhoneLocation_Acc : BaseNotifyPropertyChanged
    {
        private decimal? _AccId;
        public decimal? Acc_Id { set { SetProperty(ref _AccId, value, "Acc_Id"); } get { return _AccId; } }
        private string _AccNum;
        public string Acc_Num { set { SetProperty(ref _AccNum, value, "Acc_Num"); } get { return _AccNum; } }
        private string _AccNameA;
        public string Acc_Name_A { set { SetProperty(ref _AccNameA, value, "Acc_Name_A"); } get { return _AccNameA; } }
        private string _AccNameE;
        public string Acc_Name_E { set { SetProperty(ref _AccNameE, value, "Acc_Name_E"); } get { return _AccNameE; } }
        private string _CreationDate;
        public string Creation_Date { set { SetProperty(ref _CreationDate, value, "Creation_Date"); } get { return _CreationDate; } }
        private decimal? _PhLocId;
        public decimal? Ph_Loc_Id { set { SetProperty(ref _PhLocId, value, "Ph_Loc_Id"); } get { return _PhLocId; } }
        /// <summary>
        /// The maximum amount and the profit value are double? and are stored as given. No range or
        /// sign check happens here, so a negative or null value passes straight through.
        /// </summary>
        private double? _PhLocMaxAmount;
        public double? Ph_Loc_Max_Amount { set { SetProperty(ref _PhLocMaxAmount, value, "Ph_Loc_Max_Amount"); } get { return _PhLocMaxAmount; } }
        private string _PhLocNameA;
        public string Ph_Loc_Name_A { set { SetProperty(ref _PhLocNameA, value, "Ph_Loc_Name_A"); } get { return _PhLocNameA; } }
        private string _PhLocNameE;
        public string Ph_Loc_Name_E { set { SetProperty(ref _PhLocNameE, value, "Ph_Loc_Name_E"); } get { return _PhLocNameE; } }
        /// <summary>
        /// Ph_Loc_Num is int?, unlike the decimal? ids around it, so code reading it must not
        /// assume the id type.
        /// </summary>
        private int? _PhLocNum;
        public int? Ph_Loc_Num { set { SetProperty(ref _PhLocNum, value, "Ph_Loc_Num"); } get { return _PhLocNum; } }
        private double? _PhLocProfitPrc;
        public double? Ph_Loc_Profit_Prc { set { SetProperty(ref _PhLocProfitPrc, value, "Ph_Loc_Profit_Prc"); } get { return _PhLocProfitPrc; } }

    }
}
