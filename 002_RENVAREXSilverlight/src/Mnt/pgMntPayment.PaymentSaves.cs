/*
 * Handles what happens after payment rows in the first grid (dg1, backed by _ToolsSearch1) are
 * saved or deleted through the maintenance service. It also keeps the payment history grid (dg2,
 * backed by _ToolsSearch2) in step with those changes. dg1_BeginningEdit records the edited row's
 * index in _RowIndexStart and its starting values in _OneDicStringObjTempStart, and the save
 * handlers read both when the service answers. A maintenance save is a chain of two calls:
 * SaveDMntPayment_Completed updates the grids and then calls MaintenanceDUpdateAsync, whose
 * handler moves later due dates, restores the edited row's entry cells and resets the shared edit
 * state. An instalment save finishes in one handler. The fields _OneDicStringObj, _RowIndexStart
 * and _StartInput1 carry state between these handlers, so a second edit must not start while a
 * call is pending.
 */
namespace RENVAREX.Silverlight.Mnt
{
    using RENVAREX.Entities.MNT;
    using RENVAREX.Silverlight.Controls;
    using RENVAREX.Silverlight.MntMaintenanceService;
    using RENVAREX.Silverlight.Utilities;
    using SilverFlow.Controls;
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Input;

    public partial class pgMntPayment : Page
    {
        #region Events
        /// <summary>
        /// Runs when the maintenance payment save returns; e.Result is the new payment id. On
        /// failure it resets only _StartInput1 and the busy indicator, so _RowIndexStart and the
        /// starting snapshot stay set.
        /// </summary>
        private void SaveDMntPayment_Completed(object sender, SaveDMntPaymentCompletedEventArgs e)
        {
            try
            {
                // Any string from IsErrorEntity other than "CONTINUE" is an error text, shown with
                // the save message. Reading e.Result throws when the call failed, and the catch
                // then ends the handler with the same reset but no message.
                string IsError = Tools.IsErrorEntity(e.Result);
                if (IsError != "CONTINUE")
                {
                    _StartInput1 = 0;
                    MybusyIndicator.IsBusy = false;
                    MessageBoxPopUp.Show(IsError + HITMessages.Save);
                    return;
                }
            }
            catch
            {
                _StartInput1 = 0;
                MybusyIndicator.IsBusy = false;
                return;
            }




            // Adds the payment just entered to the row's running total, with a missing value
            // counted as zero. For example, a total of 300 and a payment of 100 gives 400. The row
            // is written back at _RowIndexStart and the reset makes dg1 redraw it.
            _OneDicStringObj["MNT_PAY_PAYMENT_SUM"] = ToolsShare.Nvl(_OneDicStringObj["MNT_PAY_PAYMENT_SUM"], 0d) + ToolsShare.Nvl(_OneDicStringObj["MNT_PAY_PAYMENT"], 0d); ;
            _ToolsSearch1.asyncVirtualC[_RowIndexStart] = _OneDicStringObj;
            _ToolsSearch1.asyncVirtualC.FireCollectionReset();

            _OneDicStringObj = _ToolsSearch2.asyncVirtualC.NewEmptyDic();
            _OneDicStringObj["MNT_PAY_ID"] = ToolsShare.Nvl(e.Result, decimal.Zero);
            _OneDicStringObj["MNT_D_ID"] = ToolsShare.Nvl(_ToolsSearch1.asyncVirtualC[_RowIndexStart]["MNT_D_ID"], "");
            _OneDicStringObj["MNT_ID"] = ToolsShare.Nvl(_ToolsSearch1.asyncVirtualC[_RowIndexStart]["MNT_ID"], "");
            _OneDicStringObj["ACC_NUM"] = ToolsShare.Nvl(_ToolsSearch1.asyncVirtualC[_RowIndexStart]["ACC_NUM"], "");
            // Only the account name column for the current language is copied. The other name
            // column stays unset on the new row.
            if (_Lng == RENVAREXLaneguage.Arabic)
            {
                _OneDicStringObj["ACC_NAME_A"] = ToolsShare.Nvl(_ToolsSearch1.asyncVirtualC[_RowIndexStart]["ACC_NAME_A"], "");
            }
            else if (_Lng == RENVAREXLaneguage.English)
            {
                _OneDicStringObj["ACC_NAME_E"] = ToolsShare.Nvl(_ToolsSearch1.asyncVirtualC[_RowIndexStart]["ACC_NAME_E"], "");
            }
            _OneDicStringObj["MNT_D_DATE"] = ToolsShare.Date_To_Char(ToolsShare.Nvl(_ToolsSearch1.asyncVirtualC[_RowIndexStart]["MNT_D_DATE"], ""));
            _OneDicStringObj["MNT_NUM"] = ToolsShare.Nvl(_ToolsSearch1.asyncVirtualC[_RowIndexStart]["MNT_NUM"], "");

            _OneDicStringObj["MNT_TYPE_REF_D_NAME_A"] = ToolsShare.Nvl(_ToolsSearch1.asyncVirtualC[_RowIndexStart]["MNT_TYPE_REF_D_NAME_A"], "");
            _OneDicStringObj["MNT_TYPE_PERIOD"] = ToolsShare.Nvl(_ToolsSearch1.asyncVirtualC[_RowIndexStart]["MNT_TYPE_PERIOD"], "");
            _OneDicStringObj["MNT_D_VISIT_DATE"] = ToolsShare.Date_To_Char(ToolsShare.Nvl(_MntMaintenanceD.Mnt_D_Visit_Date, ""));
            _OneDicStringObj["MNT_D_AMOUNT"] = ToolsShare.Nvl(_ToolsSearch1.asyncVirtualC[_RowIndexStart]["MNT_D_AMOUNT"], "");
            _OneDicStringObj["MNT_PAY_PAYMENT_SUM"] = ToolsShare.Nvl(_ToolsSearch1.asyncVirtualC[_RowIndexStart]["MNT_PAY_PAYMENT_SUM"], "");
            _OneDicStringObj["MNT_PAY_PAYMENT"] = ToolsShare.Nvl(_ToolsSearch1.asyncVirtualC[_RowIndexStart]["MNT_PAY_PAYMENT"], "");
            _OneDicStringObj["MNT_D_NOTE"] = ToolsShare.Nvl(_ToolsSearch1.asyncVirtualC[_RowIndexStart]["MNT_D_NOTE"], "");
            _OneDicStringObj["MNT_D_NOTE2"] = ToolsShare.Nvl(_ToolsSearch1.asyncVirtualC[_RowIndexStart]["MNT_D_NOTE2"], "");
            _OneDicStringObj["MNT_D_NEXT_PAY_DATE"] = ToolsShare.Date_To_Char(ToolsShare.Nvl(_ToolsSearch1.asyncVirtualC[_RowIndexStart]["MNT_D_NEXT_PAY_DATE"], ""));
            if (ToolsShare.Nvl(e.Result, decimal.Zero) != decimal.Zero)
            {
                _OneDicStringObj["MNT_PAY_DATE"] = ToolsShare.Date_To_Char(ToolsShare.Nvl(_MntPayment.Mnt_Pay_Date, ""));
            }
            // i follows the enumeration position so that matching history rows can be updated by
            // index. Every existing payment for the same maintenance detail gets the new total,
            // visit date, amount, dates and notes, so older entries agree with the new one.
            int i = 0;
            foreach (RowDic rd in _ToolsSearch2.asyncVirtualC)
            {
                RowDic Rowtmp = _ToolsSearch2.asyncVirtualC.NewEmptyDic();
                Rowtmp = rd;
                if (Tools.IsLoadingOrDeleted(Rowtmp) == 0 && ToolsShare.Nvl(Rowtmp["MNT_D_ID"], decimal.Zero) == ToolsShare.Nvl(_OneDicStringObj["MNT_D_ID"], decimal.Zero))
                {
                    _ToolsSearch2.asyncVirtualC[i]["MNT_PAY_PAYMENT_SUM"] = _OneDicStringObj["MNT_PAY_PAYMENT_SUM"]; 
                    _ToolsSearch2.asyncVirtualC[i]["MNT_D_VISIT_DATE"] =    _OneDicStringObj["MNT_D_VISIT_DATE"];
                    _ToolsSearch2.asyncVirtualC[i]["MNT_D_AMOUNT"] =        _OneDicStringObj["MNT_D_AMOUNT"];
                    _ToolsSearch2.asyncVirtualC[i]["MNT_D_DATE"] =          _OneDicStringObj["MNT_D_DATE"];
                    _ToolsSearch2.asyncVirtualC[i]["MNT_D_NEXT_PAY_DATE"] = _OneDicStringObj["MNT_D_NEXT_PAY_DATE"];
                    _ToolsSearch2.asyncVirtualC[i]["MNT_D_NOTE"] =          _OneDicStringObj["MNT_D_NOTE"];
                    _ToolsSearch2.asyncVirtualC[i]["MNT_D_NOTE2"] =          _OneDicStringObj["MNT_D_NOTE2"];
                }
                i++;
            }
            // The append comes after the loop, so the collection does not change while it is being
            // enumerated.
            if (ToolsShare.Nvl(e.Result, decimal.Zero) != decimal.Zero)
            {
                _ToolsSearch2.asyncVirtualC.Add(_OneDicStringObj);
            }
            _ToolsSearch2.asyncVirtualC.FireCollectionReset();

            //-----------------------Start Update Dates
            MybusyIndicator.BusyContent = HITMessages.UpdateingInProcess;
            MybusyIndicator.IsBusy = true;
            // The second step of the chain sends the updated detail with the "Payment" argument.
            // Moving the later dates and clearing the edit state wait for
            // MaintenanceDUpdate_Completed.
            svcMaintenanceClient s1 = HitWcfFactory.Create<svcMaintenanceClient>();
            s1.MaintenanceDUpdateCompleted += new EventHandler<MaintenanceDUpdateCompletedEventArgs>(MaintenanceDUpdate_Completed);
            s1.MaintenanceDUpdateAsync(_MntMaintenanceD, "Payment");
        }
        /// <summary>
        /// Runs when the detail update returns. On failure it calls ClearVal and hides the busy
        /// indicator, and the dates are not moved.
        /// </summary>
        private void MaintenanceDUpdate_Completed(object sender, MaintenanceDUpdateCompletedEventArgs e)
        {
            try
            {
                string IsError = Tools.IsErrorEntity<MntMaintenanceD>(e.Result);
                if (IsError != "CONTINUE")
                {
                    ClearVal();
                    MybusyIndicator.IsBusy = false;
                    MessageBoxPopUp.Show(IsError + HITMessages.btnUpdateFromEmpFile);
                    return;
                }
            }
            catch
            {
                ClearVal();
                MybusyIndicator.IsBusy = false;
                return;
            }




            _ToolsSearch1.asyncVirtualC[_RowIndexStart]["MNT_PAY_PAYMENT"] = ToolsShare.Nvl(_OneDicStringObjTempStart["MNT_PAY_PAYMENT"], "");
            _ToolsSearch1.asyncVirtualC[_RowIndexStart]["MNT_PAY_DATE"] = ToolsShare.Nvl(_OneDicStringObjTempStart["MNT_PAY_DATE"], "");
            _ToolsSearch1.asyncVirtualC.FireCollectionReset();

            // Date is the due date now in the history row, copied from the edited row, and
            // startDate is the due date held when editing began. AddDate is the number of days
            // between them. If the due date was moved 15 days later, AddDate is 15.
            var Date = Tools.Char_To_DateTime(ToolsShare.Nvl(_OneDicStringObj["MNT_D_DATE"], ""));
            var startDate = Tools.Char_To_DateTime(ToolsShare.Date_To_Char(ToolsShare.Nvl(_OneDicStringObjTempStart["MNT_D_DATE"], "")));
            int AddDate = ToolsShare.Nvl((Date.Date - startDate.Date).TotalDays, 0); ;
            var DateV = Tools.Char_To_DateTime(ToolsShare.Nvl(_OneDicStringObj["MNT_D_VISIT_DATE"], "")); ;
            var startDateV = Tools.Char_To_DateTime(ToolsShare.Date_To_Char(ToolsShare.Nvl(_OneDicStringObjTempStart["MNT_D_VISIT_DATE"], "")));
            int AddDateV = 0;

            // AddDateV is the number of days from the starting visit date to the saved visit date.
            // When the row had no visit date at the start, it is measured from the starting due
            // date instead. For example, with no prior visit and a visit 3 days after the due
            // date, AddDateV is 3.
            if (ToolsShare.Nvl(_OneDicStringObjTempStart["MNT_D_VISIT_DATE"], "").Length == 0)
            {
                AddDateV = ToolsShare.Nvl((Tools.Char_To_DateTime(ToolsShare.Nvl(_MntMaintenanceD.Mnt_D_Visit_Date, "")).Date - startDate.Date).TotalDays, 0);
            }
            else
            {
                AddDateV = ToolsShare.Nvl((Tools.Char_To_DateTime(ToolsShare.Nvl(_MntMaintenanceD.Mnt_D_Visit_Date, "")).Date - startDateV.Date).TotalDays, 0);
            }

            // The keys are positions in _ToolsSearch1, so moved rows can be written back in place.
            // A row is chosen when it belongs to the same maintenance, is not the saved detail,
            // and has a due date on or after the starting one. The dates are compared as numbers
            // after Date_To_Char.
            Dictionary<int, RowDic> changeDates = new Dictionary<int, RowDic>();
            var Indx = 0;
            foreach (RowDic rd in _ToolsSearch1.asyncVirtualC)
            {
                RowDic Rowtmp = _ToolsSearch1.asyncVirtualC.NewEmptyDic();
                Rowtmp = rd;
                if (Tools.IsLoadingOrDeleted(Rowtmp) == 0 &&
                ToolsShare.Nvl(Rowtmp["MNT_ID"], decimal.Zero) == ToolsShare.Nvl(_OneDicStringObj["MNT_ID"], decimal.Zero) &&
                ToolsShare.Nvl(ToolsShare.Date_To_Char(ToolsShare.Nvl(Rowtmp["MNT_D_DATE"], "")), decimal.Zero) >= ToolsShare.Nvl(ToolsShare.Date_To_Char(ToolsShare.Nvl(_OneDicStringObjTempStart["MNT_D_DATE"], "")), decimal.Zero) &&
                ToolsShare.Nvl(Rowtmp["MNT_D_ID"], decimal.Zero) != ToolsShare.Nvl(_OneDicStringObj["MNT_D_ID"], decimal.Zero))
                {
                    changeDates.Add(Indx, Rowtmp);
                }
                Indx++;
            }
            // Dates are moved only when none of the chosen rows has a visit date yet. If the saved
            // detail has a visit date, they move by AddDateV; otherwise they move by AddDate. An
            // offset of zero leaves them as they are.
            if (changeDates.Values.Where(p => ToolsShare.Nvl(p["MNT_D_VISIT_DATE"], "") != "").Count() == 0)
            {
                if (ToolsShare.Nvl(_MntMaintenanceD.Mnt_D_Visit_Date, "").Trim().Length > 0)
                {
                    if (AddDateV != 0)
                    {
                        foreach (KeyValuePair<int, RowDic> item in changeDates)
                        {
                            var DateV2 = Tools.Char_To_DateTime(ToolsShare.Date_To_Char(ToolsShare.Nvl(item.Value["MNT_D_DATE"], "")));
                            DateV2 = DateV2.AddDays(AddDateV);
                            // The moved date is stored as text in yyyy/MM/dd form, the form the
                            // comparisons above read back.
                            item.Value["MNT_D_DATE"] = DateV2.Date.ToString("yyyy/MM/dd");
                            _ToolsSearch1.asyncVirtualC[item.Key] = item.Value;
                        }
                    }
                }
                else
                {
                    if (AddDate != 0)
                    {
                        
                        // Same shift as above but by the due date change. For example, with
                        // AddDate 15 every later due date of this maintenance moves 15 days.
                        foreach (KeyValuePair<int, RowDic> item in changeDates)
                        {
                            var DateV2 = Tools.Char_To_DateTime(ToolsShare.Date_To_Char(ToolsShare.Nvl(item.Value["MNT_D_DATE"], "")));
                            DateV2 = DateV2.AddDays(AddDate);
                            item.Value["MNT_D_DATE"] = DateV2.Date.ToString("yyyy/MM/dd");
                            _ToolsSearch1.asyncVirtualC[item.Key] = item.Value;
                        }
                    }
                }
            }
            // Clearing the snapshot and setting _RowIndexStart to -1 ends the edit cycle. The next
            // dg1_BeginningEdit then takes a new snapshot.
            _OneDicStringObjTempStart = null;
            _InstPayNumTemp = "";
            _InstPayNumInvTemp = "";
            _MntPayNumTemp = "";
            _MntPayNumInvTemp = "";
            _VchrId = 0;
            _InvId = 0;
            _DebitPaymentDif = 0;
            _RowIndexStart = -1;
            _StartInput1 = 0;
            // Setting ItemsSource to null and then back makes dg2 rebind to the changed history
            // collection.
            dg2.ItemsSource = null;
            dg2.ItemsSource = _ToolsSearch2.asyncVirtualC;

            MybusyIndicator.IsBusy = false;

            //-------Back Jobs End
        }

        /// <summary>
        /// The instalment counterpart of SaveDMntPayment_Completed. There is no second service
        /// call, so updating dg1, updating dg2, restoring values and resetting state all happen
        /// here. On failure it also clears dg1 through ClearDg1.
        /// </summary>
        private void SaveDInstPayment_Completed(object sender, SaveDInstPaymentCompletedEventArgs e)
        {
            try
            {
                string IsError = Tools.IsErrorEntity(e.Result);
                if (IsError != "CONTINUE")
                {
                    ClearVal();
                    ClearDg1();
                    MybusyIndicator.IsBusy = false;
                    MessageBoxPopUp.Show(IsError);
                    return;
                }
            }
            catch
            {
                ClearVal();
                ClearDg1();
                MybusyIndicator.IsBusy = false;
                return;
            }




            _OneDicStringObj["INST_PAY_PAYMENT_SUM"] = ToolsShare.Nvl(_OneDicStringObj["INST_PAY_PAYMENT_SUM"], 0d) + ToolsShare.Nvl(_OneDicStringObj["INST_PAY_PAYMENT"], 0d); ;
            _ToolsSearch1.asyncVirtualC[_RowIndexStart] = _OneDicStringObj;
            _ToolsSearch1.asyncVirtualC.FireCollectionReset();

            _OneDicStringObj = _ToolsSearch2.asyncVirtualC.NewEmptyDic();

            _OneDicStringObj["INST_PAY_ID"] = ToolsShare.Nvl(e.Result, decimal.Zero);
            _OneDicStringObj["INST_D_ID"] = ToolsShare.Nvl(_ToolsSearch1.asyncVirtualC[_RowIndexStart]["INST_D_ID"], "");
            _OneDicStringObj["INST_ID"] = ToolsShare.Nvl(_ToolsSearch1.asyncVirtualC[_RowIndexStart]["INST_ID"], "");
            _OneDicStringObj["ACC_NUM"] = ToolsShare.Nvl(_ToolsSearch1.asyncVirtualC[_RowIndexStart]["ACC_NUM"], "");
            if (_Lng == RENVAREXLaneguage.Arabic)
            {
                _OneDicStringObj["ACC_NAME_A"] = ToolsShare.Nvl(_ToolsSearch1.asyncVirtualC[_RowIndexStart]["ACC_NAME_A"], "");
            }
            else if (_Lng == RENVAREXLaneguage.English)
            {
                _OneDicStringObj["ACC_NAME_E"] = ToolsShare.Nvl(_ToolsSearch1.asyncVirtualC[_RowIndexStart]["ACC_NAME_E"], "");
            }
            // _INST_X and _INST_PAY_X name the reference number and date columns copied to the
            // history row. When the special setting is 1 they are the registration columns.
            // Otherwise they are the invoice voucher columns when _SalesContActive is 0, and the
            // sales contract columns in any other case.
            string _INST_PAY_X, _INST_X;

            if (HITCommonDic.SpecialSetting["ActiveStudentsContractsInInst"] == 1)
            {
                _INST_PAY_X = "INST_REG_DATE";
                _INST_X = "INST_REG_NUM";
            }
            else
            {
                if (_SalesContActive == 0)
                {
                    _INST_PAY_X = "INV_VCHR_DATE";
                    _INST_X = "INV_VCHR_NUM";
                }
                else
                {
                    _INST_PAY_X = "INST_SALES_CONT_DATE";
                    _INST_X = "INST_SALES_CONT_NUM";
                }
            }
            _OneDicStringObj[_INST_X] = ToolsShare.Nvl(_ToolsSearch1.asyncVirtualC[_RowIndexStart][_INST_X], "");
            _OneDicStringObj["INST_NUM"] = ToolsShare.Nvl(_ToolsSearch1.asyncVirtualC[_RowIndexStart]["INST_NUM"], "");
            _OneDicStringObj[_INST_PAY_X] = ToolsShare.Nvl(_ToolsSearch1.asyncVirtualC[_RowIndexStart][_INST_PAY_X], "");
            _OneDicStringObj["INST_D_DATE"] = ToolsShare.Nvl(_ToolsSearch1.asyncVirtualC[_RowIndexStart]["INST_D_DATE"], "");
            _OneDicStringObj["INST_D_NEXT_PAY_DATE"] = ToolsShare.Date_To_Char(ToolsShare.Nvl(_ToolsSearch1.asyncVirtualC[_RowIndexStart]["INST_D_NEXT_PAY_DATE"], ""));
            _OneDicStringObj["INST_D_NOTE"] = ToolsShare.Nvl(_ToolsSearch1.asyncVirtualC[_RowIndexStart]["INST_D_NOTE"], "");
            _OneDicStringObj["INST_D_VALUE"] = ToolsShare.Nvl(_ToolsSearch1.asyncVirtualC[_RowIndexStart]["INST_D_VALUE"], "");
            _OneDicStringObj["INST_PAY_PAYMENT_SUM"] = ToolsShare.Nvl(_ToolsSearch1.asyncVirtualC[_RowIndexStart]["INST_PAY_PAYMENT_SUM"], "");
            _OneDicStringObj["INST_PAY_PAYMENT"] = ToolsShare.Nvl(_ToolsSearch1.asyncVirtualC[_RowIndexStart]["INST_PAY_PAYMENT"], "");
            // The payment numbers come from _InstPayNumTemp and _InstPayNumInvTemp, and the date
            // from _InstPayment. They are filled only when the service returned a non-zero id.
            if (ToolsShare.Nvl(e.Result, decimal.Zero) != decimal.Zero)
            {
            _OneDicStringObj["INST_PAY_NUM"] = _InstPayNumTemp;
            _OneDicStringObj["INST_PAY_NUM_INV"] = _InstPayNumInvTemp;
            _OneDicStringObj["INST_PAY_DATE"] = ToolsShare.Date_To_Char(ToolsShare.Nvl(_InstPayment.Inst_Pay_Date, ""));
            }
            // Existing history rows of the same instalment detail get the new total, note and next
            // pay date. The new row is appended only after this loop ends.
            int i = 0;
            foreach (RowDic rd in _ToolsSearch2.asyncVirtualC)
            {
                RowDic Rowtmp = _ToolsSearch2.asyncVirtualC.NewEmptyDic();
                Rowtmp = rd;
                if (Tools.IsLoadingOrDeleted(Rowtmp) == 0 && ToolsShare.Nvl(Rowtmp["INST_D_ID"], decimal.Zero) == ToolsShare.Nvl(_OneDicStringObj["INST_D_ID"], decimal.Zero))
                {
                    _ToolsSearch2.asyncVirtualC[i]["INST_PAY_PAYMENT_SUM"] = _OneDicStringObj["INST_PAY_PAYMENT_SUM"];
                    _ToolsSearch2.asyncVirtualC[i]["INST_D_NOTE"] = _OneDicStringObj["INST_D_NOTE"];
                    _ToolsSearch2.asyncVirtualC[i]["INST_D_NEXT_PAY_DATE"] = _OneDicStringObj["INST_D_NEXT_PAY_DATE"];
                }
                i++;
            }
            if (ToolsShare.Nvl(e.Result, decimal.Zero) != decimal.Zero)
            {
                _ToolsSearch2.asyncVirtualC.Add(_OneDicStringObj);
            }
            _ToolsSearch2.asyncVirtualC.FireCollectionReset();


            // Restores the edited row's entry cells from the snapshot. A missing payment becomes
            // zero, formatted with CommonValues.DigitFormat.
            _ToolsSearch1.asyncVirtualC[_RowIndexStart]["INST_PAY_PAYMENT"] = ToolsShare.Nvl(_OneDicStringObjTempStart["INST_PAY_PAYMENT"], 0d).ToString(CommonValues.DigitFormat);
            _ToolsSearch1.asyncVirtualC[_RowIndexStart]["INST_PAY_NUM"] = ToolsShare.Nvl(_OneDicStringObjTempStart["INST_PAY_NUM"], "");
            _ToolsSearch1.asyncVirtualC[_RowIndexStart]["INST_PAY_NUM_INV"] = ToolsShare.Nvl(_OneDicStringObjTempStart["INST_PAY_NUM_INV"], "");
            _ToolsSearch1.asyncVirtualC[_RowIndexStart]["INST_PAY_DATE"] = ToolsShare.Nvl(_OneDicStringObjTempStart["INST_PAY_DATE"], "");
            _ToolsSearch1.asyncVirtualC.FireCollectionReset();

            // Resets the shared edit state so that the next edit in dg1 takes a fresh snapshot.
            _OneDicStringObjTempStart = null;
            _InstPayNumTemp = "";
            _InstPayNumInvTemp = "";
            _VchrId = 0;
            _InvId = 0;
            _DebitPaymentDif = 0;
            _RowIndexStart = -1;
            _StartInput1 = 0;
            dg2.ItemsSource = null;
            dg2.ItemsSource = _ToolsSearch2.asyncVirtualC;
            ClearDg1();
            MybusyIndicator.IsBusy = false;
            //-------Back Jobs End

        }

        private void dg1btnDelDGRow_Click(object sender, RoutedEventArgs e)
        {
            // The row of the clicked button is the row the lines below read, whichever row was selected.
            dg1.SelectedItem = ((FrameworkElement)sender).DataContext;
            MessageBoxPopUp messageBox = new MessageBoxPopUp();

            // Only a Yes answer sends the delete. No, Cancel or closing the box leaves both grids
            // as they are.
            messageBox.Closed += delegate
            {
                if (messageBox.DialogResult == true)
                {
                    // SelectedIndex goes through text and Nvl. -1, meaning no selected row, stops
                    // here.
                    _RowIndexStart = ToolsShare.Nvl(dg1.SelectedIndex.ToString(), 0);
                    if (_RowIndexStart == -1) return;
                    _OneDicStringObj = _ToolsSearch1.asyncVirtualC.NewEmptyDic();
                    _OneDicStringObj = (RowDic)dg1.SelectedItem;
                    // Rows that are still loading or are marked deleted are not sent to the
                    // service.
                    if (Tools.IsLoadingOrDeleted(_OneDicStringObj) != 0) return;

                    MybusyIndicator.BusyContent = HITMessages.DeletingInProcess;
                    MybusyIndicator.IsBusy = true;
                    svcMaintenanceClient s1 = HitWcfFactory.Create<svcMaintenanceClient>();
                    s1.DeleteMntPaymentAndDCompleted += new EventHandler<DeleteMntPaymentAndDCompletedEventArgs>(DeleteMntPaymentAndD_Completed);
                    // Deletes by the maintenance detail id. _OneDicStringObj keeps the row so the
                    // completion handler can find its history entries.
                    s1.DeleteMntPaymentAndDAsync(ToolsShare.Nvl(_OneDicStringObj["MNT_D_ID"], decimal.Zero));
                }
                return;
            };

            messageBox.Show(HITMessages.Alert, HITMessages.DeleteWithDSure, Buttons.YesNoCancel);
        }

        /// <summary>
        /// Runs when the delete returns. It acts on dg1.SelectedIndex, so the selection must still
        /// be the row the delete was asked for.
        /// </summary>
        private void DeleteMntPaymentAndD_Completed(object sender, DeleteMntPaymentAndDCompletedEventArgs e)
        {
            try
            {
                string IsError = Tools.IsErrorEntity(e.Result);
                if (IsError != "CONTINUE")
                {
                    MybusyIndicator.IsBusy = false;
                    MessageBoxPopUp.Show(IsError);
                    return;
                }
            }
            catch
            {
                MybusyIndicator.IsBusy = false;
                return;
            }




            // With rdbNotPay checked the row is removed from dg1. Otherwise the row stays, with
            // its visit date, next pay date and pay date emptied and its amount, payment and total
            // set to zero.
            if (rdbNotPay.IsChecked.GetValueOrDefault(false))
            {
                _ToolsSearch1.asyncVirtualC.RemoveAt(dg1.SelectedIndex);
            }
            else
            {
                _ToolsSearch1.asyncVirtualC[dg1.SelectedIndex]["MNT_D_VISIT_DATE"] = "";
                _ToolsSearch1.asyncVirtualC[dg1.SelectedIndex]["MNT_D_AMOUNT"] = 0.ToString(CommonValues.DigitFormat);
                _ToolsSearch1.asyncVirtualC[dg1.SelectedIndex]["MNT_D_NEXT_PAY_DATE"] = "";
                _ToolsSearch1.asyncVirtualC[dg1.SelectedIndex]["MNT_PAY_PAYMENT"] = 0.ToString(CommonValues.DigitFormat);
                _ToolsSearch1.asyncVirtualC[dg1.SelectedIndex]["MNT_PAY_DATE"] = "";
                _ToolsSearch1.asyncVirtualC[dg1.SelectedIndex]["MNT_PAY_PAYMENT_SUM"] = 0.ToString(CommonValues.DigitFormat);
            }
            // This collects the indexes of matching history rows while the collection is being
            // enumerated, then removes them from the last to the first.
            int i = 0;
            // Each removal moves later rows down by one, so removing from the end keeps the stored
            // indexes correct. For indexes 2 and 5, removing 5 first leaves index 2 valid.
            // Removing 2 first would move the old row 5 to index 4.
            List<int> removeIndexes = new List<int>();
            foreach (RowDic rd in _ToolsSearch2.asyncVirtualC)
            {
                RowDic Rowtmp = _ToolsSearch2.asyncVirtualC.NewEmptyDic();
                Rowtmp = rd;
                if (Tools.IsLoadingOrDeleted(Rowtmp) == 0 && ToolsShare.Nvl(Rowtmp["MNT_D_ID"], decimal.Zero) == ToolsShare.Nvl(_OneDicStringObj["MNT_D_ID"], decimal.Zero))
                {
                    removeIndexes.Add(i);
                }
                i++;
            }
            for (int k = removeIndexes.Count - 1; k >= 0; k--)
            {
                _ToolsSearch2.asyncVirtualC.RemoveAt(removeIndexes[k]);
            }
            MybusyIndicator.IsBusy = false;
        }

        /// <summary>
        /// ShowReceiptsMain gets true only when an account id greater than zero is set. In both
        /// cases the receipts label is cleared and Binding(true) runs.
        /// </summary>
        private void btnGet_Click(object sender, RoutedEventArgs e)
        {
            if (_AccId.GetValueOrDefault(0) > 0)
            {
                ShowReceiptsMain(true, 0, "");
                lblReceiptsInfo.Content = "";
            }
            else
            {
                ShowReceiptsMain(false, 0, "");
                lblReceiptsInfo.Content = "";
            }
            Binding(true);
        }

        private void dg1btnPgMntMaintenanceDGRow_Click(object sender, RoutedEventArgs e)
        {
            // Only the "TRAVEL" and "ADMIN" logins open the source record; for any other login the
            // click does nothing.
            if (Tools.AppLogIn == "TRAVEL" || Tools.AppLogIn == "ADMIN")
            {
                FloatingWindow1 w1 = new FloatingWindow1();
                string Win = null;
                // In "Mnt" mode the maintenance page opens for the row's MNT_ID. In any other mode
                // the instalment page opens for INST_ID. Each is added to FloatingWinHst before
                // the window is shown.
                if (_PageMode == "Mnt")
                {
                    pgMaintenance ucMnt = new pgMaintenance(null, ToolsShare.Nvl(_ToolsSearch1.asyncVirtualC[dg1.SelectedIndex]["MNT_ID"], decimal.Zero));
                    w1.rootGrid.Children.Add(ucMnt);
                    w1.Width = 1150;
                    w1.Height = 473;
                    ucMnt.FloatingWinHst = FloatingWinHst;
                    FloatingWinHst.Add(w1);
                    if (_Lng == RENVAREXLaneguage.Arabic)
                    {
                        Win = "الصيانة";
                    }
                    else if (_Lng == RENVAREXLaneguage.English)
                    {
                        Win = "Maintenance";
                    }
                }
                else
                {
                    pgInstalment ucMnt = new pgInstalment(null, ToolsShare.Nvl(_ToolsSearch1.asyncVirtualC[dg1.SelectedIndex]["INST_ID"], decimal.Zero));
                    w1.rootGrid.Children.Add(ucMnt);
                    w1.Width = 1051;
                    w1.Height = 516;
                    ucMnt.FloatingWinHst = FloatingWinHst;
                    FloatingWinHst.Add(w1);
                    if (_Lng == RENVAREXLaneguage.Arabic)
                    {
                        Win = "الأقساط";
                    }
                    else if (_Lng == RENVAREXLaneguage.English)
                    {
                        Win = "Instalments";
                    }
                }
                // When the language is neither Arabic nor English, Win stays null and the window
                // has no title.
                w1.Title = Win;
                w1.IconText = Win;
                w1.Show();
            }
        }

        /// <summary>
        /// When a different row starts editing and no input is under way (_StartInput1 is 0), the
        /// old snapshot is dropped. A snapshot is then taken only if none exists. Further edits on
        /// the same row keep the first snapshot, which the save handlers use to restore values and
        /// to measure date shifts. Any exception is ignored.
        /// </summary>
        private void dg1_BeginningEdit(object sender, DataGridBeginningEditEventArgs e)
        {
            try
            {
                if (_RowIndexStart != dg1.SelectedIndex && _StartInput1 == 0)
                {
                    _OneDicStringObjTempStart = null;
                }
                if (dg1.SelectedIndex != -1 && _OneDicStringObjTempStart == null)
                {
                    FillOneDicStringObjTempStart();
                    _RowIndexStart = dg1.SelectedIndex;
                    dg1.BeginEdit();
                }
            }
            catch { }
        }
        #endregion
    }
}
