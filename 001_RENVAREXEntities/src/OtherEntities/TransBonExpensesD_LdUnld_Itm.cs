/*
 * Holds one row tied to a TransBonExpensesD parent, together with a Trns_Bon_Exp_D_Trck_Id, a bon
 * type name, a Trns_Trck_Num, a Trns_Itm number with A and E names, From and To Trns_Ld_Unld
 * entries and a Lgs_Ref_Num. Every property keeps its value in a private backing field and returns
 * it unchanged. Every write goes through SetProperty with the property's own name, so the class
 * holds no logic of its own. The bon date and the Ld and Unld dates are all strings, so no parsing
 * or range check happens here.
 */
using System;
using System.ComponentModel.DataAnnotations;
using RENVAREX.BaseClasses;
using RENVAREX.Entities.TRNS;


namespace RENVAREX.Entities.OtherEntities
{
    public class TransBonExpensesD_LdUnld_Itm : BaseNotifyPropertyChanged
    {

        #region Parent Object

        /// <summary>
        /// Reference to the owning TransBonExpensesD, stored through SetProperty like any other
        /// field. Nothing here reads from it or checks that the values below belong to that parent.
        /// </summary>
        private TransBonExpensesD _TransBonExpensesD;
        public TransBonExpensesD TransBonExpensesD
        {
            get
            {
                return _TransBonExpensesD;
            }
            set
            {
                SetProperty(ref _TransBonExpensesD, value, "TransBonExpensesD");
            }
        }

        #endregion


        private decimal? _TrnsBonExpDTrckId;
        /// <summary>
        /// Nullable decimal id. Null means no value was set, because nothing in this class fills in
        /// a default.
        /// </summary>
        public decimal? Trns_Bon_Exp_D_Trck_Id
        {
            get
            {
                return this._TrnsBonExpDTrckId;
            }
            set
            {

                SetProperty(ref _TrnsBonExpDTrckId, value, "Trns_Bon_Exp_D_Trck_Id");
            }
        }
        private string _TrnsBonTypeNameA;
        /// <summary>
        /// The bon type carries only an A name. The item and the From and To entries each carry
        /// both an A and an E name.
        /// </summary>
        public string Trns_Bon_Type_Name_A
        {
            get
            {
                return _TrnsBonTypeNameA;
            }
            set
            {
                SetProperty(ref _TrnsBonTypeNameA, value, "Trns_Bon_Type_Name_A");
            }
        }
        private string _TrnsTrckNum;
        public string Trns_Trck_Num
        {
            get
            {
                return _TrnsTrckNum;
            }
            set
            {
                SetProperty(ref _TrnsTrckNum, value, "Trns_Trck_Num");
            }
        }
        private string _TrnsBonExpDBonDate;
        /// <summary>
        /// The date is kept as a string, so its format is whatever the filling code writes.
        /// Comparing two of these compares text, not dates.
        /// </summary>
        public string Trns_Bon_Exp_D_Bon_Date
        {
            get
            {
                return _TrnsBonExpDBonDate;
            }
            set
            {
                SetProperty(ref _TrnsBonExpDBonDate, value, "Trns_Bon_Exp_D_Bon_Date");
            }
        }
        private int? _TrnsItmNum;
        public int? Trns_Itm_Num
        {
            get
            {
                return _TrnsItmNum;
            }
            set
            {
                SetProperty(ref _TrnsItmNum, value, "Trns_Itm_Num");
            }
        }
        private string _TrnsItmNameA;
        public string Trns_Itm_Name_A
        {
            get
            {
                return _TrnsItmNameA;
            }
            set
            {
                SetProperty(ref _TrnsItmNameA, value, "Trns_Itm_Name_A");
            }
        }
        private string _TrnsItmNameE;
        public string Trns_Itm_Name_E
        {
            get
            {
                return _TrnsItmNameE;
            }
            set
            {
                SetProperty(ref _TrnsItmNameE, value, "Trns_Itm_Name_E");
            }
        }
        private int? _TrnsLdUnldNumFrom;
        /// <summary>
        /// The From and To groups each pair an int? number with A and E names. The groups are
        /// independent: setting From fields leaves the To fields untouched, and nothing checks that
        /// From differs from To.
        /// </summary>
        public int? Trns_Ld_Unld_Num_From
        {
            get
            {
                return _TrnsLdUnldNumFrom;
            }
            set
            {
                SetProperty(ref _TrnsLdUnldNumFrom, value, "Trns_Ld_Unld_Num_From");
            }
        }
        private string _TrnsLdUnldNameAFrom;
        public string Trns_Ld_Unld_Name_A_From
        {
            get
            {
                return _TrnsLdUnldNameAFrom;
            }
            set
            {
                SetProperty(ref _TrnsLdUnldNameAFrom, value, "Trns_Ld_Unld_Name_A_From");
            }
        }
        private string _TrnsLdUnldNameEFrom;
        public string Trns_Ld_Unld_Name_E_From
        {
            get
            {
                return _TrnsLdUnldNameEFrom;
            }
            set
            {
                SetProperty(ref _TrnsLdUnldNameEFrom, value, "Trns_Ld_Unld_Name_E_From");
            }
        }
        private int? _TrnsLdUnldNumTo;
        public int? Trns_Ld_Unld_Num_To
        {
            get
            {
                return _TrnsLdUnldNumTo;
            }
            set
            {
                SetProperty(ref _TrnsLdUnldNumTo, value, "Trns_Ld_Unld_Num_To");
            }
        }
        private string _TrnsLdUnldNameATo;
        public string Trns_Ld_Unld_Name_A_To
        {
            get
            {
                return _TrnsLdUnldNameATo;
            }
            set
            {
                SetProperty(ref _TrnsLdUnldNameATo, value, "Trns_Ld_Unld_Name_A_To");
            }
        }
        private string _TrnsLdUnldNameETo;
        public string Trns_Ld_Unld_Name_E_To
        {
            get
            {
                return _TrnsLdUnldNameETo;
            }
            set
            {
                SetProperty(ref _TrnsLdUnldNameETo, value, "Trns_Ld_Unld_Name_E_To");
            }
        }
        private string _LgsRefNum;
        /// <summary>
        /// Plain string with no check against any other field.
        /// </summary>
        public string Lgs_Ref_Num
        {
            get
            {
                return _LgsRefNum;
            }
            set
            {
                SetProperty(ref _LgsRefNum, value, "Lgs_Ref_Num");
            }
        }
        private string _TrnsBonExpDLdDate;
        /// <summary>
        /// Ld_Date and Unld_Date are separate strings. Nothing here enforces that one comes before
        /// the other or that either is set.
        /// </summary>
        public string Trns_Bon_Exp_D_Ld_Date
        {
            get
            {
                return _TrnsBonExpDLdDate;
            }
            set
            {
                SetProperty(ref _TrnsBonExpDLdDate, value, "Trns_Bon_Exp_D_Ld_Date");
            }
        }
        private string _TrnsBonExpDUnldDate;
        public string Trns_Bon_Exp_D_Unld_Date
        {
            get
            {
                return _TrnsBonExpDUnldDate;
            }
            set
            {
                SetProperty(ref _TrnsBonExpDUnldDate, value, "Trns_Bon_Exp_D_Unld_Date");
            }
        }
    }
}
