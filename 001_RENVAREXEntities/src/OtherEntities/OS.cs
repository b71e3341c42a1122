/*
 * Defines plain property-bag classes whose only behaviour is storing values. They hold nullable
 * decimal ids, nullable double quantities and amounts, int or string numbers, and paired _A/_E
 * name strings. Almost every setter goes through SetProperty from BaseNotifyPropertyChanged;
 * LgsDrivers_DriversPhone alone writes its fields directly. LgsDrivers_DriversPhone,
 * LgsExpensesAcc and LgsItems_ItemsSub each create a child ObservableCollection in their
 * constructor, so each works as a header with a list of lines. No code here computes a total,
 * checks a value or keeps a parent id equal to a child's id, so callers may set properties in any
 * order.
 */
using System;
using RENVAREX.BaseClasses;
using System.Collections.ObjectModel;
using RENVAREX.Entities.LGS;

namespace RENVAREX.Entities.OtherEntities
{
    /// <summary>
    /// One flat row for an item entry. Besides its own spec values, it copies item, sub-item and
    /// unit columns (id, number, two names), so a grid can show it without looking anything up.
    /// Every property starts as null, or as null for strings, until a caller sets it.
    /// </summary>
    public class LgsBld_ItmSpecs : BaseNotifyPropertyChanged
    {
        /// <summary>
        /// Creates the row with every field at its default. Numeric fields are null here, not zero.
        /// </summary>
        public LgsBld_ItmSpecs()
        { }

        /// <summary>
        /// Ids use decimal rather than an integer type. The nullable form lets "not yet assigned"
        /// (null) differ from an id of 0.
        /// </summary>
        private Nullable<decimal> _LgsBldItmSpsId;
        public Nullable<decimal> Lgs_Bld_Itm_Sps_Id
        {
            get { return _LgsBldItmSpsId; }
            set
            {
                // The field is passed by ref, and the setter never writes it itself. The stored
                // value changes only if SetProperty writes through that reference. Any new
                // property should follow the same pattern, or it will skip whatever SetProperty
                // does.
                SetProperty(ref _LgsBldItmSpsId, value);
            }
        }


        /// <summary>
        /// The same Lgs_Bl_Id property name appears on LgsBld_ContainerSpecs and
        /// LgsBld_PalletSpecs. Nothing in these classes keeps the three values in step; each copy
        /// is set on its own.
        /// </summary>
        private Nullable<decimal> _LgsBlId;
        public Nullable<decimal> Lgs_Bl_Id
        {
            get { return _LgsBlId; }
            set
            {
                SetProperty(ref _LgsBlId, value);
            }
        }


        /// <summary>
        /// This unnumbered Packing stands beside Packing1 to Packing4 further down. Nothing here
        /// derives one from the others.
        /// </summary>
        private Nullable<double> _LgsBldItmSpsPacking;
        public Nullable<double> Lgs_Bld_Itm_Sps_Packing
        {
            get { return _LgsBldItmSpsPacking; }
            set
            {
                SetProperty(ref _LgsBldItmSpsPacking, value);
            }
        }


        private Nullable<double> _LgsBldItmSpsNetWeight;
        public Nullable<double> Lgs_Bld_Itm_Sps_Net_Weight
        {
            get { return _LgsBldItmSpsNetWeight; }
            set
            {
                SetProperty(ref _LgsBldItmSpsNetWeight, value);
            }
        }


        private Nullable<double> _LgsBldItmSpsUprightWeight;
        public Nullable<double> Lgs_Bld_Itm_Sps_Upright_Weight
        {
            get { return _LgsBldItmSpsUprightWeight; }
            set
            {
                SetProperty(ref _LgsBldItmSpsUprightWeight, value);
            }
        }


        /// <summary>
        /// Null means unset and is not the same as 0.0. Arithmetic on a null Nullable&lt;double&gt;
        /// yields null: Quantity null times Packing 12.0 gives null, not 0.
        /// </summary>
        private Nullable<double> _LgsBldItmSpsQuantity;
        public Nullable<double> Lgs_Bld_Itm_Sps_Quantity
        {
            get { return _LgsBldItmSpsQuantity; }
            set
            {
                SetProperty(ref _LgsBldItmSpsQuantity, value);
            }
        }


        /// <summary>
        /// Stored exactly as assigned. No code in this class computes it from the quantities or
        /// packings, so it can disagree with them unless the caller keeps them consistent.
        /// </summary>
        private Nullable<double> _LgsBldItmSpsAmountTotal;
        public Nullable<double> Lgs_Bld_Itm_Sps_Amount_Total
        {
            get { return _LgsBldItmSpsAmountTotal; }
            set
            {
                SetProperty(ref _LgsBldItmSpsAmountTotal, value);
            }
        }


        /// <summary>
        /// First of four numbered Unit_Num strings. Dimension1–4, Unit_Id1–4, Packing1–4 and
        /// Quantity1–4 below follow the same 1–4 numbering. Nothing in this class ties slot n of
        /// one group to slot n of another.
        /// </summary>
        private string _LgsBldItmSpsUnitNum1;
        public string Lgs_Bld_Itm_Sps_Unit_Num1
        {
            get { return _LgsBldItmSpsUnitNum1; }
            set
            {
                SetProperty(ref _LgsBldItmSpsUnitNum1, value);
            }
        }


        private string _LgsBldItmSpsUnitNum2;
        public string Lgs_Bld_Itm_Sps_Unit_Num2
        {
            get { return _LgsBldItmSpsUnitNum2; }
            set
            {
                SetProperty(ref _LgsBldItmSpsUnitNum2, value);
            }
        }


        private string _LgsBldItmSpsUnitNum3;
        public string Lgs_Bld_Itm_Sps_Unit_Num3
        {
            get { return _LgsBldItmSpsUnitNum3; }
            set
            {
                SetProperty(ref _LgsBldItmSpsUnitNum3, value);
            }
        }


        private string _LgsBldItmSpsUnitNum4;
        public string Lgs_Bld_Itm_Sps_Unit_Num4
        {
            get { return _LgsBldItmSpsUnitNum4; }
            set
            {
                SetProperty(ref _LgsBldItmSpsUnitNum4, value);
            }
        }


        /// <summary>
        /// The Dimension values are strings, so no unit or numeric format is enforced. Any parsing
        /// is up to whoever reads them.
        /// </summary>
        private string _LgsBldItmSpsDimension1;
        public string Lgs_Bld_Itm_Sps_Dimension1
        {
            get { return _LgsBldItmSpsDimension1; }
            set
            {
                SetProperty(ref _LgsBldItmSpsDimension1, value);
            }
        }


        private string _LgsBldItmSpsDimension2;
        public string Lgs_Bld_Itm_Sps_Dimension2
        {
            get { return _LgsBldItmSpsDimension2; }
            set
            {
                SetProperty(ref _LgsBldItmSpsDimension2, value);
            }
        }



        private string _LgsBldItmSpsDimension3;
        public string Lgs_Bld_Itm_Sps_Dimension3
        {
            get { return _LgsBldItmSpsDimension3; }
            set
            {
                SetProperty(ref _LgsBldItmSpsDimension3, value);
            }
        }

        private string _LgsBldItmSpsDimension4;
        public string Lgs_Bld_Itm_Sps_Dimension4
        {
            get { return _LgsBldItmSpsDimension4; }
            set
            {
                SetProperty(ref _LgsBldItmSpsDimension4, value);
            }
        }


        
        /// <summary>
        /// Unit_Id1–4 are nullable decimal ids, separate from the Unit_Num1–4 strings above.
        /// Setting one does not update the other.
        /// </summary>
        private Nullable<decimal> _UnitId1;
        public Nullable<decimal> Unit_Id1
        {
            get { return _UnitId1; }
            set
            {
                SetProperty(ref _UnitId1, value);
            }
        }


        private Nullable<decimal> _UnitId2;
        public Nullable<decimal> Unit_Id2
        {
            get { return _UnitId2; }
            set
            {
                SetProperty(ref _UnitId2, value);
            }
        }


        private Nullable<decimal> _UnitId3;
        public Nullable<decimal> Unit_Id3
        {
            get { return _UnitId3; }
            set
            {
                SetProperty(ref _UnitId3, value);
            }
        }


        private Nullable<decimal> _UnitId4;
        public Nullable<decimal> Unit_Id4
        {
            get { return _UnitId4; }
            set
            {
                SetProperty(ref _UnitId4, value);
            }
        }


        /// <summary>
        /// Packing1–4 are independent nullable doubles. A null slot stays null and is not treated
        /// as zero anywhere in this class.
        /// </summary>
        private Nullable<double> _LgsBldItmSpsPacking1;
        public Nullable<double> Lgs_Bld_Itm_Sps_Packing1
        {
            get { return _LgsBldItmSpsPacking1; }
            set
            {
                SetProperty(ref _LgsBldItmSpsPacking1, value);
            }
        }


        private Nullable<double> _LgsBldItmSpsPacking2;
        public Nullable<double> Lgs_Bld_Itm_Sps_Packing2
        {
            get { return _LgsBldItmSpsPacking2; }
            set
            {
                SetProperty(ref _LgsBldItmSpsPacking2, value);
            }
        }


        private Nullable<double> _LgsBldItmSpsPacking3;
        public Nullable<double> Lgs_Bld_Itm_Sps_Packing3
        {
            get { return _LgsBldItmSpsPacking3; }
            set
            {
                SetProperty(ref _LgsBldItmSpsPacking3, value);
            }
        }


        private Nullable<double> _LgsBldItmSpsPacking4;
        public Nullable<double> Lgs_Bld_Itm_Sps_Packing4
        {
            get { return _LgsBldItmSpsPacking4; }
            set
            {
                SetProperty(ref _LgsBldItmSpsPacking4, value);
            }
        }


        /// <summary>
        /// Quantity1–4 are independent of Lgs_Bld_Itm_Sps_Quantity. Changing any of them leaves the
        /// others untouched.
        /// </summary>
        private Nullable<double> _LgsBldItmSpsQuantity1;
        public Nullable<double> Lgs_Bld_Itm_Sps_Quantity1
        {
            get { return _LgsBldItmSpsQuantity1; }
            set
            {
                SetProperty(ref _LgsBldItmSpsQuantity1, value);
            }
        }


        private Nullable<double> _LgsBldItmSpsQuantity2;
        public Nullable<double> Lgs_Bld_Itm_Sps_Quantity2
        {
            get { return _LgsBldItmSpsQuantity2; }
            set
            {
                SetProperty(ref _LgsBldItmSpsQuantity2, value);
            }
        }


        private Nullable<double> _LgsBldItmSpsQuantity3;
        public Nullable<double> Lgs_Bld_Itm_Sps_Quantity3
        {
            get { return _LgsBldItmSpsQuantity3; }
            set
            {
                SetProperty(ref _LgsBldItmSpsQuantity3, value);
            }
        }


        private Nullable<double> _LgsBldItmSpsQuantity4;
        public Nullable<double> Lgs_Bld_Itm_Sps_Quantity4
        {
            get { return _LgsBldItmSpsQuantity4; }
            set
            {
                SetProperty(ref _LgsBldItmSpsQuantity4, value);
            }
        }
        



        /// <summary>
        /// From here on the properties copy the item, sub-item and unit columns next to the spec
        /// values, so the row can be shown on its own.
        /// </summary>
        private Nullable<decimal> _LgsItmId;
        public Nullable<decimal> Lgs_Itm_Id
        {
            get { return _LgsItmId; }
            set
            {
                SetProperty(ref _LgsItmId, value);
            }
        }


        /// <summary>
        /// Lgs_Itm_Num is a nullable int, while other "Num" properties in this file are strings.
        /// Integer 9 sorts before 10, but string "10" sorts before "9" under ordinal comparison.
        /// </summary>
        private Nullable<int> _LgsItmNum;
        public Nullable<int> Lgs_Itm_Num
        {
            get { return _LgsItmNum; }
            set
            {
                SetProperty(ref _LgsItmNum, value);
            }
        }


        private string _LgsItmNameA;
        public string Lgs_Itm_Name_A
        {
            get { return _LgsItmNameA; }
            set
            {
                SetProperty(ref _LgsItmNameA, value);
            }
        }


        private string _LgsItmNameE;
        public string Lgs_Itm_Name_E
        {
            get { return _LgsItmNameE; }
            set
            {
                SetProperty(ref _LgsItmNameE, value);
            }
        }

        /// <summary>
        /// The sub-item id is kept next to Lgs_Itm_Id with no check that the sub-item belongs to
        /// that item.
        /// </summary>
        private Nullable<decimal> _LgsItmSubId;
        public Nullable<decimal> Lgs_Itm_Sub_Id
        {
            get { return _LgsItmSubId; }
            set
            {
                SetProperty(ref _LgsItmSubId, value);
            }
        }


        private Nullable<int> _LgsItmSubNum;
        public Nullable<int> Lgs_Itm_Sub_Num
        {
            get { return _LgsItmSubNum; }
            set
            {
                SetProperty(ref _LgsItmSubNum, value);
            }
        }


        private string _LgsItmSubNameA;
        public string Lgs_Itm_Sub_Name_A
        {
            get { return _LgsItmSubNameA; }
            set
            {
                SetProperty(ref _LgsItmSubNameA, value);
            }
        }


        private string _LgsItmSubNameE;
        public string Lgs_Itm_Sub_Name_E
        {
            get { return _LgsItmSubNameE; }
            set
            {
                SetProperty(ref _LgsItmSubNameE, value);
            }
        }

        /// <summary>
        /// This single unit set (Unit_Id, Unit_Num, Unit_Name_A/E) is separate from the numbered
        /// Unit_Id1–4 and Unit_Num1–4 slots above.
        /// </summary>
        private Nullable<decimal> _UnitId;
        public Nullable<decimal> Unit_Id
        {
            get { return _UnitId; }
            set
            {
                SetProperty(ref _UnitId, value);
            }
        }


        private Nullable<int> _UnitNum;
        public Nullable<int> Unit_Num
        {
            get { return _UnitNum; }
            set
            {
                SetProperty(ref _UnitNum, value);
            }
        }

        private string _UnitNameA;
        public string Unit_Name_A
        {
            get { return _UnitNameA; }
            set
            {
                SetProperty(ref _UnitNameA, value);
            }
        }


        private string _UnitNameE;
        public string Unit_Name_E
        {
            get { return _UnitNameE; }
            set
            {
                SetProperty(ref _UnitNameE, value);
            }
        }
    }

    /// <summary>
    /// One container line: a container spec reference, its two names and a quantity. The extra id
    /// on top of the reference keeps one line distinct from another.
    /// </summary>
    public class LgsBld_ContainerSpecs : BaseNotifyPropertyChanged
    {
        public LgsBld_ContainerSpecs()
        { }

        /// <summary>
        /// Shared property name with the item and pallet spec classes. It is set separately on each
        /// object.
        /// </summary>
        private Nullable<decimal> _LgsBlId;
        public Nullable<decimal> Lgs_Bl_Id
        {
            get { return _LgsBlId; }
            set
            {
                SetProperty(ref _LgsBlId, value);
            }
        }

        /// <summary>
        /// Id of this line itself. Lgs_Cnt_Sps_Id below holds the container spec it points to, and
        /// the two are unrelated in value.
        /// </summary>
        private Nullable<decimal> _LgsBldCntSpsId;
        public Nullable<decimal> Lgs_Bld_Cnt_Sps_Id
        {
            get { return _LgsBldCntSpsId; }
            set
            {
                SetProperty(ref _LgsBldCntSpsId, value);
            }
        }

        private Nullable<decimal> _LgsCntSpsId;
        public Nullable<decimal> Lgs_Cnt_Sps_Id
        {
            get { return _LgsCntSpsId; }
            set
            {
                SetProperty(ref _LgsCntSpsId, value);
            }
        }

        /// <summary>
        /// The names are kept next to the id rather than looked up. Changing Lgs_Cnt_Sps_Id does
        /// not refresh them.
        /// </summary>
        private string _LgsCntSpsNameA;
        public string Lgs_Cnt_Sps_Name_A
        {
            get { return _LgsCntSpsNameA; }
            set
            {
                SetProperty(ref _LgsCntSpsNameA, value);
            }
        }

        private string _LgsCntSpsNameE;
        public string Lgs_Cnt_Sps_Name_E
        {
            get { return _LgsCntSpsNameE; }
            set
            {
                SetProperty(ref _LgsCntSpsNameE, value);
            }
        }

        /// <summary>
        /// A double, so fractional container counts such as 1.5 are stored unchanged. Null means
        /// not entered.
        /// </summary>
        private Nullable<double> _LgsBldCntSpsQuantity;
        public Nullable<double> Lgs_Bld_Cnt_Sps_Quantity
        {
            get { return _LgsBldCntSpsQuantity; }
            set
            {
                SetProperty(ref _LgsBldCntSpsQuantity, value);
            }
        }


    }

    /// <summary>
    /// Same shape as LgsBld_ContainerSpecs, for pallet specs: a line id, the pallet spec id, two
    /// names and a quantity.
    /// </summary>
    public class LgsBld_PalletSpecs : BaseNotifyPropertyChanged
    {
        public LgsBld_PalletSpecs()
        { }

        private Nullable<decimal> _LgsBlId;
        public Nullable<decimal> Lgs_Bl_Id
        {
            get { return _LgsBlId; }
            set
            {
                SetProperty(ref _LgsBlId, value);
            }
        }

        /// <summary>
        /// Id of this pallet line, as opposed to Lgs_Plt_Sps_Id, which names the pallet spec.
        /// </summary>
        private Nullable<decimal> _LgsBldPltSpsId;
        public Nullable<decimal> Lgs_Bld_Plt_Sps_Id
        {
            get { return _LgsBldPltSpsId; }
            set
            {
                SetProperty(ref _LgsBldPltSpsId, value);
            }
        }

        private Nullable<decimal> _LgsPltSpsId;
        public Nullable<decimal> Lgs_Plt_Sps_Id
        {
            get { return _LgsPltSpsId; }
            set
            {
                SetProperty(ref _LgsPltSpsId, value);
            }
        }

        private string _LgsPltSpsNameA;
        public string Lgs_Plt_Sps_Name_A
        {
            get { return _LgsPltSpsNameA; }
            set
            {
                SetProperty(ref _LgsPltSpsNameA, value);
            }
        }

        private string _LgsPltSpsNameE;
        public string Lgs_Plt_Sps_Name_E
        {
            get { return _LgsPltSpsNameE; }
            set
            {
                SetProperty(ref _LgsPltSpsNameE, value);
            }
        }

        /// <summary>
        /// A nullable double like the container quantity. No range or sign check is made, so
        /// negative values are kept as given.
        /// </summary>
        private Nullable<double> _LgsBldPltSpsQuantity;
        public Nullable<double> Lgs_Bld_Plt_Sps_Quantity
        {
            get { return _LgsBldPltSpsQuantity; }
            set
            {
                SetProperty(ref _LgsBldPltSpsQuantity, value);
            }
        }
    }

    /// <summary>
    /// Pairs an expense code (id, number, two names) with an account (id, number, two names) in one
    /// row. Nothing here checks that the pair is valid.
    /// </summary>
    public class LgsCodeExpensesAcc : BaseNotifyPropertyChanged
    {
        public LgsCodeExpensesAcc()
        { }

        private Nullable<decimal> _LgsCodExpId;
        public Nullable<decimal> Lgs_Cod_Exp_Id
        {
            get { return _LgsCodExpId; }
            set
            {
                SetProperty(ref _LgsCodExpId, value);
            }
        }

        /// <summary>
        /// The code number is a string, so "007" and "7" stay different values and leading zeros
        /// survive.
        /// </summary>
        private string _LgsCodExpNum;
        public string Lgs_Cod_Exp_Num
        {
            get { return _LgsCodExpNum; }
            set
            {
                SetProperty(ref _LgsCodExpNum, value);
            }
        }


        private string _LgsCodExpNameA;
        public string Lgs_Cod_Exp_Name_A
        {
            get { return _LgsCodExpNameA; }
            set
            {
                SetProperty(ref _LgsCodExpNameA, value);
            }
        }


        private string _LgsCodExpNameE;
        public string Lgs_Cod_Exp_Name_E
        {
            get { return _LgsCodExpNameE; }
            set
            {
                SetProperty(ref _LgsCodExpNameE, value);
            }
        }

       
        /// <summary>
        /// The account columns are independent of the expense code columns. Changing Acc_Id does
        /// not refresh Acc_Num or the account names.
        /// </summary>
        private Nullable<decimal> _AccId;
        public Nullable<decimal> Acc_Id
        {
            get { return _AccId; }
            set
            {
                SetProperty(ref _AccId, value);
            }
        }


        private string _AccNum;
        public string Acc_Num
        {
            get { return _AccNum; }
            set
            {
                SetProperty(ref _AccNum, value);
            }
        }


        private string _AccNameA;
        public string Acc_Name_A
        {
            get { return _AccNameA; }
            set
            {
                SetProperty(ref _AccNameA, value);
            }
        }


        private string _AccNameE;
        public string Acc_Name_E
        {
            get { return _AccNameE; }
            set
            {
                SetProperty(ref _AccNameE, value);
            }
        }
    }

    /// <summary>
    /// Driver record plus a list of phones. Unlike the other classes here, its setters assign the
    /// backing field directly and never call SetProperty.
    /// </summary>
    public class LgsDrivers_DriversPhone : BaseNotifyPropertyChanged
    {
        public LgsDrivers_DriversPhone()
        {
            // The phone list is created here, so a new instance can take Add calls straight away.
            // Assigning null through the setter later removes that guarantee, and an Add would
            // then throw NullReferenceException.
            this.ObsLgsDriversPhone = new ObservableCollection<LgsDriversPhone>();
        }

        /// <summary>
        /// Not nullable, so a new driver reads 0 until set. 0 cannot be told apart from a real id
        /// of 0.
        /// </summary>
        private decimal _LgsDrvId;
        public decimal Lgs_Drv_Id
        {
            get { return _LgsDrvId; }
            // Plain assignment: the value is stored even when it equals the current one, and
            // SetProperty is not involved.
            set { _LgsDrvId = value; }
        }

        private Nullable<decimal> _CountryId;
        public Nullable<decimal> Country_Id
        {
            get { return _CountryId; }
            set { _CountryId = value; }
        }

        private Nullable<decimal> _ComIdLicense;
        public Nullable<decimal> Com_Id_License
        {
            get { return _ComIdLicense; }
            set { _ComIdLicense = value; }
        }

        private string _LgsDrvNum;
        public string Lgs_Drv_Num
        {
            get { return _LgsDrvNum; }
            set { _LgsDrvNum = value; }
        }

        private string _LgsDrvNameA;
        public string Lgs_Drv_Name_A
        {
            get { return _LgsDrvNameA; }
            set { _LgsDrvNameA = value; }
        }

        private string _LgsDrvNameE;
        public string Lgs_Drv_Name_E
        {
            get { return _LgsDrvNameE; }
            set { _LgsDrvNameE = value; }
        }

        private string _LgsDrvNtNum;
        public string Lgs_Drv_Nt_Num
        {
            get { return _LgsDrvNtNum; }
            set { _LgsDrvNtNum = value; }
        }

        private string _LgsDrvLicenseNum;
        public string Lgs_Drv_License_Num
        {
            get { return _LgsDrvLicenseNum; }
            set { _LgsDrvLicenseNum = value; }
        }

        /// <summary>
        /// The expiry value is a string with no format or date check. A value that does not parse
        /// as a date is kept as is.
        /// </summary>
        private string _LgsDrvExpiryIcnDate;
        public string Lgs_Drv_Expiry_Icn_Date
        {
            get { return _LgsDrvExpiryIcnDate; }
            set { _LgsDrvExpiryIcnDate = value; }
        }

        /// <summary>
        /// Replacing the whole collection swaps the reference directly. Anything still holding the
        /// old collection keeps seeing the old one.
        /// </summary>
        private ObservableCollection<LgsDriversPhone> _ObsLgsDriversPhone;
        public ObservableCollection<LgsDriversPhone> ObsLgsDriversPhone
        {
            get { return _ObsLgsDriversPhone; }
            set { _ObsLgsDriversPhone = value; }
        }
    }

    /// <summary>
    /// Expense header that carries its detail lines in ObsLgsExpensesDCodEx. Header values such as
    /// the total are stored as given and are not computed from the lines here.
    /// </summary>
    public class LgsExpensesAcc : BaseNotifyPropertyChanged
    {
        public LgsExpensesAcc()
        {
            // The detail list starts empty but non-null, so callers can add lines at once.
            this.ObsLgsExpensesDCodEx = new ObservableCollection<LgsExpensesDCodEx>();
        }

        /// <summary>
        /// Each detail line has its own Lgs_Exp_Id. Adding a line to the collection does not copy
        /// this header id onto it.
        /// </summary>
        private Nullable<decimal> _LgsExpId;
        public Nullable<decimal> Lgs_Exp_Id
        {
            get { return _LgsExpId; }
            set
            {
                SetProperty(ref _LgsExpId, value);
            }
        }

        private Nullable<decimal> _ClnId;
        public Nullable<decimal> Cln_Id
        {
            get { return _ClnId; }
            set
            {
                SetProperty(ref _ClnId, value);
            }
        }

        /// <summary>
        /// Cln_Num is a nullable int, while Lgs_Exp_Num below is a string, so the two numbers
        /// compare and sort differently.
        /// </summary>
        private Nullable<int> _ClnNum;
        public Nullable<int> Cln_Num
        {
            get { return _ClnNum; }
            set
            {
                SetProperty(ref _ClnNum, value);
            }
        }

        private string _ClnNameA;
        public string Cln_Name_A
        {
            get { return _ClnNameA; }
            set
            {
                SetProperty(ref _ClnNameA, value);
            }
        }

        private string _ClnNameE;
        public string Cln_Name_E
        {
            get { return _ClnNameE; }
            set
            {
                SetProperty(ref _ClnNameE, value);
            }
        }

        /// <summary>
        /// The date is a string with no parsing. Order it by a parsed date, not by the string:
        /// "10/01" sorts before "9/30" as text.
        /// </summary>
        private string _LgsExpDate;
        public string Lgs_Exp_Date
        {
            get { return _LgsExpDate; }
            set
            {
                SetProperty(ref _LgsExpDate, value);
            }
        }

        private string _LgsExpNum;
        public string Lgs_Exp_Num
        {
            get { return _LgsExpNum; }
            set
            {
                SetProperty(ref _LgsExpNum, value);
            }
        }

        private Nullable<decimal> _YearId;
        public Nullable<decimal> Year_Id
        {
            get { return _YearId; }
            set
            {
                SetProperty(ref _YearId, value);
            }
        }

        
        /// <summary>
        /// Lgs_Refd_Truk_Id and Lgs_Ref_Id are two separate nullable references. Either, both or
        /// neither may be set, and nothing here chooses between them.
        /// </summary>
        private Nullable<decimal> _LgsRefdTrukId;
        public Nullable<decimal> Lgs_Refd_Truk_Id
        {
            get { return _LgsRefdTrukId; }
            set
            {
                SetProperty(ref _LgsRefdTrukId, value);
            }
        }

        private Nullable<decimal> _LgsRefId;
        public Nullable<decimal> Lgs_Ref_Id
        {
            get { return _LgsRefId; }
            set
            {
                SetProperty(ref _LgsRefId, value);
            }
        }


        private Nullable<decimal> _VchrTypeId;
        public Nullable<decimal> Vchr_Type_Id
        {
            get { return _VchrTypeId; }
            set
            {
                SetProperty(ref _VchrTypeId, value);
            }
        }

        /// <summary>
        /// Stored as given, not summed from the lines. Lines of 40.0 and 60.5 add up to 100.5 only
        /// if the caller sets that sum.
        /// </summary>
        private Nullable<double> _LgsExpTotalAmount;
        public Nullable<double> Lgs_Exp_Total_Amount
        {
            get { return _LgsExpTotalAmount; }
            set
            {
                SetProperty(ref _LgsExpTotalAmount, value);
            }
        }

        /// <summary>
        /// Unlike the driver class, replacing the collection goes through SetProperty. As there,
        /// the constructor's non-null guarantee is lost if null is assigned.
        /// </summary>
        private ObservableCollection<LgsExpensesDCodEx> _ObsLgsExpensesDCodEx;
        public ObservableCollection<LgsExpensesDCodEx> ObsLgsExpensesDCodEx
        {
            get { return _ObsLgsExpensesDCodEx; }
            set
            {
                SetProperty(ref _ObsLgsExpensesDCodEx, value);
            }
        }
    }

    /// <summary>
    /// One expense detail line: its own id, the header id, an amount, a note, and a copy of the
    /// expense code columns.
    /// </summary>
    public class LgsExpensesDCodEx : BaseNotifyPropertyChanged
    {
        public LgsExpensesDCodEx()
        { }

        private Nullable<decimal> _LgsExpdId;
        public Nullable<decimal> Lgs_Expd_Id
        {
            get { return _LgsExpdId; }
            set
            {
                SetProperty(ref _LgsExpdId, value);
            }
        }

        /// <summary>
        /// Meant to match the owning header's Lgs_Exp_Id by name. Nothing here sets or checks it,
        /// so a line can sit in one header's collection while holding another id.
        /// </summary>
        private Nullable<decimal> _LgsExpId;
        public Nullable<decimal> Lgs_Exp_Id
        {
            get { return _LgsExpId; }
            set
            {
                SetProperty(ref _LgsExpId, value);
            }
        }

        /// <summary>
        /// Nullable double. A sum that includes a null line amount gives null with Nullable
        /// arithmetic unless nulls are skipped or defaulted.
        /// </summary>
        private Nullable<double> _LgsExpdAmount;
        public Nullable<double> Lgs_Expd_Amount
        {
            get { return _LgsExpdAmount; }
            set
            {
                SetProperty(ref _LgsExpdAmount, value);
            }
        }

        private string _LgsExpdNote;
        public string Lgs_Expd_Note
        {
            get { return _LgsExpdNote; }
            set
            {
                SetProperty(ref _LgsExpdNote, value);
            }
        }

        /// <summary>
        /// The same code columns as LgsCodeExpensesAcc, copied onto the line. Changing the id does
        /// not refresh the number or the names.
        /// </summary>
        private Nullable<decimal> _LgsCodExpId;
        public Nullable<decimal> Lgs_Cod_Exp_Id
        {
            get { return _LgsCodExpId; }
            set
            {
                SetProperty(ref _LgsCodExpId, value);
            }
        }

        private string _LgsCodExpNum;
        public string Lgs_Cod_Exp_Num
        {
            get { return _LgsCodExpNum; }
            set
            {
                SetProperty(ref _LgsCodExpNum, value);
            }
        }


        private string _LgsCodExpNameA;
        public string Lgs_Cod_Exp_Name_A
        {
            get { return _LgsCodExpNameA; }
            set
            {
                SetProperty(ref _LgsCodExpNameA, value);
            }
        }


        private string _LgsCodExpNameE;
        public string Lgs_Cod_Exp_Name_E
        {
            get { return _LgsCodExpNameE; }
            set
            {
                SetProperty(ref _LgsCodExpNameE, value);
            }
        }

    }

    /// <summary>
    /// Item header with its sub-items held in ObsLgsItemsSub.
    /// </summary>
    public class LgsItems_ItemsSub : BaseNotifyPropertyChanged
    {
        public LgsItems_ItemsSub()
        {
            // Sets the backing field rather than the property, so SetProperty is not called while
            // the object is being built.
            _ObsLgsItemsSub = new ObservableCollection<LgsItemsSub>();
        }

        /// <summary>
        /// Not nullable, so a new item reads 0 until an id is assigned.
        /// </summary>
        private decimal _LgsItmId;
        public decimal Lgs_Itm_Id
        {
            get { return _LgsItmId; }
            set
            {
                SetProperty(ref _LgsItmId, value);
            }
        }

        /// <summary>
        /// The creation date is a free string. Nothing fills it on construction, and it stays null
        /// until set.
        /// </summary>
        private string _CreationDate;
        public string Creation_Date
        {
            get { return _CreationDate; }
            set
            {
                SetProperty(ref _CreationDate, value);
            }
        }

        private string _LgsItmNameA;
        public string Lgs_Itm_Name_A
        {
            get { return _LgsItmNameA; }
            set
            {
                SetProperty(ref _LgsItmNameA, value);
            }
        }

        private string _LgsItmNameE;
        public string Lgs_Itm_Name_E
        {
            get { return _LgsItmNameE; }
            set
            {
                SetProperty(ref _LgsItmNameE, value);
            }
        }

        /// <summary>
        /// A nullable int here, while the id above is a non-nullable decimal, so an item can have
        /// an id of 0 and a null number at once.
        /// </summary>
        private Nullable<int> _LgsItmNum;
        public Nullable<int> Lgs_Itm_Num
        {
            get { return _LgsItmNum; }
            set
            {
                SetProperty(ref _LgsItmNum, value);
            }
        }

        /// <summary>
        /// Replacing the list goes through SetProperty. Items added to or removed from the existing
        /// collection do not pass through this setter at all.
        /// </summary>
        private ObservableCollection<LgsItemsSub> _ObsLgsItemsSub;
        public ObservableCollection<LgsItemsSub> ObsLgsItemsSub
        {
            get { return _ObsLgsItemsSub; }
            set
            {
                SetProperty(ref _ObsLgsItemsSub, value);
            }
        }
    }
}
