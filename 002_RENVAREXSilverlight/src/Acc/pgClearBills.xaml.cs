/*
 * Sets up the pgClearBills page's tooltips and input validation, and validates its main date
 * field. MyToolTips attaches HITMessages text to the toolbar buttons and option check boxes.
 * MyValidation gives each text box and date picker a numeric, integer or not-null-on-save rule,
 * and routes dtpBlDate to dtpBlDate_Validation. Some of these rules depend on special settings and
 * on the per-customer dictionary _DicCustAutoNumberingFlag. The private fields hold the page's
 * working entities, collections, combo lists and integer state flags.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.ServiceModel;
using System.ComponentModel.DataAnnotations;
using RENVAREX.Silverlight.Controls;
using System.Windows.Browser;
using System.Windows.Controls.Primitives;
using RENVAREX.Silverlight.Utilities;
using System.Collections.ObjectModel;

using RENVAREX.BasicEntities;
using RENVAREX.Entities.OtherEntities;
using RENVAREX.Entities.ACC;
using RENVAREX.Entities.Reference;
using Newtonsoft.Json;
using SilverFlow.Controls;
using RENVAREX.Silverlight.Services;


namespace RENVAREX.Silverlight.Acc
{
    public partial class pgClearBills : Page
    {

        #region Proparties
        /// <summary>
        /// Single working instances of the header, detail and account entities, kept separate from
        /// the observable collections below.
        /// </summary>
        private ClrBillAccounts _ClrBillAccountsOne;
        private ClrBills _ClrBillsOne;
        private ClrBillsD _ClrBillsDOne;
        private ClrBillDAccounts _ClrBillDAccountsOne;

        /// <summary>
        /// Observable collections notify bound controls when items are added or removed.
        /// _obsClrBillDAccountsTmp is a second list of the same element type as
        /// _obsClrBillDAccounts.
        /// </summary>
        private ObservableCollection<ClrCodAccounts> _obsClrCodAccounts;
        private ObservableCollection<ClrBillsD> _obsClrBillsD;
        private ObservableCollection<ClrBillDAccounts> _obsClrBillDAccounts;
        private ObservableCollection<ClrBillDAccounts> _obsClrBillDAccountsTmp;

        private DeletedEntityInfo _DeletedEntitiesInfoOne;

        private ObservableCollection<GenGoodsDetails> _ObsGenGoodsDetails;
        private ObservableCollection<ClrVesselSchedule> _ObsClrVesselSchedule;
        /// <summary>
        /// The sp2 and sp3 pairs match the sp2 and sp3 control prefixes used for tabs 2 and 3 in
        /// MyValidation. Each pair stores a row index as a string and an id as a decimal.
        /// </summary>
        private String _sp2RowIndex;
        private String _sp3RowIndex;
        private decimal _sp2GoodsDetId;
        private decimal _sp3VslSchdId;

        /// <summary>
        /// ListOfCombo lists, one per lookup such as branch, currency, unit and container size or
        /// type.
        /// </summary>
        List<ListOfCombo> _lstBranch;
        List<ListOfCombo> _obsAccIdCashAccounts;
        List<ListOfCombo> _lstCurIds;
        List<ListOfCombo> _lstUnitIds;
        List<ListOfCombo> _lstCntSize;
        List<ListOfCombo> _lstCntType;
        private double _BlNet;

        private int _BlTransFlag;
        /// <summary>
        /// Keyed by the decimal value of cmbCustId. MyValidation calls ContainsKey on it, so it
        /// must be assigned before MyValidation runs, or that call throws NullReferenceException.
        /// </summary>
        private Dictionary<Decimal, int> _DicCustAutoNumberingFlag;
        /// <summary>
        /// Integer state flags that start at 0; each holds 0 or 1 in the manner of a bool.
        /// </summary>
        private int _BillTransFlag = 0;
        private int _MybusyIndicatorCount = 0;
        private Decimal _BlIdFromDet = 0;
        private int _BlSubNum = 0;
        private decimal _BlIdOld;
        private decimal _ClrRefId;
        private decimal _AccId;
        private double _AccCompanyPercent;
        private decimal _WhId;

        private bool _EnableBtnFields = true;

        private int _DoNotSaveInvoice = 0;
        private int _StartInput = 0;
        private int _FirstTime = 0;
        private int _FirstLoadFlag = 0;
        private int _IsLoaded = 0;

        private RENVAREXLaneguage _Lng;
        private LangPermSetting _LangPermSetting;
        private string _ScreenPerm;

        ConnectScrolls ScrollViewConnect2;
        ConnectScrolls ScrollViewConnect3;
        /// <summary>
        /// Unlike the other integer flags, this one starts at 1.
        /// </summary>
        private int _changCmbValue = 1;
        private string _Type = ""; 

        /// <summary>
        /// Public, so code outside the page can assign the host the page uses for floating windows.
        /// </summary>
        public FloatingWindowHost FloatingWinHst;
        private decimal _HId;
        private FloatingWindow1 window;
        private int _IsUpdatedTab2;
        private int _IsUpdatedTab1;
        private int _IsUpdatedTab3;
        private int _IsUpdatedTab4;
        private FloatingWindow1 HitActiveWindows;
        #endregion

        public event EventHandler SubmitClicked;
        /// <summary>
        /// Each call sets the tooltip again, so calling it twice only overwrites the same text.
        /// </summary>
        void MyToolTips()
        {


            ToolTipService.SetToolTip(btnDelete, HITMessages.ToolTipBtnDelete);
            ToolTipService.SetToolTip(btnNew, HITMessages.btnNew);
            ToolTipService.SetToolTip(btnEdit, HITMessages.btnEdit);
            ToolTipService.SetToolTip(btnSave, HITMessages.btnSave);
            ToolTipService.SetToolTip(btnSearch, HITMessages.ToolTipBtnSearch);
            ToolTipService.SetToolTip(btnPrevious, HITMessages.ToolTipBtnPrevious);
            ToolTipService.SetToolTip(btnNext, HITMessages.ToolTipBtnNext);
            ToolTipService.SetToolTip(btnFirst, HITMessages.ToolTipBtnFirst);
            ToolTipService.SetToolTip(btnLast, HITMessages.ToolTipBtnLast);
            ToolTipService.SetToolTip(ckbPrintVoucher, HITMessages.ToolTipCkbPrintVoucher);
            ToolTipService.SetToolTip(ckbPrint2, HITMessages.ToolTipBtnPrint2);
            ToolTipService.SetToolTip(ckbSearch2, HITMessages.ckbSearchForworderConsgnee);
            ToolTipService.SetToolTip(ckbQuotationFlag, HITMessages.ToolTipCkbQuotationFlag);
            ToolTipService.SetToolTip(ckbSearchAll, HITMessages.ToolTipCkbSearchAll);
            ToolTipService.SetToolTip(ckbSearchDet, HITMessages.ToolTipCkbSearchDet);
            ToolTipService.SetToolTip(ckbPrintExpVoucher, HITMessages.ckbPrintExpVoucher);
            ToolTipService.SetToolTip(ckbPrintExpVoucher2, HITMessages.ckbPrintExpVoucher2);
            ToolTipService.SetToolTip(ckbUnspecifiedPriceRef, HITMessages.UnspecifiedPriceReferences);
            ToolTipService.SetToolTip(ckbUnspecifiedCostRef, HITMessages.UnspecifiedCostReferences);
            ToolTipService.SetToolTip(ckbUnspecifiedSellRef, HITMessages.UnspecifiedSellingReferences);
            ToolTipService.SetToolTip(ckbCompleteRef, HITMessages.CompleteRef);
            ToolTipService.SetToolTip(ckbUncompleteRef, HITMessages.UncompleteRef);
            ToolTipService.SetToolTip(ckbPrintOtherLng, HITMessages.ToolTipCkbPrintOtherLng);
        }

        #region Validation
        void MyValidation()
        {
            //------------------------------------------------
            CustomValidation lobjCustomValidation = new CustomValidation();

            // All numeric and integer rules below share this one CustomValidation instance.
            txtBlDiscount.SetValidation(lobjCustomValidation, ValidationType.Numeric);

            // The indexer reads the setting directly, so a missing "Active_Branch_Sub_Num_Clear"
            // key throws instead of defaulting. A value of 1 makes txtBlNum integer-only; any
            // other value only requires it to be filled before saving.
            if (HITCommonDic.SpecialSetting["Active_Branch_Sub_Num_Clear"] == 1)
                txtBlNum.SetValidation(lobjCustomValidation, ValidationType.Integer);
            else
                txtBlNum.SetValidation(lobjCustomValidation, ValidationType.NotNullOnSave); 
            //------------------------------------------------

            CustomValidationHIT lobjdtpBlDate = new CustomValidationHIT();
            // Wraps dtpBlDate_Validation in the CustomValidationHIT delegate, so the date picker
            // runs the range checks below instead of a stock rule.
            lobjdtpBlDate.customDel = new CustomValidationHIT.CustomDel(dtpBlDate_Validation);
            dtpBlDate.SetValidationDtp(lobjdtpBlDate);

            //------------------------------------------------
            txtClrRefNum.SetValidation(lobjCustomValidation, ValidationType.Integer);
            //------------------------------------------------          
            txtClrRefDecNum.SetValidation(lobjCustomValidation, ValidationType.Integer);
            //------------------------------------------------

            //------- Tab 2-----------
            sp2txtGoodsDetQuantity.SetValidation(lobjCustomValidation, ValidationType.Numeric);

            //------------------------------------------------
            sp2txtGoodsDetGrossWeight.SetValidation(lobjCustomValidation, ValidationType.Numeric);
            //------------------------------------------------
            sp2txtGoodsDetLength.SetValidation(lobjCustomValidation, ValidationType.Numeric);
            //------------------------------------------------
            sp2txtGoodsDetWidth.SetValidation(lobjCustomValidation, ValidationType.Numeric);
            //------------------------------------------------
            sp2txtGoodsDetHeight.SetValidation(lobjCustomValidation, ValidationType.Numeric);
            //------------------------------------------------
            sp2txtGoodsDetCbm.SetValidation(lobjCustomValidation, ValidationType.Numeric);
            //------------------------------------------------
            sp2txtGoodsDetCw.SetValidation(lobjCustomValidation, ValidationType.Numeric);
            //------------------------------------------------

            sp2txtGoodsDetContNum.SetValidation(lobjCustomValidation, ValidationType.Integer);
            //------------------------------------------------


            //------- Tab 3 -----------
            sp3dtpVslSchdArrivedDate.SetValidationDtp(lobjCustomValidation, ValidationType.NotNullOnSave);
            // Both vessel schedule dates on tab 3 may be left empty while editing but must be
            // filled on save.
            sp3dtpVslSchdLeftDate.SetValidationDtp(lobjCustomValidation, ValidationType.NotNullOnSave);

            // Any one of three switches is enough: the global setting, the selected customer's
            // flag equal to 1, or the user setting read as the string "1". With no customer
            // selected, Nvl turns the value into 0m, so the lookup uses key 0 and falls back to 0
            // when that key is absent.
            if (HITCommonDic.SpecialSetting["Activate_Auto_Ref_Clearance_Bill"] == 1 || (_DicCustAutoNumberingFlag.ContainsKey(ToolsShare.Nvl(cmbCustId.SelectedValue, 0m)) ? _DicCustAutoNumberingFlag[ToolsShare.Nvl(cmbCustId.SelectedValue, 0m)] : 0) == 1 || (Convert.ToString(CommonValues.ReadSpecialSetting("User#Activate_Auto_Ref_Clearance_Bill_UpOn_User").Set_User_Value) == "1"))
            {
                // The extra integer rules are only added when the condition holds. Nothing here
                // removes them if the switches later change.
                txtAccNum.SetValidation(lobjCustomValidation, ValidationType.Integer);
                txtAccNameA.SetValidation(lobjCustomValidation, ValidationType.Integer);
            }

        }
        #endregion

        #region CustomValidationHIT
        /// <summary>
        /// Returns the input unchanged when every check passes and reports failure only by throwing
        /// ValidationException. The checks run in order: empty text, then the period range, then
        /// the edit range.
        /// </summary>
        public string dtpBlDate_Validation(string vStrValue)
        {
            // Whitespace-only text counts as empty, because of Trim.
            if (dtpBlDate.Text.Trim().Length == 0)
            {
                throw new ValidationException(HITMessages.ThisFieldMustBeFill);
            }
            else
            {
                // The date is formatted as yyyyMMdd and turned into an integer. In that form,
                // integer order matches calendar order, so plain less-than and greater-than
                // comparisons work.
                int BlDate = ToolsShare.Nvl(Convert.ToDateTime(dtpBlDate.SelectedDate).ToString("yyyyMMdd"), 0);
                // CommonValues.FromDate and ToDate bound the allowed period, and both ends are
                // inclusive. Nvl turns a missing bound into 0.
                if (BlDate < (ToolsShare.Nvl(CommonValues.FromDate, 0)) || BlDate > (ToolsShare.Nvl(CommonValues.ToDate, 0)))
                {
                    throw new ValidationException(HITMessages.TheEnterDateOutofDate);
                }
                else if(ToolsShare.Nvl(ToolsShare.Date_To_Char(dtpBlDate.Text), 0) < (ToolsShare.Nvl(CommonValues.FromDateEdit, 0))
                    || ToolsShare.Nvl(ToolsShare.Date_To_Char(dtpBlDate.Text), 0) > (ToolsShare.Nvl(CommonValues.ToDateEdit, 0)))
                {
                    throw new ValidationException(HITMessages.CantEditOutEditPeriod);
                }
            }
            // The value passed in is returned as it is; this method never changes it.
            return vStrValue;

        }
        #endregion
    }
}
