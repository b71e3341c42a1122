/*
 * Flattens one Car_Inv_D row, a Com type group and a Car_Drv group into a single object. Each
 * property returns a backing field and writes it through the inherited SetProperty by reference.
 * The row's only link to Car_Inv is the Car_Inv_Id value, and the type and Car_Drv groups are
 * plain copies of ids plus names, with nothing keeping them in step with those ids. Several price,
 * cost, payment and commission values come in pairs, a plain one and one marked F. None is
 * computed from another, so code that edits one must update the related ones itself.
 */
using RENVAREX.BaseClasses;
using System;
using System.ComponentModel.DataAnnotations;

namespace RENVAREX.Entities.OtherEntities
{
    public class CarInvd_Drv_Com : BaseNotifyPropertyChanged
    {
        private Nullable<decimal> _CarInvDId;
        /// <summary>
        /// Client, route, trip number, trip time, file number, transfer type and phone are all free
        /// strings, so this class neither validates nor formats any of them.
        /// </summary>
        private string _CarInvDClient;
        private Nullable<decimal> _CarInvId;
        private string _CarInvDRoute;
        private string _CarInvDTripNum;
        /// <summary>
        /// Trip time, date, hours and minutes are separate strings, so combining them into one time
        /// value means parsing each, and empty or non-numeric text would fail that parsing.
        /// </summary>
        private string _CarInvDTripTime;
        /// <summary>
        /// Car_Inv_D_Price is a double but Car_Inv_D_Commission just below is a decimal, so
        /// arithmetic between them needs an explicit cast in one direction.
        /// </summary>
        private Nullable<double> _CarInvDPrice;
        /// <summary>
        /// Car_Inv_D_Commission is the only decimal among the amount fields; every other price,
        /// cost, payment and commission amount here is a double.
        /// </summary>
        private Nullable<decimal> _CarInvDCommission;
        private Nullable<double> _CarInvDCost;
        private Nullable<double> _CarInvDPayment;
        /// <summary>
        /// Each F field (price, cost, payment, commission amount, before-commission price) has a
        /// plain partner in this class. They are stored apart, so setting one never changes its
        /// partner.
        /// </summary>
        private Nullable<double> _CarInvDFPrice;
        private string _CarInvDDate;
        /// <summary>
        /// Minutes and hours are held as strings, so "5" and "05" are different text, and neither
        /// is range-checked against 0–59 or 0–23.
        /// </summary>
        private string _CarInvDMinutes;
        private string _CarInvDHours;
        /// <summary>
        /// Car_Inv_D_Price_Before_Cmsn, Car_Inv_D_Comsn_Amount and Car_Inv_D_Price are not derived
        /// from each other here. Any relation between them exists only in the code that assigns
        /// them, and changing one leaves the others as they were.
        /// </summary>
        private Nullable<double> _CarInvDPriceBeforeCmsn;
        private Nullable<double> _CarInvDComsnAmount;
        private Nullable<double> _CarInvDComsnFAmount;
        private Nullable<double> _CarInvDPriceFBeforeCmsn;
        private string _CarInvDFileNum;
        private string _CarInvDTransferType;
        private string _CarInvDPhone;
        private Nullable<double> _CarInvDFCost;
        private Nullable<double> _CarInvDFPayment;
        /// <summary>
        /// The Com type group stores the id and two names as separate copies, so updating
        /// Com_Id_Type alone leaves Com_Name_A_Type and Com_Name_E_Type holding their previous
        /// text.
        /// </summary>
        private Nullable<decimal> _ComIdType;
        private string _ComNameAType;
        private string _ComNameEType;
        /// <summary>
        /// The Car_Drv group repeats the four members of CarDrv_Acc with the same names and types,
        /// but no shared type declares them, so values are copied between the classes member by
        /// member.
        /// </summary>
        private Nullable<decimal> _CarDrvId;
        private Nullable<int> _CarDrvNum;
        private string _CarDrvNameA;
        private string _CarDrvNameE;


        /// <summary>
        /// Car_Inv_D_Id and Car_Inv_Id below are independent values; nothing checks that the pair
        /// is unique or that either is non-null.
        /// </summary>
        public Nullable<decimal> Car_Inv_D_Id
        {
            get
            {
                return _CarInvDId;
            }

            set
            {
                SetProperty<Nullable<decimal>>(ref _CarInvDId, value);
            }
        }
        public string Car_Inv_D_Client
        {
            get
            {
                return _CarInvDClient;
            }

            set
            {
                SetProperty<string>(ref _CarInvDClient, value);
            }
        }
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
        public string Car_Inv_D_Route
        {
            get
            {
                return _CarInvDRoute;
            }

            set
            {
                SetProperty<string>(ref _CarInvDRoute, value);
            }
        }
        public string Car_Inv_D_Trip_Num
        {
            get
            {
                return _CarInvDTripNum;
            }

            set
            {
                SetProperty<string>(ref _CarInvDTripNum, value);
            }
        }
        public string Car_Inv_D_Trip_Time
        {
            get
            {
                return _CarInvDTripTime;
            }

            set
            {
                SetProperty<string>(ref _CarInvDTripTime, value);
            }
        }
        /// <summary>
        /// A null price and a price of 0 are different states. Summing rows with lifted addition
        /// returns null as soon as one row's price is null; for example 50 + null gives null.
        /// </summary>
        public Nullable<double> Car_Inv_D_Price
        {
            get
            {
                return _CarInvDPrice;
            }

            set
            {
                SetProperty<Nullable<double>>(ref _CarInvDPrice, value);
            }
        }
        public Nullable<decimal> Car_Inv_D_Commission
        {
            get
            {
                return _CarInvDCommission;
            }

            set
            {
                SetProperty<Nullable<decimal>>(ref _CarInvDCommission, value);
            }
        }
        public Nullable<double> Car_Inv_D_Cost
        {
            get
            {
                return _CarInvDCost;
            }

            set
            {
                SetProperty<Nullable<double>>(ref _CarInvDCost, value);
            }
        }
        public Nullable<double> Car_Inv_D_Payment
        {
            get
            {
                return _CarInvDPayment;
            }

            set
            {
                SetProperty<Nullable<double>>(ref _CarInvDPayment, value);
            }
        }
        public Nullable<double> Car_Inv_D_F_Price
        {
            get
            {
                return _CarInvDFPrice;
            }

            set
            {
                SetProperty<Nullable<double>>(ref _CarInvDFPrice, value);
            }
        }
        public string Car_Inv_D_Date
        {
            get
            {
                return _CarInvDDate;
            }

            set
            {
                SetProperty<string>(ref _CarInvDDate, value);
            }
        }
        public string Car_Inv_D_Minutes
        {
            get
            {
                return _CarInvDMinutes;
            }

            set
            {
                SetProperty<string>(ref _CarInvDMinutes, value);
            }
        }
        public string Car_Inv_D_Hours
        {
            get
            {
                return _CarInvDHours;
            }

            set
            {
                SetProperty<string>(ref _CarInvDHours, value);
            }
        }
        public Nullable<double> Car_Inv_D_Price_Before_Cmsn
        {
            get
            {
                return _CarInvDPriceBeforeCmsn;
            }

            set
            {
                SetProperty<Nullable<double>>(ref _CarInvDPriceBeforeCmsn, value);
            }
        }
        public Nullable<double> Car_Inv_D_Comsn_Amount
        {
            get
            {
                return _CarInvDComsnAmount;
            }

            set
            {
                SetProperty<Nullable<double>>(ref _CarInvDComsnAmount, value);
            }
        }
        public Nullable<double> Car_Inv_D_Comsn_F_Amount
        {
            get
            {
                return _CarInvDComsnFAmount;
            }

            set
            {
                SetProperty<Nullable<double>>(ref _CarInvDComsnFAmount, value);
            }
        }
        public Nullable<double> Car_Inv_D_Price_F_Before_Cmsn
        {
            get
            {
                return _CarInvDPriceFBeforeCmsn;
            }

            set
            {
                SetProperty<Nullable<double>>(ref _CarInvDPriceFBeforeCmsn, value);
            }
        }
        public string Car_Inv_D_File_Num
        {
            get
            {
                return _CarInvDFileNum;
            }

            set
            {
                SetProperty<string>(ref _CarInvDFileNum, value);
            }
        }
        public string Car_Inv_D_Transfer_Type
        {
            get
            {
                return _CarInvDTransferType;
            }

            set
            {
                SetProperty<string>(ref _CarInvDTransferType, value);
            }
        }
        public string Car_Inv_D_Phone
        {
            get
            {
                return _CarInvDPhone;
            }

            set
            {
                SetProperty<string>(ref _CarInvDPhone, value);
            }
        }
        /// <summary>
        /// Car_Inv_D_F_Cost and Car_Inv_D_F_Payment are doubles, so totals built from them carry
        /// binary rounding; for example 0.1 + 0.2 gives 0.30000000000000004.
        /// </summary>
        public Nullable<double> Car_Inv_D_F_Cost
        {
            get
            {
                return _CarInvDFCost;
            }

            set
            {
                SetProperty<Nullable<double>>(ref _CarInvDFCost, value);
            }
        }
        public Nullable<double> Car_Inv_D_F_Payment
        {
            get
            {
                return _CarInvDFPayment;
            }

            set
            {
                SetProperty<Nullable<double>>(ref _CarInvDFPayment, value);
            }
        }
        public Nullable<decimal> Com_Id_Type
        {
            get
            {
                return _ComIdType;
            }

            set
            {
                SetProperty<Nullable<decimal>>(ref _ComIdType, value);
            }
        }
        public string Com_Name_A_Type
        {
            get
            {
                return _ComNameAType;
            }

            set
            {
                SetProperty<string>(ref _ComNameAType, value);
            }
        }
        public string Com_Name_E_Type
        {
            get
            {
                return _ComNameEType;
            }

            set
            {
                SetProperty<string>(ref _ComNameEType, value);
            }
        }
        public Nullable<decimal> Car_Drv_Id
        {
            get
            {
                return _CarDrvId;
            }

            set
            {
                SetProperty<Nullable<decimal>>(ref _CarDrvId, value);
            }
        }
        /// <summary>
        /// Car_Drv_Num is an int, unlike the string number fields of this row such as
        /// Car_Inv_D_Trip_Num, so it sorts numerically rather than as text.
        /// </summary>
        public Nullable<int> Car_Drv_Num
        {
            get
            {
                return _CarDrvNum;
            }

            set
            {
                SetProperty<Nullable<int>>(ref _CarDrvNum, value);
            }
        }
        public string Car_Drv_Name_A
        {
            get
            {
                return _CarDrvNameA;
            }

            set
            {
                SetProperty<string>(ref _CarDrvNameA, value);
            }
        }
        public string Car_Drv_Name_E
        {
            get
            {
                return _CarDrvNameE;
            }

            set
            {
                SetProperty<string>(ref _CarDrvNameE, value);
            }
        }
    }
}
