/*
 * Represents one truck in a single flat object, together with descriptive fields from several
 * related records. It holds the truck's own number, owner and consolidator text, note and
 * measurements, plus id, number and bilingual name fields for a Lgs owner, a Trck Sps entry, a Com
 * Warmth entry, a Cln record and an account. Every setter passes its backing field by reference,
 * the value and the property's exact name to SetProperty from BaseNotifyPropertyChanged. No
 * property derives from or validates another, and all start as null.
 */
using RENVAREX.BaseClasses;
using System.ComponentModel.DataAnnotations;

namespace RENVAREX.Entities.OtherEntities
{
    public class LgsTruck_TruckType : BaseNotifyPropertyChanged
    {
        private decimal? _LgsTrukId;       
        public decimal? Lgs_Truk_Id
        {
            get { return _LgsTrukId; }
            set { this.SetProperty(ref this._LgsTrukId , value , "Lgs_Truk_Id");  }
        }
        /// <summary>
        /// The truck number is a string, unlike numeric Num fields such as Cln_Num. Leading zeros
        /// therefore survive, and ordering is textual, so "10" sorts before "9".
        /// </summary>
        private string _LgsTrukNum;       
        public string Lgs_Truk_Num
        {
            get { return _LgsTrukNum; }
            set { this.SetProperty(ref this._LgsTrukNum , value , "Lgs_Truk_Num");  }
        }
        /// <summary>
        /// Lgs_Truk_Owner is free text, while Lgs_Owner_Id, Lgs_Owner_Num and the owner names
        /// further down describe an owner record. The class does not keep the text and the id
        /// consistent.
        /// </summary>
        private string _LgsTrukOwner;       
        public string Lgs_Truk_Owner
        {
            get { return _LgsTrukOwner; }
            set { this.SetProperty(ref this._LgsTrukOwner , value , "Lgs_Truk_Owner");  }
        }
        private string _LgsTrukConsolidator;       
        public string Lgs_Truk_Consolidator
        {
            get { return _LgsTrukConsolidator; }
            set { this.SetProperty(ref this._LgsTrukConsolidator , value , "Lgs_Truk_Consolidator");  }
        }
        private string _LgsTrukNote;       
        public string Lgs_Truk_Note
        {
            get { return _LgsTrukNote; }
            set { this.SetProperty(ref this._LgsTrukNote , value , "Lgs_Truk_Note");  }
        }
        /// <summary>
        /// The truck's own height, weight, width and length are stored separately from the
        /// Lgs_Trck_Sps_ length, width, height and loading weight below. The two sets of
        /// measurements can disagree, and nothing here picks one or compares them.
        /// </summary>
        private double? _LgsTrukHeight;       
        public double? Lgs_Truk_Height
        {
            get { return _LgsTrukHeight; }
            set { this.SetProperty(ref this._LgsTrukHeight , value , "Lgs_Truk_Height");  }
        }
        private double? _LgsTrukWeight;       
        public double? Lgs_Truk_Weight
        {
            get { return _LgsTrukWeight; }
            set { this.SetProperty(ref this._LgsTrukWeight , value , "Lgs_Truk_Weight");  }
        }
        private double? _LgsTrukWidth;       
        public double? Lgs_Truk_Width
        {
            get { return _LgsTrukWidth; }
            set { this.SetProperty(ref this._LgsTrukWidth , value , "Lgs_Truk_Width");  }
        }
        private double? _LgsTrukLength;       
        public double? Lgs_Truk_Length
        {
            get { return _LgsTrukLength; }
            set { this.SetProperty(ref this._LgsTrukLength , value , "Lgs_Truk_Length");  }
        }
        /// <summary>
        /// Lgs_Truk_Type_Id is a nullable id with no matching name field in this class. An unset
        /// type reads as null, not zero.
        /// </summary>
        private decimal? _LgsTrukTypeId;       
        public decimal? Lgs_Truk_Type_Id
        {
            get { return _LgsTrukTypeId; }
            set { this.SetProperty(ref this._LgsTrukTypeId , value , "Lgs_Truk_Type_Id");  }
        }
        private decimal? _LgsOwnerId;       
        public decimal? Lgs_Owner_Id
        {
            get { return _LgsOwnerId; }
            set { this.SetProperty(ref this._LgsOwnerId , value , "Lgs_Owner_Id");  }
        }
        /// <summary>
        /// Lgs_Owner_Num and Acc_Num are strings, while Lgs_Trck_Sps_Num and Cln_Num are int?. Code
        /// that treats every Num alike must convert per field.
        /// </summary>
        private string _LgsOwnerNum;       
        public string Lgs_Owner_Num
        {
            get { return _LgsOwnerNum; }
            set { this.SetProperty(ref this._LgsOwnerNum , value , "Lgs_Owner_Num");  }
        }
        private string _LgsOwnerNameA;       
        public string Lgs_Owner_Name_A
        {
            get { return _LgsOwnerNameA; }
            set { this.SetProperty(ref this._LgsOwnerNameA , value , "Lgs_Owner_Name_A");  }
        }
        private string _LgsOwnerNameE;       
        public string Lgs_Owner_Name_E
        {
            get { return _LgsOwnerNameE; }
            set { this.SetProperty(ref this._LgsOwnerNameE , value , "Lgs_Owner_Name_E");  }
        }
        private decimal? _LgsTrckSpsId;       
        public decimal? Lgs_Trck_Sps_Id
        {
            get { return _LgsTrckSpsId; }
            set { this.SetProperty(ref this._LgsTrckSpsId , value , "Lgs_Trck_Sps_Id");  }
        }
        private int? _LgsTrckSpsNum;       
        public int? Lgs_Trck_Sps_Num
        {
            get { return _LgsTrckSpsNum; }
            set { this.SetProperty(ref this._LgsTrckSpsNum , value , "Lgs_Trck_Sps_Num");  }
        }
        private double? _LgsTrckSpsLength;       
        public double? Lgs_Trck_Sps_Length
        {
            get { return _LgsTrckSpsLength; }
            set { this.SetProperty(ref this._LgsTrckSpsLength , value , "Lgs_Trck_Sps_Length");  }
        }
        private double? _LgsTrckSpsWidth;       
        public double? Lgs_Trck_Sps_Width
        {
            get { return _LgsTrckSpsWidth; }
            set { this.SetProperty(ref this._LgsTrckSpsWidth , value , "Lgs_Trck_Sps_Width");  }
        }
        private double? _LgsTrckSpsHeight;       
        public double? Lgs_Trck_Sps_Height
        {
            get { return _LgsTrckSpsHeight; }
            set { this.SetProperty(ref this._LgsTrckSpsHeight , value , "Lgs_Trck_Sps_Height");  }
        }
        /// <summary>
        /// The loading weight is stored as given. No check here keeps it within Lgs_Truk_Weight or
        /// any other limit.
        /// </summary>
        private double? _LgsTrckSpsLoadingWeight;       
        public double? Lgs_Trck_Sps_Loading_Weight
        {
            get { return _LgsTrckSpsLoadingWeight; }
            set { this.SetProperty(ref this._LgsTrckSpsLoadingWeight , value , "Lgs_Trck_Sps_Loading_Weight");  }
        }
        /// <summary>
        /// Com_Id_Warmth pairs with Com_Name_A_Warmth and Com_Name_E_Warmth. As with the other _A
        /// and _E pairs, the names are plain values and go stale if only the id is changed.
        /// </summary>
        private decimal? _ComIdWarmth;       
        public decimal? Com_Id_Warmth
        {
            get { return _ComIdWarmth; }
            set { this.SetProperty(ref this._ComIdWarmth , value , "Com_Id_Warmth");  }
        }
        private string _ComNameAWarmth;       
        public string Com_Name_A_Warmth
        {
            get { return _ComNameAWarmth; }
            set { this.SetProperty(ref this._ComNameAWarmth , value , "Com_Name_A_Warmth");  }
        }
        private string _ComNameEWarmth;       
        public string Com_Name_E_Warmth
        {
            get { return _ComNameEWarmth; }
            set { this.SetProperty(ref this._ComNameEWarmth , value , "Com_Name_E_Warmth");  }
        }
        private decimal? _ClnId;       
        public decimal? Cln_Id
        {
            get { return _ClnId; }
            set { this.SetProperty(ref this._ClnId , value , "Cln_Id");  }
        }
        private int? _ClnNum;       
        public int? Cln_Num
        {
            get { return _ClnNum; }
            set { this.SetProperty(ref this._ClnNum , value , "Cln_Num");  }
        }
        private string _ClnNameA;       
        public string Cln_Name_A
        {
            get { return _ClnNameA; }
            set { this.SetProperty(ref this._ClnNameA , value , "Cln_Name_A");  }
        }
        private string _ClnNameE;       
        public string Cln_Name_E
        {
            get { return _ClnNameE; }
            set { this.SetProperty(ref this._ClnNameE , value , "Cln_Name_E");  }
        }
        /// <summary>
        /// The account fields close the set. Acc_Id is the nullable key, and the number and names
        /// are separate values set by the caller, so reassigning Acc_Id alone leaves them
        /// describing the previous account.
        /// </summary>
        private decimal? _AccId;       
        public decimal? Acc_Id
        {
            get { return _AccId; }
            set { this.SetProperty(ref this._AccId , value , "Acc_Id");  }
        }
        private string _AccNum;       
        public string Acc_Num
        {
            get { return _AccNum; }
            set { this.SetProperty(ref this._AccNum , value , "Acc_Num");  }
        }
        private string _AccNameA;       
        public string Acc_Name_A
        {
            get { return _AccNameA; }
            set { this.SetProperty(ref this._AccNameA , value , "Acc_Name_A");  }
        }
        private string _AccNameE;       
        public string Acc_Name_E
        {
            get { return _AccNameE; }
            set { this.SetProperty(ref this._AccNameE , value , "Acc_Name_E");  }
        }
    }

}
