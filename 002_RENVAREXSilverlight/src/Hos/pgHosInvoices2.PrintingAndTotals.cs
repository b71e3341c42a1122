using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Collections.ObjectModel;
using System.IO;
using RENVAREX.Entities.OtherEntities;
using RENVAREX.Silverlight.Utilities;
using RENVAREX.BasicEntities;
using System.Text;
using System.Windows.Browser;
using System.ServiceModel;
using System.Windows.Controls.Primitives;

namespace RENVAREX.Silverlight.Hos {
    public partial class pgHosInvoices2 : Page {

        #region-- Toolbar --

        //******* Delete Code ********
        private void messageBox_Closed(object sender, EventArgs e) {
            if ((sender as MessageBoxPopUp).DialogResult == true) {
                if (_obsDeletedEntitiesInfo == null)
                    _obsDeletedEntitiesInfo = new ObservableCollection<DeletedEntityInfo>();
                else
                    _obsDeletedEntitiesInfo.Clear();

                _OneDeletedEntityInfo = new DeletedEntityInfo();
                _OneDeletedEntityInfo.EntityName = "InvInvoicesDAll";
                _OneDeletedEntityInfo.ColumnName = "Inv_Id";
                _OneDeletedEntityInfo.ColumnData = Tools.Nvl(_OneInvoiceAcc.Inv_Id, 0);
                _obsDeletedEntitiesInfo.Add(_OneDeletedEntityInfo);


                _OneDeletedEntityInfo = new DeletedEntityInfo();
                _OneDeletedEntityInfo.EntityName = "InvInvoices";
                _OneDeletedEntityInfo.ColumnName = "Inv_Id";
                _OneDeletedEntityInfo.ColumnData = Tools.Nvl(_OneInvoiceAcc.Inv_Id, 0);
                _obsDeletedEntitiesInfo.Add(_OneDeletedEntityInfo);

                MybusyIndicator.BusyContent = HITMessages.DeletingInProcess;
                MybusyIndicator.IsBusy = true;

                HosInvoices2Service.svcHosInvoices2Client Proxy = HitWcfFactory.Create<HosInvoices2Service.svcHosInvoices2Client>();
                Proxy.DeleteCompleted += new EventHandler<HosInvoices2Service.DeleteCompletedEventArgs>(Delete_Completed); 
                Proxy.DeleteAsync(_obsDeletedEntitiesInfo, null, "MAIN");
            }
        }

        private void btnDelete_Click(object sender, RoutedEventArgs e) {
            MessageBoxPopUp messageBox = new MessageBoxPopUp();
            messageBox.Closed += new EventHandler(messageBox_Closed);
            messageBox.Show(HITMessages.Alert, HITMessages.DeleteSure, Buttons.YesNoCancel);
        }

        //******* Print Code ********
        private void btnPrint_Click(object sender, RoutedEventArgs e) {
            if (ckbPrintVoucher.IsChecked == true) {

                AccVouchersService.svcVouchersClient Proxy = HitWcfFactory.Create<AccVouchersService.svcVouchersClient>();
                Proxy.GetVchrIdInvCompleted += new EventHandler<AccVouchersService.GetVchrIdInvCompletedEventArgs>(GetVchrIdInv_Completed);
                Proxy.GetVchrIdInvAsync(Tools.Nvl(_OneInvoiceAcc.Inv_Id, 0));
            } else {
                HtmlDocument doc = System.Windows.Browser.HtmlPage.Document;
                HtmlElement body = doc.Body;
                StringBuilder strb = new StringBuilder(Application.Current.Host.InitParams["AppFolder"] + "/ReportPage.aspx?r=" + DateTime.Now.Ticks + "&");
                strb.AppendFormat("{0}={1}&", "RepScreen", "pgInvoices");

                if (ckbToExcel.IsChecked == true)
                    strb.AppendFormat("{0}={1}&", "IsToExcel", Tools.Nvl(Tools.NvlBoolToInt(ckbToExcel.IsChecked, 0), ""));

                if (ckbPrintOtherLng.IsChecked == true)
                    strb.AppendFormat("{0}={1}&", "IsPrintOtherLng", Tools.Nvl(Tools.NvlBoolToInt(ckbPrintOtherLng.IsChecked, 0), ""));

                if (ckbPrint2.IsChecked == true)
                    strb.AppendFormat("{0}={1}&", "Print2", Tools.Nvl(Tools.NvlBoolToInt(ckbPrint2.IsChecked, 0), ""));

                if (ckbPrint3.IsChecked == true)
                    strb.AppendFormat("{0}={1}&", "Print3", Tools.Nvl(Tools.NvlBoolToInt(ckbPrint3.IsChecked, 0), ""));

                strb.AppendFormat("{0}={1}&", "InvId", Tools.Nvl(_OneInvoiceAcc.Inv_Id, 0));
                strb.AppendFormat("{0}={1}&", "FromDate", CommonValues.FromDate);
                strb.AppendFormat("{0}={1}&", "PrintWithSumationFlag", Tools.Nvl(HITCommonDic.SpecialSetting["Print_With_Sumation_Flag"], 0));

                if (ckbSentEmail.IsChecked == true) { 
                    HosInvoices2Service.svcHosInvoices2Client Proxy = HitWcfFactory.Create<HosInvoices2Service.svcHosInvoices2Client>();
                    string xpath = strb.ToString();
                    xpath = xpath.Split('?').Last();
                    Proxy.SentInvoiceByMailCompleted += new EventHandler<HosInvoices2Service.SentInvoiceByMailCompletedEventArgs>(SentInvoiceByMail_Completed);
                    if (_Lng == RENVAREXLaneguage.Arabic) {
                        Proxy.SentInvoiceByMailAsync(xpath, new string[] { Tools.Nvl(_OneInvoiceAcc.Acc_Name_A, ""), Tools.Nvl(_OneInvoiceAcc.Acc_Num, "") });
                    } else if (_Lng == RENVAREXLaneguage.English) {
                        Proxy.SentInvoiceByMailAsync(xpath, new string[] { Tools.Nvl(_OneInvoiceAcc.Acc_Name_E, ""), Tools.Nvl(_OneInvoiceAcc.Acc_Num, "") });
                    }
                } else {
                    strb.Remove(strb.Length - 1, 1);
                    HtmlElement myAddinElement = doc.CreateElement("form");
                    myAddinElement.SetAttribute("action", strb.ToString());
                    myAddinElement.SetAttribute("method", "POST");
                    myAddinElement.SetAttribute("target", "_blank");

                    body.AppendChild(myAddinElement);
                    strb.Clear();
                    myAddinElement.Invoke("submit");
                    myAddinElement.Parent.RemoveChild(myAddinElement);
                }
            }
        }

        private void SentInvoiceByMail_Completed(object sender, HosInvoices2Service.SentInvoiceByMailCompletedEventArgs e) {
            string xRet = Tools.IsErrorEntity(e.Result);
            if (xRet != "CONTINUE") {
                string[] xArr = e.UserState as string[];
                xRet = string.Format("{0} {1} {2}", xRet, xArr[0], xArr[1]);
                _MybusyIndicatorCount = 0;
                MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show(xRet);
            }
        }

        private void GetVchrIdInv_Completed(object sender, AccVouchersService.GetVchrIdInvCompletedEventArgs e) {
            string xRet = Tools.IsErrorEntity<ObservableCollection<Decimal>>(e.Result);
            if (xRet != "CONTINUE") {
                _MybusyIndicatorCount = 0;
                MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show(xRet);
            } else {
                if (e.Result != null && !(e.Result.Count <= 0)) {
                    string xlstVchrIDs = "";
                    foreach (decimal x in e.Result) {
                        xlstVchrIDs += "," + x.Nvl(0);
                    }
                    PrintVoucher(xlstVchrIDs.Substring(1));
                }
            }
        }

        private void PrintVoucher(string vlstVchrIDs){
            HtmlDocument doc = HtmlPage.Document;
            HtmlElement body = doc.Body;
            if (_VchrTypeWindowScreen == 59) {
                StringBuilder strb1 = new StringBuilder(Application.Current.Host.InitParams["AppFolder"] + "/ReportPage.aspx?r=" + DateTime.Now.Ticks + "&");
                strb1.AppendFormat("{0}={1}&", "RepScreen", "pgVouchersALL");
                strb1.AppendFormat("{0}={1}&", "lstVchrIds", vlstVchrIDs);
                strb1.Remove(strb1.Length - 1, 1);

                HtmlElement myAddinElement1 = doc.CreateElement("form");
                myAddinElement1.SetAttribute("action", strb1.ToString());
                myAddinElement1.SetAttribute("method", "POST");
                myAddinElement1.SetAttribute("target", "_blank");

                body.AppendChild(myAddinElement1);
                strb1.Clear();
                myAddinElement1.Invoke("submit");
                myAddinElement1.Parent.RemoveChild(myAddinElement1);
            } else {

                StringBuilder strb = new StringBuilder(Application.Current.Host.InitParams["AppFolder"] + "/ReportPage.aspx?r=" + DateTime.Now.Ticks + "&");
                strb.AppendFormat("{0}={1}&", "RepScreen", "pgVouchers");
                if (vlstVchrIDs.Contains(","))
                    strb.AppendFormat("{0}={1}&", "lstVchrIds", vlstVchrIDs);
                else
                    strb.AppendFormat("{0}={1}&", "VchrId", vlstVchrIDs);
                
                strb.Remove(strb.Length - 1, 1);

                HtmlElement myAddinElement = doc.CreateElement("form");
                myAddinElement.SetAttribute("action", strb.ToString());
                myAddinElement.SetAttribute("method", "POST");
                myAddinElement.SetAttribute("target", "_blank");

                body.AppendChild(myAddinElement);
                strb.Clear();
                myAddinElement.Invoke("submit");
                myAddinElement.Parent.RemoveChild(myAddinElement);
            }
        }

        #endregion

        #region-- Checked Code --

        private void ckbInvIsTaxIncludedFlag_Checked(object sender, RoutedEventArgs e) {
            if (_FirstTime == 1) {
                CalculatDetail("ckbInvIsTaxIncludedFlag");
                CalculatDetailAll("ckbInvIsTaxIncludedFlag");
                CalculatMain("");
            }
        }

        private void ckbInvIsTaxIncludedFlag_Unchecked(object sender, RoutedEventArgs e) {
            if (_FirstTime == 1) {
                CalculatDetail("ckbInvIsTaxIncludedFlag");
                CalculatDetailAll("ckbInvIsTaxIncludedFlag");
                CalculatMain("");
            }
        }

        #endregion

        #region-- Cost And Profit Code --

        private void txtInvTotalCost_LostFocus(object sender, RoutedEventArgs e) {
            if (_TextChangedFlag.Value) {
                _OneNotRoundedInvoiceAcc.Inv_Total_Cost = txtInvTotalCost.Text.Nvl(0d);
                txtInvTotalCost.Text = _OneNotRoundedInvoiceAcc.Inv_Total_Cost.Nvl(0d).ToString(CommonValues.DigitFormat);
                _TextChangedFlag.Value = false;
            }
        }

        private void dsptxtProfit_LostFocus(object sender, RoutedEventArgs e) {
        }

        #endregion

        #region-- Main Total Code --

        private void txtInvTotalBeforDiscount_LostFocus(object sender, RoutedEventArgs e) {
            if (_TextChangedFlag.Value) {
                _OneNotRoundedInvoiceAcc.Inv_Total_Befor_Discount = txtInvTotalBeforDiscount.Text.Nvl(0d);
                txtInvTotalBeforDiscount.Text = _OneNotRoundedInvoiceAcc.Inv_Total_Befor_Discount.Nvl(0d).ToString(CommonValues.DigitFormat);
                _TextChangedFlag.Value = false;
            }
        }
        
        private void txtInvTotalDiscount_LostFocus(object sender, RoutedEventArgs e) {
            if (_TextChangedFlag.Value) {
                _OneNotRoundedInvoiceAcc.Inv_F_Total_Discount = txtInvTotalDiscount.Text.Nvl(0d);
                _OneNotRoundedInvoiceAcc.Inv_Total_Discount = _OneNotRoundedInvoiceAcc.Inv_F_Total_Discount * _OneNotRoundedInvoiceAcc.Rate_Amount.Nvl(0d);
                _OneNotRoundedInvoiceAcc.Inv_Total_After_Discount = _OneNotRoundedInvoiceAcc.Inv_Total_Befor_Discount.Nvl(0d) - _OneNotRoundedInvoiceAcc.Inv_Total_Discount.Nvl(0d);
                _OneNotRoundedInvoiceAcc.Inv_F_Total_After_Discount = _OneNotRoundedInvoiceAcc.Inv_F_Total_Befor_Discount.Nvl(0d) - _OneNotRoundedInvoiceAcc.Inv_F_Total_Discount.Nvl(0d);
                _OneNotRoundedInvoiceAcc.Inv_Percent_Discount = (1 - (_OneNotRoundedInvoiceAcc.Inv_Total_After_Discount.Nvl(0d) / _OneNotRoundedInvoiceAcc.Inv_Total_Befor_Discount.Nvl(0d))) * 100;
                CalculatMain("");
                _TextChangedFlag.Value = false;
            }
        }

        private void txtInvPercentDiscount_LostFocus(object sender, RoutedEventArgs e) {
            if (_TextChangedFlag.Value) {
                _OneNotRoundedInvoiceAcc.Inv_Percent_Discount = txtInvPercentDiscount.Text.Nvl(0d);
                CalculatMain("");
                _TextChangedFlag.Value = false;
            }
        }

        private void txtInvTotalAfterDiscount_LostFocus(object sender, RoutedEventArgs e) {
            if (_TextChangedFlag.Value) {
                _OneNotRoundedInvoiceAcc.Inv_Total_After_Discount = txtInvTotalAfterDiscount.Text.Nvl(0d);
                txtInvTotalAfterDiscount.Text = _OneNotRoundedInvoiceAcc.Inv_Total_After_Discount.Nvl(0d).ToString(CommonValues.DigitFormat);
                _TextChangedFlag.Value = false;
            }
        }

        private void txtInvTotalTax_LostFocus(object sender, RoutedEventArgs e) {
            if (_TextChangedFlag.Value) {
                _OneNotRoundedInvoiceAcc.Inv_Total_Tax = txtInvTotalTax.Text.Nvl(0d);
                txtInvTotalTax.Text = _OneNotRoundedInvoiceAcc.Inv_Total_Tax.Nvl(0d).ToString(CommonValues.DigitFormat);
                _TextChangedFlag.Value = false;
            }
        }

        private void txtInvTotal_LostFocus(object sender, RoutedEventArgs e) {
            if (_TextChangedFlag.Value) {
                double xValue = 0; 
                xValue = _OneNotRoundedInvoiceAcc.Inv_F_Total.Nvl(0d) - txtInvTotal.Text.Nvl(0d);

                if (xValue > 0) {
                    _OneNotRoundedInvoiceAcc.Inv_Percent_Discount += (xValue.Nvl(0d) / ((_OneNotRoundedInvoiceAcc.Inv_F_Total.Nvl(0d)) / ((100 - _OneNotRoundedInvoiceAcc.Inv_Percent_Discount) / 100)) * 100);
                    _OneNotRoundedInvoiceAcc.Inv_F_Total = txtInvTotal.Text.Nvl(0d);
                    CalculatMain("");
                } else {
                    txtInvTotal.Text = _OneNotRoundedInvoiceAcc.Inv_F_Total.Nvl(0d).ToString(CommonValues.DigitFormat);
                }
                _TextChangedFlag.Value = false;
            }
        }

        #endregion

        #region-- Added Row --

        private void dg1_LoadingRow(object sender, DataGridRowEventArgs e) {
            e.Row.Header = e.Row.GetIndex() + 1;
        }

        private async void btnAddRow2_Click(object sender, RoutedEventArgs e) {
            AccVouchersService.svcVouchersClient xProxy = HitWcfFactory.Create<AccVouchersService.svcVouchersClient>();
        }

        #endregion

        #region-- Validat Data --
        #endregion

        #region-- Closed --

        private void frmVouchers_Closed(object sender, EventArgs e) {
            if (_OneInvoiceAcc.Inv_Saved_Flag == 1) {
                HosInvoices2Service.svcHosInvoices2Client Proxy = HitWcfFactory.Create<HosInvoices2Service.svcHosInvoices2Client>();
                Proxy.SavSavedFlagCompleted += new EventHandler<HosInvoices2Service.SavSavedFlagCompletedEventArgs>(svcInv_SavSavedFlagCompleted);
                Proxy.SavSavedFlagAsync(_OneInvoiceAcc.Inv_Id.Nvl(0), 0, "ADD_VCHR_ROW");
            } else {
                AccVouchersService.svcVouchersClient Proxy = HitWcfFactory.Create<AccVouchersService.svcVouchersClient>();
                Proxy.GetVouchersFromInvoiceIdExpensesCompleted += new EventHandler<AccVouchersService.GetVouchersFromInvoiceIdExpensesCompletedEventArgs>(GetVouchersFromInvoiceIdExpenses_Completed);
                Proxy.GetVouchersFromInvoiceIdExpensesAsync(Tools.Nvl(_OneInvoiceAcc.Inv_Id, 0));
            }
        }

        private void messageBoxVchr_Closed(object sender, EventArgs e) {
            if ((sender as MessageBoxPopUp).DialogResult == true) {
                if (_obsDeletedEntitiesInfoVchr == null)
                    _obsDeletedEntitiesInfoVchr = new ObservableCollection<DeletedEntityInfo>();
                else
                    _obsDeletedEntitiesInfoVchr.Clear();

                DeletedEntityInfo _OneDeletedEntityInfo = new DeletedEntityInfo();
                _OneDeletedEntityInfo.EntityName = "AccChequesAll";
                _OneDeletedEntityInfo.ColumnName = "Vchr_Id";
                _obsDeletedEntitiesInfoVchr.Add(_OneDeletedEntityInfo);

                _OneDeletedEntityInfo = new DeletedEntityInfo();
                _OneDeletedEntityInfo.EntityName = "AccVouchersDAll";
                _OneDeletedEntityInfo.ColumnName = "Vchr_Id";
                _obsDeletedEntitiesInfoVchr.Add(_OneDeletedEntityInfo);

                _OneDeletedEntityInfo = new DeletedEntityInfo();
                _OneDeletedEntityInfo.EntityName = "AccVouchers";
                _OneDeletedEntityInfo.ColumnName = "Vchr_Id";
                _obsDeletedEntitiesInfoVchr.Add(_OneDeletedEntityInfo);

                MybusyIndicator.BusyContent = HITMessages.DeletingInProcess;
                MybusyIndicator.IsBusy = true;

                if (_OneInvoiceAcc.Inv_Saved_Flag == 1) {
                    HosInvoices2Service.svcHosInvoices2Client Proxy = HitWcfFactory.Create<HosInvoices2Service.svcHosInvoices2Client>();
                    Proxy .SavSavedFlagCompleted += new EventHandler<HosInvoices2Service.SavSavedFlagCompletedEventArgs>(svcInv_SavSavedFlagCompleted);
                    Proxy.SavSavedFlagAsync(_OneInvoiceAcc.Inv_Id.Nvl(0), 0, "DEL_VCHR_ROW");
                }else{
                    AccVouchersService.svcVouchersClient Proxy = HitWcfFactory.Create<AccVouchersService.svcVouchersClient>();
                    Proxy.DeleteCompleted += new EventHandler<AccVouchersService.DeleteCompletedEventArgs>(Delete_Completed);
                    Proxy.DeleteAsync(_obsDeletedEntitiesInfoVchr, 0);
                }
            }
        }

        public void Delete_Completed(object sender, AccVouchersService.DeleteCompletedEventArgs e) {
            string xRet = Tools.IsErrorEntity<Dictionary<int, decimal?>>(e.Result);
            if (xRet != "CONTINUE") {
                _MybusyIndicatorCount = 0;
                MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show(xRet);
            } else {
                int IDrows = (from OneRow in _obsVouchersD
                              select OneRow.Vchrd_Id).Count();

                CalculatDetailAll("");
                CalculatMain("");

                _MybusyIndicatorCount = 0;
                MybusyIndicator.IsBusy = false;
            }
        }

        #endregion

        #region-- Buttom﻿ Search --

        private void btnSearch_Click(object sender, RoutedEventArgs e) {
            Controls.ChildWindow1 ChWindow = new Controls.ChildWindow1();
            RENVAREX.Silverlight.Search.pgVoucherSearch Screen1 = null;
            if (HITCommonDic.SpecialSetting["Active_Salesman_Sub_Num"] == 1) {
                xSalesId = "";
                xSalesId = xSalesId.Length > 0 ? xSalesId.Substring(1) : xSalesId;
                Screen1 = new RENVAREX.Silverlight.Search.pgVoucherSearch(new Search.pgVoucherSearchArg(_lstVoucherTypes, "pgInvoiceSearch", cmbVchrTypeId.SelectedValue.Nvl(0), xSalesId, "", "", 0, false, ""));
            } else {
                Screen1 = new RENVAREX.Silverlight.Search.pgVoucherSearch(new Search.pgVoucherSearchArg(_lstVoucherTypes, "pgInvoiceSearch", cmbVchrTypeId.SelectedValue.Nvl(0), "", "", "", 0, false, ""));
            }
            Screen1.ChildWindowHosted = ChWindow;
            ChWindow.rootGrid.Children.Add(Screen1);
            ChWindow.Width = 800;
            ChWindow.Height = 500;

            string xChildWindowTitle = "بحث " + "";
            ChWindow.Title = xChildWindowTitle;

            Screen1.Closed += new EventHandler(frmgVoucherSearch_Closed);
            ChWindow.Closed += new EventHandler(Screen1.Event_Closed); 
            ChWindow.Show();
        }
        
        private void frmgVoucherSearch_Closed(object sender, EventArgs e) {
            RENVAREX.Silverlight.Utilities.SearchBasic xScreen = sender as RENVAREX.Silverlight.Utilities.SearchBasic;
            if (xScreen.DialogResult == true && xScreen.ReValue != 0) {
                _FromSearchScreen = true;

                HosInvoices2Service.svcHosInvoices2Client xProxy = HitWcfFactory.Create<HosInvoices2Service.svcHosInvoices2Client>();
                xProxy.GetInvoiceCompleted += new EventHandler<HosInvoices2Service.GetInvoiceCompletedEventArgs>(GetInvoice_Completed);
                xProxy.GetInvoiceAsync((decimal)xScreen.ReValueDic["INV_ID"], "LOAD");

                MybusyIndicator.BusyContent = HITMessages.LoadingInProcess;
                MybusyIndicator.IsBusy = true;
            }
        }

        #endregion

        #region-- MyTimer --

        private void myTimer_Tick(object sender, EventArgs e) {
            _TimerTick = _TimerTick + 1;
            MybusyIndicator.BusyContent = HITMessages.LoadingInProcess + "    " + _TimerTick;
        }

        #endregion
    }

}
