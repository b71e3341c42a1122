/*
 * Describes one invoice after a government-data update: its id, voucher number and date, voucher
 * type and subtype names in paired _A and _E forms, an upload flag and an error message. All nine
 * values are nullable or strings, so a fresh instance holds nothing until each is set. Each setter
 * hands its field and the literal property name to the inherited SetProperty.
 */
using RENVAREX.BaseClasses;

namespace RENVAREX.Entities.DtoModels
{
    public class GetInvAfterUpdateToGovDataResult : BaseNotifyPropertyChanged
    {
        #region Fields
        decimal? _InvId;
        string _InvVchrNum;
        /// <summary>
        /// The date is held as text; this class enforces no format.
        /// </summary>
        string _InvVchrDate;
        string _VchrTypeSubNameA;
        string _VchrTypeSubNameE;
        string _VchrTypeNameA;
        string _VchrTypeNameE;
        /// <summary>
        /// Nullable int; this class defines no meaning for particular flag values.
        /// </summary>
        int? _InvUploadToGovFlag;
        string _ErrorMsg;
        #endregion // Fields

        #region Constructors

        #endregion // Constructors

        #region Properties
        public decimal? Inv_Id
        {
            get { return _InvId; }
            set { SetProperty(ref _InvId, value, "Inv_Id"); }
        }

        public string Inv_Vchr_Num
        {
            get { return _InvVchrNum; }
            set { SetProperty(ref _InvVchrNum, value, "Inv_Vchr_Num"); }
        }

        public string Inv_Vchr_Date
        {
            get { return _InvVchrDate; }
            set { SetProperty(ref _InvVchrDate, value, "Inv_Vchr_Date"); }
        }

        public string Vchr_Type_Sub_Name_A
        {
            get { return _VchrTypeSubNameA; }
            set { SetProperty(ref _VchrTypeSubNameA, value, "Vchr_Type_Sub_Name_A"); }
        }

        public string Vchr_Type_Sub_Name_E
        {
            get { return _VchrTypeSubNameE; }
            set { SetProperty(ref _VchrTypeSubNameE, value, "Vchr_Type_Sub_Name_E"); }
        }

        public string Vchr_Type_Name_A
        {
            get { return _VchrTypeNameA; }
            set { SetProperty(ref _VchrTypeNameA, value, "Vchr_Type_Name_A"); }
        }

        public string Vchr_Type_Name_E
        {
            get { return _VchrTypeNameE; }
            set { SetProperty(ref _VchrTypeNameE, value, "Vchr_Type_Name_E"); }
        }

        public int? Inv_Upload_To_Gov_Flag
        {
            get { return _InvUploadToGovFlag; }
            set { SetProperty(ref _InvUploadToGovFlag, value, "Inv_Upload_To_Gov_Flag"); }
        }

        /// <summary>
        /// Free error text; null and empty are not told apart here.
        /// </summary>
        public string Error_Msg
        {
            get { return _ErrorMsg; }
            set { SetProperty(ref _ErrorMsg, value, "Error_Msg"); }
        }
        #endregion // Properties

        #region Methods
        #endregion // Methods
    }
}
