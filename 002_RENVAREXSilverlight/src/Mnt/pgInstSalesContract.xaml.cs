/*
 * Code-behind for a Silverlight page that creates, views, edits, deletes and prints one
 * installment sales contract through the asynchronous svcMaintenanceClient service. Each action
 * starts a service call and finishes in a matching *_Completed handler, which checks the result
 * with Tools.IsErrorEntity and then fills or clears the controls. The handlers share the current
 * contract entity, its wrapper with the account name, the two ids and a busy-indicator counter.
 * EnableFields switches the page between browse mode and edit mode. LostFocus handlers on the
 * money fields keep the installment total, installment value and first-payment remainder in step.
 * Saving can loop back through GetMaxNumInstSalesContract to take a fresh contract number and save
 * again.
 */
using System.ComponentModel.DataAnnotations;
using System.Windows.Controls;
using RENVAREX.BasicEntities;
using SilverFlow.Controls;
using System.Windows.Controls.Primitives;
using RENVAREX.Entities.MNT;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ServiceModel;
using RENVAREX.Silverlight.Controls;
using System;
using RENVAREX.Silverlight.Search;
using RENVAREX.Silverlight.Utilities;
using RENVAREX.Entities.OtherEntities;
using RENVAREX.Silverlight.MntMaintenanceService;
using System.Text;
using System.Windows.Browser;
using System.Windows;
using RENVAREX.UI.Lng;
using System.ComponentModel.DataAnnotations;
namespace RENVAREX.Silverlight.Mnt
{
    public partial class pgInstSalesContract : Page
    {
        /// <summary>
        /// Host for the floating account-search window. SearchAcc adds its window here without a
        /// null check, so the owner of the page must set this field before the account search
        /// button is used.
        /// </summary>
        public FloatingWindowHost FloatingWinHst;
        #region Variables

        #region Entities
        /// <summary>
        /// Rows sent to the delete service. btnDelete_Click clears the list and fills it with one
        /// master row each time, and ClearAll empties it.
        /// </summary>
        private ObservableCollection<DeletedEntityInfo> _obsDeletedEntitiesInfo;
        /// <summary>
        /// Wrapper sent to and returned by the service. It carries the contract entity plus the
        /// account name in Arabic or English. GenerateInstSalesContractEntity rebuilds it before
        /// every save.
        /// </summary>
        private InstSalesContract_AccAccounts _InstSalesContract_AccAccounts;
        /// <summary>
        /// Contract currently shown on the page. A zero or null Inst_Sales_Cont_Id means nothing is
        /// loaded, and the edit and delete buttons check this before they act.
        /// </summary>
        private InstSalesContract _InstSalesContract;

        #endregion
        /// <summary>
        /// Shared with the TextChangeFlag helper created in the constructor, which sets it when
        /// txtAccName is edited. txtAccName_LostFocus reads it to decide whether to look up the
        /// typed name, then resets it to false.
        /// </summary>
        private RefBool _TextChangedFlag = new RefBool(false);
        /// <summary>
        /// Holds the keyboard traversal order built in TabOrder.
        /// GetAccAccountCountInstSalesContract_Completed uses it to put focus back after its popup.
        /// </summary>
        private TabInexOrder tabOrder = new TabInexOrder();
        #region Fields ID
        /// <summary>
        /// Id of the loaded or saved contract. ClearAll sets it to 0, and load and save set it from
        /// the service result. btnPrint_Click refuses to print while it is 0 or null.
        /// </summary>
        private decimal? _InstSalesContId = null;
        /// <summary>
        /// Account chosen for the contract's second party. It comes from the account search, from
        /// the duplicate-name prompt, or from a load or save result. A value of 0 makes
        /// txtAccName_LostFocus check the typed name on the server.
        /// </summary>
        private decimal? _AccId = null;

        #endregion
        /// <summary>
        /// Interface language, read once in the constructor. It picks which account-name column
        /// (Arabic or English) is shown, searched and saved.
        /// </summary>
        private RENVAREXLaneguage _Lng;
        #region Busy Indicator

        /// <summary>
        /// Count of loading calls still pending. Calls that use it increment it inside lock(this),
        /// and their handlers decrement it and hide the indicator only when it reaches 0. Every
        /// error path sets it straight to 0, so one failure hides the indicator even if other calls
        /// are still running.
        /// </summary>
        int _MybusyIndicatorCount;

        #endregion
        #endregion
        #region Screen Events
        /// <summary>
        /// The language is read before InitializeComponent, and the text-change hook is attached
        /// right after it because the hook needs txtAccName to exist. The page then starts in
        /// browse mode, with data fields disabled and only New, Edit, Delete, Search and Print
        /// enabled.
        /// </summary>
        public pgInstSalesContract()
        {
            _Lng = CommonValues.Lng;
            InitializeComponent();
            // add event handle for checking modify in text box 
            new TextChangeFlag(txtAccName, _TextChangedFlag);
            _obsDeletedEntitiesInfo = new ObservableCollection<DeletedEntityInfo>();

            _InstSalesContract_AccAccounts = new InstSalesContract_AccAccounts();
            _InstSalesContract = new InstSalesContract();
            #region  check if the Account is related to Contact or Accounts to Direct
            // The busy indicator is shown before the IsAccountsDirected call starts. It stays up
            // until IsAccountsDirected_Completed decides what to do, so the user cannot act on the
            // page while that check is pending.
            MybusyIndicator.BusyContent = RENVAREXMessages.LoadingInProcess;
            MybusyIndicator.IsBusy = true;
            lock (this)
            {
                _MybusyIndicatorCount++;
                // Each call makes a new client and subscribes the completion handler before
                // starting the call. The handler stays attached to that client only, so repeated
                // calls never stack handlers on a shared client.
                svcMaintenanceClient _Client = RenvarexWcfFactory.Create<svcMaintenanceClient>();
                _Client.IsAccountsDirectedCompleted += new EventHandler<IsAccountsDirectedCompletedEventArgs>(IsAccountsDirected_Completed);
                // call the services
                _Client.IsAccountsDirectedAsync(@"INST_SALES_CONTRACT");
            }
            #endregion
            EnableFields(false);
            MyToolTips();
            MyValidation();
            //Tab customization
            TabOrder();
        }

        /// <summary>
        /// Handles the result of the IsAccountsDirected check for the "INST_SALES_CONTRACT" key. On
        /// an error result or an exception, the counter is set to 0 and the indicator is hidden.
        /// When the result equals 1, the indicator's text changes to the MustDirect message and the
        /// counter is left as it is, so the indicator stays busy and the page remains blocked. Any
        /// other value counts as one finished call.
        /// </summary>
        private void IsAccountsDirected_Completed(object sender, IsAccountsDirectedCompletedEventArgs e)
        {
            try
            {
                // Tools.IsErrorEntity returns the literal "CONTINUE" when the result is usable.
                // Any other string is an error message, which is shown to the user before
                // returning.
                string strError = Tools.IsErrorEntity(e.Result);
                if (strError != "CONTINUE")
                {
                    _MybusyIndicatorCount = 0;
                    MybusyIndicator.IsBusy = false;
                    MessageBoxPopUp.Show(strError);
                    return;
                }
            }
            catch
            {
                _MybusyIndicatorCount = 0;
                MybusyIndicator.IsBusy = false;
                return;
            }
            // A null result becomes 0 through Nvl, so a missing value falls into the else branch
            // and unblocks the page.
            if (ToolsShare.Nvl(e.Result, 0M) == 1M)
            {
                MybusyIndicator.BusyContent = RENVAREXMessages.MustDirect;
            }
            else
            {
                lock (this)
                {
                    _MybusyIndicatorCount--;
                    if (_MybusyIndicatorCount == 0)
                    {
                        MybusyIndicator.IsBusy = false;
                    }
                }
            }
        }
        #endregion
        #region Functions
        /// <summary>
        /// Turns edit mode on with true and browse mode on with false. The data controls and Save
        /// follow the flag, while Delete, New, Edit, Search and Print take the opposite state, so
        /// Save is never enabled together with those buttons. txtInstSalesContNum, txtDays and the
        /// two print checkboxes are not changed here.
        /// </summary>
        private void EnableFields(bool vIsEnable)
        {
            ckbInstSalesContCnclFlag.IsEnabled = vIsEnable;
            dtpInstSalesContDate.IsEnabled = vIsEnable;
            txtAccName.IsEnabled = vIsEnable;
            btnAccNameSearch.IsEnabled = vIsEnable;
            txtInstSalesContCountry.IsEnabled = vIsEnable;
            txtInstSalesContCity.IsEnabled = vIsEnable;
            txtInstSalesContNeighborhood.IsEnabled = vIsEnable;
            txtInstSalesContStreet.IsEnabled = vIsEnable;
            txtInstSalesContBuildingNum.IsEnabled = vIsEnable;
            txtInstSalesContFloorNum.IsEnabled = vIsEnable;
            txtInstSalesContApartmentNum.IsEnabled = vIsEnable;
            txtInstSalesContApartmentArea.IsEnabled = vIsEnable;
            txtInstSalesContPersonNum.IsEnabled = vIsEnable;
            txtInstSalesContWeekPeriodNum.IsEnabled = vIsEnable;
            txtInstSalesContDocType.IsEnabled = vIsEnable;
            txtInstSalesContDocNum.IsEnabled = vIsEnable;
            txtInstSalesContDocLocation.IsEnabled = vIsEnable;
            dtpInstSalesContDocDate.IsEnabled = vIsEnable;
            txtInstSalesContNationality.IsEnabled = vIsEnable;
            txtInstSalesContBirthPlace.IsEnabled = vIsEnable;
            dtpInstSalesContBirthDate.IsEnabled = vIsEnable;
            txtInstSalesContWorkType.IsEnabled = vIsEnable;
            txtInstSalesContWorkPhone.IsEnabled = vIsEnable;
            txtInstSalesContHomePhone.IsEnabled = vIsEnable;
            txtInstSalesContPhone.IsEnabled = vIsEnable;
            txtInstSalesContBox.IsEnabled = vIsEnable;
            txtInstSalesContEmial.IsEnabled = vIsEnable;
            txtInstSalesContPartConut.IsEnabled = vIsEnable;
            txtInstSalesContTotal.IsEnabled = vIsEnable;
            txtInstSalesContFirstPay.IsEnabled = vIsEnable;
            txtInstSalesContFirstPayPaied.IsEnabled = vIsEnable;
            dtpInstSalesContFirstPayPaiedDate.IsEnabled = vIsEnable;
            txtInstSalesContFirstPayRem.IsEnabled = vIsEnable;
            txtInstSalesContFirstPayRemCount.IsEnabled = vIsEnable;
            dtpInstSalesContFirstPayRemDate.IsEnabled = vIsEnable;
            txtInstSalesContInstTotal.IsEnabled = vIsEnable;
            txtInstSalesContInstCount.IsEnabled = vIsEnable;
            txtInstSalesContInstValue.IsEnabled = vIsEnable;
            dtpInstSalesContInstFirstDate.IsEnabled = vIsEnable;
            txtInstSalesContAnnualMnt.IsEnabled = vIsEnable;
            btnSave.IsEnabled = vIsEnable;
            btnDelete.IsEnabled = !vIsEnable;
            btnNew.IsEnabled = !vIsEnable;
            btnEdit.IsEnabled = !vIsEnable;
            btnSearch.IsEnabled = !vIsEnable;
            btnPrint.IsEnabled = !vIsEnable;
        }
        /// <summary>
        /// Sets tooltips from the localized RENVAREXMessages resources for the command buttons and
        /// the two print-option checkboxes.
        /// </summary>
        private void MyToolTips()
        {
            //ADD and Delete in Buttons
            ToolTipService.SetToolTip(btnDelete, RENVAREXMessages.ToolTipBtnDelete);
            ToolTipService.SetToolTip(btnNew, RENVAREXMessages.btnNew);
            ToolTipService.SetToolTip(btnEdit, RENVAREXMessages.btnEdit);
            ToolTipService.SetToolTip(btnSave, RENVAREXMessages.btnSave);
            //Search and print in Buttons Tollips
            ToolTipService.SetToolTip(btnSearch, RENVAREXMessages.ToolTipBtnSearch);
            ToolTipService.SetToolTip(btnPrint, RENVAREXMessages.ToolTipBtnPrint);
            //Tool tip for print view checkboxes
            ToolTipService.SetToolTip(ckbPrintCont_2, RENVAREXMessages.ckbPrintCont_2);
            ToolTipService.SetToolTip(ckbPrintCont_3, RENVAREXMessages.ckbPrintCont_3);
        }

        /// <summary>
        /// Attaches validation rules to input fields. txtAccName must be filled on save. Count
        /// fields must be integers and amount fields must be numeric. The email box gets a custom
        /// delegate instead of a built-in type. btnSave_Click and the LostFocus handlers later
        /// trigger these rules through RaiseValidationError and read validationSummary.
        /// </summary>
        private void MyValidation()
        {
            CustomValidation CustomValidationObj = new CustomValidation();
            Extensions.SetValidation(txtAccName, CustomValidationObj, ValidationType.NotNullOnSave);
            Extensions.SetValidation(txtInstSalesContPartConut, CustomValidationObj, ValidationType.Integer);
            Extensions.SetValidation(txtInstSalesContTotal, CustomValidationObj, ValidationType.Numeric);
            Extensions.SetValidation(txtInstSalesContFirstPay, CustomValidationObj, ValidationType.Numeric);
            Extensions.SetValidation(txtInstSalesContFirstPayPaied, CustomValidationObj, ValidationType.Numeric);
            Extensions.SetValidation(txtInstSalesContFirstPayRem, CustomValidationObj, ValidationType.Numeric);
            Extensions.SetValidation(txtInstSalesContFirstPayRemCount, CustomValidationObj, ValidationType.Integer);
            Extensions.SetValidation(txtInstSalesContInstTotal, CustomValidationObj, ValidationType.Numeric);
            Extensions.SetValidation(txtInstSalesContInstCount, CustomValidationObj, ValidationType.Integer);
            Extensions.SetValidation(txtInstSalesContInstValue, CustomValidationObj, ValidationType.Numeric);
            CustomValidationRENVAREX CustomValidationObjRENVAREX = new CustomValidationRENVAREX();
            CustomValidationObjRENVAREX.customDel = new CustomValidationRENVAREX.CustomDel(txtInstSalesContEmial_Validation);
            Extensions.SetValidation(txtInstSalesContEmial, CustomValidationObjRENVAREX);
        }

        /// <summary>
        /// Custom email rule used by CustomValidationRENVAREX. An empty or whitespace-only box
        /// passes. Otherwise an invalid address throws a ValidationException carrying the
        /// NotEmailString message, which the validation framework shows. When valid, the value is
        /// returned unchanged.
        /// </summary>
        private string txtInstSalesContEmial_Validation(string vStrValue)
        {
            if (txtInstSalesContEmial.Text.Trim().Length != 0)
            {
                if (!Extensions.IsEmailValid(txtInstSalesContEmial.Text))
                {
                    throw (new System.ComponentModel.DataAnnotations.ValidationException(RENVAREXMessages.NotEmailString));
                }
            }
            return vStrValue;
        }
        #endregion

        #region Search Acc
        private void btnAccNameSearch_Click(object sender, RoutedEventArgs e)
        {
            SearchAcc();
        }
        /// <summary>
        /// Opens a floating window that searches sub-accounts by number or by name. ACC_ID is
        /// carried with width 0 so it can be read back after a row is chosen. Name search uses the
        /// ACC_NAME_A or ACC_NAME_E column pair, and its box gets the first focus.
        /// </summary>
        private void SearchAcc()
        {
            List<SearchColumnInfo> _SearchColumnInfoLst = new List<SearchColumnInfo>();
            _SearchColumnInfoLst.Add(new SearchColumnInfo()
            {
                ColNameA = "ACC_ID",
                ColWidth = 0
            });
            _SearchColumnInfoLst.Add(new SearchColumnInfo()
            {
                ColNameA = "RowNo",
                ColWidth = 20
            });
            _SearchColumnInfoLst.Add(new SearchColumnInfo()
            {
                ColNameA = "ACC_NUM",
                ColHeaderA = "الرقم",
                ColHeaderE = @"Number",
                ColWidth = 100,
                SearchMode = SearchMode.Text,
                IsSerchable = true
            });
            _SearchColumnInfoLst.Add(new SearchColumnInfo()
            {
                ColNameA = "ACC_NAME_A",
                ColNameE = "ACC_NAME_E",
                ColHeaderA = "الاسم",
                ColHeaderE = @"Name",
                ColWidth = 200,
                SearchMode = SearchMode.Text,
                IsSerchable = true,
                IsFocused = true
            });

            FloatingWindow1 _FloatingWin1 = new FloatingWindow1();
            SearchLargeData _SearchLargeDataScreen;
            // The search source, filter and key arguments are passed straight to SearchLargeData.
            // "ACC_ID" names the column whose value is returned in ReValueDic.
            _SearchLargeDataScreen = new SearchLargeData("ACC_SUB", "ACC_DEBIT", "ACC_ID", _SearchColumnInfoLst);
            // After the search window closes, focus moves to the first address field, which
            // follows the account controls.
            _SearchLargeDataScreen.FocusedControlAfterClosed = txtInstSalesContCountry;
            _SearchLargeDataScreen.FloatingWindowHosted = _FloatingWin1;
            _FloatingWin1.rootGrid.Children.Add(_SearchLargeDataScreen);
            _FloatingWin1.Width = 400;
            _FloatingWin1.Height = 400;
            FloatingWinHst.Add(_FloatingWin1);
            string strTitle = RENVAREXMessages.PgAccSearch;
            _FloatingWin1.Title = strTitle;
            _SearchLargeDataScreen.Closed += new EventHandler(frmSearchOneColumn_Closed);
            // ShowAndCloseIfOneRowFound can close the window at once when exactly one row matches.
            // In that case frmSearchOneColumn_Closed runs without the user picking a row.
            _SearchLargeDataScreen.ShowAndCloseIfOneRowFound();
        }
        /// <summary>
        /// Closing the search with a chosen row fills _AccId and the account name in the current
        /// language. Cancelling sets _AccId to 0 and empties the name box, so a cancelled search
        /// also clears an account picked earlier.
        /// </summary>
        private void frmSearchOneColumn_Closed(object sender, EventArgs e)
        {
            SearchBasic _Sender = sender as SearchBasic;
            if (_Sender.DialogResult == true)
            {
                _AccId = ToolsShare.Nvl(_Sender.ReValueDic["ACC_ID"], 0M);
                txtAccName.Text = ToolsShare.Nvl(_Sender.ReValueDic[_Lng == RENVAREXLaneguage.Arabic ? "ACC_NAME_A" : "ACC_NAME_E"],"");
            }
            else
            {
                _AccId = 0M;
                txtAccName.Text = "";
            }
        }
        #endregion
        #region New, Edit, Save, Delete, Search, Print, First, Last, Previous, Next Buttons

        /// <summary>
        /// Clears the page and enters edit mode at once. The contract number box is filled only
        /// later, when GetMaxNumInstSalesContract_Completed runs. No user state is passed, so that
        /// handler only shows the number and does not save.
        /// </summary>
        private void btnNew_Click(object sender, RoutedEventArgs e)
        {
            ClearAll();
            EnableFields(true);
            #region Get Max Inst Sales Contract Num
            lock (this)
            {
                MybusyIndicator.BusyContent = RENVAREXMessages.LoadingInProcess;
                MybusyIndicator.IsBusy = true;
                _MybusyIndicatorCount++;
                svcMaintenanceClient _Client = RenvarexWcfFactory.Create<svcMaintenanceClient>();
                _Client.GetMaxNumInstSalesContractCompleted += new EventHandler<GetMaxNumInstSalesContractCompletedEventArgs>(GetMaxNumInstSalesContract_Completed);
                // call the services
                _Client.GetMaxNumInstSalesContractAsync();
            }
            #endregion
        }
        /// <summary>
        /// Resets every field to its blank state for a new contract. Both ids become 0 instead of
        /// null, and the entity objects are replaced, so Edit, Delete and Print all see "nothing
        /// loaded". Amount fields are set to 0 in the shared DigitFormat. Dates default to today,
        /// and txtDays is refreshed to match. txtInstSalesContNum is not cleared here.
        /// </summary>
        private void ClearAll()
        {
            _obsDeletedEntitiesInfo.Clear();
            _InstSalesContract_AccAccounts = new InstSalesContract_AccAccounts();
            _InstSalesContract = new InstSalesContract();
            _InstSalesContId = 0M;
            _AccId = 0M;
            ckbInstSalesContCnclFlag.IsChecked = false;
            dtpInstSalesContDate.SelectedDate = DateTime.Now;
            txtDays.Text = GetDayFromDate(dtpInstSalesContDate.SelectedDate.Value);
            
            txtAccName.Text = "";
            txtInstSalesContCountry.Text = "";
            txtInstSalesContCity.Text = "";
            txtInstSalesContNeighborhood.Text = "";
            txtInstSalesContStreet.Text = "";
            txtInstSalesContBuildingNum.Text = "";
            txtInstSalesContFloorNum.Text = "";
            txtInstSalesContApartmentNum.Text = "";
            txtInstSalesContApartmentArea.Text = "";
            txtInstSalesContPersonNum.Text = "";
            txtInstSalesContWeekPeriodNum.Text = "";
            txtInstSalesContDocType.Text = "";
            txtInstSalesContDocNum.Text = "";
            txtInstSalesContDocLocation.Text = "";
            dtpInstSalesContDocDate.Text = "";
            txtInstSalesContNationality.Text = "";
            txtInstSalesContBirthPlace.Text = "";
            dtpInstSalesContBirthDate.Text = "";
            txtInstSalesContWorkType.Text = "";
            txtInstSalesContWorkPhone.Text = "";
            txtInstSalesContHomePhone.Text = "";
            txtInstSalesContPhone.Text = "";
            txtInstSalesContBox.Text = "";
            txtInstSalesContEmial.Text = "";
            txtInstSalesContPartConut.Text = "0";
            txtInstSalesContTotal.Text = 0.ToString(CommonValues.DigitFormat);
            txtInstSalesContFirstPay.Text = 0.ToString(CommonValues.DigitFormat);
            txtInstSalesContFirstPayPaied.Text = 0.ToString(CommonValues.DigitFormat);
            dtpInstSalesContFirstPayPaiedDate.SelectedDate = DateTime.Now;
            txtInstSalesContFirstPayRem.Text = 0.ToString(CommonValues.DigitFormat);
            txtInstSalesContFirstPayRemCount.Text = "0";
            dtpInstSalesContFirstPayRemDate.Text = "";
            txtInstSalesContInstTotal.Text = 0.ToString(CommonValues.DigitFormat);
            // The installment count starts at 1 so the divisions in the LostFocus handlers begin
            // with a divisor of 1. For example, a total of 5000 with no first payment gives an
            // installment value of 5000.
            txtInstSalesContInstCount.Text = "1";
            txtInstSalesContInstValue.Text = 0.ToString(CommonValues.DigitFormat);
            dtpInstSalesContInstFirstDate.SelectedDate = DateTime.Now;
            txtInstSalesContAnnualMnt.Text = 0.ToString(CommonValues.DigitFormat);
            
        }

        /// <summary>
        /// Handles the next contract number in two cases. With no user state (called from
        /// btnNew_Click), it only shows the number and counts the call as finished. With a
        /// non-empty user state (called from SaveInstSalesContract_Completed), it writes the number
        /// into the pending wrapper and saves again, passing the same user state through.
        /// </summary>
        private void GetMaxNumInstSalesContract_Completed(object sender, GetMaxNumInstSalesContractCompletedEventArgs e)
        {
            #region Error Handling
            try
            {
                string strError = Tools.IsErrorEntity(e.Result);
                if (strError != "CONTINUE")
                {
                    _MybusyIndicatorCount = 0;
                    MybusyIndicator.IsBusy = false;
                    MessageBoxPopUp.Show(strError);
                    return;
                }
            }
            catch
            {
                _MybusyIndicatorCount = 0;
                MybusyIndicator.IsBusy = false;
                return;
            }
            #endregion
            // The number is shown in both cases, so after a retried save the page shows the number
            // that was actually sent.
            txtInstSalesContNum.Text = ToolsShare.Nvl(e.Result, "");

            #region  Save if the Account is connect to contact or accounts
            if (ToolsShare.Nvl(e.UserState, "") != "")
            {
                // The second save reuses the wrapper built by GenerateInstSalesContractEntity.
                // Only the contract number is replaced, and all other fields keep the values read
                // from the controls when Save was pressed.
                _InstSalesContract_AccAccounts.InstSalesContract.Inst_Sales_Cont_Num = e.Result;
                svcMaintenanceClient _Client = RenvarexWcfFactory.Create<svcMaintenanceClient>();
                _Client.SaveInstSalesContractCompleted += new EventHandler<SaveInstSalesContractCompletedEventArgs>(SaveInstSalesContract_Completed);
                // call the services
                _Client.SaveInstSalesContractAsync(_InstSalesContract_AccAccounts, ToolsShare.Nvl(e.UserState, ""));
            }
            #endregion
            else
            {
                lock (this)
                {
                    _MybusyIndicatorCount--;
                    if (_MybusyIndicatorCount == 0)
                    {
                        MybusyIndicator.IsBusy = false;
                        dtpInstSalesContDate.Focus();
                    }
                }
            }
        }
        /// <summary>
        /// Handles the check for an existing account matching the name typed in txtAccName. A
        /// positive result opens a Yes/No prompt. Yes stores that same returned value as _AccId and
        /// as the contract's Acc_Id, and No leaves them unchanged. This call does not use the busy
        /// counter: the indicator is hidden directly.
        /// </summary>
        private void GetAccAccountCountInstSalesContract_Completed(object sender, GetAccAccountCountInstSalesContractCompletedEventArgs e)
        {
            #region Error Handling
            try
            {
                string strError = Tools.IsErrorEntity(e.Result);
                if (strError != "CONTINUE")
                {
                    MybusyIndicator.IsBusy = false;
                    MessageBoxPopUp.Show(strError);
                    return;
                }
            }
            catch
            {
                MybusyIndicator.IsBusy = false;
                return;
            }
            #endregion
            #region  Check if the accounts is connect to contact or accounts
            if (ToolsShare.Nvl(e.Result, 0M) > 0)
            {
                MessageBoxPopUp _MessageBoxPopUp = new MessageBoxPopUp();
                // The prompt is non-blocking. The code after Show runs at once, hiding the
                // indicator and refocusing before the user answers. The lambda refocuses again
                // after the answer.
                _MessageBoxPopUp.Closed += new EventHandler((sender1, e1) =>
                {
                    if (_MessageBoxPopUp.DialogResult == true)
                    {
                        _AccId = ToolsShare.Nvl(e.Result, 0M);
                    _InstSalesContract_AccAccounts.InstSalesContract.Acc_Id = ToolsShare.Nvl(e.Result, 0M);
                    }
                    tabOrder.FocusOnCurrentControl();

                });
                _MessageBoxPopUp.Show(RENVAREXMessages.Alert, RENVAREXMessages.FoundSameAccAccount, Buttons.YesNo);
            }
            #endregion
            MybusyIndicator.IsBusy = false;
            tabOrder.FocusOnCurrentControl();
        }
        /// <summary>
        /// Handles a save result, which is a dictionary of returned values. If any value equals
        /// -999, the usual error check is skipped and a new contract number is requested with the
        /// same user state. GetMaxNumInstSalesContract_Completed then saves again with that number.
        /// Otherwise the saved id and account id are read back from the result and the page returns
        /// to browse mode.
        /// </summary>
        private void SaveInstSalesContract_Completed(object sender, SaveInstSalesContractCompletedEventArgs e)
        {
            #region Error Handling
            try
            {
                // The error check runs only when -999 is absent, so a result that holds -999 is
                // never shown as an error message.
                if ((e.Result.ContainsValue(-999) == false))
                {
                    string strError = Tools.IsErrorEntity(e.Result);
                    if (strError != "CONTINUE")
                    {
                        MybusyIndicator.IsBusy = false;
                        MessageBoxPopUp.Show(strError);
                        return;
                    }
                }
            }
            catch (Exception ex)
            {
                MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show(ex.Message);
                return;
            }
            #endregion
            if (e.Result.ContainsValue(-999))
            {

                #region Get Max Inst Sales Contract Num
                svcMaintenanceClient _Client = RenvarexWcfFactory.Create<svcMaintenanceClient>();
                _Client.GetMaxNumInstSalesContractCompleted += new EventHandler<GetMaxNumInstSalesContractCompletedEventArgs>(GetMaxNumInstSalesContract_Completed);
                // call the services
                _Client.GetMaxNumInstSalesContractAsync(ToolsShare.Nvl(e.UserState, ""));
                #endregion
            }
            #region Save Master Change
            else
            {
                // The keys "INST_SALES_CONT_ID" and "ACC_ID" must be in the result dictionary.
                // After this, _InstSalesContId is non-zero, so Edit, Delete and Print become
                // usable for the record just saved.
                _InstSalesContract.Inst_Sales_Cont_Id = ToolsShare.Nvl(e.Result["INST_SALES_CONT_ID"], 0M);
                _InstSalesContId = _InstSalesContract.Inst_Sales_Cont_Id;
                _InstSalesContract.Acc_Id = ToolsShare.Nvl(e.Result["ACC_ID"], 0M);
                _AccId = _InstSalesContract.Acc_Id;

                EnableFields(false);
                MybusyIndicator.IsBusy = false;
            }
            #endregion
        }

        /// <summary>
        /// Edit only unlocks the fields when a contract with a non-zero id is loaded. Otherwise it
        /// shows NothingToEdit. Focus moves to the contract date in both cases.
        /// </summary>
        private void btnEdit_Click(object sender, RoutedEventArgs e)
        {
            if (ToolsShare.Nvl(_InstSalesContract.Inst_Sales_Cont_Id, 0M) != 0M)
            {
                EnableFields(true);
            }
            else
            {
                MessageBoxPopUp.Show(RENVAREXMessages.NothingToEdit);
            }
            dtpInstSalesContDate.Focus();
        }

        /// <summary>
        /// Save validates before it builds anything. The summary is cleared, each rule is raised on
        /// its control, and any displayed error stops the save. Only then is the wrapper rebuilt
        /// from the controls and sent with the user state "SaveM". The "SaveM" value travels
        /// through any -999 retry round trip back into the next save call.
        /// </summary>
        private void btnSave_Click(object sender, RoutedEventArgs e)
        {
            validationSummary.Errors.Clear();
            Extensions.RaiseValidationError(txtAccName);
            Extensions.RaiseValidationError(txtInstSalesContPartConut);
            Extensions.RaiseValidationError(txtInstSalesContTotal);
            Extensions.RaiseValidationError(txtInstSalesContFirstPay);
            Extensions.RaiseValidationError(txtInstSalesContFirstPayPaied);
            // The three payment and installment date pickers are also checked with the date-picker
            // variant, although no rule is attached to them in MyValidation.
            Extensions.RaiseValidationErrorDtp(dtpInstSalesContFirstPayPaiedDate);
            Extensions.RaiseValidationError(txtInstSalesContFirstPayRem);
            Extensions.RaiseValidationError(txtInstSalesContFirstPayRemCount);
            Extensions.RaiseValidationErrorDtp(dtpInstSalesContFirstPayRemDate);
            Extensions.RaiseValidationError(txtInstSalesContInstTotal);
            Extensions.RaiseValidationError(txtInstSalesContInstCount);
            Extensions.RaiseValidationError(txtInstSalesContInstValue);
            Extensions.RaiseValidationErrorDtp(dtpInstSalesContInstFirstDate);
            Extensions.RaiseValidationError(txtInstSalesContEmial);
            if (validationSummary.HasDisplayedErrors)
            {
                return;
            }
            GenerateInstSalesContractEntity();
            MybusyIndicator.BusyContent = RENVAREXMessages.SaveingInProcess;
            MybusyIndicator.IsBusy = true;
            svcMaintenanceClient _Client = RenvarexWcfFactory.Create<svcMaintenanceClient>();
            _Client.SaveInstSalesContractCompleted += new EventHandler<SaveInstSalesContractCompletedEventArgs>(SaveInstSalesContract_Completed);
            // call the services
            _Client.SaveInstSalesContractAsync(_InstSalesContract_AccAccounts, @"SaveM");
        }
        /// <summary>
        /// Builds a new contract and wrapper from the controls on every save, so values left from
        /// an earlier load are not kept. Ids come from the fields, not from the old entity. Empty
        /// text falls back to 0, 0D or "" through Nvl. Dates are converted with Date_To_Char. The
        /// cancel checkbox is stored as 1 or 0.
        /// </summary>
        private void GenerateInstSalesContractEntity()
        {
            _InstSalesContract = new InstSalesContract();
            _InstSalesContract.Inst_Sales_Cont_Cncl_Flag = ckbInstSalesContCnclFlag.IsChecked == true ? 1 : 0;            
            _InstSalesContract.Acc_Id = ToolsShare.Nvl(_AccId, 0M);
            _InstSalesContract.Inst_Sales_Cont_Id = ToolsShare.Nvl(_InstSalesContId, 0M);
            _InstSalesContract.Inst_Sales_Cont_Num = ToolsShare.Nvl(txtInstSalesContNum.Text, 0);
            _InstSalesContract.Inst_Sales_Cont_Date = ToolsShare.Date_To_Char(dtpInstSalesContDate.Text);
            _InstSalesContract.Inst_Sales_Cont_Country = ToolsShare.Nvl(txtInstSalesContCountry.Text, "");
            _InstSalesContract.Inst_Sales_Cont_City = ToolsShare.Nvl(txtInstSalesContCity.Text, "");
            _InstSalesContract.Inst_Sales_Cont_Neighborhood = ToolsShare.Nvl(txtInstSalesContNeighborhood.Text, "");
            _InstSalesContract.Inst_Sales_Cont_Street = ToolsShare.Nvl(txtInstSalesContStreet.Text, "");
            _InstSalesContract.Inst_Sales_Cont_Bilding_Num = ToolsShare.Nvl(txtInstSalesContBuildingNum.Text, "");
            _InstSalesContract.Inst_Sales_Cont_Floor_Num = ToolsShare.Nvl(txtInstSalesContFloorNum.Text, "");
            _InstSalesContract.Inst_Sales_Cont_Apartment_Num = ToolsShare.Nvl(txtInstSalesContApartmentNum.Text, "");
            _InstSalesContract.Inst_Sales_Cont_Apartment_Area = ToolsShare.Nvl(txtInstSalesContApartmentArea.Text, "");
            _InstSalesContract.Inst_Sales_Cont_Person_Num = ToolsShare.Nvl(txtInstSalesContPersonNum.Text, 0);
            _InstSalesContract.Inst_Sales_Cont_Week_Period_Num = ToolsShare.Nvl(txtInstSalesContWeekPeriodNum.Text, "");
            _InstSalesContract.Inst_Sales_Cont_Doc_Type = ToolsShare.Nvl(txtInstSalesContDocType.Text, "");
            _InstSalesContract.Inst_Sales_Cont_Doc_Num = ToolsShare.Nvl(txtInstSalesContDocNum.Text, "");
            _InstSalesContract.Inst_Sales_Cont_Doc_Location = ToolsShare.Nvl(txtInstSalesContDocLocation.Text, "");
            _InstSalesContract.Inst_Sales_Cont_Doc_Date = ToolsShare.Date_To_Char(dtpInstSalesContDocDate.Text);
            _InstSalesContract.Inst_Sales_Cont_Nationality = ToolsShare.Nvl(txtInstSalesContNationality.Text, "");
            _InstSalesContract.Inst_Sales_Cont_Birth_Place = ToolsShare.Nvl(txtInstSalesContBirthPlace.Text, "");
            _InstSalesContract.Inst_Sales_Cont_Birth_Date = ToolsShare.Date_To_Char(dtpInstSalesContBirthDate.Text);
            _InstSalesContract.Inst_Sales_Cont_Work_Type = ToolsShare.Nvl(txtInstSalesContWorkType.Text, "");
            _InstSalesContract.Inst_Sales_Cont_Work_Phone = ToolsShare.Nvl(txtInstSalesContWorkPhone.Text, "");
            _InstSalesContract.Inst_Sales_Cont_Home_Phone = ToolsShare.Nvl(txtInstSalesContHomePhone.Text, "");
            _InstSalesContract.Inst_Sales_Cont_Phone = ToolsShare.Nvl(txtInstSalesContPhone.Text, "");
            _InstSalesContract.Inst_Sales_Cont_Box = ToolsShare.Nvl(txtInstSalesContBox.Text, "");
            _InstSalesContract.Inst_Sales_Cont_Email = ToolsShare.Nvl(txtInstSalesContEmial.Text, "");
            _InstSalesContract.Inst_Sales_Cont_Part_Count = ToolsShare.Nvl(txtInstSalesContPartConut.Text, 0);
            _InstSalesContract.Inst_Sales_Cont_Total = ToolsShare.Nvl(txtInstSalesContTotal.Text, 0D);
            _InstSalesContract.Inst_Sales_Cont_First_Pay = ToolsShare.Nvl(txtInstSalesContFirstPay.Text, 0D);
            _InstSalesContract.Inst_Sales_Cont_First_Pay_Paied = ToolsShare.Nvl(txtInstSalesContFirstPayPaied.Text, 0D);
            // If the first-payment date is blank, the contract date is used instead. The
            // first-installment date uses the same fallback, but the remainder date does not have
            // one.
            _InstSalesContract.Inst_Sales_Cont_First_Pay_Paied_Date = dtpInstSalesContFirstPayPaiedDate.Text.Trim() != "" ? ToolsShare.Date_To_Char(dtpInstSalesContFirstPayPaiedDate.Text) : ToolsShare.Date_To_Char(dtpInstSalesContDate.Text);
            _InstSalesContract.Inst_Sales_Cont_Firts_Pay_Rem = ToolsShare.Nvl(txtInstSalesContFirstPayRem.Text, 0D);
            _InstSalesContract.Inst_Sales_Cont_Firts_Pay_Rem_Count = ToolsShare.Nvl(txtInstSalesContFirstPayRemCount.Text, 0);
            _InstSalesContract.Inst_Sales_Cont_First_Pay_Rem_Date = ToolsShare.Date_To_Char(dtpInstSalesContFirstPayRemDate.Text);
            _InstSalesContract.Inst_Sales_Cont_Ints_Total = ToolsShare.Nvl(txtInstSalesContInstTotal.Text, 0D);
            _InstSalesContract.Inst_Sales_Cont_Inst_Count = ToolsShare.Nvl(txtInstSalesContInstCount.Text, 0);
            _InstSalesContract.Inst_Sales_Cont_Inst_Value = ToolsShare.Nvl(txtInstSalesContInstValue.Text, 0D);
            _InstSalesContract.Inst_Sales_Cont_Inst_First_Date = dtpInstSalesContInstFirstDate.Text.Trim() != "" ? ToolsShare.Date_To_Char(dtpInstSalesContInstFirstDate.Text) : ToolsShare.Date_To_Char(dtpInstSalesContDate.Text);
            _InstSalesContract.Inst_Sales_Cont_Annual_Mnt = ToolsShare.Nvl(txtInstSalesContAnnualMnt.Text, "");
            
            _InstSalesContract_AccAccounts = new InstSalesContract_AccAccounts();
            _InstSalesContract_AccAccounts.InstSalesContract = _InstSalesContract;

            // The account name is trimmed and repeated spaces are collapsed before saving. For
            // example, "  A   B " becomes "A B": the loop replaces each double space in turn until
            // none is left. The cleaned text is also written back to the box.
            txtAccName.Text = txtAccName.Text.Trim();
            while (txtAccName.Text.Contains("  "))
            {
                txtAccName.Text = txtAccName.Text.Replace("  ", " ");
            }
            // Only the name field for the current language is filled. With any other language
            // value, neither name is set.
            if (_Lng == RENVAREXLaneguage.Arabic)
            {
                _InstSalesContract_AccAccounts.Acc_Name_A = ToolsShare.Nvl(txtAccName.Text, "");
            }
            else if (_Lng == RENVAREXLaneguage.English)
            {
                _InstSalesContract_AccAccounts.Acc_Name_E = ToolsShare.Nvl(txtAccName.Text, "");
            }
        }

        /// <summary>
        /// Delete needs a loaded contract and a Yes answer to the DeleteSure prompt. It sends one
        /// DeletedEntityInfo naming the master row by Inst_Sales_Cont_Id, with the entity code and
        /// user state both "M". The completion handler uses that user state to decide whether to
        /// clear the page.
        /// </summary>
        private void btnDelete_Click(object sender, RoutedEventArgs e)
        {
            if (ToolsShare.Nvl(_InstSalesContract.Inst_Sales_Cont_Id, 0M) == 0M)
            {
                MessageBoxPopUp.Show(RENVAREXMessages.ThereIsNoRecordsToDelete);
                return;
            }

            MessageBoxPopUp _MessageBoxPopUp = new MessageBoxPopUp();
            _MessageBoxPopUp.Closed += new EventHandler((sender1, e1) =>
            {
                if (_MessageBoxPopUp.DialogResult == true)
                {
                    _obsDeletedEntitiesInfo.Clear();
                    DeletedEntityInfo DeletedMasterInfoObj = new DeletedEntityInfo();
                    DeletedMasterInfoObj.EntityName = "M";
                    DeletedMasterInfoObj.ColumnName = "Inst_Sales_Cont_Id";
                    DeletedMasterInfoObj.ColumnData = ToolsShare.Nvl(_InstSalesContract.Inst_Sales_Cont_Id, 0M);
                    _obsDeletedEntitiesInfo.Add(DeletedMasterInfoObj);
                    MybusyIndicator.BusyContent = RENVAREXMessages.DeletingInProcess;
                    MybusyIndicator.IsBusy = true;
                    lock (this)
                    {
                        _MybusyIndicatorCount++;
                        svcMaintenanceClient _Client = RenvarexWcfFactory.Create<svcMaintenanceClient>();
                        _Client.DeleteInstSalesContractCompleted += new EventHandler<DeleteInstSalesContractCompletedEventArgs>(DeleteInstSalesContract_Completed);
                        // call the services
                        _Client.DeleteInstSalesContractAsync(_obsDeletedEntitiesInfo, "M");
                    }
                }
            });
            _MessageBoxPopUp.Show(RENVAREXMessages.Alert, RENVAREXMessages.DeleteSure, Buttons.YesNo);
        }

        /// <summary>
        /// After a successful delete whose user state is "M" in any letter case, the page is
        /// cleared and returned to browse mode. The busy counter is decremented in every non-error
        /// case.
        /// </summary>
        private void DeleteInstSalesContract_Completed(object sender, DeleteInstSalesContractCompletedEventArgs e)
        {
            #region Error Handling
            try
            {
                string strError = Tools.IsErrorEntity(e.Result);
                if (strError != "CONTINUE")
                {
                    _MybusyIndicatorCount = 0;
                    MybusyIndicator.IsBusy = false;
                    MessageBoxPopUp.Show(strError);
                    return;
                }
            }
            catch
            {
                _MybusyIndicatorCount = 0;
                MybusyIndicator.IsBusy = false;
                return;
            }
            #endregion

            string strDeleteType = ToolsShare.Nvl(e.UserState, "").ToUpper();
            if (strDeleteType == "M")
            {
                ClearAll();
                EnableFields(false);
            }
            lock (this)
            {
                _MybusyIndicatorCount--;
                if (_MybusyIndicatorCount == 0)
                {
                    MybusyIndicator.IsBusy = false;
                }
            }
        }

        /// <summary>
        /// Opens the contract search in a child window over the INST_SALES_CONTRACT_V source. The
        /// id and row-number columns have width 0, so they are hidden but the id can still be read
        /// back. The user can search by number, date or second-party name.
        /// </summary>
        private void btnSearch_Click(object sender, RoutedEventArgs e)
        {
            List<SearchColumnInfo> _SearchColumnInfoLst = new List<SearchColumnInfo>();
            _SearchColumnInfoLst.Add(new SearchColumnInfo()
            {
                ColNameA = "INST_SALES_CONT_ID",
                ColWidth = 0
            });
            _SearchColumnInfoLst.Add(new SearchColumnInfo()
            {
                ColNameA = "RowNo",
                ColWidth = 0
            });
            _SearchColumnInfoLst.Add(new SearchColumnInfo()
            {
                ColNameA = "INST_SALES_CONT_NUM",
                ColHeaderA = "رقم العقد",
                ColHeaderE = @"Contract no.",
                ColWidth = 80,
                SearchMode = SearchMode.Text,
                IsSerchable = true
            });
            _SearchColumnInfoLst.Add(new SearchColumnInfo()
            {
                ColNameA = "INST_SALES_CONT_DATE",
                ColHeaderA = "تاريخ العقد",
                ColHeaderE = @"Contract date",
                ColWidth = 80,
                SearchMode = SearchMode.Date,
                IsSerchable = true
            });
            _SearchColumnInfoLst.Add(new SearchColumnInfo()
            {
                ColNameA = "ACC_NAME_A",
                ColNameE = "ACC_NAME_E",
                ColHeaderA = "الطرف الثاني",
                ColHeaderE = @"Second party",
                ColWidth = 150,
                SearchMode = SearchMode.Text,
                IsSerchable = true
            });

            ChildWindow1 _ChildWindow1 = new ChildWindow1();
            SearchLargeData _SearchLargeDataScreen;
            _SearchLargeDataScreen = new SearchLargeData("INST_SALES_CONTRACT_V", "ALL", "INST_SALES_CONT_ID", _SearchColumnInfoLst);
            _SearchLargeDataScreen.ChildWindowHosted = _ChildWindow1;
            _ChildWindow1.rootGrid.Children.Add(_SearchLargeDataScreen);
            _ChildWindow1.Width = 900;
            _ChildWindow1.Height = 400;
            string strTitle = RENVAREXMessages.pgInstSalesContractSearch;
            _ChildWindow1.Title = strTitle;
            _SearchLargeDataScreen.Closed += new EventHandler(frmSearchOneColumn_ClosedInstSalesContract);
            _ChildWindow1.Show();
        }
        /// <summary>
        /// A chosen row loads the full contract by its id. Cancelling leaves the page as it was.
        /// </summary>
        private void frmSearchOneColumn_ClosedInstSalesContract(object sender, EventArgs e)
        {
            SearchBasic _Sender = sender as SearchBasic;
            if (_Sender.DialogResult == true)
            {
                this.GetAllPage(ToolsShare.Nvl(_Sender.ReValueDic["INST_SALES_CONT_ID"], 0M));
            }
        }

        /// <summary>
        /// Clears the page first so stale values never mix with the incoming record. It then
        /// requests the contract by id, and GetInstSalesContract_Completed fills the controls. The
        /// page stays in browse mode because EnableFields is not called.
        /// </summary>
        private void GetAllPage(decimal? vMntId)
        {
            ClearAll();
            MybusyIndicator.BusyContent = RENVAREXMessages.LoadingInProcess;
            MybusyIndicator.IsBusy = true;
            lock (this)
            {
                _MybusyIndicatorCount++;
                svcMaintenanceClient _Client = RenvarexWcfFactory.Create<svcMaintenanceClient>();
                _Client.GetInstSalesContractCompleted += new EventHandler<GetInstSalesContractCompletedEventArgs>(GetInstSalesContract_Completed);
                _Client.GetInstSalesContractAsync(vMntId);
            }
        }
        /// <summary>
        /// Copies the returned wrapper into the page state and controls. Stored date strings go
        /// back to display form through Char_To_Date, and amounts are formatted with DigitFormat.
        /// Count fields are shown as returned, without formatting. A null result leaves the cleared
        /// page as it is, but the counter is still decremented.
        /// </summary>
        private void GetInstSalesContract_Completed(object sender, GetInstSalesContractCompletedEventArgs e)
        {
            #region Error Handling
            try
            {
                string strError = Tools.IsErrorEntity(e.Result);
                if (strError != "CONTINUE")
                {
                    _MybusyIndicatorCount = 0;
                    MybusyIndicator.IsBusy = false;
                    MessageBoxPopUp.Show(strError);
                    return;
                }
            }
            catch
            {
                _MybusyIndicatorCount = 0;
                MybusyIndicator.IsBusy = false;
                return;
            }
            #endregion
            if ((e.Result != null))
            {
                // The returned wrapper and its contract replace the page's objects, so a later
                // Edit, Delete or Print works on this record's id.
                _InstSalesContract_AccAccounts = e.Result;
                _InstSalesContract = _InstSalesContract_AccAccounts.InstSalesContract;
                _InstSalesContId = ToolsShare.Nvl(_InstSalesContract.Inst_Sales_Cont_Id, 0M);
                _AccId = ToolsShare.Nvl(_InstSalesContract.Acc_Id, 0M);
                ckbInstSalesContCnclFlag.IsChecked = ToolsShare.Nvl(_InstSalesContract.Inst_Sales_Cont_Cncl_Flag, 0) == 1;
                txtInstSalesContNum.Text = ToolsShare.Nvl(_InstSalesContract.Inst_Sales_Cont_Num, "");
                dtpInstSalesContDate.Text = Tools.Char_To_Date(ToolsShare.Nvl(_InstSalesContract.Inst_Sales_Cont_Date, ""));
                txtInstSalesContCountry.Text = ToolsShare.Nvl(_InstSalesContract.Inst_Sales_Cont_Country, "");
                txtInstSalesContCity.Text = ToolsShare.Nvl(_InstSalesContract.Inst_Sales_Cont_City, "");
                txtInstSalesContNeighborhood.Text = ToolsShare.Nvl(_InstSalesContract.Inst_Sales_Cont_Neighborhood, "");
                txtInstSalesContStreet.Text = ToolsShare.Nvl(_InstSalesContract.Inst_Sales_Cont_Street, "");
                txtInstSalesContBuildingNum.Text = ToolsShare.Nvl(_InstSalesContract.Inst_Sales_Cont_Bilding_Num, "");
                txtInstSalesContFloorNum.Text = ToolsShare.Nvl(_InstSalesContract.Inst_Sales_Cont_Floor_Num, "");
                txtInstSalesContApartmentNum.Text = ToolsShare.Nvl(_InstSalesContract.Inst_Sales_Cont_Apartment_Num, "");
                txtInstSalesContApartmentArea.Text = ToolsShare.Nvl(_InstSalesContract.Inst_Sales_Cont_Apartment_Area, "");
                txtInstSalesContPersonNum.Text = ToolsShare.Nvl(_InstSalesContract.Inst_Sales_Cont_Person_Num, "");
                txtInstSalesContWeekPeriodNum.Text = ToolsShare.Nvl(_InstSalesContract.Inst_Sales_Cont_Week_Period_Num, "");
                txtInstSalesContDocType.Text = ToolsShare.Nvl(_InstSalesContract.Inst_Sales_Cont_Doc_Type, "");
                txtInstSalesContDocNum.Text = ToolsShare.Nvl(_InstSalesContract.Inst_Sales_Cont_Doc_Num, "");
                txtInstSalesContDocLocation.Text = ToolsShare.Nvl(_InstSalesContract.Inst_Sales_Cont_Doc_Location, "");
                dtpInstSalesContDocDate.Text = Tools.Char_To_Date(ToolsShare.Nvl(_InstSalesContract.Inst_Sales_Cont_Doc_Date, ""));
                txtInstSalesContNationality.Text = ToolsShare.Nvl(_InstSalesContract.Inst_Sales_Cont_Nationality, "");
                txtInstSalesContBirthPlace.Text = ToolsShare.Nvl(_InstSalesContract.Inst_Sales_Cont_Birth_Place, "");
                dtpInstSalesContBirthDate.Text = Tools.Char_To_Date(ToolsShare.Nvl(_InstSalesContract.Inst_Sales_Cont_Birth_Date, ""));
                txtInstSalesContWorkType.Text = ToolsShare.Nvl(_InstSalesContract.Inst_Sales_Cont_Work_Type, "");
                txtInstSalesContWorkPhone.Text = ToolsShare.Nvl(_InstSalesContract.Inst_Sales_Cont_Work_Phone, "");
                txtInstSalesContHomePhone.Text = ToolsShare.Nvl(_InstSalesContract.Inst_Sales_Cont_Home_Phone, "");
                txtInstSalesContPhone.Text = ToolsShare.Nvl(_InstSalesContract.Inst_Sales_Cont_Phone, "");
                txtInstSalesContBox.Text = ToolsShare.Nvl(_InstSalesContract.Inst_Sales_Cont_Box, "");
                txtInstSalesContEmial.Text = ToolsShare.Nvl(_InstSalesContract.Inst_Sales_Cont_Email, "");
                txtInstSalesContPartConut.Text = ToolsShare.Nvl(_InstSalesContract.Inst_Sales_Cont_Part_Count, "");
                txtInstSalesContTotal.Text = ToolsShare.Nvl(_InstSalesContract.Inst_Sales_Cont_Total, 0D).ToString(CommonValues.DigitFormat);
                txtInstSalesContFirstPay.Text = ToolsShare.Nvl(_InstSalesContract.Inst_Sales_Cont_First_Pay, 0D).ToString(CommonValues.DigitFormat);
                txtInstSalesContFirstPayPaied.Text = ToolsShare.Nvl(_InstSalesContract.Inst_Sales_Cont_First_Pay_Paied, 0D).ToString(CommonValues.DigitFormat);
                dtpInstSalesContFirstPayPaiedDate.Text = Tools.Char_To_Date(ToolsShare.Nvl(_InstSalesContract.Inst_Sales_Cont_First_Pay_Paied_Date, ""));
                txtInstSalesContFirstPayRem.Text = ToolsShare.Nvl(_InstSalesContract.Inst_Sales_Cont_Firts_Pay_Rem, 0D).ToString(CommonValues.DigitFormat);
                txtInstSalesContFirstPayRemCount.Text = ToolsShare.Nvl(_InstSalesContract.Inst_Sales_Cont_Firts_Pay_Rem_Count, "");
                dtpInstSalesContFirstPayRemDate.Text = Tools.Char_To_Date(ToolsShare.Nvl(_InstSalesContract.Inst_Sales_Cont_First_Pay_Rem_Date, ""));
                txtInstSalesContInstTotal.Text = ToolsShare.Nvl(_InstSalesContract.Inst_Sales_Cont_Ints_Total, 0D).ToString(CommonValues.DigitFormat);
                txtInstSalesContInstCount.Text = ToolsShare.Nvl(_InstSalesContract.Inst_Sales_Cont_Inst_Count, "");
                txtInstSalesContInstValue.Text = ToolsShare.Nvl(_InstSalesContract.Inst_Sales_Cont_Inst_Value, 0D).ToString(CommonValues.DigitFormat);
                dtpInstSalesContInstFirstDate.Text = Tools.Char_To_Date(ToolsShare.Nvl(_InstSalesContract.Inst_Sales_Cont_Inst_First_Date, ""));
                txtInstSalesContAnnualMnt.Text = ToolsShare.Nvl(_InstSalesContract.Inst_Sales_Cont_Annual_Mnt, "");


                if (_Lng == RENVAREXLaneguage.Arabic)
                {
                    txtAccName.Text = ToolsShare.Nvl(_InstSalesContract_AccAccounts.Acc_Name_A, "");
                }
                else if (_Lng == RENVAREXLaneguage.English)
                {
                    txtAccName.Text = ToolsShare.Nvl(_InstSalesContract_AccAccounts.Acc_Name_E, "");
                }
            }
            #region Clear Busy Indicator
            lock (this)
            {
                _MybusyIndicatorCount--;
                if (_MybusyIndicatorCount == 0)
                {
                    MybusyIndicator.IsBusy = false;
                }
            }
            #endregion
        }

        /// <summary>
        /// Printing needs a saved or loaded contract id. The report URL includes the current tick
        /// count, which makes each request unique, plus the screen name, the account id and a
        /// contract layout number. That number is 2 or 3 when the matching checkbox is ticked, and
        /// 1 otherwise.
        /// </summary>
        private void btnPrint_Click(object sender, RoutedEventArgs e)
        {
            if (ToolsShare.Nvl(_InstSalesContId, 0M) == 0M)
            {
                MessageBoxPopUp.Show(RENVAREXMessages.NothingToPrint);
                return;
            }

            StringBuilder _sb = new StringBuilder(Application.Current.Host.InitParams["AppFolder"] + @"/ReportPage.aspx?r=" + DateTime.Now.Ticks + "&");
            _sb.AppendFormat("{0}={1}&", "RepScreen", "pgInstSalesContract");
            _sb.AppendFormat("{0}={1}&", "AccId", ToolsShare.Nvl(_AccId, 0M));
            if (ToolsShare.Nvl(ckbPrintCont_2.IsChecked, false))
            {
                _sb.AppendFormat("{0}={1}&", "Cont", 2);
            }
            else if (ToolsShare.Nvl(ckbPrintCont_3.IsChecked, false))
            {
                _sb.AppendFormat("{0}={1}&", "Cont", 3);
            }
            else
            {
                _sb.AppendFormat("{0}={1}&", "Cont", 1);
            }

            // Removes the trailing "&" left by the last AppendFormat.
            _sb.Remove(_sb.Length - 1, 1);
            // Open the report in a new window through a POST form
            HtmlDocument doc = System.Windows.Browser.HtmlPage.Document;
            HtmlElement body = doc.Body;
            // The URL is opened through a temporary POST form with target _blank, so the report
            // opens in a new browser window. The form is added to the body, submitted, then taken
            // out of the page again.
            HtmlElement elemForm = doc.CreateElement("form");
            elemForm.SetAttribute("action", _sb.ToString());
            elemForm.SetAttribute("method", "POST");
            elemForm.SetAttribute("target", "_blank");
            body.AppendChild(elemForm);
            _sb.Clear();
            elemForm.Invoke("submit");
            // Remove the element from the HTML DOM
            elemForm.Parent.RemoveChild(elemForm);

        }

        /// <summary>
        /// The two print-option checkboxes exclude each other: checking one unchecks the other.
        /// Unchecking both leaves layout 1. Focus then moves to Print.
        /// </summary>
        private void ckbPrintCont_2_Checked(object sender, RoutedEventArgs e)
        {
            ckbPrintCont_3.IsChecked = false;
            btnPrint.Focus();
        }

        private void ckbPrintCont_3_Checked(object sender, RoutedEventArgs e)
        {
            ckbPrintCont_2.IsChecked = false;
            btnPrint.Focus();
        }
        #endregion
        /// <summary>
        /// Registers the controls in the order the keyboard should visit them, first the data
        /// fields in their tab groups and then the command buttons. The cancel checkbox is
        /// registered a second time with "#1" at the end, and the ordered count is then reduced by
        /// one. The order of ControlLstAdd calls decides the traversal, so new fields must be
        /// inserted at the right place.
        /// </summary>
        private void TabOrder()
        {
            tabOrder.ClearDics();
            tabOrder.ScrollWidth = 96;
            tabOrder.TabOderedCount = 1;
            tabOrder.ControlLstAdd(ckbInstSalesContCnclFlag, "");
            tabOrder.ControlLstAdd(dtpInstSalesContDate, "");
            tabOrder.ControlLstAdd(txtAccName, "");
            tabOrder.ControlLstAdd(btnAccNameSearch, "");
            tabOrder.ControlLstAdd(txtInstSalesContCountry, "");
            tabOrder.ControlLstAdd(txtInstSalesContCity, "");
            tabOrder.ControlLstAdd(txtInstSalesContNeighborhood, "");
            tabOrder.ControlLstAdd(txtInstSalesContStreet, "");
            tabOrder.ControlLstAdd(txtInstSalesContBuildingNum, "");
            tabOrder.ControlLstAdd(txtInstSalesContFloorNum, "");
            //Tab02
            tabOrder.ControlLstAdd(txtInstSalesContApartmentNum, "");
            tabOrder.ControlLstAdd(txtInstSalesContDocType, "");
            tabOrder.ControlLstAdd(txtInstSalesContDocNum, "");
            tabOrder.ControlLstAdd(txtInstSalesContDocLocation, "");
            tabOrder.ControlLstAdd(dtpInstSalesContDocDate, "");
            tabOrder.ControlLstAdd(txtInstSalesContNationality, "");
            tabOrder.ControlLstAdd(txtInstSalesContBirthPlace, "");
            tabOrder.ControlLstAdd(dtpInstSalesContBirthDate, "");
            tabOrder.ControlLstAdd(txtInstSalesContWorkType, "");
            tabOrder.ControlLstAdd(txtInstSalesContWorkPhone, "");
            //Tab03
            tabOrder.ControlLstAdd(txtInstSalesContHomePhone, "");
            tabOrder.ControlLstAdd(txtInstSalesContPhone, "");
            tabOrder.ControlLstAdd(txtInstSalesContBox, "");
            tabOrder.ControlLstAdd(txtInstSalesContEmial, "");
            //Tab04
            tabOrder.ControlLstAdd(txtInstSalesContApartmentArea, "");
            tabOrder.ControlLstAdd(txtInstSalesContPersonNum, "");
            tabOrder.ControlLstAdd(txtInstSalesContWeekPeriodNum, "");
            tabOrder.ControlLstAdd(txtInstSalesContPartConut, "");
            tabOrder.ControlLstAdd(txtInstSalesContTotal, "");
            tabOrder.ControlLstAdd(txtInstSalesContFirstPay, "");
            tabOrder.ControlLstAdd(txtInstSalesContFirstPayPaied, "");
            tabOrder.ControlLstAdd(dtpInstSalesContFirstPayPaiedDate, "");
            tabOrder.ControlLstAdd(txtInstSalesContFirstPayRem, "");
            //Tab05
            tabOrder.ControlLstAdd(txtInstSalesContFirstPayRemCount, "");
            tabOrder.ControlLstAdd(dtpInstSalesContFirstPayRemDate, "");
            tabOrder.ControlLstAdd(txtInstSalesContInstTotal, "");
            tabOrder.ControlLstAdd(txtInstSalesContInstCount, "");
            tabOrder.ControlLstAdd(txtInstSalesContInstValue, "");
            tabOrder.ControlLstAdd(dtpInstSalesContInstFirstDate, "");
            tabOrder.ControlLstAdd(txtInstSalesContAnnualMnt, "");
            
            //Order Of Button
            tabOrder.ControlLstAdd(btnEdit, "");
            tabOrder.ControlLstAdd(btnSave, "");
            tabOrder.ControlLstAdd(btnDelete, "");
            tabOrder.ControlLstAdd(btnSearch, "");
            tabOrder.ControlLstAdd(btnPrint, "");
            tabOrder.ControlLstAdd(btnNew, "");
            #region Loads Tap Control Step 10
            tabOrder.ControlLstAdd(ckbInstSalesContCnclFlag, "#1");
            #endregion Loads Tap Control Step 10
            tabOrder.TabOderedCount -= 1;
        }

        /// <summary>
        /// Refreshes the weekday label after the contract date is edited, but only when the picker
        /// holds text.
        /// </summary>
        private void dtpInstSalesContDate_LostFocus(object sender, RoutedEventArgs e)
        {
            if (dtpInstSalesContDate.Text.Trim().Length != 0)
            {
                txtDays.Text = GetDayFromDate(dtpInstSalesContDate.SelectedDate.Value);
            }
        }
        /// <summary>
        /// Turns the date's weekday into text with Nvl, matches it against English day names and
        /// returns the Arabic day name. A value that matches no case gives an empty string.
        /// </summary>
        private string GetDayFromDate(DateTime xDateTime)
        {
            string day = "";
            switch (ToolsShare.Nvl(xDateTime.DayOfWeek,""))
            {
                case "Saturday":
                    day = "السبت";
                    break;
                case "Sunday":
                    day = "الاحد";
                    break;
                case "Monday":
                    day = "الاثنين";
                    break;
                case "Tuesday":
                    day = "الثلاثاء";
                    break;
                case "Wednesday":
                    day = "الاربعاء";
                    break;
                case "Thursday":
                    day = "الخميس";
                    break;
                case "Friday":
                    day = "الجمعة";
                    break;
                default:
                    break;
            }
            return day;
        }

        /// <summary>
        /// Recomputes the installment figures when the contract total loses focus, unless
        /// validation shows an error. The installment count is raised to 1 if it is below 1. Then
        /// installment total = total - first payment, and installment value = installment total /
        /// count. Example: total 12000, first payment 2000, count 4 gives 10000 and 2500.
        /// </summary>
        private void txtInstSalesContTotal_LostFocus(object sender, RoutedEventArgs e)
        {
            Extensions.RaiseValidationError(txtInstSalesContTotal);
            if (validationSummary.HasDisplayedErrors)
            {
                return;
            }
            
            if (ToolsShare.Nvl(txtInstSalesContInstCount.Text,0) < 1)
            {
                txtInstSalesContInstCount.Text = "1";
            }
            txtInstSalesContInstTotal.Text = (ToolsShare.Nvl(txtInstSalesContTotal.Text, 0D) - ToolsShare.Nvl(txtInstSalesContFirstPay.Text,0D)).ToString(CommonValues.DigitFormat);
            txtInstSalesContInstValue.Text = (ToolsShare.Nvl(txtInstSalesContInstTotal.Text, 0D) / ToolsShare.Nvl(txtInstSalesContInstCount.Text, 0D)).ToString(CommonValues.DigitFormat);
        }

        /// <summary>
        /// After a change to the first payment, three values are derived. Installment total = total
        /// - first payment, remainder = first payment - amount paid, and installment value =
        /// installment total / count. Example: total 12000, first payment 2000, paid 1500, count 4
        /// gives 10000, 500 and 2500. The count is raised to 1 first, so the division never uses a
        /// count below 1.
        /// </summary>
        private void txtInstSalesContFirstPay_LostFocus(object sender, RoutedEventArgs e)
        {
            Extensions.RaiseValidationError(txtInstSalesContFirstPay);
            if (validationSummary.HasDisplayedErrors)
            {
                return;
            }
            
            if (ToolsShare.Nvl(txtInstSalesContInstCount.Text, 0) < 1)
            {
                txtInstSalesContInstCount.Text = "1";
            }
            
            txtInstSalesContInstTotal.Text = (ToolsShare.Nvl(txtInstSalesContTotal.Text, 0D) - ToolsShare.Nvl(txtInstSalesContFirstPay.Text, 0D)).ToString(CommonValues.DigitFormat);
            txtInstSalesContFirstPayRem.Text = (ToolsShare.Nvl(txtInstSalesContFirstPay.Text, 0D) - ToolsShare.Nvl(txtInstSalesContFirstPayPaied.Text, 0D)).ToString(CommonValues.DigitFormat);
            txtInstSalesContInstValue.Text = (ToolsShare.Nvl(txtInstSalesContInstTotal.Text, 0D) / ToolsShare.Nvl(txtInstSalesContInstCount.Text, 0D)).ToString(CommonValues.DigitFormat);
        }

        /// <summary>
        /// Only the first-payment remainder depends on the paid amount. Example: first payment 2000
        /// and paid 2000 gives 0.
        /// </summary>
        private void txtInstSalesContFirstPayPaied_LostFocus(object sender, RoutedEventArgs e)
        {
            Extensions.RaiseValidationError(txtInstSalesContFirstPayPaied);
            if (validationSummary.HasDisplayedErrors)
            {
                return;
            }
            txtInstSalesContFirstPayRem.Text = (ToolsShare.Nvl(txtInstSalesContFirstPay.Text, 0D) - ToolsShare.Nvl(txtInstSalesContFirstPayPaied.Text, 0D)).ToString(CommonValues.DigitFormat);
        }

        /// <summary>
        /// The count is raised to 1 before dividing, so entering 0 shows 1 and the installment
        /// value equals the installment total. Example: installment total 9000 and count 3 gives
        /// 3000.
        /// </summary>
        private void txtInstSalesContInstCount_LostFocus(object sender, RoutedEventArgs e)
        {
            Extensions.RaiseValidationError(txtInstSalesContInstCount);
            if (validationSummary.HasDisplayedErrors)
            {
                return;
            }
            if (ToolsShare.Nvl(txtInstSalesContInstCount.Text, 0) < 1)
            {
                txtInstSalesContInstCount.Text = "1";
            }
            
            txtInstSalesContInstValue.Text = (ToolsShare.Nvl(txtInstSalesContInstTotal.Text, 0D) / ToolsShare.Nvl(txtInstSalesContInstCount.Text, 0D)).ToString(CommonValues.DigitFormat);
        }

        /// <summary>
        /// Runs the server duplicate-name check only when the name text changed since the flag was
        /// last cleared and no account id has been picked. The typed name goes in the Arabic or the
        /// English argument according to the language, and the other argument is null. The flag is
        /// reset whether or not the check runs.
        /// </summary>
        private void txtAccName_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value)
            {
                #region  Check if the accounts is connect to contact or accounts
                if (ToolsShare.Nvl(_AccId, 0M) == 0M)
                {
                    MybusyIndicator.BusyContent = RENVAREXMessages.Process;
                    MybusyIndicator.IsBusy = true;
                    svcMaintenanceClient _Client = RenvarexWcfFactory.Create<svcMaintenanceClient>();
                    _Client.GetAccAccountCountInstSalesContractCompleted += new EventHandler<GetAccAccountCountInstSalesContractCompletedEventArgs>(GetAccAccountCountInstSalesContract_Completed);
                    // call the services
                    _Client.GetAccAccountCountInstSalesContractAsync(_Lng == RENVAREXLaneguage.Arabic ? ToolsShare.Nvl(txtAccName.Text, "") : null, _Lng == RENVAREXLaneguage.English ? ToolsShare.Nvl(txtAccName.Text, "") : null);
                }
                #endregion
                _TextChangedFlag.Value = false;
            }

        }
    }
}
