/*
 * Represents one entry keyed by Car_Ship_Card_Id and tied to a car through Car_Ship_Car_Id. It
 * holds a price, a rate, a second F price, a text date, specs, a display flag, two account groups
 * and a currency id with two names. Every setter passes the backing field, the value and the
 * property name to the inherited SetProperty, and each value is stored as given. The class
 * converts, validates and computes nothing, so rate conversion and filling in names for the ids
 * are left to the caller.
 */
using RENVAREX.BaseClasses;

namespace RENVAREX.Entities.OtherEntities
{
    public class CShCarsd : BaseNotifyPropertyChanged
    {
        #region Car_Ship_Card_Id
        private decimal? _CarShipCardId;
        public decimal? Car_Ship_Card_Id
        {
            get { return _CarShipCardId; }
            set { SetProperty<decimal?>(ref _CarShipCardId, value, "Car_Ship_Card_Id"); }
        }
        #endregion

        #region Car_Ship_Car_Id
        private decimal? _CarShipCarId;
        /// <summary>
        /// Links this entry to a car by id only; no object reference is held, so the car's own data
        /// has to be fetched separately using this value.
        /// </summary>
        public decimal? Car_Ship_Car_Id
        {
            get { return _CarShipCarId; }
            set { SetProperty<decimal?>(ref _CarShipCarId, value, "Car_Ship_Car_Id"); }
        }
        #endregion

        #region Car_Ship_Card_Price
        private double? _CarShipCardPrice;
        public double? Car_Ship_Card_Price
        {
            get { return _CarShipCardPrice; }
            set { SetProperty<double?>(ref _CarShipCardPrice, value, "Car_Ship_Card_Price"); }
        }
        #endregion
        #region Car_Ship_Card_Date
        private string _CarShipCardDate;
        /// <summary>
        /// The date is kept as a string with no parsing, so its format is whatever the source
        /// supplied, and sorting compares text: "10/01" orders before "9/01" because '1' is less
        /// than '9'.
        /// </summary>
        public string Car_Ship_Card_Date
        {
            get { return _CarShipCardDate; }
            set { SetProperty<string>(ref _CarShipCardDate, value, "Car_Ship_Card_Date"); }
        }
        #endregion

        #region Car_Ship_Card_Specs
        private string _CarShipCardSpecs;
        public string Car_Ship_Card_Specs
        {
            get { return _CarShipCardSpecs; }
            set { SetProperty<string>(ref _CarShipCardSpecs, value, "Car_Ship_Card_Specs"); }
        }
        #endregion
        #region Show_In_Cont_Flag
        private int? _ShowInContFlag;
        public int? Show_In_Cont_Flag
        {
            get { return _ShowInContFlag; }
            set { SetProperty<int?>(ref _ShowInContFlag, value, "Show_In_Cont_Flag"); }
        }
        #endregion

        #region Rate_Amount
        private double? _RateAmount;
        /// <summary>
        /// Rate_Amount and Car_Ship_Card_F_Price sit beside Car_Ship_Card_Price, but no formula
        /// ties them here, so changing the price leaves the other two as they were until the caller
        /// sets them.
        /// </summary>
        public double? Rate_Amount
        {
            get { return _RateAmount; }
            set { SetProperty<double?>(ref _RateAmount, value, "Rate_Amount"); }
        }
        #endregion
        #region Car_Ship_Card_F_Price
        private double? _CarShipCardFPrice;
        public double? Car_Ship_Card_F_Price
        {
            get { return _CarShipCardFPrice; }
            set { SetProperty<double?>(ref _CarShipCardFPrice, value, "Car_Ship_Card_F_Price"); }
        }
        #endregion
        #region Acc_Id_Ex
        private decimal? _AccIdEx;
        /// <summary>
        /// This Ex account group is separate from the Acc_Id group below; the two may name
        /// different accounts and are filled independently.
        /// </summary>
        public decimal? Acc_Id_Ex
        {
            get { return _AccIdEx; }
            set { SetProperty<decimal?>(ref _AccIdEx, value, "Acc_Id_Ex"); }
        }
        #endregion

        #region Acc_Num_Ex
        private string _AccNumEx;
        public string Acc_Num_Ex
        {
            get { return _AccNumEx; }
            set { SetProperty<string>(ref _AccNumEx, value, "Acc_Num_Ex"); }
        }
        #endregion

        #region Acc_Name_A_Ex
        private string _AccNameAEx;
        public string Acc_Name_A_Ex
        {
            get { return _AccNameAEx; }
            set { SetProperty<string>(ref _AccNameAEx, value, "Acc_Name_A_Ex"); }
        }
        #endregion

        #region Acc_Name_E_Ex
        private string _AccNameEEx;
        public string Acc_Name_E_Ex
        {
            get { return _AccNameEEx; }
            set { SetProperty<string>(ref _AccNameEEx, value, "Acc_Name_E_Ex"); }
        }
        #endregion
        #region Acc_Id
        private decimal? _AccId;
        public decimal? Acc_Id
        {
            get { return _AccId; }
            set { SetProperty<decimal?>(ref _AccId, value, "Acc_Id"); }
        }
        #endregion

        #region Acc_Num
        private string _AccNum;
        public string Acc_Num
        {
            get { return _AccNum; }
            set { SetProperty<string>(ref _AccNum, value, "Acc_Num"); }
        }
        #endregion

        #region Acc_Name_A
        private string _AccNameA;
        public string Acc_Name_A
        {
            get { return _AccNameA; }
            set { SetProperty<string>(ref _AccNameA, value, "Acc_Name_A"); }
        }
        #endregion

        #region Acc_Name_E
        private string _AccNameE;
        public string Acc_Name_E
        {
            get { return _AccNameE; }
            set { SetProperty<string>(ref _AccNameE, value, "Acc_Name_E"); }
        }
        #endregion
        #region Cur_Id
        private decimal? _CurId;
        /// <summary>
        /// Cur_Id is stored next to Cur_Name_A and Cur_Name_E without any lookup, so assigning a
        /// new id keeps the previous names until they are set too.
        /// </summary>
        public decimal? Cur_Id
        {
            get { return _CurId; }
            set { SetProperty<decimal?>(ref _CurId, value, "Cur_Id"); }
        }
        #endregion

        #region Cur_Name_A
        private string _CurNameA;
        public string Cur_Name_A
        {
            get { return _CurNameA; }
            set { SetProperty<string>(ref _CurNameA, value, "Cur_Name_A"); }
        }
        #endregion

        #region Cur_Name_E
        private string _CurNameE;
        public string Cur_Name_E
        {
            get { return _CurNameE; }
            set { SetProperty<string>(ref _CurNameE, value, "Cur_Name_E"); }
        }
        #endregion
    }
}
