/*
 * A bindable record of one car entry's details: dates, chassis, lot, type, model, location, prices
 * and expense flags. It also carries its Car_Ship_Actn, container-expense and two Acc groups, plus
 * a child collection of CShCarsd rows. Every scalar property is a backing field whose setter calls
 * the inherited SetProperty with the field, the value and the property's literal name. No property
 * computes from another. The collection starts empty and non-null, and items added to it change
 * that same instance without passing through its setter.
 */
using System.Collections.ObjectModel;
using RENVAREX.BaseClasses;

namespace RENVAREX.Entities.OtherEntities
{
    /// <summary>
    /// Derives directly from BaseNotifyPropertyChanged. Its Car_Ship_Actn and Acc members repeat
    /// all eight of CShAuction's with identical names and types.
    /// </summary>
    public class CShCars : BaseNotifyPropertyChanged
    {
        /// <summary>
        /// The empty body leaves every string and nullable value null. The only member with a
        /// non-default start is ObsCShCarsd, which the field initializer creates as an empty
        /// collection before this body runs.
        /// </summary>
        public CShCars()
        {
        }
        #region Properties
        /// <summary>
        /// Every date on this class is a string. Nothing here parses, formats or compares them, so
        /// empty, null or malformed text is stored exactly as received.
        /// </summary>
        private string _CarShipCarCarBayDate;
        public string Car_Ship_Car_Car_Bay_Date
        {
            get
            {
                return this._CarShipCarCarBayDate;
            }
            set
            {
                // The literal passed as the property name matches the property here and in every
                // setter below, and must change with any rename.
                SetProperty<string>(ref this._CarShipCarCarBayDate, value, "Car_Ship_Car_Car_Bay_Date");
            }
        }

        private string _CarShipCarChassis;
        public string Car_Ship_Car_Chassis
        {
            get
            {
                return this._CarShipCarChassis;
            }
            set
            {
                SetProperty<string>(ref this._CarShipCarChassis, value, "Car_Ship_Car_Chassis");
            }
        }

        private string _CarShipCarContArvDate;
        public string Car_Ship_Car_Cont_Arv_Date
        {
            get
            {
                return this._CarShipCarContArvDate;
            }
            set
            {
                SetProperty<string>(ref this._CarShipCarContArvDate, value, "Car_Ship_Car_Cont_Arv_Date");
            }
        }

        private string _CarShipCarDate;
        public string Car_Ship_Car_Date
        {
            get
            {
                return this._CarShipCarDate;
            }
            set
            {
                SetProperty<string>(ref this._CarShipCarDate, value, "Car_Ship_Car_Date");
            }
        }

        private string _CarShipCarLot;
        public string Car_Ship_Car_Lot
        {
            get
            {
                return this._CarShipCarLot;
            }
            set
            {
                SetProperty<string>(ref this._CarShipCarLot, value, "Car_Ship_Car_Lot");
            }
        }

        private string _CarShipCarNum;
        public string Car_Ship_Car_Num
        {
            get
            {
                return this._CarShipCarNum;
            }
            set
            {
                SetProperty<string>(ref this._CarShipCarNum, value, "Car_Ship_Car_Num");
            }
        }

        private string _CarShipCarPayInvDate;
        public string Car_Ship_Car_Pay_Inv_Date
        {
            get
            {
                return this._CarShipCarPayInvDate;
            }
            set
            {
                SetProperty<string>(ref this._CarShipCarPayInvDate, value, "Car_Ship_Car_Pay_Inv_Date");
            }
        }

        private string _CarShipCarPayInvNum;
        public string Car_Ship_Car_Pay_Inv_Num
        {
            get
            {
                return this._CarShipCarPayInvNum;
            }
            set
            {
                SetProperty<string>(ref this._CarShipCarPayInvNum, value, "Car_Ship_Car_Pay_Inv_Num");
            }
        }

        private string _CarShipCarType;
        public string Car_Ship_Car_Type
        {
            get
            {
                return this._CarShipCarType;
            }
            set
            {
                SetProperty<string>(ref this._CarShipCarType, value, "Car_Ship_Car_Type");
            }
        }

        /// <summary>
        /// A string, not a number. Any total or arithmetic over it is left to callers.
        /// </summary>
        private string _CarShipCarValues;
        public string Car_Ship_Car_Values
        {
            get
            {
                return this._CarShipCarValues;
            }
            set
            {
                SetProperty<string>(ref this._CarShipCarValues, value, "Car_Ship_Car_Values");
            }
        }

        /// <summary>
        /// The expense total is stored, not derived. No member sums expenses or combines it with
        /// the transfer price or commission.
        /// </summary>
        private double? _CarShipCarExpenseTotal;
        public double? Car_Ship_Car_Expense_Total
        {
            get
            {
                return this._CarShipCarExpenseTotal;
            }
            set
            {
                SetProperty<double?>(ref this._CarShipCarExpenseTotal, value, "Car_Ship_Car_Expense_Total");
            }
        }

        /// <summary>
        /// A double?, so null means no value was set, while 0.0 is an explicit zero.
        /// </summary>
        private double? _CarShipCarTrnsfComis;
        public double? Car_Ship_Car_Trnsf_Comis
        {
            get
            {
                return this._CarShipCarTrnsfComis;
            }
            set
            {
                SetProperty<double?>(ref this._CarShipCarTrnsfComis, value, "Car_Ship_Car_Trnsf_Comis");
            }
        }

        /// <summary>
        /// Ids on this class are decimal? and start null. Combining any of them with the double?
        /// amounts in C# needs an explicit cast between decimal and double.
        /// </summary>
        private decimal? _CarShipCarId;
        public decimal? Car_Ship_Car_Id
        {
            get
            {
                return this._CarShipCarId;
            }
            set
            {
                SetProperty<decimal?>(ref this._CarShipCarId, value, "Car_Ship_Car_Id");
            }
        }

        /// <summary>
        /// Stored as given. Nothing here checks it against any of the date strings.
        /// </summary>
        private decimal? _YearId;
        public decimal? Year_Id
        {
            get
            {
                return this._YearId;
            }
            set
            {
                SetProperty<decimal?>(ref this._YearId, value, "Year_Id");
            }
        }

        /// <summary>
        /// Independent of Car_Ship_Car_Trnsf_Comis and Car_Ship_Car_Expense_Total. Setting one
        /// leaves the others as they were.
        /// </summary>
        private double? _CarShipCarTransferPrice;
        public double? Car_Ship_Car_Transfer_Price
        {
            get
            {
                return this._CarShipCarTransferPrice;
            }
            set
            {
                SetProperty<double?>(ref this._CarShipCarTransferPrice, value, "Car_Ship_Car_Transfer_Price");
            }
        }

        private string _CarShipCarCity;
        public string Car_Ship_Car_City
        {
            get
            {
                return this._CarShipCarCity;
            }
            set
            {
                SetProperty<string>(ref this._CarShipCarCity, value, "Car_Ship_Car_City");
            }
        }

        private string _CarShipCarProvince;
        public string Car_Ship_Car_Province
        {
            get
            {
                return this._CarShipCarProvince;
            }
            set
            {
                SetProperty<string>(ref this._CarShipCarProvince, value, "Car_Ship_Car_Province");
            }
        }

        private decimal? _CountryId;
        public decimal? Country_Id
        {
            get
            {
                return this._CountryId;
            }
            set
            {
                SetProperty<decimal?>(ref this._CountryId, value, "Country_Id");
            }
        }

        private string _CarShipCarModel;
        public string Car_Ship_Car_Model
        {
            get
            {
                return this._CarShipCarModel;
            }
            set
            {
                SetProperty<string>(ref this._CarShipCarModel, value, "Car_Ship_Car_Model");
            }
        }

        private string _CarShipCarPort;
        public string Car_Ship_Car_Port
        {
            get
            {
                return this._CarShipCarPort;
            }
            set
            {
                SetProperty<string>(ref this._CarShipCarPort, value, "Car_Ship_Car_Port");
            }
        }

        private string _CarShipCarTrnsfrCrryPriceDate;
        public string Car_Ship_Car_Trnsfr_Crry_Price_Date
        {
            get
            {
                return this._CarShipCarTrnsfrCrryPriceDate;
            }
            set
            {
                SetProperty<string>(ref this._CarShipCarTrnsfrCrryPriceDate, value, "Car_Ship_Car_Trnsfr_Crry_Price_Date");
            }
        }

        /// <summary>
        /// Flags here are decimal?, so 1, 1.5 or null all fit. Nothing checks the value, and
        /// nothing keeps this flag in step with Car_Ship_Car_Complet_Expens_Date.
        /// </summary>
        private decimal? _CarShipCarCompletExpensFlag;
        public decimal? Car_Ship_Car_Complet_Expens_Flag
        {
            get
            {
                return this._CarShipCarCompletExpensFlag;
            }
            set
            {
                SetProperty<decimal?>(ref this._CarShipCarCompletExpensFlag, value, "Car_Ship_Car_Complet_Expens_Flag");
            }
        }

        /// <summary>
        /// Like the flag above, this has a matching date string,
        /// Car_Ship_Car_Trnsfr_Crry_Price_Date. Neither is updated when the other changes.
        /// </summary>
        private decimal? _CarShipCarTrnsfrCrryPriceFlag;
        public decimal? Car_Ship_Car_Trnsfr_Crry_Price_Flag
        {
            get
            {
                return this._CarShipCarTrnsfrCrryPriceFlag;
            }
            set
            {
                SetProperty<decimal?>(ref this._CarShipCarTrnsfrCrryPriceFlag, value, "Car_Ship_Car_Trnsfr_Crry_Price_Flag");
            }
        }

        private string _CarShipCarCompletExpensDate;
        public string Car_Ship_Car_Complet_Expens_Date
        {
            get
            {
                return this._CarShipCarCompletExpensDate;
            }
            set
            {
                SetProperty<string>(ref this._CarShipCarCompletExpensDate, value, "Car_Ship_Car_Complet_Expens_Date");
            }
        }

        /// <summary>
        /// These four Car_Ship_Actn members repeat CShAuction's exactly. Values copied between the
        /// two types by property name land in matching types.
        /// </summary>
        private decimal? _CarShipActnId;
        public decimal? Car_Ship_Actn_Id
        {
            get
            {
                return this._CarShipActnId;
            }
            set
            {
                SetProperty<decimal?>(ref this._CarShipActnId, value, "Car_Ship_Actn_Id");
            }
        }

        private string _CarShipActnNum;
        public string Car_Ship_Actn_Num
        {
            get
            {
                return this._CarShipActnNum;
            }
            set
            {
                SetProperty<string>(ref this._CarShipActnNum, value, "Car_Ship_Actn_Num");
            }
        }

        private string _CarShipActnNameA;
        public string Car_Ship_Actn_Name_A
        {
            get
            {
                return this._CarShipActnNameA;
            }
            set
            {
                SetProperty<string>(ref this._CarShipActnNameA, value, "Car_Ship_Actn_Name_A");
            }
        }

        private string _CarShipActnNameE;
        public string Car_Ship_Actn_Name_E
        {
            get
            {
                return this._CarShipActnNameE;
            }
            set
            {
                SetProperty<string>(ref this._CarShipActnNameE, value, "Car_Ship_Actn_Name_E");
            }
        }

        /// <summary>
        /// The container-expense id, number and amount sit side by side with no link enforced.
        /// Setting the id does not fill or clear the other two.
        /// </summary>
        private decimal? _CarShipContExpId;
        public decimal? Car_Ship_Cont_Exp_Id
        {
            get
            {
                return this._CarShipContExpId;
            }
            set
            {
                SetProperty<decimal?>(ref this._CarShipContExpId, value, "Car_Ship_Cont_Exp_Id");
            }
        }

        private string _CarShipContExpContNum;
        public string Car_Ship_Cont_Exp_Cont_Num
        {
            get
            {
                return this._CarShipContExpContNum;
            }
            set
            {
                SetProperty<string>(ref this._CarShipContExpContNum, value, "Car_Ship_Cont_Exp_Cont_Num");
            }
        }

        /// <summary>
        /// A double?, unlike the decimal? id above. Adding it to a decimal value needs an explicit
        /// conversion, and summing several doubles can carry binary rounding, as 0.1 + 0.2 gives
        /// 0.30000000000000004.
        /// </summary>
        private double? _CarShipContExpPrtAmount;
        public double? Car_Ship_Cont_Exp_Prt_Amount
        {
            get
            {
                return this._CarShipContExpPrtAmount;
            }
            set
            {
                SetProperty<double?>(ref this._CarShipContExpPrtAmount, value, "Car_Ship_Cont_Exp_Prt_Amount");
            }
        }

        /// <summary>
        /// This Acc id, number and two names repeat CShAuction's Acc members. Nothing here ties the
        /// number or names to the id.
        /// </summary>
        private decimal? _AccId;
        public decimal? Acc_Id
        {
            get
            {
                return this._AccId;
            }
            set
            {
                SetProperty<decimal?>(ref this._AccId, value, "Acc_Id");
            }
        }

        private string _AccNum;
        public string Acc_Num
        {
            get
            {
                return this._AccNum;
            }
            set
            {
                SetProperty<string>(ref this._AccNum, value, "Acc_Num");
            }
        }

        private string _AccNameA;
        public string Acc_Name_A
        {
            get
            {
                return this._AccNameA;
            }
            set
            {
                SetProperty<string>(ref this._AccNameA, value, "Acc_Name_A");
            }
        }

        private string _AccNameE;
        public string Acc_Name_E
        {
            get
            {
                return this._AccNameE;
            }
            set
            {
                SetProperty<string>(ref this._AccNameE, value, "Acc_Name_E");
            }
        }

        /// <summary>
        /// Despite the Amount suffix, this group has the same shape as the Acc group above: an id
        /// typed decimal?, a number and two name strings. No amount is computed or stored in it.
        /// </summary>
        private decimal? _AccIdLocalAmount;
        public decimal? Acc_Id_Local_Amount
        {
            get
            {
                return this._AccIdLocalAmount;
            }
            set
            {
                SetProperty<decimal?>(ref this._AccIdLocalAmount, value, "Acc_Id_Local_Amount");
            }
        }

        private string _AccNumLocalAmount;
        public string Acc_Num_Local_Amount
        {
            get
            {
                return this._AccNumLocalAmount;
            }
            set
            {
                SetProperty<string>(ref this._AccNumLocalAmount, value, "Acc_Num_Local_Amount");
            }
        }

        private string _AccNameALocalAmount;
        public string Acc_Name_A_Local_Amount
        {
            get
            {
                return this._AccNameALocalAmount;
            }
            set
            {
                SetProperty<string>(ref this._AccNameALocalAmount, value, "Acc_Name_A_Local_Amount");
            }
        }

        private string _AccNameELocalAmount;
        public string Acc_Name_E_Local_Amount
        {
            get
            {
                return this._AccNameELocalAmount;
            }
            set
            {
                SetProperty<string>(ref this._AccNameELocalAmount, value, "Acc_Name_E_Local_Amount");
            }
        }

        /// <summary>
        /// A separate string date from Car_Ship_Car_Cont_Arv_Date. The two are stored and changed
        /// independently.
        /// </summary>
        private string _CarShipContArvDateAqaba;
        public string Car_Ship_Cont_Arv_Date_Aqaba
        {
            get
            {
                return this._CarShipContArvDateAqaba;
            }
            set
            {
                SetProperty<string>(ref this._CarShipContArvDateAqaba, value, "Car_Ship_Cont_Arv_Date_Aqaba");
            }
        }

        /// <summary>
        /// Initialized to an empty ObservableCollection, so the getter never returns null unless a
        /// caller later assigns null. Adding or removing CShCarsd rows raises the collection's own
        /// CollectionChanged and does not go through the setter.
        /// </summary>
        private ObservableCollection<CShCarsd> _ObsCShCarsd = new ObservableCollection<CShCarsd>();
        public ObservableCollection<CShCarsd> ObsCShCarsd
        {
            get
            {
                return this._ObsCShCarsd;
            }
            set
            {
                // Assigning a new collection swaps the whole instance through SetProperty.
                // Handlers attached to the old collection's CollectionChanged keep listening to
                // that old instance only.
                SetProperty<ObservableCollection<CShCarsd>>(ref this._ObsCShCarsd, value, "ObsCShCarsd");
            }
        }

        #endregion
    }
}
