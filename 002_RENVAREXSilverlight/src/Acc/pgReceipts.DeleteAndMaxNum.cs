/*
 * Handles the two delete buttons, computes the next voucher number, and links a clicked detail row
 * to donor data returned by a payments popup. Both delete handlers end in ContinueDelVchrM, and
 * only after the user answers Yes in a confirmation popup. When FAM distribution is active on the
 * Receipt screen, they first ask GetHaveFamMonthlyPaymentsAsync whether monthly payments exist,
 * which decides the warning text. GetMaxVchrNum picks one of four numbering schemes from
 * SpecialSetting, writes the result to txtVchrNum, and then runs a follow-up named in its
 * userState string. Grid clicks store the row's detail id and start a lookup tagged "dg1" or
 * "dg2". The popup submit handler uses that same tag to choose which collection receives the
 * returned EMP_ID and DONOR_ID.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media.Imaging;
using RENVAREX.Entities.DtoModels;
using RENVAREX.Entities.OtherEntities;
using RENVAREX.UI.Lng;

namespace RENVAREX.Silverlight.Acc
{
    public partial class pgReceipts : Page
    {        
        /// <summary>
        /// Runs only while fields are enabled and no edit is in progress (_EditProcessFlag is 0).
        /// The FAM check uses the detail id of the row selected in dg1, while btnDelete_Click
        /// checks the whole voucher's id.
        /// </summary>
        private async void btnDeleteM_Click(object sender, RoutedEventArgs e)
        {            
            if (this._EnableBtnFields && _EditProcessFlag==0)
            {                
                var messageBox = new MessageBoxPopUp();
                // The branches differ only in the warning text. DistributionWillBeDeletedSureDel
                // is shown when monthly FAM payments exist, and DeleteSure is shown otherwise.
                if ((HITCommonDic.SpecialSetting["ActiveDstrbtionInwardOutwardFAM"] == 1) && (_VchrTypeWindowScreen == "Receipt"))
                {
                    GetFromPrcAccFamPaymentsArg obj = new GetFromPrcAccFamPaymentsArg()
                    {
                         Vchrd_Id = ToolsShare.Nvl(this._obsVouchersDCheques[dg1.SelectedIndex].Vchrd_Id,0m)
                    };
                    if (await this.GetHaveFamMonthlyPaymentsAsync(obj))
                    {
                        messageBox = new MessageBoxPopUp();
                        // The popup does not block, so deletion waits for its Closed event. Only
                        // DialogResult true (Yes) continues, and No or Cancel leave the voucher
                        // untouched.
                        messageBox.Closed += (sender1, e1) =>
                        {
                            if (messageBox.DialogResult == true)
                            {
                                ContinueDelVchrM();
                            }
                        };
                        messageBox.Show(HITMessages.Alert, HITMessages.DistributionWillBeDeletedSureDel, Buttons.YesNoCancel);
                    }
                    else
                    {
                        messageBox = new MessageBoxPopUp();
                        messageBox.Closed += (sender1, e1) =>
                        {
                            if (messageBox.DialogResult == true)
                            {
                                ContinueDelVchrM();
                            }
                        };
                        messageBox.Show(HITMessages.Alert, HITMessages.DeleteSure, Buttons.YesNoCancel);
                    }
                }
                else
                {
                    messageBox = new MessageBoxPopUp();
                    messageBox.Closed += (sender1, e1) =>
                    {
                        if (messageBox.DialogResult == true)
                        {
                            ContinueDelVchrM();
                        }
                    };
                    messageBox.Show(HITMessages.Alert, HITMessages.DeleteSure, Buttons.YesNoCancel);
                }                
            }
        }

        /// <summary>
        /// Deletes at voucher level. The edit period is checked first, then MybusyIndicator3, and
        /// only then is a confirmation shown.
        /// </summary>
        private async void btnDelete_Click(object sender, RoutedEventArgs e)
        {
            // The converted voucher date is compared numerically with CommonValues.FromDateEdit
            // and ToDateEdit, and a date below the first or above the second is rejected. An empty
            // date box skips this check entirely.
            if ((this.dtpVchrDate.Text.Length > 0) && (ToolsShare.Nvl(ToolsShare.Date_To_Char(this.dtpVchrDate.Text), 0) < ToolsShare.Nvl(CommonValues.FromDateEdit, 0) || ToolsShare.Nvl(ToolsShare.Date_To_Char(this.dtpVchrDate.Text), 0) > ToolsShare.Nvl(CommonValues.ToDateEdit, 0)))
            {
                MessageBoxPopUp messageBox = new MessageBoxPopUp();
                messageBox.Closed += (sender1, e1) =>
                {
                };
                messageBox.Show(HITMessages.Alert, HITMessages.CantEditOutEditPeriod, Buttons.Ok);
                return;
            }
            // Deleting is refused while the secondary busy indicator is still running.
            if (this.MybusyIndicator3.IsBusy == true)
            {
                MessageBox.Show(HITMessages.MustDirect);
                return;
            }
            MessageBoxPopUp messageBox1 = null;
            if ((HITCommonDic.SpecialSetting["ActiveDstrbtionInwardOutwardFAM"] == 1) && (_VchrTypeWindowScreen == "Receipt"))
            {
                // Here the FAM lookup uses the voucher's Vchr_Id, and Nvl turns a null id into 0.
                GetFromPrcAccFamPaymentsArg obj = new GetFromPrcAccFamPaymentsArg()
                {
                    Vchr_Id = ToolsShare.Nvl(this._OneAccVoucher.Vchr_Id, 0m)
                };
                if (await this.GetHaveFamMonthlyPaymentsAsync(obj))
                {
                    messageBox1 = new MessageBoxPopUp();
                    messageBox1.Closed += (sender1, e1) =>
                    {
                        if (messageBox1.DialogResult == true)
                        {
                            ContinueDelVchrM();
                        }
                    };
                    messageBox1.Show(HITMessages.Alert, HITMessages.DistributionWillBeDeletedSureDel, Buttons.YesNoCancel);
                }
                else
                {
                    messageBox1 = new MessageBoxPopUp();
                    messageBox1.Closed += (sender1, e1) =>
                    {
                        if (messageBox1.DialogResult == true)
                        {
                            ContinueDelVchrM();
                        }
                    };
                    messageBox1.Show(HITMessages.Alert, HITMessages.DeleteSure, Buttons.YesNoCancel);
                }
            }
            else
            {
                messageBox1 = new MessageBoxPopUp();
                messageBox1.Closed += (sender1, e1) =>
                {
                    if (messageBox1.DialogResult == true)
                    {
                        ContinueDelVchrM();
                    }
                };
                messageBox1.Show(HITMessages.Alert, HITMessages.DeleteSure, Buttons.YesNoCancel);
            }            
        }        
        
        /// <summary>
        /// Computes the next voucher number and writes it to txtVchrNum. Because it is async void,
        /// its caller cannot wait for it, so work that needs the number, such as saving or
        /// rebinding grids, is chosen by userState and done here after the awaits. Settings are
        /// tested in order: draft numbering, salesman sub-number on the Receipt screen, branch
        /// sub-number, then the plain per-type sequence.
        /// </summary>
        private async void GetMaxVchrNum(String userState, String type)
        {
            Int32 count = 0;

            if (HITCommonDic.SpecialSetting["ActiveAccDraftVoucher"] == 1)
            {
                count = await this.GetMaxDraftNumAsync(ToolsShare.Nvl(CommonValues.YearDescription, 0));
                // A result of 0 or less means numbering starts at 1. Otherwise the number is the
                // maximum plus one, so a maximum of 57 gives 58.
                if (count > 0)
                {
                    this.txtVchrNum.Text = (ToolsShare.Nvl(count, 0) + 1).ToString();
                }
                else
                {
                    this.txtVchrNum.Text = "1";
                }
            }
            else if (this._VchrTypeWindowScreen == "Receipt" && HITCommonDic.SpecialSetting["Active_Salesman_Sub_Num"] == 1)
            {
                GetMaxVchrSubNumArg obj = new GetMaxVchrSubNumArg()
                {
                     Brnch_Id=null,
                     Sales_Man_Id = ToolsShare.Nvl(this.cmbSalesManId.SelectedValue, 0m),
                     Vchr_Type_Id=ToolsShare.Nvl(this.cmbVchrType.SelectedValue,0)
                };
                count = await this.GetMaxVchrSubNumAsync(obj);                
                // The sub-number is the maximum plus one, left-padded with zeros to the salesman's
                // Sales_Man_Dighit_Len, so a maximum of 41 with length 4 gives "0042". The padded
                // value becomes Vchr_Sub_Num, and Sales_Man_Symb is prefixed to it to form the
                // displayed voucher number.
                String str_return = ToolsShare.Nvl(ToolsShare.Nvl(count, 0) + 1, "").PadLeft(ToolsShare.Nvl(((ListOfCombo)this.cmbSalesManId.SelectedItem).Other["Sales_Man_Dighit_Len"], 0), '0');
                this.txtVchrSubNum.Text = str_return;
                this._OneAccVoucher.Vchr_Sub_Num = ToolsShare.Nvl(this.txtVchrSubNum.Text, 0m);
                str_return = ToolsShare.Nvl(((ListOfCombo)this.cmbSalesManId.SelectedItem).Other["Sales_Man_Symb"], "") + str_return;
                this.txtVchrNum.Text = str_return;

            }
            else if (HITCommonDic.SpecialSetting["Active_Branch_Sub_Num"] == 1)
            {
                GetMaxVchrSubNumArg obj = new GetMaxVchrSubNumArg()
                {
                     Brnch_Id = ToolsShare.Nvl(this.cmbBrnchId.SelectedValue, 0m),
                     Sales_Man_Id = null,
                     Vchr_Type_Id = ToolsShare.Nvl(this.cmbVchrType.SelectedValue, 0)
                };
                count = await this.GetMaxVchrSubNumAsync(obj);                                
                // Same scheme keyed by branch, with Brnch_Dighit_Len setting the padding and
                // Brnch_Symb the prefix. A maximum of 9 with length 3 gives the sub-number "010".
                String str_return = ToolsShare.Nvl(ToolsShare.Nvl(count, 0) + 1, "").PadLeft(ToolsShare.Nvl(((ListOfCombo)this.cmbBrnchId.SelectedItem).Other["Brnch_Dighit_Len"], 0), '0');
                this.txtVchrSubNum.Text = str_return;
                this._OneAccVoucher.Vchr_Sub_Num = ToolsShare.Nvl(this.txtVchrSubNum.Text,0m);                
                str_return = ToolsShare.Nvl(((ListOfCombo)this.cmbBrnchId.SelectedItem).Other["Brnch_Symb"], "") + str_return;
                this.txtVchrNum.Text = str_return;
            }
            else
            {
                Int32 Active_Monthly_Daily_Num = 0;
                String Start_Vchr_Num = "";

                // With monthly numbering on, Start_Vchr_Num carries a month: the current month
                // when type is "NEW", otherwise characters 4–5 of the converted voucher date. An
                // existing voucher therefore keeps the month of its own date.
                if (HITCommonDic.SpecialSetting["ActivePaymentsAndReceiptMonthlyNum"] == 1)
                {
                    if (type == "NEW")
                    {
                        Start_Vchr_Num = ToolsShare.Nvl(ToolsShare.Nvl(System.DateTime.Now.ToString("MM"), 0), "");
                    }
                    else
                    {
                        Start_Vchr_Num = ToolsShare.Nvl(ToolsShare.Nvl(ToolsShare.Date_To_Char(this.dtpVchrDate.Text).Substring(4, 2), 0), "");
                    }
                    Active_Monthly_Daily_Num = 1;                    
                }

                GetMaxVchrNumArg obj = new GetMaxVchrNumArg()
                {
                    Vchr_Type_Id = ToolsShare.Nvl(this.cmbVchrType.SelectedValue, 0),
                    Active_Monthly_Daily_Num = Active_Monthly_Daily_Num,
                    Start_Vchr_Num = Start_Vchr_Num
                };
                count = await this.GetMaxVchrNumAsync(obj);                
                if (count > 0)
                {
                    this.txtVchrNum.Text = (ToolsShare.Nvl(count, 0) + 1).ToString();
                }
                else
                {
                    this.txtVchrNum.Text = "1";
                }
            }

            // userState has the form "Action#argument". Only ChangeNum reads the part after '#',
            // passing it trimmed to SaveM together with the current _State.
            String[] userStateArr = ToolsShare.Nvl(userState, "").Split(new Char[] { '#' });
            if (userStateArr[0] == "ChangeNum")
            {
                this.SaveM(userStateArr[1].Trim(), this._State);
            }
            else if (userStateArr[0] == "OpenFromOtherScreen")
            {
                // When opened from another screen, the grids are rebound and totals recomputed.
                // The save button is then turned into a Cancel button, with _CancelWithNoRows set
                // to 1.
                this.dg1.ItemsSource = this._obsVouchersDCheques;
                this.dg2.ItemsSource = this._obsVouchersDCheques2;
                this.SumVoucher();
                this.MultipleAcc();
                this.MybusyIndicator.IsBusy = false;
                this.txtVchrNum.Focus();
                this._CancelWithNoRows = 1;

                this.imgSave.Source = new BitmapImage(new Uri("/HIT.Silverlight;component/Images/Cancel.png", UriKind.Relative));
                this.btlSave.Text = HITMessages.Cancel;
            }
            else
            {
                if ((this._VchrTypeWindowScreen == "Receipt") && (ToolsShare.Nvl(this._OpenNewFromOtherScreenFlag, 0) == 1))
                {
                    // FillData reloads the voucher and would overwrite the date and the number
                    // just computed, so both are captured first and restored afterwards.
                    String OldDate = ToolsShare.Date_To_Char(this.dtpVchrDate.Text);
                    String OldNum = ToolsShare.Nvl(this.txtVchrNum.Text, "");

                    this.FillData(this._OneAccVoucher, this._obsVouchersDChequesAll);
                    
                    this.dtpVchrDate.Text = Tools.Char_To_Date(OldDate);
                    this.txtVchrNum.Text = ToolsShare.Nvl(OldNum, "");
                }
                // The ChangeNum path is the only one that leaves MybusyIndicator unchanged here.
                this.MybusyIndicator.IsBusy = false;
            }
        }


        /// <summary>
        /// Stores the clicked row's detail id (0 when null) and starts the lookup without awaiting
        /// it. The tag "dg1" is the string that pgAccFamPayments_SubmitClicked compares UserState
        /// against to choose _obsVouchersDCheques.
        /// </summary>
        private async void dg1_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            if (this._EnableBtnFields && this.dg1.SelectedIndex >= 0)
            {
                this._sp1VchrdId = ToolsShare.Nvl(this._obsVouchersDCheques[this.dg1.SelectedIndex].Vchrd_Id,0m);
                this.GetInvIdFromVchrdIdReceiptAsync(this._sp1VchrdId,"dg1");    
            }                        
        }

        /// <summary>
        /// Mirrors dg1 for the second grid, storing the id in _sp2VchrdId and using the tag "dg2".
        /// </summary>
        private async void dg2_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            if (this._EnableBtnFields && this.dg2.SelectedIndex >= 0)
            {
                this._sp2VchrdId = ToolsShare.Nvl(this._obsVouchersDCheques2[this.dg2.SelectedIndex].Vchrd_Id, 0m);
                this.GetInvIdFromVchrdIdReceiptAsync(this._sp2VchrdId, "dg2");
            }
        }


        /// <summary>
        /// The busy indicator is cleared first, whether or not the popup was confirmed. A result
        /// other than true changes no rows.
        /// </summary>
        async void pgAccFamPayments_SubmitClicked(object sender, EventArgs e)
        {
            this.MybusyIndicator.IsBusy = false;
            pgAccFamPayments popup = sender as pgAccFamPayments;

            if (popup.DialogResult == true)
            {
                // UserState is matched against the grid tag regardless of case. The target row
                // index is read from sp1txtRowIndex, not from the grid's current selection, and
                // Reval's EMP_ID and DONOR_ID go to Emp_Id_Donors and Donor_Id, with null becoming
                // 0.
                if (ToolsShare.Nvl(popup.UserState, "").ToUpper() == "dg1".ToUpper())
                {
                    this._obsVouchersDCheques[ToolsShare.Nvl(this.sp1txtRowIndex.Text, 0)].Emp_Id_Donors = ToolsShare.Nvl(popup.Reval["EMP_ID"], 0m);
                    this._obsVouchersDCheques[ToolsShare.Nvl(this.sp1txtRowIndex.Text, 0)].Donor_Id = ToolsShare.Nvl(popup.Reval["DONOR_ID"], 0m);
                    
                    // Clearing the row index text and setting _sp1VchrdId to 0 marks this grid's
                    // pending selection as handled.
                    this.sp1txtRowIndex.Text = "";
                    this._sp1VchrdId = 0;
                }
                else if (ToolsShare.Nvl(popup.UserState, "").ToUpper() == "dg2".ToUpper())
                {
                    // Same update on the second collection, using sp2txtRowIndex. Any other
                    // UserState value changes nothing.
                    this._obsVouchersDCheques2[ToolsShare.Nvl(this.sp2txtRowIndex.Text, 0)].Emp_Id_Donors = ToolsShare.Nvl(popup.Reval["EMP_ID"], 0m);
                    this._obsVouchersDCheques2[ToolsShare.Nvl(this.sp2txtRowIndex.Text, 0)].Donor_Id = ToolsShare.Nvl(popup.Reval["DONOR_ID"], 0m);

                    this.sp2txtRowIndex.Text = "";
                    this._sp2VchrdId = 0;
                }
            }
        }
    }
}
