/*
 * Declares the instance state shared by every part of the partial Page class pgReceipts, because
 * fields declared in one part of a partial class are visible to all its parts. The state covers
 * voucher-detail and cheque rows, the collections that group them, lookup lists for combo boxes,
 * integer flags, decimal ids split into sp1 and sp2 pairs, and floating-window and scroll helpers.
 * Fields without a modifier are private, which is the C# default for class members. Only a few
 * members are public.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Imaging;
using System.Windows.Browser;
using System.ServiceModel.DomainServices.Client;
using RENVAREX.Entities.ACC;
using RENVAREX.Entities.OtherEntities;
using System.ServiceModel.DomainServices.Client.ApplicationServices;
using RENVAREX.Silverlight.Controls;
using RENVAREX.Silverlight.Utilities;
using RENVAREX.BasicEntities;
using SilverFlow.Controls;

namespace RENVAREX.Silverlight.Acc
{
    public partial class pgReceipts : Page
    {
        #region Decleration
        #region Images and WebPrint
        /// <summary>
        /// Reference-type fields such as this string and the two images start as null until some
        /// part of the class assigns them.
        /// </summary>
        string _State;
        BitmapImage _imgPrint;
        BitmapImage _imgExcel;
        #endregion
        #region CheckBox Status grid
        /// <summary>
        /// check box status grid : 
        /// CkbFlag = 1 : defult case
        /// CkbFlag = 2 : ckbMultiple = isChecked
        /// </summary>
        int _CkbFlag;
        #endregion
        #region OneAccVoucher and OneVchrD

       
        /// <summary>
        /// A single detail row sits beside an ObservableCollection of the same type. That
        /// collection raises change notifications, so bound controls see rows being added or
        /// removed.
        /// </summary>
        AccVouchersD _OneVchrD;
        ObservableCollection<AccVouchersD> _obsVchrD;

        Control _FocusedControlAfterClosed;

        /// <summary>
        /// Follows the same single-item-plus-collection pattern as the voucher detail fields above,
        /// here for cheques.
        /// </summary>
        AccCheques _OneChq;
        ObservableCollection<AccCheques> _obsChq;
        #endregion
        #region _obsOtherInfo
        ObservableCollection<OtherInfo> _obsOtherInfo;
        #endregion
        #region _obsVouchersDChequesOtherAll
        /// <summary>
        /// This collection and _obsVouchersDChequesAll are separate fields of the same element
        /// type, so each must be created and filled on its own.
        /// </summary>
        ObservableCollection<VouchersD_Cheques> _obsVouchersDChequesOtherAll;
        #endregion
        #region _obsVouchersDChequesAll
        ObservableCollection<VouchersD_Cheques> _obsVouchersDChequesAll;
        #endregion
        #region _VouchersDChequesOne and _obsVouchersDChequesForSave
        /// <summary>
        /// This pair and the _VouchersDCheques2One pair below share the element type
        /// VouchersD_Cheques, so one row object could be placed in either for-save collection.
        /// </summary>
        VouchersD_Cheques _VouchersDChequesOne;
        ObservableCollection<VouchersD_Cheques> _obsVouchersDChequesForSave;
        #endregion
        #region _obsVouchersDCheques
        #endregion
        #region _DicBoleans
        /// <summary>
        /// A Dictionary&lt;string, string&gt; built without a comparer matches keys with the
        /// default ordinal, case-sensitive string comparison.
        /// </summary>
        Dictionary<string, string> _dicDebitBalanceOptions;
        #endregion
        #region _VouchersDCheques2One and _obsVouchersDCheques2ForSave
        VouchersD_Cheques _VouchersDCheques2One;
        ObservableCollection<VouchersD_Cheques> _obsVouchersDCheques2ForSave;
        #endregion
        #region _obsVouchersDCheques2
        #endregion
        #region _Balance
        /// <summary>
        /// Both balances are double, unlike the decimal id fields, and both start at 0.
        /// </summary>
        double _Balance;
        double _BalanceCostCenter;
        #endregion
        #region _sp1lblAccNameTmp, _sp2lblAccNameTmp, _AccIdTmp, _VchrId_DirectPrint
        string _sp1lblAccNameTmp;
        string _sp2lblAccNameTmp;
        /// <summary>
        /// Decimal ids like these default to 0 until assigned, so 0 is their unset value.
        /// </summary>
        decimal _AccIdTmp;
        decimal _VchrId_DirectPrint;
        #endregion
        #region _OpenNewFromOtherScreenFlag
        /// <summary>
        /// Like the other int flags declared here, this one starts at 0.
        /// </summary>
        int _OpenNewFromOtherScreenFlag;
        #endregion
        #region _FloatingWindowHosted
        /// <summary>
        /// Typed as the project's own FloatingWindow1, not the SilverFlow FloatingWindowHost held
        /// in FloatingWinHst.
        /// </summary>
        RENVAREX.Silverlight.Controls.FloatingWindow1 _FloatingWindowHosted;
        #endregion
        #region _DicReVal
        /// <summary>
        /// The values are typed object, so anything read back from this dictionary must be cast to
        /// its real type.
        /// </summary>
        Dictionary<string, object> _DicReVal;
        #endregion
        #region _obsDeletedEntitiesInfo and _obsDeletedEntitiesInfoOtherSide
        ObservableCollection<DeletedEntityInfo> _obsDeletedEntitiesInfoOtherSide;
        #endregion

        #region Lsts
        /// <summary>
        /// Fourteen List&lt;ListOfCombo&gt; fields follow. A plain List raises no change
        /// notifications, so replacing its items does not update a bound control unless the list is
        /// reassigned.
        /// </summary>
        List<ListOfCombo> _lstCostCenters;
        List<ListOfCombo> _lstCurrencies;
        List<ListOfCombo> _lstCostCentersUser;
        List<ListOfCombo> _lsUserReceiptAcc;
        List<ListOfCombo> _lstCostCentersBrnch;
        List<ListOfCombo> _lstCurrencies2;
        List<ListOfCombo> _lstBanks2;
        List<ListOfCombo> _lstBanksSub;
        List<ListOfCombo> _lstChequeStates2;
        List<ListOfCombo> _lstCostCenterClass;
        List<ListOfCombo> _lstAccountsGuidesAccounts;
        List<ListOfCombo> _lstAccountsGuidesAccounts2;
        List<ListOfCombo> _lstSalesManIds;
        List<ListOfCombo> _lstBranch;
        #endregion

        #region _LangPermSetting
        LangPermSetting _LangPermSetting;
        #endregion

        #region _LstAccUserAmount
        /// <summary>
        /// Holds doubles, matching the type of the balance fields rather than the decimal ids.
        /// </summary>
        List<double> _LstAccUserAmount;
        #endregion

        #region OneAccVoucher change flag
        /// <summary>
        /// this value ref to if _OneAccVoucher changed , is true the user send a message to werning , you not saved
        /// </summary>
        bool _OneAccVoucherChangeFlag;
        #endregion
        #region CancelWithNoRows
        int _CancelWithNoRows;
        #endregion
        #region ChangeVchrNum
        int _ChangeVchrNum;
        #endregion

        /// <summary>
        /// 1 : _btnEdit,dg1btnEditDG,dg2btnEditDG,dg1DoubleClick,dg2DoubleClick
        /// 2 : NavigateVouchersToDG1
        /// 3 : aofActionDone Edit
        /// 4 : FillControls(if dg1.SelecteditemIndex>=0) dg2.SelecteditemIndex>=0
        /// 5 : FillControls i sall flags = 0
        /// 6 : btnAccPay_Click
        /// 7 : btnAccPay Open Fin
        /// </summary>
        int _EditProcessFlag; //FindVoucher,aofDeleteAction,aofBackAction

        #region _TmpId (ChqDrawerId,BlId,CostCenterId,AccId,ITmId,ClsId)
        /// <summary>
        /// Ids come in sp1 and sp2 pairs. The sp1 side has five cost-center slots and the sp2 side
        /// has five as well, and all of them start at 0.
        /// </summary>
        decimal _sp2ChqDrawerId;
        decimal _sp1BlId;
        decimal _sp2BlId;
        decimal _sp1CostCenterId;
        decimal _sp1CostCenterId2;
        decimal _sp1CostCenterId3;
        decimal _sp1CostCenterId4;
        decimal _sp1CostCenterId5;
        decimal _sp2CostCenterId;
        decimal _sp2CostCenterId2;
        decimal _sp2CostCenterId3;
        decimal _sp2CostCenterId4;
        decimal _sp2CostCenterId5;
        decimal _sp1AccId;
        decimal _sp2AccId;
        decimal _sp1InvId;
        decimal _sp2InvId;
        decimal _sp1ClsId;
        decimal _sp2ClsId;
        decimal _AccId;
        #endregion
        #region _DicV
        /// <summary>
        /// Uses the same string-to-string, case-sensitive dictionary type as
        /// _dicDebitBalanceOptions.
        /// </summary>
        Dictionary<string, string> _DicV;
        #endregion
        #region _VchrNumFromOtherScreen, _VchrIdOtherScreen, _AccIdFromOtherScreen, _AccNumFromOtherScreen, _AccNameFromOtherScreen
        /// <summary>
        /// Values received from another screen are kept as strings for numbers and names and as
        /// decimals for ids.
        /// </summary>
        string _VchrNumFromOtherScreen;
        decimal _VchrIdOtherScreen;
        decimal _AccIdFromOtherScreen;
        string _AccNumFromOtherScreen;
        string _AccNameFromOtherScreen;
        #endregion
        #region _OldVchrId
        //This Var Used When Chang BrnchId and VchrNum
        decimal? _OldVchrId;
        #endregion
        #region _VchrdId rows of data grid dg1 and dg2 (sp1AccFamPayments_MouseLeave,sp2AccFamPayments_MouseLeave)
        /// <summary>
        /// There is one detail-row id per grid side, and each starts at 0.
        /// </summary>
        decimal _sp1VchrdId;
        decimal _sp2VchrdId;
        #endregion

        #region _VchrTypeWindowScreen
        #endregion

        #region _EnableBtnFields
        /// <summary>
        /// A bool field starts as false.
        /// </summary>
        bool _EnableBtnFields;
        #endregion

        #region _lng
        RENVAREXLaneguage _Lng;
        #endregion

        #region _TextChangedFlag
        /// <summary>
        /// The flag is stored through the RefBool type from the Utilities namespace rather than as
        /// a plain bool.
        /// </summary>
        RENVAREX.Silverlight.Utilities.RefBool _TextChangedFlag;
        #endregion

        #region ScrollViewConnect
        /// <summary>
        /// These fields are marked private explicitly, which is the same access the unmarked fields
        /// already get by default.
        /// </summary>
        private RENVAREX.Silverlight.Utilities.ConnectScrolls ScrollViewConnect;
        private RENVAREX.Silverlight.Utilities.ConnectScrolls ScrollViewConnect2;
        #endregion

        #region _GP

        /// <summary>
        /// One of the four public members declared here, along with IsClosed, _Result and
        /// OpenScreenFromMainProject.
        /// </summary>
        public SilverFlow.Controls.FloatingWindowHost FloatingWinHst;
        int _FirtTime;
        ObservableCollection<GP> _Gp;
        string _ScreenPerm;

        /// <summary>
        /// Three separate int flags, each starting at 0.
        /// </summary>
        int _IsUpdatedTab2;
        int _IsUpdatedTab22;
        int _IsUpdatedTab11;
        #endregion

        #region _Closed and _Result
        /// <summary>
        /// used to ref if slbtn pressed or screen closed
        /// </summary>
        public bool IsClosed;
        /// <summary>
        /// used to return _Result for investigation
        /// </summary>
        public bool _Result;
        #endregion

        #region Tablndex Ordering
        /// <summary>
        /// The field holds a TabInexOrder instance, which is null until it is created.
        /// </summary>
        RENVAREX.Silverlight.Utilities.TabInexOrder tabOrder;
       
        #endregion

        /// <summary>
        /// if 1 screen open from main page in other project, if 0 from another screen in this project.
        /// </summary>
        public EventHandler OpenScreenFromMainProject;

        /// <summary>
        /// These are separate change flags for the branch combo and the salesman combo, and both
        /// start at 0.
        /// </summary>
        int _cmbBrnchIdChangeFlag;
        int _cmbSalesmanIdChangeFlag;
        #endregion

        /// <summary>
        /// A second FloatingWindow1 field alongside _FloatingWindowHosted. The two are independent
        /// references, and both are null until assigned.
        /// </summary>
        RENVAREX.Silverlight.Controls.FloatingWindow1 window;
        
    }
}
