/*
 * Pairs a Car_Drv group (id, number and two names) with one group of Acc fields. Each value is a
 * property that returns its backing field and sets it by passing the field by reference to the
 * inherited SetProperty. No link between Car_Drv_Id and Acc_Id is enforced, so the object holds
 * whatever combination the caller assigns.
 */
using RENVAREX.BaseClasses;
using System;
using System.ComponentModel.DataAnnotations;

namespace RENVAREX.Entities.OtherEntities
{
    public class CarDrv_Acc : BaseNotifyPropertyChanged
    {
        private Nullable<decimal> _CarDrvId;
        /// <summary>
        /// Car_Drv_Num is a nullable int while Acc_Num is a string, so the two number fields sort
        /// differently: 10 sorts after 9 here, but "10" sorts before "9" as text.
        /// </summary>
        private Nullable<int> _CarDrvNum;
        private string _CarDrvNameA;
        private string _CarDrvNameE;
        private Nullable<decimal> _AccId;
        private string _AccNum;
        private string _AccNameA;
        private string _AccNameE;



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
        /// Values outside the int range cannot be stored, so a number above 2,147,483,647 must be
        /// rejected or converted by the caller before assignment.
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
