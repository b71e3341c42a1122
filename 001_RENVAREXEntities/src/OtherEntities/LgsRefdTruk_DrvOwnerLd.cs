/*
 * Holds one flat record in which every value is nullable: the Lgs_Refd_Truk values, the Lgs_Ref_Id
 * they sit under, the Lgs_Truk, Cln and Lgs_Owner values, and five Lgs_Ld_Unld groups told apart
 * by their Ld, Unld, Goods, Truk and Arvd suffixes. The class computes nothing. Every property
 * reads its private field directly and writes it only by passing that field by reference to the
 * inherited SetProperty, so any behaviour on change lives in the base class. There is no
 * constructor or initializer, so every value starts as null until a caller sets it.
 */
using RENVAREX.BaseClasses;

namespace RENVAREX.Entities.OtherEntities
{
    /// <summary>
    /// The class adds no methods, events or validation of its own, so rules such as required fields
    /// or date order must be enforced by whatever fills it.
    /// </summary>
    public class LgsRefdTruk_DrvOwnerLd : BaseNotifyPropertyChanged
    {
        #region Fields
        /// <summary>
        /// Ids are decimal? throughout, while Num fields are int? (string for the owner). Null is
        /// the only not-set state, and no flag tells an unset value from one cleared on purpose.
        /// </summary>
        private decimal? _LgsRefdTrukId;
        private decimal? _LgsRefId;
        /// <summary>
        /// The five date fields are strings, not DateTime, so nothing here parses, checks or orders
        /// them, and text order can differ from date order when formats vary.
        /// </summary>
        private string _LgsRefdTrukArvdDate;
        private string _LgsRefdTrukCrdntnDate;
        private string _LgsRefdTrukUnldDate;
        /// <summary>
        /// Kept as text, so a value like "007" keeps its leading zeros, which an int field would
        /// drop.
        /// </summary>
        private string _LgsRefdTrukCntNum;
        private string _LgsRefdTrukLdDate;
        private string _LgsRefdTrukBillOfLading;
        private decimal? _LgsTrukId;
        private string _LgsTrukNum;
        /// <summary>
        /// The Cln group has a decimal? id, an int? number and two names, A and E, stored side by
        /// side; nothing here picks one name over the other.
        /// </summary>
        private decimal? _ClnId;
        private int? _ClnNum;
        private string _ClnNameA;
        private string _ClnNameE;
        private decimal? _LgsOwnerId;
        /// <summary>
        /// Unlike Cln_Num, this number is a string, so sorting it as text puts "10" before "9";
        /// convert it before any numeric comparison.
        /// </summary>
        private string _LgsOwnerNum;
        private string _LgsOwnerNameA;
        private string _LgsOwnerNameE;
        /// <summary>
        /// Five groups follow, each with the same four shapes (decimal? Id, int? Num, and A and E
        /// names) and told apart only by their suffix. A new group needs one field and one property
        /// per shape to match.
        /// </summary>
        private decimal? _LgsLdUnldIdLd;
        private int? _LgsLdUnldNumLd;
        private string _LgsLdUnldNameALd;
        private string _LgsLdUnldNameELd;
        private decimal? _LgsLdUnldIdUnld;
        private int? _LgsLdUnldNumUnld;
        private string _LgsLdUnldNameAUnld;
        private string _LgsLdUnldNameEUnld;
        private decimal? _LgsLdUnldIdGoods;
        private int? _LgsLdUnldNumGoods;
        private string _LgsLdUnldNameAGoods;
        private string _LgsLdUnldNameEGoods;
        private decimal? _LgsLdUnldIdTruk;
        private int? _LgsLdUnldNumTruk;
        private string _LgsLdUnldNameATruk;
        private string _LgsLdUnldNameETruk;
        private decimal? _LgsLdUnldIdArvd;
        private int? _LgsLdUnldNumArvd;
        private string _LgsLdUnldNameAArvd;
        private string _LgsLdUnldNameEArvd;

        #endregion

        #region Properties




        /// <summary>
        /// Each property pairs with one field above under an underscored name. Code that binds or
        /// maps by name sees these spellings, so renaming one changes its public name.
        /// </summary>
        public decimal? Lgs_Refd_Truk_Id
        {
            // Returns the field with no fallback, so a property that was never set reads as null.
            get { return _LgsRefdTrukId; }
            set
            {
                // Passes the field by ref to the inherited SetProperty instead of assigning it,
                // and every setter below follows the same pattern. A direct field write elsewhere
                // in the class would bypass whatever SetProperty does.
                SetProperty(ref _LgsRefdTrukId, value);
            }
        }




        public decimal? Lgs_Ref_Id
        {
            get { return _LgsRefId; }
            set
            {
                SetProperty(ref _LgsRefId, value);
            }
        }




        /// <summary>
        /// Takes whatever text the caller supplies, including an empty string, with no date format
        /// enforced.
        /// </summary>
        public string Lgs_Refd_Truk_Arvd_Date
        {
            get { return _LgsRefdTrukArvdDate; }
            set
            {
                SetProperty(ref _LgsRefdTrukArvdDate, value);
            }
        }




        public string Lgs_Refd_Truk_Crdntn_Date
        {
            get { return _LgsRefdTrukCrdntnDate; }
            set
            {
                SetProperty(ref _LgsRefdTrukCrdntnDate, value);
            }
        }




        public string Lgs_Refd_Truk_Unld_Date
        {
            get { return _LgsRefdTrukUnldDate; }
            set
            {
                SetProperty(ref _LgsRefdTrukUnldDate, value);
            }
        }




        public string Lgs_Refd_Truk_Cnt_Num
        {
            get { return _LgsRefdTrukCntNum; }
            set
            {
                SetProperty(ref _LgsRefdTrukCntNum, value);
            }
        }




        public string Lgs_Refd_Truk_Ld_Date
        {
            get { return _LgsRefdTrukLdDate; }
            set
            {
                SetProperty(ref _LgsRefdTrukLdDate, value);
            }
        }




        public string Lgs_Refd_Truk_Bill_Of_Lading
        {
            get { return _LgsRefdTrukBillOfLading; }
            set
            {
                SetProperty(ref _LgsRefdTrukBillOfLading, value);
            }
        }




        public decimal? Lgs_Truk_Id
        {
            get { return _LgsTrukId; }
            set
            {
                SetProperty(ref _LgsTrukId, value);
            }
        }




        public string Lgs_Truk_Num
        {
            get { return _LgsTrukNum; }
            set
            {
                SetProperty(ref _LgsTrukNum, value);
            }
        }




        /// <summary>
        /// Read together with Cln_Num and the two Cln names, but the class does not keep them
        /// consistent, so setting Cln_Id alone leaves the other three as they were.
        /// </summary>
        public decimal? Cln_Id
        {
            get { return _ClnId; }
            set
            {
                SetProperty(ref _ClnId, value);
            }
        }




        public int? Cln_Num
        {
            get { return _ClnNum; }
            set
            {
                SetProperty(ref _ClnNum, value);
            }
        }




        public string Cln_Name_A
        {
            get { return _ClnNameA; }
            set
            {
                SetProperty(ref _ClnNameA, value);
            }
        }




        public string Cln_Name_E
        {
            get { return _ClnNameE; }
            set
            {
                SetProperty(ref _ClnNameE, value);
            }
        }




        public decimal? Lgs_Owner_Id
        {
            get { return _LgsOwnerId; }
            set
            {
                SetProperty(ref _LgsOwnerId, value);
            }
        }




        /// <summary>
        /// Because the number is text, an empty string and null are different values here.
        /// </summary>
        public string Lgs_Owner_Num
        {
            get { return _LgsOwnerNum; }
            set
            {
                SetProperty(ref _LgsOwnerNum, value);
            }
        }




        public string Lgs_Owner_Name_A
        {
            get { return _LgsOwnerNameA; }
            set
            {
                SetProperty(ref _LgsOwnerNameA, value);
            }
        }




        public string Lgs_Owner_Name_E
        {
            get { return _LgsOwnerNameE; }
            set
            {
                SetProperty(ref _LgsOwnerNameE, value);
            }
        }




        /// <summary>
        /// First of the five Lgs_Ld_Unld groups. Each property in a group is set on its own, so a
        /// group can hold an Id while its names are null.
        /// </summary>
        public decimal? Lgs_Ld_Unld_Id_Ld
        {
            get { return _LgsLdUnldIdLd; }
            set
            {
                SetProperty(ref _LgsLdUnldIdLd, value);
            }
        }




        public int? Lgs_Ld_Unld_Num_Ld
        {
            get { return _LgsLdUnldNumLd; }
            set
            {
                SetProperty(ref _LgsLdUnldNumLd, value);
            }
        }




        public string Lgs_Ld_Unld_Name_A_Ld
        {
            get { return _LgsLdUnldNameALd; }
            set
            {
                SetProperty(ref _LgsLdUnldNameALd, value);
            }
        }




        public string Lgs_Ld_Unld_Name_E_Ld
        {
            get { return _LgsLdUnldNameELd; }
            set
            {
                SetProperty(ref _LgsLdUnldNameELd, value);
            }
        }




        public decimal? Lgs_Ld_Unld_Id_Unld
        {
            get { return _LgsLdUnldIdUnld; }
            set
            {
                SetProperty(ref _LgsLdUnldIdUnld, value);
            }
        }




        public int? Lgs_Ld_Unld_Num_Unld
        {
            get { return _LgsLdUnldNumUnld; }
            set
            {
                SetProperty(ref _LgsLdUnldNumUnld, value);
            }
        }




        public string Lgs_Ld_Unld_Name_A_Unld
        {
            get { return _LgsLdUnldNameAUnld; }
            set
            {
                SetProperty(ref _LgsLdUnldNameAUnld, value);
            }
        }




        public string Lgs_Ld_Unld_Name_E_Unld
        {
            get { return _LgsLdUnldNameEUnld; }
            set
            {
                SetProperty(ref _LgsLdUnldNameEUnld, value);
            }
        }




        /// <summary>
        /// Like the other groups, Goods is independent of the rest, so the same Lgs_Ld_Unld id can
        /// appear in more than one group without any check.
        /// </summary>
        public decimal? Lgs_Ld_Unld_Id_Goods
        {
            get { return _LgsLdUnldIdGoods; }
            set
            {
                SetProperty(ref _LgsLdUnldIdGoods, value);
            }
        }




        public int? Lgs_Ld_Unld_Num_Goods
        {
            get { return _LgsLdUnldNumGoods; }
            set
            {
                SetProperty(ref _LgsLdUnldNumGoods, value);
            }
        }




        public string Lgs_Ld_Unld_Name_A_Goods
        {
            get { return _LgsLdUnldNameAGoods; }
            set
            {
                SetProperty(ref _LgsLdUnldNameAGoods, value);
            }
        }




        public string Lgs_Ld_Unld_Name_E_Goods
        {
            get { return _LgsLdUnldNameEGoods; }
            set
            {
                SetProperty(ref _LgsLdUnldNameEGoods, value);
            }
        }




        public decimal? Lgs_Ld_Unld_Id_Truk
        {
            get { return _LgsLdUnldIdTruk; }
            set
            {
                SetProperty(ref _LgsLdUnldIdTruk, value);
            }
        }




        public int? Lgs_Ld_Unld_Num_Truk
        {
            get { return _LgsLdUnldNumTruk; }
            set
            {
                SetProperty(ref _LgsLdUnldNumTruk, value);
            }
        }




        public string Lgs_Ld_Unld_Name_A_Truk
        {
            get { return _LgsLdUnldNameATruk; }
            set
            {
                SetProperty(ref _LgsLdUnldNameATruk, value);
            }
        }




        public string Lgs_Ld_Unld_Name_E_Truk
        {
            get { return _LgsLdUnldNameETruk; }
            set
            {
                SetProperty(ref _LgsLdUnldNameETruk, value);
            }
        }




        public decimal? Lgs_Ld_Unld_Id_Arvd
        {
            get { return _LgsLdUnldIdArvd; }
            set
            {
                SetProperty(ref _LgsLdUnldIdArvd, value);
            }
        }




        public int? Lgs_Ld_Unld_Num_Arvd
        {
            get { return _LgsLdUnldNumArvd; }
            set
            {
                SetProperty(ref _LgsLdUnldNumArvd, value);
            }
        }




        public string Lgs_Ld_Unld_Name_A_Arvd
        {
            get { return _LgsLdUnldNameAArvd; }
            set
            {
                SetProperty(ref _LgsLdUnldNameAArvd, value);
            }
        }




        /// <summary>
        /// Last property. A new column needs a field in the Fields region and a matching property
        /// of the same nullable type.
        /// </summary>
        public string Lgs_Ld_Unld_Name_E_Arvd
        {
            get { return _LgsLdUnldNameEArvd; }
            set
            {
                SetProperty(ref _LgsLdUnldNameEArvd, value);
            }
        }


        #endregion
    }
}
