/*
 * Holds one row for a TransInvoiceD parent. It carries a bon date and type name, a Trns_Trck id
 * and number, a Trns_Itm number with A and E names, and From and To Trns_Ld_Unld numbers with A
 * and E names. Getters return the backing field as is, and setters go through SetProperty with the
 * property's name literal, so nothing is computed or validated. Compared with
 * TransBonExpensesD_LdUnld_Itm, it adds Trns_Trck_Id and leaves out Lgs_Ref_Num and the Ld and
 * Unld date strings.
 */
using System;
using System.ComponentModel.DataAnnotations;
using RENVAREX.BaseClasses;
using RENVAREX.Entities.TRNS;


namespace RENVAREX.Entities.OtherEntities
{
    public class TransInvoiceD_LdUnld_Itm : BaseNotifyPropertyChanged
    {
        #region Parent Object

        /// <summary>
        /// Reference to the owning TransInvoiceD, stored like any other field. No value below is
        /// read from it.
        /// </summary>
        private TransInvoiceD _TransInvoiceD;
        public TransInvoiceD TransInvoiceD
        {
            get
            {
                return _TransInvoiceD;
            }
            set
            {
                SetProperty(ref _TransInvoiceD, value, "TransInvoiceD");
            }
        }

        #endregion

        private string _TrnsInvDBonDate;
        /// <summary>
        /// The bon date is a string, so its format depends on whoever fills it, and comparisons are
        /// textual.
        /// </summary>
        public string Trns_Inv_D_Bon_Date
        {
            get
            {
                return _TrnsInvDBonDate;
            }
            set
            {
                SetProperty(ref _TrnsInvDBonDate, value, "Trns_Inv_D_Bon_Date");
            }
        }
        private string _TrnsBonTypeNameA;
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
        private decimal? _TrnsTrckId;
        /// <summary>
        /// Both the decimal? id and the string number of the Trns_Trck are kept. Nothing here
        /// checks that they refer to the same record.
        /// </summary>
        public decimal? Trns_Trck_Id
        {
            get
            {
                return _TrnsTrckId;
            }
            set
            {
                SetProperty(ref _TrnsTrckId, value, "Trns_Trck_Id");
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
        /// From and To are mirror groups, each an int? number plus A and E names. A null number
        /// with non-null names is allowed, because no setter looks at any other field.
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
    }
}
