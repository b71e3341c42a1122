/*
 * Carries one settings row as a bindable object: two nullable ids, a free-text specs field, a
 * nullable integer flag and two parallel account groups, one plain and one suffixed Ex, each with
 * an id, a number and two names. Every setter hands the backing field by reference, the new value
 * and the property's name as a literal to the inherited SetProperty. The class holds no logic of
 * its own, so any value computed from these fields is produced by whoever fills or reads it.
 */
using RENVAREX.BaseClasses;

namespace RENVAREX.Entities.OtherEntities
{
    /// <summary>
    /// A new instance starts with every property null, because every backing field is a nullable or
    /// reference type with no initializer, so null means not yet set rather than zero.
    /// </summary>
    public class CShCarsExpStng : BaseNotifyPropertyChanged
    {
        #region Car_Ship_Car_Exp_Stng_Id
        private decimal? _CarShipCarExpStngId;
        /// <summary>
        /// Ids are decimal? rather than an integral type, so comparing them with ids from other
        /// entities compares decimal values, and a missing id reads as null.
        /// </summary>
        public decimal? Car_Ship_Car_Exp_Stng_Id
        {
            get { return _CarShipCarExpStngId; }
            set { SetProperty<decimal?>(ref _CarShipCarExpStngId, value, "Car_Ship_Car_Exp_Stng_Id"); }
        }
        #endregion
        #region Country_Id
        private decimal? _CountryId;
        public decimal? Country_Id
        {
            get { return _CountryId; }
            set { SetProperty<decimal?>(ref _CountryId, value, "Country_Id"); }
        }
        #endregion



        #region Car_Ship_Car_Exp_Stng_Specs
        private string _CarShipCarExpStngSpecs;
        public string Car_Ship_Car_Exp_Stng_Specs
        {
            get { return _CarShipCarExpStngSpecs; }
            set { SetProperty<string>(ref _CarShipCarExpStngSpecs, value, "Car_Ship_Car_Exp_Stng_Specs"); }
        }
        #endregion
        #region Show_In_Cont_Flag
        private int? _ShowInContFlag;
        /// <summary>
        /// The flag is int?, so a test such as Show_In_Cont_Flag == 1 compares integers, and a null
        /// flag equals neither 0 nor 1.
        /// </summary>
        public int? Show_In_Cont_Flag
        {
            get { return _ShowInContFlag; }
            set { SetProperty<int?>(ref _ShowInContFlag, value, "Show_In_Cont_Flag"); }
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
        #region Acc_Id_Ex
        private decimal? _AccIdEx;
        /// <summary>
        /// The Ex group repeats the Acc_Id group field for field, but nothing here copies one group
        /// into the other or keeps them consistent, so each must be filled separately.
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
    }
}
