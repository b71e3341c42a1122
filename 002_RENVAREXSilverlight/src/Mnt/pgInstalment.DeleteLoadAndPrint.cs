/*
 * Handles deleting, searching, loading and printing an instalment record on the pgInstalment page,
 * and copies the page's inputs back into the shared _InstInstalment entity. A search window
 * returns an INST_ID, which GetAllPage uses to start two parallel service loads: one fills the
 * detail grid and one fills the header fields, each finishing in its own completion handler. Those
 * loads and the delete share _MybusyIndicatorCount, which goes up before each request and down as
 * each load completes, so the busy indicator hides only when the count reaches zero. Two
 * SpecialSetting values choose whether search, print and entity building work with a registration,
 * an invoice or a sales contract, while the load takes that choice from whichever linked object
 * the service returns. Printing posts a generated report URL through a temporary HTML form that
 * opens in a new window.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Imaging;
using System.Windows.Browser;
using RENVAREX.Entities.MNT;
using RENVAREX.Silverlight.Utilities;
using RENVAREX.Silverlight.Search;
using RENVAREX.Entities.DtoModels;
using RENVAREX.Silverlight.MntMaintenanceService;
using RENVAREX.Entities.OtherEntities;

namespace RENVAREX.Silverlight.Mnt
{
    public partial class pgInstalment : Page
    {
        //دالة الحذف
        private void btnDelete_Click(object sender, RoutedEventArgs e)
        {
            // The record can be deleted only when Nvl of Inst_Id with default 0m is non-zero;
            // otherwise a message is shown and no confirmation dialog opens.
            if (ToolsShare.Nvl(_InstInstalment.Inst_Id, 0m) == 0m)
            {
                MessageBoxPopUp.Show(RENVAREXMessages.ThereIsNoRecordsToDelete);
                return;
            }
            MessageBoxPopUp messageBox = new MessageBoxPopUp();
            // The delete request is sent from the Closed handler, so nothing happens until the
            // dialog closes, and only a DialogResult of true goes ahead; any other answer leaves
            // the record as it is.
            messageBox.Closed +=
                ((sender1, e1) =>
                {
                    if (messageBox.DialogResult == true)
                    {
                        // The shared list is cleared first so entries from an earlier delete are
                        // not sent again.
                        _obsDeletedEntitiesInfo.Clear();
                        // Two entries keyed by the same Inst_Id are sent, with entity names
                        // "ALL_D" and then "M", together with "M" as the service's second
                        // argument.
                        RENVAREX.BasicEntities.DeletedEntityInfo deletedEntityInfo = new RENVAREX.BasicEntities.DeletedEntityInfo();
                        deletedEntityInfo.EntityName = "ALL_D";
                        deletedEntityInfo.ColumnName = "Inst_Id";
                        deletedEntityInfo.ColumnData = ToolsShare.Nvl(_InstInstalment.Inst_Id, 0m);
                        _obsDeletedEntitiesInfo.Add(deletedEntityInfo);
                        RENVAREX.BasicEntities.DeletedEntityInfo deletedEntityInfo1 = new RENVAREX.BasicEntities.DeletedEntityInfo();
                        deletedEntityInfo1.EntityName = "M";
                        deletedEntityInfo1.ColumnName = "Inst_Id";
                        deletedEntityInfo1.ColumnData = ToolsShare.Nvl(_InstInstalment.Inst_Id, 0m);
                        _obsDeletedEntitiesInfo.Add(deletedEntityInfo1);

                        MybusyIndicator.BusyContent = RENVAREXMessages.DeletingInProcess;
                        MybusyIndicator.IsBusy = true;
                        // The counter goes up under the page lock before the request, the same
                        // bookkeeping GetAllPage uses, so each outstanding call is counted.
                        lock (this)
                        {
                            ++_MybusyIndicatorCount;

                            svcMaintenanceClient maintenanceService = RenvarexWcfFactory.Create<svcMaintenanceClient>();
                            maintenanceService.DeleteInstalmentCompleted += DeleteInstalment_Completed;
                            maintenanceService.DeleteInstalmentAsync(_obsDeletedEntitiesInfo, "M");
                        }
                    }
                });

            // The Closed handler is attached before Show, so it is in place whenever the dialog
            // closes.
            messageBox.Show(RENVAREXMessages.Alert, RENVAREXMessages.DeleteSure, Buttons.YesNoCancel);
        }

        //دالة البحث
        private void btnSearch_Click(object sender, RoutedEventArgs e)
        {
            List<SearchColumnInfo> ObColumns = new List<SearchColumnInfo>();
            // INST_ID and RowNo have width 0 and no headers, so each row carries them without
            // showing them; INST_ID is the value read back from ReValueDic when the window closes.
            ObColumns.Add(new SearchColumnInfo { ColNameA = "INST_ID", ColWidth = 0 });
            ObColumns.Add(new SearchColumnInfo { ColNameA = "RowNo", ColWidth = 0 });
            ObColumns.Add(new SearchColumnInfo { ColNameA = "INST_NUM", ColHeaderA = "رقم القسط", ColHeaderE = "Instalment card no.", ColWidth = 50, SearchMode = SearchMode.NumberBeginning, IsSerchable = true });
            // The contract-number column depends only on Activate_Sales_Contracts, separately from
            // the branch below.
            if (RENVAREXCommonDic.SpecialSetting["Activate_Sales_Contracts"] == 1)
            {
                ObColumns.Add(new SearchColumnInfo { ColNameA = "INST_SALES_CONT_NUM", ColHeaderA = "رقم العقد", ColHeaderE = "Contract no.", ColWidth = 50, SearchMode = SearchMode.NumberBeginning, IsSerchable = true });
            }
            ObColumns.Add(new SearchColumnInfo { ColNameA = "ACC_NUM", ColHeaderA = "رقم الحساب", ColHeaderE = "Cont num", ColWidth = 80, SearchMode = SearchMode.Number, IsSerchable = true });
            ObColumns.Add(new SearchColumnInfo { ColNameA = "ACC_NAME_A", ColNameE = "ACC_NAME_E", ColHeaderA = "اسم العميل", ColHeaderE = "Customer name", ColWidth = 150, SearchMode = SearchMode.NumberBeginning, IsSerchable = true });
            // ActiveStudentsContractsInInst takes precedence: when it is 1, the address, phone and
            // year columns are added whatever Activate_Sales_Contracts is, and the invoice case
            // (Activate_Sales_Contracts 0) adds the same columns plus the type column. With
            // students 0 and sales 1, only INST_ID, RowNo, INST_NUM, INST_SALES_CONT_NUM, ACC_NUM
            // and ACC_NAME_A are added.
            if (RENVAREXCommonDic.SpecialSetting["ActiveStudentsContractsInInst"] == 1)
            {
                ObColumns.Add(new SearchColumnInfo { ColNameA = "INST_ACC_ADDRESS", ColHeaderA = "العنوان", ColHeaderE = "Address", ColWidth = 300, SearchMode = SearchMode.NumberBeginning, IsSerchable = true });
                ObColumns.Add(new SearchColumnInfo { ColNameA = "INST_ACC_PHONE1", ColHeaderA = "تلفون1", ColHeaderE = "Phone1", ColWidth = 70, SearchMode = SearchMode.NumberBeginning, IsSerchable = true });
                // Phone2, Phone3 and year are shown but not marked IsSerchable, so only the
                // address and first phone in this group take part in searching.
                ObColumns.Add(new SearchColumnInfo { ColNameA = "INST_ACC_PHONE2", ColHeaderA = "تلفون2", ColHeaderE = "Phone2", ColWidth = 70 });
                ObColumns.Add(new SearchColumnInfo { ColNameA = "INST_ACC_PHONE3", ColHeaderA = "تلفون3", ColHeaderE = "Phone3", ColWidth = 70 });
                ObColumns.Add(new SearchColumnInfo { ColNameA = "YEAR_DESCRIPTION", ColHeaderA = "السنة", ColHeaderE = "Year", ColWidth = 40 });
            }
            else if (RENVAREXCommonDic.SpecialSetting["Activate_Sales_Contracts"] == 0)
            {
                ObColumns.Add(new SearchColumnInfo { ColNameA = "INST_ACC_ADDRESS", ColHeaderA = "العنوان", ColHeaderE = "Address", ColWidth = 300, SearchMode = SearchMode.NumberBeginning, IsSerchable = true });
                ObColumns.Add(new SearchColumnInfo { ColNameA = "INST_ACC_PHONE1", ColHeaderA = "تلفون1", ColHeaderE = "Phone1", ColWidth = 70, SearchMode = SearchMode.NumberBeginning, IsSerchable = true });
                ObColumns.Add(new SearchColumnInfo { ColNameA = "INST_ACC_PHONE2", ColHeaderA = "تلفون2", ColHeaderE = "Phone2", ColWidth = 70 });
                ObColumns.Add(new SearchColumnInfo { ColNameA = "INST_ACC_PHONE3", ColHeaderA = "تلفون3", ColHeaderE = "Phone3", ColWidth = 70 });
                ObColumns.Add(new SearchColumnInfo { ColNameA = "YEAR_DESCRIPTION", ColHeaderA = "السنة", ColHeaderE = "Year", ColWidth = 40 });
                ObColumns.Add(new SearchColumnInfo { ColNameA = "VCHR_TYPE_SUB_NAME_A", ColNameE = "VCHR_TYPE_SUB_NAME_E", ColHeaderA = "التصنيف", ColHeaderE = "Type", ColWidth = 70 });
            }

            Controls.ChildWindow1 wind = new Controls.ChildWindow1();
            SearchLargeData ucSearch = null;
            // The same precedence as the column lists picks the source argument, so columns and
            // source stay in step: students setting 1 gives "ALL_REGISTRATION", sales contracts 0
            // gives "ALL", and any other value gives "CONT".
            if (RENVAREXCommonDic.SpecialSetting["ActiveStudentsContractsInInst"] == 1)
            {
                ucSearch = new SearchLargeData("INST_INSTALMENT_V", "ALL_REGISTRATION", "INST_ID", ObColumns, "");
            }
            else if (RENVAREXCommonDic.SpecialSetting["Activate_Sales_Contracts"] == 0)
            {
                ucSearch = new SearchLargeData("INST_INSTALMENT_V", "ALL", "INST_ID", ObColumns, "");
            }
            else
            {
                ucSearch = new SearchLargeData("INST_INSTALMENT_V", "CONT", "INST_ID", ObColumns, "");
            }

            // The search control gets a reference to its hosting window, and the page listens to
            // the control's Closed event rather than to the window's.
            ucSearch.ChildWindowHosted = wind;
            wind.rootGrid.Children.Add(ucSearch);
            wind.Width = 1000;
            wind.Height = 400;
            string frmTitle = RENVAREXMessages.PgInstalmentSearch;
            wind.Title = frmTitle;
            ucSearch.Closed += new EventHandler(frmSearchOneColumn_ClosedInstalmentM);
            wind.Show();
        }

        private void frmSearchOneColumn_ClosedInstalmentM(object sender, EventArgs e)
        {

            // The sender is the search control, read as SearchBasic for its DialogResult and
            // ReValueDic; closing without a true result loads nothing.
            Utilities.SearchBasic wind = sender as Utilities.SearchBasic;
            if (wind.DialogResult == true)
            {
                // The "SEARCH" type is passed on to the detail request, and the detail handler
                // compares e.UserState with "SEARCH" when it enables the private fields.
                GetAllPage(ToolsShare.Nvl(wind.ReValueDic["INST_ID"], 0m), "SEARCH");
            }
        }

        //استرجاع بيانات العقد والفواتير
        private void GetAllPage(decimal vInstId, string type)
        {
            // ClearAll runs before the busy state is set and the requests go out, so the page is
            // reset before either result can arrive.
            ClearAll();
            MybusyIndicator.BusyContent = RENVAREXMessages.LoadingInProcess;
            MybusyIndicator.IsBusy = true;
            lock (this)
            {
                // Each request raises the counter once under the page lock. Starting from 0, the
                // count is 2 after both requests, and each completion handler lowers it by one, so
                // only the second completion hides the indicator.
                ++_MybusyIndicatorCount;
                // Each call uses its own client instance wired to its own completion handler, and
                // the two results may arrive in either order.
                svcMaintenanceClient maintenanceService1 = RenvarexWcfFactory.Create<svcMaintenanceClient>();
                maintenanceService1.GetAllDInstalmentCompleted += GetAllDInstalment_Completed;
                maintenanceService1.GetAllDInstalmentAsync(ToolsShare.Nvl(vInstId, 0m), type);
            }
            lock (this)
            {
                ++_MybusyIndicatorCount;
                svcMaintenanceClient maintenanceService2 = RenvarexWcfFactory.Create<svcMaintenanceClient>();
                maintenanceService2.GetMInstalmentCompleted += GetMInstalment_Completed;
                // The second argument is the Activate_Sales_Contracts setting, with 0 as its
                // default.
                maintenanceService2.GetMInstalmentAsync(ToolsShare.Nvl(vInstId, 0m), ToolsShare.Nvl(RENVAREXCommonDic.SpecialSetting["Activate_Sales_Contracts"], 0));
            }
        }

        // مجموعة من دوال AfterRunMethod 
        #region دوال بعد انتهاء الخدمات
        void GetAllDInstalment_Completed(object sender, GetAllDInstalmentCompletedEventArgs e)
        {

            try
            {
                // Only the first element of the result list goes to Tools.IsErrorEntity. Any
                // answer other than "CONTINUE" counts as an error message, which is shown after
                // the counter and indicator are reset.
                string errMsg = Tools.IsErrorEntity(e.Result.FirstOrDefault());
                if (errMsg != "CONTINUE")
                {
                    _MybusyIndicatorCount = 0;
                    MybusyIndicator.IsBusy = false;
                    MessageBoxPopUp.Show(errMsg);
                    return;
                }
            }
            catch
            {
                // If the error check itself throws, for example because there is no result, the
                // indicator is reset and the failed result is not read.
                _MybusyIndicatorCount = 0;
                MybusyIndicator.IsBusy = false;
                return;
            }

            // A null or empty list leaves _obsInstInstalmentD and the grid source unchanged
            // instead of binding an empty list.
            if (e.Result != null && e.Result.Count > 0)
            {
                _obsInstInstalmentD = e.Result;
                dg1.ItemsSource = _obsInstInstalmentD;
            }
            // Fields are enabled unless UserState is "SEARCH"; a null UserState becomes "" through
            // Nvl and so enables them.
            EnablePrivetFields(ToolsShare.Nvl(e.UserState, "") == "SEARCH" ? false : true);
            // CalculateSum is called in both completion handlers, so it runs again after whichever
            // load finishes last, when both results are in place.
            CalculateSum();
            lock (this)
            {
                // For example, with two loads pending, the first handler to finish leaves the
                // count at 1 and the indicator still on.
                --_MybusyIndicatorCount;
                if (_MybusyIndicatorCount == 0)
                {
                    MybusyIndicator.IsBusy = false;
                }
            }
        }
        void GetMInstalment_Completed(object sender, GetMInstalmentCompletedEventArgs e)
        {
            try
            {
                // Here the header result itself is checked rather than the first element of a
                // list.
                string errMsg = Tools.IsErrorEntity(e.Result);
                if (errMsg != "CONTINUE")
                {
                    _MybusyIndicatorCount = 0;
                    MybusyIndicator.IsBusy = false;
                    MessageBoxPopUp.Show(errMsg);
                    return;
                }
            }
            catch
            {
                _MybusyIndicatorCount = 0;
                MybusyIndicator.IsBusy = false;
                return;
            }
            // A voucher type id beginning with "89" ticks ckbContractsFlag; any other value,
            // including a null id defaulted to "", clears it.
            if (ToolsShare.Nvl(e.Result.Vchr_Type_Id, "").StartsWith("89"))
            {
                ckbContractsFlag.IsChecked = true;
            }
            else
            {
                ckbContractsFlag.IsChecked = false;
            }
            // The loaded header values are copied field by field into the existing
            // _InstInstalment, so GenerateInstInstalmentEntity later updates this same object.
            _InstInstalment.Creation_Date = e.Result.Creation_Date;
            _InstInstalment.Inst_Count = e.Result.Inst_Count;
            _InstInstalment.Inst_Date = e.Result.Inst_Date;
            _InstInstalment.Inst_First_Payment = e.Result.Inst_First_Payment;
            _InstInstalment.Inst_First_Payment_Date = e.Result.Inst_First_Payment_Date;
            _InstInstalment.Inst_Id = e.Result.Inst_Id;
            _InstInstalment.Inst_Num = e.Result.Inst_Num;
            _InstInstalment.Inst_Total = e.Result.Inst_Total;
            _InstInstalment.Inst_Value = e.Result.Inst_Value;
            _InstInstalment.Inst_Note = e.Result.Inst_Note;
            _InstInstalment.Inst_First_Pay_Rem = e.Result.Inst_First_Pay_Rem;
            _InstInstalment.Inst_First_Pay_Rem_Count = e.Result.Inst_First_Pay_Rem_Count;
            _InstInstalment.Inst_First_Pay_Rem_Date = e.Result.Inst_First_Pay_Rem_Date;
            _InstInstalment.Inst_Acc_Phone1 = e.Result.Inst_Acc_Phone1;
            _InstInstalment.Inst_Acc_Phone2 = e.Result.Inst_Acc_Phone2;
            _InstInstalment.Inst_Acc_Phone3 = e.Result.Inst_Acc_Phone3;
            _InstInstalment.Inst_Acc_Address = e.Result.Inst_Acc_Address;
            _InstInstalment.Pos_Latitude = e.Result.Pos_Latitude;
            _InstInstalment.Pos_Longitude = e.Result.Pos_Longitude;
            _InstInstalment.Sales_Man_Id = e.Result.Sales_Man_Id;
            _InstInstalment.My_Area_Id = e.Result.My_Area_Id;
            // _MyAreaId keeps the area separately because GenerateInstInstalmentEntity reads it
            // from this field, not from a control.
            _MyAreaId = e.Result.My_Area_Id;

            txtAccAddress.Text = ToolsShare.Nvl(e.Result.Inst_Acc_Address, "");
            txtAccPhone1.Text = ToolsShare.Nvl(e.Result.Inst_Acc_Phone1, "");
            txtAccPhone2.Text = ToolsShare.Nvl(e.Result.Inst_Acc_Phone2, "");
            txtAccPhone3.Text = ToolsShare.Nvl(e.Result.Inst_Acc_Phone3, "");
            // Area and account names are shown in Arabic when _Lng is Arabic and in English
            // otherwise.
            txtAreaName.Text = _Lng == RENVAREXLaneguage.Arabic ? ToolsShare.Nvl(e.Result.My_Area_Name_A, "") : ToolsShare.Nvl(e.Result.My_Area_Name_E, "");
            cmbSalesManId.SelectedValue = ToolsShare.Nvl(e.Result.Sales_Man_Id, 0m);
            txtInstNum.Text = ToolsShare.Nvl(_InstInstalment.Inst_Num, "");
            dtpInstDate.Text = Tools.Char_To_Date(_InstInstalment.Inst_Date);

            // The linked record shown depends on which part of the result is filled, checked in
            // this order: Invoice_Mnt, then Registration_Acc, and otherwise Inst_Cont.
            if (e.Result.Invoice_Mnt != null)
            {
                _InstInstalment.Inv_Id = e.Result.Invoice_Mnt.Inv_Id;
                _InvId = ToolsShare.Nvl(e.Result.Invoice_Mnt.Inv_Id, 0m);
                txtInvVchrNum.Text = ToolsShare.Nvl(e.Result.Invoice_Mnt.Inv_Vchr_Num, "");
                dtpInvVchrDate.Text = Tools.Char_To_Date(e.Result.Invoice_Mnt.Inv_Vchr_Date);
                txtAccNum.Text = ToolsShare.Nvl(e.Result.Invoice_Mnt.Acc_Num, "");
                txtAccName.Text = _Lng == RENVAREXLaneguage.Arabic ? ToolsShare.Nvl(e.Result.Invoice_Mnt.Acc_Name_A, "") : ToolsShare.Nvl(e.Result.Invoice_Mnt.Acc_Name_E, "");
            }
            else if (e.Result.Registration_Acc != null)
            {
                // The registration branch replaces the address, phone, area and salesman shown
                // above with the registration account's values, and stores _InstRegId and _AccId
                // for printing and for GenerateInstInstalmentEntity.
                _InstInstalment.Inst_Reg_Id = e.Result.Registration_Acc.Inst_Reg_Id;
                _InstRegId = ToolsShare.Nvl(e.Result.Registration_Acc.Inst_Reg_Id, 0m);
                _AccId = ToolsShare.Nvl(e.Result.Registration_Acc.Acc_Id, 0m);
                txtInstTotal.Text = ToolsShare.Nvl(e.Result.Registration_Acc.Inst_Reg_Total, 0d).ToString(CommonValues.DigitFormat);
                txtInstRegNum.Text = ToolsShare.Nvl(e.Result.Registration_Acc.Inst_Reg_Num, "");
                dtpInvVchrDate.Text = Tools.Char_To_Date(e.Result.Registration_Acc.Inst_Reg_Date);
                txtAccNum.Text = ToolsShare.Nvl(e.Result.Registration_Acc.Acc_Num, "");
                txtAccName.Text = _Lng == RENVAREXLaneguage.Arabic ? ToolsShare.Nvl(e.Result.Registration_Acc.Acc_Name_A, "") : ToolsShare.Nvl(e.Result.Registration_Acc.Acc_Name_E, "");
                txtAccAddress.Text = ToolsShare.Nvl(e.Result.Registration_Acc.Acc_Address, "");
                txtAccPhone1.Text = ToolsShare.Nvl(e.Result.Registration_Acc.Acc_Phone1, "");
                txtAccPhone2.Text = ToolsShare.Nvl(e.Result.Registration_Acc.Acc_Phone2, "");
                txtAccPhone3.Text = ToolsShare.Nvl(e.Result.Registration_Acc.Acc_Phone3, "");
                txtAreaName.Text = _Lng == RENVAREXLaneguage.Arabic ? ToolsShare.Nvl(e.Result.Registration_Acc.My_Area_Name_A, "") : ToolsShare.Nvl(e.Result.Registration_Acc.My_Area_Name_E, "");
                cmbSalesManId.SelectedValue = ToolsShare.Nvl(e.Result.Registration_Acc.Sales_Man_Id, 0m);
            }
            else
            {
                // The contract branch also fills the remaining first-payment fields from the
                // values already copied into _InstInstalment.
                _InstInstalment.Inst_Sales_Cont_Id = e.Result.Inst_Cont.Inst_Sales_Cont_Id;
                _InstSalesContId = ToolsShare.Nvl(e.Result.Inst_Cont.Inst_Sales_Cont_Id, 0m);
                txtInstSalesContNum.Text = ToolsShare.Nvl(e.Result.Inst_Cont.Inst_Sales_Cont_Num, "");
                dtpInstSalesContDate.Text = Tools.Char_To_Date(e.Result.Inst_Cont.Inst_Sales_Cont_Date);
                txtAccNum.Text = ToolsShare.Nvl(e.Result.Inst_Cont.Acc_Num, "");
                txtAccName.Text = _Lng == RENVAREXLaneguage.Arabic ? ToolsShare.Nvl(e.Result.Inst_Cont.Acc_Name_A, "") : ToolsShare.Nvl(e.Result.Inst_Cont.Acc_Name_E, "");
                txtAccAddress.Text = ToolsShare.Nvl(e.Result.Inst_Cont.Acc_Address, "");
                txtAccPhone1.Text = ToolsShare.Nvl(e.Result.Inst_Cont.Acc_Phone1, "");
                txtAccPhone2.Text = ToolsShare.Nvl(e.Result.Inst_Cont.Acc_Phone2, "");
                txtAccPhone3.Text = ToolsShare.Nvl(e.Result.Inst_Cont.Acc_Phone3, "");
                txtInstSalesContFirstPayRem.Text = ToolsShare.Nvl(_InstInstalment.Inst_First_Pay_Rem, 0d).ToString(CommonValues.DigitFormat);
                dtpInstSalesContFirstPayRemDate.Text = Tools.Char_To_Date(_InstInstalment.Inst_First_Pay_Rem_Date);
                txtInstSalesContFirstPayRemCount.Text = ToolsShare.Nvl(_InstInstalment.Inst_First_Pay_Rem_Count, "");
            }

            // These amounts, dates and counts come from _InstInstalment, so they are shown the
            // same way whatever linked record was loaded, with amounts formatted by
            // CommonValues.DigitFormat.
            txtInstTotal.Text = ToolsShare.Nvl(_InstInstalment.Inst_Total, 0d).ToString(CommonValues.DigitFormat);
            txtInstFirstPayment.Text = ToolsShare.Nvl(_InstInstalment.Inst_First_Payment, 0d).ToString(CommonValues.DigitFormat);
            dtpInstFirstPaymentDate.Text = Tools.Char_To_Date(_InstInstalment.Inst_First_Payment_Date);
            txtInstCount.Text = ToolsShare.Nvl(_InstInstalment.Inst_Count, "");
            txtInstValue.Text = ToolsShare.Nvl(_InstInstalment.Inst_Value, 0d).ToString(CommonValues.DigitFormat);
            txtInstNote.Text = ToolsShare.Nvl(_InstInstalment.Inst_Note, "");
            // With a record loaded, _CancelWithNoRows goes back to 0 and the save button gets the
            // Save image and caption.
            _CancelWithNoRows = 0;
            imgSave.Source = new BitmapImage(new Uri("/RENVAREX.Silverlight;component/Images/Save.png", UriKind.Relative));
            btlSave.Text = RENVAREXMessages.Save;
            CalculateSum();
            lock (this)
            {
                --_MybusyIndicatorCount;
                if (_MybusyIndicatorCount == 0)
                {
                    MybusyIndicator.IsBusy = false;
                }
            }
        }

        #endregion
        #region Print

        //دالة الطباعة
        private void btnPrint_Click(object sender, RoutedEventArgs e)
        {
            // Printing acts only when ActiveStudentsContractsInInst is 1; otherwise the click does
            // nothing.
            if (RENVAREXCommonDic.SpecialSetting["ActiveStudentsContractsInInst"] == 1)
            {
                if (ckbPrintVoucher.IsChecked == true)
                {
                    // With the voucher box ticked, the registration's account and id go to
                    // GetVchrIdRegdAsync; otherwise the registration report is printed directly.
                    prcMaintenance_GetInstRegistrationArg param = new prcMaintenance_GetInstRegistrationArg
                    {
                        Acc_Id = ToolsShare.Nvl(_AccId, 0m),
                        Inst_Reg_Id = ToolsShare.Nvl(_InstRegId, 0m)
                    };
                    GetVchrIdRegdAsync(param);
                }
                else
                {
                    PrintReg();
                }
            }
        }
        #region دوال الطباعة
        private void PrintReg()
        {
            // The URL starts with the AppFolder init parameter and the current tick count, so each
            // request URL differs. Every pair below ends with "&", and the last one is trimmed off
            // afterwards.
            StringBuilder prm = new StringBuilder(string.Concat(Application.Current.Host.InitParams["AppFolder"],
                "/ReportPage.aspx?r=", System.DateTime.Now.Ticks, "&"));

            //----------Regesteration--------------
            prm.AppendFormat("{0}={1}&", "RepScreen", "RepInstRegistration");
            // For example, with AppFolder "/app", _InstRegId 7 and the other-language box clear,
            // the final action is
            // "/app/ReportPage.aspx?r=<ticks>&RepScreen=RepInstRegistration&InstRegId=7".
            prm.AppendFormat("{0}={1}&", "InstRegId", ToolsShare.Nvl(_InstRegId, ""));
            // The language flag is added only when the box is ticked, so an unticked box sends no
            // IsPrintOtherLng pair at all.
            if (ckbPrintOtherLng.IsChecked == true)
            {
                prm.AppendFormat("{0}={1}&", "IsPrintOtherLng", ToolsShare.Nvl(ToolsShare.NvlBoolToInt(ckbPrintOtherLng.IsChecked, 0), ""));
            }
            //----------End Regesteration--------------
            prm.Remove(prm.Length - 1, 1);

            HtmlDocument doc = HtmlPage.Document;
            HtmlElement root = doc.Body;

            // The report opens through a temporary POST form targeting a new window; it is
            // appended to the page body, submitted, then removed so repeated prints do not leave
            // forms behind.
            HtmlElement divBottom = doc.CreateElement("form");
            divBottom.SetAttribute("action", prm.ToString());
            divBottom.SetAttribute("method", "POST");
            divBottom.SetAttribute("target", "_blank");
            root.AppendChild(divBottom);
            // Clearing the builder here does not change the form, because its action was already
            // set from the built string.
            prm.Clear();
            divBottom.Invoke("submit");
            divBottom.Parent.RemoveChild(divBottom);
        }
        private void PrintVoucher(string lstVchrIDs)
        {
            HtmlDocument doc = HtmlPage.Document;
            HtmlElement root = doc.Body;

            StringBuilder prm = new StringBuilder(string.Concat(Application.Current.Host.InitParams["AppFolder"],
                "/ReportPage.aspx?r=", System.DateTime.Now.Ticks, "&"));

            prm.AppendFormat("{0}={1}&", "RepScreen", "pgVouchers");
            // A comma means several voucher ids, sent as lstVchrIds, while a single id goes as
            // VchrId. For example, "12,15" gives lstVchrIds=12,15 and "12" gives VchrId=12.
            if (lstVchrIDs.Contains(","))
            {
                prm.AppendFormat("{0}={1}&", "lstVchrIds", lstVchrIDs);
            }
            else
            {
                prm.AppendFormat("{0}={1}&", "VchrId", lstVchrIDs);
            }
            prm.Remove(prm.Length - 1, 1);


            HtmlElement divBottom = doc.CreateElement("form");
            divBottom.SetAttribute("action", prm.ToString());
            divBottom.SetAttribute("method", "POST");
            divBottom.SetAttribute("target", "_blank");
            root.AppendChild(divBottom);
            prm.Clear();
            divBottom.Invoke("submit");
            divBottom.Parent.RemoveChild(divBottom);
        }
        #endregion

        private void ckbPrintOtherLng_Checked(object sender, RoutedEventArgs e)
        {
            // The two print options exclude each other. Ticking this box clears the voucher box,
            // and clearing a ticked voucher box raises its Unchecked handler, which restores the
            // normal print image.
            ckbPrintVoucher.IsChecked = false;
            btnPrint.Focus();
        }

        private void ckbPrintOtherLng_Unchecked(object sender, RoutedEventArgs e)
        {
            btnPrint.Focus();
        }

        private void ckbPrintVoucher_Checked(object sender, RoutedEventArgs e)
        {
            ckbPrintOtherLng.IsChecked = false;
            // The print button image shows whether a voucher or the registration report will be
            // printed.
            imgPrint.Source = new BitmapImage(new Uri("/RENVAREX.Silverlight;component/Images/PrintVchr.png", UriKind.Relative));
            btnPrint.Focus();
        }

        private void ckbPrintVoucher_Unchecked(object sender, RoutedEventArgs e)
        {
            imgPrint.Source = new BitmapImage(new Uri("/RENVAREX.Silverlight;component/Images/Print.png", UriKind.Relative));
            btnPrint.Focus();
        }
        #endregion

        private void GenerateInstInstalmentEntity()
        {
            // The entity is created only if missing, so values loaded by GetMInstalment_Completed,
            // such as Inst_Id, are kept and updated.
            if (_InstInstalment == null)
            {
                _InstInstalment = new InstInstalment();
            }

            // The same setting precedence as the search picks which link id is written; the link
            // ids of the other modes keep whatever values the entity already had.
            if (RENVAREXCommonDic.SpecialSetting["ActiveStudentsContractsInInst"] == 1)
            {
                _InstInstalment.Inst_Reg_Id = ToolsShare.Nvl(_InstRegId, 0m);
                _InstInstalment.Acc_Id = ToolsShare.Nvl(_AccId, 0m);
            }
            else if (RENVAREXCommonDic.SpecialSetting["Activate_Sales_Contracts"] == 0)
            {
                _InstInstalment.Inv_Id = ToolsShare.Nvl(_InvId, 0m);
            }
            else
            {
                _InstInstalment.Inst_Sales_Cont_Id = ToolsShare.Nvl(_InstSalesContId, 0m);
            }
            // Text inputs are stored through Nvl with defaults of 0, 0d or "", and dates through
            // ToolsShare.Date_To_Char.
            _InstInstalment.Inst_Num = ToolsShare.Nvl(txtInstNum.Text, 0);
            _InstInstalment.Inst_Date = ToolsShare.Date_To_Char(dtpInstDate.Text);

            // The remaining first-payment fields are read from the contract controls in every
            // mode.
            _InstInstalment.Inst_First_Pay_Rem = ToolsShare.Nvl(txtInstSalesContFirstPayRem.Text, 0d);
            _InstInstalment.Inst_First_Pay_Rem_Count = ToolsShare.Nvl(txtInstSalesContFirstPayRemCount.Text, 0);
            _InstInstalment.Inst_First_Pay_Rem_Date = ToolsShare.Date_To_Char(dtpInstSalesContFirstPayRemDate.Text);
            _InstInstalment.Inst_Total = ToolsShare.Nvl(txtInstTotal.Text, 0d);
            _InstInstalment.Inst_First_Payment = ToolsShare.Nvl(txtInstFirstPayment.Text, 0d);
            _InstInstalment.Inst_First_Payment_Date = ToolsShare.Date_To_Char(dtpInstFirstPaymentDate.Text);
            _InstInstalment.Inst_Count = ToolsShare.Nvl(txtInstCount.Text, 0);
            _InstInstalment.Inst_Value = ToolsShare.Nvl(txtInstValue.Text, 0d);
            _InstInstalment.Inst_Note = ToolsShare.Nvl(txtInstNote.Text, "");
            _InstInstalment.My_Area_Id = ToolsShare.Nvl(_MyAreaId, 0m);
            _InstInstalment.Inst_Acc_Phone1 = ToolsShare.Nvl(txtAccPhone1.Text, "");
            _InstInstalment.Inst_Acc_Phone2 = ToolsShare.Nvl(txtAccPhone2.Text, "");
            _InstInstalment.Inst_Acc_Phone3 = ToolsShare.Nvl(txtAccPhone3.Text, "");
            _InstInstalment.Inst_Acc_Address = ToolsShare.Nvl(txtAccAddress.Text, "");
            // The salesman id comes from the combo box's SelectedValue, with 0m as the default
            // when nothing is selected.
            _InstInstalment.Sales_Man_Id = ToolsShare.Nvl(cmbSalesManId.SelectedValue, 0m);
        }
    }
}
