/*
 * Moves a single chart-of-accounts record between an entity and the page's controls. FillData
 * copies an AccAccount_GenMyArea into text boxes, combo boxes, check boxes and private fields,
 * then asks the service for the parent account's row. FillMainData takes such a row and decides
 * whether it becomes the displayed parent. btnSave_Click validates the form and builds a new
 * entity from the controls. It derives the order key and level from the tree when the account is
 * new or its parent changed, then sends the entity with the rounds collection and deleted-entity
 * info to the service's SaveAsync. Fields set while filling, such as _AccMainIdFirstEditValue,
 * _CorrectMainFlag and _OrderKeyMain, are what the save path compares against or builds on.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Collections.ObjectModel;
using RENVAREX.Silverlight.Utilities;
using RENVAREX.Silverlight.Controls;
using RENVAREX.Silverlight.AccChartOfAccountsService;
using RENVAREX.Entities.ACC;


namespace RENVAREX.Silverlight.Acc
{
    public partial class pgChartOfAccounts : Page
        {
        /// <summary>
        /// Loads every editable field of the given account into the form and records the ids,
        /// flags, order key and level that btnSave_Click later reuses or compares, then starts an
        /// asynchronous fetch of the parent account. Flag fields stored as 1 map to checked boxes;
        /// any other value, including a null defaulted to 0, leaves them unchecked.
        /// </summary>
        private void FillData(RENVAREX.Entities.OtherEntities.AccAccount_GenMyArea vAcc)
        {
            ClearAccConFiels();
            _AccId = ToolsShare.Nvl(vAcc.Acc_Id, 0);
            // _OldAccId and _OldAccMainId keep the loaded values beside the working copies, and
            // _AccMainIdFirstEditValue is what the save compares _AccMainId against to detect that
            // the parent was changed.
            _OldAccId = _AccId;
            _AccMainIdFirstEditValue = ToolsShare.Nvl(vAcc.Acc_Main_Id, 0);
            txtAccNum.Text = ToolsShare.Nvl(vAcc.Acc_Num, "");
            txtAccNameA.Text = ToolsShare.Nvl(vAcc.Acc_Name_A, "");
            txtAccNameE.Text = ToolsShare.Nvl(vAcc.Acc_Name_E, "");
            txtAccKerat.Text = ToolsShare.Nvl(vAcc.Acc_Kerat, "");
            // The parent id goes through its string form with 0 as fallback, so a missing parent
            // becomes 0, the value the save checks treat as no parent.
            _AccMainId = ToolsShare.Nvl(vAcc.Acc_Main_Id.ToString(), 0);
            _OldAccMainId = _AccMainId;
            // Runs after the parent id fields are assigned and before the level, order key and
            // main flag are loaded.
            GetTreeViewItemMainItem();
            _AccLevel = ToolsShare.Nvl(vAcc.Acc_Level, 0);
            _AccOrderkey = ToolsShare.Nvl(vAcc.Acc_Orderkey, "");
            // Value 1 selects the main radio and 2 the sub radio. Current and correct flags are
            // set equal, so the flag-change check in btnSave_Click passes until _CurrentMainFlag
            // moves away from _CorrectMainFlag. Any other value leaves the radios and both flags
            // as ClearAccConFiels left them.
            if (ToolsShare.Nvl(vAcc.Acc_Main_Flag, 0) == 1)
            {
                rdbAccMainFlagM.IsChecked = true;
                rdbAccMainFlagS.IsChecked = false;
                _CurrentMainFlag = 1;
                _CorrectMainFlag = 1;
            }
            else if (ToolsShare.Nvl(vAcc.Acc_Main_Flag, 0) == 2)
            {
                rdbAccMainFlagM.IsChecked = false;
                rdbAccMainFlagS.IsChecked = true;
                _CurrentMainFlag = 2;
                _CorrectMainFlag = 2;
            }
            // The creation date is shown through Tools.Char_To_Date and also kept raw in
            // _CreationDate; the save turns the picker text back with ToolsShare.Date_To_Char.
            dtpAccDate.Text = ToolsShare.Nvl(Tools.Char_To_Date(vAcc.Creation_Date), "");
            txtAccNote.Text = ToolsShare.Nvl(vAcc.Acc_Note, "");
            txtPosLongitude.Text = ToolsShare.Nvl(vAcc.Pos_Longitude, "");
            txtPosLatitude.Text = ToolsShare.Nvl(vAcc.Pos_Latitude, "");
            // Shows only the first four characters of the stored cancel date, and only when it is
            // longer than four; a value of four characters or fewer shows empty. The save appends
            // "0100" to whatever is shown, so an eight-character stored value comes back as its
            // first four characters plus "0100".
            txtAccCanceledDate.Text = ToolsShare.Nvl(vAcc.Acc_Canceled_Date, "").Length > 4 ? ToolsShare.Nvl(vAcc.Acc_Canceled_Date, "").Substring(0, 4) : "";
            if (ToolsShare.Nvl(vAcc.Acc_Canceled_Flag, 0) == 1)
            {
                ckbAccCanceledFlag.IsChecked = true;
            }
            else
            {
                ckbAccCanceledFlag.IsChecked = false;
            }

            // The account-type classification combo is filled only when the ActiveAccType special
            // setting is 0; otherwise it keeps whatever ClearAccConFiels left, yet btnSave_Click
            // still reads it.
            if (RENVAREXCommonDic.SpecialSetting["ActiveAccType"] == 0)
            {
                cmbComIdAccType.SelectedValue = ToolsShare.Nvl(vAcc.Com_Id_Acc_Type, decimal.Zero);
            }
            cmbAccType.SelectedValue = ToolsShare.Nvl(vAcc.Acc_Type, decimal.Zero);
            cmbCountryId.SelectedValue = ToolsShare.Nvl(vAcc.Country_Id, decimal.Zero);
            cmbCtyId.SelectedValue = ToolsShare.Nvl(vAcc.Cty_Id, decimal.Zero);
            _MyAreaId = ToolsShare.Nvl(vAcc.My_Area_Id, decimal.Zero);
            // The area name follows the interface language: Arabic shows the _A name, any other
            // language the _E name.
            txtAreaName.Text = ToolsShare.Nvl((_Lng == RENVAREXLaneguage.Arabic ? vAcc.My_Area_Name_A : vAcc.My_Area_Name_E), "");
            txtAccPhone1.Text = ToolsShare.Nvl(vAcc.Acc_Phone1, "");
            txtAccPhone2.Text = ToolsShare.Nvl(vAcc.Acc_Phone2, "");
            txtAccPhone3.Text = ToolsShare.Nvl(vAcc.Acc_Phone3, "");
            txtAccPostZone.Text = ToolsShare.Nvl(vAcc.Acc_Post_Zone, "");
            txtAccCommercialRecord.Text = ToolsShare.Nvl(vAcc.Acc_Commercial_Record, "");
            txtAccBuildingNumber.Text = ToolsShare.Nvl(vAcc.Acc_Building_Number, "");
            txtAccStreet.Text = ToolsShare.Nvl(vAcc.Acc_Street, "");
            txtAccQuarter.Text = ToolsShare.Nvl(vAcc.Acc_Quarter, "");
            txtAccFax.Text = ToolsShare.Nvl(vAcc.Acc_Fax, "");
            txtAccPoBox.Text = ToolsShare.Nvl(vAcc.Acc_Po_Box, "");
            txtAccEmail.Text = ToolsShare.Nvl(vAcc.Acc_Email, "");
            txtAccAddress.Text = ToolsShare.Nvl(vAcc.Acc_Address, "");
            txtAccAddress2.Text = ToolsShare.Nvl(vAcc.Acc_Address2, "");
            txtAccNationalId.Text = ToolsShare.Nvl(vAcc.Acc_National_Id, "");
            txtAccResponsibleName.Text = ToolsShare.Nvl(vAcc.Acc_Responsible_Name, "");
            cmbSalesManId.SelectedValue = ToolsShare.Nvl(vAcc.Sales_Man_Id, decimal.Zero);
            cmbComIdDays.SelectedValue = ToolsShare.Nvl(vAcc.Com_Id_Days, decimal.Zero);
            cmbComIdStabilizationState.SelectedValue = ToolsShare.Nvl(vAcc.Com_Id_Stabilization_State, decimal.Zero);
            txtAccVatTax.Text = ToolsShare.Nvl(vAcc.Acc_Vat_Tax, "");
            // The company percent is shown only when this setting is 1, and the save reads it back
            // under the same condition.
            if (RENVAREXCommonDic.SpecialSetting["AppearCompanyPercentFromClient"]==1)
            { txtAccCompanyPercent.Text = ToolsShare.Nvl(vAcc.Acc_Company_Percent, ""); }
            cmbCurId.SelectedValue = ToolsShare.Nvl(vAcc.Cur_Id, decimal.Zero);
            if (ToolsShare.Nvl(vAcc.Acc_Credit_Flag, 0) == 1)
            {
                ckbAccCreditFlag.IsChecked = true;
            }
            else
            {
                ckbAccCreditFlag.IsChecked = false;
            }
            if (ToolsShare.Nvl(vAcc.Acc_Credit_With_Cheque_Flag, 0) == 1)
            {
                ckbAccCreditWithChequeFlag.IsChecked = true;
            }
            else
            {
                ckbAccCreditWithChequeFlag.IsChecked = false;
            }
            // The credit limit defaults to 0.0 and is formatted with CommonValues.DigitFormat; the
            // save parses the text back to a number.
            txtAccCreditLimit.Text = ToolsShare.Nvl(vAcc.Acc_Credit_Limit, 0.0).ToString(CommonValues.DigitFormat);
            if (ToolsShare.Nvl(vAcc.Acc_Allow_Debit_Period_Flag, 0) == 1)
            {
                ckbAccAllowDebitPeriodFlag.IsChecked = true;
            }
            else
            {
                ckbAccAllowDebitPeriodFlag.IsChecked = false;
            }


            if (ToolsShare.Nvl(vAcc.Acc_Stop_Pos_Flag, 0) == 1)
            {
                ckbAccStopPosFlag.IsChecked = true;
            }
            else
            {
                ckbAccStopPosFlag.IsChecked = false;
            }

            if (ToolsShare.Nvl(vAcc.Acc_Stop_Android_Flag, 0) == 1)
            {
                ckbAccStopAndroidFlag.IsChecked = true;
            }
            else
            {
                ckbAccStopAndroidFlag.IsChecked = false;
            }

            if (ToolsShare.Nvl(vAcc.Acc_Allow_Debit_Period_Chq_Flag, 0) == 1)
            {
                ckbAccAllowDebitPeriodChqFlag.IsChecked = true;
            }
            else
            {
                ckbAccAllowDebitPeriodChqFlag.IsChecked = false;
            }
            txtAccAllowDebitPeriodDays.Text = ToolsShare.Nvl(vAcc.Acc_Allow_Debit_Period_Days, 0).ToString();
            txtAccAllowDebitPeriodChqDays.Text = ToolsShare.Nvl(vAcc.Acc_Allow_Debit_Period_Chq_Days, 0).ToString();
            // Enabled_Flag defaults to 1 when null and is carried unchanged into the saved entity.
            _EnabledFlag = ToolsShare.Nvl(vAcc.Enabled_Flag, 1);
            _CreationDate = ToolsShare.Nvl(vAcc.Creation_Date, "");
            // A new service client is created per load. The handler is attached before the call,
            // and the string "FillMainData" is passed as the user state that the completed event
            // carries back to GetRowOfAccount_Completed.
            var RpcGetAccountData = RenvarexWcfFactory.Create<svcChartOfAccountsClient>();

            RpcGetAccountData.GetRowOfAccountCompleted += new EventHandler<GetRowOfAccountCompletedEventArgs>(GetRowOfAccount_Completed);
            RpcGetAccountData.GetRowOfAccountAsync(_AccMainId, "FillMainData");

        }
        /// <summary>
        /// Decides whether a fetched account becomes the parent shown in the main-account boxes.
        /// With _AccMainIdScreen at 0 it is accepted only when it is itself a main account (flag
        /// 1); otherwise it must lie in the same order-key branch. On rejection the parent id, its
        /// order key and both boxes are cleared, which later makes btnSave_Click report the parent
        /// as missing unless the account number equals the main number.
        /// </summary>
        private void FillMainData(RENVAREX.Entities.OtherEntities.AccAccount_GenMyArea vAcc)
        {
            if (_AccMainIdScreen == 0)
            {
                if (vAcc.Acc_Main_Flag == 1)
                {
                    _AccMainId = ToolsShare.Nvl(vAcc.Acc_Id, 0);
                    _OldAccMainId = _AccMainId;
                    txtAccMainNum.Text = ToolsShare.Nvl(vAcc.Acc_Num, "");
                    // txtAccMainNameA holds the Arabic name in Arabic mode and the English name in
                    // English mode; in any other language it keeps its previous text.
                    if (_Lng == RENVAREXLaneguage.Arabic)
                    { txtAccMainNameA.Text = ToolsShare.Nvl(vAcc.Acc_Name_A, ""); }
                    else if (_Lng == RENVAREXLaneguage.English)
                    { txtAccMainNameA.Text = ToolsShare.Nvl(vAcc.Acc_Name_E, ""); }
                    // _OrderKeyMain is the prefix the save appends a child segment to when it
                    // builds a new order key.
                    _OrderKeyMain = ToolsShare.Nvl(vAcc.Acc_Orderkey, "");
                }
                else
                {
                    _AccMainId = 0;
                    _OrderKeyMain = "";
                    txtAccMainNum.Text = "";
                    txtAccMainNameA.Text = "";
                }
            }
            else if (_AccMainIdScreen != 0)
            {
                // The prefix is the screen account's order key without its last seven characters;
                // for example a fourteen-character key yields its first seven. A key of seven
                // characters or fewer gives an empty prefix, which every key starts with, so any
                // parent is then accepted.
                string strNewOrderkeyScreen = "";
                if (_AccOrderkeyScreen.Length > 7)
                {
                    strNewOrderkeyScreen = _AccOrderkeyScreen.Substring(0, _AccOrderkeyScreen.Length - 7);
                }
                // The loaded parent is kept only if its key starts with that prefix, so it stays
                // in the same branch as the screen account. A parent key shorter than the prefix
                // does not match.
                if (ToolsShare.Nvl(vAcc.Acc_Orderkey, "").StartsWith(strNewOrderkeyScreen, StringComparison.Ordinal))
                {
                    _AccMainId = ToolsShare.Nvl(vAcc.Acc_Id, 0);
                    _OldAccMainId = _AccMainId;
                    txtAccMainNum.Text = ToolsShare.Nvl(vAcc.Acc_Num, "");
                    if (_Lng == RENVAREXLaneguage.Arabic)
                    { txtAccMainNameA.Text = ToolsShare.Nvl(vAcc.Acc_Name_A, ""); }
                    else if (_Lng == RENVAREXLaneguage.English)
                    { txtAccMainNameA.Text = ToolsShare.Nvl(vAcc.Acc_Name_E, ""); }
                    _OrderKeyMain = ToolsShare.Nvl(vAcc.Acc_Orderkey, "");
                }
                else
                {
                    _AccMainId = 0;
                    _OrderKeyMain = "";
                    txtAccMainNum.Text = "";
                    txtAccMainNameA.Text = "";
                    return;
                }
            }
        }
        /// <summary>
        /// Stops the timer on its first tick, so each Start produces a single tick.
        /// </summary>
        public void Each_Tick(object o, EventArgs sender)
        {
            myDispatcherTimer.Stop();
        }
        /// <summary>
        /// Runs the validations in order, returning at the first failure, then builds a fresh
        /// AccAccount entity from the form and sends it to the service. The order key and level are
        /// computed here for a new account, or for an edited one whose parent differs from the one
        /// FillData loaded; otherwise the loaded values are resent.
        /// </summary>
        private void btnSave_Click(object sender, RoutedEventArgs e)
        {
            #region validation
            // Forces validation on the five required boxes so the summary is up to date before its
            // error state is read.
            txtAccNum.RaiseValidationError();
            txtAccNameA.RaiseValidationError();
            txtAccNameE.RaiseValidationError();
            txtAccMainNum.RaiseValidationError();
            txtAccMainNameA.RaiseValidationError();
            if (validationSummary.HasDisplayedErrors)
                return;

            if (txtAccNum.Text.Length == 0)
            {
                MessageBox.Show(RENVAREXMessages.YouHaveToEnterAccountNumber);
                return;
            }
            if (txtAccNameA.Text.Length == 0 && txtAccNameE.Text.Length == 0)
            {
                MessageBox.Show(RENVAREXMessages.InsertAccName);
                return;
            }
            if (txtAccMainNum.Text.Length == 0)
            {
                MessageBox.Show(RENVAREXMessages.InsertMainAccNum);
                return;
            }
            if (txtAccMainNameA.Text.Length == 0)
            {
                MessageBox.Show(RENVAREXMessages.InsertMainAccName);
                return;
            }
            // A zero parent id is allowed only when the account number equals the main number
            // after trimming, that is when the account is its own top-level entry.
            if (_AccMainId == 0 && (txtAccMainNum.Text.Trim() != txtAccNum.Text.Trim()))
            {
                MessageBox.Show(RENVAREXMessages.MainAccNotFound);
                return;
            }


            // A changed main/sub flag is rejected for a child account when
            // _TreeViewItemMainItemCount is at least 1, and for a top-level account whatever that
            // count is. Neither check applies when _EditSubAccOrEditLevelFlag is nonzero. The
            // message depends on the current flag: 1 gives ChangeAccTypeToSub, 2 gives
            // ChangeAccTypeToMain.
            if ((_CurrentMainFlag != _CorrectMainFlag) && txtAccMainNum.Text.Trim() != txtAccNum.Text.Trim() && _TreeViewItemMainItemCount >= 1 && _EditSubAccOrEditLevelFlag == 0) //edit main acc
            {
                if (_CurrentMainFlag == 1)
                {
                    MessageBox.Show(RENVAREXMessages.ChangeAccTypeToSub);
                }
                if (_CurrentMainFlag == 2)
                {
                    MessageBox.Show(RENVAREXMessages.ChangeAccTypeToMain);
                }
                return;
            }
            else if ((_CurrentMainFlag != _CorrectMainFlag) && txtAccMainNum.Text.Trim() == txtAccNum.Text.Trim() && _EditSubAccOrEditLevelFlag == 0)
            {
                if (_CurrentMainFlag == 1)
                {
                    MessageBox.Show(RENVAREXMessages.ChangeAccTypeToSub);
                }
                if (_CurrentMainFlag == 2)
                {
                    MessageBox.Show(RENVAREXMessages.ChangeAccTypeToMain);
                }
                return;
            }
            // _CanceledFlag is a field separate from the cancel check box; a value of 1 blocks the
            // save with a popup.
            if (_CanceledFlag == 1)
            {
                MessageBoxPopUp MessagePopup = new MessageBoxPopUp();
                MessagePopup.Show(RENVAREXMessages.Alert, RENVAREXMessages.ErrorEnterAnotherEnteredDate, Buttons.Ok);
                return;
            }
            #endregion
            AccAccount = new RENVAREX.Entities.OtherEntities.AccAccount_GenMyArea();
            AccAccount.Acc_Id = ToolsShare.Nvl(_AccId, decimal.Zero);
            AccAccount.My_Area_Id = ToolsShare.Nvl(_MyAreaId, decimal.Zero);
            // Acc_Id 0 marks a new account; adding one with the main radio checked sets
            // _AddNewTreeItemFlag.
            if (AccAccount.Acc_Id == 0)
            {
                if (rdbAccMainFlagM.IsChecked == true)
                {
                    _AddNewTreeItemFlag = 1;
                }
                // A top-level account (number equal to its main number, compared untrimmed) gets a
                // one-segment key from the root item count; a child gets the parent key plus a
                // segment from _TreeViewItemMainItemCount. With _OrderKeyLength 3, four root items
                // give "005". A parent key "002" with a count of two gives "002003", and its level
                // is 6 / 3 = 2.
                if (txtAccNum.Text == txtAccMainNum.Text)
                {

                    _AccOrderkey = (treeView1.Items.Count + 1).ToString().PadLeft(_OrderKeyLength, '0');
                }
                else
                {

                    _AccOrderkey = _OrderKeyMain + (_TreeViewItemMainItemCount + 1).ToString().PadLeft(_OrderKeyLength, '0');
                }
                _AccLevel = _AccOrderkey.Length / _OrderKeyLength;
            }
            else
            {
                // On edit the selected tree node's header is refreshed to "number.name" in the
                // current language, only for accounts marked main and only when a node is
                // selected.
                if (rdbAccMainFlagM.IsChecked == true && _TreeViewItemCurrentItem != null)
                {
                    if (_Lng == RENVAREXLaneguage.Arabic)
                    {
                        _TreeViewItemCurrentItem.Header = txtAccNum.Text + "." + txtAccNameA.Text;
                    }
                    else if (_Lng == RENVAREXLaneguage.English)
                    {
                        _TreeViewItemCurrentItem.Header = txtAccNum.Text + "." + txtAccNameE.Text;
                    }

                }

                // The order key and level are rebuilt only when the parent differs from the one
                // FillData loaded; otherwise the loaded key and level are saved unchanged.
                if (_AccMainId != _AccMainIdFirstEditValue)
                {
                    if (txtAccNum.Text == txtAccMainNum.Text)
                    {
                        _AccOrderkey = (treeView1.Items.Count + 1).ToString().PadLeft(_OrderKeyLength, '0');
                    }
                    else
                    {
                        _AccOrderkey = _OrderKeyMain + (_TreeViewItemMainItemCount + 1).ToString().PadLeft(_OrderKeyLength, '0');
                    }
                    _AccLevel = _AccOrderkey.Length / _OrderKeyLength;
                }
            }
            AccAccount.Acc_Num = ToolsShare.Nvl(txtAccNum.Text.Trim(), "");
            AccAccount.Acc_Name_A = ToolsShare.Nvl(txtAccNameA.Text.Trim(), "");
            AccAccount.Acc_Name_E = ToolsShare.Nvl(txtAccNameE.Text.Trim(), "");
            AccAccount.Acc_Main_Id = ToolsShare.Nvl(_AccMainId, decimal.Zero);
            // The kerat text is converted to a number with 0 as fallback.
            AccAccount.Acc_Kerat = ToolsShare.Nvl(txtAccKerat.Text.Trim(), decimal.Zero);

            // If neither radio is checked, Acc_Main_Flag keeps the new entity's default value.
            if (rdbAccMainFlagM.IsChecked == true)
            {

                AccAccount.Acc_Main_Flag = 1;
            }
            else if (rdbAccMainFlagS.IsChecked == true)
            {

                AccAccount.Acc_Main_Flag = 2;
            }
            AccAccount.Acc_Note = ToolsShare.Nvl(txtAccNote.Text, "");
            AccAccount.Pos_Longitude = ToolsShare.Nvl(txtPosLongitude.Text, "");
            AccAccount.Pos_Latitude = ToolsShare.Nvl(txtPosLatitude.Text, "");

            // The stored cancel date is the shown text followed by "0100"; an empty box stores
            // just "0100".
            AccAccount.Acc_Canceled_Date = txtAccCanceledDate.Text + "0100";
            if (ckbAccCanceledFlag.IsChecked == true)
            {
                AccAccount.Acc_Canceled_Flag = 1;
            }
            else
            {
                AccAccount.Acc_Canceled_Flag = 0;
            }
            // Read regardless of the ActiveAccType setting that decides whether FillData fills
            // this combo.
            AccAccount.Com_Id_Acc_Type = ToolsShare.Nvl(cmbComIdAccType.SelectedValue, decimal.Zero);
            AccAccount.Acc_Type = ToolsShare.Nvl(cmbAccType.SelectedValue, 0);

            AccAccount.Country_Id = ToolsShare.Nvl(cmbCountryId.SelectedValue, decimal.Zero);
            AccAccount.Acc_Phone1 = ToolsShare.Nvl(txtAccPhone1.Text, "");
            AccAccount.Acc_Phone2 = ToolsShare.Nvl(txtAccPhone2.Text, "");
            AccAccount.Acc_Phone3 = ToolsShare.Nvl(txtAccPhone3.Text, "");
            AccAccount.Acc_Post_Zone = ToolsShare.Nvl(txtAccPostZone.Text, "");
            AccAccount.Acc_Commercial_Record = ToolsShare.Nvl(txtAccCommercialRecord.Text, "");
            AccAccount.Acc_Building_Number = ToolsShare.Nvl(txtAccBuildingNumber.Text, "");
            AccAccount.Acc_Street = ToolsShare.Nvl(txtAccStreet.Text, "");
            AccAccount.Acc_Quarter = ToolsShare.Nvl(txtAccQuarter.Text, "");
            AccAccount.Acc_Fax = ToolsShare.Nvl(txtAccFax.Text, "");
            AccAccount.Acc_Po_Box = ToolsShare.Nvl(txtAccPoBox.Text, "");
            AccAccount.Acc_Email = ToolsShare.Nvl(txtAccEmail.Text, "");
            AccAccount.Acc_Address = ToolsShare.Nvl(txtAccAddress.Text, "");
            AccAccount.Acc_Address2 = ToolsShare.Nvl(txtAccAddress2.Text, "");
            AccAccount.Acc_National_Id = ToolsShare.Nvl(txtAccNationalId.Text, "");
            AccAccount.Acc_Responsible_Name = ToolsShare.Nvl(txtAccResponsibleName.Text, "");
            AccAccount.Cty_Id = ToolsShare.Nvl(cmbCtyId.SelectedValue, decimal.Zero);
            AccAccount.Sales_Man_Id = ToolsShare.Nvl(cmbSalesManId.SelectedValue, decimal.Zero);
            AccAccount.Com_Id_Days = ToolsShare.Nvl(cmbComIdDays.SelectedValue, decimal.Zero);
            AccAccount.Com_Id_Stabilization_State = ToolsShare.Nvl(cmbComIdStabilizationState.SelectedValue, decimal.Zero);

            AccAccount.Acc_Vat_Tax = ToolsShare.Nvl(txtAccVatTax.Text, "");
            if (RENVAREXCommonDic.SpecialSetting["AppearCompanyPercentFromClient"] == 1)
            { AccAccount.Acc_Company_Percent = ToolsShare.Nvl(txtAccCompanyPercent.Text, 0.0); }
            AccAccount.Cur_Id = ToolsShare.Nvl(cmbCurId.SelectedValue, decimal.Zero);
            if (ckbAccCreditFlag.IsChecked == true)
            {
                AccAccount.Acc_Credit_Flag = 1;
            }
            else
            {
                AccAccount.Acc_Credit_Flag = 0;
            }
            if (ckbAccCreditWithChequeFlag.IsChecked == true)
            {
                AccAccount.Acc_Credit_With_Cheque_Flag = 1;
            }
            else
            {
                AccAccount.Acc_Credit_With_Cheque_Flag = 0;
            }
            AccAccount.Acc_Credit_Limit = ToolsShare.Nvl(txtAccCreditLimit.Text, 0.0);
            if (ckbAccAllowDebitPeriodFlag.IsChecked == true)
            {
                AccAccount.Acc_Allow_Debit_Period_Flag = 1;
            }
            else
            {
                AccAccount.Acc_Allow_Debit_Period_Flag = 0;
            }


            if (ckbAccStopPosFlag.IsChecked == true)
            {
                AccAccount.Acc_Stop_Pos_Flag = 1;
            }
            else
            {
                AccAccount.Acc_Stop_Pos_Flag = 0;
            }

            if (ckbAccStopAndroidFlag.IsChecked == true)
            {
                AccAccount.Acc_Stop_Android_Flag = 1;
            }
            else
            {
                AccAccount.Acc_Stop_Android_Flag = 0;
            }
            if (ckbAccAllowDebitPeriodChqFlag.IsChecked == true)
            {
                AccAccount.Acc_Allow_Debit_Period_Chq_Flag = 1;
            }
            else
            {
                AccAccount.Acc_Allow_Debit_Period_Chq_Flag = 0;
            }
            // Day counts are converted from text with 0 as fallback.
            AccAccount.Acc_Allow_Debit_Period_Days = ToolsShare.Nvl(txtAccAllowDebitPeriodDays.Text, 0);
            AccAccount.Acc_Allow_Debit_Period_Chq_Days = ToolsShare.Nvl(txtAccAllowDebitPeriodChqDays.Text, 0);
            // Level and order key are either the values FillData loaded or the ones computed
            // above.
            AccAccount.Acc_Level = ToolsShare.Nvl(_AccLevel, 0);
            AccAccount.Acc_Orderkey = ToolsShare.Nvl(_AccOrderkey, "");
            AccAccount.Enabled_Flag = ToolsShare.Nvl(_EnabledFlag, 1);
            // The picker text is converted back to the stored character form with Date_To_Char.
            AccAccount.Creation_Date = ToolsShare.Nvl(ToolsShare.Date_To_Char(dtpAccDate.Text), "");
            // The busy indicator is switched on before the asynchronous save; nothing in this
            // method switches it off.
            MybusyIndicator.BusyContent = RENVAREXMessages.SaveingInProcess;
            MybusyIndicator.IsBusy = true;
            // For a main account the page's own rounds collection is cleared, so the account is
            // saved with an empty rounds list and the page loses those entries too.
            if (ToolsShare.Nvl(AccAccount.Acc_Main_Flag, 0) == 1)
            {
                _ObsAccRounds_Com.Clear();
            }
            var ObsAccRounds_Com = new ObservableCollection<RENVAREX.Entities.ACC.AccRounds>();
            // Each AccRounds_Com is mapped to an AccRounds that carries only Acc_Rnd_Id and
            // Com_Id_Days, with null ids defaulting to 0.
            foreach (RENVAREX.Entities.OtherEntities.AccRounds_Com c in _ObsAccRounds_Com)
            {
                RENVAREX.Entities.ACC.AccRounds objRounds_Com = new RENVAREX.Entities.ACC.AccRounds { Acc_Rnd_Id = ToolsShare.Nvl(c.Acc_Rnd_Id, decimal.Zero), Com_Id_Days = ToolsShare.Nvl(c.Com_Id_Days, decimal.Zero),  };
                ObsAccRounds_Com.Add(objRounds_Com);
            }
            // A new client is created per save, and Save_Completed is attached before SaveAsync.
            // SaveAsync receives the converted account, the rounds list and
            // _ObsDeletedEntitiesInfo.
            svcChartOfAccountsClient saveAcc = RenvarexWcfFactory.Create<svcChartOfAccountsClient>();
            saveAcc.SaveCompleted +=new EventHandler<SaveCompletedEventArgs>(Save_Completed);
            saveAcc.SaveAsync(FillAccAcountFromAccAccount_GenMyArea(AccAccount),ObsAccRounds_Com,_ObsDeletedEntitiesInfo  );
        }
    } 
}
