/*
 * Holds one Car_Inv header together with one group of Acc fields, each value exposed as a property
 * that reads its backing field and writes by passing that field by reference to the inherited
 * SetProperty. The id, currency, type, reference and flag values are nullable numbers. The invoice
 * number, date and transfer type are strings, so no date parsing or number validation happens
 * here. Car_Inv_Id_Ref and Car_Inv_Num_Ref are separate fields, and nothing checks that they agree
 * with each other.
 */
using RENVAREX.BaseClasses;
using System;
using System.ComponentModel.DataAnnotations;

namespace RENVAREX.Entities.OtherEntities
{
    public class CarInv_Acc: BaseNotifyPropertyChanged
    {
        private Nullable<decimal> _CarInvId;
        /// <summary>
        /// Car_Inv_Num is a string here while Car_Inv_Num_Ref is a nullable int, so copying one
        /// into the other needs parsing or formatting; for example the text "0042" parses to 42 and
        /// formats back as "42".
        /// </summary>
        private string _CarInvNum;
        /// <summary>
        /// Car_Inv_Date is kept as text, so its format is whatever the caller supplies. String
        /// ordering matches date ordering only when the text uses a fixed-width, year-first layout.
        /// </summary>
        private string _CarInvDate;
        private Nullable<decimal> _CurId;
        /// <summary>
        /// Car_Inv_Rate_Amount is a double, so multiplying it with a decimal value requires an
        /// explicit cast, and a null rate makes any lifted product null.
        /// </summary>
        private Nullable<double> _CarInvRateAmount;
        /// <summary>
        /// The flag fields are nullable ints rather than bools, so null, 0, 1 and any other integer
        /// can all be stored; the object imposes no range.
        /// </summary>
        private Nullable<int> _CarInvCurFlag;
        private Nullable<decimal> _ComIdCarInvType;
        private Nullable<decimal> _CarInvIdRef;
        private Nullable<int> _CarInvNumRef;
        private Nullable<int> _CarInvPrintedFlag;
        /// <summary>
        /// Car_Inv_Transfer_Type is free text, with no fixed set of values enforced here.
        /// </summary>
        private string _CarInvTransferType;
        private Nullable<decimal> _AccId;
        private string _AccNum;
        private string _AccNameA;
        private string _AccNameE;

        public Nullable<decimal> Car_Inv_Id
        {
            get
            {
                return _CarInvId;
            }

            set
            {
                SetProperty<Nullable<decimal>>(ref _CarInvId, value);
            }
        }
        public string Car_Inv_Num
        {
            get
            {
                return _CarInvNum;
            }

            set
            {
                SetProperty<string>(ref _CarInvNum, value);
            }
        }
        public string Car_Inv_Date
        {
            get
            {
                return _CarInvDate;
            }

            set
            {
                SetProperty<string>(ref _CarInvDate, value);
            }
        }
        public Nullable<decimal> Cur_Id
        {
            get
            {
                return _CurId;
            }

            set
            {
                SetProperty<Nullable<decimal>>(ref _CurId, value);
            }
        }
        public Nullable<double> Car_Inv_Rate_Amount
        {
            get
            {
                return _CarInvRateAmount;
            }

            set
            {
                SetProperty<Nullable<double>>(ref _CarInvRateAmount, value);
            }
        }
        public Nullable<int> Car_Inv_Cur_Flag
        {
            get
            {
                return _CarInvCurFlag;
            }

            set
            {
                SetProperty<Nullable<int>>(ref _CarInvCurFlag, value);
            }
        }
        public Nullable<decimal> Com_Id_Car_Inv_Type
        {
            get
            {
                return _ComIdCarInvType;
            }

            set
            {
                SetProperty<Nullable<decimal>>(ref _ComIdCarInvType, value);
            }
        }
        public Nullable<decimal> Car_Inv_Id_Ref
        {
            get
            {
                return _CarInvIdRef;
            }

            set
            {
                SetProperty<Nullable<decimal>>(ref _CarInvIdRef, value);
            }
        }
        public Nullable<int> Car_Inv_Num_Ref
        {
            get
            {
                return _CarInvNumRef;
            }

            set
            {
                SetProperty<Nullable<int>>(ref _CarInvNumRef, value);
            }
        }
        public Nullable<int> Car_Inv_Printed_Flag
        {
            get
            {
                return _CarInvPrintedFlag;
            }

            set
            {
                SetProperty<Nullable<int>>(ref _CarInvPrintedFlag, value);
            }
        }
        public string Car_Inv_Transfer_Type
        {
            get
            {
                return _CarInvTransferType;
            }

            set
            {
                SetProperty<string>(ref _CarInvTransferType, value);
            }
        }
        public Nullable<decimal> Acc_Id
        {
            get
            {
                return _AccId;
            }

            set
            {
                SetProperty<Nullable<decimal>>(ref _AccId, value);
            }
        }
        public string Acc_Num
        {
            get
            {
                return _AccNum;
            }

            set
            {
                SetProperty<string>(ref _AccNum, value);
            }
        }
        public string Acc_Name_A
        {
            get
            {
                return _AccNameA;
            }

            set
            {
                SetProperty<string>(ref _AccNameA, value);
            }
        }
        public string Acc_Name_E
        {
            get
            {
                return _AccNameE;
            }

            set
            {
                SetProperty<string>(ref _AccNameE, value);
            }
        }
    }
}
