/*
 * Holds one record with two parallel groups of id, number and two names, the second marked by the
 * suffix 2, together with a main id, address, three phones, a note, a position as two strings, a
 * salesman id and name, a key and an account id. Each setter passes its private field by ref to
 * SetProperty from BaseNotifyPropertyChanged, and no setter touches any other value. The two
 * groups, and each id with its name, stay consistent only if the caller sets them together.
 */
using RENVAREX.BaseClasses;

namespace RENVAREX.Entities.OtherEntities
{
    public class AccAccountsXc : BaseNotifyPropertyChanged
    {
        private decimal? _AccXcId;
        public decimal? Acc_Xc_Id
        {
            get { return _AccXcId; }
            set { SetProperty(ref  _AccXcId, value); }
        }

        private decimal? _AccXcMainId;
        public decimal? Acc_Xc_Main_Id
        {
            get { return _AccXcMainId; }
            set { SetProperty(ref  _AccXcMainId, value); }
        }

        private string _AccXcNum;
        public string Acc_Xc_Num
        {
            get { return _AccXcNum; }
            set { SetProperty(ref  _AccXcNum, value); }
        }

        private string _AccXcNameA;
        public string Acc_Xc_Name_A
        {
            get { return _AccXcNameA; }
            set { SetProperty(ref  _AccXcNameA, value); }
        }

        private string _AccXcNameE;
        public string Acc_Xc_Name_E
        {
            get { return _AccXcNameE; }
            set { SetProperty(ref  _AccXcNameE, value); }
        }

        /// <summary>
        /// The suffix-2 group is fully separate from the first: setting Acc_Xc_Id_2 does not change
        /// Acc_Xc_Id, and the two may hold equal values or nulls.
        /// </summary>
        private decimal? _AccXcId2;
        public decimal? Acc_Xc_Id_2
        {
            get { return _AccXcId2; }
            set { SetProperty(ref  _AccXcId2, value); }
        }

        private string _AccXcNum2;
        public string Acc_Xc_Num_2
        {
            get { return _AccXcNum2; }
            set { SetProperty(ref  _AccXcNum2, value); }
        }

        private string _AccXcNameA2;
        public string Acc_Xc_Name_A_2
        {
            get { return _AccXcNameA2; }
            set { SetProperty(ref  _AccXcNameA2, value); }
        }

        private string _AccXcNameE2;
        public string Acc_Xc_Name_E_2
        {
            get { return _AccXcNameE2; }
            set { SetProperty(ref  _AccXcNameE2, value); }
        }

        private string _AccXcAddress;
        public string Acc_Xc_Address
        {
            get { return _AccXcAddress; }
            set { SetProperty(ref  _AccXcAddress, value); }
        }

        private string _AccXcPhone1;
        public string Acc_Xc_Phone1
        {
            get { return _AccXcPhone1; }
            set { SetProperty(ref  _AccXcPhone1, value); }
        }

        private string _AccXcPhone2;
        public string Acc_Xc_Phone2
        {
            get { return _AccXcPhone2; }
            set { SetProperty(ref  _AccXcPhone2, value); }
        }

        private string _AccXcPhone3;
        public string Acc_Xc_Phone3
        {
            get { return _AccXcPhone3; }
            set { SetProperty(ref  _AccXcPhone3, value); }
        }

        private string _AccXcNote;
        public string Acc_Xc_Note
        {
            get { return _AccXcNote; }
            set { SetProperty(ref  _AccXcNote, value); }
        }

        /// <summary>
        /// Coordinates are stored as text with no parsing or range check, so callers doing
        /// arithmetic on them must parse first and handle null or malformed text.
        /// </summary>
        private string _PosLatitude;
        public string Pos_Latitude
        {
            get { return _PosLatitude; }
            set { SetProperty(ref  _PosLatitude, value); }
        }

        private string _PosLongitude;
        public string Pos_Longitude
        {
            get { return _PosLongitude; }
            set { SetProperty(ref  _PosLongitude, value); }
        }

        /// <summary>
        /// Sales_Man_Id and Sales_Man_Name_A are set separately, so a new id leaves the old name in
        /// place.
        /// </summary>
        private decimal? _SalesManId;
        public decimal? Sales_Man_Id
        {
            get { return _SalesManId; }
            set { SetProperty(ref  _SalesManId, value); }
        }

        private string _SalesManNameA;
        public string Sales_Man_Name_A
        {
            get { return _SalesManNameA; }
            set { SetProperty(ref  _SalesManNameA, value); }
        }

        private string _AccXcKey;
        public string Acc_Xc_Key
        {
            get { return _AccXcKey; }
            set { SetProperty(ref  _AccXcKey, value); }
        }

        /// <summary>
        /// Acc_Id sits beside Acc_Xc_Id with no link between them here, and either may be null
        /// while the other is set.
        /// </summary>
        private decimal? _AccId;
        public decimal? Acc_Id
        {
            get { return _AccId; }
            set { SetProperty(ref  _AccId, value); }
        }
    }
}
