/*
 * Holds one record made of an id, a Country_Id, a Car_Ship_Prc_Type code, a transfer price, three
 * place names and one group of Acc fields. Each value is wrapped in a property that reads its
 * backing field and writes through the inherited SetProperty by reference. The object does no
 * lookup or calculation; it only carries the values for whatever code loads or shows them.
 */
using RENVAREX.BaseClasses;
using System;
using System.ComponentModel.DataAnnotations;

namespace RENVAREX.Entities.OtherEntities
{
    public class CShPriceList : BaseNotifyPropertyChanged
    {
        private Nullable<decimal> _CarShipPrcId;
        private Nullable<decimal> _CountryId;
        /// <summary>
        /// Car_Ship_Prc_Type is stored as a nullable decimal, so any numeric value is accepted,
        /// including fractions such as 1.5; what each value means is not defined here.
        /// </summary>
        private Nullable<decimal> _CarShipPrcType;
        /// <summary>
        /// The transfer price is a double, unlike the decimal ids. Sums such as 0.1 + 0.2 are held
        /// with binary rounding (0.30000000000000004), and mixing this value with decimal values
        /// needs a cast.
        /// </summary>
        private Nullable<double> _CarShipPrcTransferPrice;
        /// <summary>
        /// Province, city and port are independent strings; nothing ties them together or rejects
        /// an empty or null value.
        /// </summary>
        private string _CarShipPrcProvince;
        private string _CarShipPrcCity;
        private string _CarShipPrcPort;
        private Nullable<decimal> _AccId;
        private string _AccNum;
        private string _AccNameA;
        private string _AccNameE;



        public Nullable<decimal> Car_Ship_Prc_Id
        {
            get
            {
                return _CarShipPrcId;
            }

            set
            {
                SetProperty<Nullable<decimal>>(ref _CarShipPrcId, value);
            }
        }
        public Nullable<decimal> Country_Id
        {
            get
            {
                return _CountryId;
            }

            set
            {
                SetProperty<Nullable<decimal>>(ref _CountryId, value);
            }
        }
        public Nullable<decimal> Car_Ship_Prc_Type
        {
            get
            {
                return _CarShipPrcType;
            }

            set
            {
                SetProperty<Nullable<decimal>>(ref _CarShipPrcType, value);
            }
        }
        /// <summary>
        /// A null transfer price and a price of 0 are distinct states. Callers summing prices must
        /// decide how to treat null, since adding null to a double? yields null.
        /// </summary>
        public Nullable<double> Car_Ship_Prc_Transfer_Price
        {
            get
            {
                return _CarShipPrcTransferPrice;
            }

            set
            {
                SetProperty<Nullable<double>>(ref _CarShipPrcTransferPrice, value);
            }
        }
        public string Car_Ship_Prc_Province
        {
            get
            {
                return _CarShipPrcProvince;
            }

            set
            {
                SetProperty<string>(ref _CarShipPrcProvince, value);
            }
        }
        public string Car_Ship_Prc_City
        {
            get
            {
                return _CarShipPrcCity;
            }

            set
            {
                SetProperty<string>(ref _CarShipPrcCity, value);
            }
        }
        public string Car_Ship_Prc_Port
        {
            get
            {
                return _CarShipPrcPort;
            }

            set
            {
                SetProperty<string>(ref _CarShipPrcPort, value);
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
