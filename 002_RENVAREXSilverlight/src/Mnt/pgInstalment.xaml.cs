/*
 * Runs a page that shows and edits an instalment plan linked to an invoice, a sales contract or a
 * registration, depending on special settings. The constructor formats the grid, attaches
 * text-change tracking, and sets field visibility. When sales contracts are off, it starts an
 * invoice lookup and a sales-man combo fill as asynchronous service calls; otherwise it loads the
 * page directly through GetAllPage. The completion handlers copy result fields into the text boxes
 * and share a busy counter: each call raises it, each completion lowers it, and the indicator
 * clears at zero. FillComboes_Completed carries the instalment id through UserState and continues
 * with GetAllPage when that id is nonzero.
 */
#region using ...
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.IO;
using System.IO.IsolatedStorage;
using System.Linq;
using System.Windows;
using System.Windows.Browser;
using System.Windows.Controls;
using RENVAREX.Entities.MNT;
using RENVAREX.Entities.OtherEntities;
using RENVAREX.Silverlight.Controls;
using RENVAREX.Silverlight.MntMaintenanceService;
using RENVAREX.Silverlight.Utilities;
using SilverFlow.Controls;
using System.Windows.Data;
#endregion
namespace RENVAREX.Silverlight.Mnt
{
    public partial class pgInstalment : Page
    {
        #region Decelaration ...
        public FloatingWindowHost FloatingWinHst;
        private ObservableCollection<BasicEntities.DeletedEntityInfo> _obsDeletedEntitiesInfo;
        private ObservableCollection<InstInstalmentD> _obsInstInstalmentD;
        private List<ListOfCombo> _lstSalesMan;
        private InstInstalment _InstInstalment;
        private InstInstalmentD _InstInstalmentD;
        private decimal? _MyAreaId = null;
        private decimal? _AccId = null;
        private decimal? _InvId = null;
        /// <summary>
        /// Held as object so it can be assigned straight to cmbSalesManId.SelectedValue;
        /// GetInvInvoices_Completed writes it and FillComboes_Completed reads it, so whichever of
        /// the two finishes second still applies the selection.
        /// </summary>
        private object _InvSalesManId = null;
        private decimal? _InstRegId = 0;
        private decimal? _InstSalesContId = null;
        private decimal? _InstDId = null;
        private RENVAREXLaneguage _Lng;
        /// <summary>
        /// Count of service calls still pending: it is raised before each call starts and lowered
        /// in each completion handler, and the busy indicator is hidden only when it returns to
        /// zero; error paths set it straight to zero.
        /// </summary>
        int _MybusyIndicatorCount;
        private int _RowIndex1 = -1;
        int _CancelWithNoRows;
        /// <summary>
        /// A single instance is handed to every TextChangeFlag created in the constructor, so all
        /// watched text boxes report to the same flag.
        /// </summary>
        RefBool _TextChangedFlag = new RefBool(false);
        private TabInexOrder tabOrder = new TabInexOrder();
        #endregion

        #region Constructor ...
        /// <summary>
        /// A non-null vInvId triggers the invoice lookup, but only when sales contracts are off;
        /// vInstId, with null turned into 0, decides whether an existing instalment is loaded
        /// through GetAllPage.
        /// </summary>
        public pgInstalment(decimal? vInvId, decimal? vInstId)
        {
            _Lng = CommonValues.Lng;
            _CancelWithNoRows = 0;
            this._InstRegId = 0;
            this._AccId = 0;

            InitializeComponent();
            // The grid must contain a text column with this name; otherwise the as cast yields
            // null and setting StringFormat on the next line throws. Setting the format makes
            // amounts display with the shared digit format.
            this.dg1txtPayPaymentSum = Tools.GetColFromColName(this.dg1, "dg1txtPayPaymentSum") as DataGridTextColumn;
            this.dg1txtPayPaymentSum.Binding.StringFormat = CommonValues.DigitFormat;
            this.dg1txtInstDValue = Tools.GetColFromColName(this.dg1, "dg1txtInstDValue") as DataGridTextColumn;
            this.dg1txtInstDValue.Binding.StringFormat = CommonValues.DigitFormat;

            // Each TextChangeFlag links one text box to the shared flag; the objects are not
            // stored, so they live only through the wiring they set up.
            new TextChangeFlag(this.txtInvVchrNum, _TextChangedFlag);
            new TextChangeFlag(this.txtInstRegNum, _TextChangedFlag);
            new TextChangeFlag(this.txtInstSalesContNum, _TextChangedFlag);
            new TextChangeFlag(this.txtAreaName, _TextChangedFlag);
            new TextChangeFlag(this.txtAccName, _TextChangedFlag);
            new TextChangeFlag(this.txtAccNum, _TextChangedFlag);

            _obsDeletedEntitiesInfo = new ObservableCollection<BasicEntities.DeletedEntityInfo>();
            _obsInstInstalmentD = new ObservableCollection<InstInstalmentD>();
            _InstInstalment = new InstInstalment();
            _InstInstalmentD = new InstInstalmentD();

            // The note fields are collapsed by default and shown only when
            // ActiveMainNoteInstalment equals 1; any other value keeps them hidden.
            this.lblInstNote.Visibility = Visibility.Collapsed;
            this.txtInstNote.Visibility = Visibility.Collapsed;
            if (HITCommonDic.SpecialSetting["ActiveMainNoteInstalment"] == 1)
            {
                this.lblInstNote.Visibility = Visibility.Visible;
                this.txtInstNote.Visibility = Visibility.Visible;
            }

            #region Load Data ...
            // Invoice mode: the sales-man list is needed and an invoice may be preloaded, so two
            // service calls can be outstanding at once.
            if (HITCommonDic.SpecialSetting["Activate_Sales_Contracts"] == 0)
            {
                // Only the SALES_MAN list is requested, and FillComboes_Completed filters the
                // reply down to the matching entries.
                ObservableCollection<string> lstComboes = new ObservableCollection<string>();
                lstComboes.Add("SALES_MAN");
                this.MybusyIndicator.BusyContent = HITMessages.LoadingInProcess;
                this.MybusyIndicator.IsBusy = true;
                if (vInvId != null)
                {
                    this._InvId = ToolsShare.Nvl(vInvId, 0);
                    lock (this)
                    {
                        // The counter is raised before the asynchronous call starts, so the
                        // decrement in the completion handler always has a matching increment.
                        this._MybusyIndicatorCount += 1;
                        RENVAREX.Silverlight.MntMaintenanceService.svcMaintenanceClient svcObjGetInvInv = HitWcfFactory.Create<RENVAREX.Silverlight.MntMaintenanceService.svcMaintenanceClient>();
                        svcObjGetInvInv.GetInvInvoicesCompleted += GetInvInvoices_Completed;
                        svcObjGetInvInv.GetInvInvoicesAsync(ToolsShare.Nvl(_InvId, 0));
                    }
                }

                lock (this)
                {
                    this._MybusyIndicatorCount += 1;
                    RENVAREX.Silverlight.MntMaintenanceService.svcMaintenanceClient svcObjFillCombo = HitWcfFactory.Create<RENVAREX.Silverlight.MntMaintenanceService.svcMaintenanceClient>();
                    svcObjFillCombo.FillComboesCompleted += FillComboes_Completed;
                    // The second argument comes back as e.UserState in FillComboes_Completed.
                    // There, a nonzero value starts GetAllPage once the combo is filled, so the
                    // instalment is loaded only after the sales-man list exists.
                    svcObjFillCombo.FillComboesAsync(lstComboes, ToolsShare.Nvl(vInstId, 0));
                }
            }
            else
            {
                // Contract mode makes no combo or invoice calls: the page is loaded directly, and
                // only when an instalment id was passed.
                if (vInstId != null)
                    GetAllPage(ToolsShare.Nvl(vInstId, 0), "");
            }

            this.ckbContractsFlag.Visibility = Visibility.Collapsed;
            if (HITCommonDic.SpecialSetting["ActiveContracts"] == 1)
            {
                this.ckbContractsFlag.Visibility = Visibility.Visible;
            }

            // Layout is settled first; then the grid is initialised and the fields are disabled
            // through EnableFields(false), so the page opens read-only.
            HideField();

            this.initDataGrid();
            this.EnableFields(false);
            MyToolTips();
            MyValidation();
            TabOrder();
            #endregion
        }
        #endregion

        #region GetInvInvoices_Completed ...
        /// <summary>
        /// Copies the invoice header into the page fields and records the invoice's sales man for
        /// the combo.
        /// </summary>
        private void GetInvInvoices_Completed(object sender, GetInvInvoicesCompletedEventArgs e)
        {
            try
            {
                // Reading e.Result rethrows any error from the service call, which the catch turns
                // into a message. IsErrorEntity returns "CONTINUE" for a usable result, and any
                // other string is shown to the user.
                string strErrorMsg = Tools.IsErrorEntity(e.Result);
                if (strErrorMsg != "CONTINUE")
                {
                    // The counter is reset to zero rather than decremented, so the indicator is
                    // hidden even while other calls are still pending.
                    this._MybusyIndicatorCount = 0;
                    this.MybusyIndicator.IsBusy = false;
                    MessageBoxPopUp.Show(strErrorMsg);
                    return;
                }
            }
            catch (Exception ex)
            {
                this._MybusyIndicatorCount = 0;
                this.MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show(ex.Message);
                return;
            }

            // A voucher type id of 89 checks the contracts flag; any other value, including null
            // (turned into 0 by Nvl), clears it.
            if (ToolsShare.Nvl(e.Result.Vchr_Type_Id, 0) == 89)
                this.ckbContractsFlag.IsChecked = true;
            else
                this.ckbContractsFlag.IsChecked = false;

            this.txtInvVchrNum.Text = ToolsShare.Nvl(e.Result.Inv_Vchr_Num, "");
            this.dtpInvVchrDate.Text = Tools.Char_To_Date(e.Result.Inv_Vchr_Date);
            // A null total becomes 0 and is formatted with the shared digit format, so the box
            // never stays empty.
            this.txtInstTotal.Text = ToolsShare.Nvl(e.Result.Inv_Total, 0d).ToString(CommonValues.DigitFormat);
            this._MyAreaId = ToolsShare.Nvl(e.Result.My_Area_Id, 0);
            this.txtAccNum.Text = ToolsShare.Nvl(e.Result.Acc_Num, "");
            // Arabic selects the _A name and every other language the _E name; the same rule
            // applies to the area name below.
            this.txtAccName.Text = this._Lng == RENVAREXLaneguage.Arabic ? ToolsShare.Nvl(e.Result.Acc_Name_A, "") : ToolsShare.Nvl(e.Result.Acc_Name_E, "");
            this.txtAccAddress.Text = ToolsShare.Nvl(e.Result.Acc_Address, "");
            this.txtAccPhone1.Text = ToolsShare.Nvl(e.Result.Acc_Phone1, "");
            this.txtAccPhone2.Text = ToolsShare.Nvl(e.Result.Acc_Phone2, "");
            this.txtAccPhone3.Text = ToolsShare.Nvl(e.Result.Acc_Phone3, "");
            this.txtAreaName.Text = this._Lng == RENVAREXLaneguage.Arabic ? ToolsShare.Nvl(e.Result.My_Area_Name_A, "") : ToolsShare.Nvl(e.Result.My_Area_Name_E, "");
            // A null sales man is stored as 0, so this field is never null once this handler has
            // run. If the combo is not filled yet, this selection has no item to match, and
            // FillComboes_Completed applies it again later.
            this._InvSalesManId = ToolsShare.Nvl(e.Result.Sales_Man_Id, 0);
            this.cmbSalesManId.SelectedValue = this._InvSalesManId;
            lock (this)
            {
                // The handler that brings the counter to zero hides the busy indicator; earlier
                // completions leave it showing.
                this._MybusyIndicatorCount -= 1;
                if (this._MybusyIndicatorCount == 0)
                {
                    this.MybusyIndicator.IsBusy = false;
                }
            }
        }
        #endregion
        #region GetInstSalesCont_Completed ...
        /// <summary>
        /// Fills the page from a sales-contract lookup: contract number and date, a composed
        /// address, phones, the remaining first-payment data and the instalment plan figures.
        /// </summary>
        private void GetInstSalesCont_Completed(object sender, GetInstSalesContCompletedEventArgs e)
        {
            try
            {
                string strErrorMsg = Tools.IsErrorEntity(e.Result);
                if (strErrorMsg != "CONTINUE")
                {
                    this._MybusyIndicatorCount = 0;
                    this.MybusyIndicator.IsBusy = false;
                    MessageBoxPopUp.Show(strErrorMsg);
                    return;
                }
            }
            catch (Exception ex)
            {
                this._MybusyIndicatorCount = 0;
                this.MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show(ex.Message);
                return;
            }
            this.txtInstSalesContNum.Text = ToolsShare.Nvl(e.Result.InstSalesContract.Inst_Sales_Cont_Num, "");
            this.dtpInstSalesContDate.Text = Tools.Char_To_Date(e.Result.InstSalesContract.Inst_Sales_Cont_Date);

            // The address is joined from the contract parts with fixed Arabic labels between them,
            // whatever the UI language. A null part adds nothing in C# concatenation, so its
            // labels and dashes still appear.
            String Address = "";
            Address += e.Result.InstSalesContract.Inst_Sales_Cont_Country + " - ";
            Address += e.Result.InstSalesContract.Inst_Sales_Cont_City + " - حي ";
            Address += e.Result.InstSalesContract.Inst_Sales_Cont_Neighborhood + " - شارع ";
            Address += e.Result.InstSalesContract.Inst_Sales_Cont_Street + " - عمارة ";
            Address += e.Result.InstSalesContract.Inst_Sales_Cont_Bilding_Num + " - طابق ";
            Address += e.Result.InstSalesContract.Inst_Sales_Cont_Floor_Num + " - رقم شقة ";
            Address += e.Result.InstSalesContract.Inst_Sales_Cont_Apartment_Num;

            this.txtAccAddress.Text = Address;

            this.txtAccNum.Text = ToolsShare.Nvl(e.Result.Acc_Num, "");
            this.txtAccName.Text = this._Lng == RENVAREXLaneguage.Arabic ? ToolsShare.Nvl(e.Result.Acc_Name_A, "") : ToolsShare.Nvl(e.Result.Acc_Name_E, "");

            // The three phone boxes take the contract's work, home and general phone numbers
            // rather than the account's phones.
            this.txtAccPhone1.Text = ToolsShare.Nvl(e.Result.InstSalesContract.Inst_Sales_Cont_Work_Phone, "");
            this.txtAccPhone2.Text = ToolsShare.Nvl(e.Result.InstSalesContract.Inst_Sales_Cont_Home_Phone, "");
            this.txtAccPhone3.Text = ToolsShare.Nvl(e.Result.InstSalesContract.Inst_Sales_Cont_Phone, "");

            this.txtInstSalesContFirstPayRem.Text = ToolsShare.Nvl(e.Result.InstSalesContract.Inst_Sales_Cont_Firts_Pay_Rem, 0d).ToString(CommonValues.DigitFormat);
            this.txtInstSalesContFirstPayRemCount.Text = ToolsShare.Nvl(e.Result.InstSalesContract.Inst_Sales_Cont_Firts_Pay_Rem_Count, "");
            this.dtpInstSalesContFirstPayRemDate.Text = Tools.Char_To_Date(e.Result.InstSalesContract.Inst_Sales_Cont_First_Pay_Rem_Date);

            // Monetary values default to 0 and use the digit format; the count fields default to
            // an empty string.
            this.txtInstTotal.Text = ToolsShare.Nvl(e.Result.InstSalesContract.Inst_Sales_Cont_Total, 0d).ToString(CommonValues.DigitFormat);
            this.txtInstCount.Text = ToolsShare.Nvl(e.Result.InstSalesContract.Inst_Sales_Cont_Inst_Count, "");
            this.dtpInstFirstPaymentDate.Text = Tools.Char_To_Date(e.Result.InstSalesContract.Inst_Sales_Cont_Inst_First_Date);
            this.txtInstFirstPayment.Text = ToolsShare.Nvl(e.Result.InstSalesContract.Inst_Sales_Cont_First_Pay, 0d).ToString(CommonValues.DigitFormat);
            this.txtInstValue.Text = ToolsShare.Nvl(e.Result.InstSalesContract.Inst_Sales_Cont_Inst_Value, 0d).ToString(CommonValues.DigitFormat);

            lock (this)
            {
                // The decrement follows the same rule as the invoice handler: the last pending
                // completion hides the indicator.
                this._MybusyIndicatorCount -= 1;
                if (this._MybusyIndicatorCount == 0)
                {
                    this.MybusyIndicator.IsBusy = false;
                }
            }
        }
        #endregion
        #region FillComboes_Completed ...
        /// <summary>
        /// Binds the sales-man combo from the combo service reply, then either loads the requested
        /// instalment or ends the busy state.
        /// </summary>
        private void FillComboes_Completed(object sender, FillComboesCompletedEventArgs e)
        {
            try
            {
                // Error state is judged only by the first item of the returned list.
                string strErrorMsg = Tools.IsErrorEntity(e.Result.FirstOrDefault());
                if (strErrorMsg != "CONTINUE")
                {
                    this._MybusyIndicatorCount = 0;
                    this.MybusyIndicator.IsBusy = false;
                    MessageBoxPopUp.Show(strErrorMsg);
                    return;
                }
            }
            catch (Exception ex)
            {
                this._MybusyIndicatorCount = 0;
                this.MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show(ex.Message);
                return;
            }

            var lstCombo = e.Result;
            this._lstSalesMan = new List<ListOfCombo>();
            // The reply may hold several lists tagged by EntityName; only entries tagged
            // "lstSalesMan" are kept.
            this._lstSalesMan.AddRange(lstCombo.Where(p => p.EntityName == "lstSalesMan").ToList());

            this.cmbSalesManId.ItemsSource = this._lstSalesMan;
            this.cmbSalesManId.SelectedValuePath = "Id";
            // With a language other than Arabic or English, DisplayMemberPath is left unset.
            if (_Lng == RENVAREXLaneguage.Arabic)
                this.cmbSalesManId.DisplayMemberPath = "NameA";
            else if (_Lng == RENVAREXLaneguage.English)
                this.cmbSalesManId.DisplayMemberPath = "NameE";
            // _InvSalesManId is non-null only when the invoice handler has already run. For
            // example, if the invoice arrived first with sales man 5, item 5 is selected;
            // otherwise the first item is selected.
            if (this._InvSalesManId != null)
                this.cmbSalesManId.SelectedValue = this._InvSalesManId;
            else
                this.cmbSalesManId.SelectedIndex = 0;

            lock (this)
            {
                this._MybusyIndicatorCount -= 1;
                // The counter is decremented in both branches. With a nonzero instalment id in
                // UserState, GetAllPage is started and the indicator is left showing; otherwise
                // the indicator is hidden only when no other call is pending.
                if (ToolsShare.Nvl(e.UserState, 0) != 0)
                {
                    GetAllPage(ToolsShare.Nvl(e.UserState, 0), "");
                }
                else if (this._MybusyIndicatorCount == 0)
                {
                    this.MybusyIndicator.IsBusy = false;
                }
            }
            this.btnNew.Focus();
        }
        #endregion
        #region HideField ...
        /// <summary>
        /// Picks one of three layouts. Student contracts are checked first, so they take precedence
        /// over Activate_Sales_Contracts; plain invoice mode is used when neither setting equals 1.
        /// </summary>
        private void HideField()
        {
            // The registration controls and the account search start hidden; only the
            // student-contracts branch shows them again.
            this.lblInstRegNum.Visibility = Visibility.Collapsed;
            this.txtInstRegNum.Visibility = Visibility.Collapsed;
            this.btnInstRegSearch.Visibility = Visibility.Collapsed;
            this.btnInstRegAdd.Visibility = Visibility.Collapsed;
            this.btnInstRegEdit.Visibility = Visibility.Collapsed;
            this.btnAccSearch.Visibility = Visibility.Collapsed;

            if (HITCommonDic.SpecialSetting["ActiveStudentsContractsInInst"] == 1)
            {
                this.btnInstSalesContSearch.Visibility = Visibility.Collapsed;
                this.lblInstSalesContNum.Visibility = Visibility.Collapsed;
                this.txtInstSalesContNum.Visibility = Visibility.Collapsed;
                this.lblInvVchrNum.Visibility = Visibility.Collapsed;
                this.txtInvVchrNum.Visibility = Visibility.Collapsed;

                this.btnAccSearch.Visibility = Visibility.Visible;
                this.lblInstRegNum.Visibility = Visibility.Visible;
                this.txtInstRegNum.Visibility = Visibility.Visible;
                this.btnInstRegSearch.Visibility = Visibility.Visible;
                this.btnInstRegAdd.Visibility = Visibility.Visible;
                this.btnInstRegEdit.Visibility = Visibility.Visible;
                this.btnRefresh.Visibility = Visibility.Collapsed;
                // The column is found by its name and then hidden, so the grid must contain a
                // column called dg1ckbInstDRemFlag.
                this.dg1.Columns[Tools.GetColIndexFromColName(this.dg1, "dg1ckbInstDRemFlag")].Visibility = Visibility.Collapsed;
                this.lblInstSalesContNum.Visibility = Visibility.Collapsed;
                this.txtInstSalesContNum.Visibility = Visibility.Collapsed;
                this.lblInstSalesContDate.Visibility = Visibility.Collapsed;
                this.dtpInstSalesContDate.Visibility = Visibility.Collapsed;
                this.lblInstSalesContFirstPayRem.Visibility = Visibility.Collapsed;
                this.txtInstSalesContFirstPayRem.Visibility = Visibility.Collapsed;
                this.lblInstSalesContFirstPayRemCount.Visibility = Visibility.Collapsed;
                this.txtInstSalesContFirstPayRemCount.Visibility = Visibility.Collapsed;
                this.lblInstSalesContFirstPayRemDate.Visibility = Visibility.Collapsed;
                this.dtpInstSalesContFirstPayRemDate.Visibility = Visibility.Collapsed;
                this.btnInvSearch.Visibility = Visibility.Collapsed;
            }
            else if (HITCommonDic.SpecialSetting["Activate_Sales_Contracts"] == 1)
            {
                this.lblInvVchrNum.Visibility = Visibility.Collapsed;
                this.txtInvVchrNum.Visibility = Visibility.Collapsed;
                this.btnInvSearch.Visibility = Visibility.Collapsed;
                this.lblInvVchrDate.Visibility = Visibility.Collapsed;
                this.dtpInvVchrDate.Visibility = Visibility.Collapsed;
                this.lblAreaName.Visibility = Visibility.Collapsed;
                this.txtAreaName.Visibility = Visibility.Collapsed;
                this.lblSalesManId.Visibility = Visibility.Collapsed;
                this.cmbSalesManId.Visibility = Visibility.Collapsed;
                // In sales-contract mode the first-payment labels are renamed in the current
                // language, because those fields hold the first instalment date and the deposit.
                this.lblInstFirstPaymentDate.Content = _Lng == RENVAREXLaneguage.Arabic ? "تاريخ اول قسط" : "First inst. date";
                this.lblInstFirstPayment.Content = _Lng == RENVAREXLaneguage.Arabic ? "دفعة العربون" : "First inst. pay.";
            }
            else
            {
                // Invoice mode hides the refresh button, the dg1ckbInstDRemFlag grid column and
                // every sales-contract field, and leaves the invoice fields visible.
                this.btnRefresh.Visibility = Visibility.Collapsed;
                this.dg1.Columns[Tools.GetColIndexFromColName(this.dg1, "dg1ckbInstDRemFlag")].Visibility = Visibility.Collapsed;

                this.lblInstSalesContNum.Visibility = Visibility.Collapsed;
                this.txtInstSalesContNum.Visibility = Visibility.Collapsed;
                this.btnInstSalesContSearch.Visibility = Visibility.Collapsed;
                this.lblInstSalesContDate.Visibility = Visibility.Collapsed;
                this.dtpInstSalesContDate.Visibility = Visibility.Collapsed;
                this.lblInstSalesContFirstPayRem.Visibility = Visibility.Collapsed;
                this.txtInstSalesContFirstPayRem.Visibility = Visibility.Collapsed;
                this.lblInstSalesContFirstPayRemCount.Visibility = Visibility.Collapsed;
                this.txtInstSalesContFirstPayRemCount.Visibility = Visibility.Collapsed;
                this.lblInstSalesContFirstPayRemDate.Visibility = Visibility.Collapsed;
                this.dtpInstSalesContFirstPayRemDate.Visibility = Visibility.Collapsed;
            }
        }
        #endregion
    }
}
