#pragma warning disable 1591

using System;
using System.Linq;
using System.Windows;
using RENVAREX.Silverlight.Controls;

namespace RENVAREX.Silverlight.Acc {
    
    
    /// <summary>
    /// pgVouchers
    /// </summary>
    public partial class pgVouchers : System.Windows.Controls.Page {

        public void GetVoucherFromVchrId_Completed(object sender, RENVAREX.Silverlight.AccVouchersService.GetVoucherFromVchrIdCompletedEventArgs e)
        {
            string[] withSeparit;
            try
            {
                string isError = Tools.IsErrorEntity(e.Result.FirstOrDefault());
                if (isError != MessagesCenter.CONTINUE)
                {
                    MybusyIndicator.IsBusy = false;
                    MessageBoxPopUp.Show(isError);
                    return;
                }
            }
            catch
            {
                MybusyIndicator.IsBusy = false;
                throw;
            }
            withSeparit = e.UserState.ToString().Split(new Char[] { '#' });
            if (e.Result == null || e.Result.Count == 0)
            {
                if (_VchrTypeWindowScreen == 101)
                {
                    if (_OneAccVoucher == null)
                        _OneAccVoucher = new RENVAREX.Entities.ACC.AccVouchers();
                    else
                        Tools.ClearFields(_OneAccVoucher);
                    _OneAccVoucher.Vchr_Date = CommonValues.FromDate;
                    _OneAccVoucher.Vchr_Num = "1";
                    _OneAccVoucher.Vchr_Type_Id = (decimal)101;
                    RENVAREX.Silverlight.AccVouchersService.svcVouchersClient S = RENVAREX.Silverlight.Utilities.HitWcfFactory.Create<RENVAREX.Silverlight.AccVouchersService.svcVouchersClient>();
                    S.GetVouchersD_ChequesFromVchrDIdCompleted += new EventHandler<RENVAREX.Silverlight.AccVouchersService.GetVouchersD_ChequesFromVchrDIdCompletedEventArgs>(GetVouchersD_ChequesFromVchrDId_Completed);
                    S.GetVouchersD_ChequesFromVchrDIdAsync(-1, _VchrTypeWindowScreen == 78 ? 1 : 0);
                    return;
                }
                else
                {
                    MybusyIndicator.BusyContent = HITMessages.NoRecords;
                    MybusyIndicator.IsBusy = true;

                    if (_OneAccVoucher == null) _OneAccVoucher = new RENVAREX.Entities.ACC.AccVouchers();
                    else Tools.ClearFields(_OneAccVoucher);

                    if (HITCommonDic.SpecialSetting["ActiveBranchSubNumInAccVoucher"] == 1)
                    {
                        _OneAccVoucher.Brnch_Id = ToolsShare.Nvl(cmbBrnchId.SelectedValue, (decimal)0);
                    }

                    RENVAREX.Silverlight.AccVouchersService.svcVouchersClient S = RENVAREX.Silverlight.Utilities.HitWcfFactory.Create<RENVAREX.Silverlight.AccVouchersService.svcVouchersClient>();
                    S.GetVouchersD_ChequesFromVchrDIdCompleted += new EventHandler<RENVAREX.Silverlight.AccVouchersService.GetVouchersD_ChequesFromVchrDIdCompletedEventArgs>(GetVouchersD_ChequesFromVchrDId_Completed);
                    S.GetVouchersD_ChequesFromVchrDIdAsync(ToolsShare.Nvl(_OneAccVoucher.Vchr_Id, (decimal)-1), _VchrTypeWindowScreen == 78 ? 1 : 0);
                    if (withSeparit.Count() > 1)
                    {
                        if (withSeparit[1].ToUpper() == MessagesCenter.NEXT)
                            Navigation(MessagesCenter.LAST);
                        if (withSeparit[1].ToUpper() == MessagesCenter.PREVIOUS)
                            Navigation(MessagesCenter.FIRST);
                    }
                    return;
                }
            }
            else
            {
                _OneAccVoucher = e.Result[0];

                if (ToolsShare.Nvl(withSeparit[0], "") == MessagesCenter.ADD_ROW)
                {
                    SaveD(ToolsShare.Nvl(_OneAccVoucher.Vchr_Id, (decimal)0), 0);
                }
                else if (ToolsShare.Nvl(withSeparit[0], "") == MessagesCenter.ADD_ROW_WITH_REPEAT)
                {
                    RENVAREX.Silverlight.AccVouchersService.svcVouchersClient S = RENVAREX.Silverlight.Utilities.HitWcfFactory.Create<RENVAREX.Silverlight.AccVouchersService.svcVouchersClient>();
                    S.GetVouchersD_ChequesFromVchrDIdCompleted += new EventHandler<RENVAREX.Silverlight.AccVouchersService.GetVouchersD_ChequesFromVchrDIdCompletedEventArgs>(GetVouchersD_ChequesFromVchrDId_Completed);
                    S.GetVouchersD_ChequesFromVchrDIdAsync(ToolsShare.Nvl(_OneAccVoucher.Vchr_Id, (decimal)0), _VchrTypeWindowScreen == 78 ? 1 : 0, ToolsShare.Nvl(withSeparit[0], ""));
                    txbAddRow.Text = HITMessages.btnAddRow;
                    imgAddRow.Source = _imgAddRowAdd;
                    ckbRepeat.IsChecked = false;
                }
                else if (ToolsShare.Nvl(withSeparit[0], "") == MessagesCenter.LOAD_177)
                {
                    RENVAREX.Silverlight.AccVouchersService.svcVouchersClient S = RENVAREX.Silverlight.Utilities.HitWcfFactory.Create<RENVAREX.Silverlight.AccVouchersService.svcVouchersClient>();
                    S.InsertVouchersD177Completed += new EventHandler<RENVAREX.Silverlight.AccVouchersService.InsertVouchersD177CompletedEventArgs>(InsertVouchersD177_Completed);
                    S.InsertVouchersD177Async(ToolsShare.Date_To_Char(dtpVchrFromDate.Text), ToolsShare.Date_To_Char(dtpVchrToDate.Text), ToolsShare.Nvl(_OneAccVoucher.Vchr_Id,(decimal)0));
                }
                else if (ToolsShare.Nvl(withSeparit[0], "") == MessagesCenter.LOAD)
                {
                    RENVAREX.Silverlight.AccVouchersService.svcVouchersClient S = RENVAREX.Silverlight.Utilities.HitWcfFactory.Create<RENVAREX.Silverlight.AccVouchersService.svcVouchersClient>();
                    S.GetVouchersD_ChequesFromVchrDIdCompleted += new EventHandler<RENVAREX.Silverlight.AccVouchersService.GetVouchersD_ChequesFromVchrDIdCompletedEventArgs>(GetVouchersD_ChequesFromVchrDId_Completed);
                    S.GetVouchersD_ChequesFromVchrDIdAsync(ToolsShare.Nvl(_OneAccVoucher.Vchr_Id, (decimal)0), _VchrTypeWindowScreen == 78 ? 1 : 0);

                    if (_OneAccVoucher.Inv_Id_Expenses.HasValue)
                    {
                        RENVAREX.Silverlight.InvInvoicesService.svcInvoicesClient ser = RENVAREX.Silverlight.Utilities.HitWcfFactory.Create<RENVAREX.Silverlight.InvInvoicesService.svcInvoicesClient>();
                        ser.GetInvoiceCompleted += new EventHandler<RENVAREX.Silverlight.InvInvoicesService.GetInvoiceCompletedEventArgs>(GetInvoice_Completed);
                        ser.GetInvoiceAsync(ToolsShare.Nvl(_OneAccVoucher.Inv_Id_Expenses,(decimal)0));
                    }
                }
            }
        }


        private void GetInvoice_Completed(object sender, RENVAREX.Silverlight.InvInvoicesService.GetInvoiceCompletedEventArgs e)
        {
            try
            {
                txtInvVchrNum.Text = ToolsShare.Nvl(e.Result.Inv_Vchr_Num, "");
            }
            catch
            {
                MybusyIndicator.IsBusy = false;
            }
        }

        public void GetVouchersD_ChequesFromVchrDId_Completed(object sender, RENVAREX.Silverlight.AccVouchersService.GetVouchersD_ChequesFromVchrDIdCompletedEventArgs e)
        {
            try
            {
                string isError = Tools.IsErrorEntity(e.Result.FirstOrDefault());
                if (isError != MessagesCenter.CONTINUE)
                {
                    MybusyIndicator.IsBusy = false;
                    MessageBoxPopUp.Show(isError);
                    return;
                }
            }
            catch
            {
                MybusyIndicator.IsBusy = false;
                throw;
            }

            if (e.Result.Count > 0)
            {
                _obsVouchersDCheques = e.Result;
            }
            else if (_obsVouchersDCheques == null)
            {
                _obsVouchersDCheques = new System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.VouchersD_Cheques>();
            }
            else
            {
                _obsVouchersDCheques.Clear();
            }

            FillData(_OneAccVoucher, _obsVouchersDCheques);

        }

        public void Navigation_Completed(object sender, RENVAREX.Silverlight.AccVouchersService.NavigationCompletedEventArgs e)
        {
            try
            {
                string isError = Tools.IsErrorEntity(e.Result);
                if (isError != MessagesCenter.CONTINUE)
                {
                    MybusyIndicator.IsBusy = false;
                    MessageBoxPopUp.Show(isError);
                    return;
                }
            }
            catch
            {
                MybusyIndicator.IsBusy = false;
                throw;
            }
            if (btnLast.Visibility == Visibility.Collapsed)
            {
                RENVAREX.Silverlight.AccVouchersService.svcVouchersClient S = RENVAREX.Silverlight.Utilities.HitWcfFactory.Create<RENVAREX.Silverlight.AccVouchersService.svcVouchersClient>();
                S.GetVoucherFromVchrIdCompleted += new EventHandler<RENVAREX.Silverlight.AccVouchersService.GetVoucherFromVchrIdCompletedEventArgs>(GetVoucherFromVchrId_Completed);
                S.GetVoucherFromVchrIdAsync(-1, MessagesCenter.LOAD);
            }
            else
            {
                if (e.Result != 0)
                {
                    RENVAREX.Silverlight.AccVouchersService.svcVouchersClient S = RENVAREX.Silverlight.Utilities.HitWcfFactory.Create<RENVAREX.Silverlight.AccVouchersService.svcVouchersClient>();
                    S.GetVoucherFromVchrIdCompleted += new EventHandler<RENVAREX.Silverlight.AccVouchersService.GetVoucherFromVchrIdCompletedEventArgs>(GetVoucherFromVchrId_Completed);
                    S.GetVoucherFromVchrIdAsync(e.Result, MessagesCenter.LOAD);

                }
                else
                {
                    RENVAREX.Silverlight.AccVouchersService.svcVouchersClient S = RENVAREX.Silverlight.Utilities.HitWcfFactory.Create<RENVAREX.Silverlight.AccVouchersService.svcVouchersClient>();
                    S.GetVoucherFromVchrIdCompleted += new EventHandler<RENVAREX.Silverlight.AccVouchersService.GetVoucherFromVchrIdCompletedEventArgs>(GetVoucherFromVchrId_Completed);
                    S.GetVoucherFromVchrIdAsync(-1, MessagesCenter.LOAD + "#" + e.UserState.ToString());
                }
            }
            MybusyIndicator.BusyContent = HITMessages.LoadingInProcess;
            MybusyIndicator.IsBusy = true;
            _FirtTime = 1;
        }

        public void Delete_Completed(object sender, RENVAREX.Silverlight.AccVouchersService.DeleteCompletedEventArgs e)
        {
            try
            {
                string isError = Tools.IsErrorEntity(e.Result);
                if (isError != MessagesCenter.CONTINUE)
                {
                    MybusyIndicator.IsBusy = false;
                    MessageBoxPopUp.Show(isError);
                    return;
                }
            }
            catch
            {
                MybusyIndicator.IsBusy = false;
                throw;
            }

            if ((e.UserState == MessagesCenter.DET))
            {
                _obsVouchersDCheques.Remove(_obsVouchersDCheques[dg1.SelectedIndex]);
                SumVoucher();
            }
            if (e.UserState == MessagesCenter.MAIN && _OneAccVoucher != null)
            {
                _obsVouchersDCheques.Clear();
                Navigation(MessagesCenter.PREVIOUS);
            }

            MybusyIndicator.IsBusy = false;
        }

        private void cmbBrnchId_SelectionChanged(object sender, System.Windows.Controls.SelectionChangedEventArgs e)
        {
            if (_FirtTime == 1)
                if (HITCommonDic.SpecialSetting["ActiveBranchSubNumInAccVoucher"] == 1)
                {
                    _cmbBrnchIdChangeFlag = 1;
                    Navigation(MessagesCenter.LAST);
                }

        }


        public void GetMaxVchrNum_Completed(object sender, RENVAREX.Silverlight.AccVouchersService.GetMaxVchrNumCompletedEventArgs e)
        {
            string[] withSeparit;
            try
            {
                string isError = Tools.IsErrorEntity(e.Result.FirstOrDefault());
                if (isError != MessagesCenter.CONTINUE)
                {
                    MybusyIndicator.IsBusy = false;
                    MessageBoxPopUp.Show(isError);
                    return;
                }
            }
            catch
            {
                MybusyIndicator.IsBusy = false;
                throw;
            }

            if (e.Result != "")
            {
                txtVchrNum.Text = (ToolsShare.Nvl(e.Result, 0) + 1).ToString();
            }
            else
            {
                txtVchrNum.Text = "1";
            }
            withSeparit = ToolsShare.Nvl(e.UserState, "").Split(new Char[] { '#' });
            if (withSeparit[0] != MessagesCenter.ChangeDate)
                if (withSeparit[0] == MessagesCenter.ChangeNum)
                {
                    SaveM(withSeparit[1].Trim(), _State);
                }
                else
                {
                    if (ckbRepeat.IsChecked.Value)
                        btnSave_Click(null, null);
                }
        }
        public void GetMaxVchrSubNum_Completed(object sender, RENVAREX.Silverlight.AccVouchersService.GetMaxVchrSubNumCompletedEventArgs e)
        {
            string[] withSeparit;
            try
            {
                string isError = Tools.IsErrorEntity(e.Result.FirstOrDefault());
                if (isError != MessagesCenter.CONTINUE)
                {
                    MybusyIndicator.IsBusy = false;
                    MessageBoxPopUp.Show(isError);
                    return;
                }
            }
            catch
            {
                MybusyIndicator.IsBusy = false;
                throw;
            }

            if (HITCommonDic.SpecialSetting["ActiveBranchSubNumInAccVoucher"] == 1)
            {
                string vchrNum;
                vchrNum = ToolsShare.Nvl((ToolsShare.Nvl(e.Result, 0) + 1), "").PadLeft(ToolsShare.Nvl(((RENVAREX.Entities.OtherEntities.ListOfCombo)cmbBrnchId.SelectedItem).Other["Brnch_Dighit_Len"], 0), '0');
                vchrNum = ToolsShare.Nvl(((RENVAREX.Entities.OtherEntities.ListOfCombo)cmbBrnchId.SelectedItem).Other["Brnch_Symb"], "") + vchrNum;
                txtVchrNum.Text = vchrNum;
            }

            withSeparit = ToolsShare.Nvl(e.UserState, "").Split(new Char[] { '#' });
            if (withSeparit[0] == MessagesCenter.ChangeNum)
            {
                SaveM(withSeparit[1].Trim(), _State);
            }
            else if (withSeparit[0] == MessagesCenter.OpenFromOtherScreen)
            {
                dg1.ItemsSource = _obsVouchersDCheques;
                SumVoucher();
                MybusyIndicator.IsBusy = false;
                txtVchrNum.Focus();
                _CancelWithNoRows = 1;
                imgSave.Source = new System.Windows.Media.Imaging.BitmapImage(new Uri("/HIT.Silverlight;component/Images/Cancel.png", UriKind.RelativeOrAbsolute));
                btlSave.Text = HITMessages.Cancel;
            }

        }

        private void btnFirst_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            Navigation(MessagesCenter.FIRST);
        }

        private void btnPrevious_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            Navigation(MessagesCenter.PREVIOUS);
        }

        private void btnNext_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            Navigation(MessagesCenter.NEXT);
        }

        private void btnLast_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            Navigation(MessagesCenter.LAST);
        }

        private void btnSave_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            if (_CancelWithNoRows == 1)
            {
                if (_OldVchrId != 0)
                {
                    MybusyIndicator.BusyContent = HITMessages.CancelInProcess;
                    MybusyIndicator.IsBusy = true;
                    RENVAREX.Silverlight.AccVouchersService.svcVouchersClient S = RENVAREX.Silverlight.Utilities.HitWcfFactory.Create<RENVAREX.Silverlight.AccVouchersService.svcVouchersClient>();
                    S.GetVoucherFromVchrIdCompleted += new System.EventHandler<RENVAREX.Silverlight.AccVouchersService.GetVoucherFromVchrIdCompletedEventArgs>(GetVoucherFromVchrId_Completed);
                    S.GetVoucherFromVchrIdAsync(_OldVchrId, MessagesCenter.LOAD);
                }
                ClearFields();
                EnableBtnFields(false);
                _DoNotSaveVouchers = 0;
                _CancelWithNoRows = 0;
                imgSave.Source = new System.Windows.Media.Imaging.BitmapImage(new Uri("/HIT.Silverlight;component/Images/Save.png", UriKind.RelativeOrAbsolute));
                btlSave.Text = HITMessages.Save;
            }
            else if (_CancelWithNoRows == 0)
            {
                if (_DoNotSaveVouchers == 1)
                    return;

                if (dtpVchrDate.Text.Length > 0)
                {
                    if (ToolsShare.Nvl(ToolsShare.Date_To_Char(dtpVchrDate.Text), 0) < ToolsShare.Nvl(CommonValues.FromDateEdit,0) ||
                        ToolsShare.Nvl(ToolsShare.Date_To_Char(dtpVchrDate.Text), 0) > ToolsShare.Nvl(CommonValues.ToDateEdit, 0))
                    {
                        MessageBoxPopUp mes = new MessageBoxPopUp();
                        mes.Closed += new EventHandler((sender1, e1) =>
                       {
                           dtpVchrDate.Focus();
                       });
                        mes.Show(HITMessages.Alert, HITMessages.CantEditOutEditPeriod, Buttons.Ok);
                        return;
                    }
                }

                txtVchrNum.RaiseValidationError();//To execute validation, because it isn't working automatic
                if (!ckbRepeat.IsChecked.Value)
                    dtpVchrDate.RaiseValidationErrorDtp();//To execute validation, because it isn't working automatic

                if (validationSummary.HasDisplayedErrors)
                {

                    return;
                }
                if (Math.Round(ToolsShare.Nvl(txtDifference.Text, (double)0), 3) != 0)
                {
                    MessageBox.Show(HITMessages.ThereAreDif);
                }
                else if (txtVchrNum.Text.Trim().Length == 0 || dtpVchrDate.Text.Trim().Length == 0)
                {
                    MessageBox.Show(HITMessages.NoNumNoDate);
                }
                else
                {

                    if (_VchrTypeWindowScreen == 78)
                    { SaveMainAccRef(); }
                    else
                    {
                        if (ckbRepeat.IsChecked.Value)
                            SaveM(MessagesCenter.ADD_ROW_WITH_REPEAT, _State);
                        else
                            SaveM("", _State);
                    }
                }
            }

        }

    }

}

#pragma warning restore 1591
