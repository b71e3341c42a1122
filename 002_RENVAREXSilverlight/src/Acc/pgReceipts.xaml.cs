/*
 * Code-behind for a receipt voucher page that can be hosted in a floating window and reports a
 * result and a dictionary of values back to its host. Its private setup methods work on the page's
 * controls: one attaches tooltip texts, one attaches validation rules to the header fields and to
 * two detail sections (the second adds cheque and bank fields), and one registers the keyboard tab
 * sequence. The voucher date is checked by a custom method that rejects empty text, dates outside
 * the fiscal range and dates outside the editable period.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.ComponentModel.DataAnnotations;
using RENVAREX.Silverlight.Controls;
using System.Collections.Generic;
using SilverFlow.Controls;
using System.Net.Http;
using RENVAREX.Silverlight.Utilities;


namespace RENVAREX.Silverlight.Acc
{
    #region myDocumentHeader
    public partial class pgReceipts : Page
    {
        #region OpenAndClosed

        /// <summary>
        /// Read-only to callers; only code inside this class can change the value behind it.
        /// </summary>
        public bool Result
        {
            get { return _Result; }
        }

        /// <summary>
        /// Read-only to callers as a reference, but the dictionary it returns can still be modified
        /// by whoever holds it.
        /// </summary>
        public Dictionary<string, object> DicReVal
        {
            get { return _DicReVal; }
        }

        /// <summary>
        /// The floating window hosting this page, set by whoever opens it.
        /// </summary>
        public FloatingWindow1 FloatingWindowHosted
        {
            get { return _FloatingWindowHosted; }
            set { _FloatingWindowHosted = value; }
        }

        /// <summary>
        /// Control that should get focus after this page closes; the page stores it but does not
        /// pick it.
        /// </summary>
        public Control FocusedControlAfterClosed
        {
            get { return _FocusedControlAfterClosed; }
            set { _FocusedControlAfterClosed = value; }
        }

        public object UserState { get; set; }

        public event EventHandler SubmitClicked;
        public event EventHandler Closed;

        #endregion
        #region MyToolTips
        /// <summary>
        /// Binds each toolbar button and print option checkbox to its message text; the
        /// RENVAREXMessages member names do not always match the control names.
        /// </summary>
        private void MyToolTips()
        {
            ToolTipService.SetToolTip(btnDelete, RENVAREXMessages.ToolTipBtnDelete);
            ToolTipService.SetToolTip(btnNew, RENVAREXMessages.btnNew);
            ToolTipService.SetToolTip(btnEdit, RENVAREXMessages.btnEdit);
            ToolTipService.SetToolTip(btnSave, RENVAREXMessages.btnSave);
            ToolTipService.SetToolTip(btnSearch, RENVAREXMessages.ToolTipBtnSearch);
            ToolTipService.SetToolTip(btnPrint, RENVAREXMessages.ToolTipBtnPrint);
            ToolTipService.SetToolTip(btnPrevious, RENVAREXMessages.ToolTipBtnPrevious);
            ToolTipService.SetToolTip(btnNext, RENVAREXMessages.ToolTipBtnNext);
            ToolTipService.SetToolTip(btnFirst, RENVAREXMessages.ToolTipBtnFirst);
            ToolTipService.SetToolTip(btnLast, RENVAREXMessages.ToolTipBtnLast);
            ToolTipService.SetToolTip(ckbEngPrnt, RENVAREXMessages.ToolTipCkbEngLng);
            ToolTipService.SetToolTip(ckbPrintVoucher, RENVAREXMessages.ckbPrintVoucher);
            ToolTipService.SetToolTip(ckbToExcel, RENVAREXMessages.ckbToExcel);
            ToolTipService.SetToolTip(ckbPrintReceipt2, RENVAREXMessages.btnPrint2);
        }
        #endregion
        #region MyValidation
        /// <summary>
        /// One CustomValidation instance is shared by every control that uses a standard rule, so
        /// all those fields report through the same validator.
        /// </summary>
        private void MyValidation()
        {
            CustomValidation mCustomValidation = new CustomValidation();

            // Header rules: voucher, account number and account name are required on save, while
            // the sub-number must be an integer.
            txtVchrNum.SetValidation(mCustomValidation, ValidationType.NotNullOnSave);
            txtVchrSubNum.SetValidation(mCustomValidation, ValidationType.Integer);
            txtAccNum.SetValidation(mCustomValidation, ValidationType.NotNullOnSave);
            txtAccName.SetValidation(mCustomValidation, ValidationType.NotNullOnSave);

            // The first detail section requires an account and checks its rate and the four debit
            // and credit amounts as numeric.
            sp1txtAccNum.SetValidation(mCustomValidation, ValidationType.NotNullOnSave);
            sp1txtAccName.SetValidation(mCustomValidation, ValidationType.NotNullOnSave);
            sp1txtRateAmount.SetValidation(mCustomValidation, ValidationType.Numeric);
            sp1txtVchrdDebit.SetValidation(mCustomValidation, ValidationType.Numeric);
            sp1txtVchrdFDebit.SetValidation(mCustomValidation, ValidationType.Numeric);
            sp1txtVchrdCredit.SetValidation(mCustomValidation, ValidationType.Numeric);
            sp1txtVchrdFCredit.SetValidation(mCustomValidation, ValidationType.Numeric);

            // The second detail section repeats the first section's rules and then adds cheque
            // rules below.
            sp2txtAccNum.SetValidation(mCustomValidation, ValidationType.NotNullOnSave);
            sp2txtAccName.SetValidation(mCustomValidation, ValidationType.NotNullOnSave);
            sp2txtRateAmount.SetValidation(mCustomValidation, ValidationType.Numeric);
            sp2txtVchrdDebit.SetValidation(mCustomValidation, ValidationType.Numeric);
            sp2txtVchrdFDebit.SetValidation(mCustomValidation, ValidationType.Numeric);
            sp2txtVchrdCredit.SetValidation(mCustomValidation, ValidationType.Numeric);
            sp2txtVchrdFCredit.SetValidation(mCustomValidation, ValidationType.Numeric);

            // Cheque number uses the Numeric rule, not Int.
            sp2txtChqNum.SetValidation(mCustomValidation, ValidationType.Numeric);
            // Due date, bank and cheque state are required on save, using the date-picker and
            // combo-box variants of SetValidation.
            sp2dtpChqDueDate.SetValidationDtp(mCustomValidation, ValidationType.NotNullOnSave);
            sp2cmbBankName.SetValidationCmb(mCustomValidation, ValidationType.NotNullOnSave);
            sp2cmbChqStatesName.SetValidationCmb(mCustomValidation, ValidationType.NotNullOnSave);

            // The voucher date uses a separate validator whose delegate is the method below,
            // because its checks depend on fiscal settings in CommonValues.
            CustomValidationRENVAREX mCustomValidationRENVAREX = new CustomValidationRENVAREX();
            mCustomValidationRENVAREX.customDel = dtpVchrDate_Validation;
            dtpVchrDate.SetValidationDtp(mCustomValidationRENVAREX);
        }
        /// <summary>
        /// Custom date validator wired through CustomValidationRENVAREX. It throws
        /// ValidationException to reject a value and returns the input unchanged to accept it.
        /// Checks run in order: empty text, open fiscal range, editable period; the first failure
        /// sets the message.
        /// </summary>
        public string dtpVchrDate_Validation(string vStrValue)
        {
            // Checks the control's own text, so a blank picker fails here before any date
            // conversion is tried.
            if (this.dtpVchrDate.Text.Trim().Length == 0)
            {
                throw new ValidationException(RENVAREXMessages.ThisFieldMustBeFill);
            }

            //Check Date Range
            int vIntnumDate = ToolsShare.Nvl(Convert.ToDateTime(this.dtpVchrDate.SelectedDate).ToString("yyyyMMdd"), 0);
            // Bounds are inclusive: a date equal to FromDate or ToDate passes, and only values
            // strictly below or above them fail.
            if (vIntnumDate < ToolsShare.Nvl(CommonValues.FromDate, 0) || vIntnumDate > ToolsShare.Nvl(CommonValues.ToDate, 0))
            {
                throw new ValidationException(RENVAREXMessages.TheEnterDateOutofDate);
            }

            // This second range check reads the picker's Text through Date_To_Char, not
            // SelectedDate, and compares it to the editable window FromDateEdit through
            // ToDateEdit.
            if (ToolsShare.Nvl(ToolsShare.Date_To_Char(this.dtpVchrDate.Text), 0) < ToolsShare.Nvl(CommonValues.FromDateEdit, 0) ||
                    ToolsShare.Nvl(ToolsShare.Date_To_Char(this.dtpVchrDate.Text), 0) > ToolsShare.Nvl(CommonValues.ToDateEdit, 0))
            {
                throw new ValidationException(RENVAREXMessages.CantEditOutEditPeriod);
            }

            // Returning the value unchanged tells the validator the date is accepted.
            return vStrValue;
        }
        #endregion


        /// <summary>
        /// Registers the focus order: the header, the first detail section, the second detail
        /// section with its cheque and bank fields, the two grids, and then the toolbar. Keep new
        /// controls in the position where they should receive focus.
        /// </summary>
        private void TabOrder()
        {
            // Clears the lists before registering, starting from a scroll width of 96 and a count
            // of 1.
            tabOrder.ClearDics();
            tabOrder.ScrollWidth = 96;
            tabOrder.TabOderedCount = 1;
            tabOrder.ControlLstAdd(txtVchrNum);
            tabOrder.ControlLstAdd(txtVchrNumReserved);
            tabOrder.ControlLstAdd(txtVchrSubNum);
            tabOrder.ControlLstAdd(dtpVchrDate);

            tabOrder.ControlLstAdd(txtAccNum);
            tabOrder.ControlLstAdd(txtAccName);
            tabOrder.ControlLstAdd(txtVchrNote);
            // The account combo box comes last in the header fields, just before the first
            // section's add-row button.
            tabOrder.ControlLstAdd(cmbAccId);

            tabOrder.ControlLstAdd(btnAddRow);
            tabOrder.ControlLstAdd(sp1txtAccNum);
            tabOrder.ControlLstAdd(sp1txtAccName);

            tabOrder.ControlLstAdd(sp1btnSOAcc);
            tabOrder.ControlLstAdd(sp1txtBlNum);
            tabOrder.ControlLstAdd(sp1txtInvVchrNum);
            tabOrder.ControlLstAdd(sp1txtClsNum);
            tabOrder.ControlLstAdd(sp1txtCostCenterNum);
            tabOrder.ControlLstAdd(sp1txtCostCenterName);
            tabOrder.ControlLstAdd(sp1txtCostCenter2Num);
            tabOrder.ControlLstAdd(sp1txtCostCenter2Name);
            tabOrder.ControlLstAdd(sp1txtCostCenter3Num);
            tabOrder.ControlLstAdd(sp1txtCostCenter3Name);
            tabOrder.ControlLstAdd(sp1txtCostCenter4Num);
            tabOrder.ControlLstAdd(sp1txtCostCenter4Name);
            tabOrder.ControlLstAdd(sp1txtCostCenter5Num);
            tabOrder.ControlLstAdd(sp1txtCostCenter5Name);
            tabOrder.ControlLstAdd(sp1cmbCurId);
            tabOrder.ControlLstAdd(sp1txtRateAmount);
            tabOrder.ControlLstAdd(sp1txtVchrdFDebit);
            tabOrder.ControlLstAdd(sp1txtVchrdFCredit);
            tabOrder.ControlLstAdd(sp1txtVchrdDebit);
            tabOrder.ControlLstAdd(sp1txtVchrdCredit);
            tabOrder.ControlLstAdd(sp1txtVchrdNote);
            tabOrder.ControlLstAdd(sp1txtVchrdRcptNum);
            // The add-row button is registered a second time with the "#1" tag, so it appears at
            // both the start and the end of the first section's sequence.
            tabOrder.ControlLstAdd(btnAddRow,"#1");

            tabOrder.ControlLstAdd(cmbAccId2);
            tabOrder.ControlLstAdd(btnAddRow2);
            tabOrder.ControlLstAdd(sp2txtAccNum);
            tabOrder.ControlLstAdd(sp2txtAccName);
            tabOrder.ControlLstAdd(sp2btnSOAcc);
            tabOrder.ControlLstAdd(sp2txtBlNum);
            tabOrder.ControlLstAdd(sp2txtInvVchrNum);
            tabOrder.ControlLstAdd(sp2txtClsNum);
            tabOrder.ControlLstAdd(sp2txtCostCenterNum);
            tabOrder.ControlLstAdd(sp2txtCostCenterName);
            tabOrder.ControlLstAdd(sp2txtCostCenter2Num);
            tabOrder.ControlLstAdd(sp2txtCostCenter2Name);
            tabOrder.ControlLstAdd(sp2txtCostCenter3Num);
            tabOrder.ControlLstAdd(sp2txtCostCenter3Name);
            tabOrder.ControlLstAdd(sp2txtCostCenter4Num);
            tabOrder.ControlLstAdd(sp2txtCostCenter4Name);
            tabOrder.ControlLstAdd(sp2txtCostCenter5Num);
            tabOrder.ControlLstAdd(sp2txtCostCenter5Name);
            tabOrder.ControlLstAdd(sp2cmbCurId);
            tabOrder.ControlLstAdd(sp2txtRateAmount);
            tabOrder.ControlLstAdd(sp2txtVchrdFDebit);
            tabOrder.ControlLstAdd(sp2txtVchrdFCredit);
            tabOrder.ControlLstAdd(sp2txtVchrdDebit);
            tabOrder.ControlLstAdd(sp2txtVchrdCredit);
            tabOrder.ControlLstAdd(sp2txtVchrdNote);
            tabOrder.ControlLstAdd(sp2txtVchrdRcptNum);

            tabOrder.ControlLstAdd(sp2txtChqNum);
            tabOrder.ControlLstAdd(sp2txtChqDrawerNum);
            tabOrder.ControlLstAdd(sp2txtChqDrawerName);
            tabOrder.ControlLstAdd(sp2txtChqNoteDrawer);
            tabOrder.ControlLstAdd(sp2txtChqToOrder);
            tabOrder.ControlLstAdd(sp2dtpChqDueDate);
            tabOrder.ControlLstAdd(sp2cmbChqStatesName);
            tabOrder.ControlLstAdd(sp2cmbBankName);
            tabOrder.ControlLstAdd(sp2cmbBankSubName);

            // The second add-row button follows the same pattern and closes the second section
            // after the cheque and bank fields.
            tabOrder.ControlLstAdd(btnAddRow2,"#1");
            // The second grid is registered before the first one.
            tabOrder.ControlLstAdd(dg2);
            tabOrder.ControlLstAdd(dg1);

            tabOrder.ControlLstAdd(btnSave);
            tabOrder.ControlLstAdd(btnNew);
            tabOrder.ControlLstAdd(btnEdit);
            tabOrder.ControlLstAdd(btnDelete);
            tabOrder.ControlLstAdd(btnSearch);
            tabOrder.ControlLstAdd(btnPrint);
            tabOrder.ControlLstAdd(btnFirst);
            tabOrder.ControlLstAdd(btnPrevious);
            tabOrder.ControlLstAdd(btnNext);
            tabOrder.ControlLstAdd(btnLast);
            // The New button is registered again with the "#1" tag after Last, in the same way the
            // add-row buttons are.
            tabOrder.ControlLstAdd(btnNew, "#1");


            // The first section's width is copied from ScrollWidth once all controls are
            // registered, starting from the 96 set above.
            sp1.Width = tabOrder.ScrollWidth;
            // Takes the count back down by one from the 1 set at the start.
            tabOrder.TabOderedCount -= 1;
        }
    }
    #endregion
}
