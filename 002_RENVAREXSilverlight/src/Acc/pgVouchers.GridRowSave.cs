/*
 * Handles saving and recalculating the current row of the dg1 voucher-detail grid on the vouchers
 * page. SaveDFronDg1 copies the row at _CurrentRowIndex in _obsVouchersDCheques into a single
 * AccVouchersD. It sends that object through the voucher service's SaveDAsync with empty cheque
 * and deleted lists, and SaveD_Completed receives the reply. dg1_RowEditEnded uses the
 * _StartRowEdit counter to decide when to call SavSavedFlagAsync. CalculateDetail keeps a row's
 * local and foreign debit and credit amounts in step through the row's rate, while the two
 * voucher-type checks read extra fields of the selected cmbVchrType item.
 */
#pragma warning disable 108 // new keyword hiding
#pragma warning disable 114 // new keyword hiding
namespace RENVAREX.Silverlight.Acc
{
    public partial class pgVouchers : System.Windows.Controls.Page
    {
        #region private methods

        private void SaveDFronDg1()
        {
            // The deleted-entities list is emptied first, so this method always passes it to
            // SaveDAsync empty.
            this._obsDeletedEntitiesInfo.Clear();

            // Only a row with both a non-empty account number and a non-empty account name is
            // sent. Otherwise the method does nothing: no message and no busy indicator.
            if ((this._obsVouchersDCheques[_CurrentRowIndex].Acc_Num.Length > 0) && (this._obsVouchersDCheques[_CurrentRowIndex].Acc_Name_A.Length > 0))
            {
                _VouchersDChequesOne = new RENVAREX.Entities.OtherEntities.VouchersD_Cheques();
                // A missing cheque number becomes an empty string and surrounding spaces are
                // removed, writing back into the grid row itself.
                this._obsVouchersDCheques[_CurrentRowIndex].Chq_Num = (ToolsShare.Nvl(this._obsVouchersDCheques[_CurrentRowIndex].Chq_Num, "").Trim());

                _VouchersDChequesOne = new RENVAREX.Entities.OtherEntities.VouchersD_Cheques();

                // _obsVchrD is reused as the payload, so clearing it first means exactly one
                // detail is sent: the current row.
                _obsVchrD.Clear();
                _OneVchrD = new RENVAREX.Entities.ACC.AccVouchersD();
                _OneVchrD.Vchrd_Id = this._obsVouchersDCheques[_CurrentRowIndex].Vchrd_Id;
                _OneVchrD.Vchr_Id = this._obsVouchersDCheques[_CurrentRowIndex].Vchr_Id;
                _OneVchrD.Vchrd_Out_Of_Cost = this._obsVouchersDCheques[_CurrentRowIndex].Vchrd_Out_Of_Cost;
                _OneVchrD.Vchrd_Customs_Value_Flag = this._obsVouchersDCheques[_CurrentRowIndex].Vchrd_Customs_Value_Flag;
                _OneVchrD.Vchrd_Serial = this._obsVouchersDCheques[_CurrentRowIndex].Vchrd_Serial;
                // New_Inserted_Position is copied only when the insert-index box has text;
                // otherwise the new object keeps its default.
                if (txtDspInsertIndex.Text.Length > 0)
                {
                    _OneVchrD.New_Inserted_Position = this._obsVouchersDCheques[_CurrentRowIndex].New_Inserted_Position;
                }
                _OneVchrD.Acc_Id = this._obsVouchersDCheques[_CurrentRowIndex].Acc_Id;
                _OneVchrD.Cost_Center_Id = this._obsVouchersDCheques[_CurrentRowIndex].Cost_Center_Id;
                _OneVchrD.Cost_Center_Id2 = this._obsVouchersDCheques[_CurrentRowIndex].Cost_Center_Id2;
                _OneVchrD.Cost_Center_Id3 = this._obsVouchersDCheques[_CurrentRowIndex].Cost_Center_Id3;
                _OneVchrD.Cost_Center_Id4 = this._obsVouchersDCheques[_CurrentRowIndex].Cost_Center_Id4;
                _OneVchrD.Cost_Center_Id5 = this._obsVouchersDCheques[_CurrentRowIndex].Cost_Center_Id5;
                // When the currency panel is collapsed, the currency id is sent as 0 instead of
                // the row's value.
                if (sp1cmbCurId.Visibility == System.Windows.Visibility.Collapsed) _OneVchrD.Cur_Id = 0; else _OneVchrD.Cur_Id = this._obsVouchersDCheques[_CurrentRowIndex].Cur_Id;
                // A null rate counts as 0 in this test. At a rate of exactly 1, the next two lines
                // copy the local debit and credit into the foreign fields. For example, rate 1 and
                // debit 50 give a foreign debit of 50, whatever the row's own foreign debit held.
                if (ToolsShare.Nvl(this._obsVouchersDCheques[_CurrentRowIndex].Rate_Amount, 0.0) != 1.0) _OneVchrD.Rate_Amount = this._obsVouchersDCheques[_CurrentRowIndex].Rate_Amount; else _OneVchrD.Rate_Amount = 1;
                if (ToolsShare.Nvl(this._obsVouchersDCheques[_CurrentRowIndex].Rate_Amount, 0.0) != 1.0) _OneVchrD.Vchrd_F_Debit = this._obsVouchersDCheques[_CurrentRowIndex].Vchrd_F_Debit; else _OneVchrD.Vchrd_F_Debit = this._obsVouchersDCheques[_CurrentRowIndex].Vchrd_Debit;
                if (ToolsShare.Nvl(this._obsVouchersDCheques[_CurrentRowIndex].Rate_Amount, 0.0) != 1.0) _OneVchrD.Vchrd_F_Credit = this._obsVouchersDCheques[_CurrentRowIndex].Vchrd_F_Credit; else _OneVchrD.Vchrd_F_Credit = this._obsVouchersDCheques[_CurrentRowIndex].Vchrd_Credit;

                _OneVchrD.Vchrd_Debit = this._obsVouchersDCheques[_CurrentRowIndex].Vchrd_Debit;
                _OneVchrD.Vchrd_Credit = this._obsVouchersDCheques[_CurrentRowIndex].Vchrd_Credit;
                _OneVchrD.Vchrd_Note = this._obsVouchersDCheques[_CurrentRowIndex].Vchrd_Note;
                _OneVchrD.Vchrd_Allow_Debit_Period_Chq_Days = this._obsVouchersDCheques[_CurrentRowIndex].Vchrd_Allow_Debit_Period_Chq_Days;
                _OneVchrD.Vchrd_Rcpt_Num = this._obsVouchersDCheques[_CurrentRowIndex].Vchrd_Rcpt_Num;

                // Ties go to debit, so a row with equal amounts (including both 0) is flagged D.
                // The two conditions are complementary, so exactly one flag is set.
                if (this._obsVouchersDCheques[_CurrentRowIndex].Vchrd_Debit >= this._obsVouchersDCheques[_CurrentRowIndex].Vchrd_Credit) _OneVchrD.Vchrd_Credit_Debit_Flag = "D";
                if (this._obsVouchersDCheques[_CurrentRowIndex].Vchrd_Debit < this._obsVouchersDCheques[_CurrentRowIndex].Vchrd_Credit) _OneVchrD.Vchrd_Credit_Debit_Flag = "C";

                // The creation date comes from the voucher date picker's text, not from the clock.
                _OneVchrD.Creation_Date = ToolsShare.Date_To_Char(dtpVchrDate.Text);
                _OneVchrD.Enabled_Flag = 1;


                _obsVchrD.Add(_OneVchrD);

                // The cheque list is emptied, so no cheque data accompanies this save.
                _obsChq.Clear();
                MybusyIndicator.BusyContent = HITMessages.SaveingInProcess;
                MybusyIndicator.IsBusy = true;
                RENVAREX.Silverlight.AccVouchersService.svcVouchersClient aService2 = RENVAREX.Silverlight.Utilities.HitWcfFactory.Create<RENVAREX.Silverlight.AccVouchersService.svcVouchersClient>();
                // A new client is created for each save, and SaveD_Completed is attached before
                // the call so the reply is handled. The busy indicator switched on above is not
                // turned off in this method.
                aService2.SaveDCompleted += new System.EventHandler<RENVAREX.Silverlight.AccVouchersService.SaveDCompletedEventArgs>(SaveD_Completed);
                // A null voucher id is sent as zero, together with the single-detail list and the
                // two empty lists.
                aService2.SaveDAsync(ToolsShare.Nvl(this._obsVouchersDCheques[_CurrentRowIndex].Vchr_Id, decimal.Zero), _obsVchrD, _obsChq, _obsDeletedEntitiesInfo, "SAVED_DG1");
            }
        }

        private void dg1_RowEditEnded(object sender, System.Windows.Controls.DataGridRowEditEndedEventArgs e)
        {


            // _StartRowEdit works as a countdown. A value of 2 consumes this row-edit-ended event
            // and leaves 1, so the save-flag call happens on the next one.
            if (_StartRowEdit == 2)
            {
                _StartRowEdit--;
                return;
            }

            //----SavSavedFlag
            if (ToolsShare.Nvl(_StartRowEdit, 0) == 1)
            {
                // The counter is reset before the async call, so later row-edit-ended events do
                // nothing until it is set again.
                _StartRowEdit = 0;
                this.MybusyIndicator.BusyContent = HITMessages.SaveingInProcess;
                this.MybusyIndicator.IsBusy = true;
                RENVAREX.Silverlight.AccVouchersService.svcVouchersClient aService2 = RENVAREX.Silverlight.Utilities.HitWcfFactory.Create<RENVAREX.Silverlight.AccVouchersService.svcVouchersClient>();
                aService2.SavSavedFlagCompleted += new System.EventHandler<RENVAREX.Silverlight.AccVouchersService.SavSavedFlagCompletedEventArgs>(SavSavedFlag_Completed);
                // This uses the header voucher's id from _OneAccVoucher, not the grid row's, with
                // 0 as the second argument. SavSavedFlag_Completed receives the reply.
                aService2.SavSavedFlagAsync(ToolsShare.Nvl(this._OneAccVoucher.Vchr_Id, decimal.Zero), 0, "SAVED_DG1");
            }
        }

        private void GetMaxVchrSubNumValid_Completed(object sender, RENVAREX.Silverlight.AccVouchersService.GetMaxVchrSubNumValidCompletedEventArgs e)
        {
            try
            {
                // Reading e.Result on generated WCF completed-event args rethrows any error from
                // the call, which the catch below handles. Any text other than CONTINUE is treated
                // as an error message to show.
                string ErrMsg = Tools.IsErrorEntity(e.Result);
                if (ErrMsg != "CONTINUE")
                {
                    _MybusyIndicatorCount = 0;
                    MybusyIndicator.IsBusy = false;
                    MessageBoxPopUp.Show(ErrMsg);
                    return;
                }
            }
            catch (System.Exception)
            {
                // On an exception, the busy counter and indicator are reset before rethrowing so
                // the page is not left showing busy.
                _MybusyIndicatorCount = 0;
                MybusyIndicator.IsBusy = false;
                throw;
            }

            //-----Control Validation

            if (ToolsShare.Nvl(e.Result, 0) == 0)
            {
                // A null or zero result is rejected with the integer message, and
                // _DoNotSaveVouchers is left unchanged. The busy indicator is not touched on this
                // path.
                MessageBoxPopUp.Show(HITMessages.ThisFieldMustBeInteger);
                return;
            }

            // Only a non-zero result clears _DoNotSaveVouchers to 0.
            _DoNotSaveVouchers = 0;
        }

        //Decide wether or not we must continue active checking
        private bool ContinueActiveBranchSubNum()
        {
            // Defaults to true, so every voucher type other than an ACC/VOUCHER payment or receipt
            // continues the check.
            bool flag = true;

            // The selected item is cast to ListOfCombo, so a selection must exist; missing extra
            // fields compare as empty strings. Application and screen must match exactly,
            // including case.
            if (ToolsShare.Nvl(((RENVAREX.Entities.OtherEntities.ListOfCombo)cmbVchrType.SelectedItem).Other["Vchr_Type_Application"], "") == "ACC" &&
            ToolsShare.Nvl(((RENVAREX.Entities.OtherEntities.ListOfCombo)cmbVchrType.SelectedItem).Other["Vchr_Type_Screen"], "") == "VOUCHER")
            {
                // The window name is compared after upper-casing both sides, so Payment, PAYMENT
                // and payment all match.
                if (ToolsShare.Nvl(((RENVAREX.Entities.OtherEntities.ListOfCombo)cmbVchrType.SelectedItem).Other["Vchr_Type_Window"], "").ToUpper() == "Payment".ToUpper() ||
                ToolsShare.Nvl(((RENVAREX.Entities.OtherEntities.ListOfCombo)cmbVchrType.SelectedItem).Other["Vchr_Type_Window"], "").ToUpper() == "Receipt".ToUpper())
                {
                    // For payments and receipts, the check continues only when the
                    // Active_Branch_Sub_Num setting is 1.
                    if (HITCommonDic.SpecialSetting["Active_Branch_Sub_Num"] != 1)
                        flag = false;
                }
            }

            return flag;
        }

        //Decide whether the selected voucher type is a receipt or a payment
        private bool IsReceiptOrPayment()
        {
            // Same test as ContinueActiveBranchSubNum but without the setting: the result is true
            // only for an ACC/VOUCHER type whose window is Payment or Receipt, in any case.
            bool flag = false;

            if (ToolsShare.Nvl(((RENVAREX.Entities.OtherEntities.ListOfCombo)cmbVchrType.SelectedItem).Other["Vchr_Type_Application"], "") == "ACC" &&
            ToolsShare.Nvl(((RENVAREX.Entities.OtherEntities.ListOfCombo)cmbVchrType.SelectedItem).Other["Vchr_Type_Screen"], "") == "VOUCHER")
            {
                if (ToolsShare.Nvl(((RENVAREX.Entities.OtherEntities.ListOfCombo)cmbVchrType.SelectedItem).Other["Vchr_Type_Window"], "").ToUpper() == "Payment".ToUpper() ||
                ToolsShare.Nvl(((RENVAREX.Entities.OtherEntities.ListOfCombo)cmbVchrType.SelectedItem).Other["Vchr_Type_Window"], "").ToUpper() == "Receipt".ToUpper())
                {
                    flag = true;
                }
            }

            return flag;
        }

        /// <summary>
        /// controlName names the column just edited and decides which amount is recomputed from its
        /// partner; any other name leaves the amounts unchanged. A null rate counts as 1 and null
        /// amounts count as 0.
        /// </summary>
        private void CalculateDetail(string controlName)
        {

            // With Divide_On_Currency_Rate set to 1, local = foreign / rate and foreign = local *
            // rate. For example, at rate 4, a foreign debit of 400 gives a debit of 100, and a
            // debit of 100 gives a foreign debit of 400.
            if (HITCommonDic.SpecialSetting["Divide_On_Currency_Rate"] == 1)//----Divide
            {
                if (controlName == "VchrdFDebit")
                {
                    this._obsVouchersDCheques[_CurrentRowIndex].Vchrd_Debit = (ToolsShare.Nvl(this._obsVouchersDCheques[_CurrentRowIndex].Vchrd_F_Debit, 0.0) / ToolsShare.Nvl(this._obsVouchersDCheques[_CurrentRowIndex].Rate_Amount, 1.0));
                }

                else if (controlName == "VchrdDebit")
                {
                    this._obsVouchersDCheques[_CurrentRowIndex].Vchrd_F_Debit = (ToolsShare.Nvl(this._obsVouchersDCheques[_CurrentRowIndex].Vchrd_Debit, 0.0) * ToolsShare.Nvl(this._obsVouchersDCheques[_CurrentRowIndex].Rate_Amount, 1.0));
                }
                else if (controlName == "VchrdCredit")
                {
                    this._obsVouchersDCheques[_CurrentRowIndex].Vchrd_F_Credit = (ToolsShare.Nvl(this._obsVouchersDCheques[_CurrentRowIndex].Vchrd_Credit, 0.0) * ToolsShare.Nvl(this._obsVouchersDCheques[_CurrentRowIndex].Rate_Amount, 1.0));

                }

                else if (controlName == "VchrdFCredit")
                {
                    this._obsVouchersDCheques[_CurrentRowIndex].Vchrd_Credit = (ToolsShare.Nvl(this._obsVouchersDCheques[_CurrentRowIndex].Vchrd_F_Credit, 0.0) / ToolsShare.Nvl(this._obsVouchersDCheques[_CurrentRowIndex].Rate_Amount, 1.0));
                }
            }

            else
            {
                // Otherwise the operations swap: local = foreign * rate and foreign = local /
                // rate. For example, at rate 4, a foreign debit of 100 gives a debit of 400.
                if (controlName == "VchrdFDebit")
                {
                    this._obsVouchersDCheques[_CurrentRowIndex].Vchrd_Debit = (ToolsShare.Nvl(this._obsVouchersDCheques[_CurrentRowIndex].Vchrd_F_Debit, 0.0) * ToolsShare.Nvl(this._obsVouchersDCheques[_CurrentRowIndex].Rate_Amount, 1.0));
                }

                else if (controlName == "VchrdDebit")
                {
                    this._obsVouchersDCheques[_CurrentRowIndex].Vchrd_F_Debit = (ToolsShare.Nvl(this._obsVouchersDCheques[_CurrentRowIndex].Vchrd_Debit, 0.0) / ToolsShare.Nvl(this._obsVouchersDCheques[_CurrentRowIndex].Rate_Amount, 1.0));
                }
                else if (controlName == "VchrdCredit")
                {
                    this._obsVouchersDCheques[_CurrentRowIndex].Vchrd_F_Credit = (ToolsShare.Nvl(this._obsVouchersDCheques[_CurrentRowIndex].Vchrd_Credit, 0.0) / ToolsShare.Nvl(this._obsVouchersDCheques[_CurrentRowIndex].Rate_Amount, 1.0));
                }

                else if (controlName == "VchrdFCredit")
                {
                    this._obsVouchersDCheques[_CurrentRowIndex].Vchrd_Credit = (ToolsShare.Nvl(this._obsVouchersDCheques[_CurrentRowIndex].Vchrd_F_Credit, 0.0) * ToolsShare.Nvl(this._obsVouchersDCheques[_CurrentRowIndex].Rate_Amount, 1.0));
                }
            }

            // A row keeps amounts on one side only. Editing a foreign amount always clears both
            // opposite-side fields. Editing a local amount clears them only if the new amount is
            // positive, so entering 0 in Debit leaves the credit values as they were.
            if (controlName == "VchrdFDebit" || (controlName == "VchrdDebit" && ToolsShare.Nvl(this._obsVouchersDCheques[_CurrentRowIndex].Vchrd_Debit, 0.0) > 0))
            {
                this._obsVouchersDCheques[_CurrentRowIndex].Vchrd_F_Credit = 0.0;
                this._obsVouchersDCheques[_CurrentRowIndex].Vchrd_Credit = 0.0;
            }

            else if (controlName == "VchrdFCredit" || (controlName == "VchrdCredit" && ToolsShare.Nvl(this._obsVouchersDCheques[_CurrentRowIndex].Vchrd_Credit, 0.0) > 0))
            {
                this._obsVouchersDCheques[_CurrentRowIndex].Vchrd_F_Debit = 0.0;
                this._obsVouchersDCheques[_CurrentRowIndex].Vchrd_Debit = 0.0;
            }
        }

        #endregion private methods
    }
}
