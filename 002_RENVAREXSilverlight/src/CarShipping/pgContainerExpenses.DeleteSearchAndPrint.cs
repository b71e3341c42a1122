/*
 * Deletes the loaded container-expense record, opens search windows that load a record or pick an
 * account, and prints the vouchers tied to the record. Each action creates a new car-shipping WCF
 * client, subscribes a completion handler and starts an async call, and the handler shows any
 * result that Tools.IsErrorEntity does not map to "CONTINUE". The methods share
 * _CShContainerExpOne as the current record, reuse the FloatingWinHst host for every search
 * window, and route the record search and the post-delete reload through
 * GetCShContainerExpFromCarShipContExpId_Completed.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Windows;
using System.Windows.Browser;
using System.Windows.Controls;
using RENVAREX.BasicEntities;
using RENVAREX.Entities.OtherEntities;
using RENVAREX.Silverlight.CarShippingService;
using RENVAREX.Silverlight.Controls;
using RENVAREX.Silverlight.Search;
using RENVAREX.Silverlight.Utilities;
using SilverFlow.Controls;

namespace RENVAREX.Silverlight.CarShipping
{
    public partial class pgContainerExpenses : Page
    {
        //Header Delete
        #region Delete
        private void btnDelete_Click(object sender, RoutedEventArgs e)
        {
            var messageBox = new MessageBoxPopUp();
            // The handler is attached before Show, so the choice is read when the popup closes.
            // Only DialogResult true deletes; No and Cancel both leave everything untouched.
            messageBox.Closed += (sender1, e1) =>
            {
                if (messageBox.DialogResult == true)
                {
                    // Both lists are emptied first so entries left from an earlier delete attempt
                    // are not sent again with this one.
                    _obsDeletedEntitiesInfo.Clear();                                        
                    _obsDeletedParts.Clear();

                    // Nvl turns a null id into 0, so a record with no saved id gets no delete call
                    // and no message, even after the user confirmed.
                    if (ToolsShare.Nvl(_CShContainerExpOne.Car_Ship_Cont_Exp_Id, 0) > 0)
                    {
                        // Three entries are built, each keyed by the same Car_Ship_Cont_Exp_Id
                        // value: CarShipContainerExpdAll, then CarShipContExpdPartionAll, then the
                        // header entity CarShipContainerExp last. All three go to the service in
                        // one call.
                        DeletedEntityInfo deletedEntityInfo = new DeletedEntityInfo();
                        deletedEntityInfo.EntityName = "CarShipContainerExpdAll";
                        deletedEntityInfo.ColumnName = "Car_Ship_Cont_Exp_Id";
                        deletedEntityInfo.ColumnData = ToolsShare.Nvl(_CShContainerExpOne.Car_Ship_Cont_Exp_Id, 0);
                        _obsDeletedEntitiesInfo.Add(deletedEntityInfo);

                        deletedEntityInfo = new DeletedEntityInfo();
                        deletedEntityInfo.EntityName = "CarShipContExpdPartionAll";
                        deletedEntityInfo.ColumnName = "Car_Ship_Cont_Exp_Id";
                        deletedEntityInfo.ColumnData = ToolsShare.Nvl(_CShContainerExpOne.Car_Ship_Cont_Exp_Id, 0);
                        _obsDeletedEntitiesInfo.Add(deletedEntityInfo);


                        deletedEntityInfo = new DeletedEntityInfo();
                        deletedEntityInfo.EntityName = "CarShipContainerExp";
                        deletedEntityInfo.ColumnName = "Car_Ship_Cont_Exp_Id";
                        deletedEntityInfo.ColumnData = ToolsShare.Nvl(_CShContainerExpOne.Car_Ship_Cont_Exp_Id, 0);
                        _obsDeletedEntitiesInfo.Add(deletedEntityInfo);

                        MybusyIndicator.BusyContent = RENVAREXMessages.DeletingInProcess;
                        MybusyIndicator.IsBusy = true;

                        // A new client is created for this call, and the completion handler is
                        // subscribed before the async call starts.
                        svcCarShippingClient WCFClient = RenvarexWcfFactory.Create<svcCarShippingClient>();
                        WCFClient.DeleteContainerExpCompleted += new EventHandler<DeleteContainerExpCompletedEventArgs>(DeleteContainerExp_Completed);
                        WCFClient.DeleteContainerExpAsync(_obsDeletedEntitiesInfo);
                    }
                }
            };
            messageBox.Show(RENVAREXMessages.Alert, RENVAREXMessages.DeleteSure, Buttons.YesNoCancel);
        }

        private void DeleteContainerExp_Completed(object sender, DeleteContainerExpCompletedEventArgs e)
        {
            // IsErrorEntity returns "CONTINUE" for a non-error result; any other string is shown
            // as the message and handling stops. The busy indicator is cleared on both paths.
            string LanguageMessage = Tools.IsErrorEntity(e.Result);
            if (LanguageMessage != "CONTINUE")
            {
                MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show(LanguageMessage);
                return;
            }
            MybusyIndicator.IsBusy = false;
            // Only a positive result counts as a deleted record; zero or below just leaves the
            // form as it was, with no message.
            if (e.Result > 0)
            {
                EnableBtnFields(false);
                // After a delete the form reloads the record whose id is kept in
                // _CarShipContExpIdOld if that id is positive; otherwise it moves to the last
                // record through Navigation("LAST").
                if (ToolsShare.Nvl(_CarShipContExpIdOld, 0) > 0)
                {
                    svcCarShippingClient WCFClient = RenvarexWcfFactory.Create<svcCarShippingClient>();
                    WCFClient.GetCShContainerExpFromCarShipContExpIdCompleted += new EventHandler<GetCShContainerExpFromCarShipContExpIdCompletedEventArgs>(GetCShContainerExpFromCarShipContExpId_Completed);
                    WCFClient.GetCShContainerExpFromCarShipContExpIdAsync(ToolsShare.Nvl(_CarShipContExpIdOld, 0));
                }
                else
                { Navigation("LAST"); }
            }
        }
        #endregion

        //Header Search for one Row to show it 
        #region SearchHeader
        private void btnSearch_Click(object sender, RoutedEventArgs e)
        {
            FloatingWindow1 floatingWindow1 = new FloatingWindow1();

            List<SearchColumnInfo> sciSearchColumnInfo = new List<SearchColumnInfo>();
            // Columns with ColWidth 0 take no visible space but are part of each result row;
            // CAR_SHIP_CONT_EXP_ID is the key that frmSearchContainer_Closed reads from
            // ReValueDic.
            sciSearchColumnInfo.Add(new SearchColumnInfo() { ColNameA = "CAR_SHIP_CONT_EXP_ID" ,ColWidth=0});
            sciSearchColumnInfo.Add(new SearchColumnInfo() { ColNameA = "COUNTRY_ID", ColWidth = 0 });
            sciSearchColumnInfo.Add(new SearchColumnInfo() { ColNameA = "RowNo", ColWidth = 20 });
            // Columns marked IsSerchable can be used as filters, and each one has an Arabic and an
            // English header. The date column uses SearchMode.Date.
            sciSearchColumnInfo.Add(new SearchColumnInfo() { ColNameA = "CAR_SHIP_CONT_EXP_NUM", ColHeaderA = "الرقم", ColHeaderE = "Number", ColWidth = 100, IsSerchable = true });
            sciSearchColumnInfo.Add(new SearchColumnInfo() { ColNameA = "CAR_SHIP_CONT_EXP_CONT_NUM", ColHeaderA = "رقم الحاوية", ColHeaderE = "Cont num", ColWidth = 100, IsSerchable = true });
            sciSearchColumnInfo.Add(new SearchColumnInfo() { ColNameA = "CAR_SHIP_CONT_EXP_DATE", ColHeaderA = "التاريخ", ColHeaderE = "Date", ColWidth = 100, IsSerchable = true,SearchMode= SearchMode.Date });
            sciSearchColumnInfo.Add(new SearchColumnInfo() { ColNameA = "CAR_SHIP_CONT_EXP_EXP_TOTAL", ColHeaderA = "اجمالي المصاريف", ColHeaderE = "Total exp", ColWidth = 100, IsSerchable = true });
            sciSearchColumnInfo.Add(new SearchColumnInfo() { ColNameA = "CAR_SHIP_CONT_EXP_PARTS_NUM", ColHeaderA = "عدد الحصص", ColHeaderE = "Num of parts", ColWidth = 100, IsSerchable = true });
            // This is the only column here that names a second data column in ColNameE as well as
            // ColNameA.
            sciSearchColumnInfo.Add(new SearchColumnInfo() { ColNameA = "COUNTRY_NAME_A", ColNameE = "COUNTRY_NAME_E", ColHeaderA = "الدولة", ColHeaderE = "Country", ColWidth = 100, IsSerchable = true });

            SearchLargeData searchLargeData = null;
            // The last argument names the key column and matches the hidden id column defined
            // above.
            searchLargeData = new SearchLargeData("CAR_SHIPPING", "CONTAINER_EXP", "CAR_SHIP_CONT_EXP_ID", sciSearchColumnInfo);

            // When the search closes, focus returns to the expense number box.
            searchLargeData.FocusedControlAfterClosed = txtCarShipContExpNum;

            searchLargeData.FloatingWindowHosted = floatingWindow1;
            floatingWindow1.rootGrid.Children.Add(searchLargeData);
            floatingWindow1.Width = 400;
            floatingWindow1.Height = 400;
            // The 400 by 400 window is added to the shared FloatingWinHst host before the search
            // is shown.
            FloatingWinHst.Add(floatingWindow1);

            String Title = "Window ";
            floatingWindow1.Title = Title;
            // Closed is subscribed before ShowAndCloseIfOneRowFound is called, so the handler is
            // already in place however the search window closes.
            searchLargeData.Closed += new EventHandler(frmSearchContainer_Closed);
            searchLargeData.ShowAndCloseIfOneRowFound();
        }

        private void frmSearchContainer_Closed(object sender, EventArgs e)
        {
            SearchBasic childWindow_SearchBasic = sender as SearchBasic;
            // Only a confirmed selection loads a record; a cancelled search leaves the current
            // form unchanged.
            if (childWindow_SearchBasic.DialogResult == true)
            {
                MybusyIndicator.BusyContent = RENVAREXMessages.LoadingInProcess;
                MybusyIndicator.IsBusy = true;

                svcCarShippingClient WCFClient = RenvarexWcfFactory.Create<svcCarShippingClient>();
                WCFClient.GetCShContainerExpFromCarShipContExpIdCompleted += new EventHandler<GetCShContainerExpFromCarShipContExpIdCompletedEventArgs>(GetCShContainerExpFromCarShipContExpId_Completed);
                // The chosen row's id comes from ReValueDic, with a null mapped to 0 by Nvl. The
                // reply goes to the same handler used for the post-delete reload.
                WCFClient.GetCShContainerExpFromCarShipContExpIdAsync(ToolsShare.Nvl(((SearchBasic)childWindow_SearchBasic).ReValueDic["CAR_SHIP_CONT_EXP_ID"], 0));
            }
        }
        #endregion

        #region print
        private void btnPrint_Click(object sender, RoutedEventArgs e)
        {
            // Vouchers are requested only when the print-voucher box is checked; otherwise the
            // button does nothing.
            if (ckbPrintVoucher.IsChecked == true)
            {
                svcCarShippingClient WCFClient = RenvarexWcfFactory.Create<svcCarShippingClient>();
                WCFClient.GetVchrIdContExpCompleted += new EventHandler<GetVchrIdContExpCompletedEventArgs>(GetVchrIdContExp_Completed);
                // Asks the service for the voucher ids of the current record; a record without an
                // id is sent as 0.
                WCFClient.GetVchrIdContExpAsync(ToolsShare.Nvl(_CShContainerExpOne.Car_Ship_Cont_Exp_Id, 0));
            }
        }

        private void GetVchrIdContExp_Completed(object sender, GetVchrIdContExpCompletedEventArgs e)
        {
            try
            {
                // FirstOrDefault on an empty or null result can throw, or can hand back a default
                // value. The catch clears the busy indicator and, unless the call itself failed,
                // execution falls through to the null check below.
                string LanguageMessage = Tools.IsErrorEntity(e.Result.FirstOrDefault());
                if (LanguageMessage != "CONTINUE")
                {
                    MybusyIndicator.IsBusy = false;
                    MessageBoxPopUp.Show(LanguageMessage);
                    return;
                }
            }
            catch (Exception)
            {
                // The busy indicator is cleared here. If the call itself failed, its error message
                // is shown and handling stops; otherwise execution continues to the null check.
                MybusyIndicator.IsBusy = false;
                if (e.Error != null)
                {
                    MessageBoxPopUp.Show(e.Error.Message);
                    return;
                }
            }



            // Every id is prefixed with a comma, and Substring(1) drops the leading one. For
            // example, ids 12 and 15 give ",12,15", which becomes "12,15". An empty result leaves
            // the string at length 0 and shows NothingToPrint.
            if (e.Result != null)
            {
                string lstVchrIDs = "";
                foreach (decimal dcm in e.Result)
                {
                    lstVchrIDs += "," + ToolsShare.Nvl(dcm, 0);
                }
                if (lstVchrIDs.Length > 0)
                { PrintVoucher(lstVchrIDs.Substring(1)); }
                else
                {
                    MessageBoxPopUp.Show(RENVAREXMessages.NothingToPrint);
                }
            }
        }

        private void PrintVoucher(string vlstVchrIDs)
        {
            HtmlDocument document = HtmlPage.Document;
            HtmlElement body = document.Body;

            // The ticks value in r differs on every call, so each report URL is unique. Every pair
            // ends in '&', and the Remove call strips the final one, giving for ids 12,15 a URL
            // ending in "?r=<ticks>&RepScreen=pgVouchersALL&lstVchrIds=12,15".
            System.Text.StringBuilder ReportUrl = new System.Text.StringBuilder(Application.Current.Host.InitParams["AppFolder"] + "/ReportPage.aspx?r=" + DateTime.Now.Ticks + "&");
            ReportUrl.AppendFormat("{0}={1}&", "RepScreen", "pgVouchersALL");
            ReportUrl.AppendFormat("{0}={1}&", "lstVchrIds", vlstVchrIDs);
            ReportUrl.Remove(ReportUrl.Length - 1, 1);


            // A temporary form posts to the report URL with target "_blank", so the report opens
            // in a new browser window. The form must be in the document body before submit is
            // invoked.
            HtmlElement lForm = document.CreateElement("form");
            lForm.SetAttribute("action", ReportUrl.ToString());
            lForm.SetAttribute("method", "POST");
            lForm.SetAttribute("target", "_blank");
            body.AppendChild(lForm);
            // ToString already produced the string stored in the action attribute, so clearing the
            // builder does not change the form.
            ReportUrl.Clear();

            ((ScriptObject)lForm).Invoke("submit");


            // The form is removed after submitting so repeated prints do not pile up forms in the
            // page.
            lForm.Parent.RemoveChild(lForm);
        }
        #endregion

        /// <summary>
        /// Opens an account search. type picks the mode, matched without regard to case: "Name" or
        /// "Num". searchTxt names the field that started the search. It picks both the prefill
        /// value and the control that gets focus back, and is stored as UserState for
        /// frmSearchOneColumn_Closed. With isEmpty true, no prefill value is set.
        /// </summary>
        private void SearchAcc(bool isEmpty, String type, String searchTxt)
        {
            List<SearchColumnInfo> sciSearchColumnInfo = new List<SearchColumnInfo>();
            // ACC_ID is the zero-width key column, matching the key passed to each SearchLargeData
            // below.
            sciSearchColumnInfo.Add(new SearchColumnInfo() { ColNameA = "ACC_ID", ColWidth = 0 });
            sciSearchColumnInfo.Add(new SearchColumnInfo() { ColNameA = "RowNo", ColWidth = 20 });

            FloatingWindow1 floatingWindow1 = new FloatingWindow1();

            SearchLargeData searchLargeData = null;
            String SValue = "";
            Control control = null;
            // In Name mode only the name column is searchable. Num mode below makes only the
            // number column searchable.
            if (type.ToUpper() == "Name".ToUpper())
            {
                sciSearchColumnInfo.Add(new SearchColumnInfo() { ColNameA = "ACC_NUM", ColHeaderA = "الرقم", ColHeaderE = "Number", ColWidth = 100 });
                sciSearchColumnInfo.Add(new SearchColumnInfo() { ColNameA = "ACC_NAME_A", ColNameE = "ACC_NAME_E", ColHeaderA = "الاسم", ColHeaderE = "Name", ColWidth = 200, IsSerchable = true });
                searchLargeData = new SearchLargeData("ACC_SUB", "ALL", "ACC_ID", sciSearchColumnInfo);
                // Grid cases read from the row at the grid's SelectedIndex, so a row must be
                // selected. dg1 reads ObsCShContainerExpd and dg2 reads ObsCShContExpdPartion. The
                // "Ex" cases read the _Ex fields, Arabic language reads the _A name, and any other
                // language reads the _E name.
                switch (searchTxt)
                {
                    case "dg1Acc":
                        if (_Lng == RENVAREXLaneguage.Arabic)
                        {
                            SValue = ToolsShare.Nvl(_CShContainerExpOne.ObsCShContainerExpd[dg1.SelectedIndex].Acc_Name_A, "").Trim();
                        }
                        else
                        {
                            SValue = ToolsShare.Nvl(_CShContainerExpOne.ObsCShContainerExpd[dg1.SelectedIndex].Acc_Name_E, "").Trim();
                        }
                        control = dg1;
                        break;
                    case "dg1AccEx":
                        if (_Lng == RENVAREXLaneguage.Arabic)
                        {
                            SValue = ToolsShare.Nvl(_CShContainerExpOne.ObsCShContainerExpd[dg1.SelectedIndex].Acc_Name_A_Ex, "").Trim();
                        }
                        else
                        {
                            SValue = ToolsShare.Nvl(_CShContainerExpOne.ObsCShContainerExpd[dg1.SelectedIndex].Acc_Name_E_Ex, "").Trim();
                        }
                        control = dg1;
                        break;
                    case "dg2Acc":
                        if (_Lng == RENVAREXLaneguage.Arabic)
                        {
                            SValue = ToolsShare.Nvl(_CShContainerExpOne.ObsCShContExpdPartion[dg2.SelectedIndex].Acc_Name_A, "").Trim();
                        }
                        else
                        {
                            SValue = ToolsShare.Nvl(_CShContainerExpOne.ObsCShContExpdPartion[dg2.SelectedIndex].Acc_Name_E, "").Trim();
                        }
                        control = dg2;
                        break;
                    case "dg2AccEx":
                        if (_Lng == RENVAREXLaneguage.Arabic)
                        {
                            SValue = ToolsShare.Nvl(_CShContainerExpOne.ObsCShContExpdPartion[dg2.SelectedIndex].Acc_Name_A_Ex, "").Trim();
                        }
                        else
                        {
                            SValue = ToolsShare.Nvl(_CShContainerExpOne.ObsCShContExpdPartion[dg2.SelectedIndex].Acc_Name_E_Ex, "").Trim();
                        }
                        control = dg2;
                        break;

                    // The Sp1 cases take the value from the panel's own name text boxes and return
                    // focus to those same boxes.
                    case "Sp1_Acc_Ex":
                        SValue = sp1txtAccNameEx.Text.Trim();
                        control = sp1txtAccNameEx;
                        break;
                    case "Sp1_Acc":
                        SValue = sp1txtAccName.Text.Trim();
                        control = sp1txtAccName;
                        break;
                }
            }
            else if (type.ToUpper() == "Num".ToUpper())
            {
                sciSearchColumnInfo.Add(new SearchColumnInfo() { ColNameA = "ACC_NUM", ColHeaderA = "الرقم", ColHeaderE = "Number", ColWidth = 100, IsSerchable = true });
                sciSearchColumnInfo.Add(new SearchColumnInfo() { ColNameA = "ACC_NAME_A", ColNameE = "ACC_NAME_E", ColHeaderA = "الاسم", ColHeaderE = "Name", ColWidth = 200 });
                searchLargeData = new SearchLargeData("ACC_SUB", "ALL", "ACC_ID", sciSearchColumnInfo);
                switch (searchTxt)
                {
                    // In Num mode the grid cases read the account number fields, with no language
                    // choice, since a number has no Arabic or English form.
                    case "dg1Acc":
                        SValue = ToolsShare.Nvl(_CShContainerExpOne.ObsCShContainerExpd[dg1.SelectedIndex].Acc_Num, "").Trim();
                        control = dg1;
                        break;
                    case "dg1AccEx":
                        SValue = ToolsShare.Nvl(_CShContainerExpOne.ObsCShContainerExpd[dg1.SelectedIndex].Acc_Num_Ex, "").Trim();
                        control = dg1;
                        break;
                    case "dg2Acc":
                        SValue = ToolsShare.Nvl(_CShContainerExpOne.ObsCShContExpdPartion[dg2.SelectedIndex].Acc_Num, "").Trim();
                        control = dg2;
                        break;
                    case "dg2AccEx":
                        SValue = ToolsShare.Nvl(_CShContainerExpOne.ObsCShContExpdPartion[dg2.SelectedIndex].Acc_Num_Ex, "").Trim();
                        control = dg2;
                        break;

                    // These cases read the number boxes, but focus returns to the matching name
                    // box.
                    case "Sp1_Acc_Ex":
                        SValue = sp1txtAccNumEx.Text.Trim();
                        control = sp1txtAccNameEx;
                        break;
                    case "Sp1_Acc":
                        SValue = sp1txtAccNum.Text.Trim();
                        control = sp1txtAccName;
                        break;
                }
            }

            // SearchValue is set only when isEmpty is false; otherwise the search starts without a
            // prefilled value.
            if (!isEmpty)
            { searchLargeData.SearchValue = SValue; }

            // control is the grid or text box picked by the switch above; a searchTxt matching no
            // case leaves it null.
            searchLargeData.FocusedControlAfterClosed = control;

            searchLargeData.FloatingWindowHosted = floatingWindow1;
            floatingWindow1.rootGrid.Children.Add(searchLargeData);
            floatingWindow1.Width = 400;
            floatingWindow1.Height = 400;
            FloatingWinHst.Add(floatingWindow1);

            String Title = "Window ";
            floatingWindow1.Title = Title;
            searchLargeData.Closed += new EventHandler(frmSearchOneColumn_Closed);
            // UserState keeps searchTxt on the search window so frmSearchOneColumn_Closed can tell
            // which field started this search.
            searchLargeData.UserState = searchTxt;
            searchLargeData.ShowAndCloseIfOneRowFound();
        }
    }
}
