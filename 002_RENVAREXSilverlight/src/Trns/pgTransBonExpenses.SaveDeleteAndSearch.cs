/*
 * Drives the bon expenses voucher page through its browse and edit modes, its save, edit and
 * delete actions, and loading a voucher found by search. EnableFields switches the page between
 * the two modes. A save builds the master entity, totals the detail rows and calls
 * SaveMTransBonExpensesAsync with a user state that the completion handler uses to pick the next
 * step. GetMaxTransBonExpenses_Completed can also start that save once a voucher number arrives.
 * GetAllPage starts three asynchronous loads, each adding one to _MybusyIndicatorCount, and the
 * shown details handler takes one off and hides the busy indicator at zero. The handlers share
 * _TrnsBonExpId, _TransBonExpenses_Acc_Trck, the detail rows in _obsTransBonExpensesD_LdUnld_Itm
 * and the credit rows in _obsTransExpensesCredit_Acc_Chq.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Net.Http;
using System.ServiceModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Imaging;
using SilverFlow.Controls;
using RENVAREX.BasicEntities;
using RENVAREX.Entities.TRNS;
using RENVAREX.Silverlight;
using RENVAREX.Silverlight.Utilities;
using RENVAREX.Entities.OtherEntities;
using RENVAREX.Entities.ACC;
using RENVAREX.Silverlight.Controls;
using RENVAREX.Silverlight.Search;
using RENVAREX.Silverlight.TrnsTransService;
using System.Windows.Browser;

namespace RENVAREX.Silverlight.Trns
{
    public partial class pgTransBonExpenses : Page
    {
        #region "Fields Enable"

        /// <summary>
        /// Puts the page in edit mode (true) or browse mode (false). Inputs and Save follow
        /// vIsEnable, while Delete, New, Edit, Search and Print get the opposite value, so the two
        /// groups are never usable at the same time. _EnableBtnFields keeps the chosen mode for
        /// other code to read.
        /// </summary>
        private void EnableFields(bool vIsEnable)
        {
            #region

            sv1.IsEnabled = vIsEnable;
            _EnableBtnFields = vIsEnable;
            cmbComIdTrnsExpType.IsEnabled = vIsEnable;
            cmbAccIdCach.IsEnabled = vIsEnable;
            dtpTrnsBonExpDate.IsEnabled = vIsEnable;
            txtTrnsBonExpNum.IsEnabled = vIsEnable;
            txtAccNum.IsEnabled = vIsEnable;
            txtAccName.IsEnabled = vIsEnable;
            txtAccNumCombined.IsEnabled = vIsEnable;
            txtAccNameCombined.IsEnabled = vIsEnable;
            txtTrnsBonExpNote.IsEnabled = vIsEnable;
            btnAddRow.IsEnabled = vIsEnable;
            btnCancelRow.IsEnabled = vIsEnable;
            sp1txtTrnsTrckNum.IsEnabled = vIsEnable;
            sp1txtTrnsBonExpDDriver.IsEnabled = vIsEnable;
            sp1txtTrnsBonExpDDriverPhone.IsEnabled = vIsEnable;
            sp1txtTrnsBonExpDMnfstNum.IsEnabled = vIsEnable;
            sp1txtTrnsBonExpDBonNum.IsEnabled = vIsEnable;
            sp1cmbTrnsBonTypeId.IsEnabled = vIsEnable;
            sp1dtpTrnsBonExpDBonDate.IsEnabled = vIsEnable;
            sp1txtTrnsBonExpDBill.IsEnabled = vIsEnable;
            sp1txtLgsRefNum.IsEnabled = vIsEnable;
            sp1dtpTrnsBonExpDLdDate.IsEnabled = vIsEnable;
            sp1dtpTrnsBonExpDUnldDate.IsEnabled = vIsEnable;
            sp1txtTrnsBonExpDCnt.IsEnabled = vIsEnable;
            sp1txtTrnsBonExpDCntType.IsEnabled = vIsEnable;
            sp1txtTrnsBonExpDLdWt.IsEnabled = vIsEnable;
            sp1txtTrnsBonExpDUnldWt.IsEnabled = vIsEnable;
            sp1txtTrnsBonExpDLessWtMax.IsEnabled = vIsEnable;
            sp1txtTrnsBonExpDLessWt.IsEnabled = vIsEnable;
            sp1txtTrnsLdUnldNumFrom.IsEnabled = vIsEnable;
            sp1txtTrnsLdUnldNameFrom.IsEnabled = vIsEnable;
            sp1txtTrnsLdUnldNumTo.IsEnabled = vIsEnable;
            sp1txtTrnsLdUnldNameTo.IsEnabled = vIsEnable;
            sp1txtTrnsItmNum.IsEnabled = vIsEnable;
            sp1txtTrnsItmName.IsEnabled = vIsEnable;
            sp1btnTrnsPrclstSearch.IsEnabled = vIsEnable;
            sp1txtTrnsBonExpDAmount.IsEnabled = vIsEnable;
            sp1txtTrnsBonExpDAmountInv.IsEnabled = vIsEnable;
            sp1txtTrnsBonExpDLessWtTotal.IsEnabled = vIsEnable;
            sp1txtTrnsBonExpDTip.IsEnabled = vIsEnable;
            sp1txtTrnsBonExpDNuclear.IsEnabled = vIsEnable;
            sp1txtTrnsBonExpDWtBridg.IsEnabled = vIsEnable;
            sp1txtTrnsBonExpDReroute.IsEnabled = vIsEnable;
            sp1txtTrnsBonExpDDelay.IsEnabled = vIsEnable;
            sp1txtTrnsBonExpDReceiveCnt.IsEnabled = vIsEnable;
            sp1txtTrnsBonExpDDeliveryCnt.IsEnabled = vIsEnable;
            sp1txtTrnsBonExpDTruckLeaks.IsEnabled = vIsEnable;
            sp1txtTrnsBonExpDOthers.IsEnabled = vIsEnable;
            sp1txtTrnsBonExpDTotal.IsEnabled = vIsEnable;
            sp1txtTrnsBonExpDNote.IsEnabled = vIsEnable;
            btnSave.IsEnabled = vIsEnable;
            // These buttons take the inverse flag, so a record can't be deleted, replaced or
            // searched away while it is being edited.
            btnDelete.IsEnabled = !vIsEnable;
            btnNew.IsEnabled = !vIsEnable;
            btnEdit.IsEnabled = !vIsEnable;
            btnSearch.IsEnabled = !vIsEnable;
            btnPrint.IsEnabled = !vIsEnable;
            #endregion

            // Runs after every IsEnabled assignment above, so any control state that the READ_ONLY
            // permission setting changes is not overwritten by this method.
            _LangPermSetting.GetLogPermSettingScreen("READ_ONLY");

        }



        #endregion        
        #region "Read Service"



        /// <summary>
        /// Get اعلى رقم سند
        /// </summary>
        void GetMaxTransBonExpenses_Completed(object sender, RENVAREX.Silverlight.TrnsTransService.GetMaxTransBonExpensesCompletedEventArgs e)
        {

            #region
            // IsErrorEntity returns "CONTINUE" for a usable result and a message otherwise.
            // Reading e.Result on a failed async call throws, so the catch shows e.Error's message
            // when there is one, else the exception's.
            try
            {
                string _ReValue = Tools.IsErrorEntity(e.Result);
                if (_ReValue != "CONTINUE")
                {
                    MybusyIndicator.IsBusy = false;
                    MessageBoxPopUp.Show(_ReValue);
                    return;

                }
            }
            catch (Exception ex)
            {
                MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show((e.Error ?? ex).Message);
                return;
            }
            // A null result leaves the number box empty instead of throwing.
            txtTrnsBonExpNum.Text = ToolsShare.Nvl(e.Result, "");
            // A non-empty user state means the number was fetched as part of a save. The number
            // goes into the master entity, and the same state is passed on to the save so
            // SaveMTransBonExpenses_Completed can choose its next step from it, for example
            // "SaveD".
            if (ToolsShare.Nvl(e.UserState, "") != "")
            {
                _TransBonExpenses_Acc_Trck.TransBonExpenses.Trns_Bon_Exp_Num = e.Result;
                Dictionary<string, double> _Sums = GetExpensesSums();

                // The service takes plain detail entities, so each wrapper row is reduced to its
                // TransBonExpensesD before sending.
                ObservableCollection<TransBonExpensesD> _obsTransBonExpensesD = new ObservableCollection<TransBonExpensesD>(_obsTransBonExpensesD_LdUnld_Itm.Select(p => p.TransBonExpensesD).ToList());
                svcTransClient _SaveM = RenvarexWcfFactory.Create<svcTransClient>();
                _SaveM.SaveMTransBonExpensesCompleted += new EventHandler<SaveMTransBonExpensesCompletedEventArgs>(SaveMTransBonExpenses_Completed);
                _SaveM.SaveMTransBonExpensesAsync(_TransBonExpenses_Acc_Trck.TransBonExpenses, _obsTransExpensesCredit_Acc_Chq, _Sums, _obsTransBonExpensesD, ToolsShare.Nvl(e.UserState, ""));



                // Returns with the busy indicator still on. Clearing it is left to the save
                // completion path.
                return;
            }

            // Without a user state this was only a number lookup, so the indicator goes off and
            // the user continues from the date field.
            MybusyIndicator.IsBusy = false;
            dtpTrnsBonExpDate.Focus();
           

            #endregion
        }


        /// <summary>
        /// Editing is allowed only when a saved voucher is loaded (_TrnsBonExpId is non-zero). If
        /// the date box has text, the date must also fall inside the edit period; an empty date box
        /// skips that check.
        /// </summary>
        private void btnEdit_Click(object sender, RoutedEventArgs e)
        {

            #region
            if (ToolsShare.Nvl(_TrnsBonExpId, decimal.Zero) != decimal.Zero)
            {
                if (dtpTrnsBonExpDate.Text.Length > 0)
                {
                    // Date_To_Char turns the date text into a number compared against the period
                    // bounds, with any null read as 0. With bounds A and B, a date below A or
                    // above B is refused.
                    if (ToolsShare.Nvl(ToolsShare.Date_To_Char(dtpTrnsBonExpDate.Text), 0) < ToolsShare.Nvl(CommonValues.FromDateEdit, 0) || ToolsShare.Nvl(ToolsShare.Date_To_Char(dtpTrnsBonExpDate.Text), 0) > ToolsShare.Nvl(CommonValues.ToDateEdit, 0))
                    {
                        MessageBoxPopUp _MessageBox = new MessageBoxPopUp();
                        // The message box doesn't block, so focus is moved in its Closed handler.
                        // The return below runs before the user dismisses it.
                        _MessageBox.Closed += (sender1, e1) =>
                        {
                            dtpTrnsBonExpDate.Focus();
                        };
                        _MessageBox.Show(RENVAREXMessages.Alert, RENVAREXMessages.CantEditOutEditPeriod, Buttons.Ok);
                        return;
                    }
                }
                EnableFields(true);
            }
            else
            {
                MessageBoxPopUp.Show(RENVAREXMessages.NothingToEdit);
            }


            // Runs on success and after the NothingToEdit message, but not after the period
            // refusal, which returned early.
            dtpTrnsBonExpDate.Focus();

            #endregion
        }



        #endregion
        #region "Save New"


        private void btnSave_Click(object sender, RoutedEventArgs e)
        {

            #region
            // Clears errors from earlier clicks so HasDisplayedErrors below reflects only this
            // attempt.
            validationSummary.Errors.Clear();

            // When _CancelWithNoRows is 1, Save acts as a cancel. It reloads the voucher held in
            // _TrnsBonExpIdOld, returns the page to browse mode, clears the flag and restores the
            // normal Save icon and caption.
            if (_CancelWithNoRows == 1)
            {
                GetAllPage(ToolsShare.Nvl(_TrnsBonExpIdOld, decimal.Zero));
                MybusyIndicator.BusyContent = RENVAREXMessages.LoadingInProcess;
                MybusyIndicator.IsBusy = true;
                EnableFields(false);
                _CancelWithNoRows = 0;
                imgSave.Source = new BitmapImage(new Uri("/RENVAREX.Silverlight;component/Images/Save.png", UriKind.RelativeOrAbsolute));
                btlSave.Text = RENVAREXMessages.Save;
                return;
            }

            // Normal save path. It repeats the edit-period check from btnEdit_Click before
            // validating.
            if (_CancelWithNoRows == 0)
            {
                #region
                if (dtpTrnsBonExpDate.Text.Length > 0)
                {
                    if (ToolsShare.Nvl(ToolsShare.Date_To_Char(dtpTrnsBonExpDate.Text), 0) < ToolsShare.Nvl(CommonValues.FromDateEdit, 0) || ToolsShare.Nvl(ToolsShare.Date_To_Char(dtpTrnsBonExpDate.Text), 0) > ToolsShare.Nvl(CommonValues.ToDateEdit, 0))
                    {
                        MessageBoxPopUp _MessageBox = new MessageBoxPopUp();
                        _MessageBox.Closed += (sender1, e1) =>
                        {
                            dtpTrnsBonExpDate.Focus();
                        };
                        _MessageBox.Show(RENVAREXMessages.Alert, RENVAREXMessages.CantEditOutEditPeriod, Buttons.Ok);
                        return;
                    }
                }

                // Each of these calls can add an error to the validation summary. Any displayed
                // error stops the save before anything is built or sent.
                dtpTrnsBonExpDate.RaiseValidationErrorDtp(); 

                txtAccNum.RaiseValidationError();
                    txtAccName.RaiseValidationError();

                if (validationSummary.HasDisplayedErrors)
                {
                    return;
                }


                // Called before the sums and the service call, which both send
                // _TransBonExpenses_Acc_Trck.TransBonExpenses.
                GenerateMEntity();
                Dictionary<string, double> _Sums = GetExpensesSums();
                MybusyIndicator.BusyContent = RENVAREXMessages.SaveingInProcess;
                MybusyIndicator.IsBusy = true;

                // Total credit over all credit rows, with null credits counted as 0.
                double i=_obsTransExpensesCredit_Acc_Chq.Sum(s => ToolsShare.Nvl(s.Trns_Exp_C_Credit,0d));
                // Only when Acc_Guide_Id is -1 must the credit total match the total shown on the
                // page. Both are formatted with DigitFormat before comparing, so values that print
                // the same pass; if the format keeps two decimals, 99.999 and 100 both print as
                // 100.00.
                if (ToolsShare.Nvl(_TransBonExpenses_Acc_Trck.TransBonExpenses.Acc_Guide_Id, decimal.Zero) == -1)
                {
                    if (i.ToString(CommonValues.DigitFormat) != ToolsShare.Nvl(txtTrnsBonExpTotal.Text, 0d).ToString(CommonValues.DigitFormat))
                    {
                        MessageBoxPopUp.Show(RENVAREXMessages.ThereAreDif);
                        // The indicator was switched on above, so it has to be switched off again
                        // because no call will complete.
                        MybusyIndicator.IsBusy = false;
                        return;

                    }

                }

                ObservableCollection<TransBonExpensesD> _obsTransBonExpensesD = new ObservableCollection<TransBonExpensesD>(_obsTransBonExpensesD_LdUnld_Itm.Select(p => p.TransBonExpensesD).ToList());
                svcTransClient _SaveM = RenvarexWcfFactory.Create<svcTransClient>();
                _SaveM.SaveMTransBonExpensesCompleted += new EventHandler<SaveMTransBonExpensesCompletedEventArgs>(SaveMTransBonExpenses_Completed);
                // The "SaveM" state tells the completion handler to return to browse mode and hide
                // the indicator.
                _SaveM.SaveMTransBonExpensesAsync(_TransBonExpenses_Acc_Trck.TransBonExpenses, _obsTransExpensesCredit_Acc_Chq, _Sums, _obsTransBonExpensesD, "SaveM");


                #endregion
            }
            #endregion
        }






        /// <summary>
        /// Builds the per-category totals sent with every save by adding each expense column across
        /// all detail rows, with nulls counted as 0. An empty row list gives 0 for every key. For
        /// example, two rows with Delay 10 and null give DELAY = 10.
        /// </summary>
        private Dictionary<string, double> GetExpensesSums()
        {
            #region
            // Get Sum
            Dictionary<string, double> _Sums = new Dictionary<string, double>();
            double _SumTrans=0;
            double _SumDelay = 0;
            double _SumReceiveCnt = 0;
            double _SumDeliveryCnt = 0;
            double _SumTruckLeaks = 0;
            double _SumOthers = 0;
            double _SumNuclear = 0;
            double _SumWtBridg = 0;
            double _SumReroute = 0;
            double _SumLessTotal = 0;
            double _SumTip = 0;



            // Goes over the wrapper rows the grid is bound to, reading each one's
            // TransBonExpensesD.
            foreach (var vDetails in _obsTransBonExpensesD_LdUnld_Itm)
            {
                _SumTrans += ToolsShare.Nvl(vDetails.TransBonExpensesD.Trns_Bon_Exp_D_Amount,0d);
                _SumDelay += ToolsShare.Nvl(vDetails.TransBonExpensesD.Trns_Bon_Exp_D_Delay,0d);
                _SumReceiveCnt += ToolsShare.Nvl(vDetails.TransBonExpensesD.Trns_Bon_Exp_D_Receive_Cnt,0d);
                _SumDeliveryCnt += ToolsShare.Nvl(vDetails.TransBonExpensesD.Trns_Bon_Exp_D_Delivery_Cnt,0d);
                _SumTruckLeaks += ToolsShare.Nvl(vDetails.TransBonExpensesD.Trns_Bon_Exp_D_Truck_Leaks,0d);
                _SumOthers += ToolsShare.Nvl(vDetails.TransBonExpensesD.Trns_Bon_Exp_D_Others,0d);
                _SumNuclear += ToolsShare.Nvl(vDetails.TransBonExpensesD.Trns_Bon_Exp_D_Nuclear, 0d);
                _SumWtBridg += ToolsShare.Nvl(vDetails.TransBonExpensesD.Trns_Bon_Exp_D_Wt_Bridg, 0d);
                _SumReroute += ToolsShare.Nvl(vDetails.TransBonExpensesD.Trns_Bon_Exp_D_Reroute, 0d);
                _SumLessTotal += ToolsShare.Nvl(vDetails.TransBonExpensesD.Trns_Bon_Exp_D_Less_Wt_Total, 0d);
                _SumTip += ToolsShare.Nvl(vDetails.TransBonExpensesD.Trns_Bon_Exp_D_Tip, 0d);


            }
            // These key strings are passed to the save call exactly as written, including the
            // spelling "WAIGHTBRIDG", so renaming a key changes what the service receives. Each
            // key is added once per call, so Add cannot renvarex a duplicate.
            _Sums.Add("TRANS", _SumTrans);
            _Sums.Add("DELAY", _SumDelay);
            _Sums.Add("RECEIVECNT", _SumReceiveCnt);
            _Sums.Add("DELIVERYCNT", _SumDeliveryCnt);
            _Sums.Add("TRUCKLEAKS", _SumTruckLeaks);
            _Sums.Add("OTHERS", _SumOthers);
            _Sums.Add("NUCLEAR", _SumNuclear);
            _Sums.Add("WAIGHTBRIDG", _SumWtBridg);
            _Sums.Add("REROUTE", _SumReroute);
            _Sums.Add("LESS", _SumLessTotal);
            _Sums.Add("TIP", _SumTip);
            return _Sums;
            #endregion
        }

        /// <summary>
        /// Handles the master save. The result is either the voucher id or -999, which leads to the
        /// UnavailableNum message.
        /// </summary>
        void SaveMTransBonExpenses_Completed(object sender, RENVAREX.Silverlight.TrnsTransService.SaveMTransBonExpensesCompletedEventArgs e)
        {

            #region
            int _NotAvailableNum = -999;
            try
            {                 
                // The -999 sentinel skips IsErrorEntity so it reaches its own message below
                // instead of the generic error handling.
                if ( e.Result != _NotAvailableNum)
                {
                    string _ReValue = Tools.IsErrorEntity(e.Result);
                    if (_ReValue != "CONTINUE")
                    {
                        MybusyIndicator.IsBusy = false;
                        MessageBoxPopUp.Show(_ReValue);
                        return;

                    }
                }
            }
            catch (Exception ex)
            {
                MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show((e.Error ?? ex).Message);
                return;
            }

            // On -999 nothing is stored and the page stays in edit mode, so the user can correct
            // the input and save again.
            if (e.Result == _NotAvailableNum )
            {
                MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show(RENVAREXMessages.UnavailableNum);
                return;

            }


            // The returned id is stored on both the page and the entity, so the delete and edit
            // checks and any later save use the saved voucher.
            _TrnsBonExpId = ToolsShare.Nvl(e.Result, decimal.Zero);
            _TransBonExpenses_Acc_Trck.TransBonExpenses.Trns_Bon_Exp_Id = ToolsShare.Nvl(e.Result, decimal.Zero);

            // The user state set when the save started picks the next step. "SaveD" moves on to
            // SaveD, and "SaveM" ends here in browse mode. Only these two states are handled.
            switch ((string)e.UserState)
            {
                case "SaveD":
                    SaveD();
                    break;


                case "SaveM":
                    EnableFields(false);
                    MybusyIndicator.IsBusy = false;
                    break;

            }

            #endregion

        }




        /// <summary>
        /// Delete needs a loaded voucher and, as with edit, a date inside the edit period. Nothing
        /// is sent until the user answers Yes.
        /// </summary>
        private void btnDelete_Click(object sender, RoutedEventArgs e)
        {
            #region
            if (ToolsShare.Nvl(_TrnsBonExpId, decimal.Zero) == decimal.Zero)
            {
                MessageBoxPopUp.Show(RENVAREXMessages.ThereIsNoRecordsToDelete);
                return;
            }


            if (dtpTrnsBonExpDate.Text.Length > 0)
            {
                if (ToolsShare.Nvl(ToolsShare.Date_To_Char(dtpTrnsBonExpDate.Text), 0) < ToolsShare.Nvl(CommonValues.FromDateEdit, 0) || ToolsShare.Nvl(ToolsShare.Date_To_Char(dtpTrnsBonExpDate.Text), 0) > ToolsShare.Nvl(CommonValues.ToDateEdit, 0))
                {
                    MessageBoxPopUp _MessageBox = new MessageBoxPopUp();
                    _MessageBox.Closed += (sender1, e1) =>
                    {
                        dtpTrnsBonExpDate.Focus();
                    };
                    _MessageBox.Show(RENVAREXMessages.Alert, RENVAREXMessages.CantEditOutEditPeriod, Buttons.Ok);
                    return;
                }
            }

            MessageBoxPopUp _messageBoxDeleted = new MessageBoxPopUp();
            _messageBoxDeleted.Closed += (sender1, e1) =>
            {
                if (_messageBoxDeleted.DialogResult == true)
                {
                    // The shared list is cleared first so entries from an earlier delete aren't
                    // sent again.
                    _obsDeletedEntitiesInfo.Clear();
                    // The delete request holds two entries, both keyed on Trns_Bon_Exp_Id. "ALL_D"
                    // is added before "M", so the detail rows are listed ahead of the master row.
                    DeletedEntityInfo _DeletedEntityDinfo = new DeletedEntityInfo();
                    _DeletedEntityDinfo.EntityName = "ALL_D";
                    _DeletedEntityDinfo.ColumnName = "Trns_Bon_Exp_Id";
                    _DeletedEntityDinfo.ColumnData = ToolsShare.Nvl(_TrnsBonExpId, decimal.Zero);
                    _obsDeletedEntitiesInfo.Add(_DeletedEntityDinfo);

                    DeletedEntityInfo _DeletedEntityMinfo = new DeletedEntityInfo();
                    _DeletedEntityMinfo.EntityName = "M";
                    _DeletedEntityMinfo.ColumnName = "Trns_Bon_Exp_Id";
                    _DeletedEntityMinfo.ColumnData = ToolsShare.Nvl(_TrnsBonExpId, decimal.Zero);
                    _obsDeletedEntitiesInfo.Add(_DeletedEntityMinfo);
                    MybusyIndicator.BusyContent = RENVAREXMessages.DeletingInProcess;
                    MybusyIndicator.IsBusy = true;
                    // Adds to the same busy counter the load calls use, so this request counts
                    // toward keeping the indicator on.
                    lock (this)
                    {
                        _MybusyIndicatorCount += 1;

                        svcTransClient _Delete = RenvarexWcfFactory.Create<svcTransClient>();
                        _Delete.DeleteTransBonExpensesCompleted += new EventHandler<DeleteTransBonExpensesCompletedEventArgs>(DeleteTransBonExpenses_Completed);
                        _Delete.DeleteTransBonExpensesAsync(_obsDeletedEntitiesInfo, "M");

                    }

                }
            };
            _messageBoxDeleted.Show(RENVAREXMessages.Alert, RENVAREXMessages.DeleteSure, Buttons.YesNo);



            #endregion
        }


        #endregion
        #region "Search"

        /// <summary>
        /// Opens a search popup on TRANS_BON_EXPENSES. Columns with ColWidth 0 are not shown, but
        /// their values are returned; TRNS_BON_EXP_ID is the one the close handler reads. Number,
        /// date, account number and customer name can be searched, and the number column gets focus
        /// first.
        /// </summary>
        private void btnSearch_Click(object sender, RoutedEventArgs e)
        {

            #region
            List<SearchColumnInfo> _SearchArea = new List<SearchColumnInfo>();
            _SearchArea.Add(new SearchColumnInfo { ColNameA = "TRNS_BON_EXP_ID", ColWidth = 0 });
            _SearchArea.Add(new SearchColumnInfo { ColNameA = "RowNo", ColWidth = 0 });
            _SearchArea.Add(new SearchColumnInfo { ColNameA = "TRNS_BON_EXP_NUM", ColHeaderA = "الرقم", ColHeaderE = "no.", ColWidth = 100, SearchMode = SearchMode.Number, IsSerchable = true, IsFocused = true });

            _SearchArea.Add(new SearchColumnInfo { ColNameA = "TRNS_BON_EXP_DATE", ColHeaderA = "التاريخ", ColHeaderE = "Date", ColWidth = 120, SearchMode = SearchMode.Date, IsSerchable = true });
            _SearchArea.Add(new SearchColumnInfo { ColNameA = "ACC_NUM", ColHeaderA = "رقم الحساب", ColHeaderE = "Cont num", ColWidth = 100, SearchMode = SearchMode.Number, IsSerchable = true });
            _SearchArea.Add(new SearchColumnInfo { ColNameA = "ACC_NAME_A", ColNameE = "ACC_NAME_E", ColHeaderA = "اسم العميل", ColHeaderE = "Customer name", ColWidth = 200, SearchMode = SearchMode.Text, IsSerchable = true });



            ChildWindow1 popupSearch = new ChildWindow1();
            SearchLargeData _Search = null;
            _Search = new SearchLargeData("TRANS", "TRANS_BON_EXPENSES", "TRNS_BON_EXP_ID", _SearchArea, "");
            _Search.ChildWindowHosted = popupSearch;

            popupSearch.rootGrid.Children.Add(_Search);

            popupSearch.Width = 500;
            popupSearch.Height = 400;
            string _SearchText = RENVAREXMessages.pgTransBonExpensesSearch;
            popupSearch.Title = _SearchText;
            // Only the search control's Closed event is handled, so picking a row there is what
            // loads the voucher.
            _Search.Closed += new EventHandler(frmSearchOneColumn_ClosedInstalmentM);
            popupSearch.Show();

            #endregion    
        }


        /// <summary>
        /// Loads the chosen voucher only when the search closed with DialogResult true. Cancelling
        /// leaves the current page as it is.
        /// </summary>
        private void frmSearchOneColumn_ClosedInstalmentM(object sender, EventArgs e)
        {

            #region
            SearchBasic vSearch = sender as SearchBasic;



            if (vSearch.DialogResult == true)
            {
                // An id missing from the result reads as 0, which GetAllPage sends as -1 to its
                // master and payment calls.
                GetAllPage(ToolsShare.Nvl(vSearch.ReValueDic["TRNS_BON_EXP_ID"], decimal.Zero));

            }

            #endregion
        }
        /// <summary>
        /// Clears the page, then starts three independent loads: details, master and payment
        /// accounts. Each adds one to _MybusyIndicatorCount before it starts, so the indicator is
        /// cleared only after the handlers have taken the count back to zero.
        /// </summary>
        private void GetAllPage(decimal vTrnsBonExpId)
        {

            #region
            ClearAll();

            MybusyIndicator.BusyContent = RENVAREXMessages.LoadingInProcess;
            MybusyIndicator.IsBusy = true;

            lock (this)
            {
                _MybusyIndicatorCount += 1;

                svcTransClient _DTransBonExpense = RenvarexWcfFactory.Create<svcTransClient>();
                _DTransBonExpense.GetAllDTransBonExpensesCompleted += new EventHandler<GetAllDTransBonExpensesCompletedEventArgs>(GetAllDTransBonExpenses_Completed);
                // Unlike the two calls below, the details call gets the id as passed, even when it
                // is 0 or negative.
                _DTransBonExpense.GetAllDTransBonExpensesAsync(ToolsShare.Nvl(vTrnsBonExpId, decimal.Zero));

            }
            lock (this)
            {
                _MybusyIndicatorCount += 1;

                svcTransClient _MTransBonExpense = RenvarexWcfFactory.Create<svcTransClient>();
                _MTransBonExpense.GetMTransBonExpensesCompleted += new EventHandler<GetMTransBonExpensesCompletedEventArgs>(GetMTransBonExpenses_Completed);
                // A non-positive id is sent as -1 to the master and payment calls.
                if (vTrnsBonExpId > decimal.Zero)
                {
                    _MTransBonExpense.GetMTransBonExpensesAsync(ToolsShare.Nvl(vTrnsBonExpId, decimal.Zero));
                }
                else

                {
                    _MTransBonExpense.GetMTransBonExpensesAsync(-1);
                }
            }

            lock (this)
            {
                _MybusyIndicatorCount += 1;

                svcTransClient _AccPayment = RenvarexWcfFactory.Create<svcTransClient>();
                _AccPayment.GetTransPaymentAccCompleted += new EventHandler<GetTransPaymentAccCompletedEventArgs>(GetTransPaymentAcc_Completed);
                if (vTrnsBonExpId > decimal.Zero)
                {
                    _AccPayment.GetTransPaymentAccAsync(ToolsShare.Nvl(vTrnsBonExpId, decimal.Zero));
                }
                else

                {
                    _AccPayment.GetTransPaymentAccAsync(-1);
                }
            }

            #endregion
        }


        /// <summary>
        /// Fills the details grid from the loaded rows. The first row is checked with
        /// IsErrorEntity. On an error the counter is set to 0 and the indicator hidden, so the
        /// other two pending loads don't keep it showing.
        /// </summary>
        void GetAllDTransBonExpenses_Completed(object sender, RENVAREX.Silverlight.TrnsTransService.GetAllDTransBonExpensesCompletedEventArgs e)
        {

            #region
            try
            {
                string _ReValue = Tools.IsErrorEntity(e.Result.FirstOrDefault());
                if (_ReValue != "CONTINUE")
                {
                    _MybusyIndicatorCount = 0;
                    MybusyIndicator.IsBusy = false;
                    MessageBoxPopUp.Show(_ReValue);
                    return;

                }
            }
            catch
            {
                // If the catch runs without e.Error, execution goes on to the code below.
                if (e.Error != null)
                {
                    _MybusyIndicatorCount = 0;
                    MybusyIndicator.IsBusy = false;
                    MessageBoxPopUp.Show(e.Error.Message);
                    return;
                }
            }
            // The grid is rebound only when rows come back. A null or empty result keeps the
            // current collection.
            if (e.Result != null && e.Result.Count != 0)
            {
                _obsTransBonExpensesD_LdUnld_Itm = e.Result;
                dg1.ItemsSource = _obsTransBonExpensesD_LdUnld_Itm;
            }

            // Totals are recalculated whether or not rows were returned.
            CalculateSum();

            // Takes one off the count of pending loads. With three loads started the count is 3;
            // this brings it to 2, so the indicator stays on until the last handler reaches 0.
            lock (this)
            {
                _MybusyIndicatorCount -= 1;
                if (_MybusyIndicatorCount == 0)
                {
                    MybusyIndicator.IsBusy = false;
                }
            }

            #endregion
        }




        #endregion
    }
}
