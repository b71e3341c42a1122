/*
 * Prepares the voucher page's inputs: tooltips, field validation rules, keyboard tab order, and
 * the lookup combos and grid columns filled from one service reply. The date validators are
 * delegates called through CustomValidationHIT. Each one throws ValidationException with a message
 * when its picker is empty or its date falls outside ranges held in CommonValues, and otherwise
 * passes the value through. FillComboes_Completed handles the asynchronous FillComboes reply. It
 * splits one ListOfCombo collection by EntityName into lists kept in page fields, then binds
 * combos and grid-column converters to those lists in the page language. It also lowers the shared
 * _MybusyIndicatorCount and picks the starting voucher type.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using RENVAREX.Silverlight.AccVouchersService;
using System.Windows;
using System.Windows.Controls;
using System.ComponentModel.DataAnnotations;
using System.Collections.ObjectModel;
using RENVAREX.Silverlight.Controls;
using RENVAREX.Silverlight.Utilities;
using RENVAREX.Entities.OtherEntities;

namespace RENVAREX.Silverlight.Acc
{
    public partial class pgVouchers : Page
    {
        //------------------------------------------------------ccccccc 2-1 Part 2
        #region HITHandlers

        private void MyToolTips()
        {
            // Every tooltip text comes from a HITMessages entry; ckbPrint2 and ckbPrint3 use
            // entries named for print buttons.
            ToolTipService.SetToolTip(btnDelete, HITMessages.ToolTipBtnDelete);
            ToolTipService.SetToolTip(btnNew, HITMessages.btnNew);
            ToolTipService.SetToolTip(btnEdit, HITMessages.btnEdit);
            ToolTipService.SetToolTip(btnSave, HITMessages.btnSave);
            ToolTipService.SetToolTip(btnSearch, HITMessages.ToolTipBtnSearch);
            ToolTipService.SetToolTip(btnPrint, HITMessages.ToolTipBtnPrint);
            ToolTipService.SetToolTip(btnPrevious, HITMessages.ToolTipBtnPrevious);
            ToolTipService.SetToolTip(btnNext, HITMessages.ToolTipBtnNext);
            ToolTipService.SetToolTip(btnFirst, HITMessages.ToolTipBtnFirst);
            ToolTipService.SetToolTip(btnLast, HITMessages.ToolTipBtnLast);
            ToolTipService.SetToolTip(btnNumberNotUsed, HITMessages.ToolTipBtnNumberNotUsed);
            ToolTipService.SetToolTip(ckbToExcel, HITMessages.ToolTipCkbToExcel);
            ToolTipService.SetToolTip(ckbPrint2, HITMessages.ToolTipBtnPrint2);
            ToolTipService.SetToolTip(ckbPrint3, HITMessages.ToolTipBtnPrint3);
            ToolTipService.SetToolTip(ckbPrintOtherLng, HITMessages.ToolTipCkbPrintOtherLng);
        }

        //اضافة فالديشن للحقول من هذه الناحية
        private void MyValidation()
        {
            #region AccVouchers_MyValidation
            // All text boxes share one CustomValidation instance, and the rule type passed with
            // each call decides the check. The voucher number and account fields use
            // NotNullOnSave, while the rate and the four debit and credit amounts use Numeric.
            CustomValidation objCustomValidation = new CustomValidation();
            txtVchrNum.SetValidation(objCustomValidation, ValidationType.NotNullOnSave);
            sp1txtAccNum.SetValidation(objCustomValidation, ValidationType.NotNullOnSave);
            sp1txtAccName.SetValidation(objCustomValidation, ValidationType.NotNullOnSave);
            sp1txtRateAmount.SetValidation(objCustomValidation, ValidationType.Numeric);
            sp1txtVchrdDebit.SetValidation(objCustomValidation, ValidationType.Numeric);
            sp1txtVchrdFDebit.SetValidation(objCustomValidation, ValidationType.Numeric);
            sp1txtVchrdCredit.SetValidation(objCustomValidation, ValidationType.Numeric);
            sp1txtVchrdFCredit.SetValidation(objCustomValidation, ValidationType.Numeric);
            // Each date picker gets its own CustomValidationHIT whose customDel points at one of
            // the validation methods below; those methods reject a value by throwing
            // ValidationException.
            CustomValidationHIT objCustomValidationHIT = new CustomValidationHIT();
            objCustomValidationHIT.customDel = new CustomValidationHIT.CustomDel(dtpVchrDate_Validation);
            dtpVchrDate.SetValidationDtp(objCustomValidationHIT);
            CustomValidationHIT objCustomValidationHIT11 = new CustomValidationHIT();
            objCustomValidationHIT11.customDel = new CustomValidationHIT.CustomDel(dtpVchrFromDate_Validation);
            dtpVchrFromDate.SetValidationDtp(objCustomValidationHIT11);
            CustomValidationHIT objCustomValidationHIT111 = new CustomValidationHIT();
            objCustomValidationHIT111.customDel = new CustomValidationHIT.CustomDel(dtpVchrToDate_Validation);
            dtpVchrToDate.SetValidationDtp(objCustomValidationHIT111);
            #endregion AccVouchers_MyValidation
        }

        //Control All Validation

        #region AccVouchers_ValidationEvents (1)

        private string dtpVchrDate_Validation(string vStrValue)
        {
            // Empty picker text is rejected before any date conversion, so the range checks below
            // never see a blank entry.
            if (dtpVchrDate.Text.Trim().Length == 0)
            {
                throw new ValidationException(HITMessages.ThisFieldMustBeFill);
            }
            // The selected date is written as yyyyMMdd and turned into a number by Nvl(0), so
            // numeric order follows calendar order: year digits outrank month digits, which
            // outrank day digits. A date equal to either bound passes, because only strictly
            // smaller or larger values throw.
            if ((Convert.ToDateTime(dtpVchrDate.SelectedDate).ToString("yyyyMMdd")).Nvl(0) < CommonValues.FromDate.Nvl(0) ||
                 (Convert.ToDateTime(dtpVchrDate.SelectedDate).ToString("yyyyMMdd")).Nvl(0) > CommonValues.ToDate.Nvl(0))
            {
                throw new ValidationException(HITMessages.TheEnterDateOutofDate);
            }
            // This is a second, separate window: the text converted by Date_To_Char must also lie
            // within FromDateEdit and ToDateEdit. Because the first check runs earlier, a date
            // outside both windows reports TheEnterDateOutofDate, not CantEditOutEditPeriod.
            if ((dtpVchrDate.Text.Date_To_Char()).Nvl(0) < CommonValues.FromDateEdit.Nvl(0) ||
                (dtpVchrDate.Text.Date_To_Char()).Nvl(0) > CommonValues.ToDateEdit.Nvl(0))
            {
                throw new ValidationException(HITMessages.CantEditOutEditPeriod);
            }
            // On success the incoming value is returned unchanged; the method only validates.
            return vStrValue;
        }

        /// <summary>
        /// Guards the from-date filter picker; its empty check and its FromDate and ToDate range
        /// check read dtpVchrFromDate.
        /// </summary>
        private string dtpVchrFromDate_Validation(string vStrValue)
        {
            if (dtpVchrFromDate.Text.Trim().Length == 0)
            {
                throw new ValidationException(HITMessages.ThisFieldMustBeFill);
            }
            if ((Convert.ToDateTime(dtpVchrFromDate.SelectedDate).ToString("yyyyMMdd")).Nvl(0) < CommonValues.FromDate.Nvl(0) ||
                 (Convert.ToDateTime(dtpVchrFromDate.SelectedDate).ToString("yyyyMMdd")).Nvl(0) > CommonValues.ToDate.Nvl(0))
            {
                throw new ValidationException(HITMessages.TheEnterDateOutofDate);
            }
            if ((dtpVchrDate.Text.Date_To_Char()).Nvl(0) < CommonValues.FromDateEdit.Nvl(0) ||
                (dtpVchrDate.Text.Date_To_Char()).Nvl(0) > CommonValues.ToDateEdit.Nvl(0))
            {
                throw new ValidationException(HITMessages.CantEditOutEditPeriod);
            }
            return vStrValue;
        }

        /// <summary>
        /// Applies the same empty check and FromDate and ToDate range check to dtpVchrToDate. Each
        /// picker is checked on its own.
        /// </summary>
        private string dtpVchrToDate_Validation(string vStrValue)
        {
            if (dtpVchrToDate.Text.Trim().Length == 0)
            {
                throw new ValidationException(HITMessages.ThisFieldMustBeFill);
            }
            if ((Convert.ToDateTime(dtpVchrToDate.SelectedDate).ToString("yyyyMMdd")).Nvl(0) < CommonValues.FromDate.Nvl(0) ||
                 (Convert.ToDateTime(dtpVchrToDate.SelectedDate).ToString("yyyyMMdd")).Nvl(0) > CommonValues.ToDate.Nvl(0))
            {
                throw new ValidationException(HITMessages.TheEnterDateOutofDate);
            }
            if ((dtpVchrDate.Text.Date_To_Char()).Nvl(0) < CommonValues.FromDateEdit.Nvl(0) ||
                (dtpVchrDate.Text.Date_To_Char()).Nvl(0) > CommonValues.ToDateEdit.Nvl(0))
            {
                throw new ValidationException(HITMessages.CantEditOutEditPeriod);
            }
            return vStrValue;
        }
        #endregion
       ///**ترتيب الحقول مرة واحدة فقط لكل الصفحة**///
        #region TabOrder

        private void TabOrder()
        {
            // The registrations below are made after ClearDics, in the order listed.
            tabOrder.ClearDics();
            // ScrollWidth starts at 40.0 × 2.4 = 96; sp1 is sized later from whatever ScrollWidth
            // holds once all controls are registered.
            tabOrder.ScrollWidth = 40.0 * 2.4;
            // TabOderedCount is set to 1 while controls are registered and lowered by one at the
            // end of the method.
            tabOrder.TabOderedCount = 1;
            #region AccVouchers_TAB_Part

            // Controls are registered in navigation order: header fields first, then the sp1
            // detail-line fields, btnAddRow, the grid and the command buttons.
            tabOrder.ControlLstAdd(txtVchrNum, "");
            tabOrder.ControlLstAdd(txtVchrNumReserved, "");
            tabOrder.ControlLstAdd(dtpVchrFromDate, "");
            tabOrder.ControlLstAdd(dtpVchrToDate, "");
            tabOrder.ControlLstAdd(rdbVchrEvaluative, "");
            tabOrder.ControlLstAdd(rdbVchrActual, "");
            tabOrder.ControlLstAdd(cmbSalesManId, "");
            tabOrder.ControlLstAdd(cmbBrnchId, "");
            tabOrder.ControlLstAdd(dtpVchrDate, "");
            tabOrder.ControlLstAdd(txtVchrNote, "");
            tabOrder.ControlLstAdd(sp1ckbVchrdOutOfCost, "");
            tabOrder.ControlLstAdd(sp1ckbVchrdCustomsValueFlag, "");
            tabOrder.ControlLstAdd(sp1txtAccNum, "");
            tabOrder.ControlLstAdd(sp1txtAccName, "");
            tabOrder.ControlLstAdd(sp1txtCostCenterNum, "");
            tabOrder.ControlLstAdd(sp1txtCostCenterName, "");
            tabOrder.ControlLstAdd(sp1txtCostCenter2Num, "");
            tabOrder.ControlLstAdd(sp1txtCostCenter2Name, "");
            tabOrder.ControlLstAdd(sp1txtCostCenter3Num, "");
            tabOrder.ControlLstAdd(sp1txtCostCenter3Name, "");
            tabOrder.ControlLstAdd(sp1txtCostCenter4Num, "");
            tabOrder.ControlLstAdd(sp1txtCostCenter4Name, "");
            tabOrder.ControlLstAdd(sp1txtCostCenter5Num, "");
            tabOrder.ControlLstAdd(sp1txtCostCenter5Name, "");
            tabOrder.ControlLstAdd(sp1cmbCurId, "");
            tabOrder.ControlLstAdd(sp1txtRateAmount, "");
            tabOrder.ControlLstAdd(sp1txtVchrdFDebit, "");
            tabOrder.ControlLstAdd(sp1txtVchrdFCredit, "");
            tabOrder.ControlLstAdd(sp1txtVchrdDebit, "");
            tabOrder.ControlLstAdd(sp1txtVchrdCredit, "");
            tabOrder.ControlLstAdd(sp1txtVchrdNote, "");
            tabOrder.ControlLstAdd(sp1txtVchrdRcptNum, "");
            tabOrder.ControlLstAdd(sp1txtChqNum, "");
            tabOrder.ControlLstAdd(sp1txtChqDrawerNum, "");
            tabOrder.ControlLstAdd(sp1txtChqDrawerName, "");
            tabOrder.ControlLstAdd(sp1txtChqNoteDrawer, "");
            tabOrder.ControlLstAdd(sp1txtChqToOrder, "");
            tabOrder.ControlLstAdd(sp1dtpChqDueDate, "");
            tabOrder.ControlLstAdd(sp1cmbChqStatesName, "");
            tabOrder.ControlLstAdd(sp1cmbBankName, "");
            tabOrder.ControlLstAdd(sp1cmbBankSubName, "");
            tabOrder.ControlLstAdd(btnAddRow, "");
            // sp1ckbVchrdOutOfCost is registered a second time here with the tag "#1", between
            // btnAddRow and dg1; its first registration uses an empty tag.
            tabOrder.ControlLstAdd(sp1ckbVchrdOutOfCost, "#1");
            tabOrder.ControlLstAdd(dg1, "");
            tabOrder.ControlLstAdd(btnSave, "");
            tabOrder.ControlLstAdd(btnNew, "");
            tabOrder.ControlLstAdd(btnEdit, "");
            tabOrder.ControlLstAdd(btnDelete, "");
            tabOrder.ControlLstAdd(btnSearch, "");
            tabOrder.ControlLstAdd(btnPrint, "");
            tabOrder.ControlLstAdd(btnFirst, "");
            tabOrder.ControlLstAdd(btnPrevious, "");
            tabOrder.ControlLstAdd(btnNext, "");
            tabOrder.ControlLstAdd(btnLast, "");
            #endregion AccVouchers_TAB_Part
            // sp1's width is read only after every ControlLstAdd call, so it reflects the final
            // ScrollWidth.
            sp1.Width = tabOrder.ScrollWidth;
            tabOrder.TabOderedCount--;
        }

        #endregion
        #endregion

        //------------------------------------------------------ccccccc 2-1 Part 3
        #region HITHandlers Completed

        private void FillComboes_Completed(object sender, FillComboesCompletedEventArgs e)
        {
            // Failure is detected from the reply's first entity: Tools.IsErrorEntity returns
            // "CONTINUE" when loading may go on, and any other string is shown to the user as the
            // message.
            try
            {
                string strResult = Tools.IsErrorEntity(e.Result.ToList().FirstOrDefault());
                if (strResult != "CONTINUE")
                {
                    // On a reported error the busy counter is forced to 0 and the indicator
                    // hidden, rather than decremented, so the page is not left blocked.
                    _MybusyIndicatorCount = 0;
                    MybusyIndicator.IsBusy = false;
                    MessageBoxPopUp.Show(strResult);
                    return;
                }
            }
            catch
            {
                // If reading or checking the result throws, the busy state is reset the same way
                // and the exception is rethrown.
                _MybusyIndicatorCount = 0;
                MybusyIndicator.IsBusy = false;
                throw;
            }
            // All lookups arrive in a single collection, and each list is picked out of it by its
            // EntityName.
            ObservableCollection<ListOfCombo> Response = e.Result;
            _lstCostCenterClass = Response.Where(p => p.EntityName == "lstCostCenterClass").ToList();
            // User cost centers are taken only when the Get_User_Cost_Center setting is 1;
            // otherwise the field holds an empty list, not null.
            if (HITCommonDic.SpecialSetting["Get_User_Cost_Center"] == 1)
            {
                _lstCostCentersUser = Response.Where(p => p.EntityName == "lstCostCentersUser").ToList();
            }
            else
            {
                _lstCostCentersUser = new List<ListOfCombo>();
            }
            _lstCurrencies = Response.Where(p => p.EntityName == "lstCurrencies").ToList();
            // Currencies, cheque states, banks, sub-banks, voucher types and salesmen are each
            // required. When one is empty, MustDirect is shown and the handler returns, so later
            // combos stay unbound. The display paths, grid converters, busy-counter decrement,
            // default voucher type and HideFields are then also skipped.
            if (_lstCurrencies.Count == 0)
            {
                MessageBox.Show(HITMessages.MustDirect);
                return;
            }
            sp1cmbCurId.ItemsSource = _lstCurrencies;
            // Combo values come from the Id field of each ListOfCombo.
            sp1cmbCurId.SelectedValuePath = "Id";
            _lstChequeStates = Response.Where(p => p.EntityName == "lstChequeStates").ToList();
            if (_lstChequeStates.Count == 0)
            {
                MessageBox.Show(HITMessages.MustDirect);
                return;
            }
            sp1cmbChqStatesName.ItemsSource = _lstChequeStates;
            sp1cmbChqStatesName.SelectedValuePath = "Id";
            _lstBanks = Response.Where(p => p.EntityName == "lstBanks").ToList();
            if (_lstBanks.Count == 0)
            {
                MessageBox.Show(HITMessages.MustDirect);
                return;
            }
            sp1cmbBankName.ItemsSource = _lstBanks;
            sp1cmbBankName.SelectedValuePath = "Id";
            _lstBanksSub = Response.Where(p => p.EntityName == "lstBankSub").ToList();
            if (_lstBanksSub.Count == 0)
            {
                MessageBox.Show(HITMessages.MustDirect);
                return;
            }
            sp1cmbBankSubName.ItemsSource = _lstBanksSub;
            sp1cmbBankSubName.SelectedValuePath = "Id";
            _lstVoucherTypes = Response.Where(p => p.EntityName == "lstVoucherTypes").ToList();
            if (_lstVoucherTypes.Count == 0)
            {
                MessageBox.Show(HITMessages.MustDirect);
                return;
            }
            cmbVchrType.ItemsSource = _lstVoucherTypes;
            cmbVchrType.SelectedValuePath = "Id";
            _lstSalesManIds = Response.Where(p => p.EntityName == "lstSalesManIds").ToList();
            if (_lstSalesManIds.Count == 0)
            {
                MessageBox.Show(HITMessages.MustDirect);
                return;
            }
            cmbSalesManId.ItemsSource = _lstSalesManIds;
            cmbSalesManId.SelectedValuePath = "Id";
            // The branch combo is filled, and required, only when ActiveBranchSubNumInAccVoucher
            // is 1; with any other value this handler leaves cmbBrnchId untouched.
            if (HITCommonDic.SpecialSetting["ActiveBranchSubNumInAccVoucher"] == 1)
            {
                List<ListOfCombo> lstBranch = Response.Where(p => p.EntityName == "lstBranch").ToList();
                if (lstBranch.Count == 0)
                {
                    MessageBox.Show(HITMessages.MustDirect);
                    return;
                }
                cmbBrnchId.ItemsSource = lstBranch;
                cmbBrnchId.SelectedValuePath = "Id";
            }

            //Reset combos default value and display path
            if (_Lng == RENVAREXLaneguage.Arabic)
            {
                // Arabic shows NameA and English shows NameE; for any other language value no
                // display path is set.
                sp1cmbCurId.DisplayMemberPath = "NameA";
                sp1cmbChqStatesName.DisplayMemberPath = "NameA";
                sp1cmbBankName.DisplayMemberPath = "NameA";
                sp1cmbBankSubName.DisplayMemberPath = "NameA";
                cmbVchrType.DisplayMemberPath = "NameA";
                cmbSalesManId.DisplayMemberPath = "NameA";
                if (HITCommonDic.SpecialSetting["ActiveBranchSubNumInAccVoucher"] == 1)
                {
                    cmbBrnchId.DisplayMemberPath = "NameA";
                }
            }
            else if (_Lng == RENVAREXLaneguage.English)
            {
                sp1cmbCurId.DisplayMemberPath = "NameE";
                sp1cmbChqStatesName.DisplayMemberPath = "NameE";
                sp1cmbBankName.DisplayMemberPath = "NameE";
                sp1cmbBankSubName.DisplayMemberPath = "NameE";
                cmbVchrType.DisplayMemberPath = "NameE";
                cmbSalesManId.DisplayMemberPath = "NameE";
                if (HITCommonDic.SpecialSetting["ActiveBranchSubNumInAccVoucher"] == 1)
                {
                    cmbBrnchId.DisplayMemberPath = "NameE";
                }
            }
            // The four sp1 combos are reset by the decimal value 0m, while the salesman and branch
            // combos select their first item by index.
            sp1cmbCurId.SelectedValue = 0m;
            sp1cmbChqStatesName.SelectedValue = 0m;
            sp1cmbBankName.SelectedValue = 0m;
            sp1cmbBankSubName.SelectedValue = 0m;
            cmbSalesManId.SelectedIndex = 0;
            if (HITCommonDic.SpecialSetting["ActiveBranchSubNumInAccVoucher"] == 1)
            {
                cmbBrnchId.SelectedIndex = 0;
            }
            // Id columns in the grid are shown as names. Each RowIDToNameConverter is given the
            // row field, the key field "Id" and the language's name field. Its ComboList is the
            // same list that feeds the matching combo.
            RowIDToNameConverter<ListOfCombo, VouchersD_Cheques> onATddsColumndg1txtCurId = null;
            if (_Lng == RENVAREXLaneguage.Arabic)
            {
                onATddsColumndg1txtCurId = new RowIDToNameConverter<ListOfCombo, VouchersD_Cheques>("Cur_Id", "Id", "NameA");
            }
            else if (_Lng == RENVAREXLaneguage.English)
            {
                onATddsColumndg1txtCurId = new RowIDToNameConverter<ListOfCombo, VouchersD_Cheques>("Cur_Id", "Id", "NameE");
            }
            onATddsColumndg1txtCurId.ComboList = _lstCurrencies;
            dg1txtCurId = Tools.GetColFromColName(dg1, "dg1txtCurId") as DataGridTextColumn;
            // The new Binding has no Path, so the converter receives the whole VouchersD_Cheques
            // row item; OneWay keeps the column display-only.
            dg1txtCurId.Binding = new System.Windows.Data.Binding()
            {
                Converter = onATddsColumndg1txtCurId,
                Mode = System.Windows.Data.BindingMode.OneWay
            };
            RowIDToNameConverter<ListOfCombo, VouchersD_Cheques> onATddsColumndg1txtChqStatesId = null;
            if (_Lng == RENVAREXLaneguage.Arabic)
            {
                onATddsColumndg1txtChqStatesId = new RowIDToNameConverter<ListOfCombo, VouchersD_Cheques>("Chq_States_Id", "Id", "NameA");
            }
            else if (_Lng == RENVAREXLaneguage.English)
            {
                onATddsColumndg1txtChqStatesId = new RowIDToNameConverter<ListOfCombo, VouchersD_Cheques>("Chq_States_Id", "Id", "NameE");
            }
            onATddsColumndg1txtChqStatesId.ComboList = _lstChequeStates;
            dg1txtChqStatesId = Tools.GetColFromColName(dg1, "dg1txtChqStatesId") as DataGridTextColumn;
            dg1txtChqStatesId.Binding = new System.Windows.Data.Binding()
            {
                Converter = onATddsColumndg1txtChqStatesId,
                Mode = System.Windows.Data.BindingMode.OneWay
            };
            // The bank and sub-bank columns follow the same pattern, each with its own list.
            RowIDToNameConverter<ListOfCombo, VouchersD_Cheques> onATddsColumndg1txtBankId = null;
            RowIDToNameConverter<ListOfCombo, VouchersD_Cheques> onATddsColumndg1txtBankSubId = null;
            if (_Lng == RENVAREXLaneguage.Arabic)
            {
                onATddsColumndg1txtBankId = new RowIDToNameConverter<ListOfCombo, VouchersD_Cheques>("Bank_Id", "Id", "NameA");
                onATddsColumndg1txtBankSubId = new RowIDToNameConverter<ListOfCombo, VouchersD_Cheques>("Bank_Sub_Id", "Id", "NameA");
            }
            else if (_Lng == RENVAREXLaneguage.English)
            {
                onATddsColumndg1txtBankId = new RowIDToNameConverter<ListOfCombo, VouchersD_Cheques>("Bank_Id", "Id", "NameE");
                onATddsColumndg1txtBankSubId = new RowIDToNameConverter<ListOfCombo, VouchersD_Cheques>("Bank_Sub_Id", "Id", "NameE");
            }
            onATddsColumndg1txtBankId.ComboList = _lstBanks;
            onATddsColumndg1txtBankSubId.ComboList = _lstBanksSub;
            dg1txtBankId = Tools.GetColFromColName(dg1, "dg1txtBankId") as DataGridTextColumn;
            dg1txtBankId.Binding = new System.Windows.Data.Binding()
            {
                Converter = onATddsColumndg1txtBankId,
                Mode = System.Windows.Data.BindingMode.OneWay
            };
            dg1txtBankSubId = Tools.GetColFromColName(dg1, "dg1txtBankSubId") as DataGridTextColumn;
            dg1txtBankSubId.Binding = new System.Windows.Data.Binding()
            {
                Converter = onATddsColumndg1txtBankSubId,
                Mode = System.Windows.Data.BindingMode.OneWay
            };
            // The due-date column uses DateConverter, which gets the field name through
            // ConverterParameter instead of a constructor argument.
            DateConverter<VouchersD_Cheques> onATddsColumndg1txtChqDueDate = new DateConverter<VouchersD_Cheques>();
            dg1txtChqDueDate = Tools.GetColFromColName(dg1, "dg1txtChqDueDate") as DataGridTextColumn;
            dg1txtChqDueDate.Binding = new System.Windows.Data.Binding()
            {
                Converter = onATddsColumndg1txtChqDueDate,
                ConverterParameter = "Chq_Due_Date",
                Mode = System.Windows.Data.BindingMode.OneWay
            };
            // The four amount columns keep their existing bindings; only StringFormat is set, to
            // CommonValues.DigitFormat.
            dg1txtVchrdFDebit = Tools.GetColFromColName(dg1, "dg1txtVchrdFDebit") as DataGridTextColumn;
            dg1txtVchrdFDebit.Binding.StringFormat = CommonValues.DigitFormat;
            dg1txtVchrdFCredit = Tools.GetColFromColName(dg1, "dg1txtVchrdFCredit") as DataGridTextColumn;
            dg1txtVchrdFCredit.Binding.StringFormat = CommonValues.DigitFormat;
            dg1txtVchrdDebit = Tools.GetColFromColName(dg1, "dg1txtVchrdDebit") as DataGridTextColumn;
            dg1txtVchrdDebit.Binding.StringFormat = CommonValues.DigitFormat;
            dg1txtVchrdCredit = Tools.GetColFromColName(dg1, "dg1txtVchrdCredit") as DataGridTextColumn;
            dg1txtVchrdCredit.Binding.StringFormat = CommonValues.DigitFormat;
            // _MybusyIndicatorCount is page state that the failure paths above also reset. This
            // reply lowers it by one under a lock on the page and clamps it at 0, so an extra
            // completion cannot push it negative.
            lock (this)
            {
                _MybusyIndicatorCount--;
                if (_MybusyIndicatorCount <= 0) { _MybusyIndicatorCount = 0; }
            }
            // Picks the starting voucher type. If any loaded type has the Id
            // _VchrTypeWindowScreen, that type is selected; for example, with types 1 and 5 loaded
            // and a screen type of 5, 5 is chosen. If the screen type is absent and equals 1, 13
            // is selected. Any other absent type leaves cmbVchrType's selection unchanged.
            int _VchrTypeDefault = 0;
            foreach (ListOfCombo L in _lstVoucherTypes)
            {
                // A null Id and a null screen type both become 0 through Nvl(0m), so they count as
                // a match.
                if (L.Id.Nvl(0m) == _VchrTypeWindowScreen.Nvl(0m))
                {
                    _VchrTypeDefault = 1;
                }
            }
            if (_VchrTypeDefault == 1)
            {
                cmbVchrType.SelectedValue = _VchrTypeWindowScreen.Nvl(0m);
            }
            else if (_VchrTypeWindowScreen.Nvl(0m) == 1)
            {
                cmbVchrType.SelectedValue = 13m;
            }
            // HideFields runs last, once every combo and grid column has been set up.
            HideFields();
        }
        #endregion
    }
}
