/*
 * Holds one flat record of nullable numbers and two strings. Each property's getter returns its
 * backing field, and its setter passes that field by reference to the inherited SetProperty, so
 * every write goes through the base class instead of a direct assignment. No property is computed
 * from another. Any relation between the percent, total and price values exists only in the code
 * that fills the object.
 */
using RENVAREX.BaseClasses;
using System;
using System.ComponentModel.DataAnnotations;

namespace RENVAREX.Entities.OtherEntities
{
    public class BrthrDis_Crs : BaseNotifyPropertyChanged
    {
        private Nullable<decimal> _BrthrDisId;
        /// <summary>
        /// Brthr_Dis_Percent and Brthr_Dis_Total are double while Crs_Price is decimal, so
        /// combining them needs an explicit cast; C# has no implicit conversion between double and
        /// decimal.
        /// </summary>
        private Nullable<double> _BrthrDisPercent;
        private Nullable<double> _BrthrDisTotal;
        private Nullable<decimal> _ComIdBrthrCensus;
        private string _ComIdBrthrCensusName;
        private Nullable<decimal> _CrsId;
        private Nullable<decimal> _CrsPrice;
        private string _CrsNameA;

        /// <summary>
        /// All the numeric properties here are nullable, so one never set reads back as null rather
        /// than zero, and lifted arithmetic on it also gives null; for example Crs_Price * 2 with
        /// Crs_Price unset yields null.
        /// </summary>
        public Nullable<decimal> Brthr_Dis_Id
        {
            get
            {
                return _BrthrDisId;
            }

            set
            {
                SetProperty<Nullable<decimal>>(ref _BrthrDisId, value);
            }
        }
        public Nullable<double> Brthr_Dis_Percent
        {
            get
            {
                return _BrthrDisPercent;
            }

            set
            {
                SetProperty<Nullable<double>>(ref _BrthrDisPercent, value);
            }
        }
        public Nullable<double> Brthr_Dis_Total
        {
            get
            {
                return _BrthrDisTotal;
            }

            set
            {
                SetProperty<Nullable<double>>(ref _BrthrDisTotal, value);
            }
        }
        public Nullable<decimal> Com_Id_Brthr_Census
        {
            get
            {
                return _ComIdBrthrCensus;
            }

            set
            {
                SetProperty<Nullable<decimal>>(ref _ComIdBrthrCensus, value);
            }
        }
        public string Com_Id_Brthr_Census_Name
        {
            get
            {
                return _ComIdBrthrCensusName;
            }

            set
            {
                SetProperty<string>(ref _ComIdBrthrCensusName, value);
            }
        }
        public Nullable<decimal> Crs_Id
        {
            get
            {
                return _CrsId;
            }

            set
            {
                SetProperty<Nullable<decimal>>(ref _CrsId, value);
            }
        }
        public Nullable<decimal> Crs_Price
        {
            get
            {
                return _CrsPrice;
            }

            set
            {
                SetProperty<Nullable<decimal>>(ref _CrsPrice, value);
            }
        }
        public string Crs_Name_A
        {
            get
            {
                return _CrsNameA;
            }

            set
            {
                SetProperty<string>(ref _CrsNameA, value);
            }
        }
    }
}
